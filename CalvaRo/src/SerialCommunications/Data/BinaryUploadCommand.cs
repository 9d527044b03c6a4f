/*
 * Frames an upload as a header, any number of upload messages and a trailer, written in that
 * order. It is write-only: Deserialize throws NotSupportedException.
 */
using CalvaRo.Extensions;

namespace CalvaRo.SerialCommunications.Data;
public class BinaryUploadCommand : ISerializable
{
    public BinaryCommandHeader Header { get; private set; }
    public List<BinaryUploadCommandMessage> CommandMessages { get; private set; }
    public BinaryCommandTrailer Trailer { get; private set; }

    public BinaryUploadCommand()
    {
        Header = new();
        CommandMessages = new();
        Trailer = new();
    }
    public  int GetSize()
    {
        // The 10-byte header and 2-byte trailer plus each message's own size. An empty list gives
        // 12.
        return Header.GetSize() + CommandMessages.Sum(cmdMsg => cmdMsg.GetSize() ) + Trailer.GetSize();
    }

    public void Deserialize(BinaryReader reader)
    {
        throw new NotSupportedException();
    }

    public void Serialize(BinaryWriter writer)
    {
        Header.Serialize(writer);
        foreach (BinaryUploadCommandMessage cmdMsg in CommandMessages)
        {
            cmdMsg.Serialize(writer);
        }
        Trailer.Serialize(writer);
    }

    /// <summary>
    /// Replaces the list contents with new message objects copied from the source, so the two
    /// commands share no message instances afterwards.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryUploadCommand binaryUploadCommand)
        {
            Header.CopyFrom(binaryUploadCommand.Header);
            // Clearing first keeps repeated copies from piling up messages.
            CommandMessages.Clear();
            foreach (BinaryUploadCommandMessage cmdMsg in binaryUploadCommand.CommandMessages)
            {
                BinaryUploadCommandMessage binaryUploadCommandMessage = new();
                binaryUploadCommandMessage.CopyFrom(cmdMsg);
                CommandMessages.Add(binaryUploadCommandMessage);
            }

            Trailer.CopyFrom(binaryUploadCommand.Trailer);
        }
    }
}
