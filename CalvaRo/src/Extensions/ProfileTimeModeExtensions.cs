/*
 * Names a ProfileTimeMode value by using its integer value as an index into a ten-entry table:
 * seven single days, then the Weekdays, Weekends and Everyday groups.
 */
using CalvaRo.LoggerHeaders;

namespace CalvaRo.Extensions
{
    public static class ProfileTimeModeExtensions
    {
        public static string GetTimeModeName(this ProfileTimeMode timeMode)
        {
            return sTimeModeNames[(int) timeMode];
        }

        /// <summary>
        /// Position is the lookup key, so this order must match the enum's numeric values; for
        /// example, value 7 yields "Weekdays".
        /// </summary>
        private static readonly string[] sTimeModeNames = { "Monday",
                                                            "Tuesday",
                                                            "Wednesday",
                                                            "Thursday",
                                                            "Friday",
                                                            "Saturday",
                                                            "Sunday",
                                                            "Weekdays",
                                                            "Weekends",
                                                            "Everyday" };

    }
}
