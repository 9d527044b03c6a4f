using System;
using CalvaRo.EscapeProtocol;
using CalvaRo.SerialCommunications.LegacyData;

namespace CalvaRo.SerialCommunications.Uploads
{
    public static class UploadCommandUtility
    {
        /// <summary>
        /// Two bytes for the command code, then two bytes for the data length.
        /// </summary>
        const int UploadCommandHeaderSize = 4;

        /// <summary>
        /// Allocates the need byte array for binary upload command (i.e. Binary StatusBlock or Replace TOD command).
        /// </summary>
        /// <param name="maxLength">Maximum length of byte array</param>
        /// <param name="offset">The first index that needs to be used after</param>
        /// <returns>Byte array needed for binary upload operation</returns>
        public static byte[] InitializeBinaryUploadArray(int maxLength, out int offset)
        {
            // Array.Clear on a new array is redundant but harmless.
            byte[] uploadBytes = new byte[maxLength];
            Array.Clear(uploadBytes, 0, uploadBytes.Length);

            BinarySyncCommandHeader header = new BinarySyncCommandHeader();
            // Room is left for the 12-byte header doubled to 24 bytes, which is the worst case if
            // every header byte needs escaping. The data is written from that offset.
            offset = header.GetSize() * 2;

            return uploadBytes;
        }

        /// <summary>
        /// Escapes bytes 0x41, 0x43 and 0x45 as 0x45 followed by the byte plus 0x10, so 0x41
        /// becomes 45 51. uploadBytes must have room for up to twice data.Length. totalDataSize
        /// grows by the unescaped length only.
        /// </summary>
        public static void UpdateBinaryUploadArray(byte[] uploadBytes, ref int uploadOffset, byte[] data, ref int totalDataSize)
        {
            for (int i = 0; i < data.Length; i++)
            {
                uploadBytes[uploadOffset] = data[i];
                if (uploadBytes[uploadOffset] == EscapeProtocolProcessor.Start || uploadBytes[uploadOffset] == EscapeProtocolProcessor.End || uploadBytes[uploadOffset]  == EscapeProtocolProcessor.Esc)
                {
                    uploadBytes[uploadOffset + 1] = (byte)(uploadBytes[uploadOffset] + 0x10);
                    uploadBytes[uploadOffset] = EscapeProtocolProcessor.Esc;
                    uploadOffset++;
                }

                uploadOffset++;
            }

            totalDataSize += data.Length;

        }
        /// <summary>
        /// Creates binary upload byte array result in uploadLength from given array and given block type, address and data size.
        /// </summary>
        /// <param name="blockType">Type of upload block(i.e. StatusBlock(0x3d))</param>
        /// <param name="binaryUploadString">Byte array buffer to pad for binary upload</param>
        /// <param name="blockAddress">The Address assigned for binary command(i.e. 0x00000020)</param>
        /// <param name="binaryUploadStringPosition">Location within byte array for upload</param>
        /// <param name="dataLength">Actual data length</param>
        /// <param name="uploadLength">The length of the final upload binary array</param>
        public static void TerminateBinaryUploadArray(byte blockType, byte[] binaryUploadString, uint blockAddress, int binaryUploadStringPosition, int dataLength, out int uploadLength)
        {
            BinarySyncCommandHeader binarySyncCommandHeader = new BinarySyncCommandHeader();
            // The header length reserved by InitializeBinaryUploadArray, 24 bytes.
            int binarySyncCommandHeaderLength = binarySyncCommandHeader.GetSize()*2;

            binarySyncCommandHeader.BlockType = blockType;
            binarySyncCommandHeader.AddressPointer = blockAddress;
            binarySyncCommandHeader.BlockLength = (uint)dataLength;
            byte[] headerBytes = new byte[binarySyncCommandHeader.GetSize()];

            int offset = 0;
            binarySyncCommandHeader.Serialize(headerBytes, ref offset);

            // Make sure the header it self is free of any ascii chars which are used by our beautiful
            // platform by ESC-escaping those bytes
            int headerOffset = 0;
            // The two 0x41 sync bytes are copied unescaped, since they mark the frame start.
            binaryUploadString[headerOffset++] = headerBytes[0];
            binaryUploadString[headerOffset++] = headerBytes[1];

            for (int i = 2; i < headerBytes.Length; i++)
            {
                if (headerBytes[i] == EscapeProtocolProcessor.Start || headerBytes[i] == EscapeProtocolProcessor.End || headerBytes[i] == EscapeProtocolProcessor.Esc)
                {
                    binaryUploadString[headerOffset++] = EscapeProtocolProcessor.Esc;
                    binaryUploadString[headerOffset] = headerBytes[i];
                    binaryUploadString[headerOffset] += 0x10;
                    headerOffset++;
                }
                else
                {
                    binaryUploadString[headerOffset++] = headerBytes[i];
                }
            }

            // Make sure that the data length in the binary sync command won't exceed 
            // the actual length specified during this operation. The adjustment of the data length
            // would be necessary for Status Block or Actual Length is different
            int headerGap = binarySyncCommandHeaderLength - headerOffset;
            if (headerGap > 0)
            {
                for (int i = binarySyncCommandHeaderLength; i < binaryUploadStringPosition; i++)
                {
                    binaryUploadString[headerOffset++] = binaryUploadString[i];
                }

                binaryUploadStringPosition = binaryUploadStringPosition - headerGap;
            }

            BinarySyncCommandTrailer binarySyncCommandTrailer = new BinarySyncCommandTrailer();
            // The checksum starts after the two sync bytes and runs over the escaped header and
            // data, up to the current end.
            EscapeProtocolProcessor.CalculateChecksum(binaryUploadString, 2,binaryUploadStringPosition - 2, true, out byte upperChecksum, out byte lowerChecksum);

            binarySyncCommandTrailer.Checksum0 = lowerChecksum;
            binarySyncCommandTrailer.Checksum1 = upperChecksum;

            // Make sure the trailer it self is free of any ascii chars which are used by our beautiful
            // platform by ESC-escaping those bytes
            int headerIndex = binaryUploadStringPosition;
            // The checksum bytes and the two 0x43 end bytes are appended, advancing the position
            // by 4.
            binarySyncCommandTrailer.Serialize(binaryUploadString, ref binaryUploadStringPosition);



            // Only the two checksum bytes are checked for escaping; the trailing 0x43 pair must
            // stay raw. Each escape shifts the tail right by one byte, and the loop bound grows
            // with the position, so it still stops before the last two bytes.
            for (int i = headerIndex; i < binaryUploadStringPosition - 2; i++)
            {
                if (binaryUploadString[i] == EscapeProtocolProcessor.Start || binaryUploadString[i] == EscapeProtocolProcessor.End || binaryUploadString[i] == EscapeProtocolProcessor.Esc)
                {
                    for (int j = binaryUploadStringPosition; j > i; j--)
                    {
                        binaryUploadString[j] = binaryUploadString[j - 1];
                    }

                    binaryUploadString[i + 1] += 0x10;
                    binaryUploadString[i] = EscapeProtocolProcessor.Esc;
                    binaryUploadStringPosition++;
                }
            }
            uploadLength = binaryUploadStringPosition;
        }

