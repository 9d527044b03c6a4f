/*
 * Wraps an AlarmsCoreHeader and adds the conventions its raw fields follow. Each SMS number is
 * stored with one trailing Common.CRChar. Each SMSEnableTime word uses bit 15 as an inverted send
 * flag, where a set bit means SMS is disabled, and bits 0-14 hold a persistence time in minutes.
 * Static helpers encode these bit fields on a ref value and build upload messages, one per alarm
 * or per pair of SMS entries, which they append to a BinaryUploadCommand.
 */
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;
using System;
using static CalvaRo.LoggerHeaders.HeaderHeader;

namespace CalvaRo.LoggerHeaders
{
    public class AlarmsHeader
    {
        public AlarmsHeader()
        {
            AlarmsCoreHeader = new AlarmsCoreHeader();
            // Runs for alarms 0 to 7, so every alarm starts with SMS sending disabled.
            for (int i = 0; i < Common.AlarmCount; i++)
            {
                // Setting bit 15 leaves the minutes at 0, so each slot starts as 0x8000.
                SetAlarmSendSMSEnabled(i, 0, false);
                SetAlarmSendSMSEnabled(i, 1, false);
            }
        }

        public AlarmsCoreHeader AlarmsCoreHeader { get; private set; }

        public static void EncodeAlarmEnableFileBasedOnAlarmType(ref UInt16 alarmEnableFile, byte alarmType)
        {
            // Same masks as AlarmsCoreHeader.SetAlarmtype, applied to a word the caller holds:
            // only bits 0-7 are replaced.
            alarmEnableFile &= 0xFF00;
            alarmEnableFile |= alarmType;
        }

        public static void EncodeAlarmEnableFileBasedOnAlarmFileNumber(ref UInt16 alarmEnableFile, UInt16 fileNumber)
        {
            // Replaces only bits 8-11, and a file number above 15 keeps just its low four bits.
            alarmEnableFile &= 0xF0FF;
            fileNumber = (UInt16)(fileNumber << 8);
            fileNumber &= 0x0F00;
            alarmEnableFile |= fileNumber;
        }

        public static void EncodeAlarmEnableFileBasedOnAlarmClearEnabled(ref UInt16 alarmEnableFile, bool enabled)
        {
            alarmEnableFile &= 0x7FFF;
            if(enabled)
            {
                alarmEnableFile |= 0x8000;
            }
        }

        public static void EncodeTimeEnabled(ref UInt16 timeEnabled, bool enabled)
        {
            // Bit 15 is set first and cleared only when enabled, so the flag is inverted. 0x001E
            // stays 0x001E when enabled and becomes 0x801E when disabled, and bits 0-14 are kept.
            timeEnabled |= 0x8000;
            if(enabled)
            {
                timeEnabled &= 0x7FFF;
            }
        }

        public void SetAlarmsHeader(AlarmsCoreHeader header)
        {
            // Copies the values into the existing core object instead of keeping the caller's
            // reference, so later changes to header do not show up here.
            this.AlarmsCoreHeader.CopyFrom(header);
        }

        public string GetSMSNumberString(int alarmNumber, int smsNumber)
        {
            // Removes every trailing CR so callers see the bare number; the ForUpload variant
            // keeps it.
            return GetSMSNumberStringForUpload(alarmNumber, smsNumber).TrimEnd(Common.CRChar);
        }

        public string GetSMSNumberStringForUpload(int alarmNumber, int smsNumber)
        {
            return AlarmsCoreHeader.GetSMSNumberString(alarmNumber, smsNumber);
        }

        public void SetSMSNumberString(int alarmNumber, int smsNumber, string smsNumberString)
        {
            char trimChar = Common.CRChar;
            // Stripping and then appending leaves exactly one CR: "0712\r\r" and "0712" both
            // become "0712\r". The CR uses one of the 20 buffer bytes, so a number of 20 or more
            // characters loses it to truncation.
            smsNumberString = smsNumberString.TrimEnd(trimChar);
            smsNumberString += trimChar.ToString();
            AlarmsCoreHeader.SetSMSNumberString(alarmNumber, smsNumber, smsNumberString);
        }

        /// <summary>
        /// Same bit transformation as EncodeTimeEnabled.
        /// </summary>
        public static void ProcessAlarmSendSMSEnabled(ref UInt16 timeEnabled, bool enabled)
        {
            timeEnabled |= 0x8000;
            if (enabled)
            {
                timeEnabled &= 0x7FFF;
            }
        }
        public void SetAlarmSendSMSEnabled(int alarmNumber, int smsNumber, bool enabled)
        {
            UInt16 timeEnabled = AlarmsCoreHeader.GetAlarmTimeEnabled(alarmNumber, smsNumber);
            timeEnabled |= 0x8000; //This bit is set by default to clear it when the number is going to be enabled
            if(enabled)
            {
                timeEnabled &= (UInt16)(0x7FFF);
            }
            AlarmsCoreHeader.SetAlarmTimeEnabled(alarmNumber, smsNumber, timeEnabled);
        }

