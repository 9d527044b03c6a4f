/*
 * Holds byte-valued sample and logging rates with their modes, plus a flag for cyclic recording.
 */
namespace SymeVia.LoggerConfigurations
{
    public class RecordingsParameters
    {
        public Byte SampleRate { get; set; }

        public Byte SampleRateMode { get; set; }

        public Byte LoggingRate { get; set; }

        public Byte LoggingRateMode { get; set; }

        public Boolean IsCyclic { get; set; }
    }
}
