/*
 * Holds one hardware channel's configuration and calibration record as a fixed-layout binary
 * block. The constructor sets defaults and creates the fixed-length arrays and the nested
 * PressureCalibration once. GetSize, Deserialize, Serialize and CopyFrom all walk the fields in
 * the same order, and they fill those existing objects in place rather than replacing them.
 * Adding, removing or reordering a field means changing all four methods together, or the byte
 * layout drifts out of step.
 */
using System;
using System.IO;
using CalvaRo.Extensions;


namespace CalvaRo.LoggerHeaders
{
	public class LoggerHardwareChannelHeader : ISerializable
	{
		public ushort ChannelType { get; set; } // 2
		public uint UnitsPerPulse { get; set; } // 4
		public uint X { get; set; } // 4
		public uint Y { get; set; } // 4
		public int Offset { get; set; } // 4

		// Used for full range (representing X and Y), such as 4-20 cm of level or 4-20 ft/s of velocity
		// From Mar'09, this field is used for MAMV channels to store the scale factor to be used instead of calculation !!!
		public ushort Units { get; set; } // 2
		public int MAMVEngUnitsValueHigh { get; set; } // 4
		public int MAMVEngUnitsValueLow { get; set; } // 4

		public ushort MAMVEngUnits { get; set; } // 2
		public byte PrePowerTime { get; set; } // 1
		public byte Reserved { get; set; } // 1

		/// <summary>
		/// The setter is private, and the object is created only in the constructor. Deserialize
		/// and CopyFrom fill it in place, so any reference to it taken earlier still sees the
		/// current values.
		/// </summary>
		public PressureCalibration PressureCalibration { get; private set; }
		public byte CalibrationDateDD { get; set; } // 1
		public byte CalibrationDateMM { get; set; } // 1
		public byte CalibrationDateYY { get; set; } // 1
		public byte Reserved4 { get; set; } // 1
		public short LastReading { get; set; } // 2
		public int TotalFlowPulsesFromStart { get; set; } // 4
		public long MeterReadingPulses { get; set; } // 8
		/// <summary>
		/// This array is allocated once at six bytes and never replaced. CopyFrom copies exactly
		/// this array's Length elements, so Array.Copy throws if the source array is shorter.
		/// </summary>
		public byte[] MeterReadingTimes { get; private set; } // 6 BCD: seconds, minutes, hours, day, month, year;
		public int MAMVLow { get; set; } // 4
		public int MAMVHigh { get; set; } // 4

		///
		/// CMS 3.x: String containing calibration points of IDAF's water level sensor
		/// Bytes 0 thru 32:
		/// Byte 00: Digit 1 of Tune Point 1 - '0'=48 .. '9'=57
		/// Byte 01: Digit 2 of Tune Point 1
		/// Byte 02: Digit 3 of Tune Point 1
		/// Byte 03: Digit 4 of Tune Point 1
		/// Byte 04: Digit 5 of Tune Point 1
		/// Byte 05: Dot of Tune Point1 must be “.” = 46
		/// Byte 06: Digit 1 of Tune Point 1 - Decimal part
		/// .
		/// .
		/// .
		/// Byte 16: Digit 1 of Tune Point 2 - Decimal part
		/// .
		/// .
		/// .
		/// Byte 32: Digit 1 of Tune Point 3
		/// .
		/// .
		/// .
		/// Byte 33: NULL = 0
		///
		public byte[] Reserveds { get; private set; } // 34

		public byte SensorType { get; set; } // 1
		public byte Reserved47 { get; set; } // 1



