/*
 * Carries the preset chosen by a TelemetryDefaultCtrl button click to the subscribers of its
 * event.
 */
using System;

namespace SymeVia.LoggerConfigurations
{
    public class TelemetryDefaultEventArgs : EventArgs
    {
        public TelemetryDefault SettingsDefault { get; set; }

        public TelemetryDefaultEventArgs(TelemetryDefault settingsDefault)
        {
            SettingsDefault = settingsDefault;
        }
    }
}
