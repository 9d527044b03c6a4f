using System;
using System.IO;
using CalvaRo.Extensions;


namespace CalvaRo.LoggerHeaders
{
	/// <summary>
	/// A fixed-layout file record. The leading HeaderHeader is followed by scalar fields and
	/// fixed-length byte arrays, all written in declaration order with BinaryWriter's little-endian
	/// encoding.
	/// </summary>
	public class LoggerFileDataHeader : ISerializable
	{
		public HeaderHeader Header { get; private set; }

		public byte FileNumber { get; set; } // 1
		public byte HardwareChannelNumber { get; set; } // 1

		public byte[] StartTimes { get; private set; } // 6 BCD: seconds, minutes, hours, day, month, year
		public byte[] StopTimes { get; private set; } // 6 BCD: seconds, minutes, hours, day, month, year
		public byte[] RealTimes { get; private set; } // 6 BCD: seconds, minutes, hours, day, month, year (Not used!)

		public byte FileType { get; set; } // 1 0x00=InterrogationLog, 0x05=InterrogationEvent
		public byte Reserved1 { get; set; } // 1
		public byte Cyclic { get; set; } // 1 0=Stop when memory full, non-0=Cyclic Recording
		public byte SampleMode { get; set; } // 1 0=Use FAST via interrogator, else Use SLOW (LOGG) or via FC
		public byte LoggingMode { get; set; } // 1 0=Averaging, Non-0=Snapshot
		///
		/// DataFormat (see below for field definition)
		/// D0-D1	02=8-bit data format, 	Ok
		///			12=16-bit data format, 	Ok
		///	        22=20-bit data format,
		///	        32=24-bit data format,
		/// D2-D4	MAMV channels
		/// D5  	LMAMV in Bins calibration (set by CADS) INternal Use ONLY!
		/// D6  	LMAMV in PSIG calibration (set by logger) INternal Use ONLY!
		/// D7-D15	DNU
		///
		public byte DataFormat { get; set; } // 1
		public byte Reserved2 { get; set; } // 1
		/// Start file (of continuous recording mode) based on channel phase
		public byte PhaseMode { get; set; } // 1
		public ushort PhaseUnits { get; set; } // 2 0=level set, 1=rate set
		public uint PhaseLevel { get; set; } // 4 RT flow rate
		public uint PhaseHysteresis { get; set; } // 4
		public byte PhaseWindowStartTime0 { get; set; } // 1 Used when Phase Mode is Depth or Velocity
		public byte PhaseWindowStartTime1 { get; set; } // 1
		public byte PhaseWindowEndTime0 { get; set; } // 1 Used when Phase Mode is Depth or Velocity
		public byte PhaseWindowEndTime1 { get; set; } // 1
		public byte Reserved3 { get; set; } // 1
		public byte Reserved4 { get; set; } // 1
		/// <summary>
		/// Defines a Sensor/Instrument & Physical Measurement
		/// Upper Byte = Instrument Class   (see HardwareChannelType)
		/// Lower Byte = Instr. Prim. Meas   (see HardwareChannelType)
		/// </summary>
		public ushort HardwareChannelType { get; set; } // 2

		/// <summary>
		/// b0: 1=Scan in progress, 0=FREE
		/// b1: not used - was 1=Client Inquiry in progress, 0=FREE
		/// b2: 1=Logging in progress, 0=FREE
		/// b3: 1=Memory is full, 0=FREE (only for LOGG mode)
		/// b4: 1=Logged History Placeholder is set up (for future Log Status Screen) else not used
		/// b5: 1=Instrument Scanning Data updated else not used
		/// b6-b11: bit patterns for auto Micro7 alarm status reset
		/// b12: 1=Instrument failure for this channel, 0=Normal
		/// b13: not used
		/// b14: 1=Channel Known and “Active”, 0=Active
		/// b15: 1=Channel Known, 0=Not Known
		/// </summary>
		public ushort RecordingStatus { get; set; } // 2

		public ushort LoggerCalX { get; set; } // 2
		public ushort LoggerCalY { get; set; } // 2
		public ushort SampleCalX { get; set; } // 2
		public ushort SampleCalY { get; set; } // 2

