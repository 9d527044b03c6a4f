using CalvaRo.Units;

namespace SymeVia;

/// <summary>
/// The units the views show values in. A new configuration holds each enum's zero value (litres per
/// second, metres head, litres, Hz, seconds, count), the defaults RegistryUtility writes back.
/// </summary>
public class UnitsConfiguration
{
    public FlowUnitType FlowUnit { get; set; }
    public PressureUnitType PressureUnit { get; set; }
    public VolumeUnitType VolumeUnit { get; set; }
    public FrequencyUnitType FrequencyUnit { get; set; }
    public TimeUnitType TimeUnit { get; set; }
    public CountUnitType CountUnit { get; set; }
}
