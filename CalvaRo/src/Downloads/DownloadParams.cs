/*
 * Base for the settings of one header download: the wait before each read, a title used in
 * progress and error text, the command to send, and a success flag.
 */
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.Downloads;

public abstract class DownloadParams
{
    public DownloadParams(int waitTimeMs, string title, IBinaryCommandMessage binaryCommandMessage)
    {
        WaitTimeMs = waitTimeMs;
        Title = title;
        Success = false;
        BinaryCommandMessage = binaryCommandMessage;
    }

    public int WaitTimeMs { get; private set; }

    public string Title { get; private set; }

    /// <summary>
    /// Starts false. The worker's Download reports its outcome through ref arguments and does not
    /// set it.
    /// </summary>
    public bool Success { get; set; }

    public IBinaryCommandMessage BinaryCommandMessage { get; private set; }
}
