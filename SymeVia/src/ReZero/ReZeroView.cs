/*
 * Reads a logger's header over a serial port and lets the user re-zero one pressure or mA420
 * channel by copying its last reading into the first calibration point, then uploading that
 * calibration. The download worker fills the header, HandleDownloadReZeroSuccess rebuilds the
 * channel list and values from it, and Upload stops that worker, hands the port to the upload
 * worker and sends a calibration command. Worker events are posted to the form's thread through
 * BeginInvoke before any control is touched. Port ownership goes through SerialPortOwnerMonitor:
 * the port is taken before a worker starts and freed when it stops or finishes, so
 * SerialPortOwnerMonitor and EnableButton must be assigned before the form loads and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using SymeVia.SerialPorts;
using CalvaRo.Events;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.ReZero;
using CalvaRo.Tasks;
using CalvaRo.UploadLoggerConfig;

using System.Linq;

using static SymeVia.SymeViaCommon;

namespace SymeVia.ReZero;

public partial class ReZeroView : Form
{
    /// <summary>
    /// The action button's text doubles as its state: OnActionToolStripButtonClick compares it with
    /// Start to decide whether to begin a download or stop the running worker.
    /// </summary>
    private const string Start = "Start";
    private const string Stop = "Stop";

    /// <summary>
    /// Invoked with true when the form closes, so it must be assigned before then.
    /// </summary>
    public EnableButtonDelegate EnableButton { get; set; }
    /// <summary>
    /// Shared arbiter of the COM port; Load reads its ComPort and takes the port, so it must be set
    /// before the form is shown.
    /// </summary>
    public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }

    /// <summary>
    /// Refilled on every successful download and edited in place before an upload; supplies channel
    /// types, calibrations and last readings.
    /// </summary>
    private readonly LoggerHeader mLoggerHeader;
    private readonly ReZeroDownloadWorker mDownloadWorker;
    private readonly UploadLoggerConfigWorker mUploadWorker;
    /// <summary>
    /// One entry per hardware channel, indexed by hardware channel number, holding the zero value
    /// and excitation value taken from that channel's first calibration point.
    /// </summary>
    private ReZeroEntry[] mReZeroEntries;
    /// <summary>
    /// Maps combo box index to hardware channel number, because only pressure and mA420 channels
    /// are listed; sized to the hardware channel count, so slots past the listed items stay 0.
    /// </summary>
    private int[] mReZeroChannels;
    /// <summary>
    /// Zero-based hardware channel currently selected; -1 means none yet, which makes the next
    /// download select the first listed channel.
    /// </summary>
    private int mReZeroCurrentChannel;
    /// <summary>
    /// Last reading of the selected channel from the latest download; Set copies it into the
    /// channel's zero value.
    /// </summary>
    private short mCurrentValue;
    /// <summary>
    /// When true, the next successful download writes the stored zero value into the re-zero box
    /// and clears the flag, so later downloads leave a value set with Set on screen.
    /// </summary>
    private bool mUpdateReZeroValue;

    public ReZeroView()
    {
        InitializeComponent();

        mLoggerHeader = new LoggerHeader();
        mDownloadWorker = new ReZeroDownloadWorker();
        mUploadWorker = new UploadLoggerConfigWorker();
        mReZeroEntries = null;
        mReZeroChannels = null;
        mReZeroCurrentChannel = -1;
        mCurrentValue = 0;
        mUpdateReZeroValue = true;

        // These stay disabled until a download succeeds and there is channel data to act on.
        mChannelComboBox.Enabled = false;
        mUploadButton.Enabled = false;
        mSetButton.Enabled = false;
        mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
        // Stop is shown from the start because Load begins a download at once.
        mActionToolStripButton.Text = Stop;
        mActionToolStripButton.Image =
            SymeVia.Properties.Resources.Stop16;

        mDownloadWorker.UpdateText +=
            new EventHandler<UpdateTextEventArgs>(
                OnDownloadWorkerUpdateText);
        mDownloadWorker.UpdateProgress +=
            new EventHandler<UpdateProgressEventArgs>(
                OnDownloadWorkerUpdateProgress);
        mDownloadWorker.ReZeroDownloadSuccess +=
            new EventHandler<ReZeroDownloadSuccessEventArgs>(
                OnDownloadWorkerReZeroDownloadSuccess);
        mDownloadWorker.ReZeroDownloadError +=
            new EventHandler<ReportErrorEventArgs>(
                OnDownloadWorkerReZeroDownloadError);

        mUploadWorker.UploadLoggerConfigSuccess +=
            new EventHandler(
                OnUploadLoggerConfigSuccess);
        mUploadWorker.UploadLoggerConfigError +=
            new EventHandler<UploadLoggerConfigErrorEventArgs >(
                OnUploadLoggerConfigError);

        Load += new EventHandler(OnReZeroViewLoad);
        FormClosing += new FormClosingEventHandler(OnReZeroViewFormClosing);
        mChannelComboBox.SelectedIndexChanged +=
            new EventHandler(OnChannelComboBoxSelectedIndexChanged);
        mUploadButton.Click +=
            new EventHandler(OnUploadButtonClick);
        mSetButton.Click +=
            new EventHandler(OnSetButtonClick);
        mActionToolStripButton.Click +=
            new EventHandler(OnActionToolStripButtonClick);
    }

    /// <summary>
    /// Detaches each handler the constructor attached; the new delegates match the attached ones
    /// because delegate equality compares target and method.
    /// </summary>
    ~ReZeroView()
    {
        mDownloadWorker.UpdateText -=
            new EventHandler<UpdateTextEventArgs>(
                OnDownloadWorkerUpdateText);
        mDownloadWorker.UpdateProgress -=
            new EventHandler<UpdateProgressEventArgs>(
                OnDownloadWorkerUpdateProgress);
        mDownloadWorker.ReZeroDownloadSuccess -=
            new EventHandler<ReZeroDownloadSuccessEventArgs>(
                OnDownloadWorkerReZeroDownloadSuccess);
        mDownloadWorker.ReZeroDownloadError -=
            new EventHandler<ReportErrorEventArgs>(
                OnDownloadWorkerReZeroDownloadError);

        mUploadWorker.UploadLoggerConfigSuccess -=
            new EventHandler(
                OnUploadLoggerConfigSuccess);
        mUploadWorker.UploadLoggerConfigError -=
            new EventHandler<UploadLoggerConfigErrorEventArgs>(
                OnUploadLoggerConfigError);

        Load -= new EventHandler(OnReZeroViewLoad);
        FormClosing -=
            new FormClosingEventHandler(OnReZeroViewFormClosing);
        mChannelComboBox.SelectedIndexChanged -=
            new EventHandler(OnChannelComboBoxSelectedIndexChanged);
        mUploadButton.Click -= new EventHandler(OnUploadButtonClick);
        mSetButton.Click -= new EventHandler(OnSetButtonClick);
        mActionToolStripButton.Click -=
            new EventHandler(OnActionToolStripButtonClick);
    }

    /// <summary>
    /// Relabels the upload button with the one-based channel number, for example channel index 2
    /// gives "Upload Channel 3 Re-Zero Value"; it runs only while entries exist and their count
    /// exceeds the index.
    /// </summary>
    private void ReZeroCurrentChannelUpdated()
    {
        if (mReZeroEntries != null &&
            mReZeroEntries.Length > mReZeroCurrentChannel)
        {
            mUploadButton.Text = "Upload Channel " +
                (mReZeroCurrentChannel + 1).ToString() +
                " Re-Zero Value";
        }
    }

    private void UpdateText(string text)
    {
        mStatusToolStripLabel.Text = text;
    }

    /// <summary>
    /// The range is assigned before Value and the value is clamped into it, because ProgressBar
    /// rejects a Value outside Minimum..Maximum; for example (130, 0, 120) shows 120.
    /// </summary>
    private void UpdateProgress(int value, int min, int max)
    {
        mToolStripProgressBar.Minimum = min;
        mToolStripProgressBar.Maximum = max;
        if (value < min)
        {
            value = min;
        }
        if (value > max)
        {
            value = max;
        }
        mToolStripProgressBar.Value = value;
    }

    /// <summary>
    /// Stops the download and frees the port but leaves the action button showing Stop.
    /// </summary>
    private void HandleDownloadWorkerError(ReportErrorEventArgs e)
    {
        mStatusToolStripLabel.Text = e.Error;
        mDownloadWorker.Stop();
        SerialPortOwnerMonitor.FreePort();
    }

    /// <summary>
    /// Rebuilds the channel list and entries from scratch on each download, restores the previous
    /// selection, and shows the selected channel's reading; any exception is reported in the status
    /// label instead of propagating.
    /// </summary>
    private void HandleDownloadReZeroSuccess(
        ReZeroDownloadSuccessEventArgs e)
    {
        string strChannel;
        int hardwareChannels, n, i;
        PressureCalibration pressureCal;
        HardwareChannelType hcType = new HardwareChannelType();

        try
        {
            // The core header is copied first because its HardwareChannels count sizes the arrays
            // built below.
            mLoggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);
            for (n = 0; n < e.LoggerHardwareChannelHeaderCount; n++)
            {
                mLoggerHeader.LoggerChannelHeaders[n].CopyFrom(
                    e.LoggerHardwareChannelHeaders[n]);
            }
            hardwareChannels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;
            if (mReZeroEntries != null)
            {
                mReZeroEntries = null;
            }
            mReZeroEntries = new ReZeroEntry[hardwareChannels];
            if (mReZeroChannels != null)
            {
                mReZeroChannels = null;
            }
            mReZeroChannels = new int[hardwareChannels];
            // Clearing drops the selection; any selection-change event this raises hits the
            // negative-index guard in OnChannelComboBoxSelectedIndexChanged.
            mChannelComboBox.Items.Clear();
            for (n = 0; n < hardwareChannels; n++)
            {
                // Zero defaults remain for channels without a pressure calibration.
                mReZeroEntries[n] = new ReZeroEntry {
                    Value = 0, ExcitationValue = 0 };
                // The first calibration point supplies the excitation (X) and the zero value (Y).
                if (mLoggerHeader.GetHardwareChannelPressureCal(n,
                        out pressureCal))
                {
                    mReZeroEntries[n].ExcitationValue =
                        pressureCal.AnalogueCalibrationXs[0];
                    mReZeroEntries[n].Value =
                        pressureCal.AnalogueCalibrationYs[0];
                }
                mLoggerHeader.GetHardwareChannelType(n, out hcType);
                // Only pressure and mA420 channels are listed, so the switch below only ever takes
                // its first two cases.
                if (hcType == HardwareChannelType.Pressure ||
                    hcType == HardwareChannelType.MA420)
                {
                    strChannel = "Channel " + (n + 1).ToString() + " - ";
                    switch (hcType)
                    {
                        case HardwareChannelType.Pressure:
                            strChannel += "Pressure";
                            break;
                        case HardwareChannelType.MA420:
                            strChannel += "mA420";
                            break;
                        default:
                            strChannel = "";
                            break;
                    }
                    // Add returns the new item's index; for example if hardware channels 0 and 2
                    // qualify, index 1 maps to channel 2, shown as "Channel 3 - ...".
                    i = mChannelComboBox.Items.Add(strChannel);
                    mReZeroChannels[i] = n;
                }
            }
            if (mChannelComboBox.Items.Count > 0)
            {
                // After Start the channel is -1, so the first listed channel is chosen; it is
                // assigned before SelectedIndex, so the change handler sees no difference and the
                // re-zero box is filled below through mUpdateReZeroValue instead.
                if (mReZeroCurrentChannel == -1)
                {
                    mReZeroCurrentChannel = mReZeroChannels[0];
                    mChannelComboBox.SelectedIndex = 0;
                }
                else
                {
                    // Reselects the item for the channel chosen earlier, so the selection survives
                    // the Clear above; if that channel is no longer listed, nothing is selected.
                    for (int i2 = 0; i2 < mChannelComboBox.Items.Count; i2++)
                    {
                        if (mReZeroChannels[i2] == mReZeroCurrentChannel)
                        {
                            mChannelComboBox.SelectedIndex = i2;
                            break;
                        }
                    }
                }
            }
            ReZeroCurrentChannelUpdated();
            if (mReZeroCurrentChannel >= 0)
            {
                // The reading is a signed short and is shown as such.
                mCurrentValue =
                    (mLoggerHeader.LoggerChannelHeaders[mReZeroCurrentChannel]
                         .LastReading);
                mCurrentValueRichTextBox.Text =
                    mCurrentValue.ToString();
                if (mUpdateReZeroValue)
                {
                    mUpdateReZeroValue = false;
                    mReZeroValueRichTextBox.Text =
                        ((uint)mReZeroEntries[mReZeroCurrentChannel].Value)
                            .ToString();
                }
            }
            mChannelComboBox.Enabled = true;
            mUploadButton.Enabled = true;
            // Set indexes the entries by the current channel, so it is enabled only once one is
            // chosen.
            mSetButton.Enabled = mReZeroCurrentChannel >= 0;
        }
        catch (Exception ex)
        {
            mStatusToolStripLabel.Text = ex.Message;
        }
    }

    /// <summary>
    /// After an upload, all controls are disabled and the button reads Start, so the user must
    /// start a new download before editing again.
    /// </summary>
    private void HandleUploadSuccess()
    {
        mChannelComboBox.Enabled = false;
        mUploadButton.Enabled = false;
        mSetButton.Enabled = false;
        mStatusToolStripLabel.Text = "Successfully uploaded command to logger.";
        mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
        mActionToolStripButton.Text = Start;
        mActionToolStripButton.Image =
            SymeVia.Properties.Resources.Play16;
        SerialPortOwnerMonitor.FreePort();
    }

    /// <summary>
    /// Mirrors HandleUploadSuccess except that the error text is shown in red.
    /// </summary>
    private void HandleUploadError(UploadLoggerConfigErrorEventArgs e)
    {
        mChannelComboBox.Enabled = false;
        mUploadButton.Enabled = false;
        mSetButton.Enabled = false;
        mStatusToolStripLabel.Text = e.Error;
        mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
        mActionToolStripButton.Text = Start;
        mActionToolStripButton.Image =
            SymeVia.Properties.Resources.Play16;
        SerialPortOwnerMonitor.FreePort();
    }

    /// <summary>
    /// Worker events may arrive off the UI thread; BeginInvoke queues the update on the form's
    /// thread without blocking the worker. The handlers below follow the same pattern.
    /// </summary>
    private void OnDownloadWorkerUpdateText(object sender, UpdateTextEventArgs e)
    {
        BeginInvoke(new Action<string>(UpdateText), e.Text);
    }

    private void OnDownloadWorkerUpdateProgress(object sender,
        UpdateProgressEventArgs e)
    {
        BeginInvoke(new Action<int, int, int>(
            UpdateProgress), e.Value, e.Minimum, e.Maximum);
    }

    private void OnDownloadWorkerReZeroDownloadSuccess(object sender,
        ReZeroDownloadSuccessEventArgs e)
    {
        BeginInvoke(new Action<ReZeroDownloadSuccessEventArgs>(
            HandleDownloadReZeroSuccess), e);
    }

    private void OnDownloadWorkerReZeroDownloadError(object sender,
        ReportErrorEventArgs e)
    {
        BeginInvoke(new Action<ReportErrorEventArgs>(
            HandleDownloadWorkerError), e);
    }

    private void OnUploadLoggerConfigSuccess(object sender, EventArgs e)
    {
        BeginInvoke(new Action(HandleUploadSuccess));
    }

    private void OnUploadLoggerConfigError(object sender,
        UploadLoggerConfigErrorEventArgs e)
    {
        BeginInvoke(new Action<UploadLoggerConfigErrorEventArgs>(
            HandleUploadError), e);
    }

    /// <summary>
    /// Both workers get the same port, and the downloader takes ownership before it starts.
    /// </summary>
    private void OnReZeroViewLoad(object sender, EventArgs e)
    {
        mDownloadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
        mUploadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
        SerialPortOwnerMonitor.TakePort(
            SerialPortOwner.ReZeroDownloader);
        mDownloadWorker.Start(TaskCreationOptions.None);
    }

    /// <summary>
    /// Stops whichever of this form's workers owns the port and frees it; if another owner holds
    /// the port it is left alone. EnableButton(true) runs in every case.
    /// </summary>
    private void OnReZeroViewFormClosing(object sender,
        FormClosingEventArgs e)
    {
        if (SerialPortOwnerMonitor.Owner ==
            SerialPortOwner.ReZeroDownloader)
        {
            mDownloadWorker.Stop();
            SerialPortOwnerMonitor.FreePort();
        }
        else if (SerialPortOwnerMonitor.Owner ==
            SerialPortOwner.ReZeroUploader)
        {
            mUploadWorker.Stop();
            SerialPortOwnerMonitor.FreePort();
        }
        EnableButton(true);
    }

    /// <summary>
    /// Maps the selection to a hardware channel and reloads the re-zero box only when the channel
    /// actually changes.
    /// </summary>
    private void OnChannelComboBoxSelectedIndexChanged(object sender,
        EventArgs e)
    {
        int selected = mChannelComboBox.SelectedIndex;
        if (selected < 0 || mReZeroChannels == null)
        {
            return;
        }
        if (mReZeroCurrentChannel != mReZeroChannels[selected])
        {
            mReZeroCurrentChannel = mReZeroChannels[selected];
            ReZeroCurrentChannelUpdated();
            mReZeroValueRichTextBox.Text =
                ((uint)mReZeroEntries[mReZeroCurrentChannel].Value).ToString();
        }
    }

    /// <summary>
    /// Each early return re-enables the button; on the upload path it stays disabled until the
    /// upload reports back.
    /// </summary>
    private void OnUploadButtonClick(object sender, EventArgs e)
    {
        mUploadButton.Enabled = false;
        
        if (SerialPortOwnerMonitor.Owner == SerialPortOwner.None)
        {
            mStatusToolStripLabel.Text =
                "Please start Re-Zero first.";
            mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
            mUploadButton.Enabled = true;
            return;
        }
        if (SerialPortOwnerMonitor.Owner !=
            SerialPortOwner.ReZeroDownloader)
        {
            mStatusToolStripLabel.Text =
                SerialPortOwnerMonitor.Description;
            mStatusToolStripLabel.Text +=
                " Please stop it or wait until it is done.";
            mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
            mUploadButton.Enabled = true;
            return;
        }
        if (mReZeroCurrentChannel < 0)
        {
            mStatusToolStripLabel.Text =
                "Please select a channel to upload.";
            mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
            mUploadButton.Enabled = true;
            return;
        }

        // The download must stop before ownership passes to the uploader, since both use the same
        // port.
        mDownloadWorker.Stop();
        SerialPortOwnerMonitor.TakePort(
            SerialPortOwner.ReZeroUploader);

        bool success;
        PressureCalibration pressureCal;
        success = mLoggerHeader.GetHardwareChannelPressureCal(
            mReZeroCurrentChannel, out pressureCal);
        // Ownership goes back to the downloader and downloading restarts, so the form returns to
        // its pre-upload state.
        if (!success)
        {
            mStatusToolStripLabel.Text =
                "Failed to retrieve pressure calibration from logger header.";
            mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
            SerialPortOwnerMonitor.TakePort(
                SerialPortOwner.ReZeroDownloader);
            mDownloadWorker.Start(TaskCreationOptions.None);
            mUploadButton.Enabled = true;
            return;
        }
        pressureCal.AnalogueCalibrationXs[0] =
            mReZeroEntries[mReZeroCurrentChannel].ExcitationValue;
        // The zero value is read back from the box, whose text comes from the entry's Value; it is
        // parsed as a ushort, so it must be digits in the range 0 to 65535.
        pressureCal.AnalogueCalibrationYs[0] =
            ushort.Parse(mReZeroValueRichTextBox.Text);
        // Keeps the local header in step with the calibration being sent.
        mLoggerHeader.SetHardwareChannelPressureCal(
            mReZeroCurrentChannel, pressureCal);

        BinaryUploadCommand command = new BinaryUploadCommand();
        LoggerHeader.AddCalibrationToUploadCommand(
            command, mReZeroCurrentChannel, pressureCal);
        LoggerHeader.AddEndOfParametersFileToUploadCommand(command);
        // BlockLength is the summed size of every message, so it is computed only after both
        // messages have been added.
        command.Header.BlockLength = (UInt32)command.CommandMessages.Sum(
            msg => msg.GetSize());

        // Clearing first means exactly one parameter set is sent.
        mUploadWorker.Params.Clear();
        mUploadWorker.Params.Add(new UploadConfigParams(350,
            "Re-Zero Upload", command));

        mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
        mStatusToolStripLabel.Text =
            "Sending command to logger to Re-Zero. Please wait for completion...";
        mUploadWorker.Start(TaskCreationOptions.None);
    }

    /// <summary>
    /// Copies the last reading into the channel's zero value; a negative short wraps on the ushort
    /// cast, for example -1 becomes 65535.
    /// </summary>
    private void OnSetButtonClick(object sender, EventArgs e)
    {
        mReZeroEntries[mReZeroCurrentChannel].Value = (ushort)mCurrentValue;
        mReZeroValueRichTextBox.Text =
            ((uint)mReZeroEntries[mReZeroCurrentChannel].Value).ToString();
    }

    private void OnActionToolStripButtonClick(object sender, EventArgs e)
    {
        // Everything is disabled first so repeated clicks cannot start work twice; the progress
        // bar is reset to 0 out of 120.
        mActionToolStripButton.Enabled = false;
        mChannelComboBox.Enabled = false;
        mUploadButton.Enabled = false;
        mSetButton.Enabled = false;
        mStatusToolStripLabel.Text = "";
        mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
        UpdateProgress(0, 0, 120);

        if (mActionToolStripButton.Text == Start)
        {
            // When another owner holds the port, nothing starts: the button keeps showing Start
            // and the other controls stay disabled.
            if (SerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                mStatusToolStripLabel.Text =
                    SerialPortOwnerMonitor.Description;
                mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
                mStatusToolStripLabel.Text +=
                    " Please stop it or wait until it is done.";
            }
            else
            {
                mActionToolStripButton.Text = Stop;
                mActionToolStripButton.Image =
                    SymeVia.Properties.Resources.Stop16;
                // Resets the selection and the refresh flag so the new download picks the first
                // listed channel and shows its stored zero value.
                mReZeroCurrentChannel = -1;
                mUpdateReZeroValue = true;
                SerialPortOwnerMonitor.TakePort(
                    SerialPortOwner.ReZeroDownloader);
                mDownloadWorker.Start(TaskCreationOptions.None);
            }
        }
        else
        {
            // Stopping leaves the channel controls disabled; only the worker that currently owns
            // the port is stopped.
            mActionToolStripButton.Text = Start;
            mActionToolStripButton.Image =
                SymeVia.Properties.Resources.Play16;
            if (SerialPortOwnerMonitor.Owner ==
                SerialPortOwner.ReZeroDownloader)
            {
                mDownloadWorker.Stop();
                SerialPortOwnerMonitor.FreePort();
            }
            else if (SerialPortOwnerMonitor.Owner ==
                SerialPortOwner.ReZeroUploader)
            {
                mUploadWorker.Stop();
                SerialPortOwnerMonitor.FreePort();
            }
        }
        mActionToolStripButton.Enabled = true;
    }
}
