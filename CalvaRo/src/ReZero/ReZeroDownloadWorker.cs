/*
 * Runs as a background task that opens a serial port, downloads the generic header once, and then
 * polls the logger header until it is cancelled or a retry set fails. After each good poll it
 * raises ReZeroDownloadSuccess. Each download sends an ASCII prefix and a binary command. It then
 * collects checksum-checked blocks, acknowledging each one with the running byte address, until an
 * end block arrives. It concatenates their payloads and deserializes them into headers held by one
 * shared event-args object. Failures travel back through ref error flags, and Run reports the last
 * message after closing the port.
 */
using CalvaRo.Downloads;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.LegacyData;
using CalvaRo.Tasks;
namespace CalvaRo.ReZero;
public class ReZeroDownloadWorker : SingleTask
{
    /// <summary>
    /// This one instance owns the headers that both parameter sets write into, and it is passed
    /// unchanged to every success event.
    /// </summary>
    private readonly ReZeroDownloadSuccessEventArgs mReZeroDownloadSuccessEventArgs;
    #region downloadparams
    private readonly SingleHeaderParams mGenericHeaderDownloadParams;
    private readonly SingleHeaderParams mLoggerHeaderDownloadParams;
    #endregion
    public event EventHandler<UpdateTextEventArgs>? UpdateText;
    public event EventHandler<UpdateProgressEventArgs>? UpdateProgress;
    #region UpdateDownloadSuccessfulEventArgs
    public event EventHandler<ReZeroDownloadSuccessEventArgs>? ReZeroDownloadSuccess;
    #endregion
    public event EventHandler<ReportErrorEventArgs>? ReZeroDownloadError;