		public uint MemoryFirstAddress { get; set; } // 4 First byte of memory to use
		public uint MemoryLastAddress { get; set; } // 4 Last  byte address of memory (1-megabyte based)
		public uint DataStartAddress { get; set; } // 4 Equal to MemoryFirstAddress on first cycle
		public uint DataPointerAddress { get; set; } // 4

		public ushort MemoryLoops { get; set; } // 2 Counter of cycles. Used if cyclic recording mode

		public uint LastSampledData { get; set; } // 4 Last Sample UEU (For Memory and URGpack!!!)
		public uint LastLoggedData { get; set; } // 4 Same if Snapshot
		public byte[] LastDataTimes { get; private set; } // 6 BCD: seconds, minutes, hours, day, month, year
		/// <summary>
		/// Per the note on this field, the high 32 bits hold the total and the low 32 bits hold the
		/// last count. For example, 0x0000000500000002 holds a total of 5 and a last count of 2.
		/// </summary>
		public ulong TotalCount { get; set; } // 8 Total in 4 MSW, Last in 4 LSW

		public byte SampleRate { get; set; } // 1 (For MAMV channels: time interval between 2 consecutive MAMV samples -15<=UR Sample Rate<=15; SampleRate=15 : logger chooses)
		public byte SampleRateMode { get; set; } // 1 (For MAMV channels: 0 = automatic UR configuration (fromm 1 to 15s); 1 = always keep 15s sampling rate) (For Digital input: 0 = Digital Input registered every second; 1 = Digital Input registered every bin) (For AI channels: 0 = smoothed to bins; else momentary UEU until 01-Dec-2005, then smoothed to bins!)
		public byte LoggingRate { get; set; } // 1 Maximum value is half of bin length
		public byte LoggingRateMode { get; set; } // 1

		public short TransientRoc { get; set; } // 2
		public short TransientThreshold1 { get; set; } // 2
		public short TransientThreshold2 { get; set; } // 2
		public ushort TransientRecordingDuration { get; set; } // 2
		public byte[] Reserveds { get; private set; } // 16

		public byte[] ScratchPads { get; private set; } // 128



		/// <summary>
		/// Sets factory defaults that describe a file before it is initialised. The arrays are
		/// created here at their fixed wire sizes and are never replaced afterwards.
		/// </summary>
		public LoggerFileDataHeader()
		{
			Header = new HeaderHeader();

			FileNumber = 0;
			HardwareChannelNumber = 0;

			// The six bytes follow the order given on StartTimes, seconds first and year last. The
			// default stop time is one month after the start time.
			StartTimes = new byte[] { 0, 0, 0, 1, 1, 10 };
			StopTimes = new byte[] { 0, 0, 0, 1, 2, 10 };
			RealTimes = new byte[6];

			FileType = 0x00; // 00:InterrogationLog, 05:InterrogationEvent
			Reserved1 = 0;
			Cyclic = 1;
			SampleMode = 0;
			LoggingMode = 0;
			DataFormat = 0;
			Reserved2 = 0;
			PhaseMode = 0;
			PhaseUnits = 0;
			PhaseLevel = 0;
			PhaseHysteresis = 0;
			PhaseWindowStartTime0 = 0;
			PhaseWindowStartTime1 = 0;
			PhaseWindowEndTime0 = 0;
			PhaseWindowEndTime1 = 0;
			Reserved3 = 0;
			Reserved4 = 0;
			// Shifting 0 gives 0, so the default type value is 0.
			HardwareChannelType = (ushort)(0 << 12); // 0:Electronic Flow meter, 1:Hydraulic Measurement Point, 2:Radio Level Sensor, 3:PDM, 4:ADV
			// Only bit 3 is set, which is 0x08.
			RecordingStatus = 0x08; // 0000_1000:Recording not started, File not initialised and No data available but Reserved
			LoggerCalX = 0;
			LoggerCalY = 0;
			SampleCalX = 0;
			SampleCalY = 0;
			MemoryFirstAddress = 0;
			MemoryLastAddress = 0;
			DataStartAddress = 0;
			DataPointerAddress = 0;
			MemoryLoops = 0;
			LastSampledData = 0;
			LastLoggedData = 0;
			LastDataTimes = new byte[6];
			TotalCount = 0;
			// 0x1E is 30 in decimal.
			SampleRate = 0x1E; //30 -> x15s by the logger when to big for logging interval (15=keep 15s sampling rate)
			SampleRateMode = 0; //&B0000 0000 = AUTO, 0x02 = Sample High Also When Logged (fast)
			LoggingRate = 15; //15<t<65000 s, if t=15 then logger ask for the value 1hz, else ask the value at logging rate cadence
			LoggingRateMode = 1; //&B0000 0001 = Average(slow), &B0000 0000 = Snapshot(fast)
			TransientRoc = 0;
			TransientThreshold1 = 0;
			TransientThreshold2 = 0;
			TransientRecordingDuration = 0;
			Reserveds = new byte[16];

			ScratchPads = new byte[128];
			// The new array is already all zero, so this clear only restates that default.
			Array.Clear(ScratchPads, 0, ScratchPads.Length);
		}

