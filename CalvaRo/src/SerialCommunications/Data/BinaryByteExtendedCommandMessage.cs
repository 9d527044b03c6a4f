/*
 * A two-byte command message: CommandCode followed by Reserved, with both read and written in that
 * order. It can be built from a one-byte message through the converting constructor, and GetSize
 * always returns 2.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryByteExtendedCommandMessage : IBinaryCommandMessage, ISerializable
{
    public byte CommandCode { get; set; }
    /// <summary>
    /// Travels as the second byte on the wire. Only Deserialize, CopyFrom or a caller give it a
    /// nonzero value.
    /// </summary>
    public byte Reserved { get; set; }

    public BinaryByteExtendedCommandMessage()
    {
        CommandCode = 0;
        Reserved = 0;
    }
    /// <summary>
    /// Takes the command code from the one-byte message; the reserved byte stays zero.
    /// </summary>
    public BinaryByteExtendedCommandMessage(BinaryByteCommandMessage binaryByteCommandMessage) : this()
    {
        CommandCode = binaryByteCommandMessage.CommandCode;
    }

    public int GetSize()
    {
        return 1 + 1;
    }

    public void Deserialize(BinaryReader reader)
    {
        CommandCode = reader.ReadByte();
        Reserved = reader.ReadByte();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(CommandCode);
        writer.Write(Reserved);
    }

    /// <summary>
    /// Accepts only another extended message. To widen a plain BinaryByteCommandMessage, use the
    /// converting constructor, because CopyFrom ignores it.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryByteExtendedCommandMessage binaryByteExtendedCommandMessage)
        {
            CommandCode = binaryByteExtendedCommandMessage.CommandCode;
            Reserved = binaryByteExtendedCommandMessage.Reserved;
        }
    }
}
