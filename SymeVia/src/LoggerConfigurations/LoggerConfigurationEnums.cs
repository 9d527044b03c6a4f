namespace SymeVia.LoggerConfigurations;

/// <summary>
/// Indexes of the rate arrays from LoggerHeader.GetDataLoggingRate, which are ordered seconds,
/// minutes, hours, milliseconds.
/// </summary>
public enum HourMinuteSecond
{
    Second = 0,
    Minute = 1,
    Hour = 2
}

/// <summary>
/// Indexes of the memory mode combo items, which are added as "Cyclic" then "Block".
/// </summary>
public enum MemoryMode
{
    Cyclic = 0,
    Block = 1
}

public static class ChannelTag2
{
    /// <summary>
    /// The sensor byte of a hardware channel; the values follow CalvaRo.Units.UnitType.
    /// </summary>
    public enum SensorTag : byte
    {
        Flow = 0,
        Pressure = 1
    }
}
