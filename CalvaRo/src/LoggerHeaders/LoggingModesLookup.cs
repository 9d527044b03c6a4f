/*
 * Maps each LoggingModes value to its display text through a fixed dictionary, so a name such as
 * "PIT-Event" can differ from its enum identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalvaRo.LoggerHeaders
{
    public static class LoggingModesLookup
    {
        private static readonly Dictionary<LoggingModes, string> sLookup = new Dictionary<LoggingModes, string>()
        {
            { LoggingModes.Average, "Average" },
            { LoggingModes.Count, "Count" },
            { LoggingModes.Minimum, "Minimum" },
            { LoggingModes.Maximum, "Maximum" },
            { LoggingModes.Instantaneous, "Instantaneous" },
            { LoggingModes.Cumulative, "Cumulative" },
            { LoggingModes.Event, "PIT-Event" },
            { LoggingModes.MinimumCount, "Minimum (Count)" },
            { LoggingModes.MaximumCount, "Maximum (Count)" },
            { LoggingModes.MinimumEvent, "Minimum (PIT-Event)" },
            { LoggingModes.MaximumEvent, "Maximum (PIT-Event)" },
            { LoggingModes.PIT, "PIT" },
            { LoggingModes.PITCumulative, "PITCumulative" },
            { LoggingModes.StateTime, "State Time" }
        };

        /// <summary>
        /// Uses the dictionary indexer, so a mode that has no entry in the table (for example an
        /// integer cast to LoggingModes) throws KeyNotFoundException rather than returning null.
        /// </summary>
        public static string GetName(LoggingModes loggingMode) { return sLookup[loggingMode]; }
    }
}
