/*
 * Holds analogue calibration settings: three 16-bit values, two bytes and two ushort point arrays,
 * written and read field by field in the same order. The array instances stay the same for the
 * object's life because Deserialize and CopyFrom fill them in place. The length fixed at
 * construction therefore decides how many points are read or copied.
 */
using System;
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class PressureCalibration : ISerializable
    {
        public ushort AnalogueCalibrationPointCount { get; set; }
        public ushort AnalogueCalibrationFSD { get; set; }
        public ushort AnalogueCalibrationShiftValue { get; set; }
        public byte DecimalPoints { get; set; }
        public byte NotUsed { get; set; }

        public ushort[] AnalogueCalibrationXs { get; private set; }
        public ushort[] AnalogueCalibrationYs { get; private set; }

        /// <summary>
        /// Every default is 1 except the unused byte, and each axis starts with five calibration
        /// points.
        /// </summary>
        public PressureCalibration()
        {
            AnalogueCalibrationPointCount = 1;
            AnalogueCalibrationFSD = 1;
            AnalogueCalibrationShiftValue = 1;
            DecimalPoints = 1;
            NotUsed = 0;
            AnalogueCalibrationXs = new ushort[] { 1, 1, 1, 1, 1 };
            AnalogueCalibrationYs = new ushort[] { 1, 1, 1, 1, 1 };
        }
        /// <summary>
        /// This constructor does not chain to the default constructor. The arrays are sized from
        /// the source, and CopyFrom then sets every scalar. A null source throws
        /// NullReferenceException.
        /// </summary>
        public PressureCalibration(PressureCalibration other)
        {
            AnalogueCalibrationXs = new ushort[other.AnalogueCalibrationXs.Length];
            AnalogueCalibrationYs = new ushort[other.AnalogueCalibrationYs.Length];
            CopyFrom(other);
        }

        public int GetSize()
        {
            return
                8 // 3 ushort params + 2 byte params
                + AnalogueCalibrationXs.GetSize()
                + AnalogueCalibrationYs.GetSize()
                ;
        }
        /// <summary>
        /// Reads the fields in the same order that Serialize writes them. Changing one method
        /// without the other shifts every field that follows. The arrays are read into their
        /// existing instances.
        /// </summary>
        public void Deserialize(System.IO.BinaryReader reader)
        {
            AnalogueCalibrationPointCount = reader.ReadUInt16();            // +  0
            AnalogueCalibrationFSD = reader.ReadUInt16();                   // +  2
            AnalogueCalibrationShiftValue = reader.ReadUInt16();            // +  4
            DecimalPoints = reader.ReadByte();                              // +  6
            NotUsed = reader.ReadByte();                                    // +  7
            AnalogueCalibrationXs.Deserialize(reader);                      // +  8:+ 18
            AnalogueCalibrationYs.Deserialize(reader);                      // + 18:+ 28
                                                                            // = 28 bytes total
        }

        /// <summary>
        /// BinaryWriter writes each ushort as two little-endian bytes.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(AnalogueCalibrationPointCount);                    // +  0
            writer.Write(AnalogueCalibrationFSD);                           // +  2
            writer.Write(AnalogueCalibrationShiftValue);                    // +  4
            writer.Write(DecimalPoints);                                    // +  6
            writer.Write(NotUsed);                                          // +  7
            AnalogueCalibrationXs.Serialize(writer);                        // +  8:+ 18
            AnalogueCalibrationYs.Serialize(writer);                        // + 18:+ 28
                                                                            // = 28 bytes total
        }

        /// <summary>
        /// Array.Copy uses this object's array lengths. A shorter source array throws
        /// ArgumentException, and a longer one is copied only up to that length. Objects of any
        /// other type are ignored.
        /// </summary>
        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is PressureCalibration calibration)
            {
                AnalogueCalibrationPointCount = calibration.AnalogueCalibrationPointCount;
                AnalogueCalibrationFSD = calibration.AnalogueCalibrationFSD;
                AnalogueCalibrationShiftValue = calibration.AnalogueCalibrationShiftValue;
                DecimalPoints = calibration.DecimalPoints;
                NotUsed = calibration.NotUsed;

                Array.Copy(calibration.AnalogueCalibrationXs, AnalogueCalibrationXs, AnalogueCalibrationXs.Length);
                Array.Copy(calibration.AnalogueCalibrationYs, AnalogueCalibrationYs, AnalogueCalibrationYs.Length);
            }
        }

    }
}
