using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SymeVia.Tests;

/// <summary>
/// Runs the logger simulator with its FTDI link in a folder of its own, which the WMI stand-in of
/// this test process is pointed at, and collects what the simulator prints.
/// </summary>
public sealed class Simulator : IDisposable
{
    private readonly Process mProcess;
    private readonly List<string> mLines = new List<string>();

    public Simulator(params string[] options)
    {
        ById = Path.Combine(Path.GetTempPath(), "by-id-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(ById);
        Environment.SetEnvironmentVariable("SERIAL_BY_ID", ById);
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoggerSimulator.exe");
        mProcess = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --by-id \"{ById}\" {string.Join(" ", options)}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        mProcess.OutputDataReceived += (sender, e) =>
        {
            lock (mLines)
            {
                if (e.Data != null)
                    mLines.Add(e.Data);
                Monitor.PulseAll(mLines);
            }
        };
        mProcess.BeginOutputReadLine();
        Port = WaitForLine("ready ").Substring("ready ".Length);
    }

    public string ById { get; }

    public string Port { get; }

    /// <summary>
    /// The first printed line that starts with the prefix, waiting for it up to the timeout.
    /// </summary>
    public string WaitForLine(string prefix, int timeoutMs = 30000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        lock (mLines)
        {
            while (true)
            {
                string line = mLines.FirstOrDefault(l => l.StartsWith(prefix, StringComparison.Ordinal));
                if (line != null)
                    return line;
                var left = deadline - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || mProcess.HasExited && !Monitor.Wait(mLines, 100))
                    throw new TimeoutException("The simulator printed no line starting with '" + prefix + "'.");
                Monitor.Wait(mLines, left);
            }
        }
    }

    public void Dispose()
    {
        Process.Start("kill", mProcess.Id.ToString()).WaitForExit();
        mProcess.WaitForExit(5000);
        Directory.Delete(ById, true);
    }
}
