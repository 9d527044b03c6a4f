/*
 * Keeps the COM port name and the current owner of the port, each in a ThreadSafeType, and gives
 * readable texts for the owner. Callers are expected to check Owner for None before TakePort,
 * because TakePort simply overwrites whatever owner is stored.
 */
#region

using CalvaRo.ThreadSafeTypes;

#endregion

namespace SymeVia.SerialPorts;

// The SerialPortOwner enum is in SerialPortOwner.cs.

public static class SerialPortOwnerLookup
{
    #region Created Values

    /// <summary>
    /// Indexed by the SerialPortOwner value, so the order must match that enum; an owner past the
    /// eleven entries throws IndexOutOfRangeException.
    /// </summary>
    private static readonly string[] sLookup = new[]
    {
        "None",
        "Configure Downloader",
        "Configure Uploader",
        "Realtime Values Board Selector",
        "PRV Realtime Values Downloader",
        "Logger Realtime Values Downloader",
        "Stop Recording Uploader",
        "Re-Zero Downloader",
        "Re-Zero Uploader",
        "Calibration Downloader",
        "Calibration Uploader"
    };

    #endregion

    public static string GetOwnerName(SerialPortOwner owner)
    {
        return sLookup[(int)owner];
    }
}

public class SerialPortOwnerMonitor
{
    #region Private State

    private readonly ThreadSafeType<string> mComPort;
    private readonly ThreadSafeType<SerialPortOwner> mOwner;

    #endregion

    #region Construction

    public SerialPortOwnerMonitor()
    {
        // The port is COM1 until a caller sets ComPort.
        mComPort = new ThreadSafeType<string>("COM1");
        mOwner = new ThreadSafeType<SerialPortOwner>(SerialPortOwner.None);
    }

    #endregion

    public string ComPort { get => mComPort.Value; set => mComPort.Value = value; }

    public void TakePort(SerialPortOwner owner)
    {
        mOwner.Value = owner;
    }

    public void FreePort()
    {
        mOwner.Value = SerialPortOwner.None;
    }

    public SerialPortOwner Owner => mOwner.Value;

    public string OwnerName => SerialPortOwnerLookup.GetOwnerName(mOwner.Value);

    /// <summary>
    /// With no owner on COM1 this gives "COM1 is not in use."; while the stop dialog holds it, it
    /// gives "Stop Recording Uploader is using COM1."
    /// </summary>
    public string Description => mOwner.Value == SerialPortOwner.None
        ? $"{mComPort.Value} is not in use."
        : $"{OwnerName} is using {ComPort}.";
}
