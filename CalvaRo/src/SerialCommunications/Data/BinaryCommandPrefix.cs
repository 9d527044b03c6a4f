/*
 * Holds the ASCII command bytes that precede a binary command, either the SILO or the GMRG form,
 * chosen at construction. The bytes are copied into an array of its own. It is write-only:
 * Deserialize throws.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryCommandPrefix: ISerializable
{
    public byte[] CommandBytes { get; private set; } 

    public BinaryCommandPrefix(bool isSiloLogger = false)
    {
        var cmdBytes = isSiloLogger ? AsciiCommand.SILO.GetCommandBytes() : AsciiCommand.GMRG.GetCommandBytes();
        CommandBytes = new byte[cmdBytes.Length];
        Array.Copy(cmdBytes, CommandBytes, CommandBytes.Length);
    }
    
    /// <summary>
    /// Goes through this(), so it starts with the GMRG bytes and then overwrites them with the
    /// source's.
    /// </summary>
    public BinaryCommandPrefix(BinaryCommandPrefix binaryCommandPrefix) : this()
    {
        CopyFrom(binaryCommandPrefix);        
    }

    public  int GetSize()
    {
        return CommandBytes.Length;
    }

    public void Deserialize(BinaryReader reader)
    {
        throw new NotSupportedException();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(CommandBytes);        
    }

    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryCommandPrefix binaryCommandPrefix)
        {
            // Overwrites the existing array in place, so its length stays whatever the constructor
            // chose.
            Array.Copy(binaryCommandPrefix.CommandBytes, CommandBytes, binaryCommandPrefix.CommandBytes.Length);
        }
    }
}
