/*
 * An upload message made of a 16-bit command code, a 16-bit DataLength and then the data bytes.
 * Deserialize sizes Data from the length it just read. Serialize writes DataLength and all of Data
 * as they stand, so the two must agree for the frame to parse back.
 */
using CalvaRo.Extensions;
using CalvaRo.SerialCommunications.Uploads;

namespace CalvaRo.SerialCommunications.Data;
public class BinaryUploadCommandMessage : IBinaryCommandMessage, ISerializable
{
    public UploadCommandCodes CommandCode { get; set; }
    /// <summary>
    /// Keep this equal to Data.Length. Serialize writes both without comparing them, and CopyFrom
    /// copies only DataLength bytes.
    /// </summary>
    public ushort DataLength { get; set; }
    public byte[] Data { get; set; }

    public BinaryUploadCommandMessage()
    {
        // A new message defaults to EndOfParametersFile with a zero-length payload.
        CommandCode = UploadCommandCodes.EndOfParametersFile;
        DataLength = 0;
        Data = new byte[DataLength];
    }
    public int GetSize()
    {
        // 4 covers the 2-byte code and the 2-byte length, and the payload is added on top.
        return 4 + Data.GetSize();
    }

    public void Deserialize(BinaryReader reader)
    {
        // The code is read as a 16-bit value and cast, so an unknown number still becomes an enum
        // value without any error.
        CommandCode = (UploadCommandCodes)reader.ReadUInt16();
        DataLength = reader.ReadUInt16();
        Data = new byte[DataLength];
        Data.Deserialize(reader);
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write((ushort)CommandCode);
        writer.Write(DataLength);
        writer.Write(Data);
    }

    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryUploadCommandMessage binaryUploadCommandMessage)
        {
            CommandCode = binaryUploadCommandMessage.CommandCode;
            DataLength = binaryUploadCommandMessage.DataLength;
            Data = new byte[DataLength];
            Array.Copy(binaryUploadCommandMessage.Data, Data, DataLength);
        }
    }
}
