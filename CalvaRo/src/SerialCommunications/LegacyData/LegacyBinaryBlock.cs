using System;
using System.IO;
using CalvaRo.Extensions;
using CalvaRo.Serializations;

namespace CalvaRo.SerialCommunications.LegacyData
{
    /// <summary>
    /// Legacy binary block
    /// </summary>
    public class LegacyBinaryBlock : ISerializable
    {
        #region Getters / Setters / Methods
        /// <summary>
        /// The header
        /// </summary>
        public LegacyBinaryBlockHeader Header { get; private set; }

        /// <summary>
        /// The data
        /// </summary>
        public byte[] Data { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ctr
        /// </summary>
        public LegacyBinaryBlock()
        {
            Header = new LegacyBinaryBlockHeader();
            Data = Array.Empty<byte>();
       }

        /// <summary>
        /// Copy ctr
        /// </summary>
        public LegacyBinaryBlock(LegacyBinaryBlock legacyBinaryBlock)
            : this()
        {
            CopyFrom(legacyBinaryBlock);
        }

        /// <summary>
        /// Get the size in bytes
        /// </summary>
        /// <returns>Size in bytes</returns>
        public int GetSize()
        {
            // The header is a fixed 10 bytes, plus the data length.
            return Header.GetSize() + Data.GetSize();
        }

        /// <summary>
        /// Deserialize from the given binary stream
        /// </summary>
        /// <param name="reader">The binary stream to deserialize from</param>
        public void Deserialize(BinaryReader reader)
        {
            Header.Deserialize(reader);

            // Length is a signed int read from the stream, so corrupt input can make it negative.
            if (Header.Length < 0)
            {
                throw new InvalidDataException("Block length is negative.");
            }

            Stream stream = reader.BaseStream;
            // When the stream can seek, an oversized length is rejected before the allocation, so
            // a corrupt header cannot force a huge array.
            if (stream.CanSeek && Header.Length > stream.Length - stream.Position)
            {
                throw new EndOfStreamException("Block length exceeds the available data.");
            }

            // The header length decides how many data bytes are read.
            Data = new byte[Header.Length];
            Data.Deserialize(reader);
        }

        /// <summary>
        /// Serialize to the given binary stream
        /// </summary>
        /// <param name="writer">The binary stream to serialize to</param>
        public void Serialize(BinaryWriter writer)
        {
            Header.Serialize(writer);
            // Data is written in full; Header.Length is not adjusted to match it.
            writer.Write(Data);
        }

        /// <summary>
        /// Copy from the given serializable object, if it is of type of this implementation
        /// </summary>
        /// <param name="serializable">The serializable object to copy from</param>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is LegacyBinaryBlock legacyBinaryBlock)
            {
                Header.CopyFrom(legacyBinaryBlock.Header);
                // Copies all data bytes into a new array of the source length.
                Data = new byte[legacyBinaryBlock.Data.Length];
                Array.Copy(legacyBinaryBlock.Data, Data, Data.Length);
            }
        }
        #endregion
    }
}
