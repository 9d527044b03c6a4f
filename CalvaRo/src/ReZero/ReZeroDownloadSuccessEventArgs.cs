/*
 * Carries the headers that the download worker fills and passes to its success handlers. There are
 * eight preallocated channel headers and eight file-data headers, each paired with a count of how
 * many entries hold data. Each count starts at the array length, and the worker lowers it after
 * parsing.
 */
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.LegacyData;

namespace CalvaRo.ReZero;
public class ReZeroDownloadSuccessEventArgs: EventArgs
{
    public GenericHeader GenericHeader { get; private set; }
    public LoggerCoreHeader LoggerCoreHeader { get; private set; }
    public LoggerHardwareChannelHeader[] LoggerHardwareChannelHeaders { get; private set; }
    public int LoggerHardwareChannelHeaderCount { get; set; }
    public LoggerFileDataHeader[] LoggerFileDataHeaders { get; private set; }
    public int LoggerFileDataHeaderCount { get; set; }

    public ReZeroDownloadSuccessEventArgs()
    {
        GenericHeader = new();
        LoggerCoreHeader = new();
        // The worker deserializes into these objects in place and never replaces them, so a
        // handler that holds a reference sees it overwritten by the next download.
        LoggerHardwareChannelHeaders = new LoggerHardwareChannelHeader[]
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
        // Starts at 8. After a logger-header download it holds the number of channel headers
        // actually parsed, so readers should loop to this count rather than to Length.
        LoggerHardwareChannelHeaderCount = LoggerHardwareChannelHeaders.Length;
        LoggerFileDataHeaders = new LoggerFileDataHeader[]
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
        // Set by the multiple-header branch of the worker to the number of non-empty blocks
        // received.
        LoggerFileDataHeaderCount = LoggerFileDataHeaders.Length;
    }
}
