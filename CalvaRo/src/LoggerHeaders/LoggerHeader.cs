/*
 * Holds one data logger's configuration in three parts: a core header, one header per hardware
 * channel, and one header per recording file. It offers range-checked getters and setters that
 * translate between the raw header bytes and the enums, arrays and scaled numbers used elsewhere.
 * Each file header names a hardware channel, and that channel's type decides how the file's
 * logging-mode bytes are read and written. Static Add...ToUploadCommand methods append typed
 * messages to a BinaryUploadCommand. Instance and static Create...ByteArray methods build raw
 * command arrays with a four-byte code and length prefix. Once InitialiseUploadModifyLoggerHeader
 * has run, each instance Create...ByteArray also writes the values it encodes into that second
 * header.
 */
using System;
using System.IO;

using CalvaRo;
using CalvaRo.Times;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;

namespace CalvaRo.LoggerHeaders
{
    /// <summary>
    /// Owns LoggerCoreHeader, LoggerChannelHeaders and LoggerFileDataHeaders. SetLoggerCoreHeader
    /// replaces the two arrays rather than resizing them, so a caller still holding an old array
    /// reference stops seeing this header's values.
    /// </summary>
    public class LoggerHeader
    {
        /// <summary>
        /// The four modes that GetLoggingMode can produce for Pressure and MA420 channels. It
        /// decodes the raw codes 0 to 3 into Average, Instantaneous, Minimum and Maximum. The array
        /// is public and static, so writing into its elements changes it for every user.
        /// </summary>
        public static readonly LoggingModes[] LoggingModeSinglePhaseValuesAnalogue =
        {
            LoggingModes.Average,
            LoggingModes.Minimum,
            LoggingModes.Maximum,
            LoggingModes.Instantaneous,
        };

        /// <summary>
        /// Digital mode list returned by GetLoggingModeValuesDigital for FlowModes 0, 255 and any
        /// value without its own case. It holds the count and event modes and none of the PIT or
        /// state-time modes.
        /// </summary>
        private static readonly LoggingModes[] sLoggingModeSinglePhaseValuesDigital =
        {
            LoggingModes.Count,
            LoggingModes.MinimumCount,
            LoggingModes.MaximumCount,
            LoggingModes.MinimumEvent,
            LoggingModes.MaximumEvent,
            LoggingModes.Event,
        };

        /// <summary>
        /// Returned for FlowModes 3: the six count and event modes of the default list, followed by
        /// PITCumulative and StateTime.
        /// </summary>
        private static readonly LoggingModes[] sLoggingModeSinglePhaseTimeBasedValuessDigital =
        {
            LoggingModes.Count,
            LoggingModes.MinimumCount,
            LoggingModes.MaximumCount,
            LoggingModes.MinimumEvent,
            LoggingModes.MaximumEvent,
            LoggingModes.Event,
            LoggingModes.PITCumulative,
            LoggingModes.StateTime,
        };


        /// <summary>
        /// Returned for FlowModes 1: only PITCumulative and StateTime, with no count or event
        /// modes.
        /// </summary>
        private static readonly LoggingModes[] sLoggingModeTimeBasedValuesDigital =
        {
            LoggingModes.PITCumulative,
            LoggingModes.StateTime,
        };

        /// <summary>
        /// Returned for FlowModes 4, a list holding PITCumulative alone.
        /// </summary>
        private static readonly LoggingModes[] sLoggingModePITValuesDigital =
        {
            LoggingModes.PITCumulative,
        };

        /// <summary>
        /// Returned for FlowModes 5, a list holding StateTime alone.
        /// </summary>
        private static readonly LoggingModes[] sLoggingModeStateValuesDigital =
        {
            LoggingModes.StateTime,
        };

