/*
 * Builds the real-time upload command that carries a clock reading, and records the construction
 * moment as ticks. The constructor encodes the current local time with that same builder and
 * converts the six time bytes back to ticks with TimeUtility. The ticks therefore reflect only
 * what those six bytes hold, which includes a two-digit year.
 */
using System;
using CalvaRo.SerialCommunications;
using CalvaRo.Utilities;
using CalvaRo.SerialCommunications.Uploads;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Times;

namespace CalvaRo.LoggerHeaderParameters {
    public class LoggerHeaderParams {
        public const int DefaultRealTimeMode = 0;

        public long DownloadedDataTimeCorrectionOffsetSeconds { get; set; }
        public long DownloadTimeTicks { get; set; }

        /// <summary>
        /// Lays out the 4-byte header of a raw upload command: the command code, then the payload
        /// length, each low byte first. It returns 4, the index of the first payload byte; e.g.
        /// dataLength 6 gives a 10-byte array with bytes 2–3 = 06 00.
        /// </summary>
        private static int InitUploadCommandArray(ushort commandCode, int dataLength, out byte[] commandArray) {
            int byteCounter = 4;
            commandArray = new byte[dataLength + 4];
            commandArray[0] = (byte)((commandCode) & 0xff);
            commandArray[1] = (byte)((commandCode) >> 8);
            commandArray[2] = (byte)((dataLength) & 0xff);
            commandArray[3] = (byte)((dataLength) >> 8);
            return byteCounter;
        }

        public LoggerHeaderParams() {
            DownloadedDataTimeCorrectionOffsetSeconds = 0;
            var timeArray = CreateUploadRealTimeByteArray(DefaultRealTimeMode);
            // Bytes 4–9 are the payload in this order: second, minute, hour, day, month and
            // two-digit year.
            int[] times = {
                timeArray[4],
                timeArray[5],
                timeArray[6],
                timeArray[7],
                timeArray[8],
                timeArray[9] };
            DownloadTimeTicks = TimeUtility.TimeArraySMHDMYToTicks(times, true);
        }

        /// <summary>
        /// CreateUploadRealTimeByteArray
        /// </summary>
        /// <param name="realTimeMode"></param>
        /// <returns></returns>
        public static byte[] CreateUploadRealTimeByteArray(int realTimeMode) {
            int byteCounter = InitUploadCommandArray((ushort)UploadCommandCodes.RealTime, 6, out var commandArray);

            DateTime rightNow;
            // Modes strictly between -24 and 24 are hour offsets from local time, e.g. 2 at 10:15
            // encodes 12:15 and can roll the date forward. Any other mode takes the time from
            // TimeUtility.GetCurrentLoggingTimeNow instead.
            if (realTimeMode > -24 && realTimeMode < 24) {
                rightNow = DateTime.Now;
                rightNow = rightNow.AddHours(realTimeMode);
                commandArray[byteCounter++] = (byte)rightNow.Second;
                commandArray[byteCounter++] = (byte)rightNow.Minute;
                commandArray[byteCounter++] = (byte)rightNow.Hour;
                commandArray[byteCounter++] = (byte)rightNow.Day;
                commandArray[byteCounter++] = (byte)rightNow.Month;
                commandArray[byteCounter++] = (byte)(rightNow.Year % 100);
            }
            else {
                rightNow = TimeUtility.GetCurrentLoggingTimeNow();
                commandArray[byteCounter++] = (byte)rightNow.Second;
                commandArray[byteCounter++] = (byte)rightNow.Minute;
                commandArray[byteCounter++] = (byte)rightNow.Hour;
                commandArray[byteCounter++] = (byte)rightNow.Day;
                commandArray[byteCounter++] = (byte)rightNow.Month;
                commandArray[byteCounter++] = (byte)(rightNow.Year % 100);
            }
            return commandArray;
        }
    }
}
