/*
 * Outcome of one selector run: whether the device reported itself as a controller, plus an error
 * flag and message. The default constructor starts with no controller, no error and an empty
 * message.
 */
using System;

namespace CalvaRo.DownloadRealtimeValues;
public class SelectorEventArgs : EventArgs
{
    public bool IsController { get; set; }
    public bool HasError { get; set; }
    public string Error { get; set; }

    public SelectorEventArgs()
    {
        IsController = false;
        HasError = false;
        Error = string.Empty;
    }

    public SelectorEventArgs(bool hasController, bool hasError, string error)
    {
        IsController = hasController;
        HasError = hasError;
        Error = error;
    }
}