        #region Instance methods
        /// <summary>
        /// Picks the list of digital logging modes from the core header's FlowModes byte. The
        /// result is one of the shared static arrays, not a new one. A caller that writes into it
        /// therefore changes the list for every later call and for every other LoggerHeader.
        /// </summary>
        public LoggingModes[] GetLoggingModeValuesDigital()
        {
            LoggingModes[] retVal;
            // Cases 0 and 255 sit beside default, so they behave exactly like any unlisted
            // FlowModes value.
            switch (this.LoggerCoreHeader.FlowModes)
            {

                case 3:
                    retVal = sLoggingModeSinglePhaseTimeBasedValuessDigital;
                    break;
                case 1:
                    retVal = sLoggingModeTimeBasedValuesDigital;
                    break;
                case 4:
                    retVal = sLoggingModePITValuesDigital;
                    break;
                case 5:
                    retVal = sLoggingModeStateValuesDigital;
                    break;
                case 0:
                case 255:
                default:
                    retVal = sLoggingModeSinglePhaseValuesDigital;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Ticks for the clock time taken when this header was constructed or last given a core
        /// header. The time comes from the six time bytes of a RealTime command array.
        /// GetRealTimeError passes this value to the core header's GetRealTimeError.
        /// </summary>
        public long DownloadTimeTicks { get; private set; }

        public LoggerCoreHeader LoggerCoreHeader { get; private set; }
        public LoggerHardwareChannelHeader[] LoggerChannelHeaders { get; private set; }
        public LoggerFileDataHeader[] LoggerFileDataHeaders { get; private set; }

        /// <summary>
        /// Seconds added to start, last-data and meter time reads. It holds the negation of the
        /// value given to ApplyDataTimeCorrection, and both the constructor and SetLoggerCoreHeader
        /// reset it to zero.
        /// </summary>
        private long mDownloadedDataTimeCorrectionOffsetSeconds;

        /// <summary>
        /// Second header that receives a copy of each value the instance Create...ByteArray methods
        /// encode, once InitialiseUploadModifyLoggerHeader has created it. It stays null until
        /// then, and every write into it is guarded by a null check.
        /// </summary>
        public LoggerHeader UploadModifyLoggerHeader { get; private set; }

        /// <summary>
        /// Builds a default header from a default LoggerCoreHeader. The channel and file arrays are
        /// sized from its HardwareChannels and RecordingChannels counts, and DownloadTimeTicks is
        /// stamped from the local clock.
        /// </summary>
        public LoggerHeader()
        {
            // Set to null before the real-time array is built below, so
            // CreateUploadRealTimeByteArray finds no mirror header to write into.
            UploadModifyLoggerHeader = null;

            this.LoggerCoreHeader = new LoggerCoreHeader();

            // Each channel header starts as a fresh default. Writing index 1 just after this loop
            // needs the default core header to report at least two hardware channels; with fewer,
            // that array access throws.
            this.LoggerChannelHeaders = new LoggerHardwareChannelHeader[this.LoggerCoreHeader.HardwareChannels];
            for (int i = 0; i < this.LoggerChannelHeaders.Length; i++)
            {
                this.LoggerChannelHeaders[i] = new LoggerHardwareChannelHeader();
            }
            //Set up initial settings to be Analogue i.e. 2 if not already set.
            this.LoggerChannelHeaders[1].ChannelType = (ushort)HardwareChannelType.Pressure;

            // One file header per recording channel, each given a hardware channel by the loop
            // below.
            this.LoggerFileDataHeaders = new LoggerFileDataHeader[this.LoggerCoreHeader.RecordingChannels];
            for (int i = 0; i < this.LoggerFileDataHeaders.Length; i++)
            {
                this.LoggerFileDataHeaders[i] = new LoggerFileDataHeader();
                if (this.LoggerCoreHeader.HardwareChannels > 0)
                {
                    // Files are spread round-robin over the hardware channels: with 3 channels,
                    // files 0 to 5 get channels 0, 1, 2, 0, 1, 2. The HardwareChannels check
                    // prevents a modulo by zero and leaves each file header's default channel
                    // number when there are no channels.
                    this.LoggerFileDataHeaders[i].HardwareChannelNumber = (byte)(i % this.LoggerCoreHeader.HardwareChannels);
                }
            }


            byte[] realTimeCommandArray;
            // Mode 0 means the local clock with no hour offset. Bytes 4 to 9 of the built array
            // are seconds, minutes, hours, day, month and two-digit year, the order the
            // six-element array below hands to TimeArraySMHDMYToTicks.
            CreateUploadRealTimeByteArray(out realTimeCommandArray, 0);
            int[] times = new int[6];
            times[0] = realTimeCommandArray[4];
            times[1] = realTimeCommandArray[5];
            times[2] = realTimeCommandArray[6];
            times[3] = realTimeCommandArray[7];
            times[4] = realTimeCommandArray[8];
            times[5] = realTimeCommandArray[9];
            this.DownloadTimeTicks = CalvaRo.Times.TimeUtility.TimeArraySMHDMYToTicks(times, true);
            // A freshly built header starts with no data time correction, so its time reads are
            // unshifted.
            mDownloadedDataTimeCorrectionOffsetSeconds = 0;
        }
        #endregion Instance methods

        #region Static helper methods
        /// <summary>
        /// Get sample mode and logging mode bit values associated with a logging mode from configurator/RLU
        /// </summary>
        /// <param name="loggingModeEnum"></param>
        /// <param name="sampleMode">May not be defined for all logging modes. Will default to 0 for those modes</param>
        /// <param name="loggingMode">Always defined logging mode</param>
        /// <returns>false if decode logging mode not a valid value</returns>
        public static bool GetSampleModeAndLoggingMode(LoggingModes loggingModeEnum, out byte sampleMode, out byte loggingMode)
        {
            bool decoded = true;
            sampleMode = 0;
            loggingMode = 0;
            // Analogue and digital modes reuse the same small codes: Average and Count are both 0,
            // and Instantaneous and Event are both 1. A stored byte therefore means nothing
            // without the channel type, which GetLoggingMode uses to tell them apart.
            switch (loggingModeEnum)
            {
                case LoggingModes.Average:
                    loggingMode = 0;
                    break;
                case LoggingModes.Instantaneous:
                    loggingMode = 1;
                    break;
                case LoggingModes.Minimum:
                    loggingMode = 2;
                    break;
                case LoggingModes.Maximum:
                    loggingMode = 3;
                    break;

                case LoggingModes.Count:
                    loggingMode = 0;
                    break;
                case LoggingModes.Event:
                    loggingMode = 1;
                    break;
                case LoggingModes.Cumulative:
                    loggingMode = 2;
                    break;
                case LoggingModes.MinimumCount:
                    loggingMode = 3;
                    break;
                case LoggingModes.MaximumCount:
                    loggingMode = 4;
                    break;
                // MinimumEvent and MaximumEvent reuse the MinimumCount and MaximumCount codes 3
                // and 4; only sampleMode 1 distinguishes them.
                case LoggingModes.MinimumEvent:
                    sampleMode = 1;
                    loggingMode = 3;
                    break;
                case LoggingModes.MaximumEvent:
                    sampleMode = 1;
                    loggingMode = 4;
                    break;
                // PIT, PITCumulative and StateTime use the separate codes 32, 33 and 34, which
                // SetLoggingMode writes and GetLoggingMode reads back.
                case LoggingModes.PIT:
                    loggingMode = 32;
                    break;
                case LoggingModes.PITCumulative:
                    loggingMode = 33;
                    break;
                case LoggingModes.StateTime:
                    loggingMode = 34;
                    break;
                // Any mode not listed leaves both outputs at 0 and returns false, so callers must
                // check the result before sending the bytes.
                default:
                    decoded = false;
                    break;
            }
            return decoded;
        }

        /// <summary>
        /// Maps a transient mode to the byte stored in a file header's LoggingMode. Codes 0 to 4
        /// match those read and written by GetTransientLoggingMode and SetTransientLoggingMode. An
        /// unknown value gives 0 and returns false.
        /// </summary>
        public static bool GetSetTransientLoggingMode(TransientLoggingModes loggingModeEnum, out byte loggingMode)
        {
            bool decoded = true;
            switch (loggingModeEnum)
            {
                case TransientLoggingModes.Simple:
                    loggingMode = 0;
                    break;
                case TransientLoggingModes.ThresholdSlow:
                    loggingMode = 1;
                    break;
                case TransientLoggingModes.ROCSlow:
                    loggingMode = 2;
                    break;
                case TransientLoggingModes.ThresholdFast:
                    loggingMode = 3;
                    break;
                case TransientLoggingModes.ROCFast:
                    loggingMode = 4;
                    break;

                default:
                    loggingMode = 0;
                    decoded = false;
                    break;
            }
            return decoded;
        }

        /// <summary>
        /// A subset of the transient modes that leaves out ThresholdSlow and ROCSlow. It is
        /// index-aligned with TransientLoggingModeNames.
        /// </summary>
        public static readonly TransientLoggingModes[] TransientLoggingModeValues =
        {
            TransientLoggingModes.Simple,
            TransientLoggingModes.ThresholdFast,
            TransientLoggingModes.ROCFast,
        };

        /// <summary>
        /// Display names by index for TransientLoggingModeValues, so "Threshold" names
        /// ThresholdFast and "ROC" names ROCFast. Both arrays must keep the same length and order
        /// for the names to line up.
        /// </summary>
        public static readonly string[] TransientLoggingModeNames =
        {
            "Simple",
            "Threshold",
            "ROC"
        };
        #endregion Static helper methods

        #region Nomral read methods with nice C# page endings
        /// <summary>
        /// Stores the negated offset, and the time reads add the stored value times TickSecond.
        /// Passing 3600 therefore makes start and last-data times read one hour earlier. The value
        /// persists until SetLoggerCoreHeader resets it.
        /// </summary>
        public void ApplyDataTimeCorrection(long timeOffsetSeconds)
        {
            mDownloadedDataTimeCorrectionOffsetSeconds = -timeOffsetSeconds;
        }

        /// <param name="header"></param>
        /// <param name="realTimeMode">0 for local</param>
        public void SetLoggerCoreHeader(LoggerCoreHeader header, int realTimeMode)
        {
            // Loads the given header into the existing LoggerCoreHeader object through CopyFrom.
            // The reference held in this.LoggerCoreHeader stays the same object.
            this.LoggerCoreHeader.CopyFrom(header);
            this.LoggerCoreHeader.SetLoggerId(this.LoggerCoreHeader.GetLoggerId());

            // The channel and file arrays are rebuilt with default entries from the argument's
            // counts, so any channel or file settings held before are dropped. Unlike the
            // constructor, no channel is given the Pressure type here.
            this.LoggerChannelHeaders = new LoggerHardwareChannelHeader[header.HardwareChannels];
            for (int i = 0; i < this.LoggerChannelHeaders.Length; i++)
            {
                this.LoggerChannelHeaders[i] = new LoggerHardwareChannelHeader();
            }

            // Uses the same round-robin assignment of files to channels as the constructor, with
            // the modulo taken over the copied core header's channel count.
            this.LoggerFileDataHeaders = new LoggerFileDataHeader[header.RecordingChannels];
            for (int i = 0; i < this.LoggerFileDataHeaders.Length; i++)
            {
                this.LoggerFileDataHeaders[i] = new LoggerFileDataHeader();
                if (this.LoggerCoreHeader.HardwareChannels > 0)
                {
                    this.LoggerFileDataHeaders[i].HardwareChannelNumber = (byte)(i % this.LoggerCoreHeader.HardwareChannels);
                }
            }

            byte[] realTimeCommandArray;
            // A realTimeMode from -23 to 23 is an hour offset applied to the local clock, with 0
            // meaning the local clock itself. Any other value takes the time from
            // TimeUtility.GetCurrentLoggingTimeNow. If a mirror header exists, the same time is
            // also written into its RealTimes.
            CreateUploadRealTimeByteArray(out realTimeCommandArray, realTimeMode);
            int[] times = new int[6];
            times[0] = realTimeCommandArray[4];
            times[1] = realTimeCommandArray[5];
            times[2] = realTimeCommandArray[6];
            times[3] = realTimeCommandArray[7];
            times[4] = realTimeCommandArray[8];
            times[5] = realTimeCommandArray[9];
            this.DownloadTimeTicks = CalvaRo.Times.TimeUtility.TimeArraySMHDMYToTicks(times, true);
            // Any earlier correction belonged to the previous header's data and is cleared.
            mDownloadedDataTimeCorrectionOffsetSeconds = 0;
        }

        /// <summary>
        /// Asks the core header for the real-time error with a correction of zero. The stored
        /// correction is saved before the call and restored after it, so the error is measured on
        /// uncorrected time. Later start and last-data reads still see the correction.
        /// </summary>
        public long GetRealTimeError()
        {
            long dataTimeCorrection = mDownloadedDataTimeCorrectionOffsetSeconds;
            mDownloadedDataTimeCorrectionOffsetSeconds = 0;
            long realTimeError = this.LoggerCoreHeader.GetRealTimeError(this.DownloadTimeTicks, mDownloadedDataTimeCorrectionOffsetSeconds);
            mDownloadedDataTimeCorrectionOffsetSeconds = dataTimeCorrection;

            return realTimeError;
        }

        /// <summary>
        /// Like most per-file accessors below, the file number is a zero-based index into
        /// LoggerFileDataHeaders. Getters return false with their default outputs when it is out of
        /// range, and setters do nothing.
        /// </summary>
        public bool GetRecordingStatus(int fileNumber, out RecordingStatus recordingStatus)
        {
            bool retVal = false;
            recordingStatus = RecordingStatus.Disabled;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                // The stored ushort is cast straight to the enum. A number with no matching member
                // comes through as that bare number, not as Disabled.
                recordingStatus = (RecordingStatus)(this.LoggerFileDataHeaders[fileNumber].RecordingStatus);
                retVal = true;
            }
            return retVal;
        }

        public void SetRecordingStatus(int fileNumber, RecordingStatus recordingStatus)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].RecordingStatus = (ushort)recordingStatus;
            }
        }

        /// <summary>
        /// Gives the hardware channel index this file records from. GetLoggingMode, SetLoggingMode
        /// and the transient mode methods use it to find the channel type that steers their
        /// decoding.
        /// </summary>
        public bool GetHardwareChannel(int fileNumber, out byte hardwareChannel)
        {
            bool retVal = false;
            hardwareChannel = 0;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                hardwareChannel = this.LoggerFileDataHeaders[fileNumber].HardwareChannelNumber;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// The value is cast to byte, so a channel number above 255 wraps. It is not checked
        /// against LoggerChannelHeaders, and GetHardwareChannelType reports Digital for a channel
        /// beyond that array.
        /// </summary>
        public void SetHardwareChannel(int fileNumber, int hardwareChannel)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].HardwareChannelNumber = (byte)hardwareChannel;
            }
        }

        /// <summary>
        /// Sets the per-file pair that GetFileCal returns for Average, PIT, PITCumulative,
        /// StateTime and every mode without its own case.
        /// </summary>
        public void SetLoggerCal(int fileNumber, ushort loggerCalX, ushort loggerCalY)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].LoggerCalX = loggerCalX;
                this.LoggerFileDataHeaders[fileNumber].LoggerCalY = loggerCalY;
            }
        }

        /// <summary>
        /// Returns the file's last data time as seconds, minutes, hours, day, month and two-digit
        /// year. For an out-of-range file it returns 00:00:00 on day 1, month 1, year 1, with
        /// false.
        /// </summary>
        public bool GetLastDataTime(int fileNumber, out int[] lastTime)
        {
            bool retVal = false;
            lastTime = new int[6];

            lastTime[0] = 0;
            lastTime[1] = 0;
            lastTime[2] = 0;
            lastTime[3] = 1;
            lastTime[4] = 1;
            lastTime[5] = 1;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                lastTime[0] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[0];
                lastTime[1] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[1];
                lastTime[2] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[2];
                // Seconds, minutes and hours are always copied. The date is taken only when the
                // stored day and month are both non-zero; otherwise the default date of day 1,
                // month 1, year 1 stays.
                if ((this.LoggerFileDataHeaders[fileNumber].LastDataTimes[3] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].LastDataTimes[4] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].LastDataTimes[5] >= 0))
                {
                    lastTime[3] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[3];
                    lastTime[4] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[4];
                    lastTime[5] = this.LoggerFileDataHeaders[fileNumber].LastDataTimes[5];
                }
                // With a correction set, the time is converted to ticks, shifted, and written back
                // into the same array, so a shift across midnight also changes the date. For
                // example, 00:30:00 with a stored correction of -3600 seconds becomes 23:30:00 on
                // the previous day.
                if (mDownloadedDataTimeCorrectionOffsetSeconds != 0)
                {
                    TimeUtility.TicksToTimeArraySMHDMY(TimeUtility.TimeArraySMHDMYToTicks(lastTime, true) + mDownloadedDataTimeCorrectionOffsetSeconds * TimeUtility.TickSecond, true, lastTime);
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Stores each part as a byte and keeps only the last two digits of the year. No correction
        /// is removed here, so a value written and then read back differs by any correction in
        /// force.
        /// </summary>
        public void SetLastDataTime(int fileNumber, int seconds, int minutes, int hours, int days, int months, int years)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[0] = (byte)seconds;
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[1] = (byte)minutes;
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[2] = (byte)hours;
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[3] = (byte)days;
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[4] = (byte)months;
                this.LoggerFileDataHeaders[fileNumber].LastDataTimes[5] = (byte)(years % 100);
            }
        }

        /// <summary>
        /// Follows the same steps as GetLastDataTime, reading StartTimes and applying the same
        /// defaults, date check and correction.
        /// </summary>
        public bool GetRecordStartTime(int fileNumber, out int[] startTime)
        {
            bool retVal = false;
            startTime = new int[6];

            startTime[0] = 0;
            startTime[1] = 0;
            startTime[2] = 0;
            startTime[3] = 1;
            startTime[4] = 1;
            startTime[5] = 1;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                startTime[0] = this.LoggerFileDataHeaders[fileNumber].StartTimes[0];
                startTime[1] = this.LoggerFileDataHeaders[fileNumber].StartTimes[1];
                startTime[2] = this.LoggerFileDataHeaders[fileNumber].StartTimes[2];
                if ((this.LoggerFileDataHeaders[fileNumber].StartTimes[3] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].StartTimes[4] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].StartTimes[5] >= 0))
                {
                    startTime[3] = this.LoggerFileDataHeaders[fileNumber].StartTimes[3];
                    startTime[4] = this.LoggerFileDataHeaders[fileNumber].StartTimes[4];
                    startTime[5] = this.LoggerFileDataHeaders[fileNumber].StartTimes[5];
                }
                if (mDownloadedDataTimeCorrectionOffsetSeconds != 0)
                {
                    TimeUtility.TicksToTimeArraySMHDMY(TimeUtility.TimeArraySMHDMYToTicks(startTime, true) + mDownloadedDataTimeCorrectionOffsetSeconds * TimeUtility.TickSecond, true, startTime);
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the raw start time with no mask. The stop time differs: its seconds byte also
        /// carries the enable flag.
        /// </summary>
        public void SetRecordStartTime(int fileNumber, int seconds, int minutes, int hours, int days, int months, int years)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].StartTimes[0] = (byte)seconds;
                this.LoggerFileDataHeaders[fileNumber].StartTimes[1] = (byte)minutes;
                this.LoggerFileDataHeaders[fileNumber].StartTimes[2] = (byte)hours;
                this.LoggerFileDataHeaders[fileNumber].StartTimes[3] = (byte)days;
                this.LoggerFileDataHeaders[fileNumber].StartTimes[4] = (byte)months;
                this.LoggerFileDataHeaders[fileNumber].StartTimes[5] = (byte)(years % 100);
            }
        }

        /// <summary>
        /// The default differs from the start time only in its day of 2, so the default start and
        /// stop are one day apart. No data time correction is applied to the stop time, unlike
        /// start and last-data times.
        /// </summary>
        public bool GetRecordStopTime(int fileNumber, out int[] stopTime)
        {
            bool retVal = false;
            stopTime = new int[6];

            stopTime[0] = 0;
            stopTime[1] = 0;
            stopTime[2] = 0;
            stopTime[3] = 2;
            stopTime[4] = 1;
            stopTime[5] = 1;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                // Bit 0x80 of the seconds byte is the stop-disable flag read by GetStopEnabled, so
                // it is masked off here: a stored 0x9E reads as 30 seconds.
                stopTime[0] = this.LoggerFileDataHeaders[fileNumber].StopTimes[0] & 0x7F;
                stopTime[1] = this.LoggerFileDataHeaders[fileNumber].StopTimes[1];
                stopTime[2] = this.LoggerFileDataHeaders[fileNumber].StopTimes[2];

                if ((this.LoggerFileDataHeaders[fileNumber].StopTimes[3] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].StopTimes[4] > 0) &&
                    (this.LoggerFileDataHeaders[fileNumber].StopTimes[5] >= 0))
                {

                    //   Cater for polar day condition by ensuring at least 1 day difference when logger day number =0 i.e. start and stop day same
                    //   This will have no real effect because the logger time will be set to polar day before param upload.
                    stopTime[3] = this.LoggerFileDataHeaders[fileNumber].StopTimes[3];
                    stopTime[4] = this.LoggerFileDataHeaders[fileNumber].StopTimes[4];
                    stopTime[5] = this.LoggerFileDataHeaders[fileNumber].StopTimes[5];
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Rewrites the stop time but keeps the disable flag. If the stored seconds byte is 0x85
        /// and seconds is 30, the result is 0x1E | 0x80 = 0x9E. A seconds value of 128 or more
        /// would set the flag bit by itself.
        /// </summary>
        public void SetRecordStopTime(int fileNumber, int seconds, int minutes, int hours, int days, int months, int years)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                //   Preserve the stop time enable/disable ie MSB of seconds                
                byte stopEnable = (byte)(this.LoggerFileDataHeaders[fileNumber].StopTimes[0] & 0x80);

                this.LoggerFileDataHeaders[fileNumber].StopTimes[0] = (byte)seconds;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[0] |= stopEnable;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[1] = (byte)minutes;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[2] = (byte)hours;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[3] = (byte)days;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[4] = (byte)months;
                this.LoggerFileDataHeaders[fileNumber].StopTimes[5] = (byte)(years % 100);
            }
        }

        /// <summary>
        /// A set 0x80 bit means disabled, so enabled is that bit's inverse. An out-of-range file
        /// gives false for both the result and enabled.
        /// </summary>
        public bool GetStopEnabled(int fileNumber, out bool enabled)
        {
            bool retVal = false;
            enabled = false;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                enabled = !((this.LoggerFileDataHeaders[fileNumber].StopTimes[0] & 0x80) == 0x80);
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Clearing the bit first gives the same result whatever the previous state: enabled leaves
        /// 0x80 clear and disabled sets it.
        /// </summary>
        public void SetStopEnabled(int fileNumber, bool enabled)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                //   Reset MSB of seconds for the stop time i.e. stop time will not be enabled
                this.LoggerFileDataHeaders[fileNumber].StopTimes[0] &= 0x7F;
                if (!enabled)
                {
                    this.LoggerFileDataHeaders[fileNumber].StopTimes[0] |= 0x80;
                }
            }
        }

        /// <summary>
        /// Passes out the file's raw rate mode and value unchanged. The defaults of mode 1 and
        /// value 15 mean 15 minutes under DecodeHeaderLoggerRateModeAndValue.
        /// </summary>
        public bool GetDataLoggingRateModeValue(int fileNumber, out byte loggingRateMode, out byte loggingRateValue)
        {
            bool retVal = false;

            loggingRateMode = 1;
            loggingRateValue = 15;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {

                loggingRateMode = this.LoggerFileDataHeaders[fileNumber].LoggingRateMode;
                loggingRateValue = this.LoggerFileDataHeaders[fileNumber].LoggingRate;

            }

            return retVal;
        }

        /// <summary>
        /// Expands the file's rate into a four-slot array: index 0 is seconds, 1 minutes, 2 hours
        /// and 3 milliseconds, and only the slot named by the mode is filled. The out-of-range
        /// default is 15 minutes.
        /// </summary>
        public bool GetDataLoggingRate(int fileNumber, out int[] loggingRate)
        {
            bool retVal = false;
            loggingRate = new int[4];

            loggingRate[0] = 0;
            loggingRate[1] = 15;
            loggingRate[2] = 0;
            loggingRate[3] = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                GetDataLoggingRateFromModeAndValue(out loggingRate, this.LoggerFileDataHeaders[fileNumber].LoggingRateMode, this.LoggerFileDataHeaders[fileNumber].LoggingRate);
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Fills only the slot named by the mode, so mode 1 with value 10 gives [0, 10, 0, 0]. An
        /// unknown mode ignores the value and yields 15 minutes.
        /// </summary>
        public static void GetDataLoggingRateFromModeAndValue(out int[] loggingRate, byte loggingRateMode, byte loggingRateValue)
        {
            loggingRate = new int[4];

            loggingRate[0] = 0;
            loggingRate[1] = 0;
            loggingRate[2] = 0;
            loggingRate[3] = 0;

            switch (loggingRateMode)
            {
                case 0:
                    loggingRate[0] = loggingRateValue;
                    break;
                case 1:
                    loggingRate[1] = loggingRateValue;
                    break;
                case 2:
                    loggingRate[2] = loggingRateValue;
                    break;
                case 3:
                    loggingRate[3] = loggingRateValue;
                    break;
                default:
                    loggingRate[1] = 15;
                    break;

            }
        }

        /// <summary>
        /// Takes the first positive argument in the order seconds, minutes, hours, milliseconds and
        /// stores it with mode 0, 1, 2 or 3; later arguments are ignored. Each value is cast to
        /// byte, so 300 seconds would be stored as 44. If no argument is positive, the logging rate
        /// is left unchanged.
        /// </summary>
        public void SetDataLoggingRate(int fileNumber, int seconds, int minutes, int hours, int milliseconds)
        {
            // This setter also accepts a null file header array, a case the other setters do not
            // check.
            if (this.LoggerFileDataHeaders != null && fileNumber >= 0 && this.LoggerFileDataHeaders.Length > fileNumber)
            {
                int totalSeconds = 0;
                if (seconds > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].LoggingRate = (byte)seconds;
                    this.LoggerFileDataHeaders[fileNumber].LoggingRateMode = 0;
                    totalSeconds = seconds;
                    // Zeroing milliseconds marks the rate as whole seconds or longer, so the
                    // sample rate below is chosen from totalSeconds.
                    milliseconds = 0;
                }
                else if (minutes > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].LoggingRate = (byte)minutes;
                    this.LoggerFileDataHeaders[fileNumber].LoggingRateMode = 1;
                    totalSeconds = minutes * 60;
                    milliseconds = 0;
                }
                else if (hours > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].LoggingRate = (byte)hours;
                    this.LoggerFileDataHeaders[fileNumber].LoggingRateMode = 2;
                    totalSeconds = hours * 3600;
                    milliseconds = 0;
                }
                else if (milliseconds > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].LoggingRate = (byte)milliseconds;
                    this.LoggerFileDataHeaders[fileNumber].LoggingRateMode = 3;
                    // totalSeconds is not read on this path, because milliseconds stays non-zero
                    // and the sample rate is fixed below.
                    totalSeconds = milliseconds;
                }

                // The sample rate follows the logging interval: above 60 s it is 30 s, above 5 s
                // it is 5 s, otherwise 1 s. For example, 15 minutes gives 900 s and a 30 s sample
                // rate, and 10 s gives 5 s. With no positive argument, totalSeconds is 0 and the
                // sample rate becomes 1 s.
                if (milliseconds == 0)
                {
                    byte sampleRate;
                    if (totalSeconds > 60)
                    {
                        sampleRate = 30;
                    }
                    else if (totalSeconds > 5)
                    {
                        sampleRate = 5;
                    }
                    else
                    {
                        sampleRate = 1;
                    }
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = sampleRate;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 0;
                }
                else
                {
                    // A millisecond logging rate always gets sample rate 1 in mode 3.
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = 1;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 3;
                }
            }
        }

        /// <summary>
        /// This calculates the logging rate in seconds as a double
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double DecodeHeaderLoggerRateModeAndValue(byte mode, byte value)
        {
            double loggingRateSeconds;
            // Mode 0 is seconds, 1 minutes, 2 hours and 3 milliseconds. Value 250 in mode 3 gives
            // 0.25, and value 2 in mode 2 gives 7200. An unknown mode gives 900 s, the same 15
            // minutes as the array form's default.
            switch (mode)
            {
                case 0:
                    loggingRateSeconds = value;
                    break;
                case 1:
                    loggingRateSeconds = value;
                    loggingRateSeconds *= 60;
                    break;
                case 2:
                    loggingRateSeconds = value;
                    loggingRateSeconds *= 60 * 60;
                    break;
                case 3:
                    loggingRateSeconds = value;
                    loggingRateSeconds /= 1000;
                    break;
                default:
                    loggingRateSeconds = 900;
                    break;
            }
            return loggingRateSeconds;
        }

        /// <summary>
        /// Uses the same slot layout and 15-minute fallback as GetDataLoggingRateFromModeAndValue,
        /// with the arguments in a different order.
        /// </summary>
        public static void DecodeHeaderLoggerRateModeAndValue(byte mode, byte value, out int[] loggingRate)
        {
            loggingRate = new int[4];

            loggingRate[0] = 0;
            loggingRate[1] = 0;
            loggingRate[2] = 0;
            loggingRate[3] = 0;

            switch (mode)
            {
                case 0:
                    loggingRate[0] = value;
                    break;
                case 1:
                    loggingRate[1] = value;
                    break;
                case 2:
                    loggingRate[2] = value;
                    break;
                case 3:
                    loggingRate[3] = value;
                    break;
                default:
                    loggingRate[1] = 15;
                    break;

            }
        }

        /// <summary>
        /// Decodes SampleRateMode with the same slot layout as the logging rate. The out-of-range
        /// default is 15 minutes, and an unknown stored mode also gives 15 minutes.
        /// </summary>
        public bool GetDataSampleRate(int fileNumber, out int[] sampleRate)
        {
            bool retVal = false;
            sampleRate = new int[4];

            sampleRate[0] = 0;
            sampleRate[1] = 15;
            sampleRate[2] = 0;
            sampleRate[3] = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                // The array is cleared again so that only the stored mode's slot ends up filled.
                sampleRate[0] = 0;
                sampleRate[1] = 0;
                sampleRate[2] = 0;
                sampleRate[3] = 0;
                switch (this.LoggerFileDataHeaders[fileNumber].SampleRateMode)
                {
                    case 0:
                        sampleRate[0] = this.LoggerFileDataHeaders[fileNumber].SampleRate;
                        break;
                    case 1:
                        sampleRate[1] = this.LoggerFileDataHeaders[fileNumber].SampleRate;
                        break;
                    case 2:
                        sampleRate[2] = this.LoggerFileDataHeaders[fileNumber].SampleRate;
                        break;
                    case 3:
                        sampleRate[3] = this.LoggerFileDataHeaders[fileNumber].SampleRate;
                        break;
                    default:
                        sampleRate[1] = 15;
                        break;
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Picks the first positive unit as SetDataLoggingRate does, but never touches the logging
        /// rate. When no argument is positive it stores rate 1 in mode 3, whereas
        /// SetDataLoggingRate would pick 1 s.
        /// </summary>
        public void SetDataSampleRate(int fileNumber, int seconds, int minutes, int hours, int milliseconds)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                if (seconds > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = (byte)seconds;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 0;
                }
                else if (minutes > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = (byte)minutes;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 1;
                }
                else if (hours > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = (byte)hours;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 2;
                }
                else if (milliseconds > 0)
                {
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = (byte)milliseconds;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 3;
                }
                else
                {
                    this.LoggerFileDataHeaders[fileNumber].SampleRate = 1;
                    this.LoggerFileDataHeaders[fileNumber].SampleRateMode = 3;
                }
            }
        }

        /// <summary>
        /// An out-of-range file reports cyclic, and any non-zero stored byte counts as cyclic.
        /// </summary>
        public bool GetIsCyclic(int fileNumber, out bool isCyclic)
        {
            bool retVal = false;
            isCyclic = true;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                isCyclic = (this.LoggerFileDataHeaders[fileNumber].Cyclic != 0);
                retVal = true;
            }
            return retVal;
        }

        public void SetIsCyclic(int fileNumber, bool cyclic)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].Cyclic = (byte)(cyclic ? 1 : 0);
            }
        }

        /// <summary>
        /// Reads the raw phase mode byte that CreateUploadPhaseModeByteArray sends. An out-of-range
        /// file gives 0.
        /// </summary>
        public bool GetPhaseMode(int fileNumber, out byte phaseMode)
        {
            bool retVal = false;
            phaseMode = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                phaseMode = this.LoggerFileDataHeaders[fileNumber].PhaseMode;
            }
            return retVal;
        }

        public void SetPhaseMode(int fileNumber, byte phaseMode)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].PhaseMode = phaseMode;
            }
        }

        /// <summary>
        /// Per the output names, the ...0 fields carry minutes and the ...1 fields hours.
        /// CreateUploadWindowStartEndByteArray sends them in this same order.
        /// </summary>
        public bool GetPhaseWindow(int fileNumber, out byte startMinutes, out byte startHours, out byte endMinutes, out byte endHours)
        {
            bool retVal = false;
            startMinutes = 0;
            startHours = 0;
            endMinutes = 0;
            endHours = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                startMinutes = this.LoggerFileDataHeaders[fileNumber].PhaseWindowStartTime0;
                startHours = this.LoggerFileDataHeaders[fileNumber].PhaseWindowStartTime1;
                endMinutes = this.LoggerFileDataHeaders[fileNumber].PhaseWindowEndTime0;
                endHours = this.LoggerFileDataHeaders[fileNumber].PhaseWindowEndTime1;
                retVal = true;
            }
            return retVal;
        }

        public void SetPhaseWindow(int fileNumber, byte startMinutes, byte startHours, byte endMinutes, byte endHours)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].PhaseWindowStartTime0 = startMinutes;
                this.LoggerFileDataHeaders[fileNumber].PhaseWindowStartTime1 = startHours;
                this.LoggerFileDataHeaders[fileNumber].PhaseWindowEndTime0 = endMinutes;
                this.LoggerFileDataHeaders[fileNumber].PhaseWindowEndTime1 = endHours;
            }
        }

        /// <summary>
        /// Units, level and hysteresis pass through unchanged, and
        /// CreateUploadPhaseThresholdByteArray sends them in this order.
        /// </summary>
        public bool GetPhaseThreshold(int fileNumber, out ushort phaseUnits, out uint phaseLevel, out uint phaseHysteresis)
        {
            bool retVal = false;
            phaseUnits = 0;
            phaseLevel = 0;
            phaseHysteresis = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                phaseUnits = this.LoggerFileDataHeaders[fileNumber].PhaseUnits;
                phaseLevel = this.LoggerFileDataHeaders[fileNumber].PhaseLevel;
                phaseHysteresis = this.LoggerFileDataHeaders[fileNumber].PhaseHysteresis;
                retVal = true;
            }
            return retVal;
        }

        public void SetPhaseThreshold(int fileNumber, ushort phaseUnits, uint phaseLevel, uint phaseHysteresis)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].PhaseUnits = phaseUnits;
                this.LoggerFileDataHeaders[fileNumber].PhaseLevel = phaseLevel;
                this.LoggerFileDataHeaders[fileNumber].PhaseHysteresis = phaseHysteresis;
            }
        }

        /// <summary>
        /// An out-of-range channel reads as Digital. A file mapped to a missing channel is
        /// therefore treated as digital by the logging-mode methods, which ignore this return
        /// value.
        /// </summary>
        public bool GetHardwareChannelType(int hardwareChannel, out HardwareChannelType channelType)
        {
            bool retVal = false;
            channelType = HardwareChannelType.Digital;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                channelType = (HardwareChannelType)(this.LoggerChannelHeaders[hardwareChannel].ChannelType);
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelType(int hardwareChannel, HardwareChannelType channelType)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].ChannelType = (ushort)channelType;
            }
        }

        public bool GetHardwareChannelUnitsPulse(int hardwareChannel, out uint unitsPulse)
        {
            bool retVal = false;
            unitsPulse = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                unitsPulse = this.LoggerChannelHeaders[hardwareChannel].UnitsPerPulse;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelUnitsPulse(int hardwareChannel, uint unitsPulse)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].UnitsPerPulse = unitsPulse;
            }
        }

        /// <summary>
        /// A stored X of zero is returned as 1, so callers never receive a zero X; Y is returned as
        /// stored. CreateUploadAnalogueXXYYPulseByteArray reads through this method, so a zero X is
        /// uploaded and mirrored as 1.
        /// </summary>
        public bool GetHardwareChannelCal(int hardwareChannel, out uint calX, out uint calY)
        {
            bool retVal = false;
            calX = 0;
            calY = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                calX = this.LoggerChannelHeaders[hardwareChannel].X;
                calY = this.LoggerChannelHeaders[hardwareChannel].Y;
                if (calX == 0)
                {
                    calX = 1;
                }
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelCal(int hardwareChannel, uint calX, uint calY)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].X = calX;
                this.LoggerChannelHeaders[hardwareChannel].Y = calY;
            }
        }

        public bool GetHardwareChannelOffset(int hardwareChannel, out int offset)
        {
            bool retVal = false;
            offset = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                offset = this.LoggerChannelHeaders[hardwareChannel].Offset;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelOffset(int hardwareChannel, int offset)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].Offset = offset;
            }
        }

        public bool GetHardwareChannelUnits(int hardwareChannel, out ushort units)
        {
            bool retVal = false;
            units = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                units = this.LoggerChannelHeaders[hardwareChannel].Units;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Units is a full ushort here, but AddUnitsToUploadCommand sends only its low 12 bits.
        /// </summary>
        public void SetHardwareChannelUnits(int hardwareChannel, ushort units)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].Units = units;
            }
        }


        /// <summary>
        /// Returns the range stored in MAMVEngUnitsValueLow and MAMVEngUnitsValueHigh.
        /// CreateUploadmAMvEngUnitsByteArray sends high before low, the reverse of this output
        /// order.
        /// </summary>
        public bool GetHardwareChannelmAmVEngUnitsRange(int hardwareChannel, out int low, out int high)
        {
            bool retVal = false;
            low = 0;
            high = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                low = this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnitsValueLow;
                high = this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnitsValueHigh;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelmAmVEngUnitsRange(int hardwareChannel, int low, int high)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnitsValueLow = low;
                this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnitsValueHigh = high;
            }
        }

        public bool GetHardwareChannelmAmVEngUnits(int hardwareChannel, out ushort units)
        {
            bool retVal = false;
            units = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                units = this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnits;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelmAmVEngUnits(int hardwareChannel, ushort units)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].MAMVEngUnits = units;
            }
        }

        /// <summary>
        /// Returns the raw range from MAMVLow and MAMVHigh. Unlike the engineering range,
        /// CreateUploadmAMvRawByteArray sends low first.
        /// </summary>
        public bool GetHardwareChannelmARawRange(int hardwareChannel, out int low, out int high)
        {
            bool retVal = false;
            low = 0;
            high = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                low = this.LoggerChannelHeaders[hardwareChannel].MAMVLow;
                high = this.LoggerChannelHeaders[hardwareChannel].MAMVHigh;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelmARawRange(int hardwareChannel, int low, int high)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].MAMVLow = low;
                this.LoggerChannelHeaders[hardwareChannel].MAMVHigh = high;
            }
        }

        /// <summary>
        /// With firmware newer than 1.2, the stored SensorType is returned. For 1.2 and earlier,
        /// Digital channels report 0 and Pressure channels 1, and only MA420 and other types return
        /// the stored byte. So versions 1.3 and 2.0 use the stored value, while 1.2 and 0.9 derive
        /// it from the channel type.
        /// </summary>
        public bool GetHardwareChannelSensor(int hardwareChannel, out byte sensorType)
        {
            bool retVal = false;
            sensorType = 0;

            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {

                int fwMajor;
                int fwMinor;
                bool fwIsRelease;
                this.LoggerCoreHeader.GetFirmwareVersion(out fwMajor, out fwMinor, out fwIsRelease);

                if ((fwMajor > 1) || ((fwMajor == 1) && (fwMinor > 2)))
                {
                    sensorType = this.LoggerChannelHeaders[hardwareChannel].SensorType;
                }
                else
                {
                    HardwareChannelType channelType;
                    // The return value is not needed here because the channel index was already
                    // checked above.
                    this.GetHardwareChannelType(hardwareChannel, out channelType);
                    switch (channelType)
                    {
                        case HardwareChannelType.Digital:
                            sensorType = 0;
                            break;
                        case HardwareChannelType.Pressure:
                            sensorType = 1;
                            break;
                        case HardwareChannelType.MA420:
                        default:
                            sensorType = this.LoggerChannelHeaders[hardwareChannel].SensorType;
                            break;

                    }
                }
                retVal = true;

            }
            return retVal;
        }

        public void SetHardwareChannelSensor(int hardwareChannel, byte sensorType)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].SensorType = sensorType;
            }
        }

        public bool GetHardwareChannelTotalFlowPulsesFromStart(int hardwareChannel, out long totalFlowPulsesFromStart)
        {
            bool retVal = false;
            totalFlowPulsesFromStart = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                totalFlowPulsesFromStart = this.LoggerChannelHeaders[hardwareChannel].TotalFlowPulsesFromStart;
                retVal = true;
            }
            return retVal;
        }

        public bool GetHardwareChannelMeterPulses(int hardwareChannel, out long meterReadingPulses)
        {
            bool retVal = false;
            meterReadingPulses = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                meterReadingPulses = this.LoggerChannelHeaders[hardwareChannel].MeterReadingPulses;
                retVal = true;
            }
            return retVal;
        }

        public void SetHardwareChannelMeterPulses(int hardwareChannel, long meterReadingPulses)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].MeterReadingPulses = meterReadingPulses;
            }
        }

        /// <summary>
        /// The hardwareChannel argument is not used: every channel gets the core header's real
        /// times, adjusted by the stored data time correction.
        /// </summary>
        public int[] GetHardwareChannelMeterPulsesTime(int hardwareChannel)
        {
            return this.LoggerCoreHeader.GetRealTimes(this.mDownloadedDataTimeCorrectionOffsetSeconds);
        }

        /// <summary>
        /// Decodes like the stop time, including the default day of 2 and the day and month check.
        /// It masks no bit from the seconds and applies no correction.
        /// </summary>
        public bool GetHardwareChannelMeterTime(int hardwareChannel, out int[] meterReadTime)
        {
            bool retVal = false;
            meterReadTime = new int[6];

            meterReadTime[0] = 0;
            meterReadTime[1] = 0;
            meterReadTime[2] = 0;
            meterReadTime[3] = 2;
            meterReadTime[4] = 1;
            meterReadTime[5] = 1;

            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                meterReadTime[0] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[0];
                meterReadTime[1] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[1];
                meterReadTime[2] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[2];
                if ((this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[3] > 0) &&
                    (this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[4] > 0) &&
                    (this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[5] >= 0))
                {

                    //   Cater for polar day condition by ensuring at least 1 day difference when logger day number =0 i.e. start and stop day same
                    //   This will have no real effect because the logger time will be set to polar day before param upload.
                    meterReadTime[3] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[3];
                    meterReadTime[4] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[4];
                    meterReadTime[5] = this.LoggerChannelHeaders[hardwareChannel].MeterReadingTimes[5];
                }
                retVal = true;
            }
            return retVal;
        }


        /// <summary>
        /// Returns a new PressureCalibration built from the stored one, or a default one with false
        /// when the channel is out of range. The setter instead loads values into the existing
        /// stored object through CopyFrom.
        /// </summary>
        public bool GetHardwareChannelPressureCal(int hardwareChannel, out PressureCalibration pressureCalibration)
        {
            bool retVal = false;

            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                pressureCalibration = new PressureCalibration(this.LoggerChannelHeaders[hardwareChannel].PressureCalibration);
                retVal = true;
            }
            else
            {
                pressureCalibration = new PressureCalibration();
            }

            return retVal;
        }

        public void SetHardwareChannelPressureCal(int hardwareChannel, PressureCalibration pressureCalibration)
        {
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                this.LoggerChannelHeaders[hardwareChannel].PressureCalibration.CopyFrom(pressureCalibration);
            }
        }

        /// <summary>
        /// A calibration date of all 255 or all 0 means no date is recorded; the method then
        /// returns false with day, month and year at 0. Any other pattern is returned as is, even a
        /// partly zero one such as day 0 with month 5.
        /// </summary>
        public bool GetLastCalDate(int hardwareChannel, out byte day, out byte month, out byte year)
        {
            bool retVal = false;
            day = 0;
            month = 0;
            year = 0;
            if (hardwareChannel >= 0 && hardwareChannel < this.LoggerChannelHeaders.Length)
            {
                if ((this.LoggerChannelHeaders[hardwareChannel].CalibrationDateDD == 255
                    && this.LoggerChannelHeaders[hardwareChannel].CalibrationDateMM == 255
                    && this.LoggerChannelHeaders[hardwareChannel].CalibrationDateYY == 255) ||
                    (this.LoggerChannelHeaders[hardwareChannel].CalibrationDateDD == 0
                    && this.LoggerChannelHeaders[hardwareChannel].CalibrationDateMM == 0
                    && this.LoggerChannelHeaders[hardwareChannel].CalibrationDateYY == 0))
                {
                    retVal = false;
                }
                else
                {
                    day = this.LoggerChannelHeaders[hardwareChannel].CalibrationDateDD;
                    month = this.LoggerChannelHeaders[hardwareChannel].CalibrationDateMM;
                    year = this.LoggerChannelHeaders[hardwareChannel].CalibrationDateYY;
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Writes the raw sample mode. On a digital channel, a non-zero value turns logging codes 3
        /// and 4 into MinimumEvent and MaximumEvent when GetLoggingMode reads them.
        /// </summary>
        public void SetSampleMode(int fileNumber, byte sampleMode)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].SampleMode = sampleMode;
            }
        }

        public bool GetSampleMode(int fileNumber, out byte sampleMode)
        {
            bool retVal = false;
            sampleMode = 0;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                sampleMode = this.LoggerFileDataHeaders[fileNumber].SampleMode;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the raw LoggingMode byte shared by standard and transient modes. Its meaning
        /// depends on the channel type and on whether the file is read as transient.
        /// </summary>
        public bool GetLoggingModeRaw(int fileNumber, out byte loggingMode)
        {
            bool retVal = false;
            loggingMode = 0;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                loggingMode = this.LoggerFileDataHeaders[fileNumber].LoggingMode;
                retVal = true;
            }
            return retVal;
        }

        public void SetLoggingModeRaw(int fileNumber, byte loggingMode)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].LoggingMode = loggingMode;
            }
        }

        /// <summary>
        /// Logging mode combines both sample mode and logging mode values from logger configuration.
        /// 
        /// Applies only to logging files
        /// </summary>
        /// <param name="fileNumber"></param>
        /// <param name="loggingMode">Will be set to Average for non logging files or fileNumber invalid</param>
        /// <returns></returns>
        public bool GetLoggingMode(int fileNumber, out LoggingModes loggingMode)
        {
            byte hardwareChannel;
            bool retVal = false;
            loggingMode = LoggingModes.Average;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {

                // fileNumber was checked above, so this read cannot fail. The channel index it
                // yields is not checked, and GetHardwareChannelType's Digital default covers a
                // missing channel.
                this.GetHardwareChannel(fileNumber, out hardwareChannel);
                HardwareChannelType hardwareChannelType;
                this.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);
                // The channel type picks the decoding table. Pressure and MA420 map codes 0 to 3
                // to Average, Instantaneous, Minimum and Maximum. Other non-digital types, and
                // analogue codes above 3, leave the Average default.
                if (hardwareChannelType != HardwareChannelType.Digital)
                {
                    switch (hardwareChannelType)
                    {
                        case HardwareChannelType.Pressure:
                        case HardwareChannelType.MA420:
                            switch (this.LoggerFileDataHeaders[fileNumber].LoggingMode)
                            {
                                case 0:
                                    loggingMode = LoggingModes.Average;
                                    break;
                                case 1:
                                    loggingMode = LoggingModes.Instantaneous;
                                    break;
                                case 2:
                                    loggingMode = LoggingModes.Minimum;
                                    break;
                                case 3:
                                    loggingMode = LoggingModes.Maximum;
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // On digital channels, any non-zero SampleMode selects the event variants.
                    // Code 3 with SampleMode 1 reads as MinimumEvent, and with SampleMode 0 as
                    // MinimumCount.
                    bool sampleModeIsEvent = this.LoggerFileDataHeaders[fileNumber].SampleMode != 0;
                    switch (this.LoggerFileDataHeaders[fileNumber].LoggingMode)
                    {
                        case 0:
                            loggingMode = LoggingModes.Count;
                            break;
                        case 1:
                            loggingMode = LoggingModes.Event;
                            break;
                        case 2:
                            loggingMode = LoggingModes.Cumulative;
                            break;
                        case 3:
                            if (sampleModeIsEvent)
                            {
                                loggingMode = LoggingModes.MinimumEvent;
                            }
                            else
                            {
                                loggingMode = LoggingModes.MinimumCount;
                            }
                            break;
                        case 4:
                            if (sampleModeIsEvent)
                            {
                                loggingMode = LoggingModes.MaximumEvent;
                            }
                            else
                            {
                                loggingMode = LoggingModes.MaximumCount;
                            }
                            break;
                        case 32:
                            loggingMode = LoggingModes.PIT;
                            break;
                        case 33:
                            loggingMode = LoggingModes.PITCumulative;
                            break;
                        case 34:
                            loggingMode = LoggingModes.StateTime;
                            break;
                    }
                }
                // True is returned for every valid file number, even when the stored code matched
                // no case and the Average default remains.
                retVal = true;
            }
            return retVal;
        }


        /// <summary>
        /// Gives the same result as GetLoggingMode, except that PIT is replaced by PITCumulative.
        /// That replacement is also written back through SetLoggingMode, so this getter can change
        /// a stored code 32 to 33 and clear SampleMode.
        /// </summary>
        public bool GetLoggingModeForLoggerConfiguration(int fileNumber, out LoggingModes loggingMode)
        {
            bool retVal = GetLoggingMode(fileNumber, out loggingMode);
            if (loggingMode == LoggingModes.PIT)
            {
                loggingMode = LoggingModes.PITCumulative;
                SetLoggingMode(fileNumber, loggingMode);
            }
            return retVal;
        }

        /// <summary>
        /// Encodes a mode into the file's LoggingMode and SampleMode bytes according to the file's
        /// channel type. SampleMode is reset to 0 first on every valid call, so only MinimumEvent
        /// and MaximumEvent leave it at 1. A mode that does not fit the channel type leaves
        /// LoggingMode unchanged but still clears SampleMode.
        /// </summary>
        public void SetLoggingMode(int fileNumber, LoggingModes loggingMode)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                byte hardwareChannel;

                this.LoggerFileDataHeaders[fileNumber].SampleMode = 0;
                this.GetHardwareChannel(fileNumber, out hardwareChannel);
                HardwareChannelType hardwareChannelType;
                this.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);
                if (hardwareChannelType != HardwareChannelType.Digital)
                {
                    switch (hardwareChannelType)
                    {
                        case HardwareChannelType.Pressure:
                        case HardwareChannelType.MA420:

                            // Modes outside the four analogue ones, such as Count, are ignored for
                            // Pressure and MA420 channels.
                            switch (loggingMode)
                            {
                                case LoggingModes.Average:
                                    this.LoggerFileDataHeaders[fileNumber].LoggingMode = 0;
                                    break;
                                case LoggingModes.Instantaneous:
                                    this.LoggerFileDataHeaders[fileNumber].LoggingMode = 1;
                                    break;
                                case LoggingModes.Minimum:
                                    this.LoggerFileDataHeaders[fileNumber].LoggingMode = 2;
                                    break;
                                case LoggingModes.Maximum:
                                    this.LoggerFileDataHeaders[fileNumber].LoggingMode = 3;
                                    break;
                                case LoggingModes.Count:
                                default:
                                    break;
                            }
                            break;
                        case HardwareChannelType.Digital:
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Analogue-only modes are ignored for a digital channel. The codes written
                    // match those returned by GetSampleModeAndLoggingMode.
                    switch (loggingMode)
                    {
                        case LoggingModes.Minimum:
                        case LoggingModes.Maximum:
                        case LoggingModes.Instantaneous:
                            break;
                        case LoggingModes.Count:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 0;
                            break;
                        case LoggingModes.Event:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 1;
                            break;
                        case LoggingModes.Cumulative:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 2;
                            break;
                        case LoggingModes.MinimumCount:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 3;
                            break;
                        case LoggingModes.MaximumCount:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 4;
                            break;
                        case LoggingModes.MinimumEvent:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 3;
                            this.LoggerFileDataHeaders[fileNumber].SampleMode = 1;
                            break;
                        case LoggingModes.MaximumEvent:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 4;
                            this.LoggerFileDataHeaders[fileNumber].SampleMode = 1;
                            break;
                        case LoggingModes.PIT:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 32;
                            break;
                        case LoggingModes.PITCumulative:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 33;
                            break;
                        case LoggingModes.StateTime:
                            this.LoggerFileDataHeaders[fileNumber].LoggingMode = 34;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For Digital, Pressure and MA420 channels, reads the LoggingMode byte as transient code 0
        /// to 4. Other channel types and codes above 4 leave Simple. Returns true for any valid
        /// file number.
        /// </summary>
        public bool GetTransientLoggingMode(int fileNumber, out TransientLoggingModes loggingMode)
        {
            bool retVal = false;
            loggingMode = TransientLoggingModes.Simple;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                byte hardwareChannel;
                this.GetHardwareChannel(fileNumber, out hardwareChannel);
                HardwareChannelType hardwareChannelType;
                this.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);
                switch (hardwareChannelType)
                {
                    case HardwareChannelType.Digital:
                    case HardwareChannelType.Pressure:
                    case HardwareChannelType.MA420:
                        switch (this.LoggerFileDataHeaders[fileNumber].LoggingMode)
                        {
                            case 0:
                                loggingMode = TransientLoggingModes.Simple;
                                break;
                            case 1:
                                loggingMode = TransientLoggingModes.ThresholdSlow;
                                break;
                            case 2:
                                loggingMode = TransientLoggingModes.ROCSlow;
                                break;
                            case 3:
                                loggingMode = TransientLoggingModes.ThresholdFast;
                                break;
                            case 4:
                                loggingMode = TransientLoggingModes.ROCFast;
                                break;
                        }
                        break;
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Calls SetLoggingMode(Average) first, which clears SampleMode for any channel type and
        /// writes LoggingMode 0 on Pressure and MA420 channels. The switch below then overwrites
        /// LoggingMode with the transient code. On other channel types only the SampleMode reset
        /// takes effect.
        /// </summary>
        public void SetTransientLoggingMode(int fileNumber, TransientLoggingModes loggingMode)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                byte hardwareChannel;
                this.GetHardwareChannel(fileNumber, out hardwareChannel);
                HardwareChannelType hardwareChannelType;
                this.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);
                this.SetLoggingMode(fileNumber, LoggingModes.Average);
                switch (hardwareChannelType)
                {
                    case HardwareChannelType.Digital:
                    case HardwareChannelType.Pressure:
                    case HardwareChannelType.MA420:
                        switch (loggingMode)
                        {
                            case TransientLoggingModes.Simple:
                                this.LoggerFileDataHeaders[fileNumber].LoggingMode = 0;
                                break;
                            case TransientLoggingModes.ThresholdSlow:
                                this.LoggerFileDataHeaders[fileNumber].LoggingMode = 1;
                                break;
                            case TransientLoggingModes.ROCSlow:
                                this.LoggerFileDataHeaders[fileNumber].LoggingMode = 2;
                                break;
                            case TransientLoggingModes.ThresholdFast:
                                this.LoggerFileDataHeaders[fileNumber].LoggingMode = 3;
                                break;
                            case TransientLoggingModes.ROCFast:
                                this.LoggerFileDataHeaders[fileNumber].LoggingMode = 4;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Duration passes through unscaled, and an out-of-range file gives 1.
        /// </summary>
        public bool GetTransientDuration(int fileNumber, out ushort duration)
        {
            bool retVal = false;
            duration = 1;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                duration = this.LoggerFileDataHeaders[fileNumber].TransientRecordingDuration;
                retVal = true;
            }

            return retVal;
        }

        public void SetTransientDuration(int fileNumber, ushort duration)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].TransientRecordingDuration = duration;
            }
        }

        /// <summary>
        /// TransientRoc is stored in tenths, so a stored 23 reads as 2.3.
        /// </summary>
        public bool GetTransientROC(int fileNumber, out double roc)
        {
            bool retVal = false;
            roc = 1;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                roc = this.LoggerFileDataHeaders[fileNumber].TransientRoc;
                roc = roc / 10;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Multiplies by 10 and casts to short, which drops any fraction toward zero: 2.35 is
        /// stored as 23 and reads back as 2.3. The short field limits the scaled value to -32768 to
        /// 32767, that is -3276.8 to 3276.7 in caller units.
        /// </summary>
        public void SetTransientROC(int fileNumber, double roc)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                roc *= 10;
                this.LoggerFileDataHeaders[fileNumber].TransientRoc = (short)roc;
            }
        }

        /// <summary>
        /// Uses the same tenths scaling as GetTransientROC; an out-of-range file gives 1.
        /// </summary>
        public bool GetTransientThreshold1(int fileNumber, out double threshold)
        {
            bool retVal = false;
            threshold = 1;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                threshold = this.LoggerFileDataHeaders[fileNumber].TransientThreshold1;
                threshold = threshold / 10;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Applies the same multiply-by-10 and truncation as SetTransientROC.
        /// </summary>
        public void SetTransientThreshold1(int fileNumber, double threshold)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                threshold *= 10;
                this.LoggerFileDataHeaders[fileNumber].TransientThreshold1 = (short)threshold;
            }
        }

        /// <summary>
        /// Uses the same tenths scaling as GetTransientThreshold1.
        /// </summary>
        public bool GetTransientThreshold2(int fileNumber, out double threshold)
        {
            bool retVal = false;
            threshold = 1;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                threshold = this.LoggerFileDataHeaders[fileNumber].TransientThreshold2;
                threshold = threshold / 10;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Applies the same multiply-by-10 and truncation as SetTransientROC.
        /// </summary>
        public void SetTransientThreshold2(int fileNumber, double threshold)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                threshold *= 10;
                this.LoggerFileDataHeaders[fileNumber].TransientThreshold2 = (short)threshold;
            }
        }

        /// <summary>
        /// Marks the fourth file header (index 3) as transient when at least four file headers
        /// exist; with fewer, it does nothing.
        /// </summary>
        public void SetDefaultTransientFile()
        {
            int fileNumber = 3;  //   Converted to zero base from one base (documentation)
            if (this.LoggerFileDataHeaders != null && this.LoggerFileDataHeaders.Length > fileNumber)
            {
                this.LoggerFileDataHeaders[fileNumber].FileType = (byte)FileLoggingTypes.TransientLoggingFile;  //   Transient File
            }
        }

        /// <summary>
        /// Stored codes 0 to 5 map to the six file types. An unknown code reads as
        /// StandardLoggingFile and still returns true.
        /// </summary>
        public bool GetFileType(int fileNumber, out FileLoggingTypes loggingType)
        {
            bool retVal = false;
            loggingType = FileLoggingTypes.StandardLoggingFile;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                switch (this.LoggerFileDataHeaders[fileNumber].FileType)
                {
                    case 0:
                        loggingType = FileLoggingTypes.StandardLoggingFile;
                        break;
                    case 1:
                        loggingType = FileLoggingTypes.TransientLoggingFile;
                        break;
                    case 2:
                        loggingType = FileLoggingTypes.BazookaFile;
                        break;
                    case 3:
                        loggingType = FileLoggingTypes.GprsLoggerFile;
                        break;
                    case 4:
                        loggingType = FileLoggingTypes.Dg3File;
                        break;
                    case 5:
                        loggingType = FileLoggingTypes.GpsFile;
                        break;
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the file's memory addresses unchanged. Only MemoryLoops loses its top bit, so a
        /// stored 0x8003 reads as 3 loops.
        /// </summary>
        public bool GetMemoryAddresses(int fileNumber, out uint memoryFirstAddress, out uint memoryLastAddress,
            out uint dataStartAddress, out uint dataPointerAddress, out ushort memoryLoops)
        {
            bool retVal = false;
            memoryFirstAddress = 0;
            memoryLastAddress = 0;
            dataStartAddress = 0;
            dataPointerAddress = 0;
            memoryLoops = 0;

            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                memoryFirstAddress = this.LoggerFileDataHeaders[fileNumber].MemoryFirstAddress;
                memoryLastAddress = this.LoggerFileDataHeaders[fileNumber].MemoryLastAddress;
                dataStartAddress = this.LoggerFileDataHeaders[fileNumber].DataStartAddress;
                dataPointerAddress = this.LoggerFileDataHeaders[fileNumber].DataPointerAddress;
                memoryLoops = (ushort)(this.LoggerFileDataHeaders[fileNumber].MemoryLoops & 0x7FFF);   //   Clear MSB            
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Scans the file headers in order and returns the first whose type reads as
        /// TransientLoggingFile. When none is found it returns false and still gives 3, the index
        /// SetDefaultTransientFile marks.
        /// </summary>
        public bool GetFirstTransientFileNumber(out int firstTransientFileNumber)
        {
            bool retVal = false;
            firstTransientFileNumber = 3;

            for (int i = 0; i < this.LoggerFileDataHeaders.Length; i++)
            {
                FileLoggingTypes loggingType;
                if (this.GetFileType(i, out loggingType) == true)
                {
                    if (loggingType == FileLoggingTypes.TransientLoggingFile)
                    {
                        firstTransientFileNumber = i;
                        retVal = true;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Chooses a default data size and FileDataSizeTypes from the file's logging mode and its
        /// channel's type. There is no range check here: for a bad file number, GetLoggingMode
        /// gives Average and GetHardwareChannel gives 0, so channel 0's type decides. Only the
        /// digital Cumulative, PITCumulative and StateTime modes change the size, to 33019 with the
        /// fixed-size type. PIT uses the MSB type, and every other case gets 33020 with the flags
        /// type.
        /// </summary>
        public ushort GetFileDefaultDataSize(int fileNumber, out FileDataSizeTypes fileDataSizeType)
        {
            ushort defaultDataSize = 33020;

            LoggingModes loggingMode;
            this.GetLoggingMode(fileNumber, out loggingMode);
            byte hardwareChannel;
            this.GetHardwareChannel(fileNumber, out hardwareChannel);
            HardwareChannelType hardwareChannelType;
            this.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);

            if (hardwareChannelType != HardwareChannelType.Digital)
            {
                switch (hardwareChannelType)
                {
                    case HardwareChannelType.Pressure:
                    case HardwareChannelType.MA420:
                        switch (loggingMode)
                        {
                            case LoggingModes.Minimum:
                            case LoggingModes.Maximum:
                            default:
                                break;
                        }
                        fileDataSizeType = FileDataSizeTypes.SYBEVANBinaryFlagsSizeData;
                        break;
                    default:
                        fileDataSizeType = FileDataSizeTypes.SYBEVANBinaryFlagsSizeData;
                        break;
                }
            }
            else
            {
                switch (loggingMode)
                {
                    case LoggingModes.Cumulative:
                    case LoggingModes.PITCumulative:
                    case LoggingModes.StateTime:
                        defaultDataSize = 33019;
                        fileDataSizeType = FileDataSizeTypes.SYBEVANBinaryFixedSizeData;
                        break;
                    case LoggingModes.PIT:
                        fileDataSizeType = FileDataSizeTypes.SYBEVANBinaryMSBSizeData;
                        break;
                    case LoggingModes.Minimum:
                    case LoggingModes.Maximum:
                    default:
                        fileDataSizeType = FileDataSizeTypes.SYBEVANBinaryFlagsSizeData;
                        break;
                }
            }
            return defaultDataSize;
        }

        /// <summary>
        /// The pair returned depends on the mode read through GetLoggingMode, so changing a file's
        /// logging mode or its channel's type changes which stored pair comes back.
        /// </summary>
        public bool GetFileCal(int fileNumber, out ushort calX, out ushort calY)
        {
            bool retVal = false;
            calX = 1;
            calY = 1;
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                LoggingModes loggingMode;
                this.GetLoggingMode(fileNumber, out loggingMode);
                switch (loggingMode)
                {
                    case LoggingModes.Minimum:
                    case LoggingModes.Maximum:
                    case LoggingModes.MinimumCount:
                    case LoggingModes.MaximumCount:
                    case LoggingModes.MinimumEvent:
                    case LoggingModes.MaximumEvent:
                        //   These Analogue and peak Digital logging modes use the sample cal values
                        calX = this.LoggerFileDataHeaders[fileNumber].SampleCalX;
                        calY = this.LoggerFileDataHeaders[fileNumber].SampleCalY;
                        break;
                    case LoggingModes.PIT:
                    case LoggingModes.PITCumulative:
                    case LoggingModes.StateTime:
                        //   These Digital Flow modes use the logger cal values
                        calX = this.LoggerFileDataHeaders[fileNumber].LoggerCalX;
                        calY = this.LoggerFileDataHeaders[fileNumber].LoggerCalY;
                        break;

                    case LoggingModes.Average:
                    default:
                        //   All others Use Logger cal values, no mode specific values defined
                        calX = this.LoggerFileDataHeaders[fileNumber].LoggerCalX;
                        calY = this.LoggerFileDataHeaders[fileNumber].LoggerCalY;
                        break;
                }
                // A zero in either value is returned as 1, and an out-of-range file gives 1 and 1.
                if (calX == 0)
                {
                    calX = 1;
                }
                if (calY == 0)
                {
                    calY = 1;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Counts channel headers whose type equals Digital. An empty channel array gives 0.
        /// </summary>
        public int GetDigitalChannelCount()
        {
            int retVal = 0;
            for (int i = 0; i < this.LoggerChannelHeaders.Length; i++)
            {
                // Channel type 1 (Digital) is counted as digital and type 3 (MA420) as 4-20 mA.
                if (this.LoggerChannelHeaders[i].ChannelType == (ushort)HardwareChannelType.Digital)
                {
                    retVal++;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Counts MA420 channel headers by the same comparison on ChannelType.
        /// </summary>
        public int Get420mAChannelCount()
        {
            int retVal = 0;
            for (int i = 0; i < this.LoggerChannelHeaders.Length; i++)
            {
                if (this.LoggerChannelHeaders[i].ChannelType == (ushort)HardwareChannelType.MA420)
                {
                    retVal++;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Returns the file header's scratch pad as a string. An out-of-range file gives an empty
        /// string with false.
        /// </summary>
        public bool GetFileScratchPad(int fileNumber, out string scratchPadString)
        {
            bool retVal = false;
            scratchPadString = "";
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                scratchPadString = this.LoggerFileDataHeaders[fileNumber].GetScratchPadString();
                retVal = true;
            }
            return retVal;
        }

        public void SetFileScratchPad(int fileNumber, string scratchPadstring)
        {
            if (fileNumber >= 0 && fileNumber < this.LoggerFileDataHeaders.Length)
            {
                this.LoggerFileDataHeaders[fileNumber].SetScratchPadString(scratchPadstring);
            }
        }

        /// <summary>
        /// Creates the mirror header written by the instance Create...ByteArray methods. Loading
        /// the core header with mode 0 rebuilds the mirror's channel and file headers as defaults.
        /// Until those methods write into the mirror, its channel and file settings do not match
        /// this header's.
        /// </summary>
        public void InitialiseUploadModifyLoggerHeader()
        {
            this.UploadModifyLoggerHeader = new LoggerHeader();
            this.UploadModifyLoggerHeader.SetLoggerCoreHeader(this.LoggerCoreHeader, 0);
        }

        /// <summary>
        /// Allocates dataLength plus 4 bytes and writes the command code, then the data length,
        /// each as two bytes with the low byte first. It returns 4, the offset where data begins.
        /// For code 0x0123 and length 6, the array is 10 bytes long and starts 23 01 06 00.
        /// </summary>
        private static int InitUploadCommandArray(ushort commandCode, int dataLength, out byte[] commandArray)
        {
            int offset = 4;

            commandArray = new byte[dataLength + 4];
            commandArray[0] = (byte)(commandCode & 0xFF);
            commandArray[1] = (byte)(commandCode >> 8);
            commandArray[2] = (byte)(dataLength & 0xFF);
            commandArray[3] = (byte)(dataLength >> 8);

            return offset;
        }

        /// <summary>
        /// Appends a six-byte RealTime message of seconds, minutes, hours, day, month and two-digit
        /// year. A realTimeMode from -23 to 23 is an hour offset on the local clock; any other
        /// value uses TimeUtility.GetCurrentLoggingTimeNow. Unlike CreateUploadRealTimeByteArray,
        /// this static form updates no mirror header.
        /// </summary>
        public static void AddRealTimeToUploadCommand(BinaryUploadCommand command, int realTimeMode)
        {
            BinaryUploadCommandMessage realTimeCommand = new BinaryUploadCommandMessage();
            realTimeCommand.CommandCode = UploadCommandCodes.RealTime;
            realTimeCommand.DataLength = 6;
            realTimeCommand.Data = new byte[6];
            DateTime dateTimeNow;
            if ((realTimeMode > -24) && (realTimeMode < 24))
            {
                dateTimeNow = System.DateTime.Now;
                dateTimeNow = dateTimeNow.AddHours((double)realTimeMode);
            }
            else
            {
                dateTimeNow = TimeUtility.GetCurrentLoggingTimeNow();
            }
            realTimeCommand.Data[0] = (byte)dateTimeNow.Second;
            realTimeCommand.Data[1] = (byte)dateTimeNow.Minute;
            realTimeCommand.Data[2] = (byte)dateTimeNow.Hour;
            realTimeCommand.Data[3] = (byte)dateTimeNow.Day;
            realTimeCommand.Data[4] = (byte)dateTimeNow.Month;
            realTimeCommand.Data[5] = (byte)(dateTimeNow.Year % 100);

            command.CommandMessages.Add(realTimeCommand);
        }

        /// <summary>
        /// Builds the raw RealTime command: four prefix bytes, then the same six time bytes as
        /// AddRealTimeToUploadCommand, copied into the mirror's RealTimes when a mirror exists. The
        /// constructor and SetLoggerCoreHeader read bytes 4 to 9 of this array for
        /// DownloadTimeTicks, so the order must stay seconds first and year last.
        /// </summary>
        public void CreateUploadRealTimeByteArray(out byte[] commandArray, int realTimeMode)
        {
            DateTime dateTimeNow;
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.RealTime, 6, out commandArray);

            if ((realTimeMode > -24) && (realTimeMode < 24))
            {
                dateTimeNow = System.DateTime.Now;
                dateTimeNow = dateTimeNow.AddHours((double)realTimeMode);
                commandArray[offset++] = (byte)dateTimeNow.Second;
                commandArray[offset++] = (byte)dateTimeNow.Minute;
                commandArray[offset++] = (byte)dateTimeNow.Hour;
                commandArray[offset++] = (byte)dateTimeNow.Day;
                commandArray[offset++] = (byte)dateTimeNow.Month;
                commandArray[offset++] = (byte)(dateTimeNow.Year % 100);

                if (this.UploadModifyLoggerHeader != null)
                {
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[0] = (byte)dateTimeNow.Second;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[1] = (byte)dateTimeNow.Minute;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[2] = (byte)dateTimeNow.Hour;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[3] = (byte)dateTimeNow.Day;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[4] = (byte)dateTimeNow.Month;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[5] = (byte)(dateTimeNow.Year % 100);
                }
            }
            else
            {
                // This branch differs from the one above only in where the time comes from.
                dateTimeNow = TimeUtility.GetCurrentLoggingTimeNow();
                commandArray[offset++] = (byte)dateTimeNow.Second;
                commandArray[offset++] = (byte)dateTimeNow.Minute;
                commandArray[offset++] = (byte)dateTimeNow.Hour;
                commandArray[offset++] = (byte)dateTimeNow.Day;
                commandArray[offset++] = (byte)dateTimeNow.Month;
                commandArray[offset++] = (byte)(dateTimeNow.Year % 100);
                if (this.UploadModifyLoggerHeader != null)
                {
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[0] = (byte)dateTimeNow.Second;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[1] = (byte)dateTimeNow.Minute;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[2] = (byte)dateTimeNow.Hour;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[3] = (byte)dateTimeNow.Day;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[4] = (byte)dateTimeNow.Month;
                    this.UploadModifyLoggerHeader.LoggerCoreHeader.RealTimes[5] = (byte)(dateTimeNow.Year % 100);
                }
            }
        }

        /// <summary>
        /// Static form of the instance SetDataLoggingRate that returns the four bytes instead of
        /// storing them. When no argument is positive, it gives logging rate 0 in mode 0 with a 1 s
        /// sample rate, whereas the instance form leaves the stored logging rate unchanged.
        /// </summary>
        public static void SetDataLoggingRate(int seconds, int minutes, int hours, int milliseconds, out byte loggingRate, out byte loggingRateMode, out byte sampleRate, out byte sampleRateMode)
        {

            loggingRate = 0;
            loggingRateMode = 0;

            int totalSeconds = 0;
            if (seconds > 0)
            {
                loggingRate = (byte)seconds;
                loggingRateMode = 0;
                totalSeconds = seconds;
                milliseconds = 0;
            }
            else if (minutes > 0)
            {
                loggingRate = (byte)minutes;
                loggingRateMode = 1;
                totalSeconds = minutes * 60;
                milliseconds = 0;
            }
            else if (hours > 0)
            {
                loggingRate = (byte)hours;
                loggingRateMode = 2;
                totalSeconds = hours * 3600;
                milliseconds = 0;
            }
            else if (milliseconds > 0)
            {
                loggingRate = (byte)milliseconds;
                loggingRateMode = 3;
                totalSeconds = milliseconds;
            }

            if (milliseconds == 0)
            {
                byte sampleRateValue;
                if (totalSeconds > 60)
                {
                    sampleRateValue = 30;
                }
                else if (totalSeconds > 5)
                {
                    sampleRateValue = 5;
                }
                else
                {
                    sampleRateValue = 1;
                }
                sampleRate = sampleRateValue;
                sampleRateMode = 0;
            }
            else
            {
                sampleRate = 1;
                sampleRateMode = 3;
            }
        }

        /// <summary>
        /// Static form of the instance SetDataSampleRate, with the same fallback of rate 1 in mode
        /// 3 when no argument is positive.
        /// </summary>
        public static void SetDataSampleRate(int seconds, int minutes, int hours, int milliseconds, out byte sampleRate, out byte sampleRateMode)
        {
            if (seconds > 0)
            {
                sampleRate = (byte)seconds;
                sampleRateMode = 0;
            }
            else if (minutes > 0)
            {
                sampleRate = (byte)minutes;
                sampleRateMode = 1;
            }
            else if (hours > 0)
            {
                sampleRate = (byte)hours;
                sampleRateMode = 2;
            }
            else if (milliseconds > 0)
            {
                sampleRate = (byte)milliseconds;
                sampleRateMode = 3;
            }
            else
            {
                sampleRate = 1;
                sampleRateMode = 3;
            }
        }

        /// <summary>
        /// Appends a seven-byte message: the file number, then seconds, minutes, hours, day, month
        /// and two-digit year. This is the reverse of the parameter order.
        /// </summary>
        public static void AddStartRecordTimeToUploadCommand(BinaryUploadCommand command, int fileNumber, int year, int month, int day, int hour, int minute, int second)
        {
            BinaryUploadCommandMessage timeCommand = new BinaryUploadCommandMessage();
            timeCommand.CommandCode = UploadCommandCodes.StartRecordTime;
            timeCommand.DataLength = 7;
            timeCommand.Data = new byte[7];
            timeCommand.Data[0] = (byte)fileNumber;
            timeCommand.Data[1] = (byte)second;
            timeCommand.Data[2] = (byte)minute;
            timeCommand.Data[3] = (byte)hour;
            timeCommand.Data[4] = (byte)day;
            timeCommand.Data[5] = (byte)month;
            timeCommand.Data[6] = (byte)(year % 100);

            command.CommandMessages.Add(timeCommand);
        }

        /// <summary>
        /// Uses the same layout as the start time, but a disabled stop sets bit 0x80 on the seconds
        /// byte, the flag GetStopEnabled reads. For example, 15 seconds with enabled false is sent
        /// as 0x8F.
        /// </summary>
        public static void AddStopRecordTimeToUploadCommand(BinaryUploadCommand command, int fileNumber, int year, int month, int day, int hour, int minute, int second, bool enabled)
        {
            BinaryUploadCommandMessage timeCommand = new BinaryUploadCommandMessage();
            timeCommand.CommandCode = UploadCommandCodes.StopRecordTime;
            timeCommand.DataLength = 7;
            timeCommand.Data = new byte[7];
            timeCommand.Data[0] = (byte)fileNumber;
            timeCommand.Data[1] = enabled ? (byte)second : (byte)(second |= 0x80);
            timeCommand.Data[2] = (byte)minute;
            timeCommand.Data[3] = (byte)hour;
            timeCommand.Data[4] = (byte)day;
            timeCommand.Data[5] = (byte)month;
            timeCommand.Data[6] = (byte)(year % 100);

            command.CommandMessages.Add(timeCommand);
        }

        /// <summary>
        /// Five data bytes: file number, sample rate, sample mode, logging rate and logging mode.
        /// These match the outputs of the static SetDataLoggingRate.
        /// </summary>
        public static void AddSampleRateToUploadCommand(BinaryUploadCommand command, int fileNumber, byte sampleRate, byte sampleRateMode, byte loggingRate, byte loggingRateMode)
        {
            BinaryUploadCommandMessage sampleRateCommand = new BinaryUploadCommandMessage();
            sampleRateCommand.CommandCode = UploadCommandCodes.SampleRate;
            sampleRateCommand.DataLength = 5;
            sampleRateCommand.Data = new byte[5];
            sampleRateCommand.Data[0] = (byte)fileNumber;
            sampleRateCommand.Data[1] = sampleRate;
            sampleRateCommand.Data[2] = sampleRateMode;
            sampleRateCommand.Data[3] = loggingRate;
            sampleRateCommand.Data[4] = loggingRateMode;

            command.CommandMessages.Add(sampleRateCommand);
        }

        /// <summary>
        /// Two data bytes: the file number, then the hardware channel it records from.
        /// </summary>
        public static void AddHardwareChannelToUploadCommand(BinaryUploadCommand command, int fileNumber, byte channel)
        {
            BinaryUploadCommandMessage channelCommand = new BinaryUploadCommandMessage();
            channelCommand.CommandCode = UploadCommandCodes.HardwareChannel;
            channelCommand.DataLength = 2;
            channelCommand.Data = new byte[2];
            channelCommand.Data[0] = (byte)fileNumber;
            channelCommand.Data[1] = channel;

            command.CommandMessages.Add(channelCommand);
        }

        /// <summary>
        /// Sends the file number, then 1 when cyclic and 0 otherwise.
        /// </summary>
        public static void AddBlockCyclicToUploadCommand(BinaryUploadCommand command, int fileNumber, bool isCyclic)
        {
            BinaryUploadCommandMessage blockCyclic = new BinaryUploadCommandMessage();
            blockCyclic.CommandCode = UploadCommandCodes.BlockCyclic;
            blockCyclic.DataLength = 2;
            blockCyclic.Data = new byte[2];
            blockCyclic.Data[0] = (byte)fileNumber;
            blockCyclic.Data[1] = (byte)(isCyclic ? 1 : 0);

            command.CommandMessages.Add(blockCyclic);
        }

        /// <summary>
        /// The sampleMode and loggingMode bytes are the pair GetSampleModeAndLoggingMode produces
        /// from a LoggingModes value.
        /// </summary>
        public static void AddLoggingModeToUploadCommand(BinaryUploadCommand command, int fileNumber, byte sampleMode, byte loggingMode)
        {
            BinaryUploadCommandMessage modeCommand = new BinaryUploadCommandMessage();
            modeCommand.CommandCode = UploadCommandCodes.LoggingMode;
            modeCommand.DataLength = 3;
            modeCommand.Data = new byte[3];
            modeCommand.Data[0] = (byte)fileNumber;
            modeCommand.Data[1] = sampleMode;
            modeCommand.Data[2] = loggingMode;

            command.CommandMessages.Add(modeCommand);
        }

        /// <summary>
        /// Needs no header state. The six-byte array holds the prefix, the channel and a 0.
        /// </summary>
        public static void CreateUploadPrePowerTimeByteArray(out byte[] commandArray, byte channel)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.PrePowerTime, 2, out commandArray);
            commandArray[offset++] = channel;
            commandArray[offset++] = 0;   //   Time for this file set to 0 hours
        }

        public void CreateUploadPhaseModeByteArray(out byte[] commandArray, byte fileNumber)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.PhaseMode, 2, out commandArray);
            byte phaseMode;
            // An out-of-range file leaves phaseMode at 0, and that 0 is sent and mirrored.
            this.GetPhaseMode(fileNumber, out phaseMode);
            commandArray[offset++] = fileNumber;
            commandArray[offset++] = phaseMode;
            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetPhaseMode(fileNumber, phaseMode);
            }
        }

        /// <summary>
        /// Five data bytes: the file number, then the phase window in the order GetPhaseWindow
        /// returns it. An out-of-range file sends zeros.
        /// </summary>
        public void CreateUploadWindowStartEndByteArray(out byte[] commandArray, byte fileNumber)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.WindowStartEnd, 5, out commandArray);
            byte phaseWindowStartMinutes;
            byte phaseWindowStartHours;
            byte phaseWindowEndMinutes;
            byte phaseWindowEndHours;
            this.GetPhaseWindow(fileNumber, out phaseWindowStartMinutes, out phaseWindowStartHours, out phaseWindowEndMinutes, out phaseWindowEndHours);
            commandArray[offset++] = fileNumber;
            commandArray[offset++] = phaseWindowStartMinutes;
            commandArray[offset++] = phaseWindowStartHours;
            commandArray[offset++] = phaseWindowEndMinutes;
            commandArray[offset++] = phaseWindowEndHours;
            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetPhaseWindow(fileNumber, phaseWindowStartMinutes, phaseWindowStartHours, phaseWindowEndMinutes, phaseWindowEndHours);
            }
        }

        /// <summary>
        /// Eleven data bytes: the file number, the ushort units, and the uint level and hysteresis
        /// (1 + 2 + 4 + 4). CopyIntoByteArray returns the number of bytes it wrote, which moves
        /// offset along.
        /// </summary>
        public void CreateUploadPhaseThresholdByteArray(out byte[] commandArray, byte fileNumber)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.PhaseThreshold, 11, out commandArray);
            ushort phaseUnits;
            uint phaseLevel;
            uint phaseHysteresis;
            this.GetPhaseThreshold(fileNumber, out phaseUnits, out phaseLevel, out phaseHysteresis);
            commandArray[offset++] = fileNumber;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(phaseUnits, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(phaseLevel, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(phaseHysteresis, commandArray, offset);

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetPhaseThreshold(fileNumber, phaseUnits, phaseLevel, phaseHysteresis);
            }
        }

        /// <summary>
        /// Five data bytes: the hardware channel, then the uint written from index 1.
        /// </summary>
        public static void AddDigitalUnitsPulseToUploadCommand(BinaryUploadCommand command, byte hardwareChannel, uint unitsPulse)
        {
            BinaryUploadCommandMessage unitsPulseCommand = new BinaryUploadCommandMessage();
            unitsPulseCommand.CommandCode = UploadCommandCodes.DigitalUnitsPulse;
            unitsPulseCommand.DataLength = 5;
            unitsPulseCommand.Data = new byte[5];
            unitsPulseCommand.Data[0] = hardwareChannel;
            StandardTypeByteArrayConversions.CopyIntoByteArray(unitsPulse, unitsPulseCommand.Data, 1);

            command.CommandMessages.Add(unitsPulseCommand);
        }

        /// <summary>
        /// Nine data bytes: the channel, then X and Y as uints (1 + 4 + 4).
        /// </summary>
        public void CreateUploadAnalogueXXYYPulseByteArray(out byte[] commandArray, byte hardwareChannel)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.AnalogueXXYYPulse, 9, out commandArray);
            uint xPulse;
            uint yPulse;
            this.GetHardwareChannelCal(hardwareChannel, out xPulse, out yPulse);
            commandArray[offset++] = hardwareChannel;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(xPulse, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(yPulse, commandArray, offset);
            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetHardwareChannelCal(hardwareChannel, xPulse, yPulse);
            }
        }

        /// <summary>
        /// Eleven data bytes: channel, high, low and units (1 + 4 + 4 + 2). High precedes low here.
        /// </summary>
        public void CreateUploadmAMvEngUnitsByteArray(out byte[] commandArray, byte hardwareChannel)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.MAMvEngUnits, 11, out commandArray);
            int low;
            int high;
            this.GetHardwareChannelmAmVEngUnitsRange(hardwareChannel, out low, out high);
            ushort units;
            this.GetHardwareChannelmAmVEngUnits(hardwareChannel, out units);
            commandArray[offset++] = hardwareChannel;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(high, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(low, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(units, commandArray, offset);
            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetHardwareChannelmAmVEngUnitsRange(hardwareChannel, low, high);
                this.UploadModifyLoggerHeader.SetHardwareChannelmAmVEngUnits(hardwareChannel, units);
            }
        }

        /// <summary>
        /// Sends the id in a fixed 64-byte block, one byte per char from a byte cast. Shorter ids
        /// are zero-padded, and longer ones are cut at 64 characters.
        /// </summary>
        public static void AddLoggerIdToUploadCommand(BinaryUploadCommand command, string loggerId)
        {
            BinaryUploadCommandMessage identityCommand = new BinaryUploadCommandMessage();
            identityCommand.CommandCode = UploadCommandCodes.Identity;
            identityCommand.DataLength = 64;
            identityCommand.Data = new byte[64];
            for (int i = 0; i < identityCommand.Data.Length; i++)
            {
                if (i < loggerId.Length)
                {
                    identityCommand.Data[i] = (byte)loggerId[i];
                }
                else
                {
                    identityCommand.Data[i] = 0;
                }
            }

            command.CommandMessages.Add(identityCommand);
        }

        /// <summary>
        /// Applies the same byte cast, zero padding and truncation as the id, in a 256-byte block.
        /// </summary>
        public static void AddLoggerScratchPadToUploadCommand(BinaryUploadCommand command, string loggerScratchPad)
        {
            BinaryUploadCommandMessage scratchPadCommand = new BinaryUploadCommandMessage();
            scratchPadCommand.CommandCode = UploadCommandCodes.LoggerScratchPad;
            scratchPadCommand.DataLength = 256;
            scratchPadCommand.Data = new byte[256];
            for (int i = 0; i < scratchPadCommand.Data.Length; i++)
            {
                if (i < loggerScratchPad.Length)
                {
                    scratchPadCommand.Data[i] = (byte)loggerScratchPad[i];
                }
                else
                {
                    scratchPadCommand.Data[i] = 0;
                }
            }

            command.CommandMessages.Add(scratchPadCommand);
        }

        /// <summary>
        /// 129 data bytes: the file number, then 128 characters of scratch pad, zero-padded or cut
        /// at 128.
        /// </summary>
        public static void AddFileScratchPadToUploadCommand(BinaryUploadCommand command, byte fileNumber, string fileScratchPad)
        {
            BinaryUploadCommandMessage fileScratchPadCommand = new BinaryUploadCommandMessage();
            fileScratchPadCommand.CommandCode = UploadCommandCodes.FileScratchPad;
            fileScratchPadCommand.DataLength = 129;
            fileScratchPadCommand.Data = new byte[129];
            fileScratchPadCommand.Data[0] = fileNumber;
            int offset = 1;
            for (int i = 0; i < 128; i++)
            {
                if (i < fileScratchPad.Length)
                {
                    fileScratchPadCommand.Data[offset] = (byte)fileScratchPad[i];
                }
                else
                {
                    fileScratchPadCommand.Data[offset] = 0;
                }
                offset++;
            }

            command.CommandMessages.Add(fileScratchPadCommand);
        }

        public void CreateUploadBatteryVoltageThresholdByteArray(out byte[] commandArray)
        {
            // The mV readings from GetBattery are not sent. Each battery sends voltage threshold, mA
            // and the first three date fields, giving 5 bytes × 2 = 10.
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.BatteryVoltageThreshold, 10, out commandArray);
            byte battLoMv;
            byte battLoMa;
            byte battLoVoltageThreshold;
            byte battHiMv;
            byte battHiMa;
            byte battHiVoltageThreshold;
            // GetBattery yields mV, mA and threshold per battery. Index 0 is read into the Lo
            // variables and index 1 into the Hi ones, and that order is kept in the array.
            this.LoggerCoreHeader.GetBattery(0, out battLoMv, out battLoMa, out battLoVoltageThreshold);
            this.LoggerCoreHeader.GetBattery(1, out battHiMv, out battHiMa, out battHiVoltageThreshold);

            int[] loDateTime = this.LoggerCoreHeader.GetBatteryDate(0);
            int[] hiDateTime = this.LoggerCoreHeader.GetBatteryDate(1);

            commandArray[offset++] = battLoVoltageThreshold;
            commandArray[offset++] = battLoMa;
            commandArray[offset++] = (byte)loDateTime[0];
            commandArray[offset++] = (byte)loDateTime[1];
            commandArray[offset++] = (byte)loDateTime[2];
            commandArray[offset++] = battHiVoltageThreshold;
            commandArray[offset++] = battHiMa;
            commandArray[offset++] = (byte)hiDateTime[0];
            commandArray[offset++] = (byte)hiDateTime[1];
            commandArray[offset++] = (byte)hiDateTime[2];
            if (this.UploadModifyLoggerHeader != null)
            {
                // The mirror receives mA and threshold through SetBattery, in the reverse of their
                // upload order, plus the full date arrays. The mV values are not mirrored.
                this.UploadModifyLoggerHeader.LoggerCoreHeader.SetBattery(0, battLoMa, battLoVoltageThreshold);
                this.UploadModifyLoggerHeader.LoggerCoreHeader.SetBattery(1, battHiMa, battHiVoltageThreshold);
                this.UploadModifyLoggerHeader.LoggerCoreHeader.SetBatteryDate(0, loDateTime);
                this.UploadModifyLoggerHeader.LoggerCoreHeader.SetBatteryDate(1, hiDateTime);
            }
        }

        /// <summary>
        /// Two data bytes hold LoggerSerial as written by CopyIntoByteArray, and the mirror gets
        /// the same serial.
        /// </summary>
        public void CreateUploadSerialNumberByteArray(out byte[] commandArray)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.SerialNumber, 2, out commandArray);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(this.LoggerCoreHeader.LoggerSerial, commandArray, offset);
            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.LoggerCoreHeader.LoggerSerial = this.LoggerCoreHeader.LoggerSerial;
            }
        }

        /// <summary>
        /// Disabled files get a DisableFile message and enabled files a Restart message. Each
        /// message carries only the file number.
        /// </summary>
        public static void AddFileRecordingStateFileToUploadCommand(BinaryUploadCommand command, int fileNumber, bool disabled)
        {
            if (disabled)
            {
                AddDisableFileToUploadCommand(command, fileNumber);
            }
            else
            {
                AddRestartToUploadCommand(command, fileNumber);
            }
        }

        /// <summary>
        /// One data byte, the file number; AddFileRecordingStateFileToUploadCommand uses this for
        /// files that are not disabled.
        /// </summary>
        public static void AddRestartToUploadCommand(BinaryUploadCommand command, int fileNumber)
        {
            BinaryUploadCommandMessage restartCommand = new BinaryUploadCommandMessage();
            restartCommand.CommandCode = UploadCommandCodes.Restart;
            restartCommand.DataLength = 1;
            restartCommand.Data = new byte[1];
            restartCommand.Data[0] = (byte)fileNumber;

            command.CommandMessages.Add(restartCommand);
        }

        /// <summary>
        /// One data byte, the file number, under the Stop command code.
        /// </summary>
        public static void AddStopToUploadCommand(BinaryUploadCommand command, int fileNumber)
        {
            BinaryUploadCommandMessage stopCommand = new BinaryUploadCommandMessage();
            stopCommand.CommandCode = UploadCommandCodes.Stop;
            stopCommand.DataLength = 1;
            stopCommand.Data = new byte[1];
            stopCommand.Data[0] = (byte)fileNumber;

            command.CommandMessages.Add(stopCommand);
        }

        public static void AddDisableFileToUploadCommand(BinaryUploadCommand command, int fileNumber)
        {
            BinaryUploadCommandMessage disableFileCommand = new BinaryUploadCommandMessage();
            disableFileCommand.CommandCode = UploadCommandCodes.DisableFile;
            disableFileCommand.DataLength = 1;
            disableFileCommand.Data = new byte[1];
            disableFileCommand.Data[0] = (byte)fileNumber;

            command.CommandMessages.Add(disableFileCommand);
        }

        /// <summary>
        /// Packs the sensor type into the top 4 bits and the units into the low 12: sensorType 2
        /// with units 0x0345 sends 0x2345. Units bits above the low 12 are dropped. A sensorType of
        /// 16 or more loses its high bits when the shifted int is cast to ushort.
        /// </summary>
        public static void AddUnitsToUploadCommand(BinaryUploadCommand command, byte hardwareChannel, ushort units, byte sensorType)
        {
            BinaryUploadCommandMessage unitsCommand = new BinaryUploadCommandMessage();
            unitsCommand.CommandCode = UploadCommandCodes.Units;
            unitsCommand.DataLength = 3;
            unitsCommand.Data = new byte[3];
            unitsCommand.Data[0] = hardwareChannel;
            ushort sensor = (ushort)(sensorType << 12);
            units = (ushort)(units & 0x0FFF);
            StandardTypeByteArrayConversions.CopyIntoByteArray((ushort)(sensor | units), unitsCommand.Data, 1);

            command.CommandMessages.Add(unitsCommand);
        }

        /// <summary>
        /// Nine data bytes: the channel, then the long pulse count (1 + 8).
        /// </summary>
        public static void AddMeterReadPulsesToUploadCommand(BinaryUploadCommand command, byte hardwareChannel, long meterReadingPulses)
        {
            BinaryUploadCommandMessage mrPulsesCommand = new BinaryUploadCommandMessage();
            mrPulsesCommand.CommandCode = UploadCommandCodes.MeterReadPulses;
            mrPulsesCommand.DataLength = 9;
            mrPulsesCommand.Data = new byte[9];
            mrPulsesCommand.Data[0] = hardwareChannel;
            StandardTypeByteArrayConversions.CopyIntoByteArray(meterReadingPulses, mrPulsesCommand.Data, 1);

            command.CommandMessages.Add(mrPulsesCommand);
        }

        public static void AddSensorToUploadCommand(BinaryUploadCommand command, byte hardwareChannel, byte sensorType)
        {
            BinaryUploadCommandMessage sensorCommand = new BinaryUploadCommandMessage();
            sensorCommand.CommandCode = UploadCommandCodes.Sensor;
            sensorCommand.DataLength = 2;
            sensorCommand.Data = new byte[2];
            sensorCommand.Data[0] = hardwareChannel;
            sensorCommand.Data[1] = sensorType;

            command.CommandMessages.Add(sensorCommand);
        }

        /// <summary>
        /// Copies exactly 16 bytes, so displayEnables must hold at least 16, or Array.Copy throws.
        /// </summary>
        public static void AddDisplayToUploadCommand(BinaryUploadCommand command, byte[] displayEnables)
        {
            BinaryUploadCommandMessage displayCommand = new BinaryUploadCommandMessage();
            displayCommand.CommandCode = UploadCommandCodes.Display;
            displayCommand.DataLength = 16;
            displayCommand.Data = new byte[16];
            Array.Copy(displayEnables, displayCommand.Data, 16);

            command.CommandMessages.Add(displayCommand);
        }


        /// <summary>
        /// Copies the whole DisplayEnables array after the 4-byte prefix into a 20-byte array, so
        /// it must hold at most 16 bytes. The same bytes go to the mirror's DisplayEnables.
        /// </summary>
        public void CreateUploadDisplayByteArray(out byte[] commandArray)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.Display, 16, out commandArray);
            Array.Copy(this.LoggerCoreHeader.DisplayEnables, 0, commandArray, offset, this.LoggerCoreHeader.DisplayEnables.Length);
            if (this.UploadModifyLoggerHeader != null)
            {
                Array.Copy(this.LoggerCoreHeader.DisplayEnables, this.UploadModifyLoggerHeader.LoggerCoreHeader.DisplayEnables, this.LoggerCoreHeader.DisplayEnables.Length);
            }
        }

        /// <summary>
        /// Builds the message in a fixed order: channel, point count, FSD, shift value, decimal
        /// points, the NotUsed byte, then five Xs and five Ys. Each CopyIntoByteArray returns its
        /// byte count, which advances offset. All fields together must fit in the 29 data bytes.
        /// </summary>
        public static void AddCalibrationToUploadCommand(BinaryUploadCommand command, int hardwareChannel, PressureCalibration presCal)
        {
            BinaryUploadCommandMessage calibrationCommand = new BinaryUploadCommandMessage();
            calibrationCommand.CommandCode = UploadCommandCodes.Calibration;
            calibrationCommand.DataLength = 29;
            calibrationCommand.Data = new byte[29];

            int offset = 0;
            calibrationCommand.Data[offset++] = (byte)hardwareChannel;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationPointCount, calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationFSD, calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationShiftValue, calibrationCommand.Data, offset);
            calibrationCommand.Data[offset++] = presCal.DecimalPoints;
            calibrationCommand.Data[offset++] = presCal.NotUsed;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationXs[0], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationXs[1], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationXs[2], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationXs[3], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationXs[4], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationYs[0], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationYs[1], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationYs[2], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationYs[3], calibrationCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(presCal.AnalogueCalibrationYs[4], calibrationCommand.Data, offset);

            command.CommandMessages.Add(calibrationCommand);
        }

        /// <summary>
        /// Takes values already in tenths as shorts: the file number, then roc, threshold1 and
        /// threshold2 (1 + 2 + 2 + 2 = 7).
        /// </summary>
        public static void AddTransientROCThresholdToUploadCommand(BinaryUploadCommand command, int fileNumber, short roc, short threshold1, short threshold2)
        {
            BinaryUploadCommandMessage transientROCCommand = new BinaryUploadCommandMessage();
            transientROCCommand.CommandCode = UploadCommandCodes.TransientROCThreshold;
            transientROCCommand.DataLength = 7;
            transientROCCommand.Data = new byte[7];
            transientROCCommand.Data[0] = (byte)fileNumber;
            int offset = 1;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(roc, transientROCCommand.Data, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(threshold1, transientROCCommand.Data, offset);
            StandardTypeByteArrayConversions.CopyIntoByteArray(threshold2, transientROCCommand.Data, offset);

            command.CommandMessages.Add(transientROCCommand);
        }

        /// <summary>
        /// The getters return the stored values divided by 10, so each is multiplied by 10 back
        /// into a short: a stored 23 reads as 2.3 and is sent as 23. An out-of-range file number
        /// sends 10 for each, from the getters' default of 1. The mirror gets the divided values,
        /// which its setters scale by 10 again.
        /// </summary>
        public void CreateUploadTransientROCThresholByteArray(out byte[] commandArray, byte fileNumber)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.TransientROCThreshold, 7, out commandArray);

            short roc;
            short threshold1;
            short threshold2;
            double transientROC;
            this.GetTransientROC(fileNumber, out transientROC);
            transientROC *= 10;
            roc = (short)transientROC;
            double transientThreshold1;
            this.GetTransientThreshold1(fileNumber, out transientThreshold1);
            transientThreshold1 *= 10;
            threshold1 = (short)transientThreshold1;
            double transientThreshold2;
            this.GetTransientThreshold2(fileNumber, out transientThreshold2);
            transientThreshold2 *= 10;
            threshold2 = (short)transientThreshold2;

            commandArray[offset++] = fileNumber;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(roc, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(threshold1, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(threshold2, commandArray, offset);

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetTransientROC(fileNumber, transientROC / 10);
                this.UploadModifyLoggerHeader.SetTransientThreshold1(fileNumber, transientThreshold1 / 10);
                this.UploadModifyLoggerHeader.SetTransientThreshold2(fileNumber, transientThreshold2 / 10);
            }
        }

        /// <summary>
        /// Three data bytes: the file number, then the ushort duration from index 1.
        /// </summary>
        public static void AddTransientROCDurationToUploadCommand(BinaryUploadCommand command, int fileNumber, ushort duration)
        {
            BinaryUploadCommandMessage transientDurationCommand = new BinaryUploadCommandMessage();
            transientDurationCommand.CommandCode = UploadCommandCodes.TransientROCDuration;
            transientDurationCommand.DataLength = 3;
            transientDurationCommand.Data = new byte[3];
            transientDurationCommand.Data[0] = (byte)fileNumber;
            StandardTypeByteArrayConversions.CopyIntoByteArray(duration, transientDurationCommand.Data, 1);

            command.CommandMessages.Add(transientDurationCommand);
        }

        public void CreateUploadTransientROCDurationByteArray(out byte[] commandArray, byte fileNumber)
        {
            // Sends the file number and its stored duration. An out-of-range file sends the
            // getter's default of 1.
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.TransientROCDuration, 3, out commandArray);
            ushort duration;
            this.GetTransientDuration(fileNumber, out duration);
            commandArray[offset++] = fileNumber;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(duration, commandArray, offset);

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetTransientDuration(fileNumber, duration);
            }
        }

        /// <summary>
        /// Sends the first three values of GetDOM, each cast to byte, and mirrors the whole array
        /// through SetDOM.
        /// </summary>
        public void CreateUploadDateOfManufactureByteArray(out byte[] commandArray)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.DateOfManufacture, 3, out commandArray);
            int[] dom = this.LoggerCoreHeader.GetDOM();
            commandArray[offset++] = (byte)dom[0];
            commandArray[offset++] = (byte)dom[1];
            commandArray[offset++] = (byte)dom[2];

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.LoggerCoreHeader.SetDOM(dom);
            }
        }

        /// <summary>
        /// Nine data bytes: channel, low and high (1 + 4 + 4). Low comes first, the opposite of the
        /// engineering-unit range.
        /// </summary>
        public void CreateUploadmAMvRawByteArray(out byte[] commandArray, byte hardwareChannel)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.MAMvRaw, 9, out commandArray);

            int low;
            int high;
            this.GetHardwareChannelmARawRange(hardwareChannel, out low, out high);
            commandArray[offset++] = hardwareChannel;
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(low, commandArray, offset);
            offset += StandardTypeByteArrayConversions.CopyIntoByteArray(high, commandArray, offset);

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.SetHardwareChannelmARawRange(hardwareChannel, low, high);
            }
        }

        /// <summary>
        /// One data byte, the core header's PitPulseDivider, which is also copied to the mirror.
        /// </summary>
        public void CreateUploadPITPulseDividerByteArray(out byte[] commandArray)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.PITPulseDivider, 1, out commandArray);
            commandArray[offset++] = this.LoggerCoreHeader.PitPulseDivider;

            if (this.UploadModifyLoggerHeader != null)
            {
                this.UploadModifyLoggerHeader.LoggerCoreHeader.PitPulseDivider = this.LoggerCoreHeader.PitPulseDivider;
            }
        }

        /// <summary>
        /// Needs no header state; one data byte, always 0.
        /// </summary>
        public static void CreateUploadSMSDataRequestByteArray(out byte[] commandArray)
        {
            int offset = LoggerHeader.InitUploadCommandArray((ushort)UploadCommandCodes.SMSDataRequest, 1, out commandArray);
            commandArray[offset++] = 0;
        }

        /// <summary>
        /// Appends a message with code EndOfParametersFile, zero length and an empty data array.
        /// </summary>
        public static void AddEndOfParametersFileToUploadCommand(BinaryUploadCommand command)
        {
            BinaryUploadCommandMessage commandMessage = new BinaryUploadCommandMessage();
            commandMessage.CommandCode = UploadCommandCodes.EndOfParametersFile;
            commandMessage.DataLength = 0;
            commandMessage.Data = new byte[] { };

            command.CommandMessages.Add(commandMessage);
        }
        #endregion Nomral read methods with nice C# page endings
    }
}
