/*
 * Gives each upload command a fixed 16-bit code. Codes cluster by high byte into 0x00xx, 0x01xx,
 * 0x02xx and 0x03xx blocks, with 0xffff used for the end-of-parameters marker.
 */
namespace CalvaRo.SerialCommunications.Uploads {
    /// <summary>
    /// The ushort base keeps every code within two bytes, so a value above 0xffff would not
    /// compile.
    /// </summary>
    public enum UploadCommandCodes : ushort {
        RealTime = 0x0001,
        StartRecordTime = 0x0002,
        StopRecordTime = 0x0003,
        SampleRate = 0x0004,
        HardwareChannel = 0x0005,
        BlockCyclic = 0x0006,
        LoggingMode = 0x0007,
        PrePowerTime = 0x0008,
        PhaseMode = 0x0009,
        WindowStartEnd = 0x000a,
        PhaseThreshold = 0x000b,
        DigitalUnitsPulse = 0x000c,
        AnalogueXXYYPulse = 0x000d,
        MAMvEngUnits = 0x000e,
        Identity = 0x000f,
        LoggerScratchPad = 0x0010,
        FileScratchPad = 0x0011,
        BatteryVoltageThreshold = 0x0012,
        SerialNumber = 0x0013,
        Restart = 0x0014,
        Stop = 0x0015,
        DisableFile = 0x0016,
        Units = 0x0017,
        MeterReadPulses = 0x0018,
        Sensor = 0x0019,
        /// <summary>
        /// Values are hexadecimal, so Display at 0x0020 follows Sensor at 0x0019, and 0x001a to
        /// 0x001f are unassigned.
        /// </summary>
        Display = 0x0020,
        /// <summary>
        /// 0x021 equals 0x0021, since leading zeros do not change the value.
        /// </summary>
        Calibration = 0x021,
        TransientROCThreshold = 0x0022,
        TransientROCDuration = 0x0023,
        DateOfManufacture = 0x0024,
        MAMvRaw = 0x0025,
        PITPulseDivider = 0x0027,
        /// <summary>
        /// Although declared here, 0x20d belongs numerically to the 0x02xx block, just after
        /// EnabledCallFiles at 0x20c.
        /// </summary>
        SMSDataRequest = 0x20d,
        /// <summary>
        /// 0xffff is the largest ushort, so it cannot collide with any other code.
        /// </summary>
        EndOfParametersFile = 0xffff,
        ActuatorPolarity = 0x100, //Additional New Subscriber Profile Commands
        BSTDates = 0x101,
        ProfileStartEndDate = 0x102,
        ProfileEnable = 0x103,
        ProfileMode = 0x104,
        ProfileControlRate = 0x105,
        ProfileTimeTable = 0x106,
        ProfileFlowTable = 0x107,
        TimedManualOverridePressure = 0x108,
        FlowAverageingTime = 0x109,
        ProfileComment = 0x10a,
        DeadBand = 0x10b,
        FlowOverridePressure = 0x10c,
        ManualControlPressure = 0x10d,
        FlowFaultTime = 0x10e,
        SimNumber = 0x200,
        APN = 0x201,
        CallOut = 0x202,
        PowerWindows = 0x203,
        CallOutNumber = 0x204,
        Address = 0x205,
        Path = 0x206,
        GPRDDataRequestLength = 0x208,
        GPRDDataRequestTime = 0x209,
        TimeServer = 0x20b,
        EnabledCallFiles = 0x20c,
        Alarms = 0x300,
        AlarmsSMS = 0x301,
        TimedPressureOffset = 0x302,
    }
}
