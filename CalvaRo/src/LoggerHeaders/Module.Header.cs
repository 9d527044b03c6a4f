/*
 * A binary record made of a nested HeaderHeader followed by a 16-bit length field. The size, read,
 * write and copy methods all handle these two parts in the same order, so a new field has to be
 * added to all four.
 */
namespace CalvaRo.LoggerHeaders
{
    public class ModuleHeader : ISerializable
    {
        public HeaderHeader Header { get; private set; }
        public ushort HeaderLength { get; set; }

        public ModuleHeader()
        {
            Header = new HeaderHeader();
            HeaderLength = 0;
        }
        public ModuleHeader(ModuleHeader moduleHeader) : this()
        {
            CopyFrom(moduleHeader);
        }

        /// <summary>
        /// The 2 counts the ushort HeaderLength that is written after the nested header.
        /// </summary>
        public int GetSize() { return Header.GetSize() + 2; }

        public void Deserialize(System.IO.BinaryReader reader)
        {
            Header.Deserialize(reader);
            HeaderLength = reader.ReadUInt16();
        }

        public void Serialize(System.IO.BinaryWriter writer)
        {
            Header.Serialize(writer);
            writer.Write(HeaderLength);
        }

        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is ModuleHeader moduleHeader)
            {
                Header.CopyFrom(moduleHeader.Header);
                HeaderLength = moduleHeader.HeaderLength;
            }
        }

    }
}
