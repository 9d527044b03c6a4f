/*
 * Converts measurements between one base unit per quantity and the display units listed for it,
 * and supplies each unit's long and short names. sLookups holds one table per quantity, picked by
 * (int)UnitType, with one row per unit, picked by the integer value of that quantity's unit enum.
 * Each ConvertFrom method turns a base value into the chosen unit as value / multiply × divide.
 * The matching ConvertTo method reverses this as value / divide × multiply, so a round trip
 * returns the input up to rounding. The bases are litres per second, meters head, litres, hertz,
 * seconds and count.
 */
using System;
using System.Linq;

namespace CalvaRo.Units
{
    public static class UnitConverter
    {
        /// <summary>
        /// Column indexes into each table row; the name columns hold strings and the two factor
        /// columns hold doubles.
        /// </summary>
        private const int NameColumn = 0;
        private const int ShortNameColumn = 1;
        private const int DivideFactorColumn = 2;
        private const int MultiplyFactorColumn = 3;
        private const int OffsetColumn = 4;

        /// <summary>
        /// Table order must follow the UnitType values, and row order must follow the matching unit
        /// enum, since both are used directly as indexes. An index past the end throws
        /// IndexOutOfRangeException. Factors must be written as double literals, because the
        /// getters unbox with a (double) cast, which throws InvalidCastException on a boxed int.
        /// </summary>
        private static readonly object[][,] sLookups = new object[][,]{
            new object[,]{ // Flow Litres
                {"Litres/Sec","l/s",1.0,1.0,0},
                {"Litres/Min","l/m",60.0,1.0,0},
                {"Litres/Hour","l/h",3600.0,1.0,0},
                {"Litres/Day","l/d",86400.0,1.0,0},
                {"Mega Litres/Hour","Ml/h",3600.0,1000000.0,0},
                {"Mega Litres/Day","Ml/d",86400.0,1000000.0,0},
                {"Cubic Meters/Hour","m3/h",3600.0,1000.0,0},
                {"Cubic Meters/Day","m3/d",86400.0,1000.0,0},
                {"Imp Gallons/Min","g/m",13.198154898,1.0,0},
                {"Imp Gallons/Hour","g/h",791.8892938800,1.0,0},
                {"Imp Gallons/Day","g/d",19005.3430531200,1.0,0},
                {"Mega Imp Gallons/Hour","Mg/h",791.8892938800,1000000.0,0},
                {"Mega Imp Gallons/Day","Mg/d",19005.3430531200,1000000.0,0},
                {"US Gallons/Min","g/m",15.850323138,1.0,0},
                {"US Gallons/Hour","g/h",951.0193882800,1.0,0},
                {"US Gallons/Day","g/d",22824.4653187200,1.0,0},
                {"Mega US Gallons/Hour","Mg/h",951.0193882800,1000000.0,0},
                {"Mega US Gallons/Day","Mg/d",22824.4653187200,1000000.0,0},
            },
             new object[,]{ // Pressure Meters
                {"Meters Head","m",1.0,1.0,0},
                {"PSIG","PSIG",1.42193804695600,1.0,0},
                {"kPa","kPa",9.80413943200,1.0,0},
                {"Bar","Bar",0.0980392156860,1.0,0},
                {"Feet","f",3.28020000000,1.0,0},
            },
            new object[,]{ // Volume Litres
                {"Litres","ltrs",1.0,1.0,0},
                {"Mega Litres","Ml",1.0,1000000.0,0},
                {"Cubic Meters","m3",1.0,1000.0,0},
                {"Imp Gallons","g",0.2199692483,1.0,0},
                {"Mega Imp Gallons","Mg",0.2199692483,1000000.0,0},
                {"US Gallons","g",0.2641720523,1.0,0},
                {"Mega US Gallons","Mg",0.2641720523,1000000.0,0},
            },
             new object[,]{ // Frequency Hertz
                {"Hz","Hz",1.0,1.0,0},
            },
             new object[,]{ // Time Seconds
                {"Seconds","s",1.0,1.0,0},
                {"Minutes","m",1.0,60.0,0},
                {"Hours","h",1.0,3600.0,0},
            },
             new object[,]{ // Count
                {"Count","Cnt",1.0,1.0,0},
            },
        };

        /// <summary>
        /// The divide column scales up from the base. For flow it is the seconds in the target
        /// period, times gallons per litre for gallon units, so Imp gallons per minute is 60 ×
        /// 0.2199692483 ≈ 13.198. The multiply column is how many base units make one target unit,
        /// such as 1,000,000 litres per mega litre.
        /// </summary>
        private static double GetDivideFactor(UnitType unitType, int unit)
        {
            return (double)sLookups[(int)unitType][unit, DivideFactorColumn];
        }

