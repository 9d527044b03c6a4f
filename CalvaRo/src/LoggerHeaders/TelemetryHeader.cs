/*
 * Wraps one TelemetryCoreHeader, gives typed access to its packed fields and turns them into
 * upload commands. There are two callout schedules, CallOut1 and CallOut2, each with a 16-bit file
 * mask and time slots at positions 0–3. In each slot the hours byte keeps the hour in bits 0–6 and
 * an enabled flag in bit 7. The static Add… methods take values as arguments and append a
 * fixed-length BinaryUploadCommandMessage to a command's CommandMessages. The instance Create…
 * methods read the held header and return a raw array that opens with InitUploadCommandArray's
 * 4-byte header. Upload string fields are zero-padded or cut to their width.
 */
using System;
using CalvaRo.SerialCommunications;
using CalvaRo.Utilities;
using CalvaRo.SerialCommunications.Uploads;
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.LoggerHeaders;

public class TelemetryHeader {
    /// <summary>
    /// Character width of the server address field in EncodeFtpHttpAddress and
    /// AddAddressToUploadCommand.
    /// </summary>
    public const int MaxFtpServerAddressSize = 64;
    /// <summary>
    /// Character width of the path field in AddPathToUploadCommand, also used as the width of the
    /// time server IP field.
    /// </summary>
    public const int MaxFtpPathSize = 32;

    public TelemetryCoreHeader TelemetryCoreHeader { get; private set; }
    /// <summary>
    /// Starts from a new core header, then sets both callouts' ModePeriod and Frequency and the
    /// daily callout limit to fixed starting values.
    /// </summary>
    public TelemetryHeader() {
        TelemetryCoreHeader = new TelemetryCoreHeader();
        TelemetryCoreHeader.CallOut1.ModePeriod = 0;
        TelemetryCoreHeader.CallOut2.ModePeriod = 0;
        TelemetryCoreHeader.CallOut1.Frequency = 129;
        TelemetryCoreHeader.CallOut2.Frequency = 129;
        TelemetryCoreHeader.MaxCalloutsPerDay = 2;
    }

    /// <summary>
    /// Keeps the hour in bits 0–6 and sets or clears the enabled flag in bit 7, the layout
    /// GetCalloutTime1/2 decode; e.g. hour 9 enabled gives 0x89, and 0x89 disabled gives 0x09.
    /// </summary>
    public static void EncodeCalloutTimeHour(ref byte hours, bool enabled) {
        hours = (byte)(hours & (byte)0x7f);
        if (enabled) {
            hours = (byte)(hours | (byte)0x80);
        }
    }

    /// <summary>
    /// Sets bit fileNumber and leaves the other bits alone, so repeated calls are harmless; e.g.
    /// file 3 on 0x0001 gives 0x0009. Only 0–15 fit the 16-bit mask, and 16–31 shift the bit out so
    /// nothing is set.
    /// </summary>
    public static void SetFilesCalloutEnabled(ref ushort filesEnabled, int fileNumber) {
        ushort val = 1;

        val <<= fileNumber;
        filesEnabled = (ushort)(filesEnabled | val);

    }

    /// <summary>
    /// The held core header object is kept and filled through its CopyFrom, so references taken
    /// from TelemetryCoreHeader stay valid.
    /// </summary>
    public void SetTelemetryHeader(TelemetryCoreHeader header) {
        TelemetryCoreHeader.CopyFrom(header);
    }

    /// <summary>
    /// Reads APNBytes as one character per byte and splits it on '\r' into APN, username and
    /// password, skipping NUL bytes. Text after the third '\r', such as the space padding written
    /// by SetAPNUsernamePasswordString, is ignored. Example: "net\ruser\rpw\r  " gives "net",
    /// "user" and "pw", and a missing separator leaves the later outputs empty.
    /// </summary>
    public void GetAPNUsernamePasswordString(out string apnString, out string usernameString, out string passwordString) {

        string tempStr = "";
        apnString = "";
        usernameString = "";
        passwordString = "";

        foreach (byte b in TelemetryCoreHeader.APNBytes) {
            tempStr += (char)b;
        }

        // Counts the separators seen so far: 0 is the APN, 1 the username and 2 the password.
        int position = 0;
        for (int x = 0; x < tempStr.Length; x++) {
            if (tempStr[x] == '\r') {
                position++;
                continue;
            } else if (tempStr[x] == 0) {
                continue;
            }

            switch (position) {
                case 0:
                    apnString += tempStr[x].ToString();
                    break;
                case 1:
                    usernameString += tempStr[x].ToString();
                    break;
                case 2:
                    passwordString += tempStr[x].ToString();
                    break;
                default:
                    continue;
            }
        }
    }

