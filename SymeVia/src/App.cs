/*
 * Shared declarations: a name constant, callback types to enable or disable a button or to fetch a
 * COM port name, and mode and status enums.
 */
namespace SymeVia;

public static class SymeViaCommon
{
    public const string SymeVia = "SymeVia";

    public delegate void EnableButtonDelegate(bool enabled);
    public delegate string GetComPortDelegate();
}

public enum AppMode
{
    Idle,
    DownloadLoggerConfig,
    UploadLoggerConfig
}

public enum AppStatus
{
    Idle,
    Ok,
    Warning,
    Error
}