        private static double GetMultiplyFactor(UnitType unitType, int unit)
        {
            return (double)sLookups[(int)unitType][unit, MultiplyFactorColumn];
        }

        /// <summary>
        /// Each quantity has its own enum overload of GetName and GetShortName, so the argument's
        /// type picks the table and only the row comes from its value.
        /// </summary>
        public static string GetName(FlowUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Flow][(int)unit, NameColumn];
        }
        public static string GetShortName(FlowUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Flow][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// Example: 2 l/s to Mega Litres/Day is 2 / 1,000,000 × 86,400 = 0.1728.
        /// </summary>
        public static double ConvertFromLitresPerSecond(FlowUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Flow, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Flow, (int)unit);

            return (value / multiply) * divide;
        }
        /// <summary>
        /// Example: 60 in Litres/Min back to litres per second is 60 / 60 × 1 = 1.
        /// </summary>
        public static double ConvertToLitresPerSecond(FlowUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Flow, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Flow, (int)unit);

            return (value / divide) * multiply;
        }

        public static string GetName(PressureUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Pressure][(int)unit, NameColumn];
        }
        public static string GetShortName(PressureUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Pressure][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// Example: 10 meters head to kPa is 10 / 1 × 9.80413943 ≈ 98.04, and to Feet it is 10 ×
        /// 3.2802 = 32.802.
        /// </summary>
        public static double ConvertFromMetersHead(PressureUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Pressure, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Pressure, (int)unit);

            return (value / multiply) * divide;
        }
        /// <summary>
        /// Inverse of ConvertFromMetersHead: 14.2193804696 PSIG gives 14.2193804696 / 1.421938047 ≈
        /// 10 meters head.
        /// </summary>
        public static double ConvertToMetersHead(PressureUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Pressure, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Pressure, (int)unit);

            return (value / divide) * multiply;
        }

        public static string GetName(VolumeUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Volume][(int)unit, NameColumn];
        }
        public static string GetShortName(VolumeUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Volume][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// Example: 3 litres to Cubic Meters is 3 / 1000 × 1 = 0.003, and to Imp Gallons it is 3 ×
        /// 0.2199692483 ≈ 0.66.
        /// </summary>
        public static double ConvertFromLitres(VolumeUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Volume, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Volume, (int)unit);

            return (value / multiply) * divide;
        }
        /// <summary>
        /// Example: 2 Mega Litres gives 2 / 1 × 1,000,000 = 2,000,000 litres.
        /// </summary>
        public static double ConvertToLitres(VolumeUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Volume, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Volume, (int)unit);

            return (value / divide) * multiply;
        }

        public static string GetName(FrequencyUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Frequency][(int)unit, NameColumn];
        }
        public static string GetShortName(FrequencyUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Frequency][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// The only frequency row has both factors set to 1, so the value comes back unchanged in
        /// both directions.
        /// </summary>
        public static double ConvertFromHz(FrequencyUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Frequency, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Frequency, (int)unit);

            return (value / multiply) * divide;
        }
        public static double ConvertToHz(FrequencyUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Frequency, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Frequency, (int)unit);

            return (value / divide) * multiply;
        }

        public static string GetName(TimeUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Time][(int)unit, NameColumn];
        }
        public static string GetShortName(TimeUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Time][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// Example: 7200 seconds to Hours is 7200 / 3600 × 1 = 2.
        /// </summary>
        public static double ConvertFromSeconds(TimeUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Time, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Time, (int)unit);

            return (value / multiply) * divide;
        }
        /// <summary>
        /// Example: 3 Minutes gives 3 / 1 × 60 = 180 seconds.
        /// </summary>
        public static double ConvertToSeconds(TimeUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Time, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Time, (int)unit);

            return (value / divide) * multiply;
        }
        public static string GetName(CountUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Count][(int)unit, NameColumn];
        }
        public static string GetShortName(CountUnitType unit)
        {
            return (string)sLookups[(int)UnitType.Count][(int)unit, ShortNameColumn];
        }
        /// <summary>
        /// Count has a single row with both factors set to 1, so both directions return the value
        /// as given.
        /// </summary>
        public static double ConvertFromCount(CountUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Count, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Count, (int)unit);

            return (value / multiply) * divide;
        }
        public static double ConvertToCount(CountUnitType unit, double value)
        {
            double divide = GetDivideFactor(UnitType.Count, (int)unit);
            double multiply = GetMultiplyFactor(UnitType.Count, (int)unit);

            return (value / divide) * multiply;
        }
    }
}
