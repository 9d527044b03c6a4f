/*
 * Names a PRVControlMode value by using its integer value as an index into a seven-entry table of
 * descriptions.
 */
using CalvaRo.LoggerHeaders;

namespace CalvaRo.Extensions
{
    public static class PRVControlModeExtensions
    {
        public static string GetName(this PRVControlMode prvControlMode)
        {
            return sLookup[(int) prvControlMode];
        }

        /// <summary>
        /// The table order must follow the enum's numeric values 0–6, and a value outside that
        /// range makes the lookup throw IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] sLookup = { "No Control",
                                                     "Manual Control (control to a target pressure setting)",
                                                     "Time Control",
                                                     "Flow Control",
                                                     "Time and Flow Control",
                                                     "Flow Control with Time Override",
                                                     "Flow Control with Time Backup (if flow input fails)"};
    }
}
