/*
 * Models the alarm block of the logger header: a HeaderHeader, eight AlarmHeader records, eight
 * pairs of AlarmSMSHeader entries and 156 reserved bytes, read from and written to a binary stream
 * in that order. Accessors take a zero-based alarm number and, for SMS entries, an SMS index.
 * Out-of-range indices make getters return 0 or an empty string and make setters do nothing. Two
 * 16-bit words per alarm are packed bit fields, so each field setter reads the word, replaces its
 * bits and writes the word back.
 */
using CalvaRo.Extensions;
using System;
using System.IO;
using System.Linq;

namespace CalvaRo.LoggerHeaders
{
    public class AlarmsCoreHeader : ISerializable
    {
        public HeaderHeader Header { get; private set; }
        public AlarmHeader[] Alarms { get; private set; }
        public AlarmSMSHeader[][] SMSArrays { get; private set; }
        public byte[] ReservedBytes { get; private set; }

        public AlarmsCoreHeader()
        {
            Header = new HeaderHeader();
            // Exactly eight alarms. Every accessor bounds-checks against Common.AlarmCount, so
            // changing this count means changing that constant too.
            Alarms = new AlarmHeader[]
            {
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader(),
                new AlarmHeader()
            };
            // Eight inner arrays of two entries each, indexed as SMSArrays[alarm][sms]. The
            // accessors bound the second index by Common.SMSCountPerAlarm.
            SMSArrays = new AlarmSMSHeader[][]
            {
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                },
                new AlarmSMSHeader[]
                {
                    new AlarmSMSHeader(),
                    new AlarmSMSHeader()
                }
            };

            // The 156 zero bytes are serialized after the SMS entries, and their length is part of
            // the size GetSize reports.
            ReservedBytes = new byte[156];
            Array.Clear(ReservedBytes, 0, ReservedBytes.Length);
        }
        /// <summary>
        /// this() builds every nested object first, so CopyFrom has destinations to copy into.
        /// </summary>
        public AlarmsCoreHeader(AlarmsCoreHeader alarmsHeader) : this()
        {
            CopyFrom(alarmsHeader);
        }

        /// <summary>
        /// Stores one char per byte, keeping only the low 8 bits of each char. Positions past the
        /// end of the string become 0, and characters past the end of the buffer are dropped.
        /// Example: "0712" written into 20 bytes gives the four digit codes followed by 16 zero
        /// bytes.
        /// </summary>
        public static void StringToSMSByteArray(string inputSimNumber, byte[] outputSimNumberBytes)
        {
            for (int i = 0; i < outputSimNumberBytes.Length; i++)
            {
                outputSimNumberBytes[i] = 0;
                if (i < inputSimNumber.Length)
                {
                    outputSimNumberBytes[i] = (byte)inputSimNumber[i];
                }
            }
        }

        /*
         * ISerializable
         */
        public int GetSize()
        {
            // The block size is the sum of the parts, in the same order Serialize and Deserialize
            // use, so resizing any array changes the value.
            return Header.GetSize() +
                Alarms.GetSize() +
                SMSArrays.Sum(smsArray => smsArray.GetSize()) +
                ReservedBytes.GetSize();
        }

