/*
 * Shows one recording channel's file settings from a LoggerHeader, lets the user edit them, and
 * writes the edited values into a BinaryUploadCommand. Set stores the header, channel, product
 * type and flags, then fills one of two layouts: transient (pressure channels only, preset
 * millisecond rates, duration and threshold fields) or non-transient (every hardware channel,
 * hour/minute/second logging and sampling rates). While a layout is being filled, mIgnoreEvent is
 * true so the change handlers do nothing. Once filling is done, each user edit sets mUpdatable and
 * raises Updatable and RaiseUpdatableEvent. SaveFromUi adds entries to the command only while
 * mUpdatable is true. The file button opens a modal stop-recording view and can raise
 * DownloadRequired.
 */
using SymeVia.Controls;
using SymeVia.Events;
using static SymeVia.SymeViaCommon;
using SymeVia.SerialPorts;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Times;
using System;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
    /// <summary>
    ///     File recording controller.
    /// </summary>
    public partial class FileRecordingCtrl : UserControl
    {
        /// <summary>
        ///     The logger header.
        /// </summary>
        private LoggerHeader mLoggerHeader;

        /// <summary>
        ///     The recording channel.
        /// </summary>
        private int mRecordingChannel;

        /// <summary>
        ///     Product type.
        /// </summary>
        private ProductType mProductType;

        /// <summary>
        ///     True to this is telemetry.
        /// </summary>
        private bool mIsTelemetry;

        /// <summary>
        ///     True if is transient memory mode, false if not.
        /// </summary>
        private bool mIsTransient;

        /// <summary>
        ///     The logging rate values.
        /// </summary>
        private int[] mLoggingRateValues;

        /// <summary>
        ///     The logging rate strings.
        /// </summary>
        private string[] mLoggingRateStrings;

        /// <summary>
        ///     The standard transient logging rate strings.
        /// </summary>
        private static readonly string[] StandardTransientLoggingRateStrings = {
            "100mSec (10Hz)",
            "50mSec (20Hz)",
            "10mSec (100Hz)",
            "1mSec (1KHz)"
        };

        /// <summary>
        ///     The standard transient logging rate values.
        /// </summary>
        private static readonly int[] StandardTransientLoggingRateValues = {
            100,
            50,
            10,
            1
        };

        /// <summary>
        ///     The transient hardware channel strings.
        /// </summary>
        private string[] mTransientHardwareChannelStrings;

        /// <summary>
        ///     The transient hardware channel values.
        /// </summary>
        private int[] mTransientHardwareChannelValues;

        /// <summary>
        ///     The non transient hardware channel strings.
        /// </summary>
        private string[] mNonTransientHardwareChannelStrings;

        /// <summary>
        ///     The non transient hardware channel values.
        /// </summary>
        private int[] mNonTransientHardwareChannelValues;

        /// <summary>
        ///     The non transient logging modes values.
        /// </summary>
        private LoggingModes[] mNonTransientLoggingModes;

        /// <summary>
        ///     True if updatable.
        /// </summary>
        private bool mUpdatable;

        /// <summary>
        ///     True to ignore event.
        /// </summary>
        private bool mIgnoreEvent;

        /// <summary>
        ///     Event queue for all listeners interested in FileUpdatable events.
        /// </summary>
        public event EventHandler<FileUpdatableEventArgs> Updatable;

        /// <summary>
        ///     Event queue for all listeners interested in DownloadRequired events.
        /// </summary>
        public event EventHandler DownloadRequired;

        /// <summary>
        /// Optional callback with no arguments. Every change handler invokes it right after raising
        /// Updatable, and a null value is skipped.
        /// </summary>
        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

        /// <summary>
        /// Called only from OnFileButtonClick, with no null check, so it must be assigned before
        /// the file button can be enabled and clicked.
        /// </summary>
        public GetComPortDelegate GetComPort { get; set; }

        /// <summary>
        /// OnFileButtonClick sets its ComPort and passes it to the stop-recording view without a
        /// null check, so it must be assigned before the button is used.
        /// </summary>
        public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public FileRecordingCtrl()
        {
            // Must run first because every control referenced below, and the handlers wired to
            // them, are created here.
            InitializeComponent();

            // Defaults.
            mLoggerHeader = null;
            mRecordingChannel = 0;
            mProductType = ProductType.Logger;
            mIsTelemetry = false;
            // Until Set is called the control assumes the transient layout. In that mode
            // OnFileChannelComboBoxSelectedIndexChanged takes the path that never touches the
            // non-transient arrays, which are still null at this point.
            mIsTransient = true;
            mNonTransientHardwareChannelStrings = null;
            mNonTransientHardwareChannelValues = null;
            mNonTransientLoggingModes = null;
            mUpdatable = false;
            mIgnoreEvent = false;

            // Populate.
            mMemoryModeComboBox.Items.Add("Cyclic");
            // Cyclic is inserted at index 0 and Block at index 1. The rest of the class selects
            // and reads these items by casting MemoryMode.Cyclic and MemoryMode.Block to int, so
            // this insertion order has to match those enum values.
            mMemoryModeComboBox.Items.Add("Block");

            // Events.
            mFileChannelComboBox.SelectedIndexChanged += OnFileChannelComboBoxSelectedIndexChanged;
            // Most inputs only need the shared change notification. Duration, transient rate and
            // logging rate have their own handlers because they also recompute the total logging
            // time label. The file-parameter handler additionally switches the transient fields
            // shown for the selected mode.
            mROCTextBox.TextChanged += OnValueChanged;
            mThresholdOrSlowDiffTextBox.TextChanged += OnValueChanged;
            mDurationTextBox.TextChanged += OnDurationTextBoxTextChanged;
            mStartDatePicker.ValueChanged += OnValueChanged;
            mStartHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mStopDatePicker.ValueChanged += OnValueChanged;
            mStopHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mStopTimeEnabledCheckBox.CheckedChanged += OnValueChanged;
            mTransientLoggingRateComboBox.SelectedIndexChanged += OnTransientLoggingRateComboBoxSelectedIndexChanged;
            mLoggingRateHourMinuteSecondCtrl.HourMinuteSecondChanged += OnLoggingRateHourMinuteSecondCtrlHourMinuteSecondChanged;
            mSamplingRateHourMinuteSecondCtrl.HourMinuteSecondChanged += OnValueChanged;
            mMemoryModeComboBox.SelectedIndexChanged += OnValueChanged;
            mFileCommentTextBox.TextChanged += OnValueChanged;
            mFileParameterComboBox.SelectedIndexChanged += OnFileParameterComboBoxSelectedIndexChanged;
            mFileButton.Click += OnFileButtonClick;
        }

        /// <summary>
        ///     Destructor.
        /// </summary>
        ~FileRecordingCtrl()
        {
            // Detaches exactly the handlers attached in the constructor. Any subscription added
            // there needs a matching removal here.
            mFileChannelComboBox.SelectedIndexChanged -= OnFileChannelComboBoxSelectedIndexChanged;
            mROCTextBox.TextChanged -= OnValueChanged;
            mThresholdOrSlowDiffTextBox.TextChanged -= OnValueChanged;
            mDurationTextBox.TextChanged -= OnDurationTextBoxTextChanged;
            mStartDatePicker.ValueChanged -= OnValueChanged;
            mStartHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mStopDatePicker.ValueChanged -= OnValueChanged;
            mStopHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mStopTimeEnabledCheckBox.CheckedChanged -= OnValueChanged;
            mTransientLoggingRateComboBox.SelectedIndexChanged -= OnTransientLoggingRateComboBoxSelectedIndexChanged;
            mLoggingRateHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnLoggingRateHourMinuteSecondCtrlHourMinuteSecondChanged;
            mSamplingRateHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
            mMemoryModeComboBox.SelectedIndexChanged -= OnValueChanged;
            mFileCommentTextBox.TextChanged -= OnValueChanged;
            mFileParameterComboBox.SelectedIndexChanged -= OnFileParameterComboBoxSelectedIndexChanged;
            mFileButton.Click -= OnFileButtonClick;
        }

        /// <summary>
        ///     Sets channel data and populate file recording data.
        /// </summary>
        /// <param name="loggerHeader">The logger header.</param>
        /// <param name="recordingChannel">The recording channel.</param>
        /// <param name="productType">Type of the product.</param>
        /// <param name="isTelemetry">True to this is telemetry.</param>
        /// <param name="isTransient">True if is transient memory mode.</param>
        public void Set(LoggerHeader loggerHeader, int recordingChannel, ProductType productType, bool isTelemetry, bool isTransient)
        {
            // Every later call (populate, handlers, SaveFromUi) reads the header through
            // mRecordingChannel, so these fields must be set before either populate method runs.
            mLoggerHeader = loggerHeader;
            mRecordingChannel = recordingChannel;
            mProductType = productType;
            mIsTelemetry = isTelemetry;
            mIsTransient = isTransient;

            // Transient or not.
            if (isTransient)
            {
                // Rebuilds the transient layout. It lists only pressure channels and uses the
                // fixed millisecond rates.
                PopulateTransientUi();
            }
            else
            {
                // Rebuilds the non-transient layout. It lists every hardware channel and uses
                // hour/minute/second rate controls.
                PopulateNonTransientUi();
            }
        }

        /// <summary>
        ///     Sets file button.
        /// </summary>
        /// <param name="recordingStatus">The recording status.</param>
        private void SetFileButton(RecordingStatus recordingStatus)
        {
            // The caption is the enum member's name, e.g. Recording shows "Recording". The button
            // is enabled only for Waiting and Recording; Disabled and any other status disable it,
            // so the stop view can only be opened for a channel that is waiting or recording.
            mFileButton.Text = recordingStatus.ToString();
            switch (recordingStatus)
            {
                case RecordingStatus.Waiting:
                case RecordingStatus.Recording:
                    mFileButton.Enabled = true;
                    break;

                case RecordingStatus.Disabled:
                default:
                    mFileButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        ///     Sets transient logging mode.
        /// </summary>
        /// <param name="idx">Zero-based index of the.</param>
        private void SetTransientParameterUi(int idx)
        {
            // SelectedIndex is -1 when nothing is selected. In that case, or for any index past
            // the mode table, the visible fields are left exactly as they are.
            if (idx < 0 || idx >= LoggerHeader.TransientLoggingModeValues.Length)
            {
                return;
            }
            // Simple mode has no duration, rate of change or threshold, so all three label and
            // text box pairs are hidden.
            if (LoggerHeader.TransientLoggingModeValues[idx] == TransientLoggingModes.Simple)
            {
                mDurationLabel.Visible = false;
                mDurationTextBox.Visible = false;
                mROCLabel.Visible = false;
                mROCTextBox.Visible = false;
                mThresholdOrSlowDiffLabel.Visible = false;
                mThresholdOrSlowDiffTextBox.Visible = false;
            }
            else if (LoggerHeader.TransientLoggingModeValues[idx] == TransientLoggingModes.ThresholdFast)
            {
                // ThresholdFast reuses the ROC box for threshold 1 and the slow-diff box for
                // threshold 2, and retitles their labels to match. SaveFromUi reads the two boxes
                // back in these same roles for this mode.
                mLoggerHeader.GetTransientDuration(mRecordingChannel, out var duration);
                mDurationLabel.Visible = true;
                mDurationTextBox.Visible = true;
                mDurationTextBox.Text = duration.ToString();
                mLoggerHeader.GetTransientThreshold1(mRecordingChannel, out var transientThreshold1);
                mROCLabel.Visible = true;
                mROCLabel.Text = "Threshold High (m)";
                mROCTextBox.Visible = true;
                mROCTextBox.Text = transientThreshold1.ToString();
                mLoggerHeader.GetTransientThreshold2(mRecordingChannel, out var transientThreshold2);
                mThresholdOrSlowDiffLabel.Visible = true;
                mThresholdOrSlowDiffLabel.Text = "No Sample Threshold";
                mThresholdOrSlowDiffTextBox.Visible = true;
                mThresholdOrSlowDiffTextBox.Text = transientThreshold2.ToString();
            }
            else
            {
                // Every other mode, ROCFast included, shows the header's ROC in the ROC box and
                // threshold 1 in the second box, which is labelled as a slow difference. The
                // ROCFast branch of SaveFromUi parses the boxes in this layout.
                mLoggerHeader.GetTransientDuration(mRecordingChannel, out var duration);
                mDurationLabel.Visible = true;
                mDurationTextBox.Visible = true;
                mDurationTextBox.Text = duration.ToString();
                mLoggerHeader.GetTransientROC(mRecordingChannel, out var roc);
                mROCLabel.Visible = true;
                mROCLabel.Text = "ROC (m/s)";
                mROCTextBox.Visible = true;
                mROCTextBox.Text = roc.ToString();
                mLoggerHeader.GetTransientThreshold1(mRecordingChannel, out double slowDiff);
                mThresholdOrSlowDiffLabel.Visible = true;
                mThresholdOrSlowDiffLabel.Text = "Slow Diff (m)";
                mThresholdOrSlowDiffTextBox.Visible = true;
                mThresholdOrSlowDiffTextBox.Text = slowDiff.ToString();
            }
        }

        /// <summary>
        ///     Populates transient file ui.
        /// </summary>
        private void PopulateTransientUi()
        {
            // Lock.
            mIgnoreEvent = true;

            // Populate file channel.
            var channels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;

            // Is running?
            RecordingStatus recordingStatus = default;
            mLoggerHeader.GetRecordingStatus(mRecordingChannel, out recordingStatus);

            // Get number of pressure channel.
            HardwareChannelType type = default;
            // The first pass only counts pressure channels so the arrays can be sized: one slot
            // per pressure channel plus one trailing Disabled slot. Example: four channels typed
            // Pressure, Digital, Pressure, MA420 give pressureChannels 2 and arrays of length 3.
            var pressureChannels = 0;
            for (var channel = 0; channel < channels; ++channel)
            {
                mLoggerHeader.GetHardwareChannelType(channel, out type);
                switch (type)
                {
                    case HardwareChannelType.Pressure:
                        ++pressureChannels;
                        break;

                    case HardwareChannelType.Digital:
                    case HardwareChannelType.MA420:
                    default:
                        break;
                }
            }

            // Populate pressure channel id's.
            mTransientHardwareChannelStrings = new string[pressureChannels + 1];
            mTransientHardwareChannelValues = new int[pressureChannels + 1];
            var pressureIndex = 0;
            for (var channel = 0; channel < channels; ++channel)
            {
                mLoggerHeader.GetHardwareChannelType(channel, out type);
                // The caption is started at pressureIndex before the type is known, but the index
                // only advances for a pressure channel. Continuing the example: channel 0 fills
                // slot 0 ("Channel 1 - Pressure", value 0). Channel 1 writes only a caption prefix
                // into slot 1. Channel 2 overwrites slot 1 ("Channel 3 - Pressure", value 2).
                // Channel 3's prefix in slot 2 is replaced by Disabled below.
                mTransientHardwareChannelStrings[pressureIndex] = "Channel " + (channel + 1);
                mTransientHardwareChannelStrings[pressureIndex] += "   -   ";
                switch (type)
                {
                    case HardwareChannelType.Pressure:
                        {
                            mTransientHardwareChannelStrings[pressureIndex] += "Pressure";
                            mTransientHardwareChannelValues[pressureIndex] = channel;
                            ++pressureIndex;
                            break;
                        }

                    case HardwareChannelType.Digital:
                    case HardwareChannelType.MA420:
                    default:
                        break;
                }
            }
            // The last slot is always Disabled with value -1. The selection code here and both
            // hardware-channel and state steps in SaveFromUi treat -1 as "no hardware channel
            // chosen".
            mTransientHardwareChannelStrings[pressureIndex] = "Disabled";
            mTransientHardwareChannelValues[pressureIndex] = -1;

            // Current file channel.
            RecordingStatus recordingStatusX = default;
            // A channel whose status is Disabled is shown on the Disabled entry, whatever hardware
            // channel the header still stores for it.
            mLoggerHeader.GetRecordingStatus(mRecordingChannel, out recordingStatusX);
            mLoggerHeader.GetHardwareChannel(mRecordingChannel, out var hardwareChannel);
            var currentFileChannel = (int)hardwareChannel;
            if (recordingStatusX == RecordingStatus.Disabled)
            {
                currentFileChannel = -1;
            }

            // Populate hardware channel.
            mFileChannelComboBox.Items.Clear();
            for (var i = 0; i < mTransientHardwareChannelStrings.Length; ++i)
            {
                mFileChannelComboBox.Items.Add(mTransientHardwareChannelStrings[i]);
            }
            // A negative channel selects the final Disabled item. If the stored channel is not one
            // of the listed pressure channels, the loop finds no match and no entry is selected
            // after the Clear above.
            if (currentFileChannel < 0)
            {
                mFileChannelComboBox.SelectedIndex = mFileChannelComboBox.Items.Count - 1;
            }
            else
            {
                for (var i = 0; i < mTransientHardwareChannelValues.Length; ++i)
                {
                    if (mTransientHardwareChannelValues[i] == currentFileChannel)
                    {
                        mFileChannelComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Keeps the header's own hardware channel. When the Disabled entry or no entry is
            // selected, SaveFromUi reads this back with a (byte) unboxing cast and sends it
            // instead of -1.
            mFileChannelComboBox.Tag = hardwareChannel;

            // Transient mode.
            TransientLoggingModes transientLoggingMode = default;
            mLoggerHeader.GetTransientLoggingMode(mRecordingChannel, out transientLoggingMode);
            mFileParameterComboBox.Items.Clear();
            var tIndex = 0;
            // Names and values are read with the same index, so the two mode tables must be the
            // same length and order. If the stored mode matches no entry, tIndex stays 0 and the
            // first mode is shown.
            for (var i = 0; i < LoggerHeader.TransientLoggingModeValues.Length; ++i)
            {
                mFileParameterComboBox.Items.Add(LoggerHeader.TransientLoggingModeNames[i]);
                if (transientLoggingMode == LoggerHeader.TransientLoggingModeValues[i])
                {
                    tIndex = i;
                }
            }
            mFileParameterComboBox.SelectedIndex = tIndex;
            // Runs while events are still suppressed, so loading the duration and threshold boxes
            // does not mark the control as changed. It has to follow the SelectedIndex assignment,
            // which supplies the index it lays out for.
            SetTransientParameterUi(tIndex);

            // File button
            SetFileButton(recordingStatusX);

            // Update start time.
            mLoggerHeader.GetRecordStartTime(mRecordingChannel, out var recordStartTime);
            // The stored start time becomes a DateTime. Its date goes to the picker and its time
            // of day is split into the hour/minute/second control; SaveFromUi later recombines
            // them the same way.
            var startDt = TimeUtility.TimeArraySMHDMYToDateTime(recordStartTime, true);
            mStartDatePicker.Value = startDt;
            mStartHourMinuteSecondCtrl.Hour = startDt.Hour;
            mStartHourMinuteSecondCtrl.Minute = startDt.Minute;
            mStartHourMinuteSecondCtrl.Second = startDt.Second;

            // Update stop time.
            mLoggerHeader.GetRecordStopTime(mRecordingChannel, out var recordStopTime);
            var stopDt = TimeUtility.TimeArraySMHDMYToDateTime(recordStopTime, true);
            mStopDatePicker.Value = stopDt;
            mStopHourMinuteSecondCtrl.Hour = stopDt.Hour;
            mStopHourMinuteSecondCtrl.Minute = stopDt.Minute;
            mStopHourMinuteSecondCtrl.Second = stopDt.Second;

            // Enabled.
            mLoggerHeader.GetStopEnabled(mRecordingChannel, out var enabled);
            mStopTimeEnabledCheckBox.Checked = enabled;

            // This is telemetry ...
            if (mIsTelemetry)
            {
                mStopDatePicker.Enabled = false;
                mStopTimeEnabledCheckBox.Enabled = false;
            }

            // Logging rate.
            mLoggerHeader.GetDataLoggingRate(mRecordingChannel, out var loggingRateArray);

            // Standard values?
            var loggingRate = loggingRateArray[3];
            // The transient rate is taken from element 3 of the rate array and compared with the
            // preset millisecond values 100, 50, 10 and 1. A value that matches none of them
            // leaves selectedLoggingRate at 0.
            var selectedLoggingRate = 0;
            foreach (var standardLoggingRateValue in StandardTransientLoggingRateValues)
            {
                if (standardLoggingRateValue == loggingRate)
                {
                    selectedLoggingRate = loggingRate;
                }
            }
            if (selectedLoggingRate > 0)
            {
                // These are the static arrays themselves, not copies, so anything written into
                // mLoggingRateValues in this case would change the presets for every instance.
                mLoggingRateValues = StandardTransientLoggingRateValues;
                mLoggingRateStrings = StandardTransientLoggingRateStrings;
            }
            else
            {
                // A non-preset stored rate gets an extra final entry, so it can be shown and saved
                // unchanged. The caption uses integer division. Example: 120 gives "2Minutes",
                // 5400 gives "1Hours", and 45 gives "45Seconds".
                mLoggingRateValues = new int[StandardTransientLoggingRateValues.Length + 1];
                mLoggingRateStrings = new string[StandardTransientLoggingRateValues.Length + 1];
                for (var i = 0; i < StandardTransientLoggingRateValues.Length; ++i)
                {
                    mLoggingRateValues[i] = StandardTransientLoggingRateValues[i];
                    mLoggingRateStrings[i] = StandardTransientLoggingRateStrings[i];
                }
                mLoggingRateValues[mLoggingRateValues.Length - 1] = loggingRate;
                selectedLoggingRate = loggingRate;
                if (selectedLoggingRate >= 3600)
                {
                    mLoggingRateStrings[mLoggingRateValues.Length - 1] = (selectedLoggingRate / 3600) + "Hours";
                }
                else if (selectedLoggingRate >= 60)
                {
                    mLoggingRateStrings[mLoggingRateValues.Length - 1] = (selectedLoggingRate / 60) + "Minutes";
                }
                else
                {
                    mLoggingRateStrings[mLoggingRateValues.Length - 1] = selectedLoggingRate + "Seconds";
                }
            }
            // Ui
            mTransientLoggingRateLabel.Visible = true;
            mTransientLoggingRateComboBox.Visible = true;
            mLoggingRateLabel.Visible = false;
            mLoggingRateHourMinuteSecondCtrl.Visible = false;
            mSamplingRateLabel.Visible = false;
            mSamplingRateHourMinuteSecondCtrl.Visible = false;

            // Combobox.
            mTransientLoggingRateComboBox.Items.Clear();
            // Selects the entry whose value equals the stored rate. For a preset rate this is its
            // own position; for a non-preset rate it is the appended last entry.
            var lIndex = 0;
            for (var i = 0; i < mLoggingRateValues.Length; ++i)
            {
                mTransientLoggingRateComboBox.Items.Add(mLoggingRateStrings[i]);
                if (mLoggingRateValues[i] == selectedLoggingRate)
                {
                    lIndex = i;
                }
            }
            mTransientLoggingRateComboBox.SelectedIndex = lIndex;

            // Memory mode.
            mLoggerHeader.GetIsCyclic(mRecordingChannel, out var cyclic);
            // Selects by enum value cast to an item index, relying on the order in which the
            // constructor added the two items.
            mMemoryModeComboBox.SelectedIndex = cyclic ? (int)MemoryMode.Cyclic : (int)MemoryMode.Block;
            // Must come after both the parameter and rate combo boxes have a selection, because
            // the calculation indexes mode and rate tables with their SelectedIndex values.
            UpdateTransientTotalLoggingTime();
            // Comment.
            mLoggerHeader.GetFileScratchPad(mRecordingChannel, out var comment);
            mFileCommentTextBox.Text = comment;

            // Freshly loaded values equal the header, so SaveFromUi adds nothing until the user
            // changes something.
            mUpdatable = false;

            // Unlock.
            mIgnoreEvent = false;

            // Reports this channel as not updatable once loading is finished, after the
            // suppression flag has been cleared.
            Updatable?.Invoke(this, new FileUpdatableEventArgs(false, mRecordingChannel));
        }

        /// <summary>
        ///     Updates the transient total logging time.
        /// </summary>
        private void UpdateTransientTotalLoggingTime()
        {
            // The sample count is half of the inclusive address span. Example: begin 0 and end
            // 199999 give 100000.
            mLoggerHeader.GetMemoryAddresses(mRecordingChannel, out var begin, out var end, out var _, out _, out _);
            var length = (end - begin + 1) / 2;
            if (LoggerHeader.TransientLoggingModeValues[mFileParameterComboBox.SelectedIndex] ==
                TransientLoggingModes.Simple)
            {
                // In Simple mode the rate is in milliseconds per sample, so the total in seconds
                // is samples × rate / 1000, using integer arithmetic. Example: 100000 samples at
                // 10 ms give 1000 s, shown as 0 hour(s) 16 minute(s) 40 second(s).
                var loggingRate = mLoggingRateValues[mTransientLoggingRateComboBox.SelectedIndex];
                var totalSeconds = length * loggingRate / 1000;
                var minutes = totalSeconds / 60;
                var seconds = totalSeconds % 60;
                var hours = minutes / 60;
                minutes = minutes % 60;
                mTotalLoggingTimeLabel.Text = "Total logging time: " + hours + " hour(s) " + minutes
                    + " minute(s) " + seconds + " second(s)";
            }
            else
            {
                var loggingRate = mLoggingRateValues[mTransientLoggingRateComboBox.SelectedIndex];
                // In event modes a duration that is not an integer leaves the label showing its
                // previous text.
                if (!int.TryParse(mDurationTextBox.Text, out var duration))
                {
                    return;
                }
                // Each event uses duration × 1000 / rate samples, plus a pre-event block sized by
                // the rate. Example: 60 s at 100 ms gives 600 + 601 = 1201 samples per event, so
                // 100000 samples hold 83 events.
                var eventSamples = duration * 1000 / loggingRate;
                int preEventSamples;
                if (loggingRate == 100 || loggingRate == 50)
                {
                    preEventSamples = 601;
                }
                else if (loggingRate == 10)
                {
                    preEventSamples = 1001;
                }
                else
                {
                    // This covers 1 ms and any other rate that is not 100, 50 or 10, including an
                    // appended non-preset value.
                    preEventSamples = 2001;
                }
                mTotalLoggingTimeLabel.Text = "Total logging event(s): " + length / (eventSamples + preEventSamples);
            }
        }

        /// <summary>
        ///     Populates non transient file ui.
        /// </summary>
        private void PopulateNonTransientUi()
        {
            // Lock.
            mIgnoreEvent = true;

            // Update file channel.
            var channels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;

            // Is running?
            RecordingStatus recordingStatus = default;
            mLoggerHeader.GetRecordingStatus(mRecordingChannel, out recordingStatus);

            // Populate channel ids.
            mNonTransientHardwareChannelStrings = new string[channels + 1];
            mNonTransientHardwareChannelValues = new int[channels + 1];
            var index = 0;
            HardwareChannelType type = default;
            for (; index < channels; ++index)
            {
                mLoggerHeader.GetHardwareChannelType(index, out type);

                mNonTransientHardwareChannelStrings[index] = "Channel " + (index + 1);
                mNonTransientHardwareChannelStrings[index] += "   -   ";
                // A type other than the three named leaves the caption as "Channel n   -   " with
                // no type suffix.
                switch (type)
                {
                    case HardwareChannelType.Pressure:
                        {
                            mNonTransientHardwareChannelStrings[index] += "Pressure";
                            break;
                        }

                    case HardwareChannelType.MA420:
                        {
                            mNonTransientHardwareChannelStrings[index] += "mA420";
                            break;
                        }

                    case HardwareChannelType.Digital:
                        {
                            mNonTransientHardwareChannelStrings[index] += "Flow";
                            break;
                        }
                }
                mNonTransientHardwareChannelValues[index] = index;
            }
            // After the loop index equals channels, so this fills the trailing slot with Disabled
            // and -1.
            mNonTransientHardwareChannelStrings[index] = "Disabled";
            mNonTransientHardwareChannelValues[index] = -1;

            // Current channel.
            var recordingChannels = mLoggerHeader.LoggerCoreHeader.RecordingChannels;
            RecordingStatus recordingStatus0 = default;
            mLoggerHeader.GetRecordingStatus(mRecordingChannel, out recordingStatus0);
            mLoggerHeader.GetHardwareChannel(mRecordingChannel, out var hardwareChannel);
            var currentFileChannel = (int)hardwareChannel;
            // As in the transient layout, a Disabled status is shown on the final Disabled item
            // whatever the stored hardware channel is.
            if (recordingStatus0 == RecordingStatus.Disabled)
            {
                currentFileChannel = -1;
            }

            // Populate channels and highlight current.
            mFileChannelComboBox.Items.Clear();
            for (var i = 0; i < mNonTransientHardwareChannelStrings.Length; ++i)
            {
                mFileChannelComboBox.Items.Add(mNonTransientHardwareChannelStrings[i]);
            }
            if (currentFileChannel < 0)
            {
                mFileChannelComboBox.SelectedIndex = mFileChannelComboBox.Items.Count - 1;
            }
            else
            {
                for (var i = 0; i < mNonTransientHardwareChannelValues.Length; ++i)
                {
                    if (mNonTransientHardwareChannelValues[i] == currentFileChannel)
                    {
                        mFileChannelComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Holds the header's hardware channel so SaveFromUi can send it when Disabled or no
            // entry is selected.
            mFileChannelComboBox.Tag = hardwareChannel;

            // Current logging mode.
            LoggingModes loggingMode = default;
            mLoggerHeader.GetLoggingModeForLoggerConfiguration(mRecordingChannel, out loggingMode);

            // Get allowed logging modes.
            mLoggerHeader.GetHardwareChannelType(hardwareChannel, out type);
            switch (type)
            {
                case HardwareChannelType.Pressure:
                case HardwareChannelType.MA420:
                    mNonTransientLoggingModes = LoggerHeader.LoggingModeSinglePhaseValuesAnalogue;
                    break;

                case HardwareChannelType.Digital:
                default:
                    mNonTransientLoggingModes = mLoggerHeader.GetLoggingModeValuesDigital();
                    break;
            }

            // Prepare populate combobox.
            var currentIndex = 0;

            // Populate logging modes ComboBox.
            mFileParameterComboBox.Items.Clear();
            // The list is built from the allowed modes for the channel type. If the stored mode is
            // not in that list, currentIndex stays 0 and the first allowed mode is selected.
            for (var i = 0; i < mNonTransientLoggingModes.Length; ++i)
            {
                mFileParameterComboBox.Items.Add(LoggingModesLookup.GetName(mNonTransientLoggingModes[i]));

                if (mNonTransientLoggingModes[i] == loggingMode)
                {
                    currentIndex = i;
                }
            }
            mFileParameterComboBox.SelectedIndex = currentIndex;

            // Update start and end time.
            SetFileButton(recordingStatus0);
            // Duration, ROC and threshold fields belong only to transient modes, so they are
            // always hidden in this layout.
            mDurationLabel.Visible = false;
            mDurationTextBox.Visible = false;
            mROCLabel.Visible = false;
            mROCTextBox.Visible = false;
            mThresholdOrSlowDiffLabel.Visible = false;
            mThresholdOrSlowDiffTextBox.Visible = false;
            mLoggerHeader.GetRecordStartTime(mRecordingChannel, out var recordStartTime);
            var startDt = TimeUtility.TimeArraySMHDMYToDateTime(recordStartTime, true);
            mStartDatePicker.Value = startDt;
            mStartHourMinuteSecondCtrl.Hour = startDt.Hour;
            mStartHourMinuteSecondCtrl.Minute = startDt.Minute;
            mStartHourMinuteSecondCtrl.Second = startDt.Second;
            mLoggerHeader.GetRecordStopTime(mRecordingChannel, out var recordStopTime);
            var stopDt = TimeUtility.TimeArraySMHDMYToDateTime(recordStopTime, true);
            mStopDatePicker.Value = stopDt;
            mStopHourMinuteSecondCtrl.Hour = stopDt.Hour;
            mStopHourMinuteSecondCtrl.Minute = stopDt.Minute;
            mStopHourMinuteSecondCtrl.Second = stopDt.Second;
            mLoggerHeader.GetStopEnabled(mRecordingChannel, out var enabled);
            mStopTimeEnabledCheckBox.Checked = enabled;

            // This is telemetry ...
            if (mIsTelemetry)
            {
                mStopDatePicker.Enabled = false;
                mStopTimeEnabledCheckBox.Enabled = false;
            }

            // Logging rate.
            mTransientLoggingRateLabel.Visible = false;
            mTransientLoggingRateComboBox.Visible = false;
            // Unlike the transient path, the rate array is read by HourMinuteSecond positions and
            // shown in the hour/minute/second control.
            mLoggerHeader.GetDataLoggingRate(mRecordingChannel, out var loggingRate);
            mLoggingRateLabel.Visible = true;
            mLoggingRateHourMinuteSecondCtrl.Visible = true;
            mLoggingRateHourMinuteSecondCtrl.Hour = loggingRate[(int)HourMinuteSecond.Hour];
            mLoggingRateHourMinuteSecondCtrl.Minute = loggingRate[(int)HourMinuteSecond.Minute];
            mLoggingRateHourMinuteSecondCtrl.Second = loggingRate[(int)HourMinuteSecond.Second];

            // Sampling rate. 
            mLoggerHeader.GetDataSampleRate(mRecordingChannel, out var samplingRate);
            mSamplingRateLabel.Visible = true;
            mSamplingRateHourMinuteSecondCtrl.Visible = true;
            mSamplingRateHourMinuteSecondCtrl.Hour = samplingRate[(int)HourMinuteSecond.Hour];
            mSamplingRateHourMinuteSecondCtrl.Minute = samplingRate[(int)HourMinuteSecond.Minute];
            mSamplingRateHourMinuteSecondCtrl.Second = samplingRate[(int)HourMinuteSecond.Second];

            // Memory mode.
            mLoggerHeader.GetIsCyclic(mRecordingChannel, out var cyclic);
            mMemoryModeComboBox.SelectedIndex = cyclic ? (int)MemoryMode.Cyclic : (int)MemoryMode.Block;
            // Must follow loading of the logging rate control, whose TotalSeconds drives the
            // calculation.
            UpdateNonTransientTotalLoggingTime();
            // Comment.
            mLoggerHeader.GetFileScratchPad(mRecordingChannel, out var comment);
            mFileCommentTextBox.Text = comment;

            // Loading reproduces the header exactly, so nothing is pending for SaveFromUi.
            mUpdatable = false;

            // Unlock.
            mIgnoreEvent = false;

            Updatable?.Invoke(this, new FileUpdatableEventArgs(false, mRecordingChannel));
        }

        /// <summary>
        ///     Updates the non transient total logging time.
        /// </summary>
        private void UpdateNonTransientTotalLoggingTime()
        {
            mLoggerHeader.GetMemoryAddresses(mRecordingChannel, out var begin, out var end, out var _, out _, out _);
            // Integer division halves the span before multiplying, so an odd span loses one
            // address first. Example: begin 0, end 19999 at a 60-second rate gives 10000 × 60 =
            // 600000 s, shown as 166 hour(s) 40 minute(s) 0 second(s).
            var seconds = (end - begin + 1) / 2 * mLoggingRateHourMinuteSecondCtrl.TotalSeconds;
            var minutes = seconds / 60;
            seconds = seconds % 60;
            var hours = minutes / 60;
            minutes = minutes % 60;
            mTotalLoggingTimeLabel.Text = "Total logging time: " + hours + " hour(s) " + minutes
                + " minute(s) " + seconds + " second(s)";
        }

        /// <summary>
        ///     Event handler. Called by mFileChannelComboBox for selected index changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnFileChannelComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes caused by the populate methods or by internal corrections.
            if (mIgnoreEvent)
            {
                return;
            }

            // The transient mode list does not depend on which pressure channel is chosen, so only
            // the change notification is needed.
            if (mIsTransient)
            {
                // Notification.
                mUpdatable = true;
                Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

                RaiseUpdatableEvent?.Invoke();
            }
            else
            {
                // A non-transient channel change can change the channel type, so the logging mode
                // list is rebuilt from the newly selected channel's type.
                var index = mFileChannelComboBox.SelectedIndex;
                var fileChannel = mNonTransientHardwareChannelValues[index];

                // Hardware channel type.
                HardwareChannelType chanType = default;
                mLoggerHeader.GetHardwareChannelType(fileChannel, out chanType);

                // Get allowed logging modes.
                switch (chanType)
                {
                    case HardwareChannelType.MA420:
                    case HardwareChannelType.Pressure:
                        mNonTransientLoggingModes = LoggerHeader.LoggingModeSinglePhaseValuesAnalogue;
                        break;

                    case HardwareChannelType.Digital:
                    default:
                        mNonTransientLoggingModes = mLoggerHeader.GetLoggingModeValuesDigital();
                        break;
                }

                // Prepare populate combobox.
                var currentIndexParameterComboBox = mFileParameterComboBox.SelectedIndex;

                // Populate logging modes ComboBox.
                mIgnoreEvent = true;
                mFileParameterComboBox.Items.Clear();
                for (var i = 0; i < mNonTransientLoggingModes.Length; ++i)
                {
                    mFileParameterComboBox.Items.Add(LoggingModesLookup.GetName(mNonTransientLoggingModes[i]));
                }
                mIgnoreEvent = false;

                if (currentIndexParameterComboBox < mFileParameterComboBox.Items.Count)
                {
                    mFileParameterComboBox.SelectedIndex = currentIndexParameterComboBox;
                }
                else
                {
                    mFileParameterComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        ///     Event handler. Called by OnValueChanged for value changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnValueChanged(object sender, EventArgs e)
        {
            // Shared by every input that needs only the pending-change notification: first the
            // flag SaveFromUi checks, then the typed event, then the callback.
            if (mIgnoreEvent)
            {
                return;
            }

            // Notification.
            mUpdatable = true;
            Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        ///     Event handler. Called by OnDurationTextBoxTextChanged for text changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnDurationTextBoxTextChanged(object sender, EventArgs e)
        {
            // Besides the notification, recomputes the transient event count, which depends on the
            // duration text.
            if (mIgnoreEvent)
            {
                return;
            }

            // Update total logging time ui.
            UpdateTransientTotalLoggingTime();

            // Notification.
            mUpdatable = true;
            Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        ///     Event handler. Called by mTransientLoggingRateComboBox for selected index changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnTransientLoggingRateComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate feeds both transient label formulas, so the total is recalculated before
            // notifying.
            if (mIgnoreEvent)
            {
                return;
            }

            // Update total logging time ui.
            UpdateTransientTotalLoggingTime();

            // Notification.
            mUpdatable = true;
            Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        ///     Event handler. Called by OnLoggingRateHourMinuteSecondCtrlHourMinuteSecondChanged for hour minute second
        ///     changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnLoggingRateHourMinuteSecondCtrlHourMinuteSecondChanged(object sender, EventArgs e)
        {
            // Recalculates the non-transient total, which depends on this control's TotalSeconds,
            // before notifying.
            if (mIgnoreEvent)
            {
                return;
            }

            // Update total logging time ui.
            UpdateNonTransientTotalLoggingTime();

            // Notification.
            mUpdatable = true;
            Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        ///     Event handler. Called by mFileParameterComboBox for selected index changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnFileParameterComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            if (mIsTransient)
            {
                // Switches the visible fields for the new mode and reloads their text from the
                // header, replacing whatever was typed in them. Those text assignments run with
                // events enabled, so they raise their own notifications before the one below.
                SetTransientParameterUi(mFileParameterComboBox.SelectedIndex);
                UpdateTransientTotalLoggingTime();
            }

            // Notification.
            mUpdatable = true;
            Updatable?.Invoke(this, new FileUpdatableEventArgs(true, mRecordingChannel));

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        ///     Event handler. Called by mFileButton for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void OnFileButtonClick(object sender, EventArgs e)
        {
            // Avoid conflict with possible uploading and do update if available.
            SerialPortOwnerMonitor.ComPort = GetComPort();

            // Show stop dialog.
            var stopRecodingView = new StopRecodingView()
            {
                LoggerHeader = mLoggerHeader,
                SerialPortOwnerMonitor = SerialPortOwnerMonitor,
            };
            // ShowDialog blocks until the view closes, so DownloadRequired is read only after the
            // user has finished with it.
            stopRecodingView.ShowDialog();

            // Check upload required?
            if (stopRecodingView.DownloadRequired)
            {
                // Raised only when the view reports that a download is needed; otherwise the click
                // has no further effect here.
                DownloadRequired?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        ///     Gets transient file logging rate.
        /// </summary>
        /// <returns>The transient logging rate from ui.</returns>
        private byte GetTransientLoggingRateFromUi()
        {
            // With nothing selected, the first entry is selected with events suppressed and used,
            // so the saved rate becomes 100. The final byte cast keeps preset values as they are,
            // but an appended value above 255 wraps in an unchecked context, e.g. 300 becomes 44.
            var rateIndex = mTransientLoggingRateComboBox.SelectedIndex;
            if (rateIndex < 0)
            {
                // Lock.
                mIgnoreEvent = true;

                // Prepare.
                mTransientLoggingRateComboBox.SelectedIndex = 0;

                // Unlock.
                mIgnoreEvent = false;
                rateIndex = 0;
            }
            return (byte)mLoggingRateValues[rateIndex];
        }

        /// <summary>
        ///     Gets file logging rate.
        /// </summary>
        /// <returns>The logging rate from ui.</returns>
        private byte GetLoggingRateFromUi()
        {
            // Lock.
            mIgnoreEvent = true;

            // Hours not in use.
            mLoggingRateHourMinuteSecondCtrl.Hour = 0;

            // Upper limit 1.0 Hz (60 second) per channel.
            byte rate;
            if (mLoggingRateHourMinuteSecondCtrl.Minute == 0)
            {
                rate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
            }
            else if (mLoggingRateHourMinuteSecondCtrl.Minute == 1)
            {
                if (mLoggingRateHourMinuteSecondCtrl.Second > 0)
                {
                    mLoggingRateHourMinuteSecondCtrl.Minute = 0;
                    rate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
                }
                else
                {
                    mLoggingRateHourMinuteSecondCtrl.Second = 0;
                    rate = 60;
                }
            }
            else
            {
                mLoggingRateHourMinuteSecondCtrl.Minute = 0;
                rate = (byte)mLoggingRateHourMinuteSecondCtrl.Second;
            }

            // Unlock.
            mIgnoreEvent = false;

            return rate;
        }

        /// <summary>
        ///     Saves file ui data. There must not be any deviations between ui and internal data. Adds data to upload command.
        /// </summary>
        /// <param name="command">The upload command.</param>
        /// <param name="error">If error encountered, the error.</param>
        /// <returns>True if any data was added.</returns>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            // The error flag is cleared on entry and set by any parse failure below. The method
            // returns true only when there were pending edits and no parse failed.
            var returnValue = false;

            error = false;

            // Save start and stop time
            FileLoggingTypes fileLoggingType = default;
            // With no edits since the last load, the command is left untouched and false is
            // returned.
            if (mUpdatable)
            {
                // Record time.
                LoggerHeader.AddStartRecordTimeToUploadCommand(command, mRecordingChannel, mStartDatePicker.Value.Year
                    , mStartDatePicker.Value.Month, mStartDatePicker.Value.Day, mStartHourMinuteSecondCtrl.Hour
                    , mStartHourMinuteSecondCtrl.Minute, mStartHourMinuteSecondCtrl.Second);
                LoggerHeader.AddStopRecordTimeToUploadCommand(command, mRecordingChannel, mStopDatePicker.Value.Year
                    , mStopDatePicker.Value.Month, mStopDatePicker.Value.Day, mStopHourMinuteSecondCtrl.Hour
                    , mStopHourMinuteSecondCtrl.Minute, mStopHourMinuteSecondCtrl.Second
                    , mStopTimeEnabledCheckBox.Checked);

                // Type of file.
                mLoggerHeader.GetFileType(mRecordingChannel, out fileLoggingType);

                // Logging/thin rate save. Before CyclicBlock!
                if (fileLoggingType == FileLoggingTypes.TransientLoggingFile)
                {
                    // Sampling.
                    var sampleRate = mLoggerHeader.LoggerFileDataHeaders[mRecordingChannel].SampleRate;
                    var sampleRateMode = mLoggerHeader.LoggerFileDataHeaders[mRecordingChannel].SampleRateMode;

                    // Logging.
                    var loggingRate = GetTransientLoggingRateFromUi();
                    var loggingRateMode = mLoggerHeader.LoggerFileDataHeaders[mRecordingChannel].SampleRateMode;

                    // Set rates.
                    LoggerHeader.AddSampleRateToUploadCommand(command, mRecordingChannel, sampleRate
                        , sampleRateMode, loggingRate, loggingRateMode);
                }
                else // Non transient.
                {
                    // Logging rate from ui along with info integer to indicate whether it was 1 minute or 1 Hz.
                    LoggerHeader.SetDataLoggingRate(mLoggingRateHourMinuteSecondCtrl.Second,
                                        mLoggingRateHourMinuteSecondCtrl.Minute, mLoggingRateHourMinuteSecondCtrl.Hour, 0
                                        , out var loggingRate, out var loggingRateMode, out var sampleRate, out var sampleRateMode);

                    // Sampling
                    if (mProductType == ProductType.Logger)
                    {
                        // The Logger product type always sends a one-second sampling rate and
                        // ignores the sampling control; other product types convert the sampling
                        // control.
                        LoggerHeader
                            .SetDataSampleRate(1, 0, 0, 0, out sampleRate, out sampleRateMode);
                    }
                    else
                    {
                        LoggerHeader.SetDataSampleRate(mSamplingRateHourMinuteSecondCtrl.Second,
                            mSamplingRateHourMinuteSecondCtrl.Minute, mSamplingRateHourMinuteSecondCtrl.Hour,
                            0, out sampleRate, out sampleRateMode);
                    }

                    // Set rates.
                    LoggerHeader.AddSampleRateToUploadCommand(command, mRecordingChannel, sampleRate, sampleRateMode, loggingRate, loggingRateMode);
                }

                // Memory mode.
                var cyclic = mMemoryModeComboBox.SelectedIndex == (int)MemoryMode.Cyclic;
                // Telemetry always sends cyclic. If Block was selected, the combo box is switched
                // back to Cyclic with events suppressed, so the correction does not mark a new
                // change.
                if (mIsTelemetry)
                {
                    if (mMemoryModeComboBox.SelectedIndex != (int)MemoryMode.Cyclic)
                    {
                        mIgnoreEvent = true;
                        mMemoryModeComboBox.SelectedIndex = (int)MemoryMode.Cyclic;
                        mIgnoreEvent = false;
                    }
                    LoggerHeader.AddBlockCyclicToUploadCommand(command, mRecordingChannel, true);
                }
                else
                {
                    LoggerHeader.AddBlockCyclicToUploadCommand(command, mRecordingChannel, cyclic);
                }

                // Logging mode.
                if (fileLoggingType == FileLoggingTypes.TransientLoggingFile)
                {
                    // Hardware channel.
                    var selectedIndex = mFileChannelComboBox.SelectedIndex;
                    // Sends the chosen pressure channel. When Disabled or no entry is selected, it
                    // sends the header's original channel kept in Tag, and the disabled state is
                    // sent by the recording-state entry further down.
                    var hwChannel = (selectedIndex >= 0 && mTransientHardwareChannelValues[selectedIndex] != -1) ?
                        (byte)mTransientHardwareChannelValues[selectedIndex] : (byte)mFileChannelComboBox.Tag;
                    LoggerHeader.AddHardwareChannelToUploadCommand(command, mRecordingChannel, hwChannel);

                    // Get logging mode from ui.
                    selectedIndex = mFileParameterComboBox.SelectedIndex;
                    // An out-of-range mode index adds no logging mode and no transient thresholds
                    // or duration.
                    if (selectedIndex >= 0 && selectedIndex < LoggerHeader.TransientLoggingModeValues.Length)
                    {
                        TransientLoggingModes transientLoggingMode = LoggerHeader.TransientLoggingModeValues[selectedIndex];

                        // Maintain sample mode.
                        mLoggerHeader.GetSampleMode(mRecordingChannel, out var sampleMode);

                        // Logging mode.
                        LoggerHeader.GetSetTransientLoggingMode(transientLoggingMode, out var loggingMode);
                        LoggerHeader.AddLoggingModeToUploadCommand(command, mRecordingChannel, sampleMode, loggingMode);

                        // Add transient floating thresholds.
                        if (transientLoggingMode == TransientLoggingModes.ThresholdFast)
                        {
                            // ThresholdFast keeps the header's ROC; the two boxes hold threshold 1
                            // and threshold 2. All three are scaled to tenths and truncated to
                            // short, e.g. "12.34" becomes 123.
                            mLoggerHeader.GetTransientROC(mRecordingChannel, out var roc);
                            roc *= 10;
                            var roc10 = (short)roc;
                            if (!double.TryParse(mROCTextBox.Text, out var threshold1)
                                || !double.TryParse(mThresholdOrSlowDiffTextBox.Text, out var thresh))
                            {
                                error = true;
                            }
                            else
                            {
                                threshold1 *= 10;
                                var threshold1Tenths = (short)threshold1;
                                thresh *= 10;
                                var threshold2Tenths = (short)thresh;
                                LoggerHeader.AddTransientROCThresholdToUploadCommand(command, mRecordingChannel, roc10
                                    , threshold1Tenths, threshold2Tenths);
                                // The duration must parse as an unsigned 16-bit value (0 to 65535)
                                // or the error flag is set. Entries already added stay in the
                                // command; the error only blocks the comment and state entries and
                                // makes the method return false.
                                if (!ushort.TryParse(mDurationTextBox.Text, out var duration))
                                {
                                    error = true;
                                }
                                else
                                {
                                    LoggerHeader.AddTransientROCDurationToUploadCommand(command, mRecordingChannel, duration);
                                }
                            }
                        }
                        else if (transientLoggingMode == TransientLoggingModes.ROCFast)
                        {
                            // ROCFast takes ROC from its box and threshold 1 from the
                            // slow-difference box, and keeps threshold 2 from the header. All are
                            // scaled to tenths and truncated to short. Simple mode sends none of
                            // these values and no duration.
                            if (!double.TryParse(mROCTextBox.Text, out var roc))
                            {
                                error = true;
                            }
                            else
                            {
                                roc *= 10;
                                var roc10 = (short)roc;
                                if (!double.TryParse(mThresholdOrSlowDiffTextBox.Text, out var thresh))
                                {
                                    error = true;
                                }
                                else
                                {
                                    thresh *= 10;
                                    var threshold10 = (short)thresh;
                                    mLoggerHeader.GetTransientThreshold2(mRecordingChannel, out var thresh2);
                                    thresh2 *= 10;
                                    var threshold2 = (short)thresh2;
                                    LoggerHeader.AddTransientROCThresholdToUploadCommand(command, mRecordingChannel, roc10
                                        , threshold10, threshold2);
                                    if (!ushort.TryParse(mDurationTextBox.Text, out var duration))
                                    {
                                        error = true;
                                    }
                                    else
                                    {
                                        LoggerHeader.AddTransientROCDurationToUploadCommand(command, mRecordingChannel, duration);
                                    }
                                }
                            }
                        }
                    }
                }
                else // Non transient.
                {
                    // Hardware channel.
                    var selectedIndex = mFileChannelComboBox.SelectedIndex;
                    // Same fallback as the transient branch: a real hardware channel is sent,
                    // otherwise the stored channel from Tag is sent.
                    var hwChannel = 
                        (selectedIndex >= 0 && mNonTransientHardwareChannelValues[selectedIndex] != -1) ?
                        (byte)mNonTransientHardwareChannelValues[selectedIndex] : (byte)mFileChannelComboBox.Tag;
                    LoggerHeader.AddHardwareChannelToUploadCommand(command, mRecordingChannel, hwChannel);

                    // Get logging mode from ui.
                    selectedIndex = mFileParameterComboBox.SelectedIndex;
                    // The chosen non-transient mode is split into the sample mode and logging mode
                    // that the command expects.
                    if (selectedIndex >= 0 && selectedIndex < mNonTransientLoggingModes.Length)
                    {
                        // Logging mode.
                        LoggerHeader.GetSampleModeAndLoggingMode(mNonTransientLoggingModes[selectedIndex], out var sampleMode, out var loggingMode);
                        LoggerHeader.AddLoggingModeToUploadCommand(command, mRecordingChannel, sampleMode, loggingMode);
                    }
                }

                // Comment if no error has occurred.
                if (!error)
                {
                    // The comment and recording state are added only when every parse above
                    // succeeded.
                    LoggerHeader.AddFileScratchPadToUploadCommand(command, (byte)mRecordingChannel, mFileCommentTextBox.Text);

                    // State.
                    if (fileLoggingType == FileLoggingTypes.TransientLoggingFile)
                    {
                        var index = mFileChannelComboBox.SelectedIndex;
                        // Passes true when the Disabled entry or no entry is selected, and false
                        // for any real pressure channel.
                        if (index < 0 || mTransientHardwareChannelValues[index] == -1)
                        {
                            LoggerHeader.AddFileRecordingStateFileToUploadCommand(
                                command, mRecordingChannel, true);
                        }
                        else
                        {
                            LoggerHeader.AddFileRecordingStateFileToUploadCommand(
                                command, mRecordingChannel, false);
                        }
                    }
                    else
                    {
                        var index = mFileChannelComboBox.SelectedIndex;
                        // Same rule for the non-transient list: true for Disabled or no selection,
                        // false for any listed hardware channel.
                        if (index < 0 || mNonTransientHardwareChannelValues[index] == -1)
                        {
                            LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, mRecordingChannel, true);
                        }
                        else
                        {
                            LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, mRecordingChannel, false);
                        }
                    }

                    returnValue = true;
                }
            }
            // False either when nothing was pending or when a parse failed; in the error case,
            // some entries may already have been added to the command.
            return returnValue;
        }
    }
}
