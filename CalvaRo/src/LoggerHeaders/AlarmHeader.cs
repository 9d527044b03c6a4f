/*
 * A fixed 32-byte alarm settings record that reads and writes itself field by field through
 * BinaryReader and BinaryWriter. Serialize, Deserialize and GetSize must list the same fields in
 * the same order and at the same widths, or the records around it in a stream shift out of place.
 * CopyFrom and the copy constructor copy the values, not the reference.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders;
public class AlarmHeader : ISerializable
{
    public ushort EnableFile { get; set; } 
    public ushort PersistancePriority { get; set; }
    public float LowLevel { get; set; }
    public float HighLevel { get; set; }
    public float HysteresisLevel { get; set; }
    public ulong Spare0 { get; set; }
    public ulong Spare8 { get; set; }

    public AlarmHeader()
    {
        EnableFile = 0;
        PersistancePriority = 0;
        LowLevel = 0;
        HighLevel = 0;
        HysteresisLevel = 0;
        Spare0 = 0;
        Spare8 = 0;
    }
    public AlarmHeader(AlarmHeader alarmHeader) : this()
    {
        CopyFrom(alarmHeader);
    }

    /// <summary>
    /// The field widths in write order are 2+2+4+4+4+8+8 = 32 bytes, so a field added to Serialize
    /// must be added here too.
    /// </summary>
    public int GetSize()
    {
        return  2
                + 2
                + 4
                + 4
                + 4
                + 8
                + 8;
    }

    /// <summary>
    /// Reads in exactly the order Serialize writes. BinaryReader decodes these numeric types as
    /// little-endian.
    /// </summary>
    public void Deserialize(BinaryReader reader)
    {    
        EnableFile = reader.ReadUInt16();
        PersistancePriority = reader.ReadUInt16();
        LowLevel = reader.ReadSingle();
        HighLevel = reader.ReadSingle();

        HysteresisLevel = reader.ReadSingle();
        Spare0 = reader.ReadUInt64();
        Spare8 = reader.ReadUInt64();
    }

    public void Serialize(BinaryWriter writer)
    {

        writer.Write(EnableFile);        
        writer.Write(PersistancePriority);
        writer.Write(LowLevel);
        writer.Write(HighLevel);
        writer.Write(HysteresisLevel);
        writer.Write(Spare0);
        writer.Write(Spare8);
    }

    /// <summary>
    /// Any argument that is not an AlarmHeader, null included, leaves every field unchanged and
    /// throws nothing.
    /// </summary>
    public void CopyFrom(ISerializable serializable)
    {
        if (serializable is AlarmHeader alarmHeader)
        {   
            EnableFile = alarmHeader.EnableFile;
            PersistancePriority = alarmHeader.PersistancePriority;
            LowLevel = alarmHeader.LowLevel;
            HighLevel = alarmHeader.HighLevel;
            HysteresisLevel = alarmHeader.HysteresisLevel;
            Spare0 = alarmHeader.Spare0;
            Spare8 = alarmHeader.Spare8;            
        }
    }
}
