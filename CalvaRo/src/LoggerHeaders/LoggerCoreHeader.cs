/*
 * Holds one fixed-layout binary record describing a data logger and converts it to and from a
 * stream. The record covers an identity string, a manufacture date, real-time clock bytes, channel
 * counts, two battery sub-records, a scratch pad, packed display settings, counters, product and
 * firmware text, and modem settings. GetSize, Deserialize, Serialize and CopyFrom each list the
 * fields in one shared order, so any field added or moved must change in all four together. The
 * remaining helpers turn the raw bytes into strings, dates and bitfields. Several getters (GetDOM,
 * GetBatteryDate, GetFirmwareVersion, GetPITPulseDivider) write repaired values back, so reading a
 * record can change it.
 */
using CalvaRo.Extensions;
using CalvaRo.Times;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace CalvaRo.LoggerHeaders
{
    /// <summary>
    /// Implements the ISerializable contract of size, read, write and copy. Every byte array is
    /// created once in the constructor, and the private setters keep these members from reassigning
    /// it, so the array lengths stay fixed for the object's lifetime.
    /// </summary>
    public class LoggerCoreHeader : ISerializable
    {
        //Header
        //Length 12
        public HeaderHeader Header { get; private set; }

        //LoggerID 64
        public byte[] LoggerIDs { get; private set; }

        //Length 2
        public UInt16 LoggerSerial { get; set; }
        //Length 1
        public byte LoggerDOM0x { get; set; }
        //Length 1
        public byte LoggerDOM1x { get; set; }
        //Length 1
        public byte LoggerDOM2x { get; set; }
        //Length 1
        public byte Csq { get; set; }
        //Length 4
        public uint DiagnosticsStatus { get; set; }
        //Lenth 6
        public byte[] RealTimes { get; private set; }
        //Length 2
        public UInt16 HardwareChannels { get; set; }
        //Length 2
        public UInt16 RecordingChannels { get; set; }
        //Length 2
        public UInt16 Outputs { get; set; }
        //Length 5
        public BatteryHeader Battery1 { get; private set; }
        //Length 5
        public BatteryHeader Battery2 { get; private set; }

        //ScratchPads 256
        public byte[] ScratchPads { get; private set; }

        //Length 1
        public byte DisplayType { get; set; }

        //DisplayEnables 16
        public byte[] DisplayEnables { get; private set; }


        //Length 2
        public UInt16 SupportedDataDnlds { get; set; }
        //Length 1
        public byte FlowModes { get; set; }

        //Length 2
        public UInt16 KHz32Count { get; set; }
        //Length 4
        public UInt32 Hz32Count { get; set; }
        //Length 1
        public byte PitPulseDivider { get; set; }

        //Reserveds 15
        public byte[] Reserveds { get; private set; }
        //ProductTypes 16
        public byte[] ProductTypes { get; private set; }
        //FirmwareVersions 5
        public byte[] FirmwareVersions { get; private set; }
        //Length 1
        public byte ModemType { get; set; }
        //Length 2
        public Int16 ModemBaudRate { get; set; }
        //ReservedBytes 88
        public byte[] ReservedBytes { get; private set; }
        public LoggerCoreHeader()
        {
            // Allocated before anything else so that Deserialize and CopyFrom always have a header
            // instance to fill.
            Header = new HeaderHeader();
            //LoggerIDs = 0x20-0x5f 64
            LoggerIDs = new byte[64];
            // The array lengths chosen in this constructor are what CopyFrom copies and what the
            // string, firmware and display helpers index, so changing one length changes the
            // record layout.
            Array.Clear(LoggerIDs, 0, LoggerIDs.Length);
            LoggerSerial = 0;
            LoggerDOM0x = 0;
            LoggerDOM1x = 0;
            LoggerDOM2x = 0;
            Csq = 0;
            DiagnosticsStatus = 0;

            RealTimes = new byte[6];//0x110-0x115
            Array.Clear(RealTimes, 0, RealTimes.Length);
            // A new record starts with 4 hardware channels, 8 recording channels, flow modes 3 and
            // a pulse divider of 1, and every other scalar is zero.
            HardwareChannels = 4;
            RecordingChannels = 8;
            Outputs = 0;
            Battery1 = new BatteryHeader();
            Battery2 = new BatteryHeader();
            ScratchPads = new byte[256];
            Array.Clear(ScratchPads, 0, ScratchPads.Length);

            DisplayType = 0;
            DisplayEnables = new byte[16];
            Array.Clear(DisplayEnables, 0, DisplayEnables.Length);
            SupportedDataDnlds = 0;
            FlowModes = 3;

            KHz32Count = 0;
            Hz32Count = 0;
            // Starts at 1 because GetPITPulseDivider and SetPITPulseDivider treat 0 as out of
            // range.
            PitPulseDivider = 1;

            Reserveds = new byte[15];
            Array.Clear(Reserveds, 0, Reserveds.Length);

            //24C04 eeprom limits the following data, but transmit anyway
            //0x200-0x20f
            ProductTypes = new byte[16]; //2 * 8
            // GetProductType returns all 16 of these bytes as characters, so the zero fill shows
            // up as trailing NUL characters.
            Array.Clear(ProductTypes, 0, ProductTypes.Length);
            //0x210-0x214 
            FirmwareVersions = new byte[5];
            // GetFirmwareVersionString and GetFirmwareVersion read indexes 0 to 4, so this array
            // must hold at least 5 bytes.
            Array.Clear(FirmwareVersions, 0, FirmwareVersions.Length);
            //0x215 MODEM TYPE (0) = NONE / (1) = ASYNC / (2) = BISYNC
            ModemType = 0;
            //0x216-0x217
            ModemBaudRate = 0;
            //0x218-0x26f
            ReservedBytes = new byte[88];
            Array.Clear(ReservedBytes, 0, ReservedBytes.Length);
        }



        /// <summary>
        /// this() runs first and allocates every array, so CopyFrom then has destinations to copy
        /// into. The new object's arrays are separate from the source's arrays, and only their
        /// contents are copied.
        /// </summary>
        public LoggerCoreHeader(LoggerCoreHeader loggerCoreHeader)
            : this()
        {
            CopyFrom(loggerCoreHeader);
        }

        /// <summary>
        /// Adds the sizes of the nested records and arrays to literal widths for the scalar fields,
        /// taken in Serialize order. The literals add up to 30 bytes: 2+1+1+1+1+4 for serial
        /// through diagnostics, 2+2+2 for the channel counts, 1 for display type, 2+1 for downloads
        /// and flow modes, 2+4+1 for the counters and divider, and 1+2 for the modem fields.
        /// </summary>
        public int GetSize()
        {
            int size = 0;

            size += Header.GetSize();
            // Each literal that follows must match the width of the property at the same place in
            // Serialize, for example 2 for a UInt16 and 4 for a UInt32.
            size += LoggerIDs.GetSize();
            size += 2;
            size += 1;
            size += 1;
            size += 1;
            size += 1;
            size += 4;
            size += RealTimes.GetSize();
            size += 2;
            size += 2;
            size += 2;
            size += Battery1.GetSize();
            size += Battery2.GetSize();
            size += ScratchPads.GetSize();
            size += 1;
            size += DisplayEnables.GetSize();
            size += 2;
            size += 1;
            size += 2;
            size += 4;
            size += 1;
            size += Reserveds.GetSize();
            size += ProductTypes.GetSize();
            size += FirmwareVersions.GetSize();
            size += 1;
            size += 2;
            size += ReservedBytes.GetSize();

            return size;
        }
        /// <summary>
        /// Reads the fields in the same order and widths that Serialize writes them. BinaryReader
        /// reads multi-byte integers little-endian. The stream must hold the whole record, or a
        /// read past its end throws partway through and leaves the object partly updated.
        /// </summary>
        public void Deserialize(BinaryReader reader)
        {
            Header.Deserialize(reader);

            // The arrays are filled through the Extensions helper on the instances the constructor
            // created. Nothing is assigned back, so the contents land in the existing fixed-length
            // arrays.
            LoggerIDs.Deserialize(reader);
            LoggerSerial = reader.ReadUInt16();
            LoggerDOM0x = reader.ReadByte();
            LoggerDOM1x = reader.ReadByte();
            LoggerDOM2x = reader.ReadByte();
            Csq = reader.ReadByte();
            DiagnosticsStatus = reader.ReadUInt32();
            RealTimes.Deserialize(reader);
            HardwareChannels = reader.ReadUInt16();
            RecordingChannels = reader.ReadUInt16();
            Outputs = reader.ReadUInt16();
            Battery1.Deserialize(reader);
            Battery2.Deserialize(reader);
            ScratchPads.Deserialize(reader);
            DisplayType = reader.ReadByte();
            DisplayEnables.Deserialize(reader);
            SupportedDataDnlds = reader.ReadUInt16();
            FlowModes = reader.ReadByte();
            KHz32Count = reader.ReadUInt16();
            Hz32Count = reader.ReadUInt32();
            PitPulseDivider = reader.ReadByte();

            Reserveds.Deserialize(reader);
            ProductTypes.Deserialize(reader);
            FirmwareVersions.Deserialize(reader);
            ModemType = reader.ReadByte();
            ModemBaudRate = reader.ReadInt16();
            ReservedBytes.Deserialize(reader);
        }

        /// <summary>
        /// Writes the record in the field order shared with Deserialize and GetSize.
        /// BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so each array
        /// adds exactly its length to the output.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            Header.Serialize(writer);

            // Multi-byte integers such as this UInt16 serial are written little-endian by
            // BinaryWriter.
            writer.Write(LoggerIDs);
            writer.Write(LoggerSerial);
            writer.Write(LoggerDOM0x);
            writer.Write(LoggerDOM1x);
            writer.Write(LoggerDOM2x);
            writer.Write(Csq);
            writer.Write(DiagnosticsStatus);
            writer.Write(RealTimes);
            writer.Write(HardwareChannels);
            writer.Write(RecordingChannels);
            writer.Write(Outputs);
            Battery1.Serialize(writer);
            Battery2.Serialize(writer);
            writer.Write(ScratchPads);
            writer.Write(DisplayType);
            writer.Write(DisplayEnables);
            writer.Write(SupportedDataDnlds);
            writer.Write(FlowModes);
            writer.Write(KHz32Count = 0);
            writer.Write(Hz32Count);
            writer.Write(PitPulseDivider);

            writer.Write(Reserveds);
            writer.Write(ProductTypes);
            writer.Write(FirmwareVersions);
            writer.Write(ModemType);
            writer.Write(ModemBaudRate);
            writer.Write(ReservedBytes);
        }

        /// <summary>
        /// A source of any other type is ignored without an error, and this object is left
        /// unchanged.
        /// </summary>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is LoggerCoreHeader loggerCoreHeader)
            {
                Header.CopyFrom(loggerCoreHeader.Header);
                // Array.Copy copies the destination's length. That works because both objects got
                // identically sized arrays from the constructor.
                Array.Copy(loggerCoreHeader.LoggerIDs, LoggerIDs, LoggerIDs.Length);
                LoggerSerial = loggerCoreHeader.LoggerSerial;
                LoggerDOM0x = loggerCoreHeader.LoggerDOM0x;
                LoggerDOM1x = loggerCoreHeader.LoggerDOM1x;
                LoggerDOM2x = loggerCoreHeader.LoggerDOM2x;
                Csq = loggerCoreHeader.Csq;
                DiagnosticsStatus = loggerCoreHeader.DiagnosticsStatus;
                Array.Copy(loggerCoreHeader.RealTimes, RealTimes, RealTimes.Length);
                HardwareChannels = loggerCoreHeader.HardwareChannels;
                RecordingChannels = loggerCoreHeader.RecordingChannels;
                Outputs = loggerCoreHeader.Outputs;
                // Each battery sub-record is copied through its own CopyFrom, so this object keeps
                // its own Battery1 and Battery2 instances.
                Battery1.CopyFrom(loggerCoreHeader.Battery1);
                Battery2.CopyFrom(loggerCoreHeader.Battery2);
                Array.Copy(loggerCoreHeader.ScratchPads, ScratchPads, ScratchPads.Length);
                DisplayType = loggerCoreHeader.DisplayType;
                Array.Copy(loggerCoreHeader.DisplayEnables, DisplayEnables, DisplayEnables.Length);
                SupportedDataDnlds = loggerCoreHeader.SupportedDataDnlds;
                FlowModes = loggerCoreHeader.FlowModes;
                KHz32Count = loggerCoreHeader.KHz32Count;
                Hz32Count = loggerCoreHeader.Hz32Count;
                PitPulseDivider = loggerCoreHeader.PitPulseDivider;

                Array.Copy(loggerCoreHeader.Reserveds, Reserveds, Reserveds.Length);
                Array.Copy(loggerCoreHeader.ProductTypes, ProductTypes, ProductTypes.Length);
                Array.Copy(loggerCoreHeader.FirmwareVersions, FirmwareVersions, FirmwareVersions.Length);
                ModemType = loggerCoreHeader.ModemType;
                ModemBaudRate = loggerCoreHeader.ModemBaudRate;
                Array.Copy(loggerCoreHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
            }
        }

        /// <summary>
        /// Formats the five firmware bytes as characters in a "V" plus 2 plus "." plus 3 pattern.
        /// For example, the bytes '0','3','1','2','a' produce "V03.12a". The bytes are not checked,
        /// so zero bytes appear as NUL characters in the result.
        /// </summary>
        public string GetFirmwareVersionString()
        {
            return "V" + ((char)FirmwareVersions[0]).ToString() + ((char)FirmwareVersions[1]).ToString()
                   + "."
                   + ((char)FirmwareVersions[2]).ToString() + ((char)FirmwareVersions[3]).ToString()
                   + ((char)FirmwareVersions[4]).ToString();
        }
        /// <summary>
        /// Splits the firmware bytes into a major number from bytes 0-1 and a minor number from
        /// bytes 2-3, plus byte 4 when it is a digit. A letter in byte 4 marks a non-release build.
        /// For example, "0312a" gives major 3, minor 12 and not a release; "03125" gives minor 125
        /// and a release; and "0312 " gives minor 12 and a release.
        /// </summary>
        public void GetFirmwareVersion(out int majorVersion, out int minorVersion, out bool isRelease)
        {
            majorVersion = 0;
            minorVersion = 0;
            // Only the first four bytes are checked, because Length - 1 is 4. Any of them outside
            // ASCII '0'..'9' is overwritten with '0' in the stored array itself, so
            // Convert.ToInt32 never sees a non-digit.
            for (int i = 0; i < FirmwareVersions.Length - 1; i++)
            {
                if (FirmwareVersions[i] < 48 || FirmwareVersions[i] > 57)
                {
                    FirmwareVersions[i] = 48;
                }
            }
            string str = "";
            str += ((char)FirmwareVersions[0]).ToString();
            str += ((char)FirmwareVersions[1]).ToString();
            str = str.Trim();
            if (str.Length > 0)
            {
                majorVersion = Convert.ToInt32(str);
            }
            str = "";
            str += ((char)FirmwareVersions[2]).ToString();
            str += ((char)FirmwareVersions[3]).ToString();
            // Byte 4 joins the minor number only when it is a digit. Otherwise it is left out here
            // and only decides the release flag below.
            if (FirmwareVersions[4] >= 48 && FirmwareVersions[4] <= 57)
            {
                str += ((char)FirmwareVersions[4]).ToString();
            }
            str = str.Trim();
            if (str.Length > 0)
            {
                minorVersion = Convert.ToInt32(str);
            }
            isRelease = true;

            // These two ranges are ASCII 'a'..'z' and 'A'..'Z'. Any other byte 4, including a
            // digit, a space or zero, leaves isRelease true.
            if ((FirmwareVersions[4] >= 97 && FirmwareVersions[4] <= 122)
                || (FirmwareVersions[4] >= 65 && FirmwareVersions[4] <= 90))
            {
                isRelease = false;
            }
        }

        /// <summary>
        /// Converts all 16 bytes to characters with no trimming, so a type shorter than 16
        /// characters comes back followed by NUL characters. For example, "AB" yields "AB" plus 14
        /// NULs.
        /// </summary>
        public string GetProductType()
        {
            string str = "";
            foreach (byte productTypeByte in ProductTypes)
            {
                str += ((char)(productTypeByte)).ToString();
            }
            return str;
        }
        /// <summary>
        /// Copies at most 16 characters after trimming whitespace and cuts off anything longer.
        /// Unused positions are set to 0. Each char is cast to byte, so only its low 8 bits are
        /// kept. A null argument throws on TrimStart.
        /// </summary>
        public void SetProductType(string productType)
        {
            productType = productType.TrimStart();
            productType = productType.TrimEnd();

            for (int i = 0; i < ProductTypes.Length; i++)
            {
                if (i < productType.Length)
                {
                    ProductTypes[i] = (byte)productType[i];
                }
                else
                {
                    ProductTypes[i] = 0;
                }
            }
        }
        /// <summary>
        /// Skips every NUL byte wherever it appears, rather than stopping at the first one, and
        /// then trims surrounding whitespace from the result.
        /// </summary>
        public string GetLoggerId()
        {
            string loggerId = "";
            for (int i = 0; i < LoggerIDs.Length; i++)
            {
                char c = (char)LoggerIDs[i];
                if (c != '\0')
                {
                    loggerId += c.ToString();
                }
            }
            loggerId = loggerId.TrimStart();
            loggerId = loggerId.TrimEnd();
            return loggerId;
        }
        /// <summary>
        /// Normalises an identity string without storing it. The result is trimmed, cut to the
        /// 64-byte array length, and restricted to ASCII letters, digits, space, '-', '+', '_' and
        /// '$'. Any other character becomes 0x5F, the ASCII underscore, which keeps the length the
        /// same. For example, "  ab/c  " becomes "ab_c". A null argument throws on TrimStart.
        /// </summary>
        public string ValidateLoggerId(string loggerId)
        {
            byte[] bytes = new byte[LoggerIDs.Length];

            loggerId = loggerId.TrimStart();
            loggerId = loggerId.TrimEnd();

            for (int i = 0; i < bytes.Length; i++)
            {
                if (i < loggerId.Length)
                {
                    if ((loggerId[i] >= '0' && loggerId[i] <= '9')
                        || (loggerId[i] >= 'A' && loggerId[i] <= 'Z')
                        || (loggerId[i] >= 'a' && loggerId[i] <= 'z')
                        || loggerId[i] == ' '
                        || loggerId[i] == '-'
                        || loggerId[i] == '+'
                        || loggerId[i] == '_'
                        || loggerId[i] == '$')
                    {
                        bytes[i] = (byte)loggerId[i];
                    }
                    else
                    {
                        // Because every disallowed character, including '\0', is replaced here,
                        // the only zero bytes left are the padding after the string. The second
                        // loop therefore drops only that padding.
                        bytes[i] = 0x5F;
                    }
                }
                else
                {
                    bytes[i] = 0;
                }
            }

            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] != '\0')
                {
                    str += ((char)bytes[i]).ToString();
                }
            }
            return str;
        }
        /// <summary>
        /// Validation has already limited the string to 64 characters, so it fits the array.
        /// Positions past its end are zeroed so no byte from an earlier, longer ID remains.
        /// </summary>
        public void SetLoggerId(string loggerId)
        {
            loggerId = ValidateLoggerId(loggerId);

            for (int i = 0; i < LoggerIDs.Length; i++)
            {
                if (i < loggerId.Length)
                {
                    LoggerIDs[i] = (byte)loggerId[i];
                }
                else
                {
                    LoggerIDs[i] = 0;
                }
            }
        }

        /// <summary>
        /// Returns day, month and two-digit year, in that order, from the three date bytes. The
        /// bytes are checked by building a DateTime for the year plus 2000. If that throws, for
        /// example for day 31 with month 2 or for the all-zero bytes of a new record, the date
        /// becomes 1/1/(2000+1) and is stored back through SetDOM.
        /// </summary>
        public int[] GetDOM()
        {
            int[] dom = new int[3];
            dom[0] = LoggerDOM0x;
            dom[1] = LoggerDOM1x;
            dom[2] = LoggerDOM2x;

            try
            {
                DateTime dateTime = new DateTime(dom[2] + 2000, dom[1], dom[0], 0, 0, 0);
            }
            catch
            {
                dom[0] = 1;
                dom[1] = 1;
                dom[2] = 1;
                SetDOM(dom);
            }

            return dom;
        }
        public void SetDOM(int[] dom)
        {
            SetDOM(dom[0], dom[1], dom[2]);
        }
        /// <summary>
        /// Keeps only the last two digits of the year, so 2024 is stored as 24. Day and month are
        /// cast to byte without a range check, and any later GetDOM call replaces an invalid
        /// result.
        /// </summary>
        public void SetDOM(int day, int month, int year)
        {
            LoggerDOM0x = (byte)day;
            LoggerDOM1x = (byte)month;
            LoggerDOM2x = (byte)(year % 100);
        }

        /// <summary>
        /// Returns the clock as seconds, minutes, hours, day, month, year, the SMHDMY order that
        /// TimeUtility and the DateTime arguments below use. Day, month and year default to 1 and
        /// are replaced only when the stored day and month are both nonzero. The year test is
        /// always true for a byte.
        /// </summary>
        public int[] GetRealTimes(long correctionOffsetSeconds)
        {
            int[] realTimes = new int[RealTimes.Length];

            realTimes[3] = 1;
            realTimes[4] = 1;
            realTimes[5] = 1;

            realTimes[0] = RealTimes[0];
            realTimes[1] = RealTimes[1];
            realTimes[2] = RealTimes[2];

            if (RealTimes[3] > 0 && RealTimes[4] > 0 && RealTimes[5] >= 0)
            {
                realTimes[3] = RealTimes[3];
                realTimes[4] = RealTimes[4];
                realTimes[5] = RealTimes[5];
            }
            // An impossible time sets all six values to 1. Unlike GetDOM, nothing is written back
            // to RealTimes.
            try
            {
                DateTime dateTime = new DateTime(realTimes[5] + 2000, realTimes[4], realTimes[3], realTimes[2], realTimes[1], realTimes[0]);
            }
            catch
            {
                realTimes[0] = 1;
                realTimes[1] = 1;
                realTimes[2] = 1;
                realTimes[3] = 1;
                realTimes[4] = 1;
                realTimes[5] = 1;
            }

            //Correct logger realtime to UTC servertime
            if (correctionOffsetSeconds != 0)
            {
                // The array goes to ticks and back, so an offset can carry over into minutes,
                // hours or the date. For example, 59 seconds plus an offset of 2 becomes second 1
                // of the next minute.
                long ticks = TimeUtility.TimeArraySMHDMYToTicks(realTimes, true);
                ticks = ticks + correctionOffsetSeconds * TimeUtility.TickSecond;
                TimeUtility.TicksToTimeArraySMHDMY(ticks, true, realTimes);
            }
            return realTimes;
        }
        /// <summary>
        /// Expects the same seconds-first order that GetRealTimes returns, and stores only the last
        /// two digits of the year.
        /// </summary>
        public void SetRealTime(int[] realTime)
        {
            RealTimes[0] = (byte)(realTime[0]);
            RealTimes[1] = (byte)(realTime[1]);
            RealTimes[2] = (byte)(realTime[2]);
            RealTimes[3] = (byte)(realTime[3]);
            RealTimes[4] = (byte)(realTime[4]);
            RealTimes[5] = (byte)(realTime[5] % 100);
        }
        /// <summary>
        /// Gives the difference between the corrected logger clock and downloadTimeTicks in whole
        /// seconds, using integer division that truncates toward zero. Positive means the logger
        /// clock is ahead. downloadTimeTicks must use the tick scale of TimeUtility.TickSecond.
        /// </summary>
        public long GetRealTimeError(long downloadTimeTicks, long correctionOffsetSeconds)
        {
            long ticks = TimeUtility.TimeArraySMHDMYToTicks(GetRealTimes(correctionOffsetSeconds), true);
            ticks -= downloadTimeTicks;
            ticks /= TimeUtility.TickSecond;
            // This is a 5-second dead band. Differences within ±5 become 0, and larger ones move 5
            // toward zero. For example, +8 gives 3, +4 gives 0 and -12 gives -7.
            if (ticks > 0)
            {
                if (ticks > 5)
                {
                    ticks -= 5;
                }
                else
                {
                    ticks = 0;
                }
            }
            else
            {
                if (ticks < -5)
                {
                    ticks += 5;
                }
                else
                {
                    ticks = 0;
                }
            }
            return ticks;
        }
       
        /// <summary>
        /// Forwards to the Extensions helper, which converts the 256 scratch pad bytes.
        /// </summary>
        public string GetScratchPadString()
        {
            return ScratchPads.GetScratchPadString();
        }
        public void SetScratchPadString(string scratchPadStr)
        {
            ScratchPads.SetScratchPadString(scratchPadStr);
        }

        /// <summary>
        /// A battery index of 0 selects Battery1 and 1 selects Battery2. Any other value also falls
        /// back to Battery1. The date check and its 1/1/(2000+1) repair work as in GetDOM, and the
        /// repair is stored back through SetBatteryDate with the same index.
        /// </summary>
        public int[] GetBatteryDate(int battery)
        {
            byte day, month, year;
            int[] batteryDate = new int[3];
            if (battery == 0)
            {
                day = Battery1.DateOfNewBattery0x;
                month = Battery1.DateOfNewBattery1x;
                year = Battery1.DateOfNewBattery2x;
            }
            else if (battery == 1)
            {
                day = Battery2.DateOfNewBattery0x;
                month = Battery2.DateOfNewBattery1x;
                year = Battery2.DateOfNewBattery2x;
            }
            else
            {
                day = Battery1.DateOfNewBattery0x;
                month = Battery1.DateOfNewBattery1x;
                year = Battery1.DateOfNewBattery2x;
            }
            batteryDate[0] = day;
            batteryDate[1] = month;
            batteryDate[2] = year;

            try
            {
                DateTime dateTime = new DateTime(batteryDate[2] + 2000, batteryDate[1], batteryDate[0], 0, 0, 0);
            }
            catch
            {
                batteryDate[0] = 1;
                batteryDate[1] = 1;
                batteryDate[2] = 1;
                SetBatteryDate(battery, batteryDate);
            }

            return batteryDate;
        }
        public void SetBatteryDate(int battery, int[] batteryDate)
        {
            SetBatteryDate(battery, batteryDate[0], batteryDate[1], batteryDate[2]);
        }
        /// <summary>
        /// Uses the same index mapping as GetBatteryDate, and stores only the last two digits of
        /// the year.
        /// </summary>
        public void SetBatteryDate(int battery, int day, int month, int year)
        {
            if (battery == 0)
            {
                Battery1.DateOfNewBattery0x = (byte)day;
                Battery1.DateOfNewBattery1x = (byte)month;
                Battery1.DateOfNewBattery2x = (byte)(year % 100);
            }
            else if (battery == 1)
            {
                Battery2.DateOfNewBattery0x = (byte)day;
                Battery2.DateOfNewBattery1x = (byte)month;
                Battery2.DateOfNewBattery2x = (byte)(year % 100);
            }
            else
            {
                Battery1.DateOfNewBattery0x = (byte)day;
                Battery1.DateOfNewBattery1x = (byte)month;
                Battery1.DateOfNewBattery2x = (byte)(year % 100);
            }
        }
        /// <summary>
        /// Uses the same 0/1/other index mapping as GetBatteryDate. All three values are returned
        /// as the raw stored bytes, unscaled.
        /// </summary>
        public void GetBattery(int battery, out byte batteryVoltageReading, out byte batteryAmpere, out byte batteryThreshold)
        {
            if (battery == 0)
            {
                batteryVoltageReading = Battery1.VoltageReading;
                batteryAmpere = Battery1.AmpHour;
                batteryThreshold = Battery1.VoltageThreshold;
            }
            else if (battery == 1)
            {
                batteryVoltageReading = Battery2.VoltageReading;
                batteryAmpere = Battery2.AmpHour;
                batteryThreshold = Battery2.VoltageThreshold;
            }
            else
            {
                batteryVoltageReading = Battery1.VoltageReading;
                batteryAmpere = Battery1.AmpHour;
                batteryThreshold = Battery1.VoltageThreshold;
            }
        }
        /// <summary>
        /// Updates only the voltage reading, which SetBattery leaves alone. An index other than 0
        /// or 1 writes to Battery1.
        /// </summary>
        public void SetBatteryVoltage(int battery, byte batteryVoltageReading)
        {
            if (battery == 0)
            {
                Battery1.VoltageReading = batteryVoltageReading;
            }
            else if (battery == 1)
            {
                Battery2.VoltageReading = batteryVoltageReading;
            }
            else
            {
                Battery1.VoltageReading = batteryVoltageReading;
            }
        }
        /// <summary>
        /// Sets the threshold and amp-hour bytes together, and the voltage reading stays as it was.
        /// An index other than 0 or 1 writes to Battery1.
        /// </summary>
        public void SetBattery(int battery, byte batteryAmpere, byte batteryThreshold)
        {
            if (battery == 0)
            {
                Battery1.VoltageThreshold = batteryThreshold;
                Battery1.AmpHour = batteryAmpere;
            }
            else if (battery == 1)
            {
                Battery2.VoltageThreshold = batteryThreshold;
                Battery2.AmpHour = batteryAmpere;
            }
            else
            {
                Battery1.VoltageThreshold = batteryThreshold;
                Battery1.AmpHour = batteryAmpere;
            }


        }



        public byte GetDisplayType()
        {
            return DisplayType;
        }

        /// <summary>
        /// Display types 0, 1 and 2 report a display, so a new record, whose type is 0, counts as
        /// having one. Every other value returns false.
        /// </summary>
        public bool LoggerHasDisplay()
        {
            switch (DisplayType)
            {
                case 0:
                case 1:
                case 2:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// DisplayEnables holds 8 positions. Each position has a left byte at an even index and a
        /// right byte at the next odd index. The low 5 bits of each byte are the mode, 0..31. For
        /// example, the byte 0x65 has mode 5. A position outside 0..7 returns 0.
        /// </summary>
        public byte GetDisplayModeLeft(int position)
        {
            byte displayMode = 0;
            switch (position)
            {
                case 0: displayMode = DisplayEnables[0]; break;
                case 1: displayMode = DisplayEnables[2]; break;
                case 2: displayMode = DisplayEnables[4]; break;
                case 3: displayMode = DisplayEnables[6]; break;
                case 4: displayMode = DisplayEnables[8]; break;
                case 5: displayMode = DisplayEnables[10]; break;
                case 6: displayMode = DisplayEnables[12]; break;
                case 7: displayMode = DisplayEnables[14]; break;
            }
            displayMode &= 0x1F;
            return displayMode;
        }

        /// <summary>
        /// This is the odd-index counterpart of GetDisplayModeLeft, with the same 5-bit mode mask
        /// and the same result of 0 for a position outside 0..7.
        /// </summary>
        public byte GetDisplayModeRight(int position)
        {
            byte displayMode = 0;
            switch (position)
            {
                case 0: displayMode = DisplayEnables[1]; break;
                case 1: displayMode = DisplayEnables[3]; break;
                case 2: displayMode = DisplayEnables[5]; break;
                case 3: displayMode = DisplayEnables[7]; break;
                case 4: displayMode = DisplayEnables[9]; break;
                case 5: displayMode = DisplayEnables[11]; break;
                case 6: displayMode = DisplayEnables[13]; break;
                case 7: displayMode = DisplayEnables[15]; break;
            }
            displayMode &= 0x1F;
            return displayMode;
        }

        /// <summary>
        /// The top 3 bits of the left byte are the channel, 0..7, so the byte 0x65 gives channel 3.
        /// A position outside 0..7 returns 0.
        /// </summary>
        public byte GetDisplayChannelLeft(int position)
        {
            byte displayChannel = 0;
            switch (position)
            {
                case 0: displayChannel = DisplayEnables[0]; break;
                case 1: displayChannel = DisplayEnables[2]; break;
                case 2: displayChannel = DisplayEnables[4]; break;
                case 3: displayChannel = DisplayEnables[6]; break;
                case 4: displayChannel = DisplayEnables[8]; break;
                case 5: displayChannel = DisplayEnables[10]; break;
                case 6: displayChannel = DisplayEnables[12]; break;
                case 7: displayChannel = DisplayEnables[14]; break;
            }
            displayChannel &= 0b1110_0000;
            displayChannel >>= 5;
            return displayChannel;
        }

        /// <summary>
        /// This is the odd-index counterpart of GetDisplayChannelLeft, and it decodes the top 3
        /// bits the same way.
        /// </summary>
        public byte GetDisplayChannelRight(int position)
        {
            byte displayChannel = 0;
            switch (position)
            {
                case 0: displayChannel = DisplayEnables[1]; break;
                case 1: displayChannel = DisplayEnables[3]; break;
                case 2: displayChannel = DisplayEnables[5]; break;
                case 3: displayChannel = DisplayEnables[7]; break;
                case 4: displayChannel = DisplayEnables[9]; break;
                case 5: displayChannel = DisplayEnables[11]; break;
                case 6: displayChannel = DisplayEnables[13]; break;
                case 7: displayChannel = DisplayEnables[15]; break;
            }
            displayChannel &= 0b1110_0000;
            displayChannel >>= 5;
            return displayChannel;
        }

        /// <summary>
        /// Reads the current channel first and shifts it back into bits 5-7, so changing the mode
        /// leaves the channel alone. The mode is masked to 5 bits, so for example 0x25 is stored as
        /// mode 5. A position outside 0..7 changes nothing.
        /// </summary>
        public void SetDisplayModeLeft(int position, byte displayMode)
        {
            byte displayChannel = GetDisplayChannelLeft(position);
            displayChannel <<= 5;
            displayMode &= 0x1F;
            displayChannel |= displayMode;
            switch (position)
            {
                case 0: DisplayEnables[0] = displayChannel; break;
                case 1: DisplayEnables[2] = displayChannel; break;
                case 2: DisplayEnables[4] = displayChannel; break;
                case 3: DisplayEnables[6] = displayChannel; break;
                case 4: DisplayEnables[8] = displayChannel; break;
                case 5: DisplayEnables[10] = displayChannel; break;
                case 6: DisplayEnables[12] = displayChannel; break;
                case 7: DisplayEnables[14] = displayChannel; break;
            }
        }

        /// <summary>
        /// This works the same as SetDisplayModeLeft, on the odd-index byte of the position.
        /// </summary>
        public void SetDisplayModeRight(int position, byte displayMode)
        {
            byte displayChannel = GetDisplayChannelRight(position);
            displayChannel <<= 5;
            displayMode &= 0x1F;
            displayChannel |= displayMode;
            switch (position)
            {
                case 0: DisplayEnables[1] = displayChannel; break;
                case 1: DisplayEnables[3] = displayChannel; break;
                case 2: DisplayEnables[5] = displayChannel; break;
                case 3: DisplayEnables[7] = displayChannel; break;
                case 4: DisplayEnables[9] = displayChannel; break;
                case 5: DisplayEnables[11] = displayChannel; break;
                case 6: DisplayEnables[13] = displayChannel; break;
                case 7: DisplayEnables[15] = displayChannel; break;
            }
        }

        /// <summary>
        /// Keeps the current 5-bit mode and puts the channel in bits 5-7. The byte shift drops any
        /// bit above bit 7, so channel 9 is stored as channel 1. A position outside 0..7 changes
        /// nothing.
        /// </summary>
        public void SetDisplayChannelLeft(int position, byte channel)
        {
            byte displayMode = GetDisplayModeLeft(position);
            channel <<= 5;
            displayMode |= channel;
            switch (position)
            {
                case 0: DisplayEnables[0] = displayMode; break;
                case 1: DisplayEnables[2] = displayMode; break;
                case 2: DisplayEnables[4] = displayMode; break;
                case 3: DisplayEnables[6] = displayMode; break;
                case 4: DisplayEnables[8] = displayMode; break;
                case 5: DisplayEnables[10] = displayMode; break;
                case 6: DisplayEnables[12] = displayMode; break;
                case 7: DisplayEnables[14] = displayMode; break;
            }
        }

        /// <summary>
        /// This works the same as SetDisplayChannelLeft, on the odd-index byte of the position, and
        /// it truncates channels above 7 the same way.
        /// </summary>
        public void SetDisplayChannelRight(int position, byte channel)
        {
            byte displayMode = GetDisplayModeRight(position);
            channel <<= 5;
            displayMode |= channel;
            switch (position)
            {
                case 0: DisplayEnables[1] = displayMode; break;
                case 1: DisplayEnables[3] = displayMode; break;
                case 2: DisplayEnables[5] = displayMode; break;
                case 3: DisplayEnables[7] = displayMode; break;
                case 4: DisplayEnables[9] = displayMode; break;
                case 5: DisplayEnables[11] = displayMode; break;
                case 6: DisplayEnables[13] = displayMode; break;
                case 7: DisplayEnables[15] = displayMode; break;
            }
        }

        /// <summary>
        /// A stored 0 is replaced by 1 in the record itself, so every value this returns is at
        /// least 1.
        /// </summary>
        public byte GetPITPulseDivider()
        {
            if (PitPulseDivider == 0)
            {
                PitPulseDivider = 1;
            }
            return PitPulseDivider;
        }

        /// <summary>
        /// Clamps the value to the range 1..100 before storing it. For example, 0 becomes 1 and 150
        /// becomes 100.
        /// </summary>
        public void SetPITPulseDivider(byte pitPulseDivider)
        {
            if (pitPulseDivider < 1)
            {
                pitPulseDivider = 1;
            }
            if (pitPulseDivider > 100)
            {
                pitPulseDivider = 100;
            }
            PitPulseDivider = pitPulseDivider;
        }
        /// <summary>
        /// Builds a short preview for display. It takes at most the first 80 characters and stops
        /// at the first NUL, because setting i to length ends the loop. Carriage returns and line
        /// feeds become spaces, and "..." is always added, even to short text. For example,
        /// "Hi\r\nthere\0xyz" gives "Hi  there...". A null argument throws.
        /// </summary>
        public static string CreateScratchPadDisplayString(string scratchPadString)
        {
            string str = "";
            int length = scratchPadString.Length;

            if (length > 80)
            {
                length = 80;
            }

            for (int i = 0; i < length; i++)
            {
                if (scratchPadString[i] != '\0')
                {
                    str += scratchPadString[i].ToString();
                }
                else
                {
                    i = length;
                }
            }

            str = str.Replace("\r", " ");
            str = str.Replace("\n", " ");
            str += "...";
            return str;
        }
    }
}
