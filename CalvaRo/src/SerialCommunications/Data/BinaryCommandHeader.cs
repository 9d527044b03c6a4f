/*
 * A 10-byte command block header made of device address, block type, address pointer and block
 * length, read and written in that order. The 32-bit fields use BinaryReader and BinaryWriter's
 * little-endian layout. Commands embed it as the first part of their frame.
 */
namespace CalvaRo.SerialCommunications.Data;
public class BinaryCommandHeader : ISerializable
{
    public byte DeviceAddress { get; set; }
    public byte BlockType { get; set; }
    public uint AddressPointer { get; set; } 
    public uint BlockLength { get; set; }

    public BinaryCommandHeader()
    {
        DeviceAddress = 0;
        // New headers default to the command block type.
        BlockType = Common.BinaryCommandBlock;
        AddressPointer = 0;
        BlockLength = 0;        
    }
    public BinaryCommandHeader(BinaryCommandHeader binaryCommandHeader) : this()
    {
        CopyFrom(binaryCommandHeader);
    }

    public int GetSize()
    {
        // 1 + 1 + 4 + 4 = 10 bytes, matching the write order.
        return 1 + 1 + 4 + 4;
    }

    /// <summary>
    /// Deserialize overwrites the constructor's default block type with whatever the stream holds.
    /// </summary>
    public void Deserialize(BinaryReader reader)
    {
        DeviceAddress = reader.ReadByte();
        BlockType = reader.ReadByte();
        AddressPointer = reader.ReadUInt32();
        BlockLength = reader.ReadUInt32();
    }

    public void Serialize(BinaryWriter writer)
    {
        writer.Write(DeviceAddress);
        writer.Write(BlockType);
        writer.Write(AddressPointer);
        writer.Write(BlockLength);
    }

    /// <summary>
    /// Does nothing when the argument is not a BinaryCommandHeader.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is BinaryCommandHeader binaryCommandHeader)
        {
            DeviceAddress = binaryCommandHeader.DeviceAddress;
            BlockType = binaryCommandHeader.BlockType;
            AddressPointer = binaryCommandHeader.AddressPointer;
            BlockLength = binaryCommandHeader.BlockLength;
        }
    }
}
