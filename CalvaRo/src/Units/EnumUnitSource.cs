/*
 * Defines measurement kinds and, for each kind, an enum of unit choices, all numbered implicitly
 * from zero. SensorType is an obsolete duplicate of UnitType with identical members.
 */
using System;

namespace CalvaRo.Units {
#pragma warning disable CA1069
    /// <summary>
    /// Any use of SensorType raises a compiler warning. Its members and values match UnitType, so a
    /// cast between the two keeps each member's name.
    /// </summary>
    [Obsolete("Use UnitType instead")]
    public enum SensorType {
        Flow = 0,
        Pressure,
        Volume,
        Frequency,
        Time,
        Count,
    }

    public enum UnitType {
        Flow = 0,
        Pressure,
        Volume,
        Frequency,
        Time,
        Count,
    }

    /// <summary>
    /// Values follow declaration order: LitresPerHour is 2 and MegaUSGallonsPerDay is 17. Inserting
    /// or reordering members therefore shifts the numbers of all later members.
    /// </summary>
    public enum FlowUnitType {
        LitresPerSec = 0,
        LitresPerMin,
        LitresPerHour,
        LitresPerDay,
        MegaLitresPerHour,
        MegaLitresPerDay,
        CubicMetersPerHour,
        CubicMetersPerDay,
        ImpGallonsPerMin,
        ImpGallonsPerHour,
        ImpGallonsPerDay,
        MegaImpGallonsPerHour,
        MegaImpGallonsPerDay,
        USGallonsPerMin,
        USGallonsPerHour,
        USGallonsPerDay,
        MegaUSGallonsPerHour,
        MegaUSGallonsPerDay
    }

    public enum PressureUnitType {
        MetersHead = 0,
        PSIG,
        kPa,
        Bar,
        Feet
    }

    public enum VolumeUnitType {
        Litres = 0,
        MegaLitres,
        CubicMeters,
        ImpGallons,
        MegaImpGallons,
        USGallons,
        MegaUSGallons,
    }

    public enum TimeUnitType {
        Seconds = 0,
        Minutes,
        Hours,
    }

    public enum FrequencyUnitType {
        Hz = 0,
    }

    public enum CountUnitType {
        Count = 0
    }
#pragma warning restore CA1069
}
