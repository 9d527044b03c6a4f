/*
 * Runs as a background task that opens a serial port, downloads the generic header once, then
 * polls the logger header repeatedly until cancellation or an error. After each good poll it
 * raises a success event. Each exchange sends a prefix and a binary command, then reads escaped
 * frames. It checks the two trailing checksum bytes, acks each block with a running address, and
 * stops at an end block. The replies are deserialized into header objects owned by one shared
 * event-args instance. The port is closed before any error is reported.
 */
using CalvaRo.Downloads;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Tasks;
using System;
using static CalvaRo.Common;

namespace CalvaRo.Calibrations
{
    // Requires NuGet:
    // System.IO.Ports

    public class CalibrationDownloadWorker : SingleTask
    {
        #region Events
        public event EventHandler<UpdateTextEventArgs> UpdateText;

        public event EventHandler<UpdateProgressEventArgs> UpdateProgress;

        /// <summary>
        /// Every raise passes the same args instance, so a handler that keeps it will see its
        /// values overwritten by the next poll.
        /// </summary>
        public event EventHandler<CalibrationDownloadSuccessEventArgs> CalibrationDownloadSuccess;

        public event EventHandler<ReportErrorEventArgs> CalibrationDownloadError;
        #endregion

        /// <summary>
        /// Owns the header objects that both params below point at, so each download fills this
        /// instance directly.
        /// </summary>
        private readonly CalibrationDownloadSuccessEventArgs mCalibrationDownloadSuccessEventArgs;

        private readonly SingleHeaderParams mGenericHeaderDownloadParams;

        private readonly SingleHeaderParams mLoggerHeaderDownloadParams;

        /// <summary>
        /// The argument works out to 20 * 150 = 3000 and is passed to the SingleTask base.
        /// </summary>
        public CalibrationDownloadWorker() : base(SleepTimeMsDuringPolling * 150)
        {
            mCalibrationDownloadSuccessEventArgs = new CalibrationDownloadSuccessEventArgs();

            // Binds the generic header object to the 'g' command code, and sets the initial wait
            // used to pace frame reads.
            mGenericHeaderDownloadParams = new SingleHeaderParams(mCalibrationDownloadSuccessEventArgs.GenericHeader, InitialWaitTimeMsBeforeReceiving, "Generic Header", new BinaryByteCommandMessage()
            {
                CommandCode = (byte)DownloadGenericHeaderCommandChar
            });

            // Binds the core logger header to the 'l' command code; the channel records that
            // follow it are parsed separately in Download.
            mLoggerHeaderDownloadParams = new SingleHeaderParams(mCalibrationDownloadSuccessEventArgs.LoggerCoreHeader, InitialWaitTimeMsBeforeReceiving, "Logger Header", new BinaryByteCommandMessage()
            {
                CommandCode = (byte)DownloadLoggerHeaderCommandChar
            });

            // Default port; set ComPort before the task runs, since Run opens it once at the
            // start.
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

                serialPortManager.Open(ComPort);

                // Starts as true with a message so that, if no retry pass ran, the run still ends
                // in the error path.
                bool error = true;
                string errorMsg = "Unknown Error";
                // Each exchange adds 25 once the command is sent, then 50 twice after parsing, so
                // progress reports 25, 75 and then 125.
                int progress = 0, progressStep = 50;

                // Up to five attempts for the generic header. Exceptions inside an attempt become
                // an error here, so the next attempt still runs.
                for (int retry = 0; retry < NumberOfRetries; ++retry)
                {
                    error = false;
                    errorMsg = string.Empty;
                    progress = 0;

                    try
                    {
                        Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, DownloadGenericHeaderCommandChar, mGenericHeaderDownloadParams);
                    }
                    catch (Exception e)
                    {
                        error = true;
                        errorMsg = e.ToString();
                    }

                    if (!error)
                    {
                        break;
                    }
                }

