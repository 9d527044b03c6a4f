/*
 * Holds six one-byte battery values and reads or writes them as a six-byte record in declaration
 * order: VoltageThreshold, AmpHour, DateOfNewBattery0x, DateOfNewBattery1x, DateOfNewBattery2x and
 * VoltageReading. The copy constructor zeroes all six through this() and then overwrites them with
 * CopyFrom.
 */
using CalvaRo.Extensions;
using System.IO;

namespace CalvaRo.LoggerHeaders
{
    public class BatteryHeader : ISerializable
    {
        public BatteryHeader()
        {
            VoltageThreshold = 0;
            AmpHour = 0;
            DateOfNewBattery0x = 0;
            DateOfNewBattery1x = 0;
            DateOfNewBattery2x = 0;
            VoltageReading = 0;
        }
        public BatteryHeader(BatteryHeader batteryHeader) : this()
        {
            CopyFrom(batteryHeader);
        }

        public byte VoltageThreshold { get; set; }
        public byte AmpHour { get; set; }
        public byte DateOfNewBattery0x { get; set; }
        public byte DateOfNewBattery1x { get; set; }
        public byte DateOfNewBattery2x { get; set; }
        public byte VoltageReading { get; set; }

        /*
         * ISerializable
         */
        public int GetSize()
        {
            // Six bytes, one per field; this must stay equal to what Serialize writes and
            // Deserialize reads.
            return sizeof(byte) +
                   sizeof(byte) +
                   sizeof(byte) +
                   sizeof(byte) +
                   sizeof(byte) +
                   sizeof(byte);
        }

        public void Deserialize(BinaryReader reader)
        {
            // Read order mirrors Serialize; swapping any two lines in either method shifts every
            // later field.
            VoltageThreshold = reader.ReadByte();
            AmpHour = reader.ReadByte();
            DateOfNewBattery0x = reader.ReadByte();
            DateOfNewBattery1x = reader.ReadByte();
            DateOfNewBattery2x = reader.ReadByte();
            VoltageReading = reader.ReadByte();
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(VoltageThreshold);
            writer.Write(AmpHour);
            writer.Write(DateOfNewBattery0x);
            writer.Write(DateOfNewBattery1x);
            writer.Write(DateOfNewBattery2x);
            writer.Write(VoltageReading);
        }

        public void CopyFrom(ISerializable serializable)
        {
            // A source of any other type leaves all six fields unchanged.
            if (serializable is BatteryHeader batteryHeader)
            {
                VoltageThreshold = batteryHeader.VoltageThreshold;
                AmpHour = batteryHeader.AmpHour;
                DateOfNewBattery0x = batteryHeader.DateOfNewBattery0x;
                DateOfNewBattery1x = batteryHeader.DateOfNewBattery1x;
                DateOfNewBattery2x = batteryHeader.DateOfNewBattery2x;
                VoltageReading = batteryHeader.VoltageReading;
            }
        }
    }
}
