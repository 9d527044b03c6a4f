// Stands in for the logger device (hardware) on an FTDI USB serial port: the headers the device
// holds, built and serialized with CalvaRo's own header classes, their live values, and the
// parameter messages of an upload applied to them.
using System.Text;
using CalvaRo;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;

namespace LoggerSimulator;

sealed class SimulatedLogger
{
    // Channel layout, the same in every mode. The PRV realtime view reads channel 0 as the outlet
    // pressure, channel 1 as the inlet pressure and channel 2 as the flow.
    const int Outlet = 0, Inlet = 1, Flow = 2, Current = 3, Channels = 4, Files = 3;
    const uint LitresPerPulseThousandths = 10000;   // 10 l per pulse
    const int TotalPulsesBase = 50000;

    readonly bool controller, transient;
    readonly DateTime started = DateTime.Now;
    TimeSpan clockOffset;   // set by a RealTime upload
    long meterBasePulses = 123456;   // the flow channel's meter register at start; a MeterReadPulses upload moves it

    readonly GenericHeader generic = new();
    readonly LoggerHeader logger = new();
    readonly ControllerHeader prv = new();
    readonly TelemetryHeader telemetry = new();
    readonly AlarmsHeader alarms = new();

    public SimulatedLogger(bool controller, bool transient)
    {
        this.controller = controller;
        this.transient = transient;
        BuildGeneric();
        BuildLogger();
        BuildController();
        BuildTelemetry();
        BuildAlarms();
    }

    /// <summary>ASCII answer to the GDAC probe; SerialPortManager.IsValidLogger looks for "Logger" or "PRV".</summary>
    public string ProbeReply => controller
        ? "SIM PRV Controller S/N 12346\r\n"
        : "SIM Logger S/N 12345\r\n";

    /// <summary>The payload of a one-header download command, or null for an unknown command.</summary>
    public byte[] Header(char command)
    {
        Tick();
        switch (command)
        {
            case 'g':
                return generic.SerializeToBytes();
            case 'l':
                return Join(new ISerializable[] { logger.LoggerCoreHeader }.Concat(logger.LoggerChannelHeaders));
            case 'c':
                return Join(new ISerializable[] { prv.ControllerCoreHeader }.Concat(prv.ControllerProfileHeaders));
            case 't':
                return telemetry.TelemetryCoreHeader.SerializeToBytes();
            case 'A':
                return alarms.AlarmsCoreHeader.SerializeToBytes();
            default:
                return null;
        }
    }

    /// <summary>One LoggerFileDataHeader per block: every file for 0xFF, else the one asked for.</summary>
    public List<byte[]> FileHeaders(byte fileNumber)
    {
        Tick();
        return logger.LoggerFileDataHeaders
            .Where((_, i) => fileNumber == Common.DownloadFileDataFileNumber || fileNumber == i)
            .Select(f => f.SerializeToBytes())
            .ToList();
    }

    static byte[] Join(IEnumerable<ISerializable> parts) => parts.SelectMany(p => p.SerializeToBytes()).ToArray();

    // ---------------------------------------------------------------- headers

    void BuildGeneric()
    {
        generic.Header.Type = 1;
        generic.Header.Revision = 2;
        generic.ProductCode = (ushort)(transient ? 2 : 1);   // 2 is a TransientLogger, anything else a Logger
        Module(generic.LoggerHeader, 1, logger.LoggerCoreHeader.GetSize());
        Module(generic.TelemetryHeader, 1, new TelemetryCoreHeader().GetSize());   // != 0: telemetry fitted
        Module(generic.AlarmHeader, 1, new AlarmsCoreHeader().GetSize());          // != 0: alarms supported
        Module(generic.ControllerHeader, (ushort)(controller ? 1 : 0), new ControllerCoreHeader().GetSize());
    }

    static void Module(ModuleHeader module, ushort type, int length)
    {
        module.Header.Type = type;
        module.Header.Revision = 1;
        module.HeaderLength = (ushort)length;
    }