                // Polling the logger header begins only after the generic header succeeded.
                if (!error)
                {
                    // Each pass makes up to NumberOfRetries attempts. The loop ends when a pass
                    // fails every attempt or when cancellation is requested.
                    while (!error && !IsCancellationRequested)
                    {
                        for (int retry = 0; retry < NumberOfRetries; ++retry)
                        {
                            error = false;
                            errorMsg = string.Empty;
                            progress = 0;

                            try
                            {
                                Download(ref progress, progressStep, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, DownloadLoggerHeaderCommandChar, mLoggerHeaderDownloadParams);
                            }
                            catch (Exception e)
                            {
                                error = true;
                                errorMsg = e.ToString();
                            }

                            // Cancellation also stops the retries at once instead of using the
                            // remaining attempts.
                            if (!error || IsCancellationRequested)
                            {
                                break;
                            }
                        }

                        // Cancellation is turned into an error, so a cancelled run raises
                        // CalibrationDownloadError with "Download cancelled!" rather than ending
                        // silently.
                        if (IsCancellationRequested)
                        {
                            error = true;
                            errorMsg = "Download cancelled!";
                            break;
                        }

                        if (!error)
                        {
                            CalibrationDownloadSuccess?.Invoke(this, mCalibrationDownloadSuccessEventArgs);
                            // Pauses between polls using the polling interval and the polling
                            // sleep constants.
                            Wait(RealtimePollingIntervalMs, SleepTimeMsDuringPolling);
                        }
                    }
                }

                // The port is closed before the error event so handlers can reuse it.
                serialPortManager.Close();

