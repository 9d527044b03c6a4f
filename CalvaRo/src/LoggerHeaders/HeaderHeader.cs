/*
 * Carries a Type and Revision pair as two ushorts, written and read in that order as a 4-byte
 * little-endian block, with a copy constructor built on CopyFrom.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class HeaderHeader : ISerializable
    {
        public HeaderHeader()
        {
            Type = 0;
            Revision = 0;
        }

        public HeaderHeader(HeaderHeader header) : this()
        {
            CopyFrom(header);
        }

        public ushort Type { get; set; }
        public ushort Revision { get; set; }

        public int GetSize()
        {
            // Matches the two 2-byte fields handled in Serialize and Deserialize.
            return 4;
        }

        public void Deserialize(BinaryReader reader)
        {
            Type = reader.ReadUInt16();
            Revision = reader.ReadUInt16();
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Type);
            writer.Write(Revision);
        }

        public void CopyFrom(ISerializable serializable)
        {
            // A null or differently typed source leaves both values as they were.
            if (serializable is HeaderHeader otherHeader)
            {
                Type = otherHeader.Type;
                Revision = otherHeader.Revision;
            }
        }
    }
}
