// Stands in for the logger device (hardware) on an FTDI USB serial port. It makes a pty pair with
// socat, links the program's end into /dev/serial/by-id under an FTDI name (where the WMI
// stand-in finds it), and answers the serial conversation on the other end: the GDAC probe, the
// download commands g l f c t A, and the 'w' upload handshake. Frames are built and read with
// CalvaRo's own framing, checksum and header classes.
//
//   mono LoggerSimulator.exe [--controller] [--transient] [--by-id DIR]
//
// --controller  a PRV controller (generic header with a controller module) instead of a plain logger
// --transient   a transient logger (product code 2) whose file 1 is a transient file
// --by-id DIR   where to put the FTDI link (default /dev/serial/by-id)
// Prints "ready <link path>" on stdout once it listens, then one line per received upload
// parameter: "<UploadCommandCodes name> <length> <hex bytes>". Other notes go to stderr.
using System.Diagnostics;
using System.Text;
using CalvaRo.EscapeProtocol;
using CalvaRo.Extensions;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.LegacyData;
using CalvaRo.SerialCommunications.Uploads;

namespace LoggerSimulator;

static class Program
{
    static Process socat;
    static string link, workDir;

    static int Main(string[] args)
    {
        bool controller = false, transient = false;
        string byIdDir = "/dev/serial/by-id";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--controller")
                controller = true;
            else if (args[i] == "--transient")
                transient = true;
            else if (args[i] == "--by-id" && i + 1 < args.Length)
                byIdDir = args[++i];
            else
            {
                Console.Error.WriteLine("usage: LoggerSimulator.exe [--controller] [--transient] [--by-id DIR]");
                return 2;
            }
        }

        try
        {
            string devEnd = MakePtyPair(byIdDir);
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; Exit(); };
            AppDomain.CurrentDomain.ProcessExit += (_, _) => Cleanup();
            WatchSignals();

            using var port = new FileStream(devEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var device = new Device(port, new SimulatedLogger(controller, transient));
            Console.Out.WriteLine("ready " + link);
            Console.Out.Flush();
            device.Run();
            Console.Error.WriteLine("simulator: the pty closed");
            return 1;
        }
        catch (Exception e)
        {
            if (exiting)
                Thread.Sleep(Timeout.Infinite);   // the pty went away under Exit, which ends the process
            Console.Error.WriteLine("simulator: " + e.Message);
            return 1;
        }
        finally
        {
            Cleanup();
        }
    }

    /// <summary>
    /// Starts socat with two raw ptys, links the program's end into byIdDir as the first free
    /// usb-FTDI_FT232R_USB_UART_SIMnnn-if00-port0, and returns the device's end.
    /// </summary>
    static string MakePtyPair(string byIdDir)
    {
        workDir = Path.Combine(Path.GetTempPath(), "loggersim-" + Process.GetCurrentProcess().Id);
        Directory.CreateDirectory(workDir);
        string app = Path.Combine(workDir, "sim-app"), dev = Path.Combine(workDir, "sim-dev");
        socat = Process.Start(new ProcessStartInfo("socat",
            $"pty,raw,echo=0,link={app} pty,raw,echo=0,link={dev}") { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(app) && File.Exists(dev)); i++)
        {
            if (socat.HasExited)
                throw new Exception("socat exited with " + socat.ExitCode);
            Thread.Sleep(50);
        }
        string appPty = Run("readlink", "-f " + app).Trim();
        if (!appPty.StartsWith("/dev/"))
            throw new Exception("socat made no pty pair");

        Directory.CreateDirectory(byIdDir);
        for (int n = 1; link == null && n < 1000; n++)
        {
            string candidate = Path.Combine(byIdDir, $"usb-FTDI_FT232R_USB_UART_SIM{n:D3}-if00-port0");
            if (Run("readlink", candidate) != null && Run("readlink", "-e " + candidate) == null)
                File.Delete(candidate);   // a dangling link left by a killed simulator
            if (Run("ln", $"-s {appPty} {candidate}") != null)
                link = candidate;
            else if (Run("readlink", candidate) == null)
                throw new Exception("cannot make the link " + candidate);
        }
        if (link == null)
            throw new Exception("no free link name in " + byIdDir);

        // Removes the link and stops socat if this process ends without cleaning up itself (as
        // on SIGKILL); Cleanup removes workDir, which tells the reaper there is nothing left to do.
        // setsid keeps a terminal's Ctrl-C from reaching it before it has cleaned up.
        string reaper = Path.Combine(workDir, "reaper.sh");
        File.WriteAllText(reaper,
            $"pid={Process.GetCurrentProcess().Id}\n" +
            "while kill -0 $pid 2>/dev/null && [ \"$(cut -d' ' -f3 /proc/$pid/stat 2>/dev/null)\" != Z ]; do sleep 1; done\n" +
            $"[ -d '{workDir}' ] || exit 0\n" +
            $"[ \"$(readlink '{link}')\" = '{appPty}' ] && rm -f '{link}'\n" +
            $"kill {socat.Id} 2>/dev/null\n" +
            $"rm -rf '{workDir}'\n");
        Process.Start(new ProcessStartInfo("setsid", "sh " + reaper) { UseShellExecute = false });
        return dev;
    }

    /// <summary>
    /// Mono raises neither ProcessExit on SIGTERM nor CancelKeyPress on a SIGINT from outside a
    /// terminal, so SIGTERM, SIGINT and SIGHUP are caught with Mono.Posix's UnixSignal (looked up
    /// at run time, as only Mono has it) to clean up straight away. Without it the reaper still
    /// cleans up once the process is gone.
    /// </summary>
    static void WatchSignals()
    {
        try
        {
            var posix = System.Reflection.Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            Type signum = posix.GetType("Mono.Unix.Native.Signum", true), unixSignal = posix.GetType("Mono.Unix.UnixSignal", true);
            string[] names = { "SIGTERM", "SIGINT", "SIGHUP" };
            var signals = Array.CreateInstance(unixSignal, names.Length);
            for (int i = 0; i < names.Length; i++)
                signals.SetValue(Activator.CreateInstance(unixSignal, Enum.Parse(signum, names[i])), i);
            var waitAny = unixSignal.GetMethod("WaitAny", new[] { signals.GetType() });
            new Thread(() =>
            {
                waitAny.Invoke(null, new object[] { signals });
                Exit();
            }) { IsBackground = true }.Start();
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("simulator: no SIGTERM handler (" + e.Message + ")");
        }
    }

    /// <summary>Runs a command and returns its stdout, or null when it fails.</summary>
    static string Run(string file, string arguments)
    {
        var p = Process.Start(new ProcessStartInfo(file, arguments)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return p.ExitCode == 0 ? output : null;
    }

    static readonly object CleanupLock = new();
    static volatile bool exiting;

    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "_exit")]
    static extern void ExitNow(int status);

    /// <summary>
    /// Cleans up and ends the process at once, without waiting for Mono's shutdown while the main
    /// thread sits in a pty read.
    /// </summary>
    static void Exit()
    {
        exiting = true;
        Cleanup();
        Console.Out.Flush();
        Console.Error.Flush();
        ExitNow(0);
    }

    static void Cleanup()
    {
        lock (CleanupLock)
        {
            try
            {
                if (link != null)
                    File.Delete(link);
                link = null;
                if (socat != null && !socat.HasExited)
                    socat.Kill();
                socat = null;
                if (workDir != null && Directory.Exists(workDir))
                    Directory.Delete(workDir, true);
                workDir = null;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("simulator: cleanup: " + e.Message);
            }
        }
    }
}