		public LoggerHardwareChannelHeader()
		{
			// The default channel is Digital with 10 * 1000 = 10000 units per pulse.
			ChannelType = (ushort)HardwareChannelType.Digital;
			UnitsPerPulse = 10 * 1000;
			X = 0;
			Y = 0;
			Offset = 0;
			// 0x01 << 8 gives 0x0100 (256): the upper byte is 1 and the lower byte is 0.
			Units = (ushort)(0x01 << 8);

			MAMVEngUnitsValueHigh = 0;
			MAMVEngUnitsValueLow = 0;
			MAMVEngUnits = 0;
			PrePowerTime = 0;
			Reserved = 0;

			PressureCalibration = new PressureCalibration();
			CalibrationDateDD = 0;
			CalibrationDateMM = 0;
			CalibrationDateYY = 0;
			Reserved4 = 0;
			LastReading = 0;
			TotalFlowPulsesFromStart = 0;
			MeterReadingPulses = 0;
			MeterReadingTimes = new byte[6];
			MAMVLow = 0;
			MAMVHigh = 0;

			// Sized to 34 bytes to match the tune-point layout documented above it.
			Reserveds = new byte[34];
			SensorType = 0;
			Reserved47 = 0;
		}

		/// <summary>
		/// The chained this() runs first and allocates the arrays and PressureCalibration. Without
		/// it, CopyFrom's Array.Copy and PressureCalibration.CopyFrom would meet null targets.
		/// </summary>
		public LoggerHardwareChannelHeader(LoggerHardwareChannelHeader loggerHardwareChannelHeader) : this()
		{
			CopyFrom(loggerHardwareChannelHeader);
		}

		/// <summary>
		/// Sums the byte widths in the order Serialize writes them. The scalar fields alone come to
		/// 60 bytes: 32 up to Reserved, 18 from CalibrationDateDD through MeterReadingPulses, 8 for
		/// MAMVLow and MAMVHigh, and 2 for the last two bytes. The three nested parts add their own
		/// sizes on top.
		/// </summary>
		public int GetSize()
		{
			return 2 +		// ChannelType
						4 +		// UnitsPerPulse
						4 +		// X
						4 +		// Y
						4 +		// Offset
						2 +		// Units
						4 +		// MAMVEngUnitsValueHigh
						4 +		// MAMVEngUnitsValueLow
						2 +		// MAMVEngUnits
						1 +		// PrePowerTime
						1 +		// Reserved
						PressureCalibration.GetSize() +
						1 +		// CalibrationDateDD
						1 +		// CalibrationDateMM
						1 +		// CalibrationDateYY
						1 +		// Reserved4
						2 +		// LastReading
						4 +		// TotalFlowPulsesFromStart
						8 +		// MeterReadingPulses
						MeterReadingTimes.GetSize() +
						4 +		// MAMVLow
						4 +		// MAMVHigh
						Reserveds.GetSize() +
						1 +		// SensorType
						1;		// Reserved47
		}

		/// <summary>
		/// Reads fields in exactly the order Serialize writes them, using BinaryReader's
		/// little-endian integers. A stream that ends early makes BinaryReader throw
		/// EndOfStreamException partway through, leaving the earlier fields already overwritten.
		/// </summary>
		public void Deserialize(BinaryReader reader)
		{
			ChannelType = reader.ReadUInt16();
			UnitsPerPulse = reader.ReadUInt32();
			X = reader.ReadUInt32();
			Y = reader.ReadUInt32();
			Offset = reader.ReadInt32();
			Units = reader.ReadUInt16();
			MAMVEngUnitsValueHigh = reader.ReadInt32();
			MAMVEngUnitsValueLow = reader.ReadInt32();
			MAMVEngUnits = reader.ReadUInt16();
			PrePowerTime = reader.ReadByte();
			Reserved = reader.ReadByte();
			PressureCalibration.Deserialize(reader);
			CalibrationDateDD = reader.ReadByte();
			CalibrationDateMM = reader.ReadByte();
			CalibrationDateYY = reader.ReadByte();
			Reserved4 = reader.ReadByte();
			LastReading = reader.ReadInt16();
			TotalFlowPulsesFromStart = reader.ReadInt32();
			MeterReadingPulses = reader.ReadInt64();
			MeterReadingTimes.Deserialize(reader);
			MAMVLow = reader.ReadInt32();
			MAMVHigh = reader.ReadInt32();
			Reserveds.Deserialize(reader);
			SensorType = reader.ReadByte();
			Reserved47 = reader.ReadByte();
		}

