/*
 * Carries the error message the download worker reports when a run fails.
 */
using System;

namespace CalvaRo.Events;

public class ReportErrorEventArgs : EventArgs
{
    public ReportErrorEventArgs(string error)
    {
        Error = error;
    }

    public string Error { get; set; }
}