        public void Deserialize(BinaryReader reader)
        {
            // Fields are read in exactly the order Serialize writes them; reordering either method
            // breaks the round trip.
            Header.Deserialize(reader);
            Alarms.Deserialize(reader);
            SMSArrays.Deserialize(reader);
            ReservedBytes.Deserialize(reader);
        }
        public void Serialize(BinaryWriter writer)
        {
            Header.Serialize(writer);
            Alarms.Serialize(writer);
            SMSArrays.Serialize(writer);
            writer.Write(ReservedBytes);
        }
        public void CopyFrom(ISerializable serializable)
        {
            // Any other ISerializable is silently ignored. The loops index the source with this
            // object's lengths. These match because every instance builds the same fixed-size
            // arrays in its constructor, and none of the arrays can be replaced from outside.
            if (serializable is AlarmsCoreHeader alarmsCoreHeader)
            {
                Header.CopyFrom(alarmsCoreHeader.Header);
                for (int i = 0; i < Alarms.Length; i++)
                {
                    Alarms[i].CopyFrom(alarmsCoreHeader.Alarms[i]);
                }
                for (int i = 0; i < SMSArrays.Length; i++)
                {
                    for (int j = 0; j < SMSArrays[i].Length; j++)
                    {
                        SMSArrays[i][j].CopyFrom(alarmsCoreHeader.SMSArrays[i][j]);
                    }
                }
                Array.Copy(alarmsCoreHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
            }
        }

        public byte GetAlarmType(int alarmNumber)
        {
            // The alarm type is the low byte of EnableFile, so 0x8203 gives 0x03.
            return (byte)(GetAlarmEnableFile(alarmNumber) & 0x00FF);
        }

        public void SetAlarmtype(int alarmNumber, byte alarmType)
        {
            UInt16 alarmEnableFile = GetAlarmEnableFile(alarmNumber);
            // The mask keeps bits 8-15, which hold the file number and the clear flag, and the new
            // type then fills bits 0-7.
            alarmEnableFile &= 0xFF00;
            alarmEnableFile |= alarmType;
            SetAlarmEnableFile(alarmNumber, alarmEnableFile);
        }

        public bool GetAlarmClearEnabled(int alarmNumber)
        {
            // Bit 15 of EnableFile is the clear-enabled flag, so 0x8203 reads as true.
            return (GetAlarmEnableFile(alarmNumber) & 0x8000) == 0x8000;
        }

        public void SetAlarmClearEnabled(int alarmNumber, bool enabled)
        {
            UInt16 alarmEnableFile = GetAlarmEnableFile(alarmNumber);
            // Bit 15 is cleared first so the call works both ways: it sets the flag only when
            // enabled and never touches bits 0-14.
            alarmEnableFile &= 0x7FFF;
            if (enabled)
            {
                alarmEnableFile |= 0x8000;
            }
            SetAlarmEnableFile(alarmNumber, alarmEnableFile);
        }

        public UInt16 GetAlarmFileNumber(int alarmNumber)
        {
            // The file number occupies bits 8-11: 0x8203 shifted right by 8 is 0x82, which masks
            // to 0x02.
            return (byte)((UInt16)(GetAlarmEnableFile(alarmNumber) >> 8) & 0x000F);
        }

        public void SetAlarmFileNumber(int alarmNumber, UInt16 fileNumber)
        {
            UInt16 alarmEnableFile = GetAlarmEnableFile(alarmNumber);
            // Clearing only bits 8-11 leaves the type, bits 12-14 and the clear flag untouched.
            alarmEnableFile &= 0xF0FF;
            fileNumber = (UInt16)(fileNumber << 8);
            // Only the low four bits of fileNumber survive the shift and mask, so 0x13 becomes
            // 0x0300 and values above 15 wrap.
            fileNumber &= 0x0F00;
            alarmEnableFile |= fileNumber;
            SetAlarmEnableFile(alarmNumber, alarmEnableFile);
        }

        public UInt16 GetAlarmEnableFile(int alarmNumber)
        {
            // Every EnableFile bit-field accessor above goes through this getter and its setter,
            // so an out-of-range alarm reads as 0 and every write to it is dropped.
            if (alarmNumber < 0 || alarmNumber >= Common.AlarmCount) { return 0; }
            return Alarms[alarmNumber].EnableFile;
        }

        public void SetAlarmEnableFile(int alarmNumber, UInt16 alarmEnableFile)
        {
            if (alarmNumber >= 0 && alarmNumber < Common.AlarmCount)
            {
                Alarms[alarmNumber].EnableFile = alarmEnableFile;
            }
        }

        public byte GetAlarmPersistance(int alarmNumber)
        {
            // Persistence is the low byte of PersistancePriority, so 0x0A1E gives 30 (0x1E).
            return (byte)(GetAlarmPersistancePriority(alarmNumber) & 0x00FF);
        }

        public void SetAlarmPersistance(int alarmNumber, byte minutes)
        {
            UInt16 alarmPersistancePriority = GetAlarmPersistancePriority(alarmNumber);
            // Keeps the priority byte and replaces the persistence byte.
            alarmPersistancePriority &= 0xFF00;
            alarmPersistancePriority |= minutes;
            SetAlarmPersistancePriority(alarmNumber, alarmPersistancePriority);
        }
        
        public byte GetAlarmPriority(int alarmNumber)
        {
            // Priority is the high byte, so 0x0A1E gives 10 (0x0A).
            return (byte)((GetAlarmPersistancePriority(alarmNumber) & 0xFF00) >> 8);
        }

        public void SetAlarmPriority(int alarmNumber, byte priority)
        {
            UInt16 priorityValue = priority;
            priorityValue = (UInt16)(priorityValue << 8);
            UInt16 alarmPersistancePriority = GetAlarmPersistancePriority(alarmNumber);
            // The priority is shifted into bits 8-15 and the persistence byte in bits 0-7 is kept.
            // For example, 0x0A1E with priority 3 becomes 0x031E.
            alarmPersistancePriority &= 0x00FF;
            alarmPersistancePriority |= priorityValue;
            SetAlarmPersistancePriority(alarmNumber, alarmPersistancePriority);
        }

        public UInt16 GetAlarmPersistancePriority(int alarmNumber)
        {
            if (alarmNumber < 0 || alarmNumber >= Common.AlarmCount) { return 0; }
            return Alarms[alarmNumber].PersistancePriority;
        }

        public void SetAlarmPersistancePriority(int alarmNumber, UInt16 alarmPersistancePriority)
        {
            if (alarmNumber >= 0 && alarmNumber < Common.AlarmCount)
            {
                Alarms[alarmNumber].PersistancePriority = alarmPersistancePriority;
            }
        }

        public float GetAlarmLowLevel(int alarmNumber)
        {
            if (alarmNumber < 0 || alarmNumber >= Common.AlarmCount) { return 0; }
            return Alarms[alarmNumber].LowLevel;
        }

        public void SetAlarmLowLevel(int alarmNumber, float alarmLowLevel)
        {
            if (alarmNumber >= 0 && alarmNumber < Common.AlarmCount)
            {
                Alarms[alarmNumber].LowLevel = alarmLowLevel;
            }
        }
        
        public float GetAlarmDailyDemand(int alarmNumber)
        {
            // Daily demand has no field of its own: it is the alarm's HighLevel divided by 1000. A
            // stored 2500 reads as 2.5, and setting the demand overwrites HighLevel.
            return GetAlarmHighLevel(alarmNumber) / 1000;
        }

        public void SetAlarmDailyDemand(int alarmNumber, float dailyDemandm3)
        {
            // Inverse of GetAlarmDailyDemand: passing 2.5 stores 2500 in HighLevel.
            SetAlarmHighLevel(alarmNumber, dailyDemandm3 * 1000);
        }

        public float GetAlarmHighLevel(int alarmNumber)
        {
            if (alarmNumber < 0 || alarmNumber >= Common.AlarmCount) { return 0; }
            return Alarms[alarmNumber].HighLevel;
        }

        public void SetAlarmHighLevel(int alarmNumber, float alarmHighLevel)
        {
            if (alarmNumber >= 0 && alarmNumber < Common.AlarmCount)
            {
                Alarms[alarmNumber].HighLevel = alarmHighLevel;
            }
        }

        public float GetAlarmHysteresisLevel(int alarmNumber)
        {
            if (alarmNumber < 0 || alarmNumber >= Common.AlarmCount) { return 0; }
            return Alarms[alarmNumber].HysteresisLevel;
        }

        public void SetAlarmHysteresisLevel(int alarmNumber, float alarmHysteresisLevel)
        {
            if (alarmNumber >= 0 && alarmNumber < Common.AlarmCount)
            {
                Alarms[alarmNumber].HysteresisLevel = alarmHysteresisLevel;
            }
        }

        public string GetSMSNumberString(int alarmNumber, int smsNumber)
        {
            string simNumber = "";
            // Both indices are checked, and an out-of-range pair returns the empty string.
            if ((alarmNumber >= 0) && (alarmNumber < Common.AlarmCount) && (smsNumber >= 0) && (smsNumber < Common.SMSCountPerAlarm))
            {
                byte[] simNumberArray = SMSArrays[alarmNumber][smsNumber].SMSNumberBytes;
                for (int i = 0; i < simNumberArray.Length; i++)
                {
                    // Each byte maps to the char with the same code, which reverses
                    // StringToSMSByteArray for codes below 256.
                    char c = (char)simNumberArray[i];
                    simNumber += c.ToString();
                }
                // Only trailing NUL padding is removed. NULs inside the buffer, and any other
                // terminator such as a carriage return, stay in the result.
                simNumber = simNumber.TrimEnd('\0');
            }
            return simNumber;
        }

        public void SetSMSNumberString(int alarmNumber, int smsNumber, string simNumber)
        {
            if ((alarmNumber >= 0) && (alarmNumber < Common.AlarmCount) && (smsNumber >= 0) && (smsNumber < Common.SMSCountPerAlarm))
            {
                // Writes straight into the entry's 20-byte buffer, so longer numbers are truncated
                // and shorter ones are zero padded.
                StringToSMSByteArray(simNumber, SMSArrays[alarmNumber][smsNumber].SMSNumberBytes);
            }
        }

        public UInt16 GetAlarmTimeEnabled(int alarmNumber, int smsNumber)
        {
            UInt16 returnValue = 0;
            if ((alarmNumber >= 0) && (alarmNumber < Common.AlarmCount) && (smsNumber >= 0) && (smsNumber < Common.SMSCountPerAlarm))
            {
                // Returns the raw SMSEnableTime word with no bit decoding; AlarmsHeader interprets
                // its bits.
                returnValue = SMSArrays[alarmNumber][smsNumber].SMSEnableTime;
            }
            return returnValue;
        }

        public void SetAlarmTimeEnabled(int alarmNumber, int smsNumber, UInt16 timeEnabled)
        {
            if ((alarmNumber >= 0) && (alarmNumber < Common.AlarmCount) && (smsNumber >= 0) && (smsNumber < Common.SMSCountPerAlarm))
            {
                SMSArrays[alarmNumber][smsNumber].SMSEnableTime = timeEnabled;
            }
        }
    };
}
