/*
 * Pairs a display mode name with its numeric code, and provides fixed tables listing the modes
 * each display kind offers. A code means the same mode in every table; Value, for example, is 3 in
 * all tables that include it.
 */
namespace CalvaRo.Displays
{
    public class DisplayMode
    {
        public string Name { get; set; }

        public int Value { get; set; }

        public DisplayMode(string name, int value)
        {
            Name = name;
            Value = value;
        }
    }

    public static class DisplayModeLookup
    {
        /// <summary>
        /// The array reference is readonly, but its elements and their properties can still be
        /// changed by any caller.
        /// </summary>
        public static readonly DisplayMode[] PressureDisplayModes = new DisplayMode[]
        {
            new DisplayMode("Disabled", 0),
            new DisplayMode("Time", 1),
            new DisplayMode("Date", 2),
            new DisplayMode("Value", 3),
            new DisplayMode("Minimum", 4),
            new DisplayMode("Maximum", 5),
        };

        /// <summary>
        /// The codes are not consecutive, so an array position is not a code: "MNF" sits at index 4
        /// but has the value 6, and lookups must match on Value.
        /// </summary>
        public static readonly DisplayMode[] FlowDisplayModes = new DisplayMode[]
        {
            new DisplayMode("Disabled", 0),
            new DisplayMode("Time", 1),
            new DisplayMode("Date", 2),
            new DisplayMode("Value", 3),

            new DisplayMode("MNF", 6),
            new DisplayMode("MeterLow", 7),
            new DisplayMode("MeterHigh", 8),
            new DisplayMode("Total24", 11),
        };

        public static readonly DisplayMode[] DisabledValueModes = new DisplayMode[]
        {
            new DisplayMode("Disabled", 0),
            new DisplayMode("Value", 3),
        };

        public static readonly DisplayMode[] DisabledModes = new DisplayMode[]
        {
            new DisplayMode("Disabled", 0),
        };
    }
}
