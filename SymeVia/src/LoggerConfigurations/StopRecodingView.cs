/*
 * Fills the file list from the header on load, one item per file, so a combo index is also a file
 * number. Stop builds one upload command from the stop for that file and an end-of-parameters
 * entry, and hands it to the worker. It does this only when the port monitor shows no owner, and
 * it records this dialog as owner first. The worker reports back through its success and error
 * events. Their handlers move onto the UI thread with BeginInvoke before they touch controls or
 * the port monitor. On success the dialog frees the port and closes. On error it frees the port
 * and lets the user retry. Closing while the upload still owns the port stops the worker and frees
 * it.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.UploadLoggerConfig;
using SymeVia.SerialPorts;

#endregion

namespace SymeVia.LoggerConfigurations;

/// <summary>
/// Dialog that stops the recording of one file of the logger. It lists the files of the last
/// downloaded header with their status, uploads the stop command for the chosen file under the
/// StopRecordingUploader owner and sets DownloadRequired once the logger accepted it.
/// </summary>
public class StopRecodingView : Form
{
    #region Private State

    private readonly UploadLoggerConfigWorker mUploadWorker;
    private TableLayoutPanel mTableLayoutPanel;
    private Label mFileLabel;
    private ComboBox mFileComboBox;
    private Label mStatusLabel;
    private Button mStopButton;
    private Button mCancelButton;

    #endregion

    #region Construction

    public StopRecodingView()
    {
        InitializeComponent();

        mUploadWorker = new UploadLoggerConfigWorker();
        mUploadWorker.UploadLoggerConfigSuccess += OnUploadLoggerConfigSuccess;
        mUploadWorker.UploadLoggerConfigError += OnUploadLoggerConfigError;
        Load += OnStopRecodingViewLoad;
        FormClosing += OnStopRecodingViewFormClosing;
        mStopButton.Click += OnStopButtonClick;
        mCancelButton.Click += OnCancelButtonClick;
    }

    /// <summary>
    /// The last downloaded header; must be set before the dialog is shown.
    /// </summary>
    public LoggerHeader LoggerHeader { get; set; }

    /// <summary>
    /// Holds the COM port to use; must be set before the dialog is shown.
    /// </summary>
    public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }

    /// <summary>
    /// True once a stop was uploaded, so the logger configuration on screen is out of date.
    /// </summary>
    public bool DownloadRequired { get; private set; }

    #endregion

    #region GUI Events

    private void OnStopRecodingViewLoad(object sender, EventArgs e)
    {
        // One combo item per file header, in order, so an item's index is the file number that the
        // stop command uses later.
        for (int fileNumber = 0; fileNumber < LoggerHeader.LoggerFileDataHeaders.Length; fileNumber++)
        {
            LoggerHeader.GetRecordingStatus(fileNumber, out RecordingStatus recordingStatus);
            // File index 0 with its status shows as "File 1 - " followed by the status text; the
            // shown number is one above the index.
            mFileComboBox.Items.Add("File " + (fileNumber + 1) + " - " + recordingStatus);
        }
        // With no files, Stop stays disabled, so a SelectedIndex of -1 can never reach the stop
        // command.
        if (mFileComboBox.Items.Count > 0)
            mFileComboBox.SelectedIndex = 0;
        else
            mStopButton.Enabled = false;
    }

    private void OnStopButtonClick(object sender, EventArgs e)
    {
        // Another part of the program holds the port, so this click does nothing but report who
        // has it. Description already ends with a full stop, which is why the added text starts
        // with a space.
        if (SerialPortOwnerMonitor.Owner != SerialPortOwner.None)
        {
            mStatusLabel.Text = SerialPortOwnerMonitor.Description + " Please stop it or wait until it is done.";
            return;
        }
        SerialPortOwnerMonitor.TakePort(SerialPortOwner.StopRecordingUploader);
        // Stays disabled while the upload runs so a second click cannot start another; only the
        // error handler enables it again.
        mStopButton.Enabled = false;

        var command = new BinaryUploadCommand();
        LoggerHeader.AddStopToUploadCommand(command, mFileComboBox.SelectedIndex);
        LoggerHeader.AddEndOfParametersFileToUploadCommand(command);
        // The block length is the sum of the sizes of every message added so far, so it must be
        // set after both Add calls; adding a message later would leave it short.
        command.Header.BlockLength = (uint)command.CommandMessages.Sum(message => message.GetSize());

        mUploadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
        mUploadWorker.Params.Clear();
        // Clearing first leaves this command as the worker's only entry, so a retry after an error
        // does not queue a second copy.
        mUploadWorker.Params.Add(new UploadConfigParams(350, "Stop Recording", command));
        mStatusLabel.ForeColor = Color.Blue;
        mStatusLabel.Text = "Sending command to logger to stop recording. Please wait for completion...";
        mUploadWorker.Start(TaskCreationOptions.None);
    }

    private void OnCancelButtonClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnStopRecodingViewFormClosing(object sender, FormClosingEventArgs e)
    {
        // The check keeps the dialog from stopping the worker or freeing the port when another
        // owner holds it, for example after a refused click or once the upload handlers have
        // already freed it.
        if (SerialPortOwnerMonitor.Owner == SerialPortOwner.StopRecordingUploader)
        {
            mUploadWorker.Stop();
            SerialPortOwnerMonitor.FreePort();
        }
    }

    private void OnUploadLoggerConfigSuccess(object sender, EventArgs e)
    {
        // Runs on the UI thread, which owns the form, its labels and Close.
        BeginInvoke(new Action(() =>
        {
            SerialPortOwnerMonitor.FreePort();
            DownloadRequired = true;
            // The port is freed before Close, so the closing handler finds no
            // StopRecordingUploader owner and does not stop the worker that has just finished.
            Close();
        }));
    }

    private void OnUploadLoggerConfigError(object sender, UploadLoggerConfigErrorEventArgs e)
    {
        BeginInvoke(new Action(() =>
        {
            SerialPortOwnerMonitor.FreePort();
            mStatusLabel.ForeColor = Color.Red;
            mStatusLabel.Text = e.Error;
            // Enabling Stop again lets the user retry with the same or another file.
            mStopButton.Enabled = true;
        }));
    }

    #endregion

    #region Form Components

    private void InitializeComponent()
    {
        mTableLayoutPanel = new TableLayoutPanel();
        mFileLabel = new Label();
        mFileComboBox = new ComboBox();
        mStatusLabel = new Label();
        mStopButton = new Button();
        mCancelButton = new Button();
        mTableLayoutPanel.SuspendLayout();
        SuspendLayout();

        mTableLayoutPanel.ColumnCount = 3;
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        mTableLayoutPanel.Controls.Add(mFileLabel, 0, 0);
        mTableLayoutPanel.Controls.Add(mFileComboBox, 1, 0);
        mTableLayoutPanel.Controls.Add(mStatusLabel, 0, 1);
        mTableLayoutPanel.Controls.Add(mStopButton, 1, 2);
        mTableLayoutPanel.Controls.Add(mCancelButton, 2, 2);
        mTableLayoutPanel.SetColumnSpan(mFileComboBox, 2);
        mTableLayoutPanel.SetColumnSpan(mStatusLabel, 3);
        mTableLayoutPanel.Dock = DockStyle.Fill;
        mTableLayoutPanel.Padding = new Padding(10);
        mTableLayoutPanel.Name = "mTableLayoutPanel";
        mTableLayoutPanel.RowCount = 3;
        mTableLayoutPanel.RowStyles.Add(new RowStyle());
        mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        mTableLayoutPanel.RowStyles.Add(new RowStyle());

        mFileLabel.AutoSize = true;
        mFileLabel.Anchor = AnchorStyles.Left;
        mFileLabel.Text = "Recording File";

        mFileComboBox.Dock = DockStyle.Fill;
        mFileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        mFileComboBox.Name = "mFileComboBox";

        mStatusLabel.Dock = DockStyle.Fill;
        mStatusLabel.Name = "mStatusLabel";
        mStatusLabel.Text = " ";

        mStopButton.Anchor = AnchorStyles.Right;
        mStopButton.Image = Properties.Resources.Stop16;
        mStopButton.Name = "mStopButton";
        mStopButton.Size = new Size(140, 32);
        mStopButton.Text = "Stop Recording";
        mStopButton.TextImageRelation = TextImageRelation.ImageBeforeText;

        mCancelButton.Image = Properties.Resources.Cancel16;
        mCancelButton.Name = "mCancelButton";
        mCancelButton.Size = new Size(100, 32);
        mCancelButton.Text = "Cancel";
        mCancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;

        ClientSize = new Size(420, 150);
        Controls.Add(mTableLayoutPanel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "StopRecodingView";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Stop Recording";
        mTableLayoutPanel.ResumeLayout(false);
        mTableLayoutPanel.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
