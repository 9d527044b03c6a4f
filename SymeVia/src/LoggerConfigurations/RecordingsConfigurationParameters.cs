/*
 * Plain data holder for recording settings: two flags, start and stop times with a stop-enable
 * flag, and per-file parameter entries.
 */
namespace SymeVia.LoggerConfigurations
{
	using System;

	public class RecordingsConfigurationParameters
	{
		public Boolean Updatable { get; set; }
		public Boolean Error { get; set; }

		public DateTime StartDateTime { get; set; }
		public DateTime StopDateTime { get; set; }
		public Boolean StopDateTimeEnabled { get; set; }

		public RecordingsParameters[] FileParameters { get; set; }
	}
}
