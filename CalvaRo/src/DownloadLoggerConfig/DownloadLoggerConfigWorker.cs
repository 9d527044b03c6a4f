/*
 * Runs as a background task that reads a device's configuration over a serial port. It first
 * downloads the compulsory generic, logger and file-data headers. Then, depending on flags in the
 * freshly parsed generic header, it downloads optional controller, telemetry and alarms headers
 * and raises one success or error event. Each header is requested by a command character, and its
 * params bind the command message to a header object in the shared event args, which is filled in
 * place. The dictionary-level Download handles retries and progress rollback, while the
 * exchange-level Download runs the frame protocol.
 */
using CalvaRo.Downloads;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Tasks;
using static CalvaRo.Common;

namespace CalvaRo.DownloadLoggerConfig
{
    // Requires NuGet:
    // System.IO.Ports

    public class DownloadLoggerConfigWorker : SingleTask
    {
        #region Events
        public event EventHandler<UpdateTextEventArgs> UpdateText;

        public event EventHandler<UpdateProgressEventArgs> UpdateProgress;

        public event EventHandler<DownloadLoggerConfigSuccessEventArgs> DownloadLoggerConfigSuccess;

        public event EventHandler<ReportErrorEventArgs> DownloadLoggerConfigError;
        #endregion

        /// <summary>
        /// Owns every header object that the params dictionaries point at, and is passed as-is to
        /// the success event.
        /// </summary>
        private readonly DownloadLoggerConfigSuccessEventArgs mDownloadLoggerConfigSuccessEventArgs;

        /// <summary>
        /// Keyed by command character; the key is passed to the exchange as downloadCommand to
        /// choose the extra parsing.
        /// </summary>
        private readonly Dictionary<char, DownloadParams> mCompulsoryCommandParamsLookup;

        /// <summary>
        /// Rebuilt on every run from the generic header just downloaded.
        /// </summary>
        private readonly Dictionary<char, DownloadParams> mOptionalCommandParamsLookup;

        public DownloadLoggerConfigWorker() : base(SleepTimeMsDuringPolling * 150)
        {
            mDownloadLoggerConfigSuccessEventArgs = new DownloadLoggerConfigSuccessEventArgs();
            mCompulsoryCommandParamsLookup = new Dictionary<char, DownloadParams>
            {
                { DownloadGenericHeaderCommandChar,
                    new SingleHeaderParams(mDownloadLoggerConfigSuccessEventArgs.GenericHeader, InitialWaitTimeMsBeforeReceiving,"Generic Header", new BinaryByteCommandMessage
                    {
                        CommandCode = (byte)DownloadGenericHeaderCommandChar,
                    }) },
                { DownloadLoggerHeaderCommandChar,
                    new SingleHeaderParams(mDownloadLoggerConfigSuccessEventArgs.LoggerCoreHeader,InitialWaitTimeMsBeforeReceiving ,"Logger Header", new BinaryByteCommandMessage
                    {
                        CommandCode = (byte)DownloadLoggerHeaderCommandChar,
                    }) },

                { DownloadLoggerFileDataHeaderCommandChar,
                    new MultipleHeadersParams(mDownloadLoggerConfigSuccessEventArgs.LoggerFileDataHeaders ,InitialWaitTimeMsBeforeReceiving ,"Logger File Data Header", new BinaryFileCommandMessage
                    {
                        CommandCode = (byte)DownloadLoggerFileDataHeaderCommandChar,
                        FileNumber = (byte)DownloadFileDataFileNumber
                    }) }
            };

            mOptionalCommandParamsLookup = new Dictionary<char, DownloadParams>();

            // Default port; set ComPort before the task runs.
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

                bool error = false;
                string errorMsg = string.Empty;
                // Each header adds 5, 5 and 10. Starting at 10, three compulsory headers report 10
                // to 60, and all six headers report a maximum of 120.
                int progress = 10;

                Download(ref progress, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, mCompulsoryCommandParamsLookup);

                if (!error)
                {
                    // Clearing before adding keeps Dictionary.Add from throwing on a duplicate key
                    // when Run is called again.
                    mOptionalCommandParamsLookup.Clear();

                    // These checks read the generic header filled by the compulsory download,
                    // which is why the optional set is built only after that download succeeds.
                    if (mDownloadLoggerConfigSuccessEventArgs.GenericHeader.IsController())
                    {
                        mOptionalCommandParamsLookup.Add(DownloadControllerHeaderCommandChar,
                            new SingleHeaderParams(mDownloadLoggerConfigSuccessEventArgs.ControllerCoreHeader, InitialWaitTimeMsBeforeReceiving, "Controller Header", new BinaryByteCommandMessage
                            {
                                CommandCode = (byte)DownloadControllerHeaderCommandChar,
                            }));
                    }

                    if (mDownloadLoggerConfigSuccessEventArgs.GenericHeader.IsTelemetry())
                    {
                        mOptionalCommandParamsLookup.Add(DownloadTelemetryHeaderCommandChar,
                            new SingleHeaderParams(mDownloadLoggerConfigSuccessEventArgs.TelemetryCoreHeader, InitialWaitTimeMsBeforeReceiving, "Telemetry Header", new BinaryByteCommandMessage
                            {
                                CommandCode = (byte)DownloadTelemetryHeaderCommandChar,
                            }));
                    }

                    if (mDownloadLoggerConfigSuccessEventArgs.GenericHeader.SupportsAlarms())
                    {
                        mOptionalCommandParamsLookup.Add(DownloadAlarmsHeaderCommandChar,
                            new SingleHeaderParams(mDownloadLoggerConfigSuccessEventArgs.AlarmsCoreHeader, InitialWaitTimeMsBeforeReceiving, "Alarms Header", new BinaryByteCommandMessage
                            {
                                CommandCode = (byte)DownloadAlarmsHeaderCommandChar,
                            }));
                    }

                    // With no optional headers, the compulsory result alone decides success.
                    if (mOptionalCommandParamsLookup.Count > 0)
                    {
                        Download(ref progress, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, mOptionalCommandParamsLookup);
                    }
                }

                // The port is closed before either event is raised.
                serialPortManager.Close();

                if (error)
                {
                    DownloadLoggerConfigError?.Invoke(this, new ReportErrorEventArgs(errorMsg));
                }
                else
                {
                    DownloadLoggerConfigSuccess?.Invoke(this, mDownloadLoggerConfigSuccessEventArgs);
                }
            }
            catch (Exception e)
            {
                // Only the message is reported here; failures inside the retry loop report
                // e.ToString().
                DownloadLoggerConfigError?.Invoke(this, new ReportErrorEventArgs(e.Message));
            }
        }