    void BuildLogger()
    {
        var core = new LoggerCoreHeader
        {
            LoggerSerial = (ushort)(controller ? 12346 : 12345),
            Csq = 21,
            HardwareChannels = Channels,
            RecordingChannels = Files,
            Outputs = (ushort)(controller ? 1 : 0),
            DisplayType = 1,                           // 0..2 mean a display is fitted
            SupportedDataDnlds = 1,
            ModemType = 1,                             // async
            ModemBaudRate = 9600,
        };
        core.Header.Type = 1;
        core.Header.Revision = 3;
        core.SetLoggerId(controller ? "SIM PRV 1" : "SIM LOGGER 1");
        core.SetProductType(controller ? "SIM PRV" : "SIM LOGGER");
        Encoding.ASCII.GetBytes("0215 ").CopyTo(core.FirmwareVersions, 0);   // V02.15: sensor types are per channel
        core.SetDOM(15, 6, 2023);
        core.SetScratchPadString("Simulated logger - Test Street PRV chamber");
        core.SetBattery(0, 95, 32);                    // 19 Ah, threshold 3.2 V
        core.SetBatteryVoltage(0, 36);
        core.SetBatteryDate(0, 1, 3, 2024);
        core.SetBattery(1, 65, 32);                    // modem battery 13 Ah
        core.SetBatteryVoltage(1, 37);
        core.SetBatteryDate(1, 1, 3, 2024);
        // Display slots: mode in the low 5 bits, channel in the top 3 (Time, Date, then values).
        core.SetDisplayModeLeft(0, 1);
        core.SetDisplayModeRight(0, 2);
        core.SetDisplayChannelLeft(1, Outlet); core.SetDisplayModeLeft(1, 3);
        core.SetDisplayChannelRight(1, Flow); core.SetDisplayModeRight(1, 3);
        core.SetDisplayChannelLeft(2, Flow); core.SetDisplayModeLeft(2, 11);
        core.SetDisplayChannelRight(2, Inlet); core.SetDisplayModeRight(2, 3);
        logger.SetLoggerCoreHeader(core, 0);

        // Calibration points map raw readings (Ys) to metres (Xs), both stored as steps from the
        // previous point. Pressure: raw 200 is 0 m and every 1000 counts add 25 m, so
        // raw = 200 + 40 * m. 4-20 mA: raw in microamps, 4000 = 0 m and 20000 = 100 m.
        ushort[] stepX = { 0, 25, 25, 25, 25 };
        ushort[] pressureY = { 200, 1000, 1000, 1000, 1000 };
        ushort[] currentY = { 4000, 4000, 4000, 4000, 4000 };
        for (int ch = 0; ch < Channels; ch++)
        {
            var h = logger.LoggerChannelHeaders[ch];
            h.CalibrationDateDD = 10; h.CalibrationDateMM = 1; h.CalibrationDateYY = 25;
            h.PrePowerTime = 2;
            switch (ch)
            {
                case Outlet:
                case Inlet:
                    h.ChannelType = (ushort)HardwareChannelType.Pressure;
                    h.SensorType = (byte)CalvaRo.Units.UnitType.Pressure;
                    h.Units = 0x1000;                  // m
                    Calibrate(h.PressureCalibration, stepX, pressureY);
                    break;
                case Flow:
                    h.ChannelType = (ushort)HardwareChannelType.Digital;
                    h.SensorType = (byte)CalvaRo.Units.UnitType.Flow;
                    h.Units = 0x0106;                  // m3/Hour
                    h.UnitsPerPulse = LitresPerPulseThousandths;
                    break;
                case Current:
                    h.ChannelType = (ushort)HardwareChannelType.MA420;
                    h.SensorType = (byte)CalvaRo.Units.UnitType.Pressure;
                    h.Units = 0x1000;
                    h.MAMVEngUnits = 0x1000;
                    h.MAMVEngUnitsValueLow = 0;
                    h.MAMVEngUnitsValueHigh = 1000;
                    h.MAMVLow = 4000;
                    h.MAMVHigh = 20000;
                    Calibrate(h.PressureCalibration, stepX, currentY);
                    break;
            }
        }

        // Three recording files: outlet pressure, flow, 4-20 mA; all recording since ten days ago.
        var since = DateTime.Today.AddDays(-10);
        (int channel, LoggingModes mode, int minutes, string note)[] files =
        {
            (Outlet, LoggingModes.Average, 15, "Outlet pressure"),
            (Flow, LoggingModes.Count, 15, "Flow"),
            (Current, LoggingModes.Average, 5, "Reservoir level 4-20mA"),
        };
        for (int f = 0; f < Files; f++)
        {
            var h = logger.LoggerFileDataHeaders[f];
            h.FileNumber = (byte)f;
            logger.SetHardwareChannel(f, files[f].channel);
            logger.SetLoggingMode(f, files[f].mode);
            logger.SetDataLoggingRate(f, 0, files[f].minutes, 0, 0);
            logger.SetRecordStartTime(f, 0, 0, 0, since.Day, since.Month, since.Year);
            var stop = since.AddYears(1);
            logger.SetRecordStopTime(f, 0, 0, 0, stop.Day, stop.Month, stop.Year);
            logger.SetStopEnabled(f, false);
            logger.SetIsCyclic(f, true);
            logger.SetRecordingStatus(f, RecordingStatus.Recording);
            logger.SetFileScratchPad(f, files[f].note);
            h.FileType = 0;                            // standard logging file
            h.MemoryFirstAddress = (uint)(f * 0x40000);
            h.MemoryLastAddress = (uint)((f + 1) * 0x40000 - 1);
            h.DataStartAddress = h.MemoryFirstAddress;
        }
        if (transient)
        {
            // File 1 (outlet pressure) as a transient file: 10 ms, Threshold mode, 120 s events.
            logger.LoggerFileDataHeaders[0].FileType = (byte)FileLoggingTypes.TransientLoggingFile;
            logger.SetDataLoggingRate(0, 0, 0, 0, 10);
            logger.SetTransientLoggingMode(0, TransientLoggingModes.ThresholdFast);
            logger.SetTransientDuration(0, 120);
            logger.SetTransientROC(0, 0.5);
            logger.SetTransientThreshold1(0, 2.5);
            logger.SetTransientThreshold2(0, 1.5);
        }
    }

