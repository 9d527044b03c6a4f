/*
 * Drives the download worker over a serial port and checks what it reports. Two tests build the
 * port side themselves: one starts the logger simulator, the other links two pseudo-terminals with
 * socat and answers every command frame with a corrupted end block. Download is the common path.
 * It starts the worker on the one detected port and waits up to 60 s for the worker's success or
 * error event. It then stops the worker and returns whichever event came first. The telemetry test
 * needs no port and only checks a GenericHeader rule.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using CalvaRo;
using CalvaRo.DownloadLoggerConfig;
using CalvaRo.Extensions;
using CalvaRo.EscapeProtocol;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.Tests;

public class DownloadTests
{
    /// <summary>
    /// Runs the download as MainView starts it, on the port FTDIPortManager finds, and returns the
    /// worker's event: the success arguments, or the error text.
    /// </summary>
    internal static (DownloadLoggerConfigSuccessEventArgs Success, string Error) Download()
    {
        // Single throws unless port detection finds exactly one device, so only one candidate port
        // may exist while a test runs.
        var worker = new DownloadLoggerConfigWorker { ComPort = FTDIPortManager.AutoDetectFTDIPorts().Single() };
        var done = new TaskCompletionSource<(DownloadLoggerConfigSuccessEventArgs, string)>();
        // TrySetResult keeps only the first event. A later success or error is ignored instead of
        // throwing.
        worker.DownloadLoggerConfigSuccess += (sender, e) => done.TrySetResult((e, null));
        worker.DownloadLoggerConfigError += (sender, e) => done.TrySetResult((null, e.Error));
        worker.Start(TaskCreationOptions.None);
        Assert.True(done.Task.Wait(60000), "The download did not finish.");
        worker.Stop();
        return done.Task.Result;
    }

    [Fact]
    public void DownloadReturnsTheSimulatedLoggersHeaders()
    {
        using var simulator = new Simulator("--controller");

        var (success, error) = Download();

        Assert.Null(error);
        Assert.Equal("SIM PRV 1", success.LoggerCoreHeader.GetLoggerId());
        // The expected values match what SimulatedLogger builds with its controller flag set: 4
        // hardware channels, 3 recording files, and 5 control profiles (main plus 4).
        Assert.Equal(4, success.LoggerHardwareChannelHeaderCount);
        Assert.Equal(new[] { HardwareChannelType.Pressure, HardwareChannelType.Pressure, HardwareChannelType.Digital, HardwareChannelType.MA420 },
            success.LoggerHardwareChannelHeaders.Take(4).Select(channel => (HardwareChannelType)channel.ChannelType).ToArray());
        Assert.Equal(3, success.LoggerFileDataHeaderCount);
        Assert.True(success.GenericHeader.IsController());
        Assert.Equal(5, success.ControllerCoreHeader.NumberOfControlProfilesPrNc);
    }

    [Fact]
    public void OnlyAFittedTelemetryModuleCountsAsTelemetry()
    {
        var header = new GenericHeader();
        Assert.False(header.IsTelemetry());
        // A type of 1 marks the telemetry module as fitted. The fresh header above, left at its
        // default, does not count.
        header.TelemetryHeader.Header.Type = 1;
        Assert.True(header.IsTelemetry());
    }

    [Fact]
    public void ReplyWithABadChecksumEndsTheDownloadWithTheCrcError()
    {
        string folder = Path.Combine(Path.GetTempPath(), "by-id-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("SERIAL_BY_ID", folder);
        string device = Path.Combine(folder, "device");
        // socat joins two raw pseudo-terminals. One is linked into the folder given as
        // SERIAL_BY_ID under a device-style name, and the other at device, which the test uses as
        // the logger's end of the line.
        using var socat = Process.Start("socat", $"pty,raw,echo=0,link={folder}/usb-FTDI_FT232R_USB_UART_BAD-if00-port0 pty,raw,echo=0,link={device}");
        try
        {
            // socat makes its links after it starts, so the test polls until the link exists
            // before opening it.
            while (!File.Exists(device))
                Thread.Sleep(50);
            // A buffer size of 1 turns off FileStream buffering, so each ReadByte returns bytes as
            // they arrive.
            using var stream = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            // Answers each command frame (its end is "CC"), every retry included, with an end block
            // whose checksum is off by one.
            var block = new BinaryBlock();
            block.Block.Header.Type = Common.BinaryEndBlock;
            block.Block.Header.Length = 1;
            block.Block.Data = new byte[] { 0 };
            byte[] bytes = block.SerializeToBytes();
            EscapeProtocolProcessor.CalculateChecksum(bytes, 0, bytes.Length - 2, out byte high, out byte low);
            bytes[bytes.Length - 2] = low;
            // The checksum covers every byte but the last two. Raising the high byte by one makes
            // it wrong; a high byte of 255 wraps to 0 in the byte cast and is still wrong.
            bytes[bytes.Length - 1] = (byte)(high + 1);
            byte[] frame = EscapeProtocolProcessor.CreateEscapedBytes(bytes);
            Task.Run(() =>
            {
                using var output = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                // previous starts at 0, so a lone leading 'C' never matches. A run "CCC" matches
                // twice and sends two frames.
                for (int previous = 0, current; (current = stream.ReadByte()) >= 0; previous = current)
                {
                    if (previous == 'C' && current == 'C')
                        output.Write(frame, 0, frame.Length);
                }
            });

            var (success, error) = Download();

            Assert.Null(success);
            // The generic header is the first one requested, so the first bad reply ends the
            // download with its CRC error.
            Assert.Equal("CRC error occurs when downloading Generic Header", error);
        }
        finally
        {
            // socat is killed first so its links are gone before the folder is deleted.
            socat.Kill();
            Directory.Delete(folder, true);
        }
    }
}