        /// <summary>
        /// Runs one request and reply exchange for one header. Cancellation before sending is
        /// checked by the dictionary-level caller, not here.
        /// </summary>
        private void Download(ref int progress, ref bool error, ref string errorMsg, SerialPortManager serialPortManager, CommandManager commandManager, EscapeProtocolProcessor escapeProcessor, char downloadCommand, DownloadParams commandParams)
        {
            UpdateText?.Invoke(this, new UpdateTextEventArgs("Downloading " + commandParams.Title + " config."));

            byte[] prefixCommand = CommandManager.CreateBinaryCommandPrefixBytes();
            byte[] commandBytes = CommandManager.CreateBinaryCommandBytes(commandParams.BinaryCommandMessage);

            // The prefix is sent and the input buffer discarded before the binary command, so
            // stale bytes are not read as part of this reply.
            commandManager.SendAsciiCommandBytes(prefixCommand);
            serialPortManager.DiscardInBuffer();
            commandManager.SendBinaryCommandBytes(commandBytes);

            // Reports the current value first and then increments it, so the first header reports
            // 10 and not 15.
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
            progress += 5;

            var replyLegacyBinaryBlocks = new List<CalvaRo.SerialCommunications.LegacyData.LegacyBinaryBlock>();
            uint expectedAddress = 0;

            while (!IsCancellationRequested)
            {
                // 350 * 20 / 10 = 700 ms before each frame read.
                Thread.Sleep(commandParams.WaitTimeMs * SleepTimeMsDuringPolling / 10);

                byte[] receivedFrameBytes = commandManager.ReceiveReplyBytes(FullFrameTimeoutMs);
                byte[] frameBytes = escapeProcessor.UnEscape(receivedFrameBytes, 0, receivedFrameBytes.Length);

                if (frameBytes.Length > 0)
                {
                    byte[] bytesWithoutChecksum = new byte[frameBytes.Length - 2];
                    Array.Copy(frameBytes, 0, bytesWithoutChecksum, 0, bytesWithoutChecksum.Length);
                    EscapeProtocolProcessor.CalculateChecksum(bytesWithoutChecksum, out byte checksum1, out byte checksum2);

                    // The last frame byte is compared with the first computed checksum byte, and
                    // the byte before it with the second.
                    if ((checksum1 == frameBytes[frameBytes.Length - 1]) && (checksum2 == frameBytes[frameBytes.Length - 2]))
                    {
                        var replyLegacyBinaryBlock = new CalvaRo.SerialCommunications.LegacyData.LegacyBinaryBlock();
                        replyLegacyBinaryBlock.DeserializeFromBytes(bytesWithoutChecksum);

                        replyLegacyBinaryBlocks.Add(replyLegacyBinaryBlock);

                        // The ack carries the running address after this block; for blocks of 64
                        // and 32 bytes that is 64 and then 96.
                        commandManager.SendBinaryAckNack(BinaryAck, (expectedAddress + (uint)replyLegacyBinaryBlock.Header.Length));

                        expectedAddress += (uint)replyLegacyBinaryBlock.Header.Length;

                        if (replyLegacyBinaryBlock.Header.Type == BinaryEndBlock)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // No nack is sent; the dictionary-level retry resends the command.
                        error = true;
                        errorMsg = "CRC error occurs when downloading " + commandParams.Title;
                        break;
                    }
                }
                else
                {
                    error = true;
                    errorMsg = "Failed to receive a full frame when downloading " + commandParams.Title;
                    break;
                }
            }

            if (!error && IsCancellationRequested)
            {
                error = true;
                errorMsg = "Download cancelled!";
            }

            if (!error)
            {
                // Cancellation sets error above, so only blocks received without cancellation
                // are parsed.
                if (replyLegacyBinaryBlocks.Count > 0)
                {
                    UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
                    progress += 5;

                    if (commandParams is SingleHeaderParams singleHeaderParams)
                    {
                        // Joins all block data in arrival order; the single header reads from its
                        // start.
                        byte[] responseBytes = new byte[replyLegacyBinaryBlocks.Sum(binaryBlock => { return binaryBlock.Data.Length; })];

                        int startOffset = 0;
                        for (int i = 0; i < replyLegacyBinaryBlocks.Count; ++i)
                        {
                            Array.Copy(replyLegacyBinaryBlocks[i].Data, 0, responseBytes, startOffset, replyLegacyBinaryBlocks[i].Data.Length);
                            startOffset += replyLegacyBinaryBlocks[i].Data.Length;
                        }

                        singleHeaderParams.Header.DeserializeFromBytes(responseBytes);

                        // After the core logger header, the remaining bytes are consecutive
                        // hardware channel records. Each is read at a running offset advanced by
                        // its own GetSize, and the number parsed becomes
                        // LoggerHardwareChannelHeaderCount.
                        if (downloadCommand == DownloadLoggerHeaderCommandChar)
                        {
                            startOffset = singleHeaderParams.Header.GetSize();

                            int hardwareChannelIndex = 0;

                            while (startOffset < responseBytes.Length)
                            {
                                var hardwareChannelHeader = mDownloadLoggerConfigSuccessEventArgs.LoggerHardwareChannelHeaders[hardwareChannelIndex];

                                hardwareChannelHeader.DeserializeFromBytes(responseBytes, startOffset);

                                ++hardwareChannelIndex;

                                startOffset += hardwareChannelHeader.GetSize();
                            }

                            mDownloadLoggerConfigSuccessEventArgs.LoggerHardwareChannelHeaderCount = hardwareChannelIndex;
                        }
                        else if (downloadCommand == DownloadControllerHeaderCommandChar)
                        {
                            startOffset = singleHeaderParams.Header.GetSize();

                            int controllerProfileIndex = 0;

                            while (startOffset < responseBytes.Length)
                            {
                                var controllerProfileHeader = mDownloadLoggerConfigSuccessEventArgs.ControllerProfileHeaders[controllerProfileIndex];

                                controllerProfileHeader.DeserializeFromBytes(responseBytes, startOffset);

                                ++controllerProfileIndex;

                                startOffset += controllerProfileHeader.GetSize();
                            }
                        }
                    }
                    else if (commandParams is MultipleHeadersParams multipleHeadersDownloadParams)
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

                        mDownloadLoggerConfigSuccessEventArgs.LoggerFileDataHeaderCount = count;
                    }

                    UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, 1, 120));
                    // Final step for this header, so each successful header adds 20 in total.
                    progress += 10;
                }
                else
                {
                    error = true;
                    errorMsg = "Received no data when downloading " + commandParams.Title;
                }
            }
        }

        /// <summary>
        /// Works through the entries of a params dictionary, checking for cancellation before each
        /// one. Each header gets up to NumberOfRetries attempts, and the loop stops at the first
        /// header that fails them all, leaving error and errorMsg set for Run.
        /// </summary>
        private void Download(ref int progress, ref bool error, ref string errorMsg, SerialPortManager serialPortManager, CommandManager commandManager, EscapeProtocolProcessor escapeProcessor, Dictionary<char, DownloadParams> commandParamsLookup)
        {
            foreach (var commandEntry in commandParamsLookup)
            {
                if (IsCancellationRequested)
                {
                    error = true;
                    errorMsg = "Download cancelled!";
                    break;
                }

                for (int retry = 0; retry < NumberOfRetries; ++retry)
                {
                    // Resetting these on every attempt lets a later success clear the message from
                    // an earlier failed attempt.
                    error = false;
                    errorMsg = string.Empty;
                    // Saved so that a failed attempt rolls progress back, and retries do not push
                    // the reported values past the planned 20 per header.
                    int savedProgress = progress;

                    try
                    {
                        Download(ref progress, ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, commandEntry.Key, commandEntry.Value);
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
                    else
                    {
                        progress = savedProgress;
                    }
                }

                // A header that fails every attempt stops the remaining headers from being
                // requested.
                if (error)
                {
                    break;
                }
            }
        }
    }
}