        public bool GetAlarmSendSMSEnabled(int alarmNumber, int smsNumber)
        {
            // Enabled means bit 15 is clear. The core returns 0 for out-of-range indices, so those
            // read as enabled.
            return ((AlarmsCoreHeader.GetAlarmTimeEnabled(alarmNumber, smsNumber) & 0x8000) != 0x8000);
        }

        public int GetAlarmSMSPersistenceTimeMinutes(int alarmNumber, int smsNumber)
        {
            // Drops the flag bit, so 0x801E gives 30.
            return (AlarmsCoreHeader.GetAlarmTimeEnabled(alarmNumber, smsNumber) & 0x7FFF);
        }

        public void SetAlarmSMSPersistenceTimeMinutes(int alarmNumber, int smsNumber, UInt16 timeMinutes)
        {
            // The flag is read before the raw write because timeMinutes replaces the whole word,
            // bit 15 included; SetAlarmSendSMSEnabled then restores the flag. Example: 0x801E set
            // to 45 becomes 0x002D and then 0x802D.
            bool enabled = GetAlarmSendSMSEnabled(alarmNumber, smsNumber);
            AlarmsCoreHeader.SetAlarmTimeEnabled(alarmNumber, smsNumber, timeMinutes);
            SetAlarmSendSMSEnabled(alarmNumber, smsNumber, enabled);
        }

        public static void AddAlarmsToUploadCommand(
            BinaryUploadCommand command,
            byte alarmNumber,
            UInt16 alarmEnableFile,
            UInt16 alarmPersistancePriority,
            float alarmLowLevel,
            float alarmHighLevel,
            float alarmHysteresisLevel)
        {
            // Builds one 33-byte Alarms message in this order: the alarm number byte, EnableFile,
            // PersistancePriority, then the low, high and hysteresis levels, then 16 zero bytes.
            // arrayIndex advances by the count each CopyIntoByteArray call returns.
            var commandMessage = new BinaryUploadCommandMessage()
            {
                CommandCode = UploadCommandCodes.Alarms,
                DataLength = 33,
                Data = new byte[33]
            };
            int arrayIndex = 0;
            commandMessage.Data[arrayIndex++] = alarmNumber;
            arrayIndex += alarmEnableFile.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            arrayIndex += alarmPersistancePriority.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            arrayIndex += alarmLowLevel.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            arrayIndex += alarmHighLevel.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            arrayIndex += alarmHysteresisLevel.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            for (int i = 0; i < 16; i++) //extra bytes
            {
                commandMessage.Data[arrayIndex++] = 0;
            }

            command.CommandMessages.Add(commandMessage);
        }

        public static void AddAlarmsSMSToUploadCommand(
            BinaryUploadCommand command,
            byte alarmNumber,
            UInt16 timeEnable1,
            string smsNumber1,
            UInt16 timeEnabled2,
            string smsNumber2)
        {
            // Builds one 64-byte AlarmsSMS message in this order: alarm number, first time word,
            // first number in a 20-byte field, second time word, second number in a 20-byte field,
            // then 19 zero bytes.
            var commandMessage = new BinaryUploadCommandMessage()
            {
                CommandCode = UploadCommandCodes.AlarmsSMS,
                DataLength = 64,
                Data = new byte[64]
            };
            int arrayIndex = 0;
            commandMessage.Data[arrayIndex++] = alarmNumber;
            arrayIndex += timeEnable1.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            int i = 0;
            for(; (i < smsNumber1.Length) && (i < 20); i++)
            {
                // Each char is cast to a byte, which keeps its low 8 bits.
                commandMessage.Data[arrayIndex++] = (byte)smsNumber1[i];
            }
            // Restarting the padding at the string length fills the field up to 20 bytes. For
            // strings of 20 or more characters this loop does nothing, so each number field is
            // always exactly 20 bytes.
            i = smsNumber1.Length;
            for(; (i < 20); i++)
            {
                commandMessage.Data[arrayIndex++] = 0;
            }
            arrayIndex += timeEnabled2.CopyIntoByteArray(commandMessage.Data, arrayIndex);
            i = 0;
            for (; (i < smsNumber2.Length) && (i < 20); i++)
            {
                commandMessage.Data[arrayIndex++] = (byte)smsNumber2[i];
            }
            i = smsNumber2.Length;
            for (; (i < 20); i++)
            {
                commandMessage.Data[arrayIndex++] = 0;
            }
            for(i = 0; (i < 19); i++)
            {
                commandMessage.Data[arrayIndex++] = 0; //extra bytes
            }

            command.CommandMessages.Add(commandMessage);
        }
    }
}
