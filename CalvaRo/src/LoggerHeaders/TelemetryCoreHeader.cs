/*
 * Represents a telemetry configuration block: a nested HeaderHeader, fixed-length byte buffers for
 * text settings, two call-out records, four power windows and several scalar network fields. The
 * constructor fixes each buffer's length and the buffers are never replaced, so Deserialize and
 * CopyFrom fill them in place and the byte layout stays constant. GetSize, Deserialize, Serialize
 * and CopyFrom handle the fields in one shared order. The string accessors convert between the
 * buffers and text, one byte per character.
 */
using System;
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class TelemetryCoreHeader : ISerializable
    {
        public HeaderHeader Header { get; private set; }

        public byte[] LoggerSIMNumberBytes { get; private set; }
        public byte[] APNBytes { get; private set; }
        public CallOutHeader CallOut1 { get; private set; }
        public CallOutHeader CallOut2 { get; private set; }
        public PowerWindowHeader[] PowerWindows { get; private set; }
        public byte[] TelNumber1Bytes { get; private set; }
        public byte[] TelNumber2Bytes { get; private set; }

        public byte[] FtpHttp1Bytes { get; private set; }
        public byte[] FtpPath1Bytes { get; private set; }

        public byte[] FtpHttp2Bytes { get; private set; }
        public byte[] FtpPath2Bytes { get; private set; }

        public byte MaxCalloutsPerDay { get; set; }

        public byte[] TimeServerIPAdressBytes { get; private set; }
        public ushort TimeServerPort { get; set; }
        public sbyte UTCTimeShift { get; set; }

        public ushort NetCode { get; set; }
        public ushort Bsic { get; set; }
        public ushort Lac { get; set; }
        public ushort CellID { get; set; }

        public byte[] ReservedBytes { get; private set; }

        /// <summary>
        /// The array lengths set here define the record layout: 20 bytes for the SIM and telephone
        /// numbers, 128 for the APN, 64 for each FTP/HTTP string, 32 for each path and the
        /// time-server address, and 35 reserved bytes.
        /// </summary>
        public TelemetryCoreHeader()
        {
            Header = new HeaderHeader();

            LoggerSIMNumberBytes = new byte[20];
            Array.Clear(LoggerSIMNumberBytes, 0, LoggerSIMNumberBytes.Length);

            APNBytes = new byte[128];
            Array.Clear(APNBytes, 0, APNBytes.Length);

            CallOut1 = new CallOutHeader();
            CallOut2 = new CallOutHeader();

            // There are exactly four power windows, and CopyFrom indexes the source using this
            // count.
            PowerWindows = new PowerWindowHeader[] { new PowerWindowHeader(), new PowerWindowHeader(), new PowerWindowHeader(), new PowerWindowHeader() };

            TelNumber1Bytes = new byte[20];
            Array.Clear(TelNumber1Bytes, 0, TelNumber1Bytes.Length);

            TelNumber2Bytes = new byte[20];
            Array.Clear(TelNumber2Bytes, 0, TelNumber2Bytes.Length);

            FtpHttp1Bytes = new byte[64];
            Array.Clear(FtpHttp1Bytes, 0, FtpHttp1Bytes.Length);

            FtpPath1Bytes = new byte[32];
            Array.Clear(FtpPath1Bytes, 0, FtpPath1Bytes.Length);

            FtpHttp2Bytes = new byte[64];
            Array.Clear(FtpHttp2Bytes, 0, FtpHttp2Bytes.Length);

            FtpPath2Bytes = new byte[32];
            Array.Clear(FtpPath2Bytes, 0, FtpPath2Bytes.Length);

            // Two call-outs per day is the default; every other scalar starts at zero.
            MaxCalloutsPerDay = 2;

            TimeServerIPAdressBytes = new byte[32];

            Array.Clear(TimeServerIPAdressBytes, 0, TimeServerIPAdressBytes.Length);

            TimeServerPort = 0;
            UTCTimeShift = 0;
            NetCode = 0;
            Bsic = 0;
            Lac = 0;
            CellID = 0;

            ReservedBytes = new byte[35];
            Array.Clear(ReservedBytes, 0, ReservedBytes.Length);
        }

        /// <summary>
        /// Chains to this() so every buffer exists at its fixed size before CopyFrom fills it.
        /// </summary>
        public TelemetryCoreHeader(TelemetryCoreHeader telemetryHeader) : this()
        {
            CopyFrom(telemetryHeader);
        }

        /// <summary>
        /// The literal terms add 1+2+1+2+2+2+2 = 12 bytes for the call-out limit, port, UTC shift
        /// and the four cell fields. The remaining terms come from the nested objects and the
        /// buffers.
        /// </summary>
        public int GetSize()
        {
            return
                Header.GetSize()
                + LoggerSIMNumberBytes.GetSize()
                + APNBytes.GetSize()
                + CallOut1.GetSize()
                + CallOut2.GetSize()
                + PowerWindows.GetSize()
                + TelNumber1Bytes.GetSize()
                + TelNumber2Bytes.GetSize()
                + FtpHttp1Bytes.GetSize()
                + FtpPath1Bytes.GetSize()
                + FtpHttp2Bytes.GetSize()
                + FtpPath2Bytes.GetSize()
                + 1 // MaxCalloutsPerDay
                + TimeServerIPAdressBytes.GetSize()
                + 2 // TimeServerPort
                + 1 // UTCTimeShift
                + 2 // NetCode
                + 2 // Bsic
                + 2 // Lac
                + 2 // CellID
                + ReservedBytes.GetSize();
        }

        /// <summary>
        /// The field order matches Serialize exactly, so inserting a field in only one method
        /// shifts every later field. Buffers are read into their existing instances.
        /// </summary>
        public void Deserialize(System.IO.BinaryReader reader)
        {
            Header.Deserialize(reader);
            LoggerSIMNumberBytes.Deserialize(reader);
            APNBytes.Deserialize(reader);
            CallOut1.Deserialize(reader);
            CallOut2.Deserialize(reader);
            PowerWindows.Deserialize(reader);
            TelNumber1Bytes.Deserialize(reader);
            TelNumber2Bytes.Deserialize(reader);
            FtpHttp1Bytes.Deserialize(reader);
            FtpPath1Bytes.Deserialize(reader);
            FtpHttp2Bytes.Deserialize(reader);
            FtpPath2Bytes.Deserialize(reader);
            MaxCalloutsPerDay = reader.ReadByte();
            TimeServerIPAdressBytes.Deserialize(reader);
            TimeServerPort = reader.ReadUInt16();
            // Read as a signed byte so the shift can be negative, from -128 to 127.
            UTCTimeShift = reader.ReadSByte();
            NetCode = reader.ReadUInt16();
            Bsic = reader.ReadUInt16();
            Lac = reader.ReadUInt16();
            CellID = reader.ReadUInt16();
            ReservedBytes.Deserialize(reader);
        }

        /// <summary>
        /// BinaryWriter.Write(byte[]) writes the whole buffer with no length prefix, so every
        /// buffer takes its fixed length in the output.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter writer)
        {
            Header.Serialize(writer);
            writer.Write(LoggerSIMNumberBytes);
            writer.Write(APNBytes);
            CallOut1.Serialize(writer);
            CallOut2.Serialize(writer);
            PowerWindows.Serialize(writer);
            writer.Write(TelNumber1Bytes);
            writer.Write(TelNumber2Bytes);
            writer.Write(FtpHttp1Bytes);
            writer.Write(FtpPath1Bytes);
            writer.Write(FtpHttp2Bytes);
            writer.Write(FtpPath2Bytes);
            writer.Write(MaxCalloutsPerDay);
            writer.Write(TimeServerIPAdressBytes);
            writer.Write(TimeServerPort);
            writer.Write(UTCTimeShift);
            writer.Write(NetCode);
            writer.Write(Bsic);
            writer.Write(Lac);
            writer.Write(CellID);
            writer.Write(ReservedBytes);
        }

        /// <summary>
        /// Objects of any other type are ignored. Array.Copy uses this object's lengths, so a
        /// source built by the same constructor is copied exactly.
        /// </summary>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is TelemetryCoreHeader telemetryCoreHeader)
            {
                Header.CopyFrom(telemetryCoreHeader.Header);

                Array.Copy(telemetryCoreHeader.LoggerSIMNumberBytes, LoggerSIMNumberBytes, LoggerSIMNumberBytes.Length);
                Array.Copy(telemetryCoreHeader.APNBytes, APNBytes, APNBytes.Length);

                CallOut1.CopyFrom(telemetryCoreHeader.CallOut1);
                CallOut2.CopyFrom(telemetryCoreHeader.CallOut2);

                // Loops over this instance's windows and indexes the source at the same positions;
                // each window copies its own three fields.
                for (int count = 0; count < PowerWindows.Length; count++)
                {
                    PowerWindows[count].CopyFrom(telemetryCoreHeader.PowerWindows[count]);
                }

                Array.Copy(telemetryCoreHeader.TelNumber1Bytes, TelNumber1Bytes, TelNumber1Bytes.Length);
                Array.Copy(telemetryCoreHeader.TelNumber2Bytes, TelNumber2Bytes, TelNumber2Bytes.Length);

                Array.Copy(telemetryCoreHeader.FtpHttp1Bytes, FtpHttp1Bytes, FtpHttp1Bytes.Length);
                Array.Copy(telemetryCoreHeader.FtpPath1Bytes, FtpPath1Bytes, FtpPath1Bytes.Length);

                Array.Copy(telemetryCoreHeader.FtpHttp2Bytes, FtpHttp2Bytes, FtpHttp2Bytes.Length);
                Array.Copy(telemetryCoreHeader.FtpPath2Bytes, FtpPath2Bytes, FtpPath2Bytes.Length);

                MaxCalloutsPerDay = telemetryCoreHeader.MaxCalloutsPerDay;

                Array.Copy(telemetryCoreHeader.TimeServerIPAdressBytes, TimeServerIPAdressBytes, TimeServerIPAdressBytes.Length);
                TimeServerPort = telemetryCoreHeader.TimeServerPort;
                UTCTimeShift = telemetryCoreHeader.UTCTimeShift;
                NetCode = telemetryCoreHeader.NetCode;
                Bsic = telemetryCoreHeader.Bsic;
                Lac = telemetryCoreHeader.Lac;
                CellID = telemetryCoreHeader.CellID;

                Array.Copy(telemetryCoreHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
            }
        }

        /// <summary>
        /// Each byte becomes the char with the same code. Trailing NUL padding is trimmed, but a
        /// NUL that comes before other characters stays. For example, the bytes '0','7',0,0… give
        /// "07".
        /// </summary>
        public string GetLoggerSimNumberString()
        {
            string result = "";
            foreach (byte nextNumber in LoggerSIMNumberBytes)
            {
                result += ((char)nextNumber).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        /// <summary>
        /// Stores the low 8 bits of each char and zero-fills the rest of the buffer. Characters
        /// beyond 20 are dropped, and a null string throws NullReferenceException.
        /// </summary>
        public void SetLoggerSimNumberString(string simNumber)
        {
            for (int i = 0; i < LoggerSIMNumberBytes.Length; i++)
            {
                LoggerSIMNumberBytes[i] = 0;
                if (i < simNumber.Length)
                {
                    LoggerSIMNumberBytes[i] = (byte)simNumber[i];
                }
            }
        }

        /// <summary>
        /// Uses the same byte-to-char conversion and NUL trimming as GetLoggerSimNumberString,
        /// applied to the first 20-byte telephone buffer.
        /// </summary>
        public string GetTelNumber1String()
        {
            string result = "";
            for (int count = 0; count < TelNumber1Bytes.Length; count++)
            {
                result += ((char)TelNumber1Bytes[count]).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        /// <summary>
        /// Zero-fills the buffer and truncates at 20 characters, like SetLoggerSimNumberString.
        /// </summary>
        public void SetTelNumber1String(string telNumber)
        {
            for (int i = 0; i < TelNumber1Bytes.Length; i++)
            {
                TelNumber1Bytes[i] = 0;
                if (i < telNumber.Length)
                {
                    TelNumber1Bytes[i] = (byte)telNumber[i];
                }
            }
        }

        public string GetTelNumber2String()
        {
            string result = "";
            for (int count = 0; count < TelNumber2Bytes.Length; count++)
            {
                result += ((char)TelNumber2Bytes[count]).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        public void SetTelNumber2String(string telNumber)
        {
            for (int i = 0; i < TelNumber2Bytes.Length; i++)
            {
                TelNumber2Bytes[i] = 0;
                if (i < telNumber.Length)
                {
                    TelNumber2Bytes[i] = (byte)telNumber[i];
                }
            }
        }

        /// <summary>
        /// Unlike the other getters, this one does not trim NULs, so the result is always 64
        /// characters long. DecodeFTPHttp depends on that length because it reads indexes 0 to 63.
        /// </summary>
        public string GetFTPHttp1String()
        {
            string result = "";
            for (int count = 0; count < FtpHttp1Bytes.Length; count++)
            {
                result += ((char)FtpHttp1Bytes[count]).ToString();
            }
            return result;
        }

        public void GetFTPHttp1(out string addressString, out string usernameString, out string passwordString, out int portNumber, out bool isPassive)
        {
            DecodeFTPHttp(GetFTPHttp1String(), out addressString, out usernameString, out passwordString, out portNumber, out isPassive);
        }

        /// <summary>
        /// Builds quoted fields separated by commas and ending in a carriage return. For example,
        /// host "h", port 21, user "u", password "p" and passive give "\"h:21\",\"u\",\"p\",1\r".
        /// The text is padded with spaces to 64, and anything longer is cut at 64 characters, which
        /// can drop the carriage return.
        /// </summary>
        public void SetFTPHttp1(string addressString, string usernameString, string passwordString, int portNumber, bool isPassive)
        {
            string resultString = "";
            resultString += "\"";
            resultString += addressString;
            resultString += ":";
            resultString += portNumber.ToString();
            resultString += "\"";
            resultString += ",";
            resultString += "\"";
            resultString += usernameString;
            resultString += "\"";
            resultString += ",";
            resultString += "\"";
            resultString += passwordString;
            resultString += "\"";
            resultString += ",";
            resultString += isPassive ? "1" : "0";
            resultString += "\r";

            // Pads with spaces, not NULs, so GetFTPHttp1String returns the padding as spaces.
            while (resultString.Length < FtpHttp1Bytes.Length)
                resultString += " ";

            for (int count = 0; count < FtpHttp1Bytes.Length; count++)
            {
                FtpHttp1Bytes[count] = (byte)resultString[count];
            }
        }

        /// <summary>
        /// Stores the text as given: shorter input is padded with spaces and longer input is cut at
        /// 64 characters.
        /// </summary>
        public void SetFTPHttp1String(string ftpHttp1String)
        {
            string resultString = ftpHttp1String;

            while (resultString.Length < FtpHttp1Bytes.Length)
                resultString += " ";

            for (int count = 0; count < FtpHttp1Bytes.Length; count++)
            {
                FtpHttp1Bytes[count] = (byte)resultString[count];
            }
        }

        /// <summary>
        /// Converts the 32-byte path buffer to text and trims trailing NUL padding.
        /// </summary>
        public string GetFTPPath1()
        {
            string result = "";
            for (int count = 0; count < FtpPath1Bytes.Length; count++)
            {
                result += ((char)FtpPath1Bytes[count]).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        /// <summary>
        /// Normalises the path to one leading and one trailing slash. For example, "  /data/in// "
        /// trims whitespace to "/data/in//", trims slashes to "data/in", then becomes "/data/in/".
        /// Empty input gives "//". The result is stored zero-filled and cut at 32 bytes.
        /// </summary>
        public void SetFTPPath1(string ftpPath)
        {
            ftpPath = ftpPath.TrimStart();
            ftpPath = ftpPath.TrimEnd();
            ftpPath = ftpPath.TrimStart('/');
            ftpPath = ftpPath.TrimEnd('/');

            string fullPath = "/" + ftpPath + "/";
            for (int count = 0; count < FtpPath1Bytes.Length; count++)
            {
                FtpPath1Bytes[count] = 0;
                if (count < fullPath.Length)
                {
                    FtpPath1Bytes[count] = (byte)fullPath[count];
                }
            }
        }

        /// <summary>
        /// Like GetFTPHttp1String, this returns all 64 characters untrimmed, as DecodeFTPHttp
        /// needs.
        /// </summary>
        public string GetFTPHttp2String()
        {
            string result = "";
            for (int count = 0; count < FtpHttp2Bytes.Length; count++)
            {
                result += ((char)FtpHttp2Bytes[count]).ToString();
            }

            return result;
        }

        /// <summary>
        /// Pads with spaces to 64 characters or cuts at 64, the same as SetFTPHttp1String.
        /// </summary>
        public void SetFTPHttp2String(string ftpHttp2String)
        {
            string resultString = ftpHttp2String;

            while (resultString.Length < FtpHttp2Bytes.Length)
                resultString += " ";

            for (int count = 0; count < FtpHttp2Bytes.Length; count++)
            {
                FtpHttp2Bytes[count] = (byte)resultString[count];
            }
        }

        public void GetFTPHttp2(out string addressString, out string usernameString, out string passwordString, out int portNumber, out bool isPassive)
        {
            DecodeFTPHttp(GetFTPHttp2String(), out addressString, out usernameString, out passwordString, out portNumber, out isPassive);
        }

        /// <summary>
        /// Builds the same quoted, comma-separated layout as SetFTPHttp1 and writes it into the
        /// second buffer.
        /// </summary>
        public void SetFTPHttp2(string addressString, string usernameString, string passwordString, int portNumber, bool isPassive)
        {
            string resultString = "";
            resultString += "\"";
            resultString += addressString;
            resultString += ":";
            resultString += portNumber.ToString();
            resultString += "\"";
            resultString += ",";
            resultString += "\"";
            resultString += usernameString;
            resultString += "\"";
            resultString += ",";
            resultString += "\"";
            resultString += passwordString;
            resultString += "\"";
            resultString += ",";
            resultString += isPassive ? "1" : "0";
            resultString += "\r";

            while (resultString.Length < FtpHttp2Bytes.Length)
                resultString += " ";

            for (int count = 0; count < FtpHttp2Bytes.Length; count++)
            {
                FtpHttp2Bytes[count] = (byte)resultString[count];
            }
        }

        public string GetFTPPath2()
        {
            string result = "";
            for (int count = 0; count < FtpPath2Bytes.Length; count++)
            {
                result += ((char)FtpPath2Bytes[count]).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        /// <summary>
        /// Applies the same slash normalisation as SetFTPPath1 to the second path buffer.
        /// </summary>
        public void SetFTPPath2(string ftpPath)
        {
            ftpPath = ftpPath.TrimStart();
            ftpPath = ftpPath.TrimEnd();
            ftpPath = ftpPath.TrimStart('/');
            ftpPath = ftpPath.TrimEnd('/');

            string fullPath = "/" + ftpPath + "/";
            for (int count = 0; count < FtpPath2Bytes.Length; count++)
            {
                FtpPath2Bytes[count] = 0;
                if (count < fullPath.Length)
                {
                    FtpPath2Bytes[count] = (byte)fullPath[count];
                }
            }
        }

        /// <summary>
        /// Converts the 32-byte time-server buffer to text and trims trailing NULs.
        /// </summary>
        public string GetTimeServerIPAddress()
        {
            string result = "";
            for (int count = 0; count < TimeServerIPAdressBytes.Length; count++)
            {
                result += ((char)TimeServerIPAdressBytes[count]).ToString();
            }
            result = result.TrimEnd('\0');

            return result;
        }

        /// <summary>
        /// Stores up to 32 characters and zero-fills the rest; the address format is not checked.
        /// </summary>
        public void SetTimeServerIPAddress(string ipAddress)
        {
            for (int count = 0; count < TimeServerIPAdressBytes.Length; count++)
            {
                TimeServerIPAdressBytes[count] = 0;
                if (count < ipAddress.Length)
                {
                    TimeServerIPAdressBytes[count] = (byte)ipAddress[count];
                }
            }
        }

        /// <summary>
        /// Parses the layout that the SetFTPHttp methods produce. It scans at most 64 characters.
        /// Each comma advances the stage through location, user, password and passive; quotes and
        /// carriage returns are dropped; and the first carriage return ends the scan, so any space
        /// padding after it is ignored. Text after a fourth comma is discarded. Input shorter than
        /// 64 characters with no carriage return throws IndexOutOfRangeException.
        /// </summary>
        private static void DecodeFTPHttp(string fTPHttpString, out string addressString, out string usernameString, out string passwordString, out int portNumber, out bool isPassive)
        {
            string locationString = "";
            string passiveString = "";
            usernameString = "";
            passwordString = "";

            int stage = 0;
            for (int i = 0; i < 64; i++)
            {
                if (fTPHttpString[i] == ',')
                {
                    stage++;
                }
                else if ((fTPHttpString[i] != '\"') && (fTPHttpString[i] != '\r'))
                {
                    switch (stage)
                    {
                        case 0:
                            locationString += fTPHttpString[i];
                            break;
                        case 1:
                            usernameString += fTPHttpString[i];
                            break;
                        case 2:
                            passwordString += fTPHttpString[i];
                            break;
                        case 3:
                            passiveString += fTPHttpString[i];
                            break;
                    }
                }

                if (fTPHttpString[i] == '\r')
                {
                    // Setting i to 64 lets the loop's increment and test end the scan.
                    i = 64;
                }
            }

            // The reverse loop overwrites colonPos on each colon, so it ends at the lowest colon
            // index above 0. For example, "h:2121" gives colonPos 1, address "h" and port "2121".
            // With no colon, colonPos stays at the length and the whole location becomes the
            // address.
            int colonPos = locationString.Length;
            for (int i = locationString.Length - 1; i > 0; i--)
            {
                if (locationString[i] == ':')
                {
                    colonPos = i;
                }
            }

            addressString = "";
            string portString = "";

            for (int i = 0; i < locationString.Length; i++)
            {

                // The colon itself fails both tests, so it goes into neither part.
                if (i < colonPos)
                {
                    addressString += locationString[i];
                }

                if (i > colonPos)
                {
                    portString += locationString[i];
                }
            }

            // The port is 21 when there is no port text or when the text doesn't parse. For
            // example, "a:b:c" gives port text "b:c", which falls back to 21.
            portNumber = 21;
            if (portString.Length > 0)
            {
                if (!int.TryParse(portString, out portNumber))
                {
                    portNumber = 21; // parse failed so leaving default value of 21
                }
            }

            // isPassive is true only when the fourth field parses to exactly 1; "0", non-numeric
            // text or an empty field leaves it false.
            isPassive = false;
            if (passiveString.Length > 0)
            {
                int passiveInt;

                if (int.TryParse(passiveString, out passiveInt))
                {
                    isPassive = passiveInt == 1;
                }
            }
        }
    }
}