    /// <summary>
    /// Writes each field followed by '\r', pads with spaces to the APNBytes length and stores the
    /// low byte of each character. Text longer than APNBytes is cut, which can leave fewer than
    /// three separators, so GetAPNUsernamePasswordString then returns later fields shortened or
    /// empty.
    /// </summary>
    public void SetAPNUsernamePasswordString(string apnString, string usernameString, string passwordString) {

        string tempStr = "";

        tempStr += apnString;
        tempStr += '\r';
        tempStr += usernameString;
        tempStr += '\r';
        tempStr += passwordString;
        tempStr += '\r';

        while (tempStr.Length < TelemetryCoreHeader.APNBytes.Length) {
            tempStr += " ";
        }

        for (int x = 0; x < TelemetryCoreHeader.APNBytes.Length; x++) {
            TelemetryCoreHeader.APNBytes[x] = (byte)tempStr[x];
        }

        return;
    }

    #region calloutUpdateFunctions
    /// <summary>
    /// True when bit fileNumber of CallOut1.Files is set; e.g. with Files 0x0005, file 2 gives true
    /// and file 1 gives false.
    /// </summary>
    public bool GetFileCalloutEnabled1(int fileNumber) {

        bool result = false;

        UInt16 fileBit = 1;
        fileBit <<= fileNumber;

        if ((TelemetryCoreHeader.CallOut1.Files & fileBit) == fileBit) {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Clears every file bit of callout 1. SetFileCalloutEnabled1 only adds bits, so call this
    /// first when rebuilding the mask.
    /// </summary>
    public void ClearFileCalloutEnabled1() {
        TelemetryCoreHeader.CallOut1.Files = 0;
    }

    public void SetFileCalloutEnabled1(int fileNumber) {
        ushort val = 1;

        val <<= fileNumber;
        TelemetryCoreHeader.CallOut1.Files |= val;
    }

    /// <summary>
    /// Returns the raw 16-bit mask, with bit n meaning file n, in the form
    /// AddEnabledCallFilesToUploadCommand takes.
    /// </summary>
    public ushort GetCalloutEnabledFiles1() {
        return TelemetryCoreHeader.CallOut1.Files;
    }

    /// <summary>
    /// Positions 0–2 pick that slot, and any other value, negative included, reads slot 3. The
    /// stored hours byte is split so that bit 7 becomes enabled and bits 0–6 the hour; e.g. 0x8E
    /// gives hour 14, enabled.
    /// </summary>
    public void GetCalloutTime1(int position, out byte minutes, out byte hours, out bool enabled) {
        switch (position) {
            case 0:
                minutes = TelemetryCoreHeader.CallOut1.Times[0].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[0].Hours;
                break;
            case 1:
                minutes = TelemetryCoreHeader.CallOut1.Times[1].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[1].Hours;
                break;
            case 2:
                minutes = TelemetryCoreHeader.CallOut1.Times[2].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[2].Hours;
                break;
            default:
                minutes = TelemetryCoreHeader.CallOut1.Times[3].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[3].Hours;
                break;
        }

        enabled = (hours & 0x80) == 0x80;
        hours = (byte)(hours & 0x7f);
    }

    /// <summary>
    /// Same slot choice as GetCalloutTime1, but returns the hours byte unchanged with the flag
    /// still in bit 7, the form AddCallOutToUploadCommand writes.
    /// </summary>
    private void GetCalloutTime1ForUpload(int position, out byte minutes, out byte hours) {
        switch (position) {
            case 0:
                minutes = TelemetryCoreHeader.CallOut1.Times[0].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[0].Hours;
                break;
            case 1:
                minutes = TelemetryCoreHeader.CallOut1.Times[1].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[1].Hours;
                break;
            case 2:
                minutes = TelemetryCoreHeader.CallOut1.Times[2].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[2].Hours;
                break;
            default:
                minutes = TelemetryCoreHeader.CallOut1.Times[3].Minutes;
                hours = TelemetryCoreHeader.CallOut1.Times[3].Hours;
                break;
        }
    }
    /// <summary>
    /// SetCalloutTime
    /// </summary>
    /// <param name="position"></param>
    /// <param name="minutes"></param>
    /// <param name="hours"></param>
    /// <param name="enabled"></param>
    public void SetCalloutTime1(int position, byte minutes, byte hours, bool enabled) {
        // Reverses GetCalloutTime1: the hour is masked to 7 bits and the flag is added, so hour 14
        // enabled is stored as 0x8E. Positions outside 0–2 write slot 3.
        hours = (byte)(hours & 0x7f);
        if (enabled) {
            hours = (byte)(hours | 0x80);
        }

        switch (position) {
            case 0:
                TelemetryCoreHeader.CallOut1.Times[0].Minutes = minutes;
                TelemetryCoreHeader.CallOut1.Times[0].Hours = hours;
                break;
            case 1:
                TelemetryCoreHeader.CallOut1.Times[1].Minutes = minutes;
                TelemetryCoreHeader.CallOut1.Times[1].Hours = hours;
                break;
            case 2:
                TelemetryCoreHeader.CallOut1.Times[2].Minutes = minutes;
                TelemetryCoreHeader.CallOut1.Times[2].Hours = hours;
                break;
            default:
                TelemetryCoreHeader.CallOut1.Times[3].Minutes = minutes;
                TelemetryCoreHeader.CallOut1.Times[3].Hours = hours;
                break;
        }

    }

    /// <summary>
    /// Callout 2 counterpart of GetFileCalloutEnabled1, testing bit fileNumber of CallOut2.Files.
    /// </summary>
    public bool GetFileCalloutEnabled2(int fileNumber) {

        bool result = false;

        UInt16 fileBit = 1;

        fileBit <<= fileNumber;

        if ((TelemetryCoreHeader.CallOut2.Files & fileBit) == fileBit) {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Zeroes callout 2's file mask. SetFileCalloutEnabled2 only adds bits, so clear first when
    /// rebuilding.
    /// </summary>
    public void ClearFileCalloutEnabled2() {
        TelemetryCoreHeader.CallOut2.Files = 0;
    }

    public void SetFileCalloutEnabled2(int fileNumber) {
        ushort val = 1;

        val <<= fileNumber;
        TelemetryCoreHeader.CallOut2.Files |= val;
    }

    public ushort GetCalloutEnabledFiles2() {
        return TelemetryCoreHeader.CallOut2.Files;
    }

    /// <summary>
    /// Same slot choice and bit 7 split as GetCalloutTime1, applied to CallOut2.
    /// </summary>
    public void GetCalloutTime2(int position, out byte minutes, out byte hours, out bool enabled) {
        switch (position) {
            case 0:
                minutes = TelemetryCoreHeader.CallOut2.Times[0].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[0].Hours;
                break;
            case 1:
                minutes = TelemetryCoreHeader.CallOut2.Times[1].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[1].Hours;
                break;
            case 2:
                minutes = TelemetryCoreHeader.CallOut2.Times[2].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[2].Hours;
                break;
            default:
                minutes = TelemetryCoreHeader.CallOut2.Times[3].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[3].Hours;
                break;
        }

        enabled = (hours & 0x80) == 0x80;
        hours = (byte)(hours & 0x7f);
    }

    /// <summary>
    /// Returns the raw hours byte of a CallOut2 slot, flag included; positions outside 0–2 read
    /// slot 3.
    /// </summary>
    private void GetCalloutTime2ForUpload(int position, out byte minutes, out byte hours) {
        switch (position) {
            case 0:
                minutes = TelemetryCoreHeader.CallOut2.Times[0].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[0].Hours;
                break;
            case 1:
                minutes = TelemetryCoreHeader.CallOut2.Times[1].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[1].Hours;
                break;
            case 2:
                minutes = TelemetryCoreHeader.CallOut2.Times[2].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[2].Hours;
                break;
            default:
                minutes = TelemetryCoreHeader.CallOut2.Times[3].Minutes;
                hours = TelemetryCoreHeader.CallOut2.Times[3].Hours;
                break;
        }
    }
    /// <summary>
    /// SetCalloutTime
    /// </summary>
    /// <param name="position"></param>
    /// <param name="minutes"></param>
    /// <param name="hours"></param>
    /// <param name="enabled"></param>
    public void SetCalloutTime2(int position, byte minutes, byte hours, bool enabled) {
        // Packs hour and flag as SetCalloutTime1 does, e.g. hour 6 disabled gives 0x06, then
        // stores them in the matching CallOut2 slot.
        hours = (byte)(hours & 0x7f);
        if (enabled) {
            hours = (byte)(hours | 0x80);
        }

        switch (position) {
            case 0:
                TelemetryCoreHeader.CallOut2.Times[0].Minutes = minutes;
                TelemetryCoreHeader.CallOut2.Times[0].Hours = hours;
                break;
            case 1:
                TelemetryCoreHeader.CallOut2.Times[1].Minutes = minutes;
                TelemetryCoreHeader.CallOut2.Times[1].Hours = hours;
                break;
            case 2:
                TelemetryCoreHeader.CallOut2.Times[2].Minutes = minutes;
                TelemetryCoreHeader.CallOut2.Times[2].Hours = hours;
                break;
            default:
                TelemetryCoreHeader.CallOut2.Times[3].Minutes = minutes;
                TelemetryCoreHeader.CallOut2.Times[3].Hours = hours;
                break;
        }

    }

    /// <summary>
    /// Windows 0–2 are read directly, and any other number returns window 3's start time and
    /// duration.
    /// </summary>
    public void GetPowerWindow(int window, out byte startMinutes, out byte startHours, out ushort durationMinutes) {

        switch (window) {
            case 0:
                startMinutes = TelemetryCoreHeader.PowerWindows[0].StartMinutes;
                startHours = TelemetryCoreHeader.PowerWindows[0].StartHours;
                durationMinutes = TelemetryCoreHeader.PowerWindows[0].DurationMinutes;
                break;
            case 1:
                startMinutes = TelemetryCoreHeader.PowerWindows[1].StartMinutes;
                startHours = TelemetryCoreHeader.PowerWindows[1].StartHours;
                durationMinutes = TelemetryCoreHeader.PowerWindows[1].DurationMinutes;
                break;
            case 2:
                startMinutes = TelemetryCoreHeader.PowerWindows[2].StartMinutes;
                startHours = TelemetryCoreHeader.PowerWindows[2].StartHours;
                durationMinutes = TelemetryCoreHeader.PowerWindows[2].DurationMinutes;
                break;
            default:
                startMinutes = TelemetryCoreHeader.PowerWindows[3].StartMinutes;
                startHours = TelemetryCoreHeader.PowerWindows[3].StartHours;
                durationMinutes = TelemetryCoreHeader.PowerWindows[3].DurationMinutes;
                break;
        }
    }

    /// <summary>
    /// Only windows 0–3 are written, and any other number leaves every window unchanged, unlike
    /// GetPowerWindow, which falls back to window 3.
    /// </summary>
    public void SetPowerWindow(int window, byte startMinutes, byte startHours, ushort durationMinutes) {
        switch (window) {
            case 0:
                TelemetryCoreHeader.PowerWindows[0].StartMinutes = startMinutes;
                TelemetryCoreHeader.PowerWindows[0].StartHours = startHours;
                TelemetryCoreHeader.PowerWindows[0].DurationMinutes = durationMinutes;
                break;
            case 1:
                TelemetryCoreHeader.PowerWindows[1].StartMinutes = startMinutes;
                TelemetryCoreHeader.PowerWindows[1].StartHours = startHours;
                TelemetryCoreHeader.PowerWindows[1].DurationMinutes = durationMinutes;
                break;
            case 2:
                TelemetryCoreHeader.PowerWindows[2].StartMinutes = startMinutes;
                TelemetryCoreHeader.PowerWindows[2].StartHours = startHours;
                TelemetryCoreHeader.PowerWindows[2].DurationMinutes = durationMinutes;
                break;
            case 3:
                TelemetryCoreHeader.PowerWindows[3].StartMinutes = startMinutes;
                TelemetryCoreHeader.PowerWindows[3].StartHours = startHours;
                TelemetryCoreHeader.PowerWindows[3].DurationMinutes = durationMinutes;
                break;
        }
    }

    #endregion calloutUpdateFunctions

    /// <summary>
    /// UTCTimeShift counts signed quarter hours, so -20 gives -300 minutes.
    /// </summary>
    public int GetUTCTimeShiftMinutes() {
        return TelemetryCoreHeader.UTCTimeShift * 15;
    }

    public void SetUTCTimeShiftMinutes(int timeShiftMinutes) {
        // Integer division truncates toward zero: 330 stores 22, 100 stores 6 (read back as 90),
        // and -100 stores -6. The count must fit an sbyte, which is -128 to 127 quarters.
        timeShiftMinutes /= 15;
        TelemetryCoreHeader.UTCTimeShift = (sbyte)timeShiftMinutes;
    }

    /// <summary>
    /// Builds "address:port","username","password",flag\r, where flag is 1 for passive and 0
    /// otherwise, then pads with spaces to 64 characters; longer results are returned uncut.
    /// Example: "host", port 21, "u", "p" and passive give a 20-character string plus 44 spaces.
    /// </summary>
    public static string EncodeFtpHttpAddress(string address, string username, string password, int portNumber, bool isPassive) {
        string returnStr = "";

        returnStr += '\"';
        returnStr += address;
        returnStr += ':';
        returnStr += portNumber.ToString();
        returnStr += '\"';
        returnStr += ',';
        returnStr += '\"';
        returnStr += username;
        returnStr += '\"';
        returnStr += ',';
        returnStr += '\"';
        returnStr += password;
        returnStr += '\"';
        returnStr += ',';
        returnStr += isPassive ? '1' : '0';
        returnStr += '\r';

        while (returnStr.Length < MaxFtpServerAddressSize) {
            returnStr += " ";
        }

        return returnStr;
    }


    #region uploadFunctions

    /// <summary>
    /// Writes the raw command header: the command code, then the payload length, each low byte then
    /// high byte, in an array of dataLength + 4 bytes. It returns 4, the first payload index.
    /// </summary>
    private static int InitUploadCommandArray(ushort commandCode, int dataLength, out byte[] commandArray) {
        int byteCounter = 4;
        commandArray = new byte[dataLength + 4];
        commandArray[0] = (byte)((commandCode) & 0xff);
        commandArray[1] = (byte)((commandCode) >> 8);
        commandArray[2] = (byte)((dataLength) & 0xff);
        commandArray[3] = (byte)((dataLength) >> 8);
        return byteCounter;
    }

    /// <summary>
    /// AddSimNumberToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="simNumber"></param>
    public static void AddSimNumberToUploadCommand(BinaryUploadCommand command, string simNumber) {
        // Fixed 20-byte payload: the first 20 characters as one byte each, then zeros, so "12345"
        // becomes five digit bytes and 15 zeros.
        BinaryUploadCommandMessage uploadMessage = new() {
            CommandCode = UploadCommandCodes.SimNumber,
            DataLength = 20,
            Data = new byte[20]
        };

        // add the SIM number to the command
        int i = 0;
        for (int x = 0; x < simNumber.Length && x < 20; x++) {
            uploadMessage.Data[i++] = (byte)simNumber[x];
        }
        // Starts at the string length, so a number of 20 or more characters adds no padding and i
        // never passes 20.
        for (int x = simNumber.Length; x < 20; x++) {
            uploadMessage.Data[i++] = 0;
        }

        // add the SIM number upload command to the command
        command.CommandMessages.Add(uploadMessage);
    }

    /// <summary>
    /// AddAPNToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="apn"></param>
    /// <param name="username"></param>
    /// <param name="password"></param>
    public static void AddAPNToUploadCommand(BinaryUploadCommand command, string apn, string username, string password) {
        // 128-byte payload holding apn, username and password, each ended by '\r', then
        // zero-filled; text past 128 bytes is dropped. This matches the layout
        // GetAPNUsernamePasswordString reads from APNBytes, which skips the zero padding.
        BinaryUploadCommandMessage uploadMessage = new BinaryUploadCommandMessage() {
            CommandCode = UploadCommandCodes.APN,
            DataLength = 128,
            Data = new byte[128]
        };

        // Convert the APN settings into a string
        string tempStr = "";

        tempStr += apn;
        tempStr += '\r';
        tempStr += username;
        tempStr += '\r';
        tempStr += password;
        tempStr += '\r';

        // add the APN strings to the command
        int i = 0;
        for (int x = 0; x < tempStr.Length && x < 128; x++) {
            uploadMessage.Data[i++] = (byte)tempStr[x];
        }

        for (int x = tempStr.Length; x < 128; x++) {
            uploadMessage.Data[i++] = 0;
        }

        // add the APN upload command to the command
        command.CommandMessages.Add(uploadMessage);


    }

    /// <summary>
    /// AddCallOutToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="calloutNumber"></param>
    /// <param name="modeType"></param>
    /// <param name="modePeriod"></param>
    /// <param name="address"></param>
    /// <param name="frequency"></param>
    /// <param name="minutes0"></param>
    /// <param name="hours0"></param>
    /// <param name="minutes1"></param>
    /// <param name="hours1"></param>
    /// <param name="minutes2"></param>
    /// <param name="hours2"></param>
    /// <param name="minutes3"></param>
    /// <param name="hours3"></param>
    public static void AddCallOutToUploadCommand(BinaryUploadCommand command,
        byte calloutNumber,
        byte modeType,
        byte modePeriod,
        ushort address,
        ushort frequency,
        byte minutes0,
        byte hours0,
        byte minutes1,
        byte hours1,
        byte minutes2,
        byte hours2,
        byte minutes3,
        byte hours3) {

        // 17-byte payload: callout number, mode type and mode period (3 bytes); the constant
        // 0xffff, address and frequency as three 16-bit values (6 bytes); then four minute/hour
        // pairs (8 bytes).
        BinaryUploadCommandMessage uploadMessage = new BinaryUploadCommandMessage() {
            CommandCode = UploadCommandCodes.CallOut,
            DataLength = 17,
            Data = new byte[17]
        };

        int i = 0;
        uploadMessage.Data[i++] = calloutNumber;
        uploadMessage.Data[i++] = modeType;
        uploadMessage.Data[i++] = modePeriod;
        // Each CopyIntoByteArray call advances i by the count it returns, which keeps the
        // following fields at their offsets.
        i += StandardTypeByteArrayConversions.CopyIntoByteArray((ushort)0xffff, uploadMessage.Data, i);
        i += StandardTypeByteArrayConversions.CopyIntoByteArray(address, uploadMessage.Data, i);
        i += StandardTypeByteArrayConversions.CopyIntoByteArray(frequency, uploadMessage.Data, i);
        // Hours bytes go in unchanged, so any enabled flag must already sit in bit 7, as
        // EncodeCalloutTimeHour sets it.
        uploadMessage.Data[i++] = minutes0;
        uploadMessage.Data[i++] = hours0;
        uploadMessage.Data[i++] = minutes1;
        uploadMessage.Data[i++] = hours1;
        uploadMessage.Data[i++] = minutes2;
        uploadMessage.Data[i++] = hours2;
        uploadMessage.Data[i++] = minutes3;
        uploadMessage.Data[i++] = hours3;

        // add the callout upload command to the command
        command.CommandMessages.Add(uploadMessage);
    }

    /// <summary>
    /// CreateUploadPowerWindowsByteArray
    /// </summary>
    /// <param name="commandArray"></param>
    /// <param name="powerWindowNumber"></param>
    public void CreateUploadPowerWindowsByteArray(out byte[] commandArray, int powerWindowNumber) {
        // 5-byte payload: window number, start minutes, start hours and a 16-bit duration, giving
        // a 9-byte array. An out-of-range window number is written as given, while the times come
        // from window 3.
        int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.PowerWindows, 5, out commandArray);

        GetPowerWindow(powerWindowNumber, out byte startMinutes, out byte startHours, out ushort durationMinutes);

        commandArray[byteCounter++] = (byte)powerWindowNumber;
        commandArray[byteCounter++] = startMinutes;
        commandArray[byteCounter++] = startHours;
        byteCounter += StandardTypeByteArrayConversions.CopyIntoByteArray(durationMinutes, commandArray, byteCounter);
    }

    /// <summary>
    /// CreateUploadCallOutNumberByteArray
    /// </summary>
    /// <param name="commandArray"></param>
    /// <param name="callOutNumber"></param>
    public void CreateUploadCallOutNumberByteArray(out byte[] commandArray, int callOutNumber) {
        // 21-byte payload: the callout number, then 20 characters of the telephone number,
        // zero-padded or cut.
        int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.CallOutNumber, 21, out commandArray);

        commandArray[byteCounter++] = (byte)callOutNumber;

        string callOutNumberString;
        // 1 selects the second stored number and every other value selects the first, so 0 and 1
        // map to numbers one and two.
        if (callOutNumber == 1) {
            callOutNumberString = TelemetryCoreHeader.GetTelNumber2String();
        } else {
            callOutNumberString = TelemetryCoreHeader.GetTelNumber1String();
        }

        for (int x = 0; x < callOutNumberString.Length && x < 20; x++) {
            commandArray[byteCounter++] = (byte)callOutNumberString[x];
        }
        for (int x = callOutNumberString.Length; x < 20; x++) {
            commandArray[byteCounter++] = 0;
        }

    }
    /// <summary>
    /// AddAddressToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="addressNumber"></param>
    /// <param name="address"></param>
    public static void AddAddressToUploadCommand(BinaryUploadCommand command, byte addressNumber, string address) {
        // 65-byte payload: the address number, then MaxFtpServerAddressSize (64) characters,
        // zero-padded or cut.
        BinaryUploadCommandMessage uploadMessage = new() {
            CommandCode = UploadCommandCodes.Address,
            DataLength = 65,
            Data = new byte[65]
        };

        // assign the address string to the command
        int i = 0;
        uploadMessage.Data[i++] = addressNumber;
        for (int x = 0; x < address.Length && x < MaxFtpServerAddressSize; x++) {
            uploadMessage.Data[i++] = (byte)address[x];
        }

        for (int x = address.Length; x < MaxFtpServerAddressSize; x++) {
            uploadMessage.Data[i++] = 0;
        }

        // add the address upload command to the command
        command.CommandMessages.Add(uploadMessage);
    }
    /// <summary>
    /// AddPathToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="pathNumber"></param>
    /// <param name="path"></param>
    public static void AddPathToUploadCommand(BinaryUploadCommand command, byte pathNumber, string path) {
        // 33-byte payload: the path number, then MaxFtpPathSize (32) characters, zero-padded or
        // cut.
        BinaryUploadCommandMessage uploadMessage = new() {
            CommandCode = UploadCommandCodes.Path,
            DataLength = 33,
            Data = new byte[33]
        };

        // assign the path string to the command
        int i = 0;
        uploadMessage.Data[i++] = pathNumber;
        for (int x = 0; x < path.Length && x < MaxFtpPathSize; x++) {
            uploadMessage.Data[i++] = (byte)path[x];
        }

        for (int x = path.Length; x < MaxFtpPathSize; x++) {
            uploadMessage.Data[i++] = 0;
        }

        // add the path upload command to the command
        command.CommandMessages.Add(uploadMessage);
    }

    /// <summary>
    /// CreateUploadGPRDDataRequestLengthByteArray
    /// </summary>
    /// <param name="commandArray"></param>
    /// <param name="calloutPosition"></param>
    /// <param name="fileNumber"></param>
    /// <param name="startTimeSeconds"></param>
    /// <param name="startTimeMinutes"></param>
    /// <param name="startTimeHours"></param>
    /// <param name="startTimeDays"></param>
    /// <param name="startTimeMonths"></param>
    /// <param name="startTimeYears"></param>
    /// <param name="readings"></param>
    public void CreateUploadGPRDDataRequestLengthByteArray(out byte[] commandArray,
        byte calloutPosition,
        byte fileNumber,
        byte startTimeSeconds,
        byte startTimeMinutes,
        byte startTimeHours,
        byte startTimeDays,
        byte startTimeMonths,
        byte startTimeYears,
        ushort readings) {
        // 10-byte payload: callout position, file number, start time as second, minute, hour, day,
        // month and year, then a 16-bit reading count, for 14 bytes with the header.
        int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.GPRDDataRequestLength, 10, out commandArray);

        commandArray[byteCounter++] = calloutPosition;
        commandArray[byteCounter++] = fileNumber;
        commandArray[byteCounter++] = startTimeSeconds;
        commandArray[byteCounter++] = startTimeMinutes;
        commandArray[byteCounter++] = startTimeHours;
        commandArray[byteCounter++] = startTimeDays;
        commandArray[byteCounter++] = startTimeMonths;
        commandArray[byteCounter++] = startTimeYears;
        byteCounter += StandardTypeByteArrayConversions.CopyIntoByteArray(readings, commandArray, byteCounter);
    }

    /// <summary>
    /// CreateUploadGPRDDataRequestTimeByteArray
    /// </summary>
    /// <param name="commandArray"></param>
    /// <param name="calloutPosition"></param>
    /// <param name="fileNumber"></param>
    /// <param name="startTimeSeconds"></param>
    /// <param name="startTimeMinutes"></param>
    /// <param name="startTimeHours"></param>
    /// <param name="startTimeDays"></param>
    /// <param name="startTimeMonths"></param>
    /// <param name="startTimeYears"></param>
    /// <param name="duration"></param>
    public void CreateUploadGPRDDataRequestTimeByteArray(out byte[] commandArray,
        byte calloutPosition,
        byte fileNumber,
        byte startTimeSeconds,
        byte startTimeMinutes,
        byte startTimeHours,
        byte startTimeDays,
        byte startTimeMonths,
        byte startTimeYears,
        ushort duration) {
        // Same layout and size as the length request, but under its own command code, with the
        // last 16-bit field holding a duration instead of a reading count.
        int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.GPRDDataRequestTime, 10, out commandArray);

        commandArray[byteCounter++] = calloutPosition;
        commandArray[byteCounter++] = fileNumber;
        commandArray[byteCounter++] = startTimeSeconds;
        commandArray[byteCounter++] = startTimeMinutes;
        commandArray[byteCounter++] = startTimeHours;
        commandArray[byteCounter++] = startTimeDays;
        commandArray[byteCounter++] = startTimeMonths;
        commandArray[byteCounter++] = startTimeYears;
        byteCounter += StandardTypeByteArrayConversions.CopyIntoByteArray(duration, commandArray, byteCounter);
    }

