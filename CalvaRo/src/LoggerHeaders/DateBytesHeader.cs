/*
 * Holds two 3-byte date fields and reads, writes, sizes and copies them as one block, always in
 * the order BST then GMT. The arrays are created once and later overwritten in place.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class DateBytesHeader : ISerializable
    {
        public DateBytesHeader()
        {
            BSTDateBytes = new byte[3];
            GMTDateBytes = new byte[3];
        }

        public DateBytesHeader(DateBytesHeader dateBytesHeader) : this()
        {
            CopyFrom(dateBytesHeader);
        }

        public byte[] BSTDateBytes { get; private set; }
        public byte[] GMTDateBytes { get; private set; }

        public int GetSize()
        {
            return BSTDateBytes.GetSize() + GMTDateBytes.GetSize();
        }

        public void Deserialize(BinaryReader reader)
        {
            // The order must match Serialize, since Write(byte[]) adds no length prefix to mark
            // where one array ends.
            BSTDateBytes.Deserialize(reader);
            GMTDateBytes.Deserialize(reader);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(BSTDateBytes);
            writer.Write(GMTDateBytes);
        }

        public void CopyFrom(ISerializable serializable)
        {
            // Non-matching or null input leaves both arrays untouched.
            if (serializable is DateBytesHeader otherHeader)
            {
                Array.Copy(otherHeader.BSTDateBytes, BSTDateBytes, BSTDateBytes.Length);
                Array.Copy(otherHeader.GMTDateBytes, GMTDateBytes, GMTDateBytes.Length);
            }
        }
    }
}
