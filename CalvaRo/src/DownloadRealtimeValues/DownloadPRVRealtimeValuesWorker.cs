/*
 * Polls a device over a serial port for realtime header data on a background task and reports the
 * results through events. Run opens the port and downloads the generic header once, with retries.
 * It then loops: it downloads the logger header and, if the generic header marks a controller, the
 * controller header, raises the success event with the shared event-args object, and waits a
 * polling interval. Download sends a command, collects escaped and checksummed binary blocks,
 * acknowledges each one until an end block arrives, and deserializes the joined payload into
 * header objects owned by the event args. A failure that outlasts its retries ends the loop,
 * closes the port and raises the error event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CalvaRo.Downloads;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.LegacyData;
using CalvaRo.Tasks;

namespace CalvaRo.DownloadRealtimeValues;

/// <summary>
/// IsCancellationRequested and Wait, used below, are inherited from SingleTask.
/// </summary>
public class DownloadPRVRealtimeValuesWorker : SingleTask
{
    /// <summary>
    /// One instance is reused for every poll, so each success event passes the same object. The
    /// next poll overwrites its headers in place, so a handler that needs values later must copy
    /// them.
    /// </summary>
    private readonly DownloadPRVRealtimeValuesSuccessEventArgs mDownloadRealtimeValuesSuccessEventArgs;
    /// <summary>
    /// Each params object binds a header instance owned by the event args to the command that
    /// downloads it, so deserializing into Header fills the event args directly.
    /// </summary>
    private readonly SingleHeaderParams mGenericHeaderDownloadParams;
    private readonly SingleHeaderParams mLoggerHeaderDownloadParams;
    private readonly SingleHeaderParams mControllerHeaderDownloadParams;

    public DownloadPRVRealtimeValuesWorker() : base(3000)
    {
        mDownloadRealtimeValuesSuccessEventArgs = new DownloadPRVRealtimeValuesSuccessEventArgs();

        mGenericHeaderDownloadParams = new SingleHeaderParams(
            mDownloadRealtimeValuesSuccessEventArgs.GenericHeader,
            Common.InitialWaitTimeMsBeforeReceiving,
            "Generic Header",
            new BinaryByteCommandMessage {CommandCode = (byte)Common.DownloadGenericHeaderCommandChar});
        mLoggerHeaderDownloadParams = new SingleHeaderParams(
            mDownloadRealtimeValuesSuccessEventArgs.LoggerCoreHeader,
            Common.InitialWaitTimeMsBeforeReceiving,
            "Logger Header",
            new BinaryByteCommandMessage {CommandCode = (byte)Common.DownloadLoggerHeaderCommandChar});
        mControllerHeaderDownloadParams = new SingleHeaderParams(
            mDownloadRealtimeValuesSuccessEventArgs.ControllerCoreHeader,
            Common.InitialWaitTimeMsBeforeReceiving,
            "Controller Header",
            new BinaryByteCommandMessage {CommandCode = (byte)Common.DownloadControllerHeaderCommandChar});

        ComPort = "COM1";
    }

    /// <summary>
    /// Read once at the start of Run, so it must be set before the task starts.
    /// </summary>
    public string ComPort { get; set; }

    public event EventHandler<UpdateTextEventArgs> UpdateText;

    public event EventHandler<UpdateProgressEventArgs> UpdateProgress;

    public event EventHandler<DownloadPRVRealtimeValuesSuccessEventArgs> DownloadRealtimeValuesSuccess;

    public event EventHandler<ReportErrorEventArgs> DownloadRealtimeValuesError;

    protected override void Run()
    {
        try
        {
            var serialPortManager = new SerialPortManager();
            var commandManager = new CommandManager(serialPortManager);
            var escapeProcessor = new EscapeProtocolProcessor();

            serialPortManager.Open(ComPort);

            // Starts true, so if NumberOfRetries were zero the retry loop would not run and the
            // run would report "Unkown Error".
            var error = true;
            var errorMsg = "Unkown Error";
            var progress = 0;
            // A successful Download adds 45 after sending and progressStep twice after receiving,
            // and progress is reset to 0 before every attempt. Each header therefore ends at 45 +
            // 40 + 40 = 125.
            const int progressStep = 40;

            // general
            for (var retry = 0; retry < Common.NumberOfRetries; retry++)
            {
                // Reset before every attempt, so a message from an earlier failed attempt is not
                // reported after a later success.
                error = false;
                errorMsg = string.Empty;
                progress = 0;
                try
                {
                    Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager,
                        escapeProcessor, Common.DownloadGenericHeaderCommandChar, mGenericHeaderDownloadParams);
                }
                catch (Exception ex)
                {
                    // An exception from the serial layer counts as one failed attempt instead of
                    // ending the run. Its message is reported only if this was the last attempt.
                    error = true;
                    errorMsg = ex.Message;
                }

                if (!error)
                {
                    break;
                }
            }

            // If the generic header failed on every attempt, polling is skipped, and the port is
            // closed and the error reported.
            if (!error)
            {
                // Repeats until an error occurs or cancellation is requested. Each success raises
                // the event, then waits RealtimePollingIntervalMs.
                while (!error && !IsCancellationRequested)
                {
                    // logger
                    for (var retry = 0; retry < Common.NumberOfRetries; retry++)
                    {
                        error = false;
                        errorMsg = string.Empty;
                        progress = 0;
                        try
                        {
                            Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager,
                                commandManager,
                                escapeProcessor, Common.DownloadLoggerHeaderCommandChar, mLoggerHeaderDownloadParams);
                        }
                        catch (Exception ex)
                        {
                            error = true;
                            errorMsg = ex.Message;
                        }

                        if (!error)
                        {
                            break;
                        }
                    }

                    // The generic header downloaded once before the loop decides, on every round,
                    // whether the controller header is also fetched.
                    if (!error && mDownloadRealtimeValuesSuccessEventArgs.GenericHeader.IsController())
                    {
                        // controller
                        for (var retry = 0; retry < Common.NumberOfRetries; retry++)
                        {
                            error = false;
                            errorMsg = string.Empty;
                            progress = 0;
                            try
                            {
                                Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager,
                                    commandManager,
                                    escapeProcessor, Common.DownloadControllerHeaderCommandChar, mControllerHeaderDownloadParams);
                            }
                            catch (Exception ex)
                            {
                                error = true;
                                errorMsg = ex.Message;
                            }

                            if (!error)
                            {
                                break;
                            }
                        }
                    }

                    if (!error)
                    {
                        // Handlers run synchronously on the worker thread before the polling wait
                        // starts.
                        DownloadRealtimeValuesSuccess?.Invoke(this, mDownloadRealtimeValuesSuccessEventArgs);
                        Wait(Common.RealtimePollingIntervalMs, Common.SleepTimeMsDuringPolling);
                    }
                }
            }

            // Also reached on cancellation. Cancellation during Wait leaves error false, so no
            // error event is raised. Cancellation during a download makes every remaining retry
            // return "Download cancelled!" at once, and that message is reported.
            serialPortManager.Close();

            if (error)
            {
                DownloadRealtimeValuesError?.Invoke(this, new ReportErrorEventArgs(errorMsg));
            }
        }
        catch (Exception ex)
        {
            // Catches failures outside the per-attempt catches, such as opening the port, and
            // reports the exception message.
            DownloadRealtimeValuesError?.Invoke(this, new ReportErrorEventArgs(ex.Message));
        }
    }

    /// <summary>
    /// Reports its outcome through the ref error and errorMsg arguments. Exceptions from the
    /// serial, escape or deserialization calls are not caught here and reach the caller's
    /// per-attempt catch.
    /// </summary>
    private void Download(ref int progress, int progressStep, ref bool error, ref string errorMsg,
        SerialPortManager serialPortManager, CommandManager commandManager, EscapeProtocolProcessor escapeProcessor,
        char downloadCommand, DownloadParams downloadParams)
    {
        // Checked first, so retries that follow a cancellation end immediately without touching
        // the port.
        if (IsCancellationRequested)
        {
            error = true;
            errorMsg = "Download cancelled!";
            return;
        }

        UpdateText?.Invoke(this, new UpdateTextEventArgs(string.Concat("Downloading ", downloadParams.Title, ".")));

        var asciiCommandBytes = CommandManager.CreateBinaryCommandPrefixBytes();
        var binaryCommandBytes = CommandManager.CreateBinaryCommandBytes(downloadParams.BinaryCommandMessage);

        // The input buffer is discarded between the prefix and the binary command. Bytes already
        // received, such as any response to the prefix, are then not read as part of the reply
        // frame.
        commandManager.SendAsciiCommandBytes(asciiCommandBytes);
        serialPortManager.DiscardInBuffer();
        commandManager.SendBinaryCommandBytes(binaryCommandBytes);

        progress += 45;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));

        var binaryBlocks = new List<LegacyBinaryBlock>();
        // Running byte total sent in each acknowledgement, including the current block. For
        // example, blocks with header lengths 64 and 30 are acknowledged with 64 and then 94.
        var bytesReceived = 0U;
        while (!IsCancellationRequested)
        {
            // Sleeps twice the params wait time before each read, so the device has time to send
            // the next block.
            Thread.Sleep(downloadParams.WaitTimeMs * 2);

            var serialBytes = commandManager.ReceiveReplyBytes(Common.FullFrameTimeoutMs);
            // UnEscape keeps state between calls, and this processor is shared by all downloads.
            // It returns an empty array unless a complete, non-empty frame ends within this read,
            // and an empty result counts as a failure here.
            var unescapedBytes = escapeProcessor.UnEscape(serialBytes, 0, serialBytes.Length);
            if (unescapedBytes.Length > 0)
            {
                // The last two unescaped bytes are the checksum: low byte at Length-2, high byte
                // at Length-1. A one-byte frame makes this length negative and throws, which the
                // caller counts as a failed attempt.
                var bytesWithoutChecksum = new byte[unescapedBytes.Length - 2];
                Array.Copy(unescapedBytes, 0, bytesWithoutChecksum, 0, bytesWithoutChecksum.Length);
                EscapeProtocolProcessor.CalculateChecksum(bytesWithoutChecksum, out var calculatedChecksumHigh,
                    out var calculatedChecksumLow);
                if (calculatedChecksumHigh == unescapedBytes[unescapedBytes.Length - 1] &&
                    calculatedChecksumLow == unescapedBytes[unescapedBytes.Length - 2])
                {
                    var binaryBlock = new LegacyBinaryBlock();
                    binaryBlock.DeserializeFromBytes(bytesWithoutChecksum);
                    binaryBlocks.Add(binaryBlock);

                    commandManager.SendBinaryAckNack(Common.BinaryAck, bytesReceived + (uint) binaryBlock.Header.Length);
                    bytesReceived += (uint) binaryBlock.Header.Length;

                    // The end block has already been added and acknowledged, so its data is part
                    // of the payload.
                    if (binaryBlock.Header.Type == Common.BinaryEndBlock)
                    {
                        break;
                    }
                }
                else
                {
                    // On a checksum mismatch no acknowledgement is sent. The whole download is
                    // abandoned, and the caller retries it from the command onward.
                    error = true;
                    errorMsg = string.Concat("CRC error occurs when downloading ", downloadParams.Title);
                    break;
                }
            }
            else
            {
                error = true;
                errorMsg = string.Concat("Failed to receive a full frame when downloading ", downloadParams.Title);
                break;
            }
        }

        // The receive loop ended because of cancellation rather than an end block or an error.
        if (!error && IsCancellationRequested)
        {
            error = true;
            errorMsg = "Download cancelled!";
        }

        if (error)
        {
            return;
        }

        if (binaryBlocks.Count <= 0)
        {
            error = true;
            errorMsg = string.Concat("Received no data when downloading ", downloadParams.Title);
            return;
        }

        progress += progressStep;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));

        if (downloadParams is SingleHeaderParams singleHeaderParams)
        {
            // The blocks' data fields are joined in arrival order, and the main header reads from
            // the start of the joined buffer.
            var dataBytes = new byte[
                binaryBlocks.Sum(binaryBlock => binaryBlock.Data.Length)];
            var offsetCount = 0;
            for (var i = 0; i < binaryBlocks.Count; i++)
            {
                Array.Copy(binaryBlocks[i].Data, 0, dataBytes, offsetCount, binaryBlocks[i].Data.Length);
                offsetCount += binaryBlocks[i].Data.Length;
            }

            singleHeaderParams.Header.DeserializeFromBytes(dataBytes);

            // A logger reply holds the core header followed by channel headers packed back to
            // back. If GetSize gave 40 for the core and 20 per channel, a 100-byte payload would
            // yield channels at offsets 40, 60 and 80, and a count of 3.
            if (downloadCommand == Common.DownloadLoggerHeaderCommandChar)
            {
                offsetCount = singleHeaderParams.Header.GetSize();
                var index = 0;
                while (offsetCount < dataBytes.Length)
                {
                    var loggerHardwareChannelHeader = mDownloadRealtimeValuesSuccessEventArgs.LoggerHardwareChannelHeaders[index];
                    loggerHardwareChannelHeader.DeserializeFromBytes(dataBytes, offsetCount);
                    index++;
                    offsetCount += loggerHardwareChannelHeader.GetSize();
                }

                // Overwritten on every logger download, so it reflects only the latest reply.
                mDownloadRealtimeValuesSuccessEventArgs.LoggerHardwareChannelHeaderCount = index;
            }
            else if (downloadCommand == Common.DownloadControllerHeaderCommandChar)
            {
                // Same layout as the logger case: profile headers follow the controller core
                // header. No count is stored for them.
                offsetCount = singleHeaderParams.Header.GetSize();
                var index = 0;
                while (offsetCount < dataBytes.Length)
                {
                    var controllerProfileHeader = mDownloadRealtimeValuesSuccessEventArgs.ControllerProfileHeaders[index];
                    controllerProfileHeader.DeserializeFromBytes(dataBytes, offsetCount);
                    index++;
                    offsetCount += controllerProfileHeader.GetSize();
                }
            }
        }
        else if (downloadParams is MultipleHeadersParams multipleHeadersParams)
        {
            // Block i is deserialized into Headers[i]. A block with empty data is skipped but
            // still uses up its index, and the count covers only non-empty blocks.
            var dataBlocksCount = 0;
            for (var i = 0; i < binaryBlocks.Count; i++)
            {
                if (binaryBlocks[i].Data.Length > 0)
                {
                    multipleHeadersParams.Headers[i].DeserializeFromBytes(binaryBlocks[i].Data);
                    dataBlocksCount++;
                }
            }

            mDownloadRealtimeValuesSuccessEventArgs.LoggerFileDataHeaderCount = dataBlocksCount;
        }

        progress += progressStep;
        UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
    }
}