    /// <summary>
    /// CreateUploadTimeServerByteArray
    /// </summary>
    /// <param name="commandArray"></param>
    public void CreateUploadTimeServerByteArray(out byte[] commandArray) {
        // 35-byte payload: the time server IP in a 32-byte field, two bytes for TimeServerPort and
        // one byte for the UTC shift.
        int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.TimeServer, 35, out commandArray);
        string timeServerIP = TelemetryCoreHeader.GetTimeServerIPAddress();

        // Each slot is zeroed and then overwritten while characters remain, so a short IP is
        // zero-padded and one longer than 32 characters is cut.
        for (int x = 0; x < MaxFtpPathSize; x++) {
            commandArray[x + byteCounter] = 0;
            if (x < timeServerIP.Length) {
                commandArray[x + byteCounter] = (byte)timeServerIP[x];
            }
        }

        byteCounter += MaxFtpPathSize;
        byteCounter += StandardTypeByteArrayConversions.CopyIntoByteArray(TelemetryCoreHeader.TimeServerPort, commandArray, byteCounter);
        // GetUTCTimeShiftMinutes multiplies by 15, so dividing gives back UTCTimeShift exactly.
        // The byte cast stores a negative shift as two's complement, e.g. -20 as 236.
        commandArray[byteCounter++] = (byte)(GetUTCTimeShiftMinutes() / 15);
    }

    /// <summary>
    /// AddEnabledCallFilesToUploadCommand
    /// </summary>
    /// <param name="command"></param>
    /// <param name="calloutNumber"></param>
    /// <param name="enabledCallFiles"></param>
    public static void AddEnabledCallFilesToUploadCommand(BinaryUploadCommand command, byte calloutNumber, ushort enabledCallFiles) {
        // 3-byte payload: the callout number followed by the 16-bit enabled-files mask, with bit n
        // for file n.
        BinaryUploadCommandMessage tempCommandMessage = new BinaryUploadCommandMessage() {
            CommandCode = UploadCommandCodes.EnabledCallFiles,
            DataLength = 3,
            Data = new byte[3]
        };

        int i = 0;
        tempCommandMessage.Data[i++] = calloutNumber;
        // The returned byte count is discarded because nothing follows the mask.
        _ = StandardTypeByteArrayConversions.CopyIntoByteArray(enabledCallFiles, tempCommandMessage.Data, i);

        // add the enabled call files upload command to the command
        command.CommandMessages.Add(tempCommandMessage);

    }

    #endregion
}
