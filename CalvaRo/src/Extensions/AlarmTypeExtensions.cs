/*
 * Maps an alarm type byte to a display name by comparing it with the AlarmType values cast to
 * byte. Any byte that matches none of the five listed alarms, including unknown codes, reads as
 * "Disabled".
 */
using CalvaRo.LoggerHeaders;

namespace CalvaRo.Extensions
{
    public static class AlarmTypeExtensions
    {
        public static string GetAlarmTypeName(this byte alarmType)
        {
            switch (alarmType)
            {
                case (byte)AlarmType.LowLevelAlarm:
                    return "Low Level Alarm";
                case (byte)AlarmType.HighLevelAlarm:
                    return "High Level Alarm";
                case (byte)AlarmType.InBandAlarm:
                    return "In Band Alarm";
                case (byte)AlarmType.OutBandAlarm:
                    return "Out Band Alarm";
                case (byte)AlarmType.MaximumDailyDemand:
                    return "Maximum Daily Demand";
                default:
                    return "Disabled";
            }
        }

    }
}
