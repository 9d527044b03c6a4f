/*
 * Carries a logger core header and eight preallocated hardware channel headers for a success
 * event, with a channel count. Unlike the PRV variant, it has no generic, file data or controller
 * headers.
 */
using System;
using CalvaRo.LoggerHeaders;

namespace CalvaRo.DownloadRealtimeValues;

public class DownloadRealtimeValuesSuccessEventArgs : EventArgs
{
    public DownloadRealtimeValuesSuccessEventArgs()
    {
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
        // Starts at the full length of 8 until something sets it to the number of channels
        // actually filled.
        LoggerHardwareChannelHeaderCount = LoggerHardwareChannelHeaders.Length;
    }

    public LoggerCoreHeader LoggerCoreHeader { get; private set; }

    public LoggerHardwareChannelHeader[] LoggerHardwareChannelHeaders { get; private set; }

    public int LoggerHardwareChannelHeaderCount { get; set; }
}