    static void Calibrate(PressureCalibration cal, ushort[] xs, ushort[] ys)
    {
        cal.AnalogueCalibrationPointCount = (ushort)xs.Length;
        cal.AnalogueCalibrationFSD = 1000;
        cal.AnalogueCalibrationShiftValue = 0;
        cal.DecimalPoints = 1;
        xs.CopyTo(cal.AnalogueCalibrationXs, 0);
        ys.CopyTo(cal.AnalogueCalibrationYs, 0);
    }

    void BuildController()
    {
        var core = prv.ControllerCoreHeader;            // 5 profiles (main + 4), "Pro 0".."Pro 4"
        core.Header.Type = 1;
        core.Header.Revision = 1;
        core.ControllerType = (byte)ControllerTypes.TypeFullModulation;
        core.ActiveControlProfile = 0;
        core.Deadband = 5;
        core.ManualControlPressure = 400;              // dm
        core.TimedManualOverridePressure = 350;
        core.ManualOverrideDuration = 60;
        core.ManualOverrideStartTimeHours = 3;

        int year = DateTime.Today.Year;
        // Main profile: time control, 45 m by day and 30 m by night; its flow table too.
        Profile(0, "Main", ProfileTimeMode.Everyday, ProfileTimeModePeriodType.Permanent, PRVControlMode.TimeControl,
            new[] { (6, 0, (ushort)450), (22, 0, (ushort)300) },
            new[] { ((ushort)50, (ushort)300), ((ushort)100, (ushort)380), ((ushort)150, (ushort)450) });
        // Profile 1: summer weekdays, flow control (flow in dl/s, pressure in dm).
        Profile(1, "Summer weekdays", ProfileTimeMode.Weekdays, ProfileTimeModePeriodType.Yearly, PRVControlMode.FlowControl,
            new (int, int, ushort)[0],
            new[] { ((ushort)40, (ushort)320), ((ushort)80, (ushort)360), ((ushort)120, (ushort)410), ((ushort)200, (ushort)480) });
        prv.SetProfileStartDate(1, 1, 4, year);
        prv.SetProfileEndDate(1, 30, 9, year);
        // Profile 2: December weekends, time and flow control.
        Profile(2, "Winter weekends", ProfileTimeMode.Weekends, ProfileTimeModePeriodType.Dates, PRVControlMode.TimeFlowControl,
            new[] { (5, 30, (ushort)420), (12, 0, (ushort)400), (23, 0, (ushort)280) },
            new[] { ((ushort)60, (ushort)330), ((ushort)140, (ushort)430) });
        prv.SetProfileStartDate(2, 1, 12, year);
        prv.SetProfileEndDate(2, 31, 12, year);
        // Profiles 3 and 4 stay disabled with their default comments.
    }

