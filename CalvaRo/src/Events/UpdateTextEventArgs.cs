/*
 * Carries a status line, such as "Downloading Logger Header.", for display.
 */
using System;

namespace CalvaRo.Events;

public class UpdateTextEventArgs : EventArgs
{
    public UpdateTextEventArgs(string text)
    {
        Text = text;
    }

    public string Text { get; set; }
}
