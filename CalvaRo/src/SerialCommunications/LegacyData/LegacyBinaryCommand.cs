/*
 * Builds an outgoing legacy command as an ASCII text prefix, then header, message and trailer,
 * written in that order. It is write-only: Deserialize throws NotSupportedException.
 * CommandMessage must be assigned before GetSize or Serialize, which both throw when it is null.
 */
using CalvaRo.Extensions;

namespace CalvaRo.SerialCommunications.LegacyData;
public class LegacyBinaryCommand: ISerializable
{
    public string CommandPrefix { get; private set; }
    public BinarySyncCommandHeader Header { get; private set; }
    public Data.IBinaryCommandMessage? CommandMessage { get; set; }
    public BinarySyncCommandTrailer Trailer { get; private set; }

    public LegacyBinaryCommand(bool isSiloLogger = false)
    {
        // Four dots plus a four-letter tag give an 8-character prefix.
        CommandPrefix = "...." + (isSiloLogger ? "SILO" : "GMRG");
        Header = new();
        CommandMessage = null;
        Trailer = new();
    }
    public  int GetSize()
    {
        if (CommandMessage == null)
        {
            throw new Exception("CommandMessage can not be null");
        }
        // Counts the prefix by character count, which equals the byte count because it is written
        // as ASCII. With the 8-character prefix, the prefix adds 8 bytes.
        return CommandPrefix.Length + Header.GetSize() + CommandMessage.GetSize() + Trailer.GetSize();
    }

    public void Deserialize(BinaryReader reader)
    {
        throw new NotSupportedException();
    }

    public void Serialize(BinaryWriter writer)
    {
        if (CommandMessage == null)
        {
            throw new Exception("CommandMessage can not be null");
        }
        // ASCII encoding writes one byte per character, which keeps the output in step with
        // GetSize.
        writer.Write(System.Text.Encoding.ASCII.GetBytes(CommandPrefix));
        Header.Serialize(writer);
        CommandMessage.Serialize(writer);
        Trailer.Serialize(writer);
    }

    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is LegacyBinaryCommand legacyBinaryCommand)
        {
            CommandPrefix = legacyBinaryCommand.CommandPrefix;
            Header.CopyFrom(legacyBinaryCommand.Header);
            // Copies message values only when both sides have a message. A null target keeps no
            // message, while the prefix string itself is replaced.
            if (CommandMessage != null && legacyBinaryCommand.CommandMessage != null)
            {
                CommandMessage.CopyFrom(legacyBinaryCommand.CommandMessage);
            }
            Trailer.CopyFrom(legacyBinaryCommand.Trailer);
        }
    }
}
