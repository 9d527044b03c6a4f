/*
 * Holds callout settings and serializes them as the ModeType and ModePeriod bytes, the Files,
 * Address and Frequency words, and then four CallOutTimeHeader entries, reading them back in the
 * same order. Copying goes field by field and entry by entry, so an instance never shares its
 * Times array or its entries with another.
 */
using CalvaRo.Extensions;
using System;
using System.IO;

namespace CalvaRo.LoggerHeaders
{
    public class CallOutHeader : ISerializable
    {
        public CallOutHeader()
        {
            ModeType = 0;
            ModePeriod = 0;
            Files = 0;
            Address = 0;
            // A new header starts with Frequency 0x0081 rather than 0, and Deserialize or CopyFrom
            // replaces it.
            Frequency = 0x0081;//this needs to be 0x0081.
            Times = new CallOutTimeHeader[]
            {
                new CallOutTimeHeader(),
                new CallOutTimeHeader(),
                new CallOutTimeHeader(),
                new CallOutTimeHeader()
            };
        }
        public CallOutHeader(CallOutHeader callOutHeader) : this()
        {
            CopyFrom(callOutHeader);
        }

        public byte ModeType { get; set; }
        public byte ModePeriod { get; set; }
        public UInt16 Files { get; set; }
        public UInt16 Address { get; set; }
        public UInt16 Frequency { get; set; }
        public CallOutTimeHeader[] Times { get; private set; }

        /*
         * ISerializable
         */
        public int GetSize()
        {
            // Eight bytes of scalar fields (1 + 1 + 2 + 2 + 2) plus whatever size the Times array
            // reports.
            return sizeof(byte) +
                   sizeof(byte) +
                   sizeof(UInt16) +
                   sizeof(UInt16) +
                   sizeof(UInt16) +
                   this.Times.GetSize();
        }

        public void Deserialize(BinaryReader reader)
        {
            ModeType = reader.ReadByte();
            ModePeriod = reader.ReadByte();
            Files = reader.ReadUInt16();
            Address = reader.ReadUInt16();
            Frequency = reader.ReadUInt16();
            this.Times.Deserialize(reader);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(ModeType);
            writer.Write(ModePeriod);
            writer.Write(Files);
            writer.Write(Address);
            writer.Write(Frequency);
            this.Times.Serialize(writer);
        }

        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is CallOutHeader callOutHeader)
            {
                ModeType = callOutHeader.ModeType;
                ModePeriod = callOutHeader.ModePeriod;
                Files = callOutHeader.Files;
                Address = callOutHeader.Address;
                Frequency = callOutHeader.Frequency;
                // Loops over this object's four entries. The source also has four, because every
                // instance builds its Times array in the constructor and the array cannot be
                // replaced from outside.
                for (int i = 0; i < this.Times.Length; i++)
                {
                    this.Times[i].CopyFrom(callOutHeader.Times[i]);
                }
            }
        }
    };
}