                if (error)
                {
                    CalibrationDownloadError?.Invoke(this, new ReportErrorEventArgs(errorMsg));
                }
            }
            catch (Exception e)
            {
                // Only the message is reported here, whereas exceptions caught inside the retry
                // loops report e.ToString() with the stack trace.
                CalibrationDownloadError?.Invoke(this, new ReportErrorEventArgs(e.Message));
            }
        }


        /// <summary>
        /// Performs one request and reply exchange for a single header. Protocol failures are
        /// reported through the ref error and errorMsg arguments. Exceptions thrown by the serial
        /// calls reach the caller's retry catch.
        /// </summary>
        private void Download(ref int progress, int progressStep, ref bool error, ref string errorMsg, SerialPortManager serialPortManager, CommandManager commandManager, EscapeProtocolProcessor escapeProcessor, char downloadCommand, DownloadParams downloadParams)
        {
            if (IsCancellationRequested)
            {
                error = true;
                errorMsg = "Download cancelled!";
                return;
            }

            UpdateText?.Invoke(this, new UpdateTextEventArgs("Downloading " + downloadParams.Title + "."));

            // The prefix goes out first, the input buffer is then discarded, and only then is the
            // binary command sent. Bytes already received, such as any answer to the prefix, are
            // therefore not read as part of this command's reply.
            byte[] prefixCommand = CommandManager.CreateBinaryCommandPrefixBytes();
            byte[] commandBytes = CommandManager.CreateBinaryCommandBytes(downloadParams.BinaryCommandMessage);

            commandManager.SendAsciiCommandBytes(prefixCommand);
            serialPortManager.DiscardInBuffer();
            commandManager.SendBinaryCommandBytes(commandBytes);

            progress += 25;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));

            var replyLegacyBinaryBlocks = new List<CalvaRo.SerialCommunications.LegacyData.LegacyBinaryBlock>();
            // Running total of block lengths, sent back in each ack. For blocks of 64 and then 32
            // bytes, the acks carry 64 and then 96.
            uint expectedAddress = 0;

            while (!IsCancellationRequested)
            {
                // Integer arithmetic gives 350 * 20 / 10 = 700 ms before each frame read.
                Thread.Sleep(downloadParams.WaitTimeMs * SleepTimeMsDuringPolling / 10);

                // Waits up to FullFrameTimeoutMs (4000 ms). A reply that unescapes to no bytes is
                // treated below as a missing frame.
                byte[] receivedFrameBytes = commandManager.ReceiveReplyBytes(FullFrameTimeoutMs);
                byte[] frameBytes = escapeProcessor.UnEscape(receivedFrameBytes, 0, receivedFrameBytes.Length);

                if (frameBytes.Length > 0)
                {
                    // The last two bytes of a frame are the checksum; the checksum is computed
                    // over everything before them.
                    byte[] bytesWithoutChecksum = new byte[frameBytes.Length - 2];
                    Array.Copy(frameBytes, 0, bytesWithoutChecksum, 0, bytesWithoutChecksum.Length);
                    EscapeProtocolProcessor.CalculateChecksum(bytesWithoutChecksum, out byte checksum1, out byte checksum2);

                    // The first computed byte is compared with the last frame byte and the second
                    // with the one before it, so the stored order is reversed.
                    if ((checksum1 == frameBytes[frameBytes.Length - 1]) && (checksum2 == frameBytes[frameBytes.Length - 2]))
                    {
                        var replyLegacyBinaryBlock = new CalvaRo.SerialCommunications.LegacyData.LegacyBinaryBlock();
                        replyLegacyBinaryBlock.DeserializeFromBytes(bytesWithoutChecksum);

                        replyLegacyBinaryBlocks.Add(replyLegacyBinaryBlock);

                        // The ack carries the address just past this block, before the running
                        // total is advanced.
                        commandManager.SendBinaryAckNack(BinaryAck, (expectedAddress + (uint)replyLegacyBinaryBlock.Header.Length));

                        expectedAddress += (uint)replyLegacyBinaryBlock.Header.Length;

                        // The end block is stored before the loop stops, so its data, if any, is
                        // included in parsing.
                        if (replyLegacyBinaryBlock.Header.Type == BinaryEndBlock)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // A bad checksum ends the exchange without sending a nack; the caller's
                        // retry resends the whole command.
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

            // Blocks received before cancellation are discarded, because the error flag skips
            // parsing.
            if (!error && IsCancellationRequested)
            {
                error = true;
                errorMsg = "Download cancelled!";
            }

            if (!error)
            {
                if (replyLegacyBinaryBlocks.Count > 0)
                {
                    progress += progressStep;
                    UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));

                    if (downloadParams is SingleHeaderParams singleHeaderParams)
                    {
                        // Joins the data of all blocks in arrival order into one buffer; the
                        // header then reads from its start.
                        byte[] responseBytes = new byte[replyLegacyBinaryBlocks.Sum(binaryBlock => { return binaryBlock.Data.Length; })];

                        int startOffset = 0;
                        for (int i = 0; i < replyLegacyBinaryBlocks.Count; ++i)
                        {
                            Array.Copy(replyLegacyBinaryBlocks[i].Data, 0, responseBytes, startOffset, replyLegacyBinaryBlocks[i].Data.Length);
                            startOffset += replyLegacyBinaryBlocks[i].Data.Length;
                        }

                        singleHeaderParams.Header.DeserializeFromBytes(responseBytes);

                        // For the logger header, the bytes after the core header are parsed as a
                        // run of hardware channel records, each at a running offset. For example,
                        // a core size H, a channel size C and a total of H + 2C give a count of 2.
                        if (downloadCommand == DownloadLoggerHeaderCommandChar)
                        {
                            startOffset = singleHeaderParams.Header.GetSize();

                            int hardwareChannelIndex = 0;

                            while (startOffset < responseBytes.Length)
                            {
                                var hardwareChannelHeader = mCalibrationDownloadSuccessEventArgs.LoggerHardwareChannelHeaders[hardwareChannelIndex];

                                hardwareChannelHeader.DeserializeFromBytes(responseBytes, startOffset);

                                ++hardwareChannelIndex;

                                startOffset += hardwareChannelHeader.GetSize();
                            }

                            mCalibrationDownloadSuccessEventArgs.LoggerHardwareChannelHeaderCount = hardwareChannelIndex;
                        }
                    }
                    else if (downloadParams is MultipleHeadersParams multipleHeadersDownloadParams)
                    {
                        int count = 0;
                        for (int i = 0; i < replyLegacyBinaryBlocks.Count; ++i)
                        {
                            if (replyLegacyBinaryBlocks[i].Data.Length > 0)
                            {
                                multipleHeadersDownloadParams.Headers[i].DeserializeFromBytes(replyLegacyBinaryBlocks[i].Data);
                                ++count;
                            }
                        }

                        mCalibrationDownloadSuccessEventArgs.LoggerFileDataHeaderCount = count;
                    }

                    // Second progress step, reported after parsing finishes.
                    progress += progressStep;
                    UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
                }
                else
                {
                    error = true;
                    errorMsg = "Received no data when downloading " + downloadParams.Title;
                }
            }
        }
    }
}
