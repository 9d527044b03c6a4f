/*
 * A fixed four-byte record holding a start minute, a start hour and a duration in minutes. Reads
 * and writes go through BinaryReader and BinaryWriter in that order. No ranges are checked, so the
 * hour and minute bytes are stored exactly as given.
 */
namespace CalvaRo.LoggerHeaders
{
    public class PowerWindowHeader : ISerializable
    {
        public byte StartMinutes { get; set; }
        public byte StartHours { get; set; }
        public ushort DurationMinutes { get; set; }

        public PowerWindowHeader()
        {
            StartMinutes = 0;
            StartHours = 0;
            DurationMinutes = 0;
        }
        public PowerWindowHeader(PowerWindowHeader powerWindowHeader) : this()
        {
            CopyFrom(powerWindowHeader);
        }

        /// <summary>
        /// 1 byte for minutes, 1 byte for hours and 2 bytes for the duration; this has to change
        /// whenever Serialize changes.
        /// </summary>
        public int GetSize () { return 4; }
        public void Deserialize(System.IO.BinaryReader reader)
        {
            StartMinutes = reader.ReadByte();
            StartHours = reader.ReadByte();
            DurationMinutes = reader.ReadUInt16();
        }
        public void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(StartMinutes);
            writer.Write(StartHours);
            writer.Write(DurationMinutes);
        }

        /// <summary>
        /// An object of any other type is ignored and leaves this instance unchanged.
        /// </summary>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is PowerWindowHeader powerWindowHeader)
            {
                StartMinutes = powerWindowHeader.StartMinutes;
                StartHours = powerWindowHeader.StartHours;
                DurationMinutes = powerWindowHeader.DurationMinutes;
            }
        }
    }
}
