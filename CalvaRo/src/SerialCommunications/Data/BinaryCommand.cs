/*
 * Frames an outgoing command as header, message and trailer, written in that order. It is
 * write-only: Deserialize throws NotSupportedException. The header and trailer always exist, while
 * CommandMessage must be assigned before GetSize or Serialize, which both throw when it is null.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryCommand : ISerializable
{    
    public BinaryCommandHeader Header { get; private set; }
    /// <summary>
    /// Any IBinaryCommandMessage can go here, so the frame size changes with the message type
    /// assigned.
    /// </summary>
    public IBinaryCommandMessage? CommandMessage { get; set; }
    public BinaryCommandTrailer Trailer { get; private set; }

    public BinaryCommand()
    {        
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
        return Header.GetSize() + CommandMessage.GetSize() + Trailer.GetSize();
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
        Header.Serialize(writer);
        CommandMessage.Serialize(writer);
        Trailer.Serialize(writer);
    }

    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryCommand binaryCommand)
        {
            Header.CopyFrom(binaryCommand.Header);
            // Copies message values only when both sides already have a message. The reference is
            // never assigned, so a null target stays null after the copy.
            if (CommandMessage != null && binaryCommand.CommandMessage != null)
            {
                CommandMessage.CopyFrom(binaryCommand.CommandMessage);
            }
            Trailer.CopyFrom(binaryCommand.Trailer);
        }
    }
}
