/*
 * Runs once to ask the device for its generic header and report whether it is a controller. Run
 * opens the port and gives Download a bounded number of tries. Download uses the same exchange as
 * the realtime worker: prefix, input discard, binary command, then checksummed frames acknowledged
 * with a running offset until an end block. The downloaded bytes are deserialized into a header
 * owned by this worker. SelectionCompleted is raised after the outer try/catch, so it fires once
 * per Run whether the run succeeded, failed or threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CalvaRo.Downloads;
using CalvaRo.EscapeProtocol;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.LegacyData;
using CalvaRo.Extensions;
using CalvaRo.Tasks;

namespace CalvaRo.DownloadRealtimeValues;

public class RealtimeValuesSelectorWorker : SingleTask
{
    /// <summary>
    /// Reused across runs. A failed run sets only HasError and Error, so IsController keeps the
    /// value from the last successful run.
    /// </summary>
    private readonly SelectorEventArgs mSelector;
    private readonly GenericHeader mGenericHeader;
    /// <summary>
    /// Bound to mGenericHeader, so Download's deserialization fills the field that Run later
    /// queries.
    /// </summary>
    private readonly SingleHeaderParams mGenericHeaderDownloadParams;

    /// <summary>
    /// Fired when the download is completed
    /// </summary>
    public event EventHandler<SelectorEventArgs> SelectionCompleted;

    public RealtimeValuesSelectorWorker() : base(3000)
    {
        mSelector = new SelectorEventArgs();
        mGenericHeader = new GenericHeader();
        mGenericHeaderDownloadParams = new SingleHeaderParams(mGenericHeader, Common.InitialWaitTimeMsBeforeReceiving, "Generic Header", new BinaryByteCommandMessage { CommandCode = (byte)Common.DownloadGenericHeaderCommandChar });
        ComPort = "COM1";
    }

    public string ComPort { get; set; }

    protected override void Run()
    {
        try
        {
            var serialPortManager = new SerialPortManager();
            var commandManager = new CommandManager(serialPortManager);
            var escapeProcessor = new EscapeProtocolProcessor();
            serialPortManager.Open(ComPort);

            // Starts as failure so an error is reported if no attempt ever clears it.
            var error = true;
            string errorMsg = "Unknown Error";

            // Each try starts as a success, and Download or the catch sets it back to failure.
            for (var tryCount = 0; tryCount < Common.NumberOfRetries; tryCount++)
            {
                error = false;
                errorMsg = string.Empty;

                try
                {
                    Download(ref error, ref errorMsg, serialPortManager, commandManager, escapeProcessor, mGenericHeaderDownloadParams);
                }
                catch (Exception e)
                {
                    error = true;
                    // Uses the full exception text, including the stack trace, whereas the outer
                    // catch keeps only the message.
                    errorMsg = e.ToString();
                }
                if (!error)
                {
                    break;
                }
            }

            if (!error)
            {
                mSelector.IsController = mGenericHeader.IsController();
                mSelector.HasError = false;
                mSelector.Error = string.Empty;
            }
            else
            {
                mSelector.HasError = true;
                mSelector.Error = errorMsg;
            }

            // Closed only on the normal path; an exception caught below skips this call.
            serialPortManager.Close();
        }
        catch (Exception e)
        {
            mSelector.HasError = true;
            mSelector.Error = e.Message;
        }

        // Placed after the try/catch so listeners are notified on success, on failure and on
        // exceptions alike.
        SelectionCompleted?.Invoke(this, mSelector);
    }

    private void Download(ref bool error, ref string errorMsg, SerialPortManager serialPortManager,
        CommandManager commandManager, EscapeProtocolProcessor escapeProcessor, DownloadParams downloadParams)
    {
        if (IsCancellationRequested)
        {
            error = true;
            errorMsg = "Download cancelled!";
            return;
        }

        var prefixBytes = CommandManager.CreateBinaryCommandPrefixBytes();
        var commandBytes = CommandManager.CreateBinaryCommandBytes(downloadParams.BinaryCommandMessage);

        commandManager.SendAsciiCommandBytes(prefixBytes);
        serialPortManager.DiscardInBuffer();
        commandManager.SendBinaryCommandBytes(commandBytes);

        var binaryBlocks = new List<LegacyBinaryBlock>();
        var offset = 0u;

        while (!IsCancellationRequested)
        {
            Thread.Sleep(downloadParams.WaitTimeMs * 2);

            var receivedBytes = commandManager.ReceiveReplyBytes(Common.FullFrameTimeoutMs);
            var unEscapedBytes = escapeProcessor.UnEscape(receivedBytes, 0, receivedBytes.Length);

            if (unEscapedBytes.Length == 0)
            {
                error = true;
                errorMsg = "Failed to receive a full frame when downloading " + downloadParams.Title;
                break;
            }

            // The frame layout is payload followed by two checksum bytes, with the last byte
            // compared to crc1 and the one before it to crc2.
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

            // Each ack carries the running total of block lengths, including the current block.
            commandManager.SendBinaryAckNack(Common.BinaryAck, offset + (uint)binaryBlock.Header.Length);

            offset += (uint)binaryBlock.Header.Length;

            if (binaryBlock.Header.Type == Common.BinaryEndBlock)
            {
                break;
            }
        }

        // Unlike the realtime worker, cancellation seen here counts as failure even when the end
        // block has already been received.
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
            errorMsg = "Received no data when downloading " + downloadParams.Title;
            return;
        }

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
        }
    }

}
