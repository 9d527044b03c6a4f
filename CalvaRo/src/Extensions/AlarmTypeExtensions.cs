namespace CalvaRo.Extensions
{
    public static class AlarmTypeExtensions
    {
        /// <summary>
        /// Values 1 to 5 name alarm kinds. Zero and any other value read as Disabled.
        /// </summary>
        public static string GetAlarmTypeName(this byte alarmType)
        {
            switch (alarmType)
            {
                case 1:
                    return "Low Level Alarm";
                case 2:
                    return "High Level Alarm";
                case 3:
                    return "In Band Alarm";
                case 4:
                    return "Out Band Alarm";
                case 5:
                    return "Maximum Daily Demand";
                default:
                    return "Disabled";
            }
        }

    }
}
