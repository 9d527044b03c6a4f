/*
 * Shows and edits the recording-file settings of a logger header. Each file gets a row with a
 * channel box, a logging-mode box and a status button, and transient files also share a duration
 * box, a ROC box and a threshold box. Set stores the header and rebuilds every row, transient
 * files first and then the rest, with mIgnoreEvent raised so that filling the boxes is not taken
 * as a user edit. After that, any edit marks the control updatable, adds a star to the title and
 * calls RaiseUpdatableEvent. SaveFromUi writes the host's shared timing parameters and the edited
 * per-file settings into an upload command, and a status button opens a dialog that can ask for a
 * download through DownloadRequired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static SymeVia.SymeViaCommon;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using SymeVia.SerialPorts;

namespace SymeVia.LoggerConfigurations
{
    /// <summary>
    /// Rows are addressed by file number: index n of each of the four row arrays belongs to file
    /// n+1. The channel and parameter boxes carry that index in their Tag, so one handler serves
    /// all eight rows.
    /// </summary>
    public class RecordingsCtrl : UserControl
    {
        #region Constants

        /// <summary>
        /// Title text restored after each population; the edit handlers append " *" to it to show
        /// unsaved changes.
        /// </summary>
        private const string OriginalTitle = " Recordings";

        #endregion


        #region Nested Types

        /// <summary>
        /// Tag object of each channel box. FileNumber is the zero-based row, and HardwareChannel
        /// holds the channel read from the header at population. SaveFromUi sends that channel back
        /// when the box has no selection or shows "Disabled".
        /// </summary>
        private class ChannelComboBoxContent

        {
            #region Auto Properties

            public byte FileNumber { get; set; }

            public byte HardwareChannel { get; set; }

            #endregion


            #region Construction

            public ChannelComboBoxContent()
            {
                FileNumber = (0);
                HardwareChannel = (0);
            }

            #endregion
        }

        #endregion
        #region Fields

        /// <summary>
        /// Header shown and edited; null until Set supplies one. The rows stay hidden until a
        /// header is populated, so the handlers that read it are reached only after that.
        /// </summary>
        private LoggerHeader mLoggerHeader;

        /// <summary>
        /// Per-row controls in file order, built in the constructor from the designer fields and
        /// indexed by file number everywhere else, so the control handles at most eight files.
        /// </summary>
        private readonly Label[] mFileLabels;
        private readonly ComboBox[] mFileChannelComboBoxes;
        private readonly ComboBox[] mFileParamComboBoxes;
        private readonly Button[] mFileButtons;

        /// <summary>
        /// Channel list for transient files: only pressure channels, then a final "Disabled" entry.
        /// The values array holds the hardware channel number for the string at the same index, and
        /// -1 for "Disabled".
        /// </summary>
        private string[] mTransientHardwareChannelStrings;
        private int[] mTransientHardwareChannelValues;

        /// <summary>
        /// Channel list for other files: every hardware channel in order plus a final "Disabled".
        /// For channels the value equals the combo index, and the last value is -1. Null until the
        /// first population.
        /// </summary>
        private string[] mNonTransientHardwareChannelStrings;
        private int[] mNonTransientHardwareChannelValues;
        /// <summary>
        /// Logging modes offered by each non-transient file's parameter box, indexed first by file
        /// number and then by that box's item index. SaveFromUi maps the selected index back
        /// through this array.
        /// </summary>
        private readonly LoggingModes[][] mNonTransientLoggingModes;

        /// <summary>
        /// mUpdatable is set by any user edit and cleared by each population, and SaveFromUi writes
        /// the per-file box settings only when it is true. mIgnoreEvent is raised while code fills
        /// the controls, so the handlers return at once.
        /// </summary>
        private bool mUpdatable;
        private bool mIgnoreEvent;

        #endregion


        #region Events

        /// <summary>
        /// Raised after the dialog opened by a file button reports that a download is needed.
        /// </summary>
        public event EventHandler DownloadRequired;

        #endregion
        #region Auto Properties

        /// <summary>
        /// Host-supplied callbacks. SaveFromUi invokes GetRecordingsConfigurationParameters, and a
        /// button click uses GetComPort and SerialPortOwnerMonitor, all without null checks, so
        /// these must be set first. RaiseUpdatableEvent may be left null.
        /// </summary>
        public GetRecordingsConfigurationParametersDelegete GetRecordingsConfigurationParameters { get; set; }
        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }
        public GetComPortDelegate GetComPort { get; set; }
        public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }
        #endregion
        #region Construction

        /// <summary>
        /// The row arrays must exist before HideUis and before the loops that tag and hook each
        /// row. All rows start hidden until Set populates them.
        /// </summary>
        public RecordingsCtrl()
        {
            this.InitializeComponent();

            // Item arrays used with processing.
            mFileLabels = (new Label[] { mFile1Label, mFile2Label, mFile3Label, mFile4Label, mFile5Label, mFile6Label, mFile7Label, mFile8Label });
            mFileChannelComboBoxes = (new ComboBox[] { mFile1ChannelComboBox, mFile2ChannelComboBox, mFile3ChannelComboBox, mFile4ChannelComboBox, mFile5ChannelComboBox, mFile6ChannelComboBox, mFile7ChannelComboBox, mFile8ChannelComboBox });
            mFileParamComboBoxes = (new ComboBox[] { mFile1ParameterComboBox, mFile2ParameterComboBox, mFile3ParameterComboBox, mFile4ParameterComboBox, mFile5ParameterComboBox, mFile6ParameterComboBox, mFile7ParameterComboBox, mFile8ParameterComboBox });
            mFileButtons = (new Button[] { mFile1Button, mFile2Button, mFile3Button, mFile4Button, mFile5Button, mFile6Button, mFile7Button, mFile8Button });

            // Create a hardware channel array matching the combobox.

            mNonTransientHardwareChannelStrings = null;
            mNonTransientHardwareChannelValues = null;

            // One slot per possible recording file; a slot is filled when that file is populated
            // as non-transient.
            mNonTransientLoggingModes = new LoggingModes[CalvaRo.Common.MaxRecordingChannelCount][];

            // Other.
            mUpdatable = false;
            mIgnoreEvent = false;

            // Hide UI's.
            HideUis();

            // Each channel box is tagged with its row number in a ChannelComboBoxContent; its
            // HardwareChannel is filled in later by population.
            for (int n = 0; n < mFileChannelComboBoxes.Length; ++n)
            {
                mFileChannelComboBoxes[n].SelectedIndexChanged += new EventHandler(OnFileChannelComboBoxSelectedIndexChanged);
                mFileChannelComboBoxes[n].Tag = (new ChannelComboBoxContent() { FileNumber = (byte)n });
            }

            // Parameter boxes get the bare row number as a boxed int Tag, which
            // OnFileParamComboBoxSelectedIndexChanged unboxes.
            for (int n = 0; n < mFileParamComboBoxes.Length; ++n)
            {
                mFileParamComboBoxes[n].SelectedIndexChanged += new EventHandler(OnFileParamComboBoxSelectedIndexChanged);
                mFileParamComboBoxes[n].Tag = (n);
            }

            // All eight buttons share one handler, and it does not look at which button was
            // clicked.
            foreach (var fileButton in mFileButtons)
            {
                fileButton.Click += new EventHandler(OnFileButtonClick);
                // Mono draws no text on a button lower than 22 pixels, and its table layout
                // shrinks these rows to the 21 pixel combo boxes once the designer's font
                // scaling is applied, so the designer's height is kept as the least height.
                fileButton.MinimumSize = new Size(0, 23);
            }

            // The three shared text boxes only mark the control as edited; SaveFromUi reads their
            // values when it runs.
            mROCTextBox.TextChanged += new EventHandler(OnValueChanged);
            mDurationTextBox.TextChanged += new EventHandler(OnValueChanged);
            mThresholdOrSlowDiffTextBox.TextChanged += new EventHandler(OnValueChanged);
        }

        /// <summary>
        /// Finalizer that removes the handlers hooked in the constructor. A new delegate built from
        /// the same instance method compares equal to the one added, so each -= finds its match.
        /// </summary>
        ~RecordingsCtrl()
        {
            for (int n = 0; n < mFileChannelComboBoxes.Length; ++n)
                mFileChannelComboBoxes[n].SelectedIndexChanged -= new EventHandler(OnFileChannelComboBoxSelectedIndexChanged);

            for (int n = 0; n < mFileParamComboBoxes.Length; ++n)
                mFileParamComboBoxes[n].SelectedIndexChanged -= new EventHandler(OnFileParamComboBoxSelectedIndexChanged);

            foreach (var fileButton in mFileButtons)
                fileButton.Click -= new EventHandler(OnFileButtonClick);

            mROCTextBox.TextChanged -= new EventHandler(OnValueChanged);
            mDurationTextBox.TextChanged -= new EventHandler(OnValueChanged);
            mThresholdOrSlowDiffTextBox.TextChanged -= new EventHandler(OnValueChanged);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Stores the header and, when it is not null, rebuilds every row from it; with null the
        /// rows keep what they showed before. An exception while populating is shown in a message
        /// box, and mIgnoreEvent is cleared so a partial population does not leave the handlers
        /// muted. mUpdatable and the title are left as they were when the exception was thrown.
        /// </summary>
        public void Set(LoggerHeader loggerHeader, bool isTelemetry)
        {
            mLoggerHeader = loggerHeader;

            try
            {

                if (mLoggerHeader != null)
                    PopulateUi();
            }
            catch (Exception ex)
            {
                mIgnoreEvent = false;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Hides every row up to MaxRecordingChannelCount, plus the shared duration, ROC and
        /// threshold controls, so only files the header describes become visible. The row arrays
        /// hold eight entries, so that count must not exceed eight.
        /// </summary>
        private void HideUis()
        {
            // Hide UI's.
            for (int n = 0; n < CalvaRo.Common.MaxRecordingChannelCount; ++n)
            {
                mFileLabels[n].Visible = false;
                mFileChannelComboBoxes[n].Visible = false;
                mFileParamComboBoxes[n].Visible = false;
                mFileButtons[n].Visible = false;
            }

            mDurationLabel.Visible = false;
            mDurationTextBox.Visible = false;

            mROCLabel.Visible = false;
            mROCTextBox.Visible = false;

            mThresholdOrSlowDiffLabel.Visible = false;
            mThresholdOrSlowDiffTextBox.Visible = false;
        }

        /// <summary>
        /// Events are muted for the whole rebuild, because setting SelectedIndex and Text fires the
        /// handlers, which would otherwise mark the freshly loaded values as edits. Each visible
        /// row is filled by at most one pass, since the second pass skips transient files.
        /// </summary>
        private void PopulateUi()
        {
            // Additional init by file - we need some transient parameters to configure non-transient files.
            mIgnoreEvent = true;

            // Hide UI's.
            HideUis();

            // Populate.
            PopulateTransientFileUi();
            PopulateFileUi();

            // Reset.
            mTitleLabel.Text = (OriginalTitle);
            // After population the control counts as unedited, so SaveFromUi skips the channel and
            // mode part until the user changes something.
            mUpdatable = (false);
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Builds the pressure-only channel list and fills each transient file's row: label,
        /// channel selection, transient mode list and status button. It also shows the shared boxes
        /// for the selected mode.
        /// </summary>
        private void PopulateTransientFileUi()
        {
            // Initialise All Recordings
            int noOfRecs = mLoggerHeader.LoggerCoreHeader.RecordingChannels;
            RecordingStatus[] recordingStatus = new RecordingStatus[noOfRecs];

            for (int n = 0; n < noOfRecs; ++n)
                mLoggerHeader.GetRecordingStatus(n, out recordingStatus[n]);

            // This is the best time to create the arrays used for population.
            // Hardware Channels - UI.
            ushort noOfChannels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;

            string textStr;

            HardwareChannelType type = default;

            // This first pass only counts pressure channels to size the arrays; the extra slot
            // holds "Disabled".
            int pressureChannelCount = 0;
            for (int n = 0; n < noOfChannels; ++n)
            {
                mLoggerHeader.GetHardwareChannelType(n, out type);

                switch (type)
                {
                    case HardwareChannelType.Digital: continue;
                    case HardwareChannelType.Pressure: break;
                    case HardwareChannelType.MA420: continue;
                    default: continue;
                }
                ++pressureChannelCount;
            }

            // With hardware channels Pressure, Digital, Pressure, MA420 the count is 2. That gives
            // the strings "Channel 1   -   Pressure", "Channel 3   -   Pressure" and "Disabled",
            // with the values 0, 2 and -1.
            mTransientHardwareChannelStrings = new string[pressureChannelCount + 1];
            mTransientHardwareChannelValues = new int[pressureChannelCount + 1];

            int index = (0);

            for (int n = 0; n < noOfChannels; ++n)
            {
                mLoggerHeader.GetHardwareChannelType(n, out type);

                // The prefix is written before the type test. A skipped channel does not advance
                // index, so the next pressure channel or the final "Disabled" overwrites that
                // slot.
                mTransientHardwareChannelStrings[index] = (("Channel " + (n + 1).ToString()) + "   -   ");
                switch (type)
                {
                    case HardwareChannelType.Digital: continue;
                    case HardwareChannelType.Pressure: break;
                    case HardwareChannelType.MA420: continue;
                    default: continue;
                }

                mTransientHardwareChannelStrings[index] += ("Pressure");
                // Values keep the real channel number, so gaps appear where other channel types
                // were skipped. The selection code therefore searches the values rather than using
                // the channel as an index.
                mTransientHardwareChannelValues[index] = (n);
                ++index;
            }

            // index now equals the pressure count, which is the last slot.
            mTransientHardwareChannelStrings[index] = ("Disabled");
            mTransientHardwareChannelValues[index] = (-1);

            //start
            for (int n = 0; n < noOfRecs; ++n)
            {
                FileLoggingTypes fileType = default;
                // Files whose type cannot be read are left hidden.
                if (mLoggerHeader.GetFileType(n, out fileType))
                {
                    switch (fileType)
                    {

                        case FileLoggingTypes.TransientLoggingFile:
                            {
                                // Yes - populate.

                                // File - UI.

                                textStr = ("File " + (n + 1).ToString() + " (Transient)");

                                mFileLabels[n].Text = (textStr);
                                mFileLabels[n].Visible = (true);

                                RecordingStatus status = default;
                                mLoggerHeader.GetRecordingStatus(n, out status);

                                // Hardware Channel - UI.
                                // Important to get slow index - channel values may not be continuous due to flow.

                                mLoggerHeader.GetHardwareChannel(n, out byte hardwareChannel);
                                // A disabled file selects the final "Disabled" item whatever
                                // channel it holds; otherwise the code searches for the item whose
                                // value equals the stored channel. If that channel is not a
                                // pressure channel, nothing matches and the box stays without a
                                // selection after Items.Clear. The raw channel is kept in the Tag
                                // so a save can send it back unchanged.
                                int hardwareChannelIndex = hardwareChannel;

                                if (status == RecordingStatus.Disabled)
                                    hardwareChannelIndex = (-1);

                                mFileChannelComboBoxes[n].Visible = (true);
                                mFileChannelComboBoxes[n].Items.Clear();

                                for (int i = 0; i < mTransientHardwareChannelStrings.Length; ++i)
                                    mFileChannelComboBoxes[n].Items.Add(mTransientHardwareChannelStrings[i]);

                                if (hardwareChannelIndex < 0)
                                    mFileChannelComboBoxes[n].SelectedIndex = mFileChannelComboBoxes[n].Items.Count - 1;
                                else
                                {
                                    for (int i = 0; i < mTransientHardwareChannelValues.Length; ++i)
                                    {
                                        if (mTransientHardwareChannelValues[i] == hardwareChannelIndex)
                                        {
                                            mFileChannelComboBoxes[n].SelectedIndex = (i);
                                            break;
                                        }
                                    }
                                }

                                ((ChannelComboBoxContent)mFileChannelComboBoxes[n].Tag).HardwareChannel = (hardwareChannel);

                                // Parameters - UI.

                                TransientLoggingModes currentTransientLoggingMode = default;
                                // Each mode in TransientLoggingModeValues becomes one item at the
                                // same index, so the item index also indexes that array when the
                                // box is handled and saved. Simple is shown as "Simple",
                                // ThresholdFast as "Threshold" and every other mode as "ROC". If
                                // the current mode is not in the array, item 0 is selected.
                                mLoggerHeader.GetTransientLoggingMode(n, out currentTransientLoggingMode);

                                mFileParamComboBoxes[n].Visible = (true);
                                mFileParamComboBoxes[n].Items.Clear();

                                int selectedTransIndex = (0);

                                for (int i = 0; i < LoggerHeader.TransientLoggingModeValues.Length; ++i)
                                {
                                    string transientLoggingModNameStr;

                                    if (LoggerHeader.TransientLoggingModeValues[i] == TransientLoggingModes.Simple)
                                        transientLoggingModNameStr = ("Simple");
                                    else if (LoggerHeader.TransientLoggingModeValues[i] == TransientLoggingModes.ThresholdFast)
                                        transientLoggingModNameStr = ("Threshold");
                                    else
                                        transientLoggingModNameStr = ("ROC");

                                    mFileParamComboBoxes[n].Items.Add(transientLoggingModNameStr);

                                    if (LoggerHeader.TransientLoggingModeValues[i] == currentTransientLoggingMode)
                                        selectedTransIndex = (i);
                                }

                                mFileParamComboBoxes[n].SelectedIndex = (selectedTransIndex);

                                // Called directly because the handler returns early while events
                                // are muted. It sets the shared boxes' visibility and text for
                                // this file's mode. With several transient files, the last one
                                // populated decides what the shared boxes show.
                                HandleTransientParameterComboBoxSelectedIndexChanged(mFileParamComboBoxes[n]);

                                // Button - UI.

                                mFileButtons[n].Visible = (true);
                                // The button shows the status name and is enabled only while the
                                // file is Recording or Waiting, so only then can its dialog be
                                // opened.
                                mFileButtons[n].Text = (status.ToString());

                                switch (status)
                                {
                                    case RecordingStatus.Recording:
                                    case RecordingStatus.Waiting:
                                        {
                                            mFileButtons[n].Enabled = (true);
                                            break;
                                        }
                                    case RecordingStatus.Disabled:
                                    case RecordingStatus.Stopped:
                                    default:
                                        {
                                            mFileButtons[n].Enabled = (false);
                                            break;
                                        }
                                }

                                break;
                            }

                        default:
                            {
                                //do nothing here 
                                break;
                            }

                    }
                }
            }
        }

        /// <summary>
        /// Builds a channel list of every hardware channel and fills each non-transient file's row.
        /// The mode list offered depends on whether the file's channel is Pressure or MA420, or of
        /// another type.
        /// </summary>
        private void PopulateFileUi()
        {
            // Initialise All Recordings
            int noOfRecs = mLoggerHeader.LoggerCoreHeader.RecordingChannels;
            RecordingStatus[] Status = new RecordingStatus[noOfRecs];
            for (int n = 0; n < noOfRecs; ++n)
            {
                mLoggerHeader.GetRecordingStatus(n, out Status[n]);
            }


            // This is the best time to create the arrays used for population.

            // Hardware Channels - UI.
            ushort noOfChannels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;

            // With channels Pressure, Digital, MA420 the strings are "Channel 1   -   Pressure",
            // "Channel 2   -   Flow", "Channel 3   -   mA420" and "Disabled", with the values 0,
            // 1, 2 and -1. A channel of any other type keeps only the "Channel N   -   " prefix.
            mNonTransientHardwareChannelStrings = new string[noOfChannels + 1];
            mNonTransientHardwareChannelValues = new int[noOfChannels + 1];

            RecordingStatus recordingStatus = default;

            string textStr;

            int index = (0);

            HardwareChannelType channelType = default;

            for (int n = 0; n < noOfChannels; ++n)
            {
                mLoggerHeader.GetHardwareChannelType(n, out channelType);

                mNonTransientHardwareChannelStrings[index] = ("Channel " + (n + 1).ToString());

                mNonTransientHardwareChannelStrings[index] += ("   -   ");
                switch (channelType)
                {
                    case HardwareChannelType.Pressure:
                        {
                            mNonTransientHardwareChannelStrings[index] += ("Pressure");
                            break;
                        }
                    case HardwareChannelType.MA420:
                        {
                            mNonTransientHardwareChannelStrings[index] += ("mA420");
                            break;
                        }
                    case HardwareChannelType.Digital:
                        {
                            mNonTransientHardwareChannelStrings[index] += ("Flow");
                            break;
                        }
                }
                mNonTransientHardwareChannelValues[index] = n;
                ++index;
            }

            mNonTransientHardwareChannelStrings[index] = ("Disabled");
            mNonTransientHardwareChannelValues[index] = (-1);

            FileLoggingTypes fileType = default;
            LoggingModes loggingMode = default;

            //start
            for (int n = 0; n < noOfRecs; ++n)
            {
                // Only files of a readable, non-transient type are filled here; the earlier pass
                // filled the transient rows.
                if (mLoggerHeader.GetFileType(n, out fileType) && fileType != FileLoggingTypes.TransientLoggingFile)
                {
                    // Yes - populate.

                    // File - UI.

                    textStr = ("File " + (n + 1).ToString());

                    mFileLabels[n].Text = (textStr);
                    mFileLabels[n].Visible = (true);

                    mLoggerHeader.GetRecordingStatus(n, out recordingStatus);

                    // Hardware Channel - UI.
                    // Important to get slow index - channel values may not be continuous due to flow.

                    mLoggerHeader.GetHardwareChannel(n, out byte hardwareChannel);
                    // Same selection rule as for transient rows, but because every channel is
                    // listed, a stored channel below HardwareChannels always finds its item.
                    int hardwareChannelIndex = (hardwareChannel);

                    if (recordingStatus == RecordingStatus.Disabled)
                        hardwareChannelIndex = (-1);

                    mFileChannelComboBoxes[n].Visible = (true);
                    mFileChannelComboBoxes[n].Items.Clear();

                    for (int i = 0; i < mNonTransientHardwareChannelStrings.Length; ++i)
                        mFileChannelComboBoxes[n].Items.Add(mNonTransientHardwareChannelStrings[i]);

                    if (hardwareChannelIndex < 0)
                        mFileChannelComboBoxes[n].SelectedIndex = mFileChannelComboBoxes[n].Items.Count - 1;
                    else
                    {
                        for (int i = 0; i < mNonTransientHardwareChannelValues.Length; ++i)
                        {
                            if (mNonTransientHardwareChannelValues[i] == hardwareChannelIndex)
                            {
                                mFileChannelComboBoxes[n].SelectedIndex = (i);
                                break;
                            }
                        }
                    }

                    ((ChannelComboBoxContent)mFileChannelComboBoxes[n].Tag).HardwareChannel = (hardwareChannel);

                    // Parameters - UI.

                    mLoggerHeader.GetLoggingModeForLoggerConfiguration(n, out loggingMode);

                    // The mode list is chosen from the type of the file's stored channel, even
                    // when the file is disabled. The per-file array is kept for the channel
                    // handler and for SaveFromUi.
                    mLoggerHeader.GetHardwareChannelType(hardwareChannel, out channelType);
                    switch (channelType)
                    {
                        case HardwareChannelType.Pressure:
                        case HardwareChannelType.MA420:
                            {
                                mNonTransientLoggingModes[n] = LoggerHeader.LoggingModeSinglePhaseValuesAnalogue;
                                break;
                            }
                        default:
                            {
                                mNonTransientLoggingModes[n] = mLoggerHeader.GetLoggingModeValuesDigital();
                                break;
                            }
                    }

                    mFileParamComboBoxes[n].Visible = (true);
                    mFileParamComboBoxes[n].Items.Clear();

                    int selectedIndex = (0);

                    // Items are the display names of the chosen modes in array order. The current
                    // mode selects its own index, otherwise index 0 is selected.
                    for (int i = 0; i < mNonTransientLoggingModes[n].Length; ++i)
                    {
                        mFileParamComboBoxes[n].Items.Add(LoggingModesLookup.GetName(mNonTransientLoggingModes[n][i]));

                        if (mNonTransientLoggingModes[n][i] == loggingMode)
                            selectedIndex = (i);
                    }

                    mFileParamComboBoxes[n].SelectedIndex = (selectedIndex);

                    // Button - UI.

                    mFileButtons[n].Visible = (true);
                    mFileButtons[n].Text = (recordingStatus.ToString());

                    // Same button rule as transient rows: enabled only for Recording or Waiting.
                    switch (recordingStatus)
                    {
                        case RecordingStatus.Recording:
                        case RecordingStatus.Waiting:
                            {
                                mFileButtons[n].Enabled = (true);
                                break;
                            }
                        case RecordingStatus.Disabled:
                        case RecordingStatus.Stopped:
                        default:
                            {
                                mFileButtons[n].Enabled = (false);
                                break;
                            }
                    }
                }
            }
        }

        #endregion
        #region UI

        /// <summary>
        /// For a transient file, a channel change only marks the control edited. For another file,
        /// it picks the mode list for the newly chosen channel, refills the parameter box with
        /// events muted, and then restores the old index if the new list is long enough, otherwise
        /// index 0.
        /// </summary>
        private void OnFileChannelComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (mIgnoreEvent)
                return;

            var channelComboBox = sender as ComboBox;
            var fileNumber = ((ChannelComboBoxContent)channelComboBox.Tag).FileNumber;

            FileLoggingTypes fileType = default;
            mLoggerHeader.GetFileType(fileNumber, out fileType);

            // Transient rows have no dependent list to rebuild, since every pressure channel
            // offers the same transient modes.
            if (fileType == FileLoggingTypes.TransientLoggingFile)
            {
                mUpdatable = (true);

                mTitleLabel.Text = (OriginalTitle + " *");

                RaiseUpdatableEvent?.Invoke();
                return;
            }

            // Useful UI values.

            int selectedChannelIndex = channelComboBox.SelectedIndex;
            // The combo index maps back to a channel number through the values array; the final
            // "Disabled" item maps to -1.
            int selectedChannelValue = mNonTransientHardwareChannelValues[selectedChannelIndex];

            HardwareChannelType channelType = default;
            mLoggerHeader.GetHardwareChannelType(selectedChannelValue, out channelType);

            switch (channelType)
            {
                case HardwareChannelType.Pressure:
                case HardwareChannelType.MA420:
                    {
                        mNonTransientLoggingModes[fileNumber] = LoggerHeader.LoggingModeSinglePhaseValuesAnalogue;
                        break;
                    }
                default:
                    {
                        mNonTransientLoggingModes[fileNumber] = mLoggerHeader.GetLoggingModeValuesDigital();
                        break;
                    }
            }

            // The old index is read here because the Clear below resets the selection to -1.
            int paramCBIndex = mFileParamComboBoxes[fileNumber].SelectedIndex;

            // Populate Dependent ComboBox.

            mIgnoreEvent = true;

            // Events are muted so that clearing and refilling the items does not reach the
            // parameter handler.
            mFileParamComboBoxes[fileNumber].Items.Clear();
            for (int n = 0; n < mNonTransientLoggingModes[fileNumber].Length; ++n)
                mFileParamComboBoxes[fileNumber].Items.Add(LoggingModesLookup.GetName(mNonTransientLoggingModes[fileNumber][n]));

            // Events are on again before the reselection, so the new SelectedIndex reaches
            // OnFileParamComboBoxSelectedIndexChanged, which marks the control edited. For
            // example, old index 3 with a new list of two modes selects index 0. If the box had no
            // selection, -1 is kept and no event follows.
            mIgnoreEvent = false;

            // Update UI.

            if (paramCBIndex < mFileParamComboBoxes[fileNumber].Items.Count)
                mFileParamComboBoxes[fileNumber].SelectedIndex = (paramCBIndex);
            else
                mFileParamComboBoxes[fileNumber].SelectedIndex = (0);
        }

        /// <summary>
        /// For a transient file, a mode change first refreshes the shared boxes for the new mode,
        /// then marks the control edited. Because events are not muted here, setting the refreshed
        /// text also runs OnValueChanged, which does the same marking.
        /// </summary>
        private void OnFileParamComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (mIgnoreEvent)
                return;

            var paramComboBox = sender as ComboBox;
            // Tag holds the boxed int row number set in the constructor.
            int fileNumber = (int)paramComboBox.Tag;

            FileLoggingTypes fileType = default;
            if (mLoggerHeader.GetFileType(fileNumber, out fileType) && fileType == FileLoggingTypes.TransientLoggingFile)
                HandleTransientParameterComboBoxSelectedIndexChanged(paramComboBox);

            mUpdatable = (true);

            mTitleLabel.Text = (OriginalTitle + " *");

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Points the shared monitor at the port from GetComPort, then shows the dialog modally for
        /// the whole header; the row that was clicked is not passed on. DownloadRequired is raised
        /// only if the dialog reports it after closing.
        /// </summary>
        private void OnFileButtonClick(Object sender, EventArgs e)
        {
            SerialPortOwnerMonitor.ComPort = GetComPort.Invoke();

            // Interrogate.
            var view = new StopRecodingView();
            view.LoggerHeader = mLoggerHeader;
            view.SerialPortOwnerMonitor = SerialPortOwnerMonitor;
            view.ShowDialog();

            if (view.DownloadRequired)
                DownloadRequired?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Shared handler of the three text boxes: typing in any of them marks the control edited.
        /// </summary>
        private void OnValueChanged(Object sender, EventArgs e)
        {
            if (mIgnoreEvent)
                return;

            mUpdatable = (true);

            mTitleLabel.Text = (OriginalTitle + " *");

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Shows the shared boxes for the mode at the given parameter index, which indexes
        /// TransientLoggingModeValues as built during population. The values shown come from the
        /// header's first transient file, not from the file whose box changed. If no transient file
        /// is found, the boxes keep their current state, and an index outside the array, such as
        /// -1, changes nothing.
        /// </summary>
        private void HandleTransientParameterComboBoxSelectedIndexChanged(ComboBox paramComboBox)
        {
            // Populate UI.

            int paramIndex = paramComboBox.SelectedIndex;

            if (paramIndex >= 0 && paramIndex < LoggerHeader.TransientLoggingModeValues.Length)
            {
                TransientLoggingModes transientLoggingMode = LoggerHeader.TransientLoggingModeValues[paramIndex];

                switch (transientLoggingMode)
                {
                    case TransientLoggingModes.Simple:
                        {
                            mDurationLabel.Visible = (false);
                            mDurationTextBox.Visible = (false);

                            mROCLabel.Visible = (false);
                            mROCTextBox.Visible = (false);

                            mThresholdOrSlowDiffLabel.Visible = (false);
                            mThresholdOrSlowDiffTextBox.Visible = (false);
                            break;
                        }
                    // Threshold modes show the duration and threshold boxes. The label is renamed
                    // because in ROC modes the same box holds the slow difference.
                    case TransientLoggingModes.ThresholdSlow:
                    case TransientLoggingModes.ThresholdFast:
                        {
                            if (mLoggerHeader.GetFirstTransientFileNumber(out int transientFileNumber))
                            {
                                mLoggerHeader.GetTransientDuration(transientFileNumber, out ushort duration);
                                mLoggerHeader.GetTransientThreshold1(transientFileNumber, out double threshold);

                                mDurationLabel.Visible = (true);
                                mDurationTextBox.Visible = (true);

                                mROCLabel.Visible = (false);
                                mROCTextBox.Visible = (false);

                                mThresholdOrSlowDiffLabel.Visible = (true);
                                mThresholdOrSlowDiffTextBox.Visible = (true);

                                mDurationTextBox.Text = duration.ToString();
                                mThresholdOrSlowDiffLabel.Text = ("Threshold Height (m)");
                                mThresholdOrSlowDiffTextBox.Text = threshold.ToString();
                            }

                            break;
                        }
                    // ROC modes and any other mode show all three boxes. The third box is loaded
                    // from the same first threshold, relabelled as slow difference.
                    case TransientLoggingModes.ROCSlow:
                    case TransientLoggingModes.ROCFast:
                    default:
                        {
                            if (mLoggerHeader.GetFirstTransientFileNumber(out int transientFileNumber))
                            {
                                mLoggerHeader.GetTransientDuration(transientFileNumber, out ushort duration);
                                mLoggerHeader.GetTransientROC(transientFileNumber, out double roc);
                                mLoggerHeader.GetTransientThreshold1(transientFileNumber, out double slowDiff);

                                mDurationLabel.Visible = (true);
                                mDurationTextBox.Visible = (true);

                                mROCLabel.Visible = (true);
                                mROCTextBox.Visible = (true);

                                mThresholdOrSlowDiffLabel.Visible = (true);
                                mThresholdOrSlowDiffTextBox.Visible = (true);

                                mDurationTextBox.Text = (duration.ToString());
                                mROCTextBox.Text = (roc.ToString());
                                mThresholdOrSlowDiffLabel.Text = ("Slow Diff (m)");
                                mThresholdOrSlowDiffTextBox.Text = (slowDiff.ToString());
                            }

                            break;
                        }
                }
            }
        }
        #endregion

        #region Save To Logger

        /// <summary>
        /// Writes the control's settings into command and returns true when anything was added.
        /// error is cleared first, then set on a configuration error, an unreadable file type or
        /// text that does not parse. On those, the per-file loop stops and the recording-state pass
        /// is skipped, but results may already be true from shared parameters written for earlier
        /// files, so error must be checked as well as the result.
        /// </summary>
        public Boolean SaveFromUi(BinaryUploadCommand command, ref Boolean error)
        {
            bool results = false;
            error = false;

            // Shared parameters calculated in the top level view.
            RecordingsConfigurationParameters configurationParameters = GetRecordingsConfigurationParameters.Invoke();

            // A configuration error from the host stops the save before anything is written.
            if (configurationParameters.Error)
            {
                error = true;
                return results;
            }

            // Only do this if updatable (configuration check), OR the shared parameters say we need to (calculated for overlayed parameters).
            if (mUpdatable || configurationParameters.Updatable)
            {
                ushort recordingChannels = mLoggerHeader.LoggerCoreHeader.RecordingChannels;

                for (int n = 0; n < recordingChannels; ++n)
                {
                    // Onlt send data for files that are shown in the UI.
                    var fileComboBox = mFileChannelComboBoxes[n];
                    // Rows are handled only where both boxes are visible, which is every file
                    // filled by either population pass.
                    var paramsComboBox = mFileParamComboBoxes[n];

                    if (fileComboBox.Visible && paramsComboBox.Visible)
                    {
                        // Overlayed Config Items.

                        if (configurationParameters.Updatable)
                        {
                            // Start, stop, sample rate and cyclic settings come from the host's
                            // shared parameters for file n, not from this control's boxes.
                            LoggerHeader.AddStartRecordTimeToUploadCommand(command, n,
                                configurationParameters.StartDateTime.Year,
                                configurationParameters.StartDateTime.Month,
                                configurationParameters.StartDateTime.Day,
                                configurationParameters.StartDateTime.Hour,
                                configurationParameters.StartDateTime.Minute,
                                configurationParameters.StartDateTime.Second);

                            LoggerHeader.AddStopRecordTimeToUploadCommand(command, n,
                                configurationParameters.StopDateTime.Year,
                                configurationParameters.StopDateTime.Month,
                                configurationParameters.StopDateTime.Day,
                                configurationParameters.StopDateTime.Hour,
                                configurationParameters.StopDateTime.Minute,
                                configurationParameters.StopDateTime.Second,
                                configurationParameters.StopDateTimeEnabled);

                            // Parameter items.
                            var p = configurationParameters.FileParameters[n];

                            LoggerHeader.AddSampleRateToUploadCommand(command, n, p.SampleRate, p.SampleRateMode, p.LoggingRate, p.LoggingRateMode);
                            LoggerHeader.AddBlockCyclicToUploadCommand(command, n, p.IsCyclic);

                            results = true;
                        }

                        // UI controls.
                        if (mUpdatable)
                        {
                            FileLoggingTypes fileType = default;
                            // An unreadable file type stops the loop with error set.
                            if (!mLoggerHeader.GetFileType(n, out fileType))
                            {
                                error = true;
                                break;
                            }

                            if (fileType == FileLoggingTypes.TransientLoggingFile)
                            {
                                // Hardware Channel.

                                int selectedIndex = fileComboBox.SelectedIndex;
                                byte hardwareChannel;

                                // No selection or "Disabled" sends the channel read at population
                                // from the Tag, so disabling a file leaves its channel unchanged.
                                // Whether the file records is sent by the state pass below.
                                if (selectedIndex < 0 || mTransientHardwareChannelValues[selectedIndex] == (-1))
                                    hardwareChannel = ((ChannelComboBoxContent)fileComboBox.Tag).HardwareChannel;
                                else
                                    hardwareChannel = ((byte)mTransientHardwareChannelValues[selectedIndex]);

                                LoggerHeader.AddHardwareChannelToUploadCommand(command, n, hardwareChannel);

                                // Logging Method.

                                selectedIndex = (paramsComboBox.SelectedIndex);
                                if (selectedIndex >= 0 && selectedIndex < LoggerHeader.TransientLoggingModeValues.Length)
                                {
                                    TransientLoggingModes transientLoggingMode = LoggerHeader.TransientLoggingModeValues[selectedIndex];

                                    // The sample mode is kept from the header; only the logging
                                    // mode byte comes from the selected transient mode.
                                    mLoggerHeader.GetSampleMode(n, out byte sampleMode);
                                    LoggerHeader.GetSetTransientLoggingMode(transientLoggingMode, out byte loggingMode);

                                    LoggerHeader.AddLoggingModeToUploadCommand(command, n, sampleMode, loggingMode);
                                    // In ThresholdFast, the ROC and the recovery threshold are
                                    // read back from the header, and the trigger threshold comes
                                    // from the shared threshold box, parsed with the current
                                    // culture's number format. Each value is multiplied by 10 and
                                    // cast to Int16, which truncates toward zero: a box value of
                                    // 1.25 becomes 12.5 and is sent as 12.
                                    if (transientLoggingMode == TransientLoggingModes.ThresholdFast)
                                    {
                                        // Threshold
                                        mLoggerHeader.GetTransientROC(n, out double roc);
                                        // This ROC is this file's header value, not the ROC box,
                                        // which is hidden in threshold modes.
                                        roc *= 10.0;
                                        Int16 rocTenths = (Int16)roc;

                                        if (!(Double.TryParse(mThresholdOrSlowDiffTextBox.Text, out double slowDiff)))
                                        {
                                            error = true;
                                            break;
                                        } 
                                        else
                                        {
                                            slowDiff *= 10.0;
                                            Int16 thres_trig = (Int16)slowDiff;
                                            mLoggerHeader.GetTransientThreshold2(n, out double threshold);
                                            threshold *= 10.0;
                                            // The recovery threshold is the header's second
                                            // threshold; no box edits it.
                                            Int16 thres_recovery = (Int16)threshold;

                                            LoggerHeader.AddTransientROCThresholdToUploadCommand(command, n, rocTenths, thres_trig, thres_recovery);


                                            // Duration must parse as a UInt16, 0 to 65535 seconds,
                                            // otherwise the save stops with error set.
                                            if (!(UInt16.TryParse(mDurationTextBox.Text, out ushort duration)))
                                            {
                                                error = true;
                                                break;
                                            }

                                            LoggerHeader.AddTransientROCDurationToUploadCommand(command, n, duration);
                                        }

                                    }
                                    else if (transientLoggingMode == TransientLoggingModes.ROCFast)
                                    {
                                        // In ROCFast, both ROC and slow difference come from the
                                        // boxes, scaled the same way: 0.37 becomes 3.7 and is sent
                                        // as 3. Only the recovery threshold is kept from the
                                        // header. Other transient modes send just the channel and
                                        // the logging mode.
                                        if (!(Double.TryParse(mROCTextBox.Text, out double roc)))
                                        {
                                            error = true;
                                            break;
                                        } 
                                        else
                                        {
                                            roc *= 10.0;
                                            Int16 roc1 = (Int16)roc;

                                            if (!(Double.TryParse(mThresholdOrSlowDiffTextBox.Text, out double slowDiff)))
                                            {
                                                error = true;
                                                break;
                                            } 
                                            else
                                            {
                                                slowDiff *= 10.0;
                                                Int16 slowDiff1 = (Int16)slowDiff;

                                                mLoggerHeader.GetTransientThreshold2(n, out double threshold);
                                                threshold *= 10.0;
                                                Int16 thres_recovery = (Int16)threshold;

                                                LoggerHeader.AddTransientROCThresholdToUploadCommand(command, n, roc1, slowDiff1, thres_recovery);

                                            }
                                        
                                            if (!(UInt16.TryParse(mDurationTextBox.Text, out ushort duration)))
                                            {
                                                error = true;
                                                break;
                                            }

                                            LoggerHeader.AddTransientROCDurationToUploadCommand(command, n, duration);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Hardware Channel.

                                int selectedIndex = (fileComboBox.SelectedIndex);
                                byte hardwareChannel;

                                // Same channel rule as for transient files, using the full channel
                                // list.
                                if (selectedIndex < 0 || mNonTransientHardwareChannelValues[selectedIndex] == -1)
                                    hardwareChannel = ((ChannelComboBoxContent)fileComboBox.Tag).HardwareChannel;
                                else
                                    hardwareChannel = ((byte)mNonTransientHardwareChannelValues[selectedIndex]);

                                LoggerHeader.AddHardwareChannelToUploadCommand(command, n, hardwareChannel);

                                // Logging Method.

                                selectedIndex = (paramsComboBox.SelectedIndex);

                                // The selected item is mapped through this file's mode list to the
                                // sample-mode and logging-mode bytes the command takes.
                                if (selectedIndex >= 0 && selectedIndex < mNonTransientLoggingModes.Length)
                                {
                                    LoggerHeader.GetSampleModeAndLoggingMode(mNonTransientLoggingModes[n][selectedIndex], out byte sampleMode, out byte loggingMode);
                                    LoggerHeader.AddLoggingModeToUploadCommand(command, n, sampleMode, loggingMode);
                                }
                            }
                        }
                    }
                }

                // Flag for start record - always.

                if (!error)
                {
                    // This second pass runs only when nothing failed, and even if only the shared
                    // parameters changed. Every file with a visible channel box gets a
                    // recording-state flag: true when its box shows "Disabled" or nothing, false
                    // otherwise.
                    for (int n = 0; n < recordingChannels; ++n)
                    {
                        var fileComboBox = mFileChannelComboBoxes[n];

                        // The channel combo box is the only guaranteed control to be visible.
                        if (fileComboBox.Visible)
                        {
                            // File level.

                            FileLoggingTypes fileType = default;
                            if (!mLoggerHeader.GetFileType(n, out fileType))
                            {
                                error = true;
                                break;
                            }

                            if (fileType == FileLoggingTypes.TransientLoggingFile)
                            {
                                int selectedIndex = fileComboBox.SelectedIndex;
                                if (selectedIndex < 0 || mTransientHardwareChannelValues[selectedIndex] == -1)
                                    LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, n, true);
                                else
                                    LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, n, false);
                            }
                            else
                            {
                                // Non-Transient - same state as header, cumulative flags for all files.
                                int selectedIndex = fileComboBox.SelectedIndex;

                                if (selectedIndex < 0 || mNonTransientHardwareChannelValues[selectedIndex] == -1)
                                    LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, n, true);
                                else
                                    LoggerHeader.AddFileRecordingStateFileToUploadCommand(command, n, false);
                            }
                        }
                    }

                    // Reached only without error, so a true result here means every visible file
                    // has its state flag.
                    results = (true);
                }
            }
            return results;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer's component container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a seven-column, eleven-row table filling the control. Files 1 to 4 use
        /// rows 1 to 4 and files 5 to 8 use rows 6 to 9. Row 5 holds the duration and threshold
        /// pairs, and the ROC pair sits beside file 4 in columns 3 and 4. Columns run label,
        /// channel, parameter, two columns for the shared pairs, button, then a filler column, and
        /// the last row takes the spare height.
        /// </summary>
        private void InitializeComponent()
        {
            mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            mTitleLabel = new System.Windows.Forms.Label();
            mFile1Label = new System.Windows.Forms.Label();
            mFile2Label = new System.Windows.Forms.Label();
            mFile3Label = new System.Windows.Forms.Label();
            mFile4Label = new System.Windows.Forms.Label();
            mFile5Label = new System.Windows.Forms.Label();
            mFile6Label = new System.Windows.Forms.Label();
            mFile7Label = new System.Windows.Forms.Label();
            mFile8Label = new System.Windows.Forms.Label();
            mDurationLabel = new System.Windows.Forms.Label();
            mFile1ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile2ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile3ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile4ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile5ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile6ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile7ChannelComboBox = new System.Windows.Forms.ComboBox();
            mFile8ChannelComboBox = new System.Windows.Forms.ComboBox();
            mDurationTextBox = new System.Windows.Forms.TextBox();
            mFile1ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile2ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile3ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile4ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile5ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile6ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile7ParameterComboBox = new System.Windows.Forms.ComboBox();
            mFile8ParameterComboBox = new System.Windows.Forms.ComboBox();
            mROCLabel = new System.Windows.Forms.Label();
            mROCTextBox = new System.Windows.Forms.TextBox();
            mThresholdOrSlowDiffLabel = new System.Windows.Forms.Label();
            mThresholdOrSlowDiffTextBox = new System.Windows.Forms.TextBox();
            mFile1Button = new System.Windows.Forms.Button();
            mFile2Button = new System.Windows.Forms.Button();
            mFile3Button = new System.Windows.Forms.Button();
            mFile4Button = new System.Windows.Forms.Button();
            mFile5Button = new System.Windows.Forms.Button();
            mFile6Button = new System.Windows.Forms.Button();
            mFile7Button = new System.Windows.Forms.Button();
            mFile8Button = new System.Windows.Forms.Button();
            mTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            mTableLayoutPanel.ColumnCount = 7;
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mTableLayoutPanel.Controls.Add(mTitleLabel, 0, 0);
            mTableLayoutPanel.Controls.Add(mFile1Label, 0, 1);
            mTableLayoutPanel.Controls.Add(mFile2Label, 0, 2);
            mTableLayoutPanel.Controls.Add(mFile3Label, 0, 3);
            mTableLayoutPanel.Controls.Add(mFile4Label, 0, 4);
            mTableLayoutPanel.Controls.Add(mFile5Label, 0, 6);
            mTableLayoutPanel.Controls.Add(mFile6Label, 0, 7);
            mTableLayoutPanel.Controls.Add(mFile7Label, 0, 8);
            mTableLayoutPanel.Controls.Add(mFile8Label, 0, 9);
            mTableLayoutPanel.Controls.Add(mDurationLabel, 0, 5);
            mTableLayoutPanel.Controls.Add(mFile1ChannelComboBox, 1, 1);
            mTableLayoutPanel.Controls.Add(mFile2ChannelComboBox, 1, 2);
            mTableLayoutPanel.Controls.Add(mFile3ChannelComboBox, 1, 3);
            mTableLayoutPanel.Controls.Add(mFile4ChannelComboBox, 1, 4);
            mTableLayoutPanel.Controls.Add(mFile5ChannelComboBox, 1, 6);
            mTableLayoutPanel.Controls.Add(mFile6ChannelComboBox, 1, 7);
            mTableLayoutPanel.Controls.Add(mFile7ChannelComboBox, 1, 8);
            mTableLayoutPanel.Controls.Add(mFile8ChannelComboBox, 1, 9);
            mTableLayoutPanel.Controls.Add(mDurationTextBox, 1, 5);
            mTableLayoutPanel.Controls.Add(mFile1ParameterComboBox, 2, 1);
            mTableLayoutPanel.Controls.Add(mFile2ParameterComboBox, 2, 2);
            mTableLayoutPanel.Controls.Add(mFile3ParameterComboBox, 2, 3);
            mTableLayoutPanel.Controls.Add(mFile4ParameterComboBox, 2, 4);
            mTableLayoutPanel.Controls.Add(mFile5ParameterComboBox, 2, 6);
            mTableLayoutPanel.Controls.Add(mFile6ParameterComboBox, 2, 7);
            mTableLayoutPanel.Controls.Add(mFile7ParameterComboBox, 2, 8);
            mTableLayoutPanel.Controls.Add(mFile8ParameterComboBox, 2, 9);
            mTableLayoutPanel.Controls.Add(mROCLabel, 3, 4);
            mTableLayoutPanel.Controls.Add(mROCTextBox, 4, 4);
            mTableLayoutPanel.Controls.Add(mThresholdOrSlowDiffLabel, 3, 5);
            mTableLayoutPanel.Controls.Add(mThresholdOrSlowDiffTextBox, 4, 5);
            mTableLayoutPanel.Controls.Add(mFile1Button, 5, 1);
            mTableLayoutPanel.Controls.Add(mFile2Button, 5, 2);
            mTableLayoutPanel.Controls.Add(mFile3Button, 5, 3);
            mTableLayoutPanel.Controls.Add(mFile4Button, 5, 4);
            mTableLayoutPanel.Controls.Add(mFile5Button, 5, 6);
            mTableLayoutPanel.Controls.Add(mFile6Button, 5, 7);
            mTableLayoutPanel.Controls.Add(mFile7Button, 5, 8);
            mTableLayoutPanel.Controls.Add(mFile8Button, 5, 9);
            mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            mTableLayoutPanel.Name = "mTableLayoutPanel";
            mTableLayoutPanel.RowCount = 11;
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mTableLayoutPanel.Size = new System.Drawing.Size(730, 405);
            mTableLayoutPanel.TabIndex = 1;
            // 
            // mTitleLabel
            // 
            mTitleLabel.AutoSize = true;
            mTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            mTableLayoutPanel.SetColumnSpan(mTitleLabel, 7);
            mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTitleLabel.ForeColor = System.Drawing.Color.White;
            mTitleLabel.Location = new System.Drawing.Point(5, 5);
            mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            mTitleLabel.Name = "mTitleLabel";
            mTitleLabel.Size = new System.Drawing.Size(720, 15);
            mTitleLabel.TabIndex = 109;
            mTitleLabel.Text = " Recordings ";
            mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile1Label
            // 
            mFile1Label.AutoSize = true;
            mFile1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile1Label.Location = new System.Drawing.Point(5, 30);
            mFile1Label.Margin = new System.Windows.Forms.Padding(5);
            mFile1Label.Name = "mFile1Label";
            mFile1Label.Size = new System.Drawing.Size(108, 23);
            mFile1Label.TabIndex = 110;
            mFile1Label.Text = "File 1";
            mFile1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile2Label
            // 
            mFile2Label.AutoSize = true;
            mFile2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile2Label.Location = new System.Drawing.Point(5, 63);
            mFile2Label.Margin = new System.Windows.Forms.Padding(5);
            mFile2Label.Name = "mFile2Label";
            mFile2Label.Size = new System.Drawing.Size(108, 23);
            mFile2Label.TabIndex = 111;
            mFile2Label.Text = "File 2";
            mFile2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile3Label
            // 
            mFile3Label.AutoSize = true;
            mFile3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile3Label.Location = new System.Drawing.Point(5, 96);
            mFile3Label.Margin = new System.Windows.Forms.Padding(5);
            mFile3Label.Name = "mFile3Label";
            mFile3Label.Size = new System.Drawing.Size(108, 24);
            mFile3Label.TabIndex = 112;
            mFile3Label.Text = "File 3";
            mFile3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile4Label
            // 
            mFile4Label.AutoSize = true;
            mFile4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile4Label.Location = new System.Drawing.Point(5, 130);
            mFile4Label.Margin = new System.Windows.Forms.Padding(5);
            mFile4Label.Name = "mFile4Label";
            mFile4Label.Size = new System.Drawing.Size(108, 23);
            mFile4Label.TabIndex = 113;
            mFile4Label.Text = "File 4";
            mFile4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile5Label
            // 
            mFile5Label.AutoSize = true;
            mFile5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile5Label.Location = new System.Drawing.Point(5, 196);
            mFile5Label.Margin = new System.Windows.Forms.Padding(5);
            mFile5Label.Name = "mFile5Label";
            mFile5Label.Size = new System.Drawing.Size(108, 23);
            mFile5Label.TabIndex = 114;
            mFile5Label.Text = "File 5";
            mFile5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile6Label
            // 
            mFile6Label.AutoSize = true;
            mFile6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile6Label.Location = new System.Drawing.Point(5, 229);
            mFile6Label.Margin = new System.Windows.Forms.Padding(5);
            mFile6Label.Name = "mFile6Label";
            mFile6Label.Size = new System.Drawing.Size(108, 23);
            mFile6Label.TabIndex = 115;
            mFile6Label.Text = "File 6";
            mFile6Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile7Label
            // 
            mFile7Label.AutoSize = true;
            mFile7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile7Label.Location = new System.Drawing.Point(5, 262);
            mFile7Label.Margin = new System.Windows.Forms.Padding(5);
            mFile7Label.Name = "mFile7Label";
            mFile7Label.Size = new System.Drawing.Size(108, 23);
            mFile7Label.TabIndex = 116;
            mFile7Label.Text = "File 7";
            mFile7Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile8Label
            // 
            mFile8Label.AutoSize = true;
            mFile8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile8Label.Location = new System.Drawing.Point(5, 295);
            mFile8Label.Margin = new System.Windows.Forms.Padding(5);
            mFile8Label.Name = "mFile8Label";
            mFile8Label.Size = new System.Drawing.Size(108, 23);
            mFile8Label.TabIndex = 117;
            mFile8Label.Text = "File 8";
            mFile8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mDurationLabel
            // 
            mDurationLabel.AutoSize = true;
            mDurationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mDurationLabel.Location = new System.Drawing.Point(5, 163);
            mDurationLabel.Margin = new System.Windows.Forms.Padding(5);
            mDurationLabel.Name = "mDurationLabel";
            mDurationLabel.Size = new System.Drawing.Size(108, 23);
            mDurationLabel.TabIndex = 118;
            mDurationLabel.Text = "Duration (Seconds)";
            mDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFile1ChannelComboBox
            // 
            mFile1ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile1ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile1ChannelComboBox.FormattingEnabled = true;
            mFile1ChannelComboBox.Location = new System.Drawing.Point(123, 30);
            mFile1ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile1ChannelComboBox.Name = "mFile1ChannelComboBox";
            mFile1ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile1ChannelComboBox.TabIndex = 119;
            // 
            // mFile2ChannelComboBox
            // 
            mFile2ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile2ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile2ChannelComboBox.FormattingEnabled = true;
            mFile2ChannelComboBox.Location = new System.Drawing.Point(123, 63);
            mFile2ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile2ChannelComboBox.Name = "mFile2ChannelComboBox";
            mFile2ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile2ChannelComboBox.TabIndex = 120;
            // 
            // mFile3ChannelComboBox
            // 
            mFile3ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile3ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile3ChannelComboBox.FormattingEnabled = true;
            mFile3ChannelComboBox.Location = new System.Drawing.Point(123, 96);
            mFile3ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile3ChannelComboBox.Name = "mFile3ChannelComboBox";
            mFile3ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile3ChannelComboBox.TabIndex = 121;
            // 
            // mFile4ChannelComboBox
            // 
            mFile4ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile4ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile4ChannelComboBox.FormattingEnabled = true;
            mFile4ChannelComboBox.Location = new System.Drawing.Point(123, 130);
            mFile4ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile4ChannelComboBox.Name = "mFile4ChannelComboBox";
            mFile4ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile4ChannelComboBox.TabIndex = 122;
            // 
            // mFile5ChannelComboBox
            // 
            mFile5ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile5ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile5ChannelComboBox.FormattingEnabled = true;
            mFile5ChannelComboBox.Location = new System.Drawing.Point(123, 196);
            mFile5ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile5ChannelComboBox.Name = "mFile5ChannelComboBox";
            mFile5ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile5ChannelComboBox.TabIndex = 123;
            // 
            // mFile6ChannelComboBox
            // 
            mFile6ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile6ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile6ChannelComboBox.FormattingEnabled = true;
            mFile6ChannelComboBox.Location = new System.Drawing.Point(123, 229);
            mFile6ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile6ChannelComboBox.Name = "mFile6ChannelComboBox";
            mFile6ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile6ChannelComboBox.TabIndex = 124;
            // 
            // mFile7ChannelComboBox
            // 
            mFile7ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile7ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile7ChannelComboBox.FormattingEnabled = true;
            mFile7ChannelComboBox.Location = new System.Drawing.Point(123, 262);
            mFile7ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile7ChannelComboBox.Name = "mFile7ChannelComboBox";
            mFile7ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile7ChannelComboBox.TabIndex = 125;
            // 
            // mFile8ChannelComboBox
            // 
            mFile8ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile8ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile8ChannelComboBox.FormattingEnabled = true;
            mFile8ChannelComboBox.Location = new System.Drawing.Point(123, 295);
            mFile8ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile8ChannelComboBox.Name = "mFile8ChannelComboBox";
            mFile8ChannelComboBox.Size = new System.Drawing.Size(165, 23);
            mFile8ChannelComboBox.TabIndex = 126;
            // 
            // mDurationTextBox
            // 
            mDurationTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mDurationTextBox.Location = new System.Drawing.Point(123, 163);
            mDurationTextBox.Margin = new System.Windows.Forms.Padding(5);
            mDurationTextBox.Name = "mDurationTextBox";
            mDurationTextBox.Size = new System.Drawing.Size(165, 23);
            mDurationTextBox.TabIndex = 127;
            // 
            // mFile1ParameterComboBox
            // 
            mFile1ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile1ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile1ParameterComboBox.FormattingEnabled = true;
            mFile1ParameterComboBox.Location = new System.Drawing.Point(298, 30);
            mFile1ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile1ParameterComboBox.Name = "mFile1ParameterComboBox";
            mFile1ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile1ParameterComboBox.TabIndex = 128;
            // 
            // mFile2ParameterComboBox
            // 
            mFile2ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile2ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile2ParameterComboBox.FormattingEnabled = true;
            mFile2ParameterComboBox.Location = new System.Drawing.Point(298, 63);
            mFile2ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile2ParameterComboBox.Name = "mFile2ParameterComboBox";
            mFile2ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile2ParameterComboBox.TabIndex = 129;
            // 
            // mFile3ParameterComboBox
            // 
            mFile3ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile3ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile3ParameterComboBox.FormattingEnabled = true;
            mFile3ParameterComboBox.Location = new System.Drawing.Point(298, 96);
            mFile3ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile3ParameterComboBox.Name = "mFile3ParameterComboBox";
            mFile3ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile3ParameterComboBox.TabIndex = 130;
            // 
            // mFile4ParameterComboBox
            // 
            mFile4ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile4ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile4ParameterComboBox.FormattingEnabled = true;
            mFile4ParameterComboBox.Location = new System.Drawing.Point(298, 130);
            mFile4ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile4ParameterComboBox.Name = "mFile4ParameterComboBox";
            mFile4ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile4ParameterComboBox.TabIndex = 131;
            // 
            // mFile5ParameterComboBox
            // 
            mFile5ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile5ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile5ParameterComboBox.FormattingEnabled = true;
            mFile5ParameterComboBox.Location = new System.Drawing.Point(298, 196);
            mFile5ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile5ParameterComboBox.Name = "mFile5ParameterComboBox";
            mFile5ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile5ParameterComboBox.TabIndex = 133;
            // 
            // mFile6ParameterComboBox
            // 
            mFile6ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile6ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile6ParameterComboBox.FormattingEnabled = true;
            mFile6ParameterComboBox.Location = new System.Drawing.Point(298, 229);
            mFile6ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile6ParameterComboBox.Name = "mFile6ParameterComboBox";
            mFile6ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile6ParameterComboBox.TabIndex = 134;
            // 
            // mFile7ParameterComboBox
            // 
            mFile7ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile7ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile7ParameterComboBox.FormattingEnabled = true;
            mFile7ParameterComboBox.Location = new System.Drawing.Point(298, 262);
            mFile7ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile7ParameterComboBox.Name = "mFile7ParameterComboBox";
            mFile7ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile7ParameterComboBox.TabIndex = 135;
            // 
            // mFile8ParameterComboBox
            // 
            mFile8ParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile8ParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFile8ParameterComboBox.FormattingEnabled = true;
            mFile8ParameterComboBox.Location = new System.Drawing.Point(298, 295);
            mFile8ParameterComboBox.Margin = new System.Windows.Forms.Padding(5);
            mFile8ParameterComboBox.Name = "mFile8ParameterComboBox";
            mFile8ParameterComboBox.Size = new System.Drawing.Size(120, 23);
            mFile8ParameterComboBox.TabIndex = 136;
            // 
            // mROCLabel
            // 
            mROCLabel.AutoSize = true;
            mROCLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mROCLabel.Location = new System.Drawing.Point(428, 130);
            mROCLabel.Margin = new System.Windows.Forms.Padding(5);
            mROCLabel.Name = "mROCLabel";
            mROCLabel.Size = new System.Drawing.Size(76, 23);
            mROCLabel.TabIndex = 137;
            mROCLabel.Text = "ROC (m/s)";
            mROCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mROCTextBox
            // 
            mROCTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mROCTextBox.Location = new System.Drawing.Point(514, 130);
            mROCTextBox.Margin = new System.Windows.Forms.Padding(5);
            mROCTextBox.Name = "mROCTextBox";
            mROCTextBox.Size = new System.Drawing.Size(90, 23);
            mROCTextBox.TabIndex = 138;
            // 
            // mThresholdOrSlowDiffLabel
            // 
            mThresholdOrSlowDiffLabel.AutoSize = true;
            mThresholdOrSlowDiffLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mThresholdOrSlowDiffLabel.Location = new System.Drawing.Point(428, 163);
            mThresholdOrSlowDiffLabel.Margin = new System.Windows.Forms.Padding(5);
            mThresholdOrSlowDiffLabel.Name = "mThresholdOrSlowDiffLabel";
            mThresholdOrSlowDiffLabel.Size = new System.Drawing.Size(76, 23);
            mThresholdOrSlowDiffLabel.TabIndex = 139;
            mThresholdOrSlowDiffLabel.Text = "Slow Diff (m)";
            mThresholdOrSlowDiffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mThresholdOrSlowDiffTextBox
            // 
            mThresholdOrSlowDiffTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mThresholdOrSlowDiffTextBox.Location = new System.Drawing.Point(514, 163);
            mThresholdOrSlowDiffTextBox.Margin = new System.Windows.Forms.Padding(5);
            mThresholdOrSlowDiffTextBox.Name = "mThresholdOrSlowDiffTextBox";
            mThresholdOrSlowDiffTextBox.Size = new System.Drawing.Size(90, 23);
            mThresholdOrSlowDiffTextBox.TabIndex = 140;
            // 
            // mFile1Button
            // 
            mFile1Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile1Button.Location = new System.Drawing.Point(614, 30);
            mFile1Button.Margin = new System.Windows.Forms.Padding(5);
            mFile1Button.Name = "mFile1Button";
            mFile1Button.Size = new System.Drawing.Size(90, 23);
            mFile1Button.TabIndex = 141;
            mFile1Button.Text = "Disabled";
            mFile1Button.UseVisualStyleBackColor = true;
            // 
            // mFile2Button
            // 
            mFile2Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile2Button.Location = new System.Drawing.Point(614, 63);
            mFile2Button.Margin = new System.Windows.Forms.Padding(5);
            mFile2Button.Name = "mFile2Button";
            mFile2Button.Size = new System.Drawing.Size(90, 23);
            mFile2Button.TabIndex = 142;
            mFile2Button.Text = "Disabled";
            mFile2Button.UseVisualStyleBackColor = true;
            // 
            // mFile3Button
            // 
            mFile3Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile3Button.Location = new System.Drawing.Point(614, 96);
            mFile3Button.Margin = new System.Windows.Forms.Padding(5);
            mFile3Button.Name = "mFile3Button";
            mFile3Button.Size = new System.Drawing.Size(90, 24);
            mFile3Button.TabIndex = 143;
            mFile3Button.Text = "Disabled";
            mFile3Button.UseVisualStyleBackColor = true;
            // 
            // mFile4Button
            // 
            mFile4Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile4Button.Location = new System.Drawing.Point(614, 130);
            mFile4Button.Margin = new System.Windows.Forms.Padding(5);
            mFile4Button.Name = "mFile4Button";
            mFile4Button.Size = new System.Drawing.Size(90, 23);
            mFile4Button.TabIndex = 144;
            mFile4Button.Text = "Disabled";
            mFile4Button.UseVisualStyleBackColor = true;
            // 
            // mFile5Button
            // 
            mFile5Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile5Button.Location = new System.Drawing.Point(614, 196);
            mFile5Button.Margin = new System.Windows.Forms.Padding(5);
            mFile5Button.Name = "mFile5Button";
            mFile5Button.Size = new System.Drawing.Size(90, 23);
            mFile5Button.TabIndex = 145;
            mFile5Button.Text = "Disabled";
            mFile5Button.UseVisualStyleBackColor = true;
            // 
            // mFile6Button
            // 
            mFile6Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile6Button.Location = new System.Drawing.Point(614, 229);
            mFile6Button.Margin = new System.Windows.Forms.Padding(5);
            mFile6Button.Name = "mFile6Button";
            mFile6Button.Size = new System.Drawing.Size(90, 23);
            mFile6Button.TabIndex = 146;
            mFile6Button.Text = "Disabled";
            mFile6Button.UseVisualStyleBackColor = true;
            // 
            // mFile7Button
            // 
            mFile7Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile7Button.Location = new System.Drawing.Point(614, 262);
            mFile7Button.Margin = new System.Windows.Forms.Padding(5);
            mFile7Button.Name = "mFile7Button";
            mFile7Button.Size = new System.Drawing.Size(90, 23);
            mFile7Button.TabIndex = 147;
            mFile7Button.Text = "Disabled";
            mFile7Button.UseVisualStyleBackColor = true;
            // 
            // mFile8Button
            // 
            mFile8Button.Dock = System.Windows.Forms.DockStyle.Fill;
            mFile8Button.Location = new System.Drawing.Point(614, 295);
            mFile8Button.Margin = new System.Windows.Forms.Padding(5);
            mFile8Button.Name = "mFile8Button";
            mFile8Button.Size = new System.Drawing.Size(90, 23);
            mFile8Button.TabIndex = 148;
            mFile8Button.Text = "Disabled";
            mFile8Button.UseVisualStyleBackColor = true;
            // 
            // RecordingsCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mTableLayoutPanel);
            Name = "RecordingsCtrl";
            Size = new System.Drawing.Size(730, 405);
            mTableLayoutPanel.ResumeLayout(false);
            mTableLayoutPanel.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        #region Fields

        /// <summary>
        /// Dispose checks components for null; the remaining fields are the designer's controls,
        /// which the constructor gathers into the row arrays.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel mTableLayoutPanel;
        private Label mTitleLabel;
        private Label mFile1Label;
        private Label mFile2Label;
        private Label mFile3Label;
        private Label mFile4Label;
        private Label mFile5Label;
        private Label mFile6Label;
        private Label mFile7Label;
        private Label mFile8Label;
        private Label mDurationLabel;
        private ComboBox mFile1ChannelComboBox;
        private ComboBox mFile2ChannelComboBox;
        private ComboBox mFile3ChannelComboBox;
        private ComboBox mFile4ChannelComboBox;
        private ComboBox mFile5ChannelComboBox;
        private ComboBox mFile6ChannelComboBox;
        private ComboBox mFile7ChannelComboBox;
        private ComboBox mFile8ChannelComboBox;
        private TextBox mDurationTextBox;
        private ComboBox mFile1ParameterComboBox;
        private ComboBox mFile2ParameterComboBox;
        private ComboBox mFile3ParameterComboBox;
        private ComboBox mFile4ParameterComboBox;
        private ComboBox mFile5ParameterComboBox;
        private ComboBox mFile6ParameterComboBox;
        private ComboBox mFile7ParameterComboBox;
        private ComboBox mFile8ParameterComboBox;
        private Label mROCLabel;
        private TextBox mROCTextBox;
        private Label mThresholdOrSlowDiffLabel;
        private TextBox mThresholdOrSlowDiffTextBox;
        private Button mFile1Button;
        private Button mFile2Button;
        private Button mFile3Button;
        private Button mFile4Button;
        private Button mFile5Button;
        private Button mFile6Button;
        private Button mFile7Button;
        private Button mFile8Button;

        #endregion
    }
}
