/*
 * Shows and edits the recording settings held in a logger header: start and stop date and time,
 * whether the stop time is enabled, logging or sampling rates, and memory mode. Set stores the
 * header and fills the controls through PopulateUi, which chooses the transient or non-transient
 * layout and picks a channel to read from by its recording status. While the code writes to the
 * controls, mIgnoreEvent is raised. After that, any control change goes through OnValueChanged,
 * which sets mUpdatable, stars the title and raises RaiseUpdatableEvent. SaveFromUi and
 * GetUpdateParameters read the controls back for every recording channel only when mUpdatable is
 * set.
 */
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Times;
using System;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
    public partial class RecordingsConfigurationCtrl : UserControl
    {
        #region Class Data

        /// <summary>
        /// PopulateUi restores this title. OnValueChanged appends " *" to it to show that edits are
        /// pending.
        /// </summary>
        private const string OriginalTitle = " Recordings Configuration";
        /// <summary>
        /// Header shown by the control. Population reads it, and both save paths use it for the
        /// channel count, each file's type and the per-file data headers, so Set must have stored a
        /// non-null header before they run.
        /// </summary>
        private LoggerHeader mLoggerHeader;
        /// <summary>
        /// When true, population disables the stop date picker and the stop-enable check box, and
        /// both save paths force cyclic memory mode for every channel.
        /// </summary>
        private bool mIsTelemetry;
        /// <summary>
        /// Parallel to TransientStandardLoggingRateValues: entry i labels value i. Both arrays must
        /// keep the same length and order.
        /// </summary>
        private static readonly string[] TransientStandardLoggingRateStrings = { "100mSec (10Hz)", "50mSec (20Hz)", "10mSec (100Hz)", "1mSec (1KHz)" };
        private static readonly int[] TransientStandardLoggingRateValues = { 100, 50, 10, 1 };
        /// <summary>
        /// Values currently listed in the transient combo box, indexed by its SelectedIndex. This
        /// is either the standard array itself or a copy extended by one non-standard rate read
        /// from the header. The strings field below labels them entry for entry.
        /// </summary>
        private int[] mTransientLoggingRateValues;
        private string[] mTransientLoggingRateStrings;
        /// <summary>
        /// Set by any control change made after population and cleared only by PopulateUi. Both
        /// save paths produce nothing unless it is true.
        /// </summary>
        private bool mUpdatable;
        /// <summary>
        /// While true, OnValueChanged does nothing, so values the code itself writes into controls
        /// are not counted as user edits.
        /// </summary>
        private bool mIgnoreEvent;

        #endregion
        #region Constructors

        public RecordingsConfigurationCtrl()
        {
            InitializeComponent();

            mUpdatable = false;
            mIgnoreEvent = false;

            // The item order must match the MemoryMode values cast to int, because SelectedIndex
            // is both set from and compared with them.
            mMemoryModeComboBox.Items.Add("Cyclic");
            mMemoryModeComboBox.Items.Add("Block");

            // All eight editable controls share one handler, so an edit to any of them marks the
            // whole control as updatable.
            mStartDatePicker.ValueChanged += OnValueChanged;
            mStartHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mStopDatePicker.ValueChanged += OnValueChanged;
            mStopHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mTransientLoggingRateComboBox.SelectedIndexChanged += OnValueChanged;
            mLoggingRateHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mSamplingRateHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mMemoryModeComboBox.SelectedIndexChanged += OnValueChanged;
        }

        /// <summary>
        /// Detaches the same eight handlers that the constructor attached.
        /// </summary>
        ~RecordingsConfigurationCtrl()
        {
            mStartDatePicker.ValueChanged -= OnValueChanged;
            mStartHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mStopDatePicker.ValueChanged -= OnValueChanged;
            mStopHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mTransientLoggingRateComboBox.SelectedIndexChanged -= OnValueChanged;
            mLoggingRateHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mSamplingRateHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mMemoryModeComboBox.SelectedIndexChanged -= OnValueChanged;
        }
        #endregion
        #region Events

        /// <summary>
        /// Invoked with no arguments each time OnValueChanged records a user edit. It may be left
        /// null.
        /// </summary>
        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

        #endregion
        #region Methods

        public void Set(LoggerHeader loggerHeader, ProductType productType, bool isTelemetry)
        {
            // Both fields are stored even when the header is null, because the save paths read
            // them later.
            mLoggerHeader = loggerHeader;
            mIsTelemetry = isTelemetry;

            try
            {
                // A null header leaves the controls unchanged. Any exception while filling them is
                // only shown in a message box, and mIgnoreEvent is cleared so later edits are
                // still flagged.
                if (mLoggerHeader != null)
                    PopulateUi(productType);
            }
            catch (Exception e)
            {
                mIgnoreEvent = false;
                MessageBox.Show(e.Message);
            }

        }

        private void PopulateUi(ProductType productType)
        {
            // Raised before any control is written and lowered at the end. If population throws,
            // the catch in Set lowers it instead.
            mIgnoreEvent = true;

            // The product type picks the layout. The transient path shows the transient rate combo
            // and hides the sampling rate, and the other path does the reverse.
            if (productType == ProductType.TransientLogger)
                PopulateTransientUi();
            else
                PopulateNonTransientUi();

            mTitleLabel.Text = OriginalTitle;

            // Freshly loaded values replace any pending edits, so the control starts out
            // unmodified.
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Fills the controls for a transient logger. It scans every recording channel's status to
        /// pick a fallback channel, then prefers the first transient channel when that channel is
        /// waiting or collecting. Start, stop, stop-enable and memory mode come from the chosen
        /// channel.
        /// </summary>
        private void PopulateTransientUi()
        {
            int firstStopChannel = -1;
            int firstArmedChannel = -1;
            int firstPostCollectChannel = -1;
            ushort recordingChannels = mLoggerHeader.LoggerCoreHeader.RecordingChannels;
            RecordingStatus state = default;

            // The first active transient channel is found first. The scan below skips it, and its
            // status is judged on its own afterwards.
            mLoggerHeader.GetFirstTransientFileNumber(out int firstActiveChannel);

            for (int fileNum = 0; fileNum < recordingChannels; fileNum++)
            {
                // Channels whose status cannot be read are passed over.
                if (mLoggerHeader.GetRecordingStatus(fileNum, out state))
                {
                    if (fileNum != firstActiveChannel)
                    {
                        // Recording, Uploading and unlisted states go straight to the next
                        // channel. Stopped and Waiting record only the first such channel. Only
                        // PostCollect breaks out of the switch and reaches the assignment below.
                        switch (state)
                        {
                            case RecordingStatus.Recording:
                            case RecordingStatus.Uploading:
                                continue;
                            case RecordingStatus.Stopped:
                                if (firstStopChannel == -1)
                                    firstStopChannel = fileNum;
                                continue;
                            case RecordingStatus.Waiting:
                                if (firstArmedChannel == -1)
                                    firstArmedChannel = fileNum;
                                continue;
                            case RecordingStatus.PostCollect:
                                break;
                            default:
                                continue;
                        }

                        if (firstPostCollectChannel == -1)
                            firstPostCollectChannel = fileNum;
                    }
                }
            }

            // Each later test overrides the earlier ones, giving the priority PostCollect, then
            // Waiting, then Stopped, then channel 0. Example: Stopped on channel 1 and Waiting on
            // channel 3 give 3. Adding PostCollect on channel 2 gives 2.
            int fallbackChannel = 0;

            if (firstStopChannel >= 0)
                fallbackChannel = firstStopChannel;
            if (firstArmedChannel >= 0)
                fallbackChannel = firstArmedChannel;
            if (firstPostCollectChannel >= 0)
                fallbackChannel = firstPostCollectChannel;

            int readingChannel = fallbackChannel;

            // The first active channel replaces the fallback only when its status reads as
            // PostCollect or Waiting. Stopped, Uploading, any other state or an unreadable status
            // keep the fallback.
            if (mLoggerHeader.GetRecordingStatus(firstActiveChannel, out state))
            {
                switch (state)
                {
                    case RecordingStatus.PostCollect:
                    case RecordingStatus.Waiting:
                        readingChannel = firstActiveChannel;
                        break;
                    case RecordingStatus.Stopped:
                    case RecordingStatus.Uploading:
                        break;
                }
            }

            // The date picker takes the whole DateTime, while the hour, minute and second controls
            // take the time-of-day parts separately. The save paths recombine the date from the
            // picker with the time from these controls.
            mLoggerHeader.GetRecordStartTime(readingChannel, out int[] startTimeArray);
            var startTime = TimeUtility.TimeArraySMHDMYToDateTime(startTimeArray, true);
            mStartDatePicker.Value = startTime;
            mStartHourMinuteSecondCtrl.Hour = startTime.Hour;
            mStartHourMinuteSecondCtrl.Minute = startTime.Minute;
            mStartHourMinuteSecondCtrl.Second = startTime.Second;

            mLoggerHeader.GetRecordStopTime(readingChannel, out int[] stopTimeArray);
            var stopTime = TimeUtility.TimeArraySMHDMYToDateTime(stopTimeArray, true);
            mStopDatePicker.Value = stopTime;
            mStopHourMinuteSecondCtrl.Hour = stopTime.Hour;
            mStopHourMinuteSecondCtrl.Minute = stopTime.Minute;
            mStopHourMinuteSecondCtrl.Second = stopTime.Second;

            mLoggerHeader.GetStopEnabled(readingChannel, out bool stopTimeEnabled);
            mStopTimeEnabledCheckBox.Checked = stopTimeEnabled;
            if (mIsTelemetry)
            {
                mStopDatePicker.Enabled = false;
                mStopTimeEnabledCheckBox.Enabled = false;
            }

            // The transient rate is element 3 of the first active channel's logging rate array,
            // not taken from readingChannel.
            mLoggerHeader.GetDataLoggingRate(firstActiveChannel, out int[] transientLoggingRateArray);
            int transientLoggingRate = transientLoggingRateArray[3];

            // Linear search. The index ends equal to the array length when the header's rate is
            // not one of the four standard values.
            int standardValueIndex = 0;
            while ((standardValueIndex < TransientStandardLoggingRateValues.Length) && (TransientStandardLoggingRateValues[standardValueIndex] != transientLoggingRate))
                standardValueIndex++;

            if (standardValueIndex < TransientStandardLoggingRateValues.Length)
            {
                mTransientLoggingRateValues = TransientStandardLoggingRateValues;
                mTransientLoggingRateStrings = TransientStandardLoggingRateStrings;
            }
            else
            {
                // For a non-standard rate, the four standard entries are copied and the header's
                // rate is appended as a fifth, so the combo can still show and keep it. The label
                // uses integer division: 7200 gives "2Hours", 90 gives "1Minutes" and 25 gives
                // "25Seconds".
                mTransientLoggingRateValues = new int[TransientStandardLoggingRateValues.Length + 1];
                mTransientLoggingRateStrings = new string[TransientStandardLoggingRateStrings.Length + 1];

                for (int index = 0; index < TransientStandardLoggingRateValues.Length; index++)
                {
                    mTransientLoggingRateValues[index] = TransientStandardLoggingRateValues[index];
                    mTransientLoggingRateStrings[index] = TransientStandardLoggingRateStrings[index];
                }

                mTransientLoggingRateValues[mTransientLoggingRateValues.Length - 1] = transientLoggingRate;

                if (transientLoggingRate >= 3600)
                    mTransientLoggingRateStrings[mTransientLoggingRateValues.Length - 1] = (transientLoggingRate / 3600).ToString() + "Hours";
                else if (transientLoggingRate >= 60)
                    mTransientLoggingRateStrings[mTransientLoggingRateValues.Length - 1] = (transientLoggingRate / 60).ToString() + "Minutes";
                else
                    mTransientLoggingRateStrings[mTransientLoggingRateValues.Length - 1] = transientLoggingRate.ToString() + "Seconds";
            }

            mTransientLoggingRateLabel.Visible = true;
            mTransientLoggingRateComboBox.Visible = true;
            mTransientLoggingRateComboBox.Items.Clear();

            // Selects the entry whose value equals the header's rate. A match always exists,
            // because the list holds that rate in both branches above.
            int defaultTransientLoggingRateIndex = 0;
            for (int index = 0; index < mTransientLoggingRateValues.Length; index++)
            {
                mTransientLoggingRateComboBox.Items.Add(mTransientLoggingRateStrings[index]);
                if (mTransientLoggingRateValues[index] == transientLoggingRate)
                    defaultTransientLoggingRateIndex = index;
            }
            mTransientLoggingRateComboBox.SelectedIndex = defaultTransientLoggingRateIndex;

            // The logging rate fields are read from fallbackChannel, which can differ from
            // readingChannel when the first active channel was chosen.
            mLoggerHeader.GetDataLoggingRate(fallbackChannel, out int[] loggingRate);
            mLoggingRateHourMinuteSecondCtrl.Hour = loggingRate[(int)HourMinuteSecond.Hour];
            mLoggingRateHourMinuteSecondCtrl.Minute = loggingRate[(int)HourMinuteSecond.Minute];
            mLoggingRateHourMinuteSecondCtrl.Second = loggingRate[(int)HourMinuteSecond.Second];

            // Sampling rate is not shown for transient loggers.
            mSamplingRateLabel.Visible = false;
            mSamplingRateHourMinuteSecondCtrl.Visible = false;

            mLoggerHeader.GetIsCyclic(readingChannel, out bool isCyclic);
            // The cyclic flag maps straight to the combo index through MemoryMode, which relies on
            // the item order set in the constructor.
            mMemoryModeComboBox.SelectedIndex = isCyclic ? (int)MemoryMode.Cyclic : (int)MemoryMode.Block;
        }

        /// <summary>
        /// Fills the controls for non-transient loggers. It uses the same status scan and
        /// PostCollect, Waiting, Stopped, channel 0 priority as the transient path, but scans every
        /// channel and always reads from the fallback channel.
        /// </summary>
        private void PopulateNonTransientUi()
        {
            int firstStopChannel = -1;
            int firstArmedChannel = -1;
            int firstPostCollectChannel = -1;
            ushort recordingChannels = mLoggerHeader.LoggerCoreHeader.RecordingChannels;
            RecordingStatus state = default;

            for (int fileNum = 0; fileNum < recordingChannels; fileNum++)
            {
                if (mLoggerHeader.GetRecordingStatus(fileNum, out state))
                {
                    switch (state)
                    {
                        case RecordingStatus.Recording:
                        case RecordingStatus.Uploading:
                            continue;
                        case RecordingStatus.Stopped:
                            if (firstStopChannel == -1)
                                firstStopChannel = fileNum;
                            continue;
                        case RecordingStatus.Waiting:
                            if (firstArmedChannel == -1)
                                firstArmedChannel = fileNum;
                            continue;
                        case RecordingStatus.PostCollect:
                            break;
                        default:
                            continue;
                    }

                    if (firstPostCollectChannel == -1)
                        firstPostCollectChannel = fileNum;
                }
            }

            int fallbackChannel = 0;

            if (firstStopChannel >= 0)
                fallbackChannel = firstStopChannel;
            if (firstArmedChannel >= 0)
                fallbackChannel = firstArmedChannel;
            if (firstPostCollectChannel >= 0)
                fallbackChannel = firstPostCollectChannel;

            int readingChannel = fallbackChannel;

            mLoggerHeader.GetRecordStartTime(readingChannel, out int[] startTimeArray);
            var startTime = TimeUtility.TimeArraySMHDMYToDateTime(startTimeArray, true);
            mStartDatePicker.Value = startTime;
            mStartHourMinuteSecondCtrl.Hour = startTime.Hour;
            mStartHourMinuteSecondCtrl.Minute = startTime.Minute;
            mStartHourMinuteSecondCtrl.Second = startTime.Second;

            mLoggerHeader.GetRecordStopTime(readingChannel, out int[] stopTimeArray);
            var stopTime = TimeUtility.TimeArraySMHDMYToDateTime(stopTimeArray, true);
            mStopDatePicker.Value = stopTime;
            mStopHourMinuteSecondCtrl.Hour = stopTime.Hour;
            mStopHourMinuteSecondCtrl.Minute = stopTime.Minute;
            mStopHourMinuteSecondCtrl.Second = stopTime.Second;

            mLoggerHeader.GetStopEnabled(readingChannel, out bool stopTimeEnabled);
            mStopTimeEnabledCheckBox.Checked = stopTimeEnabled;
            if (mIsTelemetry)
            {
                mStopDatePicker.Enabled = false;
                mStopTimeEnabledCheckBox.Enabled = false;
            }

            // This layout hides the transient rate combo. It shows the logging and sampling rates,
            // both read from readingChannel.
            mTransientLoggingRateLabel.Visible = false;
            mTransientLoggingRateComboBox.Visible = false;

            mLoggerHeader.GetDataLoggingRate(readingChannel, out int[] loggingRate);
            mLoggingRateHourMinuteSecondCtrl.Hour = loggingRate[(int)HourMinuteSecond.Hour];
            mLoggingRateHourMinuteSecondCtrl.Minute = loggingRate[(int)HourMinuteSecond.Minute];
            mLoggingRateHourMinuteSecondCtrl.Second = loggingRate[(int)HourMinuteSecond.Second];

            mSamplingRateLabel.Visible = true;
            mSamplingRateHourMinuteSecondCtrl.Visible = true;

            mLoggerHeader.GetDataSampleRate(readingChannel, out int[] SamplingRate);
            mSamplingRateHourMinuteSecondCtrl.Hour = SamplingRate[(int)HourMinuteSecond.Hour];
            mSamplingRateHourMinuteSecondCtrl.Minute = SamplingRate[(int)HourMinuteSecond.Minute];
            mSamplingRateHourMinuteSecondCtrl.Second = SamplingRate[(int)HourMinuteSecond.Second];

            mLoggerHeader.GetIsCyclic(readingChannel, out bool isCyclic);
            mMemoryModeComboBox.SelectedIndex = isCyclic ? (int)MemoryMode.Cyclic : (int)MemoryMode.Block;
        }

        /// <summary>
        /// Shared handler for every editable control. Unless mIgnoreEvent is raised, it flags
        /// pending edits, stars the title and notifies the owner through RaiseUpdatableEvent.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!mIgnoreEvent)
            {
                mUpdatable = true;
                mTitleLabel.Text = OriginalTitle + " *";
                RaiseUpdatableEvent?.Invoke();
            }
        }

        /// <summary>
        /// Returns the value behind the selected transient rate entry, cast to a byte. With no
        /// selection, it selects the first entry without flagging an edit and uses it, which is 100
        /// in both list layouts.
        /// </summary>
        private byte GetTransientLoggingRateFromUi()
        {
            int selectedIndex = mTransientLoggingRateComboBox.SelectedIndex;
            if (selectedIndex < 0)
            {
                mIgnoreEvent = true;
                mTransientLoggingRateComboBox.SelectedIndex = 0;
                mIgnoreEvent = false;
                selectedIndex = 0;
            }

            return (byte)mTransientLoggingRateValues[selectedIndex];
        }

        /// <summary>
        /// Folds the logging rate control into one byte of seconds and writes the folded value back
        /// to the control under mIgnoreEvent. The hour is always cleared. Minute 0 returns the
        /// seconds, and 1:00 returns 60. Any other minute value is reset to 0 and only the seconds
        /// are kept, so 1:20 gives 20 and 3:05 gives 5.
        /// </summary>
        private byte GetLoggingRateFromUi()
        {
            mIgnoreEvent = true;
            mLoggingRateHourMinuteSecondCtrl.Hour = 0;

            byte loggingRate;
            if (mLoggingRateHourMinuteSecondCtrl.Minute == 0)
                loggingRate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
            else if (mLoggingRateHourMinuteSecondCtrl.Minute == 1)
            {
                if (mLoggingRateHourMinuteSecondCtrl.Second > 0)
                {
                    mLoggingRateHourMinuteSecondCtrl.Minute = 0;
                    loggingRate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
                }
                else
                {
                    mLoggingRateHourMinuteSecondCtrl.Second = 0;
                    loggingRate = 60;
                }
            }
            else
            {
                mLoggingRateHourMinuteSecondCtrl.Minute = 0;
                loggingRate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
            }

            mIgnoreEvent = false;
            return loggingRate;
        }

        /// <summary>
        /// Adds start, stop, rate and memory-mode entries for every recording channel to the upload
        /// command. It returns true only when mUpdatable is set. error is reset to false on entry
        /// and is not set again in this method.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            const byte FileSampleRate = 1, FileSampleRateMode = 0, FileLoggingMode = 1;
            bool updating = false;

            error = false;
            if (mUpdatable)
            {
                // The same start and stop date and time are added for every channel. Each date
                // comes from a picker and each time of day from its hour, minute and second
                // control.
                DateTime startDateTime = mStartDatePicker.Value;
                DateTime stopDateTime = mStopDatePicker.Value;

                for (int fileNum = 0; fileNum < mLoggerHeader.LoggerCoreHeader.RecordingChannels; fileNum++)
                {
                    LoggerHeader.AddStartRecordTimeToUploadCommand(command, fileNum, startDateTime.Year, startDateTime.Month, startDateTime.Day, mStartHourMinuteSecondCtrl.Hour,
                                               mStartHourMinuteSecondCtrl.Minute, mStartHourMinuteSecondCtrl.Second);
                    LoggerHeader.AddStopRecordTimeToUploadCommand(command, fileNum, stopDateTime.Year, stopDateTime.Month, stopDateTime.Day, mStopHourMinuteSecondCtrl.Hour,
                                              mStopHourMinuteSecondCtrl.Minute, mStopHourMinuteSecondCtrl.Second, mStopTimeEnabledCheckBox.Checked);

                    // The file type chosen per channel decides where the rates come from: the
                    // logging rate control for ordinary files, or the transient combo plus the
                    // file's own header for transient files.
                    FileLoggingTypes fileType = default;
                    mLoggerHeader.GetFileType(fileNum, out fileType);
                    if (fileType != FileLoggingTypes.TransientLoggingFile)
                    {
                        byte sampleRate = 0, sampleRateMode = 0;
                        // For non-transient files, the sample rate and its mode come from
                        // SetDataSampleRate given FileSampleRate and zeros. Its outputs are used
                        // unchanged.
                        LoggerHeader.SetDataSampleRate(FileSampleRate, 0, 0, 0, out sampleRate, out sampleRateMode);
                        byte loggingRate = GetLoggingRateFromUi();
                        byte loggingRateMode;
                        // 60 seconds is sent as rate 1 in FileLoggingMode, and any other value is
                        // sent as is in FileSampleRateMode. For example, 60 becomes (1, 1) and 30
                        // becomes (30, 0).
                        if (loggingRate == 60)
                        {
                            loggingRateMode = FileLoggingMode;
                            loggingRate = 1;
                        }
                        else
                            loggingRateMode = FileSampleRateMode;

                        LoggerHeader.AddSampleRateToUploadCommand(command, fileNum, sampleRate, sampleRateMode, loggingRate, loggingRateMode);
                    }
                    else
                    {
                        // For transient files, the sample rate and its mode are kept from the
                        // file's data header and only the logging rate comes from the combo. The
                        // logging rate mode reuses the file's sample rate mode.
                        byte sampleRate = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRate;
                        byte sampleRateMode = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRateMode;
                        byte loggingRate = GetTransientLoggingRateFromUi();
                        byte loggingRateMode = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRateMode;

                        LoggerHeader.AddSampleRateToUploadCommand(command, fileNum, sampleRate, sampleRateMode, loggingRate, loggingRateMode);
                    }

                    // In telemetry, the combo is switched to Cyclic without flagging an edit, and
                    // cyclic is sent whatever the user selected.
                    if (mIsTelemetry)
                    {
                        if (mMemoryModeComboBox.SelectedIndex != (int)MemoryMode.Cyclic)
                        {
                            mIgnoreEvent = true;
                            mMemoryModeComboBox.SelectedIndex = (int)MemoryMode.Cyclic;
                            mIgnoreEvent = false;
                        }
                        LoggerHeader.AddBlockCyclicToUploadCommand(command, fileNum, true);
                    }
                    else
                        LoggerHeader.AddBlockCyclicToUploadCommand(command, fileNum, mMemoryModeComboBox.SelectedIndex == (int)MemoryMode.Cyclic);
                }

                // Set whenever mUpdatable was true, even when the header reports zero recording
                // channels and nothing was added.
                updating = true;
            }

            return updating;
        }

        /// <summary>
        /// Builds the same per-channel values as SaveFromUi, with the same transient, 60-second and
        /// telemetry rules, but returns them in a parameters object instead of an upload command.
        /// When mUpdatable is false, only Updatable and Error are filled.
        /// </summary>
        public RecordingsConfigurationParameters GetUpdateParameters()
        {
            const byte FileSampleRate = 1, FileSampleRateMode = 0, FileLoggingMode = 1;

            RecordingsConfigurationParameters parameters = new RecordingsConfigurationParameters
            {
                Updatable = mUpdatable,
                Error = false
            };

            if (mUpdatable)
            {
                parameters.StartDateTime = mStartDatePicker.Value;
                parameters.StopDateTime = mStopDatePicker.Value;
                parameters.StopDateTimeEnabled = mStopTimeEnabledCheckBox.Checked;

                // One entry per recording channel. Each entry is created in the loop before
                // IsCyclic is assigned to it.
                parameters.FileParameters = new RecordingsParameters[mLoggerHeader.LoggerCoreHeader.RecordingChannels];
                for (int fileNum = 0; fileNum < mLoggerHeader.LoggerCoreHeader.RecordingChannels; fileNum++)
                {
                    FileLoggingTypes fileType = default;
                    mLoggerHeader.GetFileType(fileNum, out fileType);
                    if (fileType != FileLoggingTypes.TransientLoggingFile)
                    {
                        byte sampleRate = 0, sampleRateMode = 0;
                        LoggerHeader.SetDataSampleRate(FileSampleRate, 0, 0, 0, out sampleRate, out sampleRateMode);
                        byte loggingRate = GetLoggingRateFromUi();
                        byte loggingRateMode;
                        if (loggingRate == 60)
                        {
                            loggingRateMode = FileLoggingMode;
                            loggingRate = 1;
                        }
                        else
                            loggingRateMode = FileSampleRateMode;

                        parameters.FileParameters[fileNum] = new RecordingsParameters
                        {
                            SampleRate = sampleRate, SampleRateMode = sampleRateMode, LoggingRate = loggingRate, LoggingRateMode = loggingRateMode
                        };
                    }
                    else
                    {
                        byte sampleRate = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRate;
                        byte sampleRateMode = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRateMode;
                        byte loggingRate = GetTransientLoggingRateFromUi();
                        byte loggingRateMode = mLoggerHeader.LoggerFileDataHeaders[fileNum].SampleRateMode;

                        parameters.FileParameters[fileNum] = new RecordingsParameters
                        {
                            SampleRate = sampleRate, SampleRateMode = sampleRateMode, LoggingRate = loggingRate, LoggingRateMode = loggingRateMode
                        };
                    }

                    if (mIsTelemetry)
                    {
                        if (mMemoryModeComboBox.SelectedIndex != (int)MemoryMode.Cyclic)
                        {
                            mIgnoreEvent = true;
                            mMemoryModeComboBox.SelectedIndex = (int)MemoryMode.Cyclic;
                            mIgnoreEvent = false;
                        }
                        // Same telemetry rule as in SaveFromUi: the combo is forced to Cyclic and
                        // every file is marked cyclic.
                        parameters.FileParameters[fileNum].IsCyclic = true;
                    }
                    else
                        parameters.FileParameters[fileNum].IsCyclic = mMemoryModeComboBox.SelectedIndex == (int)MemoryMode.Cyclic;
                }
            }

            return parameters;
        }

        #endregion
    }
}
