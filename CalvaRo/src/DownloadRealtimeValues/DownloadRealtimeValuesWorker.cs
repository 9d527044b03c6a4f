/*
 * Polls a device over a serial port for its logger core header and the hardware channel headers
 * that follow it. Run opens the port and loops, giving each pass a bounded number of tries at
 * Download, and raises a success event after each good pass. Download sends a binary command and
 * reads escaped frames. It checks each frame's two-byte checksum, acknowledges each block with a
 * running byte offset until an end block arrives, then joins the block payloads and deserializes
 * them. The results go straight into one shared success-args object. The same event-args instances
 * are mutated and re-raised on every pass.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Downloads;
using CalvaRo.SerialCommunications;
using CalvaRo.Tasks;
using CalvaRo.Extensions;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.LegacyData;

namespace CalvaRo.DownloadRealtimeValues;
public class DownloadRealtimeValuesWorker : SingleTask
{
    /// <summary>
    /// One instance is reused for every poll, and Download overwrites its headers in place, so a
    /// handler that keeps the data past the next pass must copy it.
    /// </summary>
    private readonly DownloadRealtimeValuesSuccessEventArgs mDownloadRealtimeValuesSuccessEventArgs;
    private readonly UpdateTextEventArgs mUpdateTextEventArgs;
    private readonly UpdateProgressEventArgs mUpdateProgressEventArgs;
    /// <summary>
    /// Binds the success args' LoggerCoreHeader as the target header, so deserializing into these
    /// params fills the event payload directly.
    /// </summary>
    private readonly SingleHeaderParams mLoggerHeaderDownloadParams;

    /// <summary>
    /// Fired when downloading a component started
    /// </summary>
    public event EventHandler<UpdateTextEventArgs> UpdateText;

    /// <summary>
    /// Fired when downloading a component finished
    /// </summary>
    public event EventHandler<UpdateProgressEventArgs> UpdateProgress;

    /// <summary>
    /// Fired when the download is completed
    /// </summary>
    public event EventHandler<DownloadRealtimeValuesSuccessEventArgs> DownloadRealtimeValuesSuccess;

    public event EventHandler<ReportErrorEventArgs> DownloadRealtimeValuesError;

    public DownloadRealtimeValuesWorker() : base(3000)
    {
        mDownloadRealtimeValuesSuccessEventArgs = new DownloadRealtimeValuesSuccessEventArgs();
        mUpdateTextEventArgs = new UpdateTextEventArgs(string.Empty);
        // Progress is reported on a 0 to 120 scale, and the steps in Run are derived from that
        // 120.
        mUpdateProgressEventArgs = new UpdateProgressEventArgs(0, 0, 120);
        mLoggerHeaderDownloadParams = new SingleHeaderParams(mDownloadRealtimeValuesSuccessEventArgs.LoggerCoreHeader, Common.InitialWaitTimeMsBeforeReceiving,
            "Logger Header", new BinaryByteCommandMessage { CommandCode = (byte)Common.DownloadLoggerHeaderCommandChar });
        ComPort = "COM1";
    }

    public string ComPort { get; set; }

    /// <summary>
    /// Mutates the shared args object before raising, so handlers must read the text during the
    /// call.
    /// </summary>
    private void RaiseUpdateTextEvent(string text)
    {
        mUpdateTextEventArgs.Text = text;
        UpdateText?.Invoke(this, mUpdateTextEventArgs);
    }

    private void RaiseUpdateProgressEvent(int value, int minimum, int maximum)
    {
        mUpdateProgressEventArgs.Value = value;
        mUpdateProgressEventArgs.Minimum = minimum;
        mUpdateProgressEventArgs.Maximum = maximum;
        UpdateProgress?.Invoke(this, mUpdateProgressEventArgs);
    }

    protected override void Run()
    {
        try
        {
            var serialPortManager = new SerialPortManager();
            var commandManager = new CommandManager(serialPortManager);
            var escapeProcessor = new EscapeProtocolProcessor();
            serialPortManager.Open(ComPort);

            var error = false;
            var errorMsg = string.Empty;
            var progress = 0;
            // Download adds this step as each stage completes: after sending the command, after
            // receiving all blocks, after deserializing, and at the end.
            var progressStep = 120 / 3;    // 40
            // The loop keeps polling while each pass succeeds and stops on the first failed batch
            // of tries or on cancellation.
            while (!error && !IsCancellationRequested)
            {
                // Up to five attempts per pass; the first attempt that leaves error false ends
                // the retries.
                for (var tryCount = 0; tryCount < Common.NumberOfRetries; tryCount++)
                {
                    // Each try resets the outcome and progress, so a failure from an earlier try
                    // does not leak into this one.
                    error = false;
                    errorMsg = string.Empty;
                    progress = 0;
                    try
                    {
                        // Download reports failure through the ref error and errorMsg parameters;
                        // exceptions it throws are turned into the same pair by the catch below.
                        Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, Common.DownloadLoggerHeaderCommandChar, mLoggerHeaderDownloadParams);
                    }
                    catch (Exception e)
                    {
                        error = true;
                        errorMsg = e.Message;
                    }

                    if (!error)
                    {
                        break;
                    }
                }

                if (!error)
                {
                    // Raised with the same args instance on every successful pass.
                    DownloadRealtimeValuesSuccess?.Invoke(this, mDownloadRealtimeValuesSuccessEventArgs);
                    Wait(Common.RealtimePollingIntervalMs, Common.SleepTimeMsDuringPolling);
                }
            }

            serialPortManager.Close();

            // Only reached with error true after all five tries failed or a cancelled download
            // set it, so cancellation also reports an error.
            if (error)
            {
                DownloadRealtimeValuesError?.Invoke(this, new ReportErrorEventArgs(errorMsg));
            }
        }
        catch (Exception e)
        {
            // Catches failures outside the per-try handling, such as opening the port.
            DownloadRealtimeValuesError?.Invoke(this, new ReportErrorEventArgs(e.Message));
        }
    }

    /// <summary>
    /// Sets error to true on failure, with the message in errorMsg.
    /// </summary>
    private void Download(ref int progress, int progressStep, ref bool error, ref string errorMsg, SerialPortManager serialPortManager,
        CommandManager commandManager, EscapeProtocolProcessor escapeProcessor, char downloadCommand, DownloadParams downloadParams)
    {
        if (IsCancellationRequested)
        {
            error = true;
            errorMsg = "Download cancelled!";
            return;
        }

        RaiseUpdateTextEvent("Downloading " + downloadParams.Title + ".");

        // The prefix goes out as ASCII first, then stale input is discarded so leftover bytes are
        // not read as the reply, and only then is the binary command sent.
        var prefixBytes = CommandManager.CreateBinaryCommandPrefixBytes();
        var commandBytes = CommandManager.CreateBinaryCommandBytes(downloadParams.BinaryCommandMessage);

        commandManager.SendAsciiCommandBytes(prefixBytes);
        serialPortManager.DiscardInBuffer();
        commandManager.SendBinaryCommandBytes(commandBytes);

        progress += progressStep;
        RaiseUpdateProgressEvent(progress, 1, 120);

        var binaryBlocks = new List<LegacyBinaryBlock>();
        var offset = 0u;
        while (!IsCancellationRequested)
        {
            // Waits twice the params' wait time before each frame read.
            Thread.Sleep(downloadParams.WaitTimeMs * 2);

            var receivedBytes = commandManager.ReceiveReplyBytes(Common.FullFrameTimeoutMs);
            var unEscapedBytes = escapeProcessor.UnEscape(receivedBytes, 0, receivedBytes.Length);

            // An empty result after un-escaping is treated as a missing frame and ends the
            // exchange as a failure.
            if (unEscapedBytes.Length == 0)
            {
                error = true;
                errorMsg = "Failed to receive a full frame when downloading " + downloadParams.Title;
                break;
            }

            // The last two bytes are the checksum and the rest is payload. For a 10-byte frame,
            // bytes 0 to 7 are data, byte 9 must equal crc1 and byte 8 crc2. A frame shorter than
            // two bytes throws here, which Run counts as a failed try.
            var data = new byte[unEscapedBytes.Length - 2];
            Array.Copy(unEscapedBytes, 0, data, 0, data.Length);
            EscapeProtocolProcessor.CalculateChecksum(data, out var crc1, out var crc2);
            if ((crc1 != unEscapedBytes[unEscapedBytes.Length - 1]) || (crc2 != unEscapedBytes[unEscapedBytes.Length - 2]))
            {
                error = true;
                errorMsg = "CRC error occurs when downloading " + downloadParams.Title;
                break;
            }

            var binaryBlock = new LegacyBinaryBlock();
            binaryBlock.DeserializeFromBytes(data);
            binaryBlocks.Add(binaryBlock);

            // The acknowledgement carries the cumulative length including this block. For blocks
            // of length 100 and then 50, the acks carry 100 and then 150.
            commandManager.SendBinaryAckNack(Common.BinaryAck, offset + (uint)binaryBlock.Header.Length);

            offset += (uint)binaryBlock.Header.Length;

            // The end block is kept in the list, so its data is included when the payloads are
            // joined.
            if (binaryBlock.Header.Type == Common.BinaryEndBlock)
            {
                break;
            }
        }

        // Cancellation turns the result into a failure only when no end block was received. Once
        // the end block has arrived, the download stands even if cancellation was requested.
        if (!error && IsCancellationRequested && (binaryBlocks.Count == 0 || binaryBlocks[binaryBlocks.Count - 1].Header.Type != Common.BinaryEndBlock))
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
            errorMsg = "Received no data when downloading " + downloadParams.Title;
            return;
        }

        progress += progressStep;
        RaiseUpdateProgressEvent(progress, 1, 120);

        if (downloadParams is SingleHeaderParams singleHeaderParams)
        {
            /*
                *  Combine binary block to one data array.
                */
            var allData = new byte[binaryBlocks.Sum(binaryBlock => binaryBlock.Data.Length)];
            var dataIndex = 0;
            for (var i = 0; i < binaryBlocks.Count; i++)
            {
                Array.Copy(binaryBlocks[i].Data, 0, allData, dataIndex, binaryBlocks[i].Data.Length);
                dataIndex += binaryBlocks[i].Data.Length;
            }

            singleHeaderParams.Header.DeserializeFromBytes(allData);

            progress += progressStep;
            RaiseUpdateProgressEvent(progress, 1, 120);

            if (downloadCommand == Common.DownloadLoggerHeaderCommandChar)
            {
                // Channel headers are packed back to back after the core header, so parsing starts
                // at the core header's size. For example, with a 64-byte core header, 32-byte
                // channel headers and 128 bytes in total, two channel headers are read and count
                // ends at 2. The success args' array must have enough entries, since an index past
                // its end throws and becomes a failed try.
                var index = singleHeaderParams.Header.GetSize();
                var count = 0;
                while (index < allData.Length)
                {
                    var channelHeader = mDownloadRealtimeValuesSuccessEventArgs.LoggerHardwareChannelHeaders[count];
                    channelHeader.DeserializeFromBytes(allData, index);
                    count++;
                    index += channelHeader.GetSize();
                }

                // Entries beyond this count are not touched on this pass and keep whatever they
                // held before.
                mDownloadRealtimeValuesSuccessEventArgs.LoggerHardwareChannelHeaderCount = count;
            }
        }

        progress += progressStep;
        RaiseUpdateProgressEvent(progress, 1, 120);
    }

}
