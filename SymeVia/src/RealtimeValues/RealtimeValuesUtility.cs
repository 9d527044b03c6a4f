#region

using System;
using CalvaRo.LoggerHeaders;
using CalvaRo.Times;

#endregion

namespace SymeVia.RealtimeValues
{
    /// <summary>
    /// Turns the live readings of the realtime views into values: flow rates from the pulse counts
    /// of successive polls, and pressure or 4-20 mA values from raw readings.
    /// </summary>
    public static class RealtimeValuesUtility
    {
        /// <summary>
        /// Readings kept per channel; the rate is taken between the oldest and the newest. Ten polls
        /// (about half a minute) keep one pulse more or less from swinging the rate much.
        /// </summary>
        private const int PulseHistoryLength = 10;

        public static FlowChannelInstantValues[] CreatePulseHistory(int channels)
        {
            var pulseHistory = new FlowChannelInstantValues[channels];
            for (int channel = 0; channel < channels; channel++)
            {
                pulseHistory[channel] = new FlowChannelInstantValues
                {
                    Pulses = new long[PulseHistoryLength],
                    PulsesTime = new long[PulseHistoryLength]
                };
            }
            return pulseHistory;
        }

        /// <summary>
        /// Adds each flow channel's pulse count from start, stamped with the logger's clock, as the
        /// newest reading; the oldest drops out once the history is full.
        /// </summary>
        public static void UpdatePulseHistory(FlowChannelInstantValues[] pulseHistory, LoggerHeader loggerHeader)
        {
            long ticks = TimeUtility.TimeArraySMHDMYToTicks(loggerHeader.LoggerCoreHeader.GetRealTimes(0), true);
            for (int channel = 0; channel < pulseHistory.Length; channel++)
            {
                loggerHeader.GetHardwareChannelType(channel, out HardwareChannelType hardwareChannelType);
                if (hardwareChannelType != HardwareChannelType.Digital)
                    continue;

                loggerHeader.GetHardwareChannelTotalFlowPulsesFromStart(channel, out long pulses);
                FlowChannelInstantValues values = pulseHistory[channel];
                if (values.PulseItemCount == PulseHistoryLength)
                {
                    Array.Copy(values.Pulses, 1, values.Pulses, 0, PulseHistoryLength - 1);
                    Array.Copy(values.PulsesTime, 1, values.PulsesTime, 0, PulseHistoryLength - 1);
                    values.PulseItemCount--;
                }
                values.Pulses[values.PulseItemCount] = pulses;
                values.PulsesTime[values.PulseItemCount] = ticks;
                values.PulseItemCount++;
                values.PulsesStarted = true;
            }
        }

        /// <summary>
        /// The flow in litres per second between the oldest and newest readings of the channel;
        /// false until two readings some time apart are there. Units per pulse are millilitres.
        /// </summary>
        public static bool GetInstantaneousFlowRate(int channel, out double litresPerSec, FlowChannelInstantValues[] pulseHistory,
            LoggerHeader loggerHeader)
        {
            litresPerSec = 0;
            FlowChannelInstantValues values = pulseHistory[channel];
            if (values.PulseItemCount < 2)
                return false;

            int last = values.PulseItemCount - 1;
            double seconds = (double)(values.PulsesTime[last] - values.PulsesTime[0]) / TimeUtility.TickSecond;
            if (seconds <= 0)
                return false;

            loggerHeader.GetHardwareChannelUnitsPulse(channel, out uint unitsPulse);
            litresPerSec = (values.Pulses[last] - values.Pulses[0]) * (unitsPulse / 1000d) / seconds;
            return true;
        }

        /// <summary>
        /// Maps a raw pressure or 4-20 mA reading through the channel's calibration points (raw
        /// readings to values, both stored as steps from the previous point), extending the first
        /// or last segment beyond the points. Other channels, and channels with fewer than two
        /// points, give the raw reading.
        /// </summary>
        public static float InstantaneuosValuesCreateUnitData(int channel, HardwareChannelType hardwareChannelType, short rawValue,
            LoggerHeader loggerHeader)
        {
            if ((hardwareChannelType != HardwareChannelType.Pressure && hardwareChannelType != HardwareChannelType.MA420) ||
                !loggerHeader.GetHardwareChannelPressureCal(channel, out PressureCalibration calibration))
                return rawValue;

            int points = Math.Min((int)calibration.AnalogueCalibrationPointCount, calibration.AnalogueCalibrationXs.Length);
            if (points < 2)
                return rawValue;

            var values = new float[points];
            var readings = new float[points];
            for (int i = 0; i < points; i++)
            {
                values[i] = calibration.AnalogueCalibrationXs[i] + (i > 0 ? values[i - 1] : 0);
                readings[i] = calibration.AnalogueCalibrationYs[i] + (i > 0 ? readings[i - 1] : 0);
            }

            int segment = 0;
            while (segment < points - 2 && rawValue > readings[segment + 1])
                segment++;

            float readingSpan = readings[segment + 1] - readings[segment];
            if (readingSpan == 0)
                return values[segment];
            return values[segment] + (rawValue - readings[segment]) * (values[segment + 1] - values[segment]) / readingSpan;
        }
    }
}