		/// <summary>
		/// BinaryWriter.Write(byte[]) emits only the raw bytes with no length prefix. The array
		/// sizes therefore have to agree on both ends for Deserialize to line up.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			writer.Write(ChannelType);
			writer.Write(UnitsPerPulse);
			writer.Write(X);
			writer.Write(Y);
			writer.Write(Offset);
			writer.Write(Units);
			writer.Write(MAMVEngUnitsValueHigh);
			writer.Write(MAMVEngUnitsValueLow);
			writer.Write(MAMVEngUnits);
			writer.Write(PrePowerTime);
			writer.Write(Reserved);
			PressureCalibration.Serialize(writer);
			writer.Write(CalibrationDateDD);
			writer.Write(CalibrationDateMM);
			writer.Write(CalibrationDateYY);
			writer.Write(Reserved4);
			writer.Write(LastReading);
			writer.Write(TotalFlowPulsesFromStart);
			writer.Write(MeterReadingPulses);
			writer.Write(MeterReadingTimes);
			writer.Write(MAMVLow);
			writer.Write(MAMVHigh);
			writer.Write(Reserveds);
			writer.Write(SensorType);
			writer.Write(Reserved47);
		}

		/// <summary>
		/// Any argument that is not a LoggerHardwareChannelHeader, including null, fails the
		/// pattern test, and the call then changes nothing and reports nothing.
		/// </summary>
		public void CopyFrom(ISerializable serializable)
		{
			if (serializable is LoggerHardwareChannelHeader loggerHardwareChannelHeader)
			{
				ChannelType = loggerHardwareChannelHeader.ChannelType;
				UnitsPerPulse = loggerHardwareChannelHeader.UnitsPerPulse;
				X = loggerHardwareChannelHeader.X;
				Y = loggerHardwareChannelHeader.Y;
				Offset = loggerHardwareChannelHeader.Offset;
				Units = loggerHardwareChannelHeader.Units;
				MAMVEngUnitsValueHigh = loggerHardwareChannelHeader.MAMVEngUnitsValueHigh;
				MAMVEngUnitsValueLow = loggerHardwareChannelHeader.MAMVEngUnitsValueLow;
				MAMVEngUnits = loggerHardwareChannelHeader.MAMVEngUnits;
				PrePowerTime = loggerHardwareChannelHeader.PrePowerTime;
				Reserved = loggerHardwareChannelHeader.Reserved;
				// The nested calibration is copied through its own CopyFrom rather than by
				// assigning the reference, so the two headers never share one calibration object.
				PressureCalibration.CopyFrom(loggerHardwareChannelHeader.PressureCalibration);
				CalibrationDateDD = loggerHardwareChannelHeader.CalibrationDateDD;
				CalibrationDateMM = loggerHardwareChannelHeader.CalibrationDateMM;
				CalibrationDateYY = loggerHardwareChannelHeader.CalibrationDateYY;
				Reserved4 = loggerHardwareChannelHeader.Reserved4;
				LastReading = loggerHardwareChannelHeader.LastReading;
				TotalFlowPulsesFromStart = loggerHardwareChannelHeader.TotalFlowPulsesFromStart;
				MeterReadingPulses = loggerHardwareChannelHeader.MeterReadingPulses;
				Array.Copy(loggerHardwareChannelHeader.MeterReadingTimes, MeterReadingTimes, MeterReadingTimes.Length);
				MAMVLow = loggerHardwareChannelHeader.MAMVLow;
				MAMVHigh = loggerHardwareChannelHeader.MAMVHigh;
				Array.Copy(loggerHardwareChannelHeader.Reserveds, Reserveds, Reserveds.Length);
				SensorType = loggerHardwareChannelHeader.SensorType;
				Reserved47 = loggerHardwareChannelHeader.Reserved47;
			}
		}
	}
}
