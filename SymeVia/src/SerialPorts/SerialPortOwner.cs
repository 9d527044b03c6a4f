namespace SymeVia.SerialPorts;

/// <summary>
/// This recognizes all possible communication owners. This is used by the serial port manager in order to
/// track which COM port is in use
/// </summary>
public enum SerialPortOwner
{
    /// <summary>
    /// None is zero, so an unset or default owner reads as no owner. Values follow declaration
    /// order, so reordering shifts their numbers.
    /// </summary>
    None,
    ConfigureDownloader,
    ConfigureUploader,
    RealtimeValuesBoardSelector,
    PRVRealtimeValuesDownloader,
    LoggerRealtimeValuesDownloader,
    StopRecordingUploader,
    ReZeroDownloader,
    ReZeroUploader,
    CalibrationDownloader,
    CalibrationUploader,
}
