/*
 * Event data carrying the message text reported when a config upload fails.
 */
using System;

namespace CalvaRo.UploadLoggerConfig
{
    public class UploadLoggerConfigErrorEventArgs : EventArgs
    {
        public string Error { get; set; }

        public UploadLoggerConfigErrorEventArgs(string error)
        {
            Error = error;
        }
    }
}
