/*
 * Two checksum bytes closing a command frame, written as Checksum0 then Checksum1. Nothing in this
 * class computes them, so they stay 0 until a caller sets or copies them. Its fixed size of 2 is
 * added to every command's GetSize.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryCommandTrailer : ISerializable
{
    public byte Checksum0 { get; set; }
    public byte Checksum1 { get; set; }
    
    public BinaryCommandTrailer()
    {
        Checksum0 = 0;
        Checksum1 = 0;
    }
    public BinaryCommandTrailer(BinaryCommandTrailer binaryCommandTrailer) : this()
    {
        CopyFrom(binaryCommandTrailer);
    }

    public  int GetSize()
    {  
        return 2;
    }

    public void Deserialize(BinaryReader reader)
    {
        Checksum0 = reader.ReadByte();
        Checksum1 = reader.ReadByte();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(Checksum0);
        writer.Write(Checksum1);
    }

    public void CopyFrom(ISerializable serializable)
    {
        // Ignores arguments of any other type.
        if (serializable is BinaryCommandTrailer binaryCommandTrailer)
        {
            Checksum0 = binaryCommandTrailer.Checksum0;
            Checksum1 = binaryCommandTrailer.Checksum1;
        }
    }
}
