/*
 * Carries a progress value and its range; the download worker always sends a range of 1 to 120.
 */
using System;

namespace CalvaRo.Events;

public class UpdateProgressEventArgs : EventArgs
{
    public UpdateProgressEventArgs(int value, int minimum, int maximum)
    {
        Value = value;
        Minimum = minimum;
        Maximum = maximum;
    }

    public int Value { get; set; }

    public int Minimum { get; set; }

    public int Maximum { get; set; }
}
