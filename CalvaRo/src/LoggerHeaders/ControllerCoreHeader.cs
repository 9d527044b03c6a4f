/*
 * Holds a controller's settings as a fixed binary record and reads, writes and copies it field by
 * field. Serialize and Deserialize walk the fields in the same order, and GetSize adds up the same
 * fields, so all three must change together. The constructor fills in defaults, including a
 * five-year table of daylight-saving start and end dates taken from the machine's local time zone.
 * Dates are packed into bytes by static helpers on ControllerHeader, and the daylight-saving
 * offset is stored in 30-minute steps.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders;

/// <summary>
/// The arrays and nested headers have private setters and are filled in place, so outside
/// references to them stay valid after Deserialize or CopyFrom.
/// </summary>
public class ControllerCoreHeader : ISerializable
{
    public HeaderHeader Header { get; private set; }
    public byte ControllerType { get; set; }
    public byte Reserved { get; set; }
    public byte ActuatorPolarity { get; set; }
    /// <summary>
    /// Five entries, one per year starting from the current year. Each entry holds a BST (daylight
    /// start) and a GMT (daylight end) date as bytes.
    /// </summary>
    public DateBytesHeader[] DateBytesHeaders { get; private set; }
    /// <summary>
    /// Counts half-hours, not minutes; use the Get/SetDaylightSavingAdjustMinutes pair to work in
    /// minutes.
    /// </summary>
    public sbyte DaylightSavingAdjust { get; set; }
    public ushort TargetPressureState { get; set; }
    public ushort PresentPressureState { get; set; }
    public ushort TimedManualOverridePressure { get; set; }
    public ushort ManualOverrideDuration { get; set; }
    public ushort ManualControlPressure { get; set; }
    public ushort ControlRate { get; set; }
    public ushort FlowAveragingTime { get; set; }
    public ushort Deadband { get; set; }
    public ushort LowOverridePressuredm { get; set; }
    public ushort FlowFaultTime { get; set; }
    public byte ManualOverrideStartTimeHours { get; set; }
    public byte ManualOverrideStartTimeMinutes { get; set; }
    public ushort OffsetOverridePressure { get; set; }
    public ushort OffsetOverrideDuration { get; set; }
    /// <summary>
    /// Always 64 bytes, fixed by the constructor; the size of this array sets how many bytes are
    /// read and written.
    /// </summary>
    public byte[] Reserveds { get; private set; }
    public byte NumberOfControlProfilesPrNc { get; set; }
    public byte ActiveControlProfile { get; set; }
    /// <summary>
    /// Always 126 bytes, fixed by the constructor, and written raw at the end of the record.
    /// </summary>
    public byte[] ReservedBytes { get; private set; }

    public ControllerCoreHeader()
    {
        Header = new HeaderHeader();
        ControllerType = (byte)ControllerTypes.TypeFullModulation;
        Reserved = 0;
        ActuatorPolarity = 1;
        // The array length of 5 sets the number of years in the daylight table and the bounds of
        // every index passed to the date accessors.
        DateBytesHeaders = new DateBytesHeader[5]
            { new(), new(), new(), new(), new() };
        DaylightSavingAdjust = 0;
        TargetPressureState = 0;
        PresentPressureState = 0;
        TimedManualOverridePressure = 0;
        ManualOverrideDuration = 0;
        ManualControlPressure = 2;
        ControlRate = 5;
        FlowAveragingTime = 15;
        Deadband = 0;
        LowOverridePressuredm = 150;
        FlowFaultTime = 15;
        ManualOverrideStartTimeHours = 0;
        ManualOverrideStartTimeMinutes = 0;
        OffsetOverridePressure = 0;
        OffsetOverrideDuration = 0;
        Reserveds = new byte[64];
        Array.Clear(Reserveds, 0, Reserveds.Length);
        NumberOfControlProfilesPrNc = 5;
        ActiveControlProfile = 0;

        ReservedBytes = new byte[126];
        Array.Clear(ReservedBytes, 0, ReservedBytes.Length);

        // Set Up the Default Daylight Savings State and Times
        CreateDefaultDaylightSavingTable();
    }

    /// <summary>
    /// Runs the default constructor first, including the time-zone lookup, and then overwrites
    /// every field with the source's values.
    /// </summary>
    public ControllerCoreHeader(ControllerCoreHeader controllerHeader) : this()
    {
        CopyFrom(controllerHeader);
    }

    /// <summary>
    /// The scalar fields add up to 32 bytes: 3 leading bytes, 1 signed byte, 10 ushorts, 2 time
    /// bytes, 2 offset ushorts and 2 profile bytes. The header, the date table and the two reserved
    /// arrays are added through their own GetSize.
    /// </summary>
    public int GetSize() => 
        Header.GetSize() +
        sizeof(byte) + sizeof(byte) + sizeof(byte) +
        DateBytesHeaders.GetSize() +
        sizeof(sbyte) + sizeof(ushort) + sizeof(ushort) +
        sizeof(ushort) + sizeof(ushort) + sizeof(ushort) +
        sizeof(ushort) + sizeof(ushort) + sizeof(ushort) +
        sizeof(ushort) + sizeof(ushort) + sizeof(byte) +
        sizeof(byte) + sizeof(ushort) + sizeof(ushort) +
        Reserveds.GetSize() +
        sizeof(byte) + sizeof(byte) +
        ReservedBytes.GetSize();

    /// <summary>
    /// Reads fields in exactly the order Serialize writes them; the arrays and nested headers are
    /// filled in place instead of being replaced.
    /// </summary>
    public void Deserialize(BinaryReader reader)
    {
        Header.Deserialize(reader);
        ControllerType = reader.ReadByte();
        Reserved = reader.ReadByte();
        ActuatorPolarity = reader.ReadByte();
        DateBytesHeaders.Deserialize(reader);
        DaylightSavingAdjust = reader.ReadSByte();
        TargetPressureState = reader.ReadUInt16();
        PresentPressureState = reader.ReadUInt16();
        TimedManualOverridePressure = reader.ReadUInt16();
        ManualOverrideDuration = reader.ReadUInt16();
        ManualControlPressure = reader.ReadUInt16();
        ControlRate = reader.ReadUInt16();
        FlowAveragingTime = reader.ReadUInt16();
        Deadband = reader.ReadUInt16();
        LowOverridePressuredm = reader.ReadUInt16();
        FlowFaultTime = reader.ReadUInt16();
        ManualOverrideStartTimeHours = reader.ReadByte();
        ManualOverrideStartTimeMinutes = reader.ReadByte();
        OffsetOverridePressure = reader.ReadUInt16();
        OffsetOverrideDuration = reader.ReadUInt16();
        Reserveds.Deserialize(reader);
        NumberOfControlProfilesPrNc = reader.ReadByte();
        ActiveControlProfile = reader.ReadByte();
        ReservedBytes.Deserialize(reader);
    }

    /// <summary>
    /// Values are written little-endian by BinaryWriter, one field after another with no padding or
    /// tags.
    /// </summary>
    public void Serialize(BinaryWriter writer)
    {
        Header.Serialize(writer);
        writer.Write(ControllerType);
        writer.Write(Reserved);
        writer.Write(ActuatorPolarity);
        DateBytesHeaders.Serialize(writer);
        writer.Write(DaylightSavingAdjust);
        writer.Write(TargetPressureState);
        writer.Write(PresentPressureState);
        writer.Write(TimedManualOverridePressure);
        writer.Write(ManualOverrideDuration);
        writer.Write(ManualControlPressure);
        writer.Write(ControlRate);
        writer.Write(FlowAveragingTime);
        writer.Write(Deadband);
        writer.Write(LowOverridePressuredm);
        writer.Write(FlowFaultTime);
        writer.Write(ManualOverrideStartTimeHours);
        writer.Write(ManualOverrideStartTimeMinutes);
        writer.Write(OffsetOverridePressure);
        writer.Write(OffsetOverrideDuration);
        // BinaryWriter.Write(byte[]) writes only the bytes, with no length prefix, so the reader
        // must already know the array size.
        writer.Write(Reserveds);
        writer.Write(NumberOfControlProfilesPrNc);
        writer.Write(ActiveControlProfile);
        writer.Write(ReservedBytes);
    }

    /// <summary>
    /// Does nothing if the argument is not a ControllerCoreHeader. Nested headers and arrays are
    /// copied into this instance's own objects, so the two instances share no state afterwards.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is ControllerCoreHeader controllerHeader)
        {
            Header.CopyFrom(controllerHeader.Header);
            ControllerType = controllerHeader.ControllerType;
            Reserved = controllerHeader.Reserved;
            ActuatorPolarity = controllerHeader.ActuatorPolarity;
            // Loops over this instance's entry count, five, indexing the source with the same
            // positions.
            for (var i = 0; i < DateBytesHeaders.Length; ++i)
            {
                DateBytesHeaders[i].CopyFrom(controllerHeader.DateBytesHeaders[i]);
            }
            DaylightSavingAdjust = controllerHeader.DaylightSavingAdjust;
            TargetPressureState = controllerHeader.TargetPressureState;
            PresentPressureState = controllerHeader.PresentPressureState;
            TimedManualOverridePressure = controllerHeader.TimedManualOverridePressure;
            ManualOverrideDuration = controllerHeader.ManualOverrideDuration;
            ManualControlPressure = controllerHeader.ManualControlPressure;
            ControlRate = controllerHeader.ControlRate;
            FlowAveragingTime = controllerHeader.FlowAveragingTime;
            Deadband = controllerHeader.Deadband;
            LowOverridePressuredm = controllerHeader.LowOverridePressuredm;
            FlowFaultTime = controllerHeader.FlowFaultTime;
            ManualOverrideStartTimeHours = controllerHeader.ManualOverrideStartTimeHours;
            ManualOverrideStartTimeMinutes = controllerHeader.ManualOverrideStartTimeMinutes;
            OffsetOverridePressure = controllerHeader.OffsetOverridePressure;
            OffsetOverrideDuration = controllerHeader.OffsetOverrideDuration;
            // Copies as many bytes as this instance's array holds.
            Array.Copy(controllerHeader.Reserveds, Reserveds, Reserveds.Length);
            NumberOfControlProfilesPrNc = controllerHeader.NumberOfControlProfilesPrNc;
            ActiveControlProfile = controllerHeader.ActiveControlProfile;
            Array.Copy(controllerHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
        }
    }

    /// <summary>
    /// For year N+i, where N is the current local year, BST is set from the zone's daylight start
    /// and GMT from its end. With the defaults that covers N through N+4.
    /// </summary>
    public void CreateDefaultDaylightSavingTable()
    {
        // Set Up the Default Daylight Savings State and Times
        DateTime currentTime = DateTime.Now;
        var minutes = 0;
        var hours = 1;

        for (var i = 0; i < DateBytesHeaders.Length; ++i)
        {
            // Uses the local system time zone, so the defaults depend on the machine that builds
            // the object.
            var daylightTime = TimeZone.CurrentTimeZone.GetDaylightChanges(currentTime.Year+i);
            hours = daylightTime.Delta.Hours;
            minutes = daylightTime.Delta.Minutes;
            SetBSTDate(i, daylightTime.Start.Day, daylightTime.Start.Month, daylightTime.Start.Year);
            SetGMTDate(i, daylightTime.End.Day, daylightTime.End.Month, daylightTime.End.Year);
        }

        // Only the delta from the last year looked up is kept. A one-hour delta gives 0 + 1*60 =
        // 60 minutes, which is stored as 2.
        SetDaylightSavingAdjustMinutes((short)(minutes + hours * 60)); // Daylight Saving Time
    }
    /// <summary>
    /// index selects the year offset and must be in 0..4. The returned ints come from
    /// ControllerHeader.GetBSTOrGMTDate.
    /// </summary>
    public int[] GetBSTDate(int index)
    {
        return ControllerHeader.GetBSTOrGMTDate(DateBytesHeaders[index].BSTDateBytes);
    }

    public void SetBSTDate(int index, int day, int month, int year)
    {
        ControllerHeader.SetBSTOrGMTDate(day,month,year, DateBytesHeaders[index].BSTDateBytes);
    }

    /// <summary>
    /// Same as GetBSTDate but reads the daylight-end bytes.
    /// </summary>
    public int[] GetGMTDate(int index)
    {
        return ControllerHeader.GetBSTOrGMTDate(DateBytesHeaders[index].GMTDateBytes);
    }

    public void SetGMTDate(int index, int day, int month, int year)
    {
        ControllerHeader.SetBSTOrGMTDate(day,month,year, DateBytesHeaders[index].GMTDateBytes);
    }
    
    /// <summary>
    /// Converts stored half-hours back to minutes. For example, a stored 2 returns 60 and a stored
    /// -1 returns -30.
    /// </summary>
    public short GetDaylightSavingAdjustMinutes()
    {
        return (short)(DaylightSavingAdjust*30);
    }

    public void SetDaylightSavingAdjustMinutes(short daylightSavingAdjust)
    {
        // Integer division truncates toward zero, so 45 minutes is stored as 1 and reads back as
        // 30, and -45 reads back as -30.
        daylightSavingAdjust /= 30;
        DaylightSavingAdjust = (sbyte)daylightSavingAdjust;
    }
}
