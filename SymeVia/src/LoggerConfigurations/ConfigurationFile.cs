namespace SymeVia.LoggerConfigurations;

public delegate RecordingsConfigurationParameters GetRecordingsConfigurationParametersDelegete();

/// <summary>
/// Numeric codification of different default configurations for datalogger
/// </summary>
public enum TelemetryDefault
{
    ATTJasperSIM,
    Tele2SIM,
    TelitATTSIM
}
