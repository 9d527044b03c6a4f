/*
 * Lists integer codes for litre flow, gallon flow and pressure units; the codes in each array
 * share a high byte and count up in the low byte. DefaultUnits holds a single unnamed entry with
 * the same code as the first pressure unit.
 */
using System;

namespace CalvaRo.Units
{
    public static class UnitLookup
    {
        public static readonly Unit[] FlowLiterUnits = new Unit[]
            {
                new("Litres/sec", 0x0100),
                new("Litres/Min", 0x0101),
                new("Litres/Hour", 0x0102),
                new("Litres/Day", 0x0103),
                new("m3/sec", 0x0104),
                new("m3/Min", 0x0105),
                new("m3/Hour", 0x0106),
                new("m3/Day", 0x0107),
            };
        public static readonly Unit[] FlowGallonUnits = new Unit[]
            {
                new("Gallons/sec", 0x0200),
                new("Gallons/Min", 0x0201),
                new("Gallons/Hour", 0x0202),
                new("Gallons/Day", 0x0203),
            };
        public static readonly Unit[] PressureUnits = new Unit[]
            {
                new("m",0x1000),
                new("PSI",0x1001),
                new("Bar",0x1002),
                new("Inches",0x1003),
                new("Feet",0x1004),
            };
        public static readonly Unit[] DefaultUnits = new Unit[]
            {
                new("", 0x1000),
            };
        /// <summary>
        /// Scans FlowLiterUnits and compares the low 16 bits of each code, so only 0x0100 to 0x0107
        /// return true.
        /// </summary>
        public static bool IsFlowLiterUnit(UInt16 unit)
        {
            foreach (Unit lUnit in FlowLiterUnits)
            {
                if ((UInt16)lUnit.Value == unit)
                    return true;
            }
            return false;
        }
    }

}
