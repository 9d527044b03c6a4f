/*
 * A two-byte command message made of a command code followed by a file number, both read and
 * written in that order. It plugs into a command frame as its IBinaryCommandMessage, and the fixed
 * size of 2 must stay in step with Serialize.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryFileCommandMessage : IBinaryCommandMessage, ISerializable
{
    public byte CommandCode { get; set; }
    public byte FileNumber { get; set; }

    public BinaryFileCommandMessage()
    {
        CommandCode = 0;
        FileNumber = 0;
    }
    public BinaryFileCommandMessage(BinaryFileCommandMessage binaryFileCommandMessage) : this()
    {
        CopyFrom(binaryFileCommandMessage);
    }

    public int GetSize()
    {
        return 2;
    }

    public void Deserialize(BinaryReader reader)
    {
        CommandCode = reader.ReadByte();
        FileNumber = reader.ReadByte();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(CommandCode);
        writer.Write(FileNumber);
    }

    public void CopyFrom(ISerializable serializable)
    {
        // Only another BinaryFileCommandMessage is copied; anything else is ignored.
        if (serializable is BinaryFileCommandMessage binaryFileCommandMessage)
        {
            CommandCode = binaryFileCommandMessage.CommandCode;
            FileNumber = binaryFileCommandMessage.FileNumber;
        }
    }
}
