/*
 * Runs as a SingleTask that opens a serial port, uploads each queued UploadConfigParams in list
 * order, closes the port, and then raises the success or the error event. For each entry it sends
 * an ASCII prefix, clears the input buffer, sends a prebuilt binary write command and waits for
 * its ack. It then serializes the entry's command, writes a checksum into its last two bytes and
 * its trailer, escapes the bytes, sends them and waits for a binary ack. A failing entry is
 * retried up to Common.NumberOfRetries times, and an entry that still fails ends the run.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using CalvaRo.EscapeProtocol;
using CalvaRo.Events;
using CalvaRo.Extensions;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Extensions;
using CalvaRo.SerialCommunications.LegacyData;
using CalvaRo.Tasks;

namespace CalvaRo.UploadLoggerConfig
{
    public class UploadLoggerConfigWorker : SingleTask
    {
        /// <summary>
        /// Progress events use a 1 to 1000 scale, and the per-stage step is derived from this
        /// maximum.
        /// </summary>
        private const int MaxProgressValue = 1000;
        private const int MinProgressValue = 1;

        /// <summary>
        /// Built once in the constructor and resent unchanged for every entry and every retry.
        /// </summary>
        private readonly byte[] mWriteCommandPrefixBytes;
        private readonly byte[] mWriteCommandBytes;

        public event EventHandler<UpdateTextEventArgs> UpdateText;
        public event EventHandler<UpdateProgressEventArgs> UpdateProgress;
        public event EventHandler UploadLoggerConfigSuccess;
        public event EventHandler<UploadLoggerConfigErrorEventArgs> UploadLoggerConfigError;

        public UploadLoggerConfigWorker()
            : base(3000)
        {
            var writeCommand = new BinaryByteExtendedCommandMessage { CommandCode = 119 };
            mWriteCommandPrefixBytes = CommandManager.CreateBinaryCommandPrefixBytes();
            mWriteCommandBytes = CommandManager.CreateBinaryCommandBytes(writeCommand);

            Params = new List<UploadConfigParams>();

            // Default port name; Run reads ComPort when it opens the port.
            ComPort = "COM1";
        }

        public string ComPort { get; set; }

        public List<UploadConfigParams> Params { get; private set; }

        /// <summary>
        /// The managers are created per run, so no port or escape state carries over from an
        /// earlier run. Any exception, including one from Open, goes to the error event with its
        /// message.
        /// </summary>
        protected override void Run()
        {
            try
            {
                var serialPortManager = new SerialPortManager();
                var commandManager = new CommandManager(serialPortManager);
                var escapeProcessor = new EscapeProtocolProcessor();

                serialPortManager.Open(ComPort);

                // errorMsg is meaningful only when error is true.
                Upload(out var error, out var errorMsg, serialPortManager, commandManager, escapeProcessor);

                serialPortManager.Close();

                if (error)
                {
                    UploadLoggerConfigError?.Invoke(this, new UploadLoggerConfigErrorEventArgs(errorMsg));
                }
                else
                {
                    UploadLoggerConfigSuccess?.Invoke(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                UploadLoggerConfigError?.Invoke(this, new UploadLoggerConfigErrorEventArgs(exception.Message));
            }
        }

        /// <summary>
        /// Makes one attempt for one entry, adding progressStep after each send and receive stage.
        /// error and errorMsg are written only on failure, so returning with error still false
        /// means both acks arrived.
        /// </summary>
        private void Upload(ref int progress, int progressStep, ref bool error, ref string errorMsg,
            SerialPortManager serialPortManager, CommandManager commandManager,
            EscapeProtocolProcessor escapeProcessor, UploadConfigParams param)
        {
            UpdateText?.Invoke(this, new UpdateTextEventArgs("Uploading " + param.Title + " config."));

            // The input buffer is cleared after the prefix and before the write command, so bytes
            // already received, such as any response to the prefix, aren't taken as the ack read
            // below.
            commandManager.SendAsciiCommandBytes(mWriteCommandPrefixBytes);
            serialPortManager.DiscardInBuffer();

            commandManager.SendBinaryCommandBytes(mWriteCommandBytes);

            progress += progressStep;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, MinProgressValue, MaxProgressValue));

            // Cancellation is checked only between stages, so a request made during a wait takes
            // effect at the next check.
            if (IsCancellationRequested)
            {
                error = true;
                errorMsg = "Upload cancelled!";
                return;
            }

            var reply = WaitForResponse(param, commandManager, escapeProcessor, ref errorMsg);

            progress += progressStep;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, MinProgressValue, MaxProgressValue));

            // errorMsg was already set by WaitForResponse.
            if (reply == null)
            {
                error = true;
                return;
            }

            if (!reply.IsWriteCommandAck())
            {
                error = true;
                errorMsg = "Failed to receive w command ack when uploading " + param.Title;
                return;
            }

            if (IsCancellationRequested)
            {
                error = true;
                errorMsg = "Upload cancelled!";
                return;
            }

            // The serialized block reserves its last two bytes for the checksum. The checksum
            // covers everything before them and is stored low byte first, both in the trailer
            // object and in the byte array that is sent.
            var payloadBytes = param.UploadCommand.SerializeToBytes();
            EscapeProtocolProcessor.CalculateChecksum(payloadBytes, 0, payloadBytes.Length - 2, false, out var msByte,
                out var lsByte);
            param.UploadCommand.Trailer.Checksum0 = lsByte;
            param.UploadCommand.Trailer.Checksum1 = msByte;
            
            // Update the bytes also
            payloadBytes[payloadBytes.Length - 2] = lsByte;
            payloadBytes[payloadBytes.Length - 1] = msByte;

            // Escaping comes after the checksum, so the checksum covers the unescaped bytes, which
            // matches WaitForResponse unescaping before it checks.
            var escapePayloadBytes = EscapeProtocolProcessor.CreateEscapedBytes(payloadBytes);
            commandManager.SendBinaryCommandBytes(escapePayloadBytes);

            progress += progressStep;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, MinProgressValue, MaxProgressValue));

            reply = WaitForResponse(param, commandManager, escapeProcessor, ref errorMsg);

            progress += progressStep;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, MinProgressValue, MaxProgressValue));

            if (reply == null)
            {
                error = true;
                errorMsg = "Receieve null binary block";
                return;
            }

            if (!reply.IsBinaryAck())
            {
                error = true;
                errorMsg = "Failed to receive a binary ack when uploading " + param.Title;
                return;
            }

            progress += progressStep;
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(progress, MinProgressValue, MaxProgressValue));
        }

        private void Upload(out bool error, out string errorMsg,
            SerialPortManager serialPortManager, CommandManager commandManager,
            EscapeProtocolProcessor escapeProcessor)
        {
            // Integer division: three entries give 1000 / 3 / 4 = 83 per stage. An empty Params
            // list divides by zero here, and the exception reaches Run's catch and the error
            // event.
            var perParamProgressStep = MaxProgressValue / Params.Count / 4;
            var progress = 0;

            error = false;
            errorMsg = string.Empty;

            foreach (var param in Params)
            {
                // Set when the previous entry used up its retries, which ends the run with that
                // entry's message.
                if (error) break;

                if (IsCancellationRequested)
                {
                    error = true;
                    errorMsg = "Upload cancelled!";
                    break;
                }

                for (var i = 0; i < Common.NumberOfRetries; i++)
                {
                    // Cleared on each attempt so only the last attempt's outcome counts;
                    // lastOkProgress lets a failed attempt's partial progress be undone before the
                    // next try.
                    error = false;
                    errorMsg = string.Empty;
                    var lastOkProgress = progress;
                    // Any exception from an attempt counts as a failed attempt and is retried like
                    // a missing ack.
                    try
                    {
                        Upload(ref progress, perParamProgressStep, ref error, ref errorMsg, serialPortManager,
                            commandManager, escapeProcessor, param);
                    }
                    catch (Exception exception)
                    {
                        error = true;
                        errorMsg = exception.Message;
                    }

                    if (!error) break;

                    progress = lastOkProgress;
                }
            }

            // The bar is set to full whether the upload succeeded, failed or was cancelled.
            UpdateProgress?.Invoke(this, new UpdateProgressEventArgs(MaxProgressValue, MinProgressValue, MaxProgressValue));
        }

        /// <summary>
        /// Sleeps for twice the entry's wait time, then reads one reply frame within
        /// Common.FullFrameTimeoutMs. It returns null with errorMsg set for an empty frame or a
        /// checksum mismatch. Otherwise it returns the block parsed from the bytes without the
        /// checksum and clears errorMsg.
        /// </summary>
        private static LegacyBinaryBlock WaitForResponse(UploadConfigParams param, CommandManager commandManager,
            EscapeProtocolProcessor escapeProcessor, ref string errorMsg)
        {
            LegacyBinaryBlock reply = null;
            Thread.Sleep(param.WaitTimeMs * 2);
            var escapedBytes = commandManager.ReceiveReplyBytes(Common.FullFrameTimeoutMs);
            
            var payLoadBytes = escapeProcessor.UnEscape(escapedBytes, 0, escapedBytes.Length);
            if (payLoadBytes.Length != 0)
            {
                // The last two bytes are the checksum, low byte first. A payload shorter than two
                // bytes makes this array size negative and throws, and the retry loop catches that
                // as a failed attempt.
                var bytesWithoutChecksum = new byte[payLoadBytes.Length - 2];
                Array.Copy(payLoadBytes, 0, bytesWithoutChecksum, 0, bytesWithoutChecksum.Length);
                EscapeProtocolProcessor.CalculateChecksum(bytesWithoutChecksum, out var msbCrc, out var lsbCrc);
                if (msbCrc != payLoadBytes[payLoadBytes.Length - 1] || lsbCrc != payLoadBytes[payLoadBytes.Length - 2])
                {
                    errorMsg = "CRC error occurs when uploading " + param.Title;
                }
                else
                {
                    reply = new LegacyBinaryBlock();
                    reply.DeserializeFromBytes(bytesWithoutChecksum);
                    errorMsg = string.Empty;
                }
            }
            else
            {
                errorMsg = "Failed to receive a full frame when uploading " + param.Title;
            }

            return reply;
        }
    }
}
