using System.IO;
using CalvaRo.Serializations;

namespace CalvaRo.SerialCommunications.LegacyData
{
    /// <summary>
    /// Legacy binary block header
    /// </summary>
    public class LegacyBinaryBlockHeader : ISerializable
    {
        #region Getters / Setters / Methods
        /// <summary>
        /// Device address
        /// </summary>
        public byte DeviceAddress { get; set; }

        /// <summary>
        /// Type of data, one of LegacyBinaryBlockTypes
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// Address of the data
        /// </summary>
        public uint Address { get; set; }

        /// <summary>
        /// Length of the data that follows the header
        /// </summary>
        public int Length { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ctr
        /// </summary>
        public LegacyBinaryBlockHeader()
        {
            DeviceAddress = 0;
            Type = 0;
            Address = 0;
            Length = 0;
        }

        /// <summary>
        /// Copy ctr
        /// </summary>
        public LegacyBinaryBlockHeader(LegacyBinaryBlockHeader legacyBinaryBlockHeader)
            : this()
        {
            CopyFrom(legacyBinaryBlockHeader);
        }

        /// <summary>
        /// Get the size in bytes
        /// </summary>
        /// <returns>Size in bytes</returns>
        public int GetSize()
        {
            // 2 single bytes plus a uint and an int: 10 bytes.
            return sizeof(byte) * 2 + sizeof(uint) + sizeof(int);
        }

        /// <summary>
        /// Deserialize from the given binary stream
        /// </summary>
        /// <param name="reader">The binary stream to deserialize from</param>
        public void Deserialize(BinaryReader reader)
        {
            DeviceAddress = reader.ReadByte();
            Type = reader.ReadByte();
            Address = reader.ReadUInt32();
            // Read as a signed int; LegacyBinaryBlock rejects negative values.
            Length = reader.ReadInt32();
        }

        /// <summary>
        /// Serialize to the given binary stream
        /// </summary>
        /// <param name="writer">The binary stream to serialize to</param>
        public void Serialize(BinaryWriter writer)
        {
            writer.Write(DeviceAddress);
            writer.Write(Type);
            writer.Write(Address);
            writer.Write(Length);
        }

        /// <summary>
        /// Copy from the given serializable object, if it is of type of this implementation
        /// </summary>
        /// <param name="serializable">The serializable object to copy from</param>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is LegacyBinaryBlockHeader legacyBinaryBlockHeader)
            {
                DeviceAddress = legacyBinaryBlockHeader.DeviceAddress;
                Type = legacyBinaryBlockHeader.Type;
                Address = legacyBinaryBlockHeader.Address;
                Length = legacyBinaryBlockHeader.Length;
            }
        }
        #endregion
    }
}
