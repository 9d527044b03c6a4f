/*
 * Holds one callout time as a Minutes byte and an Hours byte, and moves it to and from a stream as
 * two bytes with minutes first. CallOutHeader keeps four of these.
 */
using CalvaRo.Extensions;
using System.IO;

namespace CalvaRo.LoggerHeaders
{
    public class CallOutTimeHeader : ISerializable
    {
        public CallOutTimeHeader()
        {
            Minutes = 0;
            Hours = 0;
        }
        public CallOutTimeHeader(CallOutTimeHeader callOutTimeHeader) : this()
        {
            CopyFrom(callOutTimeHeader);
        }
        
        public byte Minutes { get; set; }
        public byte Hours { get; set; }

        /*
         * ISerializable
         */
        public int GetSize()
        {
            return sizeof(byte) +
                   sizeof(byte);
        }

        public void Deserialize(BinaryReader reader)
        {
            // Minutes come before Hours on the wire, matching Serialize: a time written as 30 then
            // 8 reads back as Minutes 30 and Hours 8.
            Minutes = reader.ReadByte();
            Hours = reader.ReadByte();
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Minutes);
            writer.Write(Hours);
        }

        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is CallOutTimeHeader callOutTimeHeader)
            {
                Minutes = callOutTimeHeader.Minutes;
                Hours = callOutTimeHeader.Hours;
            }
        }
    };
}
