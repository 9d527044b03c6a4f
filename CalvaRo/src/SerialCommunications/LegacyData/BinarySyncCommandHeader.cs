using System.IO;
using CalvaRo.EscapeProtocol;
using CalvaRo.Serializations;

namespace CalvaRo.SerialCommunications.LegacyData
{
    /// <summary>
    /// Binary sync command header
    /// </summary>
    public class BinarySyncCommandHeader : ISerializable
    {
        #region Getters / Setters / Methods
        /// <summary>
        /// The first sync char 0x41
        /// </summary>
        public byte SynChar1 { get; set; }

        /// <summary>
        /// The second sync char 0x41
        /// </summary>
        public byte SynChar2 { get; set; }

        /// <summary>
        /// The device address 0x00
        /// </summary>
        public byte DeviceAddress { get; set; }

        /// <summary>
        /// The block type
        /// </summary>
        public byte BlockType { get; set; }

        /// <summary>
        /// The address pointer 0x00000000
        /// </summary>
        public uint AddressPointer { get; set; }

        /// <summary>
        /// The block length 0x00000000
        /// </summary>
        public uint BlockLength { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ctr
        /// </summary>
        public BinarySyncCommandHeader()
        {
            SynChar1 = EscapeProtocolProcessor.Start;
            SynChar2 = EscapeProtocolProcessor.Start;
            DeviceAddress = 0x00;
            BlockType = Common.BinaryCommandBlock;
            AddressPointer = 0x00000000;
            BlockLength = 0x00000000;
        }

        /// <summary>
        /// Copy ctr
        /// </summary>
        public BinarySyncCommandHeader(BinarySyncCommandHeader binarySyncCommandHeader)
            :this()
        {
            CopyFrom(binarySyncCommandHeader);
        }

        /// <summary>
        /// Get the size in bytes
        /// </summary>
        /// <returns>Size in bytes</returns>
        public int GetSize()
        {
            // 4 single bytes plus 2 uint fields: 12 bytes.
            return sizeof(byte) * 4 + sizeof(uint) * 2;
        }

        /// <summary>
        /// Deserialize from the given binary stream
        /// </summary>
        /// <param name="reader">The binary stream to deserialize from</param>
        public void Deserialize(BinaryReader reader)
        {
            SynChar1 = reader.ReadByte();
            SynChar2 = reader.ReadByte();
            DeviceAddress = reader.ReadByte();
            BlockType = reader.ReadByte();
            AddressPointer = reader.ReadUInt32();
            BlockLength = reader.ReadUInt32();
        }

        /// <summary>
        /// Serialize to the given binary stream
        /// </summary>
        /// <param name="writer">The binary stream to serialize to</param>
        public void Serialize(BinaryWriter writer)
        {
            writer.Write(SynChar1);
            writer.Write(SynChar2);
            writer.Write(DeviceAddress);
            writer.Write(BlockType);
            // BinaryWriter writes integers little-endian regardless of platform.
            writer.Write(AddressPointer);
            writer.Write(BlockLength);
        }

        /// <summary>
        /// Serialize to the given byte array
        /// </summary>
        /// <param name="output">The byte array to serialize to</param>
        /// <param name="offset">The offset up to which this serializable has been serialized, if succeeded.
        /// It will be reset if the operation fails.</param>
        public void Serialize(byte[] output, ref int offset)
        {
            SerializationUtility.WriteToBytes(output, SynChar1, ref offset);
            SerializationUtility.WriteToBytes(output, SynChar2, ref offset);
            SerializationUtility.WriteToBytes(output, DeviceAddress, ref offset);
            // The same field order as the stream overload; the two paths must stay in step.
            SerializationUtility.WriteToBytes(output, BlockType, ref offset);
            SerializationUtility.WriteToBytes(output, AddressPointer, ref offset);
            SerializationUtility.WriteToBytes(output, BlockLength, ref offset);
        }

        /// <summary>
        /// Copy from the given serializable object, if it is of type of this implementation
        /// </summary>
        /// <param name="serializable">The serializable object to copy from</param>
        public void CopyFrom(ISerializable serializable)
        {
            // Objects of any other type are ignored silently.
            if (serializable is BinarySyncCommandHeader binarySyncCommandHeader)
            {
                SynChar1 = binarySyncCommandHeader.SynChar1;
                SynChar2 = binarySyncCommandHeader.SynChar2;
                DeviceAddress = binarySyncCommandHeader.DeviceAddress;
                BlockType = binarySyncCommandHeader.BlockType;
                AddressPointer = binarySyncCommandHeader.AddressPointer;
                BlockLength = binarySyncCommandHeader.BlockLength;
            }
        }
        #endregion
    }

}
