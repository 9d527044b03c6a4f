/*
 * A 10-byte message selecting a window of a file: command code, file number, 32-bit start address
 * and 32-bit length, in that order. The address and length are little-endian through BinaryWriter
 * and BinaryReader. It serves as the IBinaryCommandMessage inside a command frame.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryWindowCommandMessage : IBinaryCommandMessage, ISerializable
{
    public byte CommandCode { get; set; }
    public byte FileNumber { get; set; }
    public uint StartAddress { get; set; }
    public uint Length { get; set; }

    public BinaryWindowCommandMessage()
    {
        CommandCode = 0;
        FileNumber = 0;
        StartAddress = 0;
        Length = 0;
    }
    public BinaryWindowCommandMessage(BinaryWindowCommandMessage binaryWindowCommandMessage) : this()
    {
        CopyFrom(binaryWindowCommandMessage);
    }

    public int GetSize()
    {
        // 1 + 1 + 4 + 4 = 10 bytes, matching the field order in Serialize.
        return 1 + 1 + 4 + 4;
    }

    public void Deserialize(BinaryReader reader)
    {
        CommandCode = reader.ReadByte();
        FileNumber = reader.ReadByte();
        StartAddress = reader.ReadUInt32();
        Length = reader.ReadUInt32();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(CommandCode);
        writer.Write(FileNumber);
        writer.Write(StartAddress);
        writer.Write(Length);

    }

    /// <summary>
    /// Ignores arguments of any other type.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryWindowCommandMessage binaryWindowCommandMessage)
        {
            CommandCode = binaryWindowCommandMessage.CommandCode;
            FileNumber = binaryWindowCommandMessage.FileNumber;
            StartAddress = binaryWindowCommandMessage.StartAddress;
            Length = binaryWindowCommandMessage.Length;
        }
    }
}
