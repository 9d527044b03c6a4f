/*
 * Wraps a LegacyBinaryBlock with two checksum bytes after it. The wrapped block is read and
 * written first, then Checksum0, then Checksum1. GetSize is the block's size plus 2, so it tracks
 * any change in the wrapped block.
 */
using CalvaRo.SerialCommunications.LegacyData;

namespace CalvaRo.SerialCommunications.Data;
public class BinaryBlock: ISerializable
{
    public LegacyBinaryBlock Block { get; private set; }
    public byte Checksum0 { get; set; }
    public byte Checksum1 { get; set; }

    public BinaryBlock()
    {
        Block = new();
        Checksum0 = 0;
        Checksum1 = 0;   
    }
    public BinaryBlock(BinaryBlock binaryBlock) : this()
    {
        CopyFrom(binaryBlock);        
    }

    public int GetSize()
    {
        return Block.GetSize() + 1 + 1;
    }

    public void Deserialize(BinaryReader reader)
    {
        // The block must consume exactly its own bytes, or the checksum bytes are read from the
        // wrong position.
        Block.Deserialize(reader);
        Checksum0 = reader.ReadByte();
        Checksum1 = reader.ReadByte();
    }

    public void Serialize(BinaryWriter writer)
    {
        Block.Serialize(writer);
        writer.Write(Checksum0);
        writer.Write(Checksum1);
    }

    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryBlock binaryBlock)
        {
            // Copies into the existing Block instead of replacing it, since Block has a private
            // setter and outside references to it stay valid.
            Block.CopyFrom(binaryBlock.Block);
            Checksum0 = binaryBlock.Checksum0;
            Checksum1 = binaryBlock.Checksum1;
        }
    }
}
