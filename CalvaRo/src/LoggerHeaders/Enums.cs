/*
 * Enumerations used by logger header fields: alarm types, controller types, file data size and
 * logging types, hardware channel types, logging modes, control modes, product types and profile
 * day selections.
 */
namespace CalvaRo.LoggerHeaders
{
    /// <summary>
    /// Backed by byte so each value fits in one byte; its values are set explicitly, from 0 to 5.
    /// </summary>
    public enum AlarmType : byte
    {
        Disabled = 0,
        LowLevelAlarm = 1,
        HighLevelAlarm = 2,
        InBandAlarm = 3,
        OutBandAlarm = 4,
        MaximumDailyDemand = 5
    }

    /// <summary>
    /// No explicit values, so the members count up from TypeNoController at 0 in declaration order.
    /// </summary>
    public enum ControllerTypes
    {
        TypeNoController,
        Type2PointNoInputs,
        Type2Point1PressureChannel,
        Type2Point2Pressure1Flow,
        TypeFullModulation,
    }

    public enum FileDataSizeTypes
    {
        SYBEVANBinaryFixedSizeData,
        SYBEVANBinaryFlagsSizeData,
        SYBEVANBinaryMSBSizeData,
    }

    public enum FileLoggingTypes
    {
        StandardLoggingFile,
        TransientLoggingFile,
        BazookaFile,
        GprsLoggerFile,
        Dg3File,
        GpsFile,
    }

    public enum HardwareChannelType
    {
        NotFitted,
        Digital,
        Pressure,
        MA420,
    }

    /// <summary>
    /// Only Average is set explicitly, so the rest count up from it: PIT is 11 and StateTime is 13.
    /// </summary>
    public enum LoggingModes
    {
        Average = 0,
        Count,
        Minimum,
        Maximum,
        Instantaneous,
        Cumulative,
        Event,
        MinimumCount,
        MaximumCount,
        MinimumEvent,
        MaximumEvent,
        PIT,
        PITCumulative,
        StateTime,
    }

    public enum PRVControlMode
    {
        NoControl,
        ManualControl,
        TimeControl,
        FlowControl,
        TimeFlowControl,
        FlowControlTimeOverride,
        FlowTimeBackup,
    }

    public enum ProductType
    {
        Logger,
        TransientLogger,
        PRV,
    }

    /// <summary>
    /// Monday is 0 and Sunday is 6, then Weekdays 7, Weekends 8 and Everyday 9. This differs from
    /// System.DayOfWeek, where Sunday is 0.
    /// </summary>
    public enum ProfileTimeMode
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,
        Weekdays,
        Weekends,
        Everyday
    };
}
