/*
 * Holds the header objects that the realtime worker fills in place on each poll and hands to
 * handlers of its success event. The constructor preallocates eight hardware channel headers,
 * eight file data headers and five controller profile headers, so deserialization writes into
 * existing instances instead of creating new ones. The two count properties start at the array
 * length and can be set to the number of entries a download actually filled.
 */
using System;
using CalvaRo.LoggerHeaders;

namespace CalvaRo.DownloadRealtimeValues;

public class DownloadPRVRealtimeValuesSuccessEventArgs : EventArgs
{
    public DownloadPRVRealtimeValuesSuccessEventArgs()
    {
        GenericHeader = new GenericHeader();

        LoggerCoreHeader = new LoggerCoreHeader();
        LoggerHardwareChannelHeaders = new[]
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
        // Starts at 8 and is overwritten by the worker with the number of channel headers parsed
        // from the latest logger reply.
        LoggerHardwareChannelHeaderCount = LoggerHardwareChannelHeaders.Length;

        LoggerFileDataHeaders = new[]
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

        ControllerCoreHeader = new ControllerCoreHeader();
        // Unlike the other two arrays, no count property accompanies these five controller profile
        // headers.
        ControllerProfileHeaders = new[]
        {
            new ControllerProfileHeader(),
            new ControllerProfileHeader(),
            new ControllerProfileHeader(),
            new ControllerProfileHeader(),
            new ControllerProfileHeader()
        };
    }

    public GenericHeader GenericHeader { get; private set; }

    public LoggerCoreHeader LoggerCoreHeader { get; private set; }

    public LoggerHardwareChannelHeader[] LoggerHardwareChannelHeaders { get; private set; }

    public int LoggerHardwareChannelHeaderCount { get; set; }

    public LoggerFileDataHeader[] LoggerFileDataHeaders { get; private set; }

    public int LoggerFileDataHeaderCount { get; set; }

    public ControllerCoreHeader ControllerCoreHeader { get; private set; }

    public ControllerProfileHeader[] ControllerProfileHeaders { get; private set; }
}