		/// <summary>
		/// Runs the default constructor first so that every array and the nested header exist
		/// before CopyFrom fills them.
		/// </summary>
		public LoggerFileDataHeader(LoggerFileDataHeader loggerFileDataHeader) : this()
		{
			CopyFrom(loggerFileDataHeader);
		}

		/// <summary>
		/// Returns the serialized length and must match what Serialize writes. The arrays are
		/// measured by their current length, which the constructor fixes at 6, 6, 6, 6, 16 and 128
		/// bytes.
		/// </summary>
		public int GetSize()
		{
			return Header.GetSize() + 1 +		// FileNumber
								1 +				// HardwareChannelNumber
								StartTimes.GetSize() +
								StopTimes.GetSize() +
								RealTimes.GetSize() +
								1 +				// FileType
								1 +				// Reserved1
								1 +				// Cyclic
								1 +				// SampleMode
								1 +				// LoggingMode
								1 +				// DataFormat
								1 +				// Reserved2
								1 +				// PhaseMode
								2 +				// PhaseUnits
								4 +				// PhaseLevel
								4 +				// PhaseHysteresis
								1 +				// PhaseWindowStartTime0
								1 +				// PhaseWindowStartTime1
								1 +				// PhaseWindowEndTime0
								1 +				// PhaseWindowEndTime1
								1 +				// Reserved3
								1 +				// Reserved4
								2 +				// HardwareChannelType
								2 +				// RecordingStatus
								2 +				// LoggerCalX
								2 +				// LoggerCalY
								2 +				// SampleCalX
								2 +				// SampleCalY
								4 +				// MemoryFirstAddress
								4 +				// MemoryLastAddress
								4 +				// DataStartAddress
								4 +				// DataPointerAddress
								2 +				// MemoryLoops
								4 +				// LastSampledData
								4 +				// LastLoggedData
								LastDataTimes.GetSize() +
								8 +				// TotalCount
								1 +				// SampleRate
								1 +				// SampleRateMode
								1 +				// LoggingRate
								1 +				// LoggingRateMode
								2 +				// TransientRoc
								2 +				// TransientThreshold1
								2 +				// TransientThreshold2
								2 +				// TransientRecordingDuration
								Reserveds.GetSize() +
								ScratchPads.GetSize();
		}

