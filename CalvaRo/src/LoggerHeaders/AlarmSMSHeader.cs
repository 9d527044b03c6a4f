/*
 * Holds one SMS entry made of a 16-bit enable-time word and 20 number bytes, and writes it to a
 * binary stream in that order. Deserialize reads it back in the same order. AlarmsCoreHeader keeps
 * two of these entries per alarm.
 */
using CalvaRo.Extensions;
using System;
using System.IO;

namespace CalvaRo.LoggerHeaders
{
    public class AlarmSMSHeader : ISerializable
    {
        public AlarmSMSHeader()
        {
            SMSEnableTime = 0;
            // The 20-byte array is created only here and has a private setter, so every instance
            // has the same length, including a CopyFrom source, and Array.Copy in CopyFrom always
            // finds 20 source bytes.
            SMSNumberBytes = new byte[20];
            Array.Clear(SMSNumberBytes, 0, SMSNumberBytes.Length);
        }
        public AlarmSMSHeader(AlarmSMSHeader alarmSMSHeader) : this()
        {
            CopyFrom(alarmSMSHeader);
        }

        public UInt16 SMSEnableTime { get; set; }
        public byte[] SMSNumberBytes { get; private set; }

        /*
         * ISerializable
         */
        public int GetSize()
        {
            return sizeof(UInt16) + SMSNumberBytes.GetSize();
        }

        public void Deserialize(BinaryReader reader)
        {
            SMSEnableTime = reader.ReadUInt16();
            SMSNumberBytes.Deserialize(reader);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(SMSEnableTime);
            writer.Write(SMSNumberBytes);
        }

        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is AlarmSMSHeader alarmSMSHeader)
            {
                SMSEnableTime = alarmSMSHeader.SMSEnableTime;
                Array.Copy(alarmSMSHeader.SMSNumberBytes, SMSNumberBytes, SMSNumberBytes.Length);
            }
        }
    };
}
