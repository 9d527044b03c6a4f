/*
 * Event payload that carries one set of downloaded headers. Its constructor pre-creates every
 * header object, including fixed-size arrays of eight hardware channel headers, eight file data
 * headers and five controller profile headers. The array references cannot be replaced from
 * outside, so new data has to be written into the existing entries.
 */
using System;
using CalvaRo.LoggerHeaders;

namespace CalvaRo.DownloadLoggerConfig;
public class DownloadLoggerConfigSuccessEventArgs : EventArgs
{
    public GenericHeader GenericHeader { get; private set; }

    public LoggerCoreHeader LoggerCoreHeader { get; private set; }

    public LoggerHardwareChannelHeader[] LoggerHardwareChannelHeaders { get; private set; }
    /// <summary>
    /// Starts at the array length, 8. It is publicly settable while the array is not, so a producer
    /// can lower it to say how many leading entries hold current data.
    /// </summary>
    public int LoggerHardwareChannelHeaderCount { get; set; }

    public LoggerFileDataHeader[] LoggerFileDataHeaders { get; private set; }
    public int LoggerFileDataHeaderCount { get; set; }

    public ControllerCoreHeader ControllerCoreHeader { get; private set; }
    public ControllerProfileHeader[] ControllerProfileHeaders { get; private set; }

    public TelemetryCoreHeader TelemetryCoreHeader { get; private set; }
    public AlarmsCoreHeader AlarmsCoreHeader { get; private set; }

    public DownloadLoggerConfigSuccessEventArgs()
    {
        GenericHeader = new GenericHeader();
        LoggerCoreHeader = new LoggerCoreHeader();
        // Eight slots are created up front; nothing in this class grows or shrinks the array
        // later.
        LoggerHardwareChannelHeaders = new LoggerHardwareChannelHeader[]
        {
            new(),
            new(),
            new(),
            new(),
            new(),
            new(),
            new(),
            new()
        };
        LoggerHardwareChannelHeaderCount = LoggerHardwareChannelHeaders.Length;
        LoggerFileDataHeaders = new LoggerFileDataHeader[]
        {
            new(),
            new(),
            new(),
            new(),
            new(),
            new(),
            new(),
            new()
        };
        LoggerFileDataHeaderCount = LoggerFileDataHeaders.Length;
        ControllerCoreHeader = new ControllerCoreHeader();
        // Five profile slots, with no count property alongside, unlike the two arrays above.
        ControllerProfileHeaders = new ControllerProfileHeader[]
        {
            new(),
            new(),
            new(),
            new(),
            new()
        };
        TelemetryCoreHeader = new TelemetryCoreHeader();
        AlarmsCoreHeader = new AlarmsCoreHeader();
    }
}
