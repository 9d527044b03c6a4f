/*
 * Maps two-point state codes to display names. 0x04 is listed in TwoPointStates but has no name
 * here, so it yields "Unknown".
 */
namespace CalvaRo.Extensions;

public static class TwoPointStateExtensions
{
    public static readonly byte[] TwoPointStates = {0x01, 0x02, 0x03, 0x04};

    public static string Get2PStateName(this byte twoPointState)
    {
        return twoPointState switch
        {
            0x01 => "Low",
            0x02 => "High",
            0x03 => "Vent",
            _ => "Unknown"
        };
    }
}