    void Profile(int n, string comment, ProfileTimeMode days, ProfileTimeModePeriodType period, PRVControlMode mode,
        (int hours, int minutes, ushort pressureDm)[] times, (ushort flowDls, ushort pressureDm)[] flows)
    {
        prv.SetProfileComment(n, comment);
        prv.SetProfileTimeMode(n, days, period);
        prv.SetProfileControlEnabled(n, true);
        prv.SetProfileControlMode(n, mode);
        prv.SetProfileTimeControlTableActivePoints(n, (ushort)times.Length);
        for (int i = 0; i < times.Length; i++)
        {
            prv.SetProfileTimeControlTableTime(n, i, times[i].minutes, times[i].hours);
            prv.SetProfileTimeControlTableFMPressure(n, i, times[i].pressureDm);
        }
        prv.SetProfileFlowControlTableActivePoints(n, (ushort)flows.Length);
        for (int i = 0; i < flows.Length; i++)
        {
            prv.SetProfileFlowControlTableFlowDLS(n, i, flows[i].flowDls);
            prv.SetProfileFlowControlTableFMPressure(n, i, flows[i].pressureDm);
        }
    }

    void BuildTelemetry()
    {
        var core = telemetry.TelemetryCoreHeader;
        core.Header.Type = 1;
        core.Header.Revision = 1;
        core.SetLoggerSimNumberString("447700900123");
        telemetry.SetAPNUsernamePasswordString("internet.example", "web", "web");
        telemetry.SetCalloutTime1(0, 0, 2, true);
        telemetry.SetCalloutTime1(1, 30, 14, true);
        for (int f = 0; f < Files; f++)
            telemetry.SetFileCalloutEnabled1(f);
        telemetry.SetCalloutTime2(0, 15, 8, true);
        telemetry.SetFileCalloutEnabled2(0);
        telemetry.SetPowerWindow(0, 0, 8, 60);
        telemetry.SetPowerWindow(1, 0, 18, 30);
        core.SetTelNumber1String("+447700900456");
        core.SetTelNumber2String("+447700900457");
        core.SetFTPHttp1("ftp.example.com", "logger", "secret", 21, true);
        core.SetFTPPath1("sim/data");
        core.SetFTPHttp2("ftp2.example.com", "backup", "secret2", 2121, false);
        core.SetFTPPath2("sim/backup");
        core.MaxCalloutsPerDay = 4;
        core.SetTimeServerIPAddress("192.0.2.123");
        core.TimeServerPort = 37;
        core.NetCode = 23410;
        core.Bsic = 12;
        core.Lac = 0x1A2B;
        core.CellID = 0x3C4D;
    }

    void BuildAlarms()
    {
        var core = alarms.AlarmsCoreHeader;
        core.Header.Type = 1;
        core.Header.Revision = 1;
        // Alarm 0: outlet pressure (file 0) under 20 m; alarm 1: over 60 m; alarm 2: daily demand on the flow file.
        Alarm(0, AlarmType.LowLevelAlarm, 0, 20f, 0f, 1f, "+447700900789");
        Alarm(1, AlarmType.HighLevelAlarm, 0, 0f, 60f, 1f, "+447700900789");
        Alarm(2, AlarmType.MaximumDailyDemand, 1, 0f, 0f, 0f, "+447700900790");
        core.SetAlarmDailyDemand(2, 1500f);
        for (int a = 3; a < Common.AlarmCount; a++)
        {
            core.SetAlarmtype(a, (byte)AlarmType.Disabled);
            alarms.SetAlarmSendSMSEnabled(a, 0, false);
            alarms.SetAlarmSendSMSEnabled(a, 1, false);
        }
    }

    void Alarm(int n, AlarmType type, ushort file, float low, float high, float hysteresis, string sms)
    {
        var core = alarms.AlarmsCoreHeader;
        core.SetAlarmtype(n, (byte)type);
        core.SetAlarmFileNumber(n, file);
        core.SetAlarmClearEnabled(n, true);
        core.SetAlarmPersistance(n, 5);
        core.SetAlarmPriority(n, 1);
        core.SetAlarmLowLevel(n, low);
        core.SetAlarmHighLevel(n, high);
        core.SetAlarmHysteresisLevel(n, hysteresis);
        alarms.SetSMSNumberString(n, 0, sms);
        alarms.SetAlarmSMSPersistenceTimeMinutes(n, 0, 10);
        alarms.SetAlarmSendSMSEnabled(n, 0, true);
        alarms.SetAlarmSendSMSEnabled(n, 1, false);
    }

