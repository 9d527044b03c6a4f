/*
 * Holds one config block to upload: the title used in progress text and error messages, a wait
 * time the worker doubles before each read, and the command to send.
 */
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.UploadLoggerConfig
{
    public class UploadConfigParams
    {
        public int WaitTimeMs { get; private set; }
        public string Title { get; private set; }
        public bool Success { get; set; }

        // ReSharper disable once MemberCanBePrivate.Global
        public BinaryUploadCommand UploadCommand { get; private set; }

        public UploadConfigParams(int waitTimeMs, string title, BinaryUploadCommand uploadCommand)
        {
            WaitTimeMs = waitTimeMs;
            Title = title;
            Success = false;
            UploadCommand = uploadCommand;
        }
    }
}
