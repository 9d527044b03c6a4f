using CalvaRo.Displays;

namespace SymeVia.LoggerConfigurations;

/// <summary>
/// Pairs a display channel number with the display modes shown on that channel.
/// </summary>
public class DisplayChannelDisplayModesPair
{
    /// <summary>
    /// Display Channel
    /// </summary>
    public byte DisplayChannel { get; set; }

    /// <summary>
    /// Display Modes
    /// </summary>
    public DisplayMode[] DisplayModes { get; set; }
}