    // ---------------------------------------------------------------- live values

    /// <summary>Clock, readings and pulse counts as they are now.</summary>
    void Tick()
    {
        var now = DateTime.Now + clockOffset;
        double t = (DateTime.Now - started).TotalSeconds;
        logger.LoggerCoreHeader.SetRealTime(SMHDMY(now));

        // Controller: the main profile's time table sets the target; the outlet follows it.
        ushort targetDm = (ushort)(now.Hour >= 6 && now.Hour < 22 ? 450 : 300);
        double outlet = controller
            ? targetDm / 10.0 + 1.5 * Math.Sin(2 * Math.PI * t / 120)
            : 38 + 4 * Math.Sin(2 * Math.PI * t / 120);
        double inlet = 72 + 3 * Math.Sin(2 * Math.PI * t / 300 + 1);
        double microamps = 12000 + 4000 * Math.Sin(2 * Math.PI * t / 240);
        var ch = logger.LoggerChannelHeaders;
        ch[Outlet].LastReading = (short)Math.Round(200 + 40 * outlet);
        ch[Inlet].LastReading = (short)Math.Round(200 + 40 * inlet);
        ch[Current].LastReading = (short)Math.Round(microamps);
        long pulses = PulsesSinceStart(t);
        ch[Flow].LastReading = (short)Math.Round((12 + 4 * Math.Sin(2 * Math.PI * t / FlowPeriod)) * 10);   // dl/s; the views use the pulse counts
        ch[Flow].TotalFlowPulsesFromStart = (int)(TotalPulsesBase + pulses);
        ch[Flow].MeterReadingPulses = meterBasePulses + pulses;
        SMHDMY(now).Select(v => (byte)v).ToArray().CopyTo(ch[Flow].MeterReadingTimes, 0);

        for (int f = 0; f < Files; f++)
        {
            var h = logger.LoggerFileDataHeaders[f];
            var last = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute / 5 * 5, 0);
            logger.SetLastDataTime(f, last.Second, last.Minute, last.Hour, last.Day, last.Month, last.Year);
            h.LastSampledData = h.HardwareChannelNumber < Channels ? (uint)ch[h.HardwareChannelNumber].LastReading : 0;
            h.LastLoggedData = h.LastSampledData;
            h.DataPointerAddress = h.MemoryFirstAddress + (uint)(t / 60) * 4 + 0x2000;
        }