		/// <summary>
		/// Fields are read in exactly the order Serialize writes them, and the fixed-size arrays
		/// are filled in place, so a stream written by Serialize reads back into the same values.
		/// </summary>
		public void Deserialize(BinaryReader reader)
		{
			Header.Deserialize(reader);
			FileNumber = reader.ReadByte();
			HardwareChannelNumber = reader.ReadByte();
			StartTimes.Deserialize(reader);
			StopTimes.Deserialize(reader);
			RealTimes.Deserialize(reader);
			FileType = reader.ReadByte();
			Reserved1 = reader.ReadByte();
			Cyclic = reader.ReadByte();
			SampleMode = reader.ReadByte();
			LoggingMode = reader.ReadByte();
			DataFormat = reader.ReadByte();
			Reserved2 = reader.ReadByte();
			PhaseMode = reader.ReadByte();
			PhaseUnits = reader.ReadUInt16();
			PhaseLevel = reader.ReadUInt32();
			PhaseHysteresis = reader.ReadUInt32();
			PhaseWindowStartTime0 = reader.ReadByte();
			PhaseWindowStartTime1 = reader.ReadByte();
			PhaseWindowEndTime0 = reader.ReadByte();
			PhaseWindowEndTime1 = reader.ReadByte();
			Reserved3 = reader.ReadByte();
			Reserved4 = reader.ReadByte();
			HardwareChannelType = reader.ReadUInt16();
			RecordingStatus = reader.ReadUInt16();
			LoggerCalX = reader.ReadUInt16();
			LoggerCalY = reader.ReadUInt16();
			SampleCalX = reader.ReadUInt16();
			SampleCalY = reader.ReadUInt16();
			MemoryFirstAddress = reader.ReadUInt32();
			MemoryLastAddress = reader.ReadUInt32();
			DataStartAddress = reader.ReadUInt32();
			DataPointerAddress = reader.ReadUInt32();
			MemoryLoops = reader.ReadUInt16();
			LastSampledData = reader.ReadUInt32();
			LastLoggedData = reader.ReadUInt32();
			LastDataTimes.Deserialize(reader);
			TotalCount = reader.ReadUInt64();
			SampleRate = reader.ReadByte();
			SampleRateMode = reader.ReadByte();
			LoggingRate = reader.ReadByte();
			LoggingRateMode = reader.ReadByte();
			TransientRoc = reader.ReadInt16();
			TransientThreshold1 = reader.ReadInt16();
			TransientThreshold2 = reader.ReadInt16();
			TransientRecordingDuration = reader.ReadUInt16();
			Reserveds.Deserialize(reader);
			ScratchPads.Deserialize(reader);
		}

		/// <summary>
		/// The write order must stay in step with Deserialize and GetSize, because the record has
		/// no field tags and every offset depends on the sizes of the fields before it.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			Header.Serialize(writer);
			writer.Write(FileNumber);
			writer.Write(HardwareChannelNumber);
			writer.Write(StartTimes);
			writer.Write(StopTimes);
			writer.Write(RealTimes);
			writer.Write(FileType);
			writer.Write(Reserved1);
			writer.Write(Cyclic);
			writer.Write(SampleMode);
			writer.Write(LoggingMode);
			writer.Write(DataFormat);
			writer.Write(Reserved2);
			writer.Write(PhaseMode);
			writer.Write(PhaseUnits);
			writer.Write(PhaseLevel);
			writer.Write(PhaseHysteresis);
			writer.Write(PhaseWindowStartTime0);
			writer.Write(PhaseWindowStartTime1);
			writer.Write(PhaseWindowEndTime0);
			writer.Write(PhaseWindowEndTime1);
			writer.Write(Reserved3);
			writer.Write(Reserved4);
			writer.Write(HardwareChannelType);
			writer.Write(RecordingStatus);
			writer.Write(LoggerCalX);
			writer.Write(LoggerCalY);
			writer.Write(SampleCalX);
			writer.Write(SampleCalY);
			writer.Write(MemoryFirstAddress);
			writer.Write(MemoryLastAddress);
			writer.Write(DataStartAddress);
			writer.Write(DataPointerAddress);
			writer.Write(MemoryLoops);
			writer.Write(LastSampledData);
			writer.Write(LastLoggedData);
			writer.Write(LastDataTimes);
			writer.Write(TotalCount);
			writer.Write(SampleRate);
			writer.Write(SampleRateMode);
			writer.Write(LoggingRate);
			writer.Write(LoggingRateMode);
			writer.Write(TransientRoc);
			writer.Write(TransientThreshold1);
			writer.Write(TransientThreshold2);
			writer.Write(TransientRecordingDuration);
			writer.Write(Reserveds);
			writer.Write(ScratchPads);
		}

