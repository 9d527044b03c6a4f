using System.IO;
using CalvaRo.EscapeProtocol;
using CalvaRo.Serializations;

namespace CalvaRo.SerialCommunications.LegacyData
{
    /// <summary>
    /// The binary sync command trailer.
    /// </summary>
    public class BinarySyncCommandTrailer : ISerializable
    {
        #region Getters / Setters / Methods
        /// <summary>
        /// The checksum of the command
        /// </summary>
        public byte Checksum0 { get; set; }

        /// <summary>
        /// The checksum of the command
        /// </summary>
        public byte Checksum1 { get; set; }

        /// <summary>
        /// First end of text character 0x43
        /// </summary>
        public byte EotChar0 { get; set; }

        /// <summary>
        /// Second end of text character 0x43
        /// </summary>
        public byte EotChar1 { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ctr.
        /// </summary>
        public BinarySyncCommandTrailer()
        {
            Checksum0 = 0;
            Checksum1 = 0;

            EotChar0 = EscapeProtocolProcessor.End;
            EotChar1 = EscapeProtocolProcessor.End;
        }

        /// <summary>
        /// Copy ctr
        /// </summary>
        public BinarySyncCommandTrailer(BinarySyncCommandTrailer binarySyncCommandTrailer)
           : this()
        {
            CopyFrom(binarySyncCommandTrailer);
        }

        /// <summary>
        /// Get the size in bytes
        /// </summary>
        /// <returns>Size in bytes</returns>
        public int GetSize()
        {
            // Two checksum bytes plus two end bytes: 4 bytes.
            return sizeof(byte) * 4;
        }

        /// <summary>
        /// Deserialize from the given binary stream
        /// </summary>
        /// <param name="reader">The binary stream to deserialize from</param>
        public void Deserialize(BinaryReader reader)
        {
            Checksum0 = reader.ReadByte();
            Checksum1 = reader.ReadByte();

            EotChar0 = reader.ReadByte();
            EotChar1 = reader.ReadByte();
        }

        /// <summary>
        /// Serialize to the given binary stream
        /// </summary>
        /// <param name="writer">The binary stream to serialize to</param>
        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Checksum0);
            writer.Write(Checksum1);

            writer.Write(EotChar0);
            writer.Write(EotChar1);
        }

        /// <summary>
        /// Serialize to the given byte array
        /// </summary>
        /// <param name="output">The byte array to serialize to</param>
        /// <param name="offset">The offset up to which this serializable has been serialized, if succeeded.
        /// It will be reset if the operation fails.</param>
        public void Serialize(byte[] output, ref int offset)
        {
            SerializationUtility.WriteToBytes(output, Checksum0, ref offset);
            SerializationUtility.WriteToBytes(output, Checksum1, ref offset);

            SerializationUtility.WriteToBytes(output, EotChar0, ref offset);
            // The end bytes follow the checksum; the escaping pass in UploadCommandUtility depends
            // on this order.
            SerializationUtility.WriteToBytes(output, EotChar1, ref offset);
        }

        /// <summary>
        /// Copy from the given serializable object, if it is of type of this implementation
        /// </summary>
        /// <param name="serializable">The serializable object to copy from</param>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is BinarySyncCommandTrailer binarySyncCommandTrailer)
            {
                Checksum0 = binarySyncCommandTrailer.Checksum0;
                Checksum1 = binarySyncCommandTrailer.Checksum1;

                EotChar0 = binarySyncCommandTrailer.EotChar0;
                EotChar1 = binarySyncCommandTrailer.EotChar1;
            }
        }
        #endregion
    }
}