    /// <summary>
    /// ComPort defaults to COM1. Set it before the task starts, because Run reads it only once,
    /// when it opens the port.
    /// </summary>
    public ReZeroDownloadWorker() : base(3000)
    {
        mReZeroDownloadSuccessEventArgs= new();
        // Each parameter set points at a header inside mReZeroDownloadSuccessEventArgs, so a
        // download writes straight into the object that success handlers receive.
        mGenericHeaderDownloadParams = new(mReZeroDownloadSuccessEventArgs.GenericHeader,
                                           Common.InitialWaitTimeMsBeforeReceiving,
                                           "Generic Header",
                                           new BinaryByteCommandMessage() { CommandCode = (byte)Common.DownloadGenericHeaderCommandChar });
        mLoggerHeaderDownloadParams = new(mReZeroDownloadSuccessEventArgs.LoggerCoreHeader,
                                           Common.InitialWaitTimeMsBeforeReceiving,
                                           "Logger Header",
                                           new BinaryByteCommandMessage() { CommandCode = (byte)Common.DownloadLoggerHeaderCommandChar });
        ComPort = "COM1";
    }
    public string ComPort { get; set; }
    protected override void Run()
    {
        try
        {
            SerialPortManager serialPortManager = new SerialPortManager();
            CommandManager commandManager = new CommandManager(serialPortManager);
            EscapeProtocolProcessor escapeProcessor = new EscapeProtocolProcessor();
            //open com port
            serialPortManager.Open(ComPort);

            // Starts as true, so if the retry loop never runs the task reports "Unknown Error".
            bool error = true;
            string errorMsg = "Unknown Error";
            const int retryCount = Common.NumberOfRetries;
            int progress = 0;
            const int progressStep = 50;
            // Makes up to retryCount attempts at the generic header and stops at the first
            // success. An exception counts as a failed attempt, and its full ToString text becomes
            // the message.
            for (int i = 0; i < retryCount; i++)
            {
                error = false;
                errorMsg = string.Empty;
                progress = 0;
                try
                {
                    Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, Common.DownloadGenericHeaderCommandChar, mGenericHeaderDownloadParams);
                }
                catch (Exception exc)
                {
                    error = true;
                    errorMsg = exc.ToString();
                }
                if (!error)
                {
                    break;
                }
            }
            if (!error)
            {
                // Each poll round gets a fresh retry budget. Polling ends only when a whole set of
                // retries fails or cancellation is seen here.
                while (!error && !IsCancellationRequested)
                {
                    for (int i = 0; i < retryCount; i++)
                    {
                        error = false;
                        errorMsg = string.Empty;
                        progress = 0;
                        try
                        {
                            Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor,Common.DownloadLoggerHeaderCommandChar, mLoggerHeaderDownloadParams);
                        }
                        catch (Exception exc)
                        {
                            error = true;
                            errorMsg = exc.ToString();
                        }
                        if (!error)
                        {
                            break;
                        }
                    }
                    if (!error)
                    {
                        ReZeroDownloadSuccess?.Invoke(this, mReZeroDownloadSuccessEventArgs);
                        // Waits between polls so the logger header is refreshed at the polling
                        // interval.
                        Wait(Common.RealtimePollingIntervalMs, Common.SleepTimeMsDuringPolling);  // how often to download
                    }
                }
            }            
            // Cancellation that Download notices ends in an error event reading "Download
            // cancelled!". Cancellation noticed only by the while condition between rounds ends
            // with no event at all.
            serialPortManager.Close();
            if (error)
            {
                ReZeroDownloadError?.Invoke(this, new ReportErrorEventArgs(errorMsg));
            }            
        }
        catch (Exception exc)
        {
            // Exceptions outside the attempt loops, such as one from opening the port, are
            // reported with Message only. In that case Close is not reached.
            ReZeroDownloadError?.Invoke(this, new ReportErrorEventArgs(exc.Message));
        }
    }
    /// <summary>
    /// Performs one request-and-reply exchange. Protocol failures come back through error and
    /// errorMsg, and any exception passes up to Run's retry loop. With progressStep 50, progress
    /// goes 25, 75, 125 over one successful call.
    /// </summary>
    private void Download(ref int progress, 
                          int progressStep, 
                          ref bool error, 
                          ref string errorMsg, 
                          SerialPortManager serialPortManager,
                          CommandManager commandManager,
                          EscapeProtocolProcessor escapeProcessor,
                          char downloadCommand,
                          DownloadParams downloadParams)
    {
        // Returning here, before anything is sent, keeps a cancelled task off the wire.
        if (IsCancellationRequested)
        {
            error = true;
            errorMsg = "Download cancelled!";
            return;
        }
        UpdateText?.Invoke(this, new UpdateTextEventArgs("Downloading " + downloadParams.Title+"."));
        byte[] cmdPrefixBytes = CommandManager.CreateBinaryCommandPrefixBytes();
        byte[] cmdBytes = CommandManager.CreateBinaryCommandBytes(downloadParams.BinaryCommandMessage);
        // The prefix goes out first. Everything received so far, including any reply to the
        // prefix, is then discarded, so only the binary command's reply is read.
        commandManager.SendAsciiCommandBytes(cmdPrefixBytes);
        serialPortManager.DiscardInBuffer();
        commandManager.SendBinaryCommandBytes(cmdBytes);
        progress += 25;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
        //get all multiple frames
        List<LegacyBinaryBlock> blocks = new List<LegacyBinaryBlock>();
        // This is the sum of Header.Length over the blocks accepted so far. For blocks of lengths
        // 64 and 30, the acks carry 64 and then 94.
        uint address = 0;
        // Ends on an end block, a checksum mismatch, an empty frame or cancellation.
        while (!IsCancellationRequested)
        {
            //give logger time to process
            Thread.Sleep(downloadParams.WaitTimeMs * 2);
            byte[] replyBytes = commandManager.ReceiveReplyBytes(Common.FullFrameTimeoutMs);
            byte[] unescapedBytes = escapeProcessor.UnEscape(replyBytes, 0, replyBytes.Length);
            // An empty unescaped reply counts as a missing frame and ends the download with an
            // error.
            if (unescapedBytes.Length != 0)
            {
                // The last two bytes are the checksum and are checked in reverse order. For a
                // 10-byte frame, bytes 0–7 are the data, byte 9 must equal checksum0 and byte 8
                // must equal checksum1.
                byte[] dataBytes = new byte[unescapedBytes.Length - 2];
                Array.Copy(unescapedBytes, 0, dataBytes, 0, dataBytes.Length);
                byte checksum0;
                byte checksum1;
                EscapeProtocolProcessor.CalculateChecksum(dataBytes, out checksum0, out checksum1);
                if (checksum0 == unescapedBytes[unescapedBytes.Length - 1] && checksum1 == unescapedBytes[unescapedBytes.Length - 2])
                {
                    LegacyBinaryBlock block = new LegacyBinaryBlock();
#pragma warning disable CS8604 // Possible null reference argument.
                    block.DeserializeFromBytes(dataBytes);
#pragma warning restore CS8604 // Possible null reference argument.
                    blocks.Add(block);                    
                    // Each accepted block is acknowledged straight away with the address after it,
                    // before the next read.
                    commandManager.SendBinaryAckNack(Common.BinaryAck, address + (uint)block.Header.Length);
                    address += (uint)block.Header.Length;
                    // The end block is already in blocks at this point, so its payload is also
                    // part of the concatenated data.
                    if (block.Header.Type == Common.BinaryEndBlock)
                    {
                        break;
                    }
                }
                else
                {
                    error = true;
                    errorMsg = "CRC error occurs when downloading " + downloadParams.Title;
                    break;
                }
            }
            else
            {
                error = true;
                errorMsg = "Failed to receive a full frame when downloading " + downloadParams.Title;
                break;
            }
        }
        // Cancellation that cut the frame loop short before an end block is an error. If the end
        // block had already arrived, the download completes.
        if (!error && IsCancellationRequested && (blocks.Count == 0 || blocks[blocks.Count - 1].Header.Type != Common.BinaryEndBlock))
        {
            error = true;
            errorMsg = "Download cancelled!";
        }
        if (error)
        {
            return;
        }
        if (blocks.Count <= 0)
        {
            error = true;
            errorMsg = "Received no data when downloading " + downloadParams.Title;
            return;
        }
        progress += progressStep;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));

        //populate containers
        if (downloadParams is SingleHeaderParams singleHeaderParams)
        {
            // Joins the payloads in arrival order. Payloads of 64, 64 and 10 bytes make a 138-byte
            // buffer.
            byte[] dataBytes = new byte[blocks.Sum(binaryBlock => binaryBlock.Data.Length)];
            int index = 0;
            for (int i = 0; i < blocks.Count; i++)
            {
                Array.Copy(blocks[i].Data, 0, dataBytes, index, blocks[i].Data.Length);
                index += blocks[i].Data.Length;
            }
            singleHeaderParams.Header.DeserializeFromBytes(dataBytes);
            // For the logger header, consecutive channel headers follow the core header in the
            // same buffer. They are parsed one after another until the data runs out or all eight
            // slots are filled.
            if (downloadCommand == Common.DownloadLoggerHeaderCommandChar)
            {
                index = singleHeaderParams.Header.GetSize();
                int channelIndex = 0;
                LoggerHardwareChannelHeader[] channelHeaders = mReZeroDownloadSuccessEventArgs.LoggerHardwareChannelHeaders;
                while (index < dataBytes.Length && channelIndex < channelHeaders.Length)
                {
                    LoggerHardwareChannelHeader channelHeader = channelHeaders[channelIndex];
                    channelHeader.DeserializeFromBytes(dataBytes, index);
                    channelIndex++;
                    index += channelHeader.GetSize();
                }
                // Records how many channel slots were written. Slots beyond this count keep values
                // from an earlier poll or their defaults.
                mReZeroDownloadSuccessEventArgs.LoggerHardwareChannelHeaderCount = channelIndex;
            }
        }
        else if (downloadParams is MultipleHeadersParams multipleHeadersParams)
        {
            // Each non-empty block fills the header at the same index as the block. Empty blocks
            // leave that slot untouched, and the count covers only the non-empty ones.
            int dataBlockCount = 0;
            for (int i = 0; i < blocks.Count; i++)
            {
                if (blocks[i].Data.Length > 0)
                {
                    multipleHeadersParams.Headers[i].DeserializeFromBytes(blocks[i].Data);
                    dataBlockCount++;
                }
            }
            mReZeroDownloadSuccessEventArgs.LoggerFileDataHeaderCount = dataBlockCount;
        }
        progress += progressStep;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
    }
}
