/*
 * Holds the results of a calibration download: a generic header, a core logger header, and fixed
 * arrays of hardware-channel and file-data headers. Every slot is pre-filled with a new object so
 * the download code can deserialize into them in place. The count properties say how many array
 * entries hold downloaded data.
 */
using CalvaRo.LoggerHeaders;
using static CalvaRo.Common;

namespace CalvaRo.Calibrations
{
    public class CalibrationDownloadSuccessEventArgs : EventArgs
    {
        public GenericHeader GenericHeader { get; private set; }

        public LoggerCoreHeader LoggerCoreHeader { get; private set; }

        public LoggerHardwareChannelHeader[] LoggerHardwareChannelHeaders { get; private set; }

        /// <summary>
        /// Starts at the full array length of eight; the calibration worker overwrites it with the
        /// number of channel records it actually parsed.
        /// </summary>
        public int LoggerHardwareChannelHeaderCount { get; set; }

        public LoggerFileDataHeader[] LoggerFileDataHeaders { get; private set; }

        public int LoggerFileDataHeaderCount { get; set; }

        public CalibrationDownloadSuccessEventArgs() : base()
        {
            GenericHeader = new GenericHeader();
            LoggerCoreHeader = new LoggerCoreHeader();
            // The initializer lists exactly eight entries because C# requires the element count to
            // equal the constant size, so changing MaxHardwareChannelCount needs a matching number
            // of entries.
            LoggerHardwareChannelHeaders = new LoggerHardwareChannelHeader[MaxHardwareChannelCount]
            {
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader(),
                new LoggerHardwareChannelHeader()
            };
            LoggerHardwareChannelHeaderCount = LoggerHardwareChannelHeaders.Length;
            // Also sized by an eight-valued constant; the same element-count rule applies here.
            LoggerFileDataHeaders = new LoggerFileDataHeader[MaxRecordingChannelCount]
            {
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader(),
                new LoggerFileDataHeader()
            };
            LoggerFileDataHeaderCount = LoggerFileDataHeaders.Length;
        }
    }
}
