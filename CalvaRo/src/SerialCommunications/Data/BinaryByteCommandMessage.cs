/*
 * A one-byte command message whose whole wire form is CommandCode. The worker builds these with a
 * download command character as the code and hands them to CommandManager to frame.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryByteCommandMessage : IBinaryCommandMessage, ISerializable
{
    public byte CommandCode { get; set; }

    public BinaryByteCommandMessage()
    {
        CommandCode = 0;
    }
    public BinaryByteCommandMessage(BinaryByteCommandMessage binaryByteCommandMessage) : this()
    {
        CopyFrom(binaryByteCommandMessage);
    }

    public int GetSize()
    {
        return 1;
    }

    public void Deserialize(BinaryReader reader)
    {
        CommandCode = reader.ReadByte();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(CommandCode);
    }

    /// <summary>
    /// Ignores arguments of any other type, so copying from an extended message does nothing.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryByteCommandMessage binaryByteCommandMessage)
        {
            CommandCode = binaryByteCommandMessage.CommandCode;
        }
    }
}