        /// <summary>
        /// Create array of bytes that represents given upload command, and meta data needed to run it.
        /// </summary>
        /// <param name="uploadCommandCode">The needed upload command</param>
        /// <param name="dataLength">Length of expected data to be posted</param>
        /// <param name="dataOffset">The offset of the first byte to start populating</param>
        /// <returns>Array of bytes for command header</returns>
        public static byte[] InitializeUploadCommandArray(UploadCommandCodes uploadCommandCode, int dataLength, out int dataOffset)
        {
            dataOffset = UploadCommandHeaderSize;

            byte[] output = new byte[dataLength + UploadCommandHeaderSize];
            ushort code = (ushort)uploadCommandCode;
            // Code and length are stored little-endian; a length above 65535 loses its upper bits.
            output[0] = (byte)(code & 0x00ff);
            output[1] = (byte)(code >> 8);
            output[2] = (byte)(dataLength & 0x00ff);
            output[3] = (byte)(dataLength >> 8);

            return output;
        }

        /// <summary>
        /// Create array of bytes that represents given upload command, and data as special command struct that is needed to add into
        /// legacy code based on data manager.
        /// </summary>
        /// <param name="uploadCommandCode">The needed upload command</param>
        /// <param name="data">The data to be posted</param>
        /// <returns>Array of bytes that represents command and data to be posted</returns>
        public static byte[] CreateUploadCommandArray(UploadCommandCodes uploadCommandCode, string data)
        {
            byte[] bytesOutput = InitializeUploadCommandArray(uploadCommandCode, data.Length, out int uploadBytesOffset);

            for (int i = 0; i < data.Length; i++)
            {
                // Each char is cut to its low 8 bits, so only Latin-1 text keeps its value.
                bytesOutput[uploadBytesOffset + i] = (byte)data[i];
            }
            return bytesOutput;
        }
    }
}
