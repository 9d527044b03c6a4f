/*
 * Holds fixed connection presets and returns one for each TelemetryDefault value through the
 * GetDefaultSettings extension method.
 */
namespace SymeVia.LoggerConfigurations
{
    public class TelemetryDefaultSettings
    {
        public string? APN { get; set; }
        public string? FTPServer { get; set; }
        public string? FTPUser { get; set; }
        public string? FTPPassword { get; set; }
        public bool FTPPassive { get; set; }
    }

    public static class TelemetryDefaultExtensions
    {
        /// <summary>
        /// Indexed by the enum's integer value, so the entry order must match the enum's numeric
        /// values. The three entries are shared instances, so changing a returned object also
        /// changes what later calls return.
        /// </summary>
        private static readonly TelemetryDefaultSettings[] sSettingsArray = new[]
        {
      // JasperSIM
      new TelemetryDefaultSettings
      {
        APN = "fieldlogger01.com.attz",
        FTPServer = "fint.prod.uploadhost.example",
        FTPUser = "loggerftp",
        FTPPassword = "<FTP_PASSWORD>",
        FTPPassive = false,
      },
      // Tele2SIM
      new TelemetryDefaultSettings
      {
        APN = "NXT17.NET",
        FTPServer = "f.prod.uploadhost.example",
        FTPUser = "loggerftp",
        FTPPassword = "<FTP_PASSWORD>",
        FTPPassive = true,
      },
      // TelitATTSIM
      new TelemetryDefaultSettings
      {
        APN = "a105.2way.net",
        FTPServer = "f.prod.uploadhost.example",
        FTPUser = "loggerftp",
        FTPPassword = "<FTP_PASSWORD>",
        FTPPassive = true,
      },
    };

        public static TelemetryDefaultSettings GetDefaultSettings(this TelemetryDefault telemetryDefault)
        {
            // A value outside 0 to 2 throws IndexOutOfRangeException rather than returning null.
            return sSettingsArray[(int)telemetryDefault];
        }
    }

}