/// <summary>
/// The device's side of the conversation. Outside a frame it watches for the ASCII GDAC probe;
/// a frame runs from "AA" to "CC" and is unescaped by EscapeProtocolProcessor. Every reply frame
/// is written in one burst. A reply of several frames sends the next one only after the program
/// has acked the previous one.
/// </summary>
sealed class Device
{
    readonly Stream port;
    readonly SimulatedLogger logger;
    readonly EscapeProtocolProcessor unescaper = new();
    readonly List<byte> frame = new();
    readonly Queue<byte[]> waitingForAck = new();
    bool inFrame;
    byte previous;
    string ascii = "";

    public Device(Stream port, SimulatedLogger logger)
    {
        this.port = port;
        this.logger = logger;
    }

    public void Run()
    {
        var buffer = new byte[4096];
        int n;
        while ((n = port.Read(buffer, 0, buffer.Length)) > 0)
        {
            for (int i = 0; i < n; i++)
                Feed(buffer[i]);
        }
    }

    void Feed(byte b)
    {
        if (inFrame)
        {
            if (b == EscapeProtocolProcessor.Start)
            {
                // A start byte cannot occur inside an escaped frame: the frame was cut short.
                inFrame = false;
                previous = b;
                return;
            }
            frame.Add(b);
            if (b == EscapeProtocolProcessor.End && frame[frame.Count - 2] == EscapeProtocolProcessor.End)
            {
                inFrame = false;
                previous = 0;
                try
                {
                    OnFrame(frame.ToArray());
                }
                catch (Exception e) when (e is not IOException)
                {
                    Note("frame not handled: " + e);
                }
            }
            return;
        }

        if (b == EscapeProtocolProcessor.Start && previous == EscapeProtocolProcessor.Start)
        {
            inFrame = true;
            frame.Clear();
            frame.Add(b);
            frame.Add(b);
            ascii = "";
            return;
        }
        previous = b;
        ascii = (ascii + (char)b);
        if (ascii.Length > 4)
            ascii = ascii.Substring(ascii.Length - 4);
        if (ascii == "GDAC")
        {
            Note("probe GDAC");
            Send(Encoding.ASCII.GetBytes(logger.ProbeReply));
            ascii = "";
        }
    }

