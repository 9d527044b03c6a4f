/*
 * Returns a sensor type's display name by indexing a fixed array with the enum's integer value, so
 * the array order must match SensorType.
 */
namespace CalvaRo.Units
{
    public static class SensorTypeLookup
    {
        private static readonly string[] sSensorTypeNames = new string[]
            {
                "Flow",
                "Pressure",
                "Volume",
                "Frequency",
                "Time",
                "Count"
            };

        public static string GetName(SensorType sensorType)
        {
            return sSensorTypeNames[(int)sensorType];
        }

    }
}