		/// <summary>
		/// Only another LoggerFileDataHeader is copied; any other ISerializable is ignored without
		/// error, and this instance keeps its current values.
		/// </summary>
		public void CopyFrom(ISerializable serializable)
		{
			if (serializable is LoggerFileDataHeader loggerFileDataHeader)
			{
				Header.CopyFrom(loggerFileDataHeader.Header);
				FileNumber = loggerFileDataHeader.FileNumber;
				HardwareChannelNumber = loggerFileDataHeader.HardwareChannelNumber;
				// Array.Copy uses this instance's array lengths, so the source arrays must be at
				// least as long as the ones built by the constructor.
				Array.Copy(loggerFileDataHeader.StartTimes, StartTimes, StartTimes.Length);
				Array.Copy(loggerFileDataHeader.StopTimes, StopTimes, StopTimes.Length);
				Array.Copy(loggerFileDataHeader.RealTimes, RealTimes, RealTimes.Length);
				FileType = loggerFileDataHeader.FileType;
				Reserved1 = loggerFileDataHeader.Reserved1;
				Cyclic = loggerFileDataHeader.Cyclic;
				SampleMode = loggerFileDataHeader.SampleMode;
				LoggingMode = loggerFileDataHeader.LoggingMode;
				DataFormat = loggerFileDataHeader.DataFormat;
				Reserved2 = loggerFileDataHeader.Reserved2;
				PhaseMode = loggerFileDataHeader.PhaseMode;
				PhaseUnits = loggerFileDataHeader.PhaseUnits;
				PhaseLevel = loggerFileDataHeader.PhaseLevel;
				PhaseHysteresis = loggerFileDataHeader.PhaseHysteresis;
				PhaseWindowStartTime0 = loggerFileDataHeader.PhaseWindowStartTime0;
				PhaseWindowStartTime1 = loggerFileDataHeader.PhaseWindowStartTime1;
				PhaseWindowEndTime0 = loggerFileDataHeader.PhaseWindowEndTime0;
				PhaseWindowEndTime1 = loggerFileDataHeader.PhaseWindowEndTime1;
				Reserved3 = loggerFileDataHeader.Reserved3;
				Reserved4 = loggerFileDataHeader.Reserved4;
				HardwareChannelType = loggerFileDataHeader.HardwareChannelType;
				RecordingStatus = loggerFileDataHeader.RecordingStatus;
				LoggerCalX = loggerFileDataHeader.LoggerCalX;
				LoggerCalY = loggerFileDataHeader.LoggerCalY;
				SampleCalX = loggerFileDataHeader.SampleCalX;
				SampleCalY = loggerFileDataHeader.SampleCalY;
				MemoryFirstAddress = loggerFileDataHeader.MemoryFirstAddress;
				MemoryLastAddress = loggerFileDataHeader.MemoryLastAddress;
				DataStartAddress = loggerFileDataHeader.DataStartAddress;
				DataPointerAddress = loggerFileDataHeader.DataPointerAddress;
				MemoryLoops = loggerFileDataHeader.MemoryLoops;
				LastSampledData = loggerFileDataHeader.LastSampledData;
				LastLoggedData = loggerFileDataHeader.LastLoggedData;
				Array.Copy(loggerFileDataHeader.LastDataTimes, LastDataTimes, LastDataTimes.Length);
				TotalCount = loggerFileDataHeader.TotalCount;
				SampleRate = loggerFileDataHeader.SampleRate;
				SampleRateMode = loggerFileDataHeader.SampleRateMode;
				LoggingRate = loggerFileDataHeader.LoggingRate;
				LoggingRateMode = loggerFileDataHeader.LoggingRateMode;
				TransientRoc = loggerFileDataHeader.TransientRoc;
				TransientThreshold1 = loggerFileDataHeader.TransientThreshold1;
				TransientThreshold2 = loggerFileDataHeader.TransientThreshold2;
				TransientRecordingDuration = loggerFileDataHeader.TransientRecordingDuration;
				Array.Copy(loggerFileDataHeader.Reserveds, Reserveds, Reserveds.Length);
				Array.Copy(loggerFileDataHeader.ScratchPads, ScratchPads, ScratchPads.Length);
			}
		}

		/// <summary>
		/// The text is stored in the 128-byte ScratchPads array, so any change made through these
		/// helpers travels with Serialize and CopyFrom.
		/// </summary>
		public string GetScratchPadString()
		{
			return ScratchPads.GetScratchPadString();
		}

		/// <summary>
		/// Writes the text into the existing ScratchPads buffer, which keeps the record size fixed.
		/// </summary>
		public void SetScratchPadString(string scratchPadStr)
		{
			ScratchPads.SetScratchPadString(scratchPadStr);
		}
	}
}
