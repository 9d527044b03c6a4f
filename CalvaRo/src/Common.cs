/*
 * Shared constants for the serial download protocol: block types, ack codes, command characters,
 * byte offsets in a binary block, fixed array capacities, and timing values for downloads and
 * polling.
 */
namespace CalvaRo
{
    public static class Common
    {
        // Special Char
        public const char NullChar = '\0';
        /// <summary>
        /// Carriage return as a byte, 13, alongside the matching char.
        /// </summary>
        public const byte CRByte = 13;
        public const char CRChar = '\r';

        // Binary Block Type
        public const byte BinaryDataBlock = 0;
        /// <summary>
        /// Receive loops in the download workers stop when a block of this type arrives.
        /// </summary>
        public const byte BinaryEndBlock = 1;
        public const byte BinaryCommandBlock = 2;
        public const byte BinaryAckNakBlock = 3;
        public const byte BinaryReadyToReceiveBlock = 4;
        public const byte BinaryDataSeperationBlock = 5;

        /// <summary>
        /// These match the ASCII ACK (6) and NAK (21) control codes; the workers send BinaryAck
        /// after every good block.
        /// </summary>
        public const byte BinaryAck = 6;
        public const byte BinaryNack = 21;

        /// <summary>
        /// Each character is cast to a byte and used as the CommandCode of the binary command that
        /// requests that header.
        /// </summary>
        public const char DownloadGenericHeaderCommandChar = 'g';
        public const char DownloadLoggerHeaderCommandChar = 'l';
        public const char DownloadLoggerFileDataHeaderCommandChar = 'f';
        public const char DownloadControllerHeaderCommandChar = 'c';
        public const char DownloadTelemetryHeaderCommandChar = 't';
        public const char DownloadAlarmsHeaderCommandChar = 'A';

        /// <summary>
        /// Byte positions within a binary block; the length field spans bytes 7 to 10 and data
        /// begins at byte 11.
        /// </summary>
        public const int BinaryBlockDeviceAddressByte = 1;
        public const int BinaryBlockTypeByte = 2;
        public const int BinaryBlockAddressByte1 = 3;
        public const int BinaryBlockAddressByte2 = 4;
        public const int BinaryBlockAddressByte3 = 5;
        public const int BinaryBlockAddressByte4 = 6;
        public const int BinaryBlockBlockLengthByte1 = 7;
        public const int BinaryBlockBlockLengthByte4 = 10;
        public const int BinaryBlockDataStartByte = 11;

        /// <summary>
        /// Sent as the FileNumber when requesting the logger file-data headers.
        /// </summary>
        public const int DownloadFileDataFileNumber = 255;

        /// <summary>
        /// Sizes the pre-filled header arrays in the event args, whose initializers must list the
        /// same number of entries.
        /// </summary>
        public const int MaxHardwareChannelCount = 8;

        public const int MaxRecordingChannelCount = 8;

        public const int AlarmCount = 8;

        public const int SMSCountPerAlarm = 2;

        public const int DisplayCount = 8;

        public const int DefaultSensorTypeCount = 6;

        /// <summary>
        /// Equal to uint.MaxValue, held in a 64-bit field.
        /// </summary>
        public const UInt64 BinaryRxPreviousAddressDefault = 4294967295;

        public const int MaxTxBinaryCommandSize = 400;

        public const string PriteMex = "Pritemex Data Ltd"; // To check if the device is a logger from the manufacturer

        // Definitions used for downloading logger configuration and real time readings
        public const int InitialWaitTimeMsBeforeReceiving = 350;
        public const int FullFrameTimeoutMs = 4000;
        /// <summary>
        /// Pause between logger header polls in the calibration worker.
        /// </summary>
        public const int RealtimePollingIntervalMs = 2000;
        /// <summary>
        /// Also used to build the worker base argument, 20 * 150 = 3000.
        /// </summary>
        public const int SleepTimeMsDuringPolling = 20;

        /// <summary>
        /// Attempts allowed for each header before a download is reported as failed.
        /// </summary>
        public const int NumberOfRetries = 5;
    }
}