    void OnFrame(byte[] raw)
    {
        unescaper.ResetStateMachine();
        byte[] body = unescaper.UnEscape(raw, 0, raw.Length);
        if (body.Length < 12)
        {
            Note("short frame ignored");
            return;
        }
        var content = new byte[body.Length - 2];
        Array.Copy(body, content, content.Length);
        EscapeProtocolProcessor.CalculateChecksum(content, out byte high, out byte low);
        // On the wire the checksum's low byte comes first (CommandManager.CreateBinaryCommandBytes).
        if (body[body.Length - 2] != low || body[body.Length - 1] != high)
        {
            Note("frame with a bad checksum ignored");
            return;
        }

        var block = new LegacyBinaryBlock();
        try
        {
            block.DeserializeFromBytes(content);
        }
        catch (Exception e)
        {
            Note("bad block: " + e.Message);
            return;
        }

        switch (block.Header.Type)
        {
            case CalvaRo.Common.BinaryAckNakBlock:
                if (waitingForAck.Count > 0 && block.Data.Length == 1 && block.Data[0] == CalvaRo.Common.BinaryAck)
                    Send(waitingForAck.Dequeue());
                break;
            case CalvaRo.Common.BinaryCommandBlock when block.Data.Length is 1 or 2:
                OnCommand(block.Data);
                break;
            case CalvaRo.Common.BinaryCommandBlock when block.Data.Length >= 4:
                OnUpload(block.Data);
                break;
            default:
                Note($"block of type {block.Header.Type} with {block.Data.Length} bytes ignored");
                break;
        }
    }

    void OnCommand(byte[] message)
    {
        waitingForAck.Clear();
        char command = (char)message[0];
        switch (command)
        {
            case 'w':
                Note("command w");
                // Ready to receive: a type 4 block carrying the command byte (IsWriteCommandAck).
                Send(Frame(CalvaRo.Common.BinaryReadyToReceiveBlock, 0, new[] { (byte)'w' }));
                break;
            case 'f':
                byte fileNumber = message.Length > 1 ? message[1] : (byte)CalvaRo.Common.DownloadFileDataFileNumber;
                Note($"command f {fileNumber}");
                // One data block per file header, then an empty end block; each after an ack.
                uint address = 0;
                foreach (byte[] header in logger.FileHeaders(fileNumber))
                {
                    waitingForAck.Enqueue(Frame(CalvaRo.Common.BinaryDataBlock, address, header));
                    address += (uint)header.Length;
                }
                waitingForAck.Enqueue(Frame(CalvaRo.Common.BinaryEndBlock, address, Array.Empty<byte>()));
                Send(waitingForAck.Dequeue());
                break;
            default:
                byte[] payload = logger.Header(command);
                if (payload == null)
                {
                    Note($"unknown command 0x{message[0]:X2} ignored");
                    break;
                }
                Note($"command {command}");
                // The whole header in one end block: the worker joins the data of all its blocks.
                Send(Frame(CalvaRo.Common.BinaryEndBlock, 0, payload));
                break;
        }
    }

    void OnUpload(byte[] data)
    {
        using (var reader = new BinaryReader(new MemoryStream(data)))
        {
            try
            {
                while (reader.BaseStream.Position + 4 <= reader.BaseStream.Length)
                {
                    var message = new BinaryUploadCommandMessage();
                    message.Deserialize(reader);
                    Print(message);
                    if (message.CommandCode == UploadCommandCodes.EndOfParametersFile)
                        break;
                    logger.Apply(message);
                }
            }
            catch (EndOfStreamException)
            {
                Note("upload frame ends inside a message");
            }
        }
        Send(Frame(CalvaRo.Common.BinaryAckNakBlock, 0, new[] { CalvaRo.Common.BinaryAck }));
    }

    static void Print(BinaryUploadCommandMessage m)
    {
        string name = Enum.IsDefined(typeof(UploadCommandCodes), m.CommandCode)
            ? m.CommandCode.ToString()
            : $"0x{(ushort)m.CommandCode:X4}";
        string line = $"{name} {m.DataLength} {BitConverter.ToString(m.Data).Replace("-", " ")}".TrimEnd();
        if (m.CommandCode == UploadCommandCodes.Identity)
            line += " \"" + Encoding.ASCII.GetString(m.Data).TrimEnd('\0') + "\"";
        Console.Out.WriteLine(line);
        Console.Out.Flush();
    }

    /// <summary>A framed block: header, data, checksum low byte then high byte, escaped.</summary>
    static byte[] Frame(byte type, uint address, byte[] data)
    {
        var block = new BinaryBlock();
        block.Block.Header.Type = type;
        block.Block.Header.Address = address;
        block.Block.Header.Length = data.Length;
        block.Block.Data = data;
        byte[] bytes = block.SerializeToBytes();
        EscapeProtocolProcessor.CalculateChecksum(bytes, 0, bytes.Length - 2, out byte high, out byte low);
        bytes[bytes.Length - 2] = low;
        bytes[bytes.Length - 1] = high;
        return EscapeProtocolProcessor.CreateEscapedBytes(bytes);
    }

    void Send(byte[] bytes)
    {
        port.Write(bytes, 0, bytes.Length);
        port.Flush();
    }

    static void Note(string text) => Console.Error.WriteLine("simulator: " + text);
}
