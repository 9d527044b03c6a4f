namespace SymeVia.LoggerConfigurations;

/// <summary>
/// Display Channel Hardware Channels Pair
/// </summary>
public class DisplayChannelHardwareChannelsPair
{
    /// <summary>
    /// Display Channel
    /// </summary>
    public byte DisplayChannel { get; set; }
    
    /// <summary>
    /// Hardware Channels
    /// </summary>
    public int[] HardwareChannels { get; set; }
}