        var core = prv.ControllerCoreHeader;
        core.TargetPressureState = targetDm;
        core.PresentPressureState = (ushort)Math.Round(outlet * 10);
    }

    const double FlowPeriod = 180;

    /// <summary>Flow is 12 +- 4 l/s (a sine of period FlowPeriod); its integral gives the pulses.</summary>
    long PulsesSinceStart(double t)
    {
        double w = 2 * Math.PI / FlowPeriod;
        double litres = 12 * t + 4 / w * (1 - Math.Cos(w * t));
        return (long)(litres * 1000 / Math.Max(1u, logger.LoggerChannelHeaders[Flow].UnitsPerPulse));
    }

    static int[] SMHDMY(DateTime d) => new[] { d.Second, d.Minute, d.Hour, d.Day, d.Month, d.Year % 100 };

    // ---------------------------------------------------------------- uploads

    /// <summary>Applies the parameter messages that are cheap to apply, so a new download shows them.</summary>
    public void Apply(BinaryUploadCommandMessage m)
    {
        byte[] d = m.Data;
        var core = logger.LoggerCoreHeader;
        LoggerHardwareChannelHeader Channel() => d.Length > 0 && d[0] < Channels ? logger.LoggerChannelHeaders[d[0]] : null;
        LoggerFileDataHeader File() => d.Length > 0 && d[0] < Files ? logger.LoggerFileDataHeaders[d[0]] : null;
        switch (m.CommandCode)
        {
            case UploadCommandCodes.StartRecordTime when d.Length >= 7 && File() != null:
                Array.Copy(d, 1, File().StartTimes, 0, 6);
                break;
            case UploadCommandCodes.StopRecordTime when d.Length >= 7 && File() != null:
                Array.Copy(d, 1, File().StopTimes, 0, 6);
                break;
            case UploadCommandCodes.SampleRate when d.Length >= 5 && File() != null:
                File().SampleRate = d[1];
                File().SampleRateMode = d[2];
                File().LoggingRate = d[3];
                File().LoggingRateMode = d[4];
                break;
            case UploadCommandCodes.HardwareChannel when d.Length >= 2 && File() != null:
                File().HardwareChannelNumber = d[1];
                break;
            case UploadCommandCodes.BlockCyclic when d.Length >= 2 && File() != null:
                File().Cyclic = d[1];
                break;
            case UploadCommandCodes.LoggingMode when d.Length >= 3 && File() != null:
                File().SampleMode = d[1];
                File().LoggingMode = d[2];
                break;
            case UploadCommandCodes.TransientROCThreshold when d.Length >= 7 && File() != null:
                File().TransientRoc = BitConverter.ToInt16(d, 1);
                File().TransientThreshold1 = BitConverter.ToInt16(d, 3);
                File().TransientThreshold2 = BitConverter.ToInt16(d, 5);
                break;
            case UploadCommandCodes.TransientROCDuration when d.Length >= 3 && File() != null:
                File().TransientRecordingDuration = BitConverter.ToUInt16(d, 1);
                break;
            case UploadCommandCodes.Identity:
                Array.Clear(core.LoggerIDs, 0, core.LoggerIDs.Length);
                Array.Copy(d, core.LoggerIDs, Math.Min(d.Length, core.LoggerIDs.Length));
                break;
            case UploadCommandCodes.LoggerScratchPad:
                Array.Clear(core.ScratchPads, 0, core.ScratchPads.Length);
                Array.Copy(d, core.ScratchPads, Math.Min(d.Length, core.ScratchPads.Length));
                break;
            case UploadCommandCodes.RealTime when d.Length >= 6:
                try
                {
                    var set = new DateTime(2000 + d[5], d[4], d[3], d[2], d[1], d[0]);
                    clockOffset = set - DateTime.Now;
                }
                catch (ArgumentException)
                {
                }
                break;
            case UploadCommandCodes.Stop when d.Length >= 1:
                logger.SetRecordingStatus(d[0], RecordingStatus.Stopped);
                break;
            case UploadCommandCodes.Restart when d.Length >= 1:
                logger.SetRecordingStatus(d[0], RecordingStatus.Recording);
                break;
            case UploadCommandCodes.DisableFile when d.Length >= 1:
                logger.SetRecordingStatus(d[0], RecordingStatus.Disabled);
                break;
            case UploadCommandCodes.Calibration when d.Length >= 29 && Channel() != null:
                Channel().PressureCalibration.DeserializeFromBytes(d, 1);
                var today = DateTime.Today;
                Channel().CalibrationDateDD = (byte)today.Day;
                Channel().CalibrationDateMM = (byte)today.Month;
                Channel().CalibrationDateYY = (byte)(today.Year % 100);
                break;
            case UploadCommandCodes.DigitalUnitsPulse when d.Length >= 5 && Channel() != null:
                Channel().UnitsPerPulse = BitConverter.ToUInt32(d, 1);
                break;
            case UploadCommandCodes.MeterReadPulses when d.Length >= 9 && Channel() != null:
                Channel().MeterReadingPulses = BitConverter.ToInt64(d, 1);
                if (d[0] == Flow)
                    meterBasePulses = Channel().MeterReadingPulses - PulsesSinceStart((DateTime.Now - started).TotalSeconds);
                break;
            case UploadCommandCodes.Sensor when d.Length >= 2 && Channel() != null:
                Channel().SensorType = d[1];
                break;
            case UploadCommandCodes.Units when d.Length >= 3 && Channel() != null:
                ushort v = BitConverter.ToUInt16(d, 1);   // sensor type in the top 4 bits, as the unit codes carry it
                Channel().Units = v;
                Channel().SensorType = (byte)(v >> 12);
                break;
            case UploadCommandCodes.Display when d.Length >= 16:
                Array.Copy(d, core.DisplayEnables, 16);
                break;
            case UploadCommandCodes.SimNumber:
                telemetry.TelemetryCoreHeader.SetLoggerSimNumberString(Encoding.ASCII.GetString(d).TrimEnd('\0', '\r'));
                break;
        }
    }
}
