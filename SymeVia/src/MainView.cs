/*
 * Main ribbon window that finds a logger on a serial port, downloads its configuration, shows it
 * in several editing controls, and uploads the edits back. Every action that uses the port follows
 * the same order: check that the shared SerialPortOwnerMonitor reports no owner, call TakePort
 * with its own owner, auto-detect the COM port, then call FreePort on success or failure.
 * Background workers report through events, and each handler passes the work to the UI thread with
 * BeginInvoke before it touches controls. A successful upload starts a fresh download, so the
 * screen then shows what the logger actually holds. Calibration, re-zero and realtime views get
 * the monitor and an enable-button callback.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SymeVia
{
    using DevExpress.XtraBars.Ribbon;
    using static SymeVia.SymeViaCommon;
    using SymeVia.LoggerConfigurations;
    using SymeVia.RegistryManagement;
    using SymeVia.SerialPorts;
    using SymeVia.TechnicianModes;
    using CalvaRo.DownloadLoggerConfig;
    using CalvaRo.DownloadRealtimeValues;
    using CalvaRo.Events;
	using CalvaRo.LoggerHeaders;
	using CalvaRo.SerialCommunications;
	using CalvaRo.SerialCommunications.Data;
	using CalvaRo.UploadLoggerConfig;

    public partial class MainView : RibbonForm
    {
        /// <summary>
        /// Height of the three configuration controls when every channel row is used and the logger
        /// has no display. Each unused channel row subtracts ControlRowHeight from it, and the
        /// result never drops below ControlMinHeight.
        /// </summary>
        private const int ControlFullHeightWithoutDisplay = 995;
        private const int ControlFullHeightWithDisplay = 1395;
        private const int ControlMinHeight = 450;
        private const int ControlRowHeight = 35;
        /// <summary>
        /// SetAppStatus indexes this array with the AppStatus value cast to int, so the entries
        /// must stay in the same order as the enum's numeric values.
        /// </summary>
        private static readonly Bitmap[] AppStatusImages = new Bitmap[]
        {
            Properties.Resources.GreyBall32,
            Properties.Resources.GreenBall32,
            Properties.Resources.OrangeBall32,
            Properties.Resources.RedBall32,
        };
        /// <summary>
        /// Created once and kept for the life of the form. Each successful download calls Set on
        /// it, and the Logger Status button only shows it.
        /// </summary>
        private readonly LoggerStatusView mLoggerStatusView;
        /// <summary>
        /// True until the first Logger Status click. That click calls Show, and later clicks only
        /// set Visible on the same window.
        /// </summary>
        private bool mLoggerStatusViewFirstShow;
        /// <summary>
        /// Ticks on the UI thread once a second while a download or upload runs, and adds a dot to
        /// the status text each time.
        /// </summary>
        private readonly System.Windows.Forms.Timer mProgressTimer;
        /// <summary>
        /// Besides running downloads, this worker holds the COM port found by the last
        /// DownloadLoggerConfig. GetComPort returns that port, and it is copied to the upload
        /// worker and the monitor.
        /// </summary>
        private readonly DownloadLoggerConfigWorker mDownloadLoggerConfigWorker;
        private readonly UploadLoggerConfigWorker mUploadLoggerConfigWorker;
        private readonly RealtimeValuesSelectorWorker mRealtimeValuesSelectorWorker;
        /// <summary>
        /// Stays null until the first About click. FormClosing uses a null-conditional call because
        /// of this.
        /// </summary>
        private AboutView mAboutView;
        /// <summary>
        /// Read from the registry once at construction. It is passed to the units dialog and to
        /// every configuration Set call after a download.
        /// </summary>
        private readonly UnitsConfiguration mUnitsConfiguration;
        /// <summary>
        /// The one serial-port arbiter shared with both logger configuration controls and every
        /// child view. Any Owner other than None means some task holds the port, and each entry
        /// point refuses to start while that is so.
        /// </summary>
        private readonly SerialPortOwnerMonitor mSerialPortOwnerMonitor;
        /// <summary>
        /// Kept for the life of the form, so once the technician mode dialog turns the mode on,
        /// later Calibrate clicks skip the dialog.
        /// </summary>
        private readonly TechnicianModeManager mTechnicianModeManager;

        public MainView()
        {
            // Must run first, because every statement below uses fields that the designer code
            // creates.
            this.InitializeComponent();

            this.mLoggerStatusView = new LoggerStatusView();
            this.mLoggerStatusViewFirstShow = true;

            // Both configuration controls share column 0, row 2, so only one may be visible at a
            // time. Every code path that shows one hides the other. Mono's table layout also
            // places hidden controls and gives a shared cell to the first in Controls, so the
            // radio button handlers move the shown control to the front.
            this.mTableLayoutPanel.Controls.Add(
                this.mStandardLoggerConfigurationCtrl,
                0,
                2);

            this.mTableLayoutPanel.Controls.Add(
                this.mAdvancedLoggerConfigurationCtrl,
                0,
                2);

            // Standard is the starting mode. The download success handler and Send To Logger both
            // read this Checked state to pick between the two configuration controls.
            this.mStandardLoggerConfigurationRadioButton.Checked = true;
            this.mAdvancedLoggerConfigurationRadioButton.Checked = false;

            // Hides all data controls and disables Logger Status and Send To Logger until a
            // configuration has been downloaded.
            this.ResetControls();

            this.SetAppStatus(AppStatus.Idle);

            // One-second interval, so a running operation's status text gains one dot per second.
            this.mProgressTimer = new System.Windows.Forms.Timer
            {
                Interval = 1000,
            };
            this.mProgressTimer.Tick += this.OnProgressTimerTick;

            // Workers raise events that only post work to the UI thread. The real handling lives
            // in the matching Handle methods.
            this.mDownloadLoggerConfigWorker = new DownloadLoggerConfigWorker();
            this.mDownloadLoggerConfigWorker.UpdateText += this.OnUpdateText;
            this.mDownloadLoggerConfigWorker.UpdateProgress += this.OnUpdateProgress;
            this.mDownloadLoggerConfigWorker.DownloadLoggerConfigError += this.OnDownloadLoggerConfigWorkerDownloadError;
            this.mDownloadLoggerConfigWorker.DownloadLoggerConfigSuccess += this.OnDownloadLoggerConfigWorkerDownloadSuccess;

            this.mUploadLoggerConfigWorker = new UploadLoggerConfigWorker();
            this.mUploadLoggerConfigWorker.UpdateText += this.OnUpdateText;
            this.mUploadLoggerConfigWorker.UpdateProgress += this.OnUpdateProgress;
            this.mUploadLoggerConfigWorker.UploadLoggerConfigError += this.OnUploadLoggerConfigWorkerUploadError;
            this.mUploadLoggerConfigWorker.UploadLoggerConfigSuccess += this.OnUploadLoggerConfigWorkerUploadSuccess;

            this.mRealtimeValuesSelectorWorker = new RealtimeValuesSelectorWorker();
            this.mRealtimeValuesSelectorWorker.SelectionCompleted += this.OnRealtimeValuesSelectorWorkerSelectionCompleted;

            this.mAboutView = null;

            // Read once here. After the units dialog returns OK, a new download shows the values
            // in the chosen units.
            this.mUnitsConfiguration = RegistryUtility.GetUnitsConfiguration();

            this.mSerialPortOwnerMonitor = new SerialPortOwnerMonitor();

            this.mTechnicianModeManager = new TechnicianModeManager();

            // A delegate is passed instead of a string, so the controls read the download worker's
            // current port at call time, after DownloadLoggerConfig has set it.
            this.mStandardLoggerConfigurationCtrl.GetComPort = this.GetComPort;
            this.mStandardLoggerConfigurationCtrl.SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor;

            this.mAdvancedLoggerConfigurationCtrl.GetComPort = this.GetComPort;
            this.mAdvancedLoggerConfigurationCtrl.SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor;

            // Load only runs auto-detection so that the window title shows whether a logger was
            // found.
            this.Load += this.OnMainViewLoad;
            this.FormClosing += this.OnMainViewFormClosing;
            this.mConfigLoggerBarButtonItem.ItemClick += this.OnConfigLoggerBarButtonItemClick;
            this.mLoggerStatusBarButtonItem.ItemClick += this.OnLoggerStatusBarButtonItemClick;
            this.mUnitsConfigBarButtonItem.ItemClick += this.OnUnitsConfigBarButtonItemClick;
            this.mCalibrateBarButtonItem.ItemClick += this.OnCalibrateBarButtonItemClick;
            this.mReZeroBarButtonItem.ItemClick += this.OnReZeroBarButtonItemClick;
            this.mRealtimeValuesBarButtonItem.ItemClick += this.OnRealtimeValuesBarButtonItemClick;
            this.mAboutBarButtonItem.ItemClick += this.OnAboutBarButtonItemClick;
            this.mCancelToolStripButton.Click += this.OnCancelToolStripButtonClick;
            this.mStandardLoggerConfigurationRadioButton.Click += this.OnStandardLoggerConfigurationRadioButtonClick;
            this.mAdvancedLoggerConfigurationRadioButton.Click += this.OnAdvancedLoggerConfigurationRadioButtonClick;
            this.mSendToLoggerBarButtonItem.ItemClick += this.OnSendToLoggerBarButtonItemClick;
            // Either configuration control can ask for a new download. It goes through the same
            // port-owner check as the Configure Logger button.
            this.mStandardLoggerConfigurationCtrl.DownloadRequired += this.OnDownloadRequired;
            this.mAdvancedLoggerConfigurationCtrl.DownloadRequired += this.OnDownloadRequired;
            // Any of the six data controls can mark the configuration as edited, which shows the
            // Unsaved Changes label.
            this.mSummaryCtrl.Updatable += this.OnUpdatable;
            this.mStandardLoggerConfigurationCtrl.Updatable += this.OnUpdatable;
            this.mAdvancedLoggerConfigurationCtrl.Updatable += this.OnUpdatable;
            this.mControllerConfigurationCtrl.Updatable += this.OnUpdatable;
            this.mAlarmsConfigurationCtrl.Updatable += this.OnUpdatable;
            this.mTelemetryConfigurationCtrl.Updatable += this.OnUpdatable;
        }

        /// <summary>
        /// Removes, one for one, every subscription the constructor added. A new subscription in
        /// the constructor needs a matching removal here.
        /// </summary>
        ~MainView()
        {
            this.mProgressTimer.Tick -= this.OnProgressTimerTick;
            this.mDownloadLoggerConfigWorker.UpdateText -= this.OnUpdateText;
            this.mDownloadLoggerConfigWorker.UpdateProgress -= this.OnUpdateProgress;
            this.mDownloadLoggerConfigWorker.DownloadLoggerConfigError -= this.OnDownloadLoggerConfigWorkerDownloadError;
            this.mDownloadLoggerConfigWorker.DownloadLoggerConfigSuccess -= this.OnDownloadLoggerConfigWorkerDownloadSuccess;
            this.mUploadLoggerConfigWorker.UpdateText -= this.OnUpdateText;
            this.mUploadLoggerConfigWorker.UpdateProgress -= this.OnUpdateProgress;
            this.mUploadLoggerConfigWorker.UploadLoggerConfigError -= this.OnUploadLoggerConfigWorkerUploadError;
            this.mUploadLoggerConfigWorker.UploadLoggerConfigSuccess -= this.OnUploadLoggerConfigWorkerUploadSuccess;
            this.mRealtimeValuesSelectorWorker.SelectionCompleted -= this.OnRealtimeValuesSelectorWorkerSelectionCompleted;
            this.Load -= this.OnMainViewLoad;
            this.FormClosing -= this.OnMainViewFormClosing;
            this.mConfigLoggerBarButtonItem.ItemClick -= this.OnConfigLoggerBarButtonItemClick;
            this.mLoggerStatusBarButtonItem.ItemClick -= this.OnLoggerStatusBarButtonItemClick;
            this.mUnitsConfigBarButtonItem.ItemClick -= this.OnUnitsConfigBarButtonItemClick;
            this.mCalibrateBarButtonItem.ItemClick -= this.OnCalibrateBarButtonItemClick;
            this.mReZeroBarButtonItem.ItemClick -= this.OnReZeroBarButtonItemClick;
            this.mRealtimeValuesBarButtonItem.ItemClick -= this.OnRealtimeValuesBarButtonItemClick;
            this.mAboutBarButtonItem.ItemClick -= this.OnAboutBarButtonItemClick;
            this.mCancelToolStripButton.Click -= this.OnCancelToolStripButtonClick;
            this.mStandardLoggerConfigurationRadioButton.Click -= this.OnStandardLoggerConfigurationRadioButtonClick;
            this.mAdvancedLoggerConfigurationRadioButton.Click -= this.OnAdvancedLoggerConfigurationRadioButtonClick;
            this.mSendToLoggerBarButtonItem.ItemClick -= this.OnSendToLoggerBarButtonItemClick;
            this.mStandardLoggerConfigurationCtrl.DownloadRequired -= this.OnDownloadRequired;
            this.mAdvancedLoggerConfigurationCtrl.DownloadRequired -= this.OnDownloadRequired;
            this.mSummaryCtrl.Updatable -= this.OnUpdatable;
            this.mStandardLoggerConfigurationCtrl.Updatable -= this.OnUpdatable;
            this.mAdvancedLoggerConfigurationCtrl.Updatable -= this.OnUpdatable;
            this.mControllerConfigurationCtrl.Updatable -= this.OnUpdatable;
            this.mAlarmsConfigurationCtrl.Updatable -= this.OnUpdatable;
            this.mTelemetryConfigurationCtrl.Updatable -= this.OnUpdatable;
        }

        /// <summary>
        /// Returns the port that the last DownloadLoggerConfig assigned to the download worker,
        /// read fresh on each call.
        /// </summary>
        private string GetComPort()
        {
            return this.mDownloadLoggerConfigWorker.ComPort;
        }

        /// <summary>
        /// Used at startup and at the start of every download, so controls filled from an earlier
        /// logger are hidden and can't be edited or sent while new data loads. It also hides the
        /// Unsaved Changes label and its separator.
        /// </summary>
        private void ResetControls()
        {
            this.mSummaryCtrl.Visible = false;
            this.mControllerStatusCtrl.Visible = false;
            this.mLoggerConfigurationModeLabel.Visible = false;
            this.mStandardLoggerConfigurationRadioButton.Visible = false;
            this.mAdvancedLoggerConfigurationRadioButton.Visible = false;
            this.mStandardLoggerConfigurationCtrl.Visible = false;
            this.mAdvancedLoggerConfigurationCtrl.Visible = false;
            this.mControllerConfigurationCtrl.Visible = false;
            this.mTelemetryConfigurationCtrl.Visible = false;
            this.mAlarmsConfigurationCtrl.Visible = false;

            this.mLoggerStatusBarButtonItem.Enabled = false;
            this.mSendToLoggerBarButtonItem.Enabled = false;
            this.mToolStripSeparator3.Visible = false;
            this.mUnSavedChangesToolStripLabel.Visible = false;
        }

        /// <summary>
        /// A status whose int value falls outside 0 to 3 would throw, because the array has four
        /// entries.
        /// </summary>
        private void SetAppStatus(AppStatus status)
        {
            this.mImageToolStripLabel.Image = AppStatusImages[(int)status];
        }

        private void UpdateText(string text)
        {
            this.mStatusToolStripLabel.Text = text;
        }

        /// <summary>
        /// Any progress report sets the icon to the Ok status. Minimum and Maximum are set before
        /// Value, and Value is clamped, because ProgressBar throws if Value is outside its range.
        /// Example: min 0, max 100, value 120 sets Value to 100, and value -5 sets it to 0.
        /// </summary>
        private void UpdateProgress(int value, int min, int max)
        {
            this.SetAppStatus(AppStatus.Ok);

            this.mToolStripProgressBar.Minimum = min;
            this.mToolStripProgressBar.Maximum = max;
            if (value < min)
            {
                value = min;
            }
            if (value > max)
            {
                value = max;
            }
            this.mToolStripProgressBar.Value = value;
        }

        /// <summary>
        /// Send To Logger is not re-enabled here. DownloadLoggerConfig called ResetControls before
        /// starting, so it stays disabled until a download succeeds.
        /// </summary>
        private void HandleDownloadLoggerConfigWorkerError(string errorMessage)
        {
            this.mConfigLoggerBarButtonItem.Enabled = true;
            this.mToolStripProgressBar.Visible = false;
            this.mCancelToolStripButton.Visible = false;

            this.mStatusToolStripLabel.Text = errorMessage;
            this.SetAppStatus(AppStatus.Error);
            this.mProgressTimer.Stop();

            this.mSerialPortOwnerMonitor.FreePort();
        }

        /// <summary>
        /// Rebuilds the logger header from the event data, shows and fills every section that the
        /// generic header says the device supports, sizes the configuration controls, and only then
        /// frees the port.
        /// </summary>
        private void HandleDownloadLoggerConfigWorkerDownloadSuccess(DownloadLoggerConfigSuccessEventArgs e)
        {
            this.mConfigLoggerBarButtonItem.Enabled = true;
            this.mSendToLoggerBarButtonItem.Enabled = true;
            this.mToolStripProgressBar.Visible = false;
            this.mCancelToolStripButton.Visible = false;

            this.mStatusToolStripLabel.Text = "Idle";
            this.SetAppStatus(AppStatus.Idle);
            this.mProgressTimer.Stop();

            LoggerHeader loggerHeader = new LoggerHeader();
            loggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);
            // Copies only the first Count entries of each event array into the header's own
            // arrays. Any later slots keep whatever the new LoggerHeader holds.
            for (int i = 0; i < e.LoggerHardwareChannelHeaderCount; ++i)
            {
                loggerHeader.LoggerChannelHeaders[i].CopyFrom(e.LoggerHardwareChannelHeaders[i]);
            }
            for (int i = 0; i < e.LoggerFileDataHeaderCount; ++i)
            {
                loggerHeader.LoggerFileDataHeaders[i].CopyFrom(e.LoggerFileDataHeaders[i]);
            }
            this.mSummaryCtrl.LoggerCoreHeader = e.LoggerCoreHeader;
            this.mSummaryCtrl.Visible = true;
            this.mLoggerConfigurationModeLabel.Visible = true;
            this.mStandardLoggerConfigurationRadioButton.Visible = true;
            this.mAdvancedLoggerConfigurationRadioButton.Visible = true;
            // The mode chosen before the download decides which control appears. Both controls are
            // filled below, so switching mode later needs no new download.
            if (this.mStandardLoggerConfigurationRadioButton.Checked)
            {
                this.mStandardLoggerConfigurationCtrl.Visible = true;
                this.mAdvancedLoggerConfigurationCtrl.Visible = false;
            }
            else
            {
                this.mStandardLoggerConfigurationCtrl.Visible = false;
                this.mAdvancedLoggerConfigurationCtrl.Visible = true;
            }
            this.mLoggerStatusBarButtonItem.Enabled = true;
            this.mStandardLoggerConfigurationCtrl.Set(loggerHeader, e.GenericHeader.GetGenericHeaderProductType(), e.GenericHeader.IsTelemetry(), this.mUnitsConfiguration);
            this.mAdvancedLoggerConfigurationCtrl.Set(loggerHeader, e.GenericHeader.GetGenericHeaderProductType(), e.GenericHeader.IsTelemetry(), this.mUnitsConfiguration);

            // Controller status and configuration appear only for controller devices. Otherwise
            // both are hidden again, so nothing from an earlier controller stays on screen.
            if (e.GenericHeader.IsController())
            {
                ControllerHeader controllerHeader = new ControllerHeader();
                controllerHeader.SetControllerHeader(e.ControllerCoreHeader);
                // Loops as many times as the controller core header's profile count, taking one
                // profile header from the event array on each pass.
                for (int i = 0; i < controllerHeader.ControllerCoreHeader.NumberOfControlProfilesPrNc; ++i)
                {
                    controllerHeader.SetControllerProfileHeader(i + 1/**profile index starts at 1*/, e.ControllerProfileHeaders[i]);
                }
                this.mControllerStatusCtrl.ControllerHeader = controllerHeader;
                this.mControllerConfigurationCtrl.Set(loggerHeader, controllerHeader, this.mUnitsConfiguration);
                this.mControllerStatusCtrl.Visible = true;
                this.mControllerConfigurationCtrl.Visible = true;
            }
            else
            {
                this.mControllerStatusCtrl.Visible = false;
                this.mControllerConfigurationCtrl.Visible = false;
            }

            // The status view always gets a new header set. For a device without telemetry, null
            // is passed in place of the telemetry header.
            if (e.GenericHeader.IsTelemetry())
            {
                TelemetryHeader telemetryHeader = new TelemetryHeader();
                telemetryHeader.SetTelemetryHeader(e.TelemetryCoreHeader);
                this.mLoggerStatusView.Set(e.GenericHeader, loggerHeader, telemetryHeader);
                this.mTelemetryConfigurationCtrl.Set(loggerHeader, telemetryHeader);
                this.mTelemetryConfigurationCtrl.Visible = true;
            }
            else
            {
                this.mLoggerStatusView.Set(e.GenericHeader, loggerHeader, null);
                this.mTelemetryConfigurationCtrl.Visible = false;
            }

            if (e.GenericHeader.SupportsAlarms())
            {
                AlarmsHeader alarmsHeader = new AlarmsHeader();
                alarmsHeader.SetAlarmsHeader(e.AlarmsCoreHeader);
                this.mAlarmsConfigurationCtrl.Set(loggerHeader, alarmsHeader);
                this.mAlarmsConfigurationCtrl.Visible = true;
            }
            else
            {
                this.mAlarmsConfigurationCtrl.Visible = false;
            }

            // Each unused hardware or recording channel removes one row. Example: with 2 hardware
            // slots and 3 recording slots unused, (2*35)+(3*35)=175. That gives 1395-175=1220 with
            // a display, or 995-175=820 without one. Any result under 450 becomes 450.
            int unusedChannelHeight =
                ((CalvaRo.Common.MaxHardwareChannelCount - loggerHeader.LoggerCoreHeader.HardwareChannels) * ControlRowHeight) +
                ((CalvaRo.Common.MaxRecordingChannelCount - loggerHeader.LoggerCoreHeader.RecordingChannels) * ControlRowHeight);
            int ControlHeight;
            if (loggerHeader.LoggerCoreHeader.LoggerHasDisplay())
            {
                // Disabled display rows are subtracted only in Standard mode. Height is set only
                // here, so switching mode later keeps the height worked out for the mode selected
                // at download time.
                if (this.mStandardLoggerConfigurationRadioButton.Checked)
                {
                    unusedChannelHeight +=
                        (this.mStandardLoggerConfigurationCtrl.DisabledDisplayRowCount * ControlRowHeight);
                }
                ControlHeight = ControlFullHeightWithDisplay - unusedChannelHeight;
            }
            else
            {
                ControlHeight = ControlFullHeightWithoutDisplay - unusedChannelHeight;
            }
            if (ControlHeight < ControlMinHeight)
            {
                ControlHeight = ControlMinHeight;
            }
            // The telemetry and alarms controls keep their designer heights. Only these three
            // share the computed height.
            this.mStandardLoggerConfigurationCtrl.Height = ControlHeight;
            this.mAdvancedLoggerConfigurationCtrl.Height = ControlHeight;
            this.mControllerConfigurationCtrl.Height = ControlHeight;

            this.mSerialPortOwnerMonitor.FreePort();
        }

        /// <summary>
        /// The configuration stays on screen and Send To Logger is re-enabled, so the user can
        /// retry the upload without downloading again.
        /// </summary>
        private void HandleUploadLoggerConfigWorkerError(string errorMessage)
        {
            this.mSendToLoggerBarButtonItem.Enabled = true;
            this.mToolStripProgressBar.Visible = false;
            this.mCancelToolStripButton.Visible = false;

            this.mStatusToolStripLabel.Text = errorMessage;
            this.SetAppStatus(AppStatus.Error);
            this.mProgressTimer.Stop();
            this.mSerialPortOwnerMonitor.FreePort();
        }

        /// <summary>
        /// After a good upload the port is released and the configuration is downloaded again,
        /// which clears the Unsaved Changes label and shows the values the logger now holds.
        /// </summary>
        private void HandleUploadLoggerConfigWorkerSuccess()
        {
            this.mSendToLoggerBarButtonItem.Enabled = true;
            this.mToolStripProgressBar.Visible = false;
            this.mCancelToolStripButton.Visible = false;

            this.mStatusToolStripLabel.Text = "Idle";
            this.SetAppStatus(AppStatus.Idle);
            this.mProgressTimer.Stop();

            this.mSerialPortOwnerMonitor.FreePort();
            // If the monitor still reports an owner after FreePort, the refresh is skipped and the
            // user is told to download by hand.
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.SetAppStatus(AppStatus.Error);
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done, then click Configure Logger to download Configuration.";
                return;
            }

            this.DownloadLoggerConfig();
        }

        /// <summary>
        /// Runs once the board selector worker has finished. On error it releases the port and
        /// re-enables the button. Otherwise it detects the port again and opens the realtime view
        /// for a controller or for a plain logger.
        /// </summary>
        private void HandleRealtimeValuesSelectionCompleted(bool isController, bool hasError, string error)
        {
            if (hasError)
            {
                this.mStatusToolStripLabel.Text = error;
                // Uses the 16-pixel ball images directly instead of the 32-pixel AppStatusImages
                // that SetAppStatus uses.
                this.mImageToolStripLabel.Image = Properties.Resources.RedBall16;
                this.mSerialPortOwnerMonitor.FreePort();
                this.EnableRealtimeValuesBarButton(true);
                return;
            }
            this.mStatusToolStripLabel.Text = string.Empty;
            this.mImageToolStripLabel.Image = Properties.Resources.GreyBall16;
            this.mSerialPortOwnerMonitor.ComPort = this.AutoDetectComPort();
            if (string.IsNullOrEmpty(this.mSerialPortOwnerMonitor.ComPort))
            {
                this.SetAppStatus(AppStatus.Error);
                this.mStatusToolStripLabel.Text = "No COM Port is available to retrieve Realtime Values.";
                this.mSerialPortOwnerMonitor.FreePort();
                this.EnableRealtimeValuesBarButton(true);
                return;
            }
            // The port is claimed under a viewer-specific owner. The view gets the monitor and
            // EnableRealtimeValuesBarButton so it can release the port and re-enable the button.
            // The ribbon button stays disabled after Show.
            if (isController)
            {
                this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.PRVRealtimeValuesDownloader);
                var pvrView = new RealtimeValues.PVRRealtimeValuesView
                {
                    UnitsConfiguration = this.mUnitsConfiguration,
                    EnableButton = this.EnableRealtimeValuesBarButton,
                    SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor,
                };
                pvrView.Show();
            }
            else
            {
                this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.LoggerRealtimeValuesDownloader);
                var loggerView = new RealtimeValues.LoggerRealtimeValuesView
                {
                    UnitsConfiguration = this.mUnitsConfiguration,
                    EnableButton = this.EnableRealtimeValuesBarButton,
                    SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor,
                };
                loggerView.Show();
            }
        }

        /// <summary>
        /// The timer is stopped while the text changes and then restarted. Each tick turns, for
        /// example, "Downloading" into "Downloading.", and a later worker UpdateText replaces the
        /// whole text.
        /// </summary>
        private void OnProgressTimerTick(object sender, EventArgs e)
        {
            this.mProgressTimer.Enabled = false;
            this.mStatusToolStripLabel.Text += ".";
            this.mProgressTimer.Enabled = true;
        }

        /// <summary>
        /// BeginInvoke posts the update without waiting, so the worker doesn't block on the UI
        /// thread, and the label is only touched on the UI thread.
        /// </summary>
        private void OnUpdateText(object sender, UpdateTextEventArgs e)
        {
            this.BeginInvoke(new Action<string>(this.UpdateText), e.Text);
        }

        private void OnUpdateProgress(object sender, UpdateProgressEventArgs e)
        {
            this.BeginInvoke(new Action<int, int, int>(this.UpdateProgress), e.Value, e.Minimum, e.Maximum);
        }

        /// <summary>
        /// The success event args are passed unchanged to the UI-thread handler, which reads all
        /// the header arrays from them.
        /// </summary>
        private void OnDownloadLoggerConfigWorkerDownloadSuccess(object sender, DownloadLoggerConfigSuccessEventArgs e)
        {
            this.BeginInvoke(new Action<DownloadLoggerConfigSuccessEventArgs>(HandleDownloadLoggerConfigWorkerDownloadSuccess), e);
        }

        private void OnDownloadLoggerConfigWorkerDownloadError(object sender, ReportErrorEventArgs e)
        {
            this.BeginInvoke(new Action<string>(HandleDownloadLoggerConfigWorkerError), e.Error);
        }

        /// <summary>
        /// Returns the logger's port, or an empty string if none is found, and sets the window
        /// title either way. With exactly one FTDI port, that port is used without probing. With
        /// none, the loop doesn't run and the result stays empty. With several, each is probed in
        /// turn and the first valid logger wins.
        /// </summary>
        private string AutoDetectComPort()
        {
            string comPort = string.Empty;
            var comPorts = FTDIPortManager.AutoDetectFTDIPorts();
            if (comPorts.Count == 1)
            {
                comPort = comPorts[0];
            }
            else
            {
                var serialPortManager = new SerialPortManager();
                foreach (var com in comPorts)
                {
                    // Each candidate is opened, probed and closed before the next one, so the port
                    // is closed again when it is returned to the caller.
                    serialPortManager.Open(com);
                    bool valid = SerialPortManager.IsValidLogger(serialPortManager);
                    serialPortManager.Close();
                    if (valid)
                    {
                        comPort = com;
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(comPort))
            {
                this.Text = $"FP Config (Logger is found at {comPort})";
            }
            else
            {
                this.Text = $"FP Config (Logger is not found)";
            }
            return comPort;
        }

        /// <summary>
        /// The returned port is thrown away. This call runs only so the title shows at start-up
        /// whether a logger was found.
        /// </summary>
        private void OnMainViewLoad(object sender, EventArgs e)
        {
            this.AutoDetectComPort();
        }

        /// <summary>
        /// Stops only the download worker. mAboutView may still be null if About was never clicked.
        /// </summary>
        private void OnMainViewFormClosing(object sender, FormClosingEventArgs e)
        {
            this.mDownloadLoggerConfigWorker.Stop();
            this.mLoggerStatusView.Close();
            this.mAboutView?.Close();
        }

        /// <summary>
        /// Shared by Configure Logger, DownloadRequired, the units dialog and upload success. Each
        /// of them checks the port owner first, except upload success, which checks it after
        /// calling FreePort. The port is claimed before auto-detection, so the probing happens
        /// under ConfigureDownloader.
        /// </summary>
        private void DownloadLoggerConfig()
        {
            this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.ConfigureDownloader);
            this.mConfigLoggerBarButtonItem.Enabled = false;
            this.mDownloadLoggerConfigWorker.ComPort = this.AutoDetectComPort();
            // No logger found: the button is re-enabled and the port released. Only the window
            // title, set by AutoDetectComPort, reports the failure.
            if (string.IsNullOrEmpty(this.mDownloadLoggerConfigWorker.ComPort))
            {
                this.mConfigLoggerBarButtonItem.Enabled = true;
                this.mSerialPortOwnerMonitor.FreePort();
                return;
            }
            // The upload worker and the monitor get the same port, which is why Send To Logger can
            // upload later without detecting again.
            this.mUploadLoggerConfigWorker.ComPort = this.mDownloadLoggerConfigWorker.ComPort;
            this.mSerialPortOwnerMonitor.ComPort = this.mDownloadLoggerConfigWorker.ComPort;
            this.mToolStripProgressBar.Visible = true;
            this.mCancelToolStripButton.Visible = true;
            // Clears the previous configuration before the worker starts. The success handler
            // shows the sections again.
            this.ResetControls();
            this.mDownloadLoggerConfigWorker.Start(TaskCreationOptions.None);
            this.mProgressTimer.Start();
        }

        private void OnConfigLoggerBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.SetAppStatus(AppStatus.Error);
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done.";
                return;
            }
            this.DownloadLoggerConfig();
        }

        /// <summary>
        /// The Logger Status button is enabled only by a successful download, so the view has been
        /// given data before it is shown.
        /// </summary>
        private void OnLoggerStatusBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.mLoggerStatusViewFirstShow)
            {
                this.mLoggerStatusView.Show();
                this.mLoggerStatusViewFirstShow = false;
            }
            else
            {
                this.mLoggerStatusView.Visible = true;
            }
        }

        /// <summary>
        /// Opens the units dialog modally. After OK, a new download runs only if a configuration is
        /// on screen, which the visible summary control shows.
        /// </summary>
        private void OnUnitsConfigBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var unitsConfigView = new UnitsConfigurationView
            {
                UnitsConfiguration = this.mUnitsConfiguration,
            };
            DialogResult dialogResult = unitsConfigView.ShowDialog();
            // Clears the dialog's reference to the shared units configuration once the dialog has
            // closed.
            unitsConfigView.UnitsConfiguration = null;
            if (dialogResult == DialogResult.OK)
            {
                if (this.mSummaryCtrl.Visible)
                {
                    if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
                    {
                        this.SetAppStatus(AppStatus.Error);
                        this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done, then click Configure Logger to download Configuration.";
                        return;
                    }
                    this.DownloadLoggerConfig();
                }
            }
        }

        private void EnableCalibrationBarButton(bool enabled)
        {
            this.mCalibrateBarButtonItem.Enabled = enabled;
        }

        /// <summary>
        /// The button is disabled first so repeated clicks can't start a second run. Technician
        /// mode is checked twice: before the dialog to decide whether to show it, and after it to
        /// see whether the user turned the mode on.
        /// </summary>
        private void OnCalibrateBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableCalibrationBarButton(false);
            if (!this.mTechnicianModeManager.TechnicianMode)
            {
                var technicianModeView = new SymeVia.TechnicianModes.TechnicianModeView
                {
                    TechnicianModeManager = this.mTechnicianModeManager,
                };
                technicianModeView.ShowDialog();
            }
            if (!this.mTechnicianModeManager.TechnicianMode)
            {
                this.mCalibrateBarButtonItem.Enabled = true;
                return;
            }

            // Unlike Configure Logger, this busy-port path changes only the status text, not the
            // status icon.
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done.";
                this.EnableCalibrationBarButton(true);
                return;
            }
            // The port is claimed before detection and released if no logger is found. The button
            // comes back on in every early-exit path.
            this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.CalibrationDownloader);
            this.mStatusToolStripLabel.Text = "Detecting COM Port for logger ...";
            this.mImageToolStripLabel.Image = Properties.Resources.GreenBall16;
            this.mSerialPortOwnerMonitor.ComPort = this.AutoDetectComPort();
            if (string.IsNullOrEmpty(this.mSerialPortOwnerMonitor.ComPort) == true)
            {
                this.mStatusToolStripLabel.Text = "No logger is found";
                this.mImageToolStripLabel.Image = Properties.Resources.RedBall16;
                this.mSerialPortOwnerMonitor.FreePort();
                this.EnableCalibrationBarButton(true);
                return;
            }
            this.mStatusToolStripLabel.Text = "";
            this.mImageToolStripLabel.Image = Properties.Resources.GreyBall16;
            // The calibration view gets the monitor and EnableCalibrationBarButton. The ribbon
            // button stays disabled after Show.
            var view = new SymeVia.Calibrations.CalibrationView
            {
                SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor,
                EnableButton = this.EnableCalibrationBarButton,
            };
            view.Show();
        }

        private void EnableReZeroBarButton(bool enabled)
        {
            this.mReZeroBarButtonItem.Enabled = enabled;
        }

        /// <summary>
        /// Same sequence as calibration but without the technician mode check: disable, check the
        /// owner, claim the port, detect, then open the view with the monitor and the enable
        /// callback.
        /// </summary>
        private void OnReZeroBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableReZeroBarButton(false);
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done.";
                this.EnableReZeroBarButton(true);
                return;
            }
            this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.ReZeroDownloader);
            this.mStatusToolStripLabel.Text = "Detecting COM Port for logger ...";
            this.mImageToolStripLabel.Image = Properties.Resources.GreenBall16;
            this.mSerialPortOwnerMonitor.ComPort = this.AutoDetectComPort();
            if (string.IsNullOrEmpty(this.mSerialPortOwnerMonitor.ComPort) == true)
            {
                this.mStatusToolStripLabel.Text = "No logger is found";
                this.mImageToolStripLabel.Image = Properties.Resources.RedBall16;
                this.mSerialPortOwnerMonitor.FreePort();
                this.EnableReZeroBarButton(true);
                return;
            }
            this.mStatusToolStripLabel.Text = "";
            this.mImageToolStripLabel.Image = Properties.Resources.GreyBall16;
            var reZeroView = new SymeVia.ReZero.ReZeroView
            {
                SerialPortOwnerMonitor = this.mSerialPortOwnerMonitor,
                EnableButton = this.EnableReZeroBarButton,
            };
            reZeroView.Show();
        }

        private void EnableRealtimeValuesBarButton(bool enabled)
        {
            this.mRealtimeValuesBarButtonItem.Enabled = enabled;
        }

        /// <summary>
        /// The first of two stages. Here the port is claimed under the board selector owner and the
        /// selector worker starts. Its SelectionCompleted event leads to
        /// HandleRealtimeValuesSelectionCompleted, which opens the view.
        /// </summary>
        private void OnRealtimeValuesBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableRealtimeValuesBarButton(false);
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done.";
                this.EnableRealtimeValuesBarButton(true);
                return;
            }
            this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.RealtimeValuesBoardSelector);
            this.mStatusToolStripLabel.Text = "Detecting COM Port for logger ...";
            this.mImageToolStripLabel.Image = Properties.Resources.GreenBall16;
            this.mRealtimeValuesSelectorWorker.ComPort = this.AutoDetectComPort();
            if (string.IsNullOrEmpty(this.mRealtimeValuesSelectorWorker.ComPort) == true)
            {
                this.mStatusToolStripLabel.Text = "No logger is found";
                this.mImageToolStripLabel.Image = Properties.Resources.RedBall16;
                this.mSerialPortOwnerMonitor.FreePort();
                this.EnableRealtimeValuesBarButton(true);
                return;
            }
            // The monitor gets the same port as the selector worker.
            this.mSerialPortOwnerMonitor.ComPort = this.mRealtimeValuesSelectorWorker.ComPort;
            this.mStatusToolStripLabel.Text = "Detecting logger ...";
            this.mImageToolStripLabel.Image = Properties.Resources.GreenBall16;
            this.mRealtimeValuesSelectorWorker.Start(TaskCreationOptions.None);
        }

        private void OnAboutBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The first click shows About. Later clicks only set Visible on the same instance,
            // and it is closed when the main form closes.
            if (this.mAboutView == null)
            {
                this.mAboutView = new AboutView();
                this.mAboutView.Show();
            }
            else
            {
                this.mAboutView.Visible = true;
            }
        }

        /// <summary>
        /// Cancel stops both the download and the upload worker, because the button is shown
        /// during either operation.
        /// </summary>
        private void OnCancelToolStripButtonClick(object sender, System.EventArgs e)
        {
            this.mDownloadLoggerConfigWorker.Stop();
            this.mUploadLoggerConfigWorker.Stop();
        }

        /// <summary>
        /// Only reachable after a successful download, because ResetControls hides the radio
        /// buttons until then. Both controls already hold the downloaded data, so this only swaps
        /// which one is shown.
        /// </summary>
        private void OnStandardLoggerConfigurationRadioButtonClick(object sender, System.EventArgs e)
        {
            this.mStandardLoggerConfigurationRadioButton.Checked = true;
            this.mAdvancedLoggerConfigurationRadioButton.Checked = false;
            this.mTableLayoutPanel.Controls.SetChildIndex(this.mStandardLoggerConfigurationCtrl, 0);
            this.mStandardLoggerConfigurationCtrl.Visible = true;
            this.mAdvancedLoggerConfigurationCtrl.Visible = false;
        }

        private void OnAdvancedLoggerConfigurationRadioButtonClick(object sender, System.EventArgs e)
        {
            this.mStandardLoggerConfigurationRadioButton.Checked = false;
            this.mAdvancedLoggerConfigurationRadioButton.Checked = true;
            this.mTableLayoutPanel.Controls.SetChildIndex(this.mAdvancedLoggerConfigurationCtrl, 0);
            this.mStandardLoggerConfigurationCtrl.Visible = false;
            this.mAdvancedLoggerConfigurationCtrl.Visible = true;
        }

        /// <summary>
        /// Builds a single upload command from the data controls and starts the upload worker on
        /// the port set by the last download.
        /// </summary>
        private void OnSendToLoggerBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mSendToLoggerBarButtonItem.Enabled = false;
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done, then click Send to Logger again";
                this.mSendToLoggerBarButtonItem.Enabled = true;
                return;
            }

            var binaryUploadCommand = new BinaryUploadCommand();
            // Each SaveFromUi adds its settings to the same command. The results are OR-ed, so the
            // upload goes ahead if any control returns true.
            bool configurable = this.mSummaryCtrl.SaveFromUi(binaryUploadCommand);
            bool duplicateFound = false;
            // Only the control for the selected mode adds to the command. The other mode's edits
            // are not uploaded.
            if (this.mStandardLoggerConfigurationRadioButton.Checked)
            {
                configurable |= this.mStandardLoggerConfigurationCtrl.SaveFromUi(binaryUploadCommand, ref duplicateFound);
            }
            else
            {
                configurable |= this.mAdvancedLoggerConfigurationCtrl.SaveFromUi(binaryUploadCommand, ref duplicateFound);
            }

            // Once a control reports a duplicate through the ref flag, the remaining controls are
            // skipped. The controller, alarms and telemetry controls are called whether or not
            // they are visible.
            if (duplicateFound == false)
            {
                configurable |= this.mControllerConfigurationCtrl.SaveFromUi(binaryUploadCommand, ref duplicateFound);
            }
            if (duplicateFound == false)
            {
                configurable |= this.mAlarmsConfigurationCtrl.SaveFromUi(binaryUploadCommand, ref duplicateFound);
            }
            if (duplicateFound == false)
            {
                configurable |= this.mTelemetryConfigurationCtrl.SaveFromUi(binaryUploadCommand, ref duplicateFound);
            }

            // If no control returned true, or a duplicate was found, nothing is uploaded and the
            // button is re-enabled.
            if (configurable == false || duplicateFound == true)
            {
                this.mSendToLoggerBarButtonItem.Enabled = true;
                return;
            }
            // The end-of-parameters marker goes in before BlockLength is worked out, so its size
            // is counted. Example: messages of sizes 10, 20 and 4 give a BlockLength of 34.
            LoggerHeader.AddEndOfParametersFileToUploadCommand(binaryUploadCommand);
            binaryUploadCommand.Header.BlockLength = (uint)binaryUploadCommand.CommandMessages.Sum(msg => msg.GetSize());
            // Cleared first so the worker holds only this one upload.
            this.mUploadLoggerConfigWorker.Params.Clear();
            this.mUploadLoggerConfigWorker.Params.Add(new UploadConfigParams(350, "Logger Upload", binaryUploadCommand));
            this.mToolStripProgressBar.Visible = true;
            this.mCancelToolStripButton.Visible = true;

            // The port is claimed right before the worker starts. The upload error or success
            // handler frees it.
            this.mSerialPortOwnerMonitor.TakePort(SerialPortOwner.ConfigureUploader);
            this.mUploadLoggerConfigWorker.Start(TaskCreationOptions.None);
        }

        private void OnUploadLoggerConfigWorkerUploadError(object sender, UploadLoggerConfigErrorEventArgs e)
        {
            this.BeginInvoke(new Action<string>(HandleUploadLoggerConfigWorkerError), e.Error);
        }

        private void OnUploadLoggerConfigWorkerUploadSuccess(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(HandleUploadLoggerConfigWorkerSuccess));
        }

        private void OnRealtimeValuesSelectorWorkerSelectionCompleted(object sender, SelectorEventArgs e)
        {
            this.BeginInvoke(new Action<bool, bool, string>(HandleRealtimeValuesSelectionCompleted), e.IsController, e.HasError, e.Error);
        }

        /// <summary>
        /// The same guard and the same download path as the Configure Logger button.
        /// </summary>
        private void OnDownloadRequired(object sender, System.EventArgs e)
        {
            if (this.mSerialPortOwnerMonitor.Owner != SerialPortOwner.None)
            {
                this.SetAppStatus(AppStatus.Error);
                this.mStatusToolStripLabel.Text = this.mSerialPortOwnerMonitor.Description + " Please stop it or wait until it is done, then click Configure Logger to download Configuration.";
                return;
            }
            this.DownloadLoggerConfig();
        }

        /// <summary>
        /// Shows the label only once per download. ResetControls hides it again. The separator
        /// appears only if Cancel is visible at that moment.
        /// </summary>
        private void OnUpdatable(object sender, System.EventArgs e)
        {
            if (!this.mUnSavedChangesToolStripLabel.Visible)
            {
                this.mUnSavedChangesToolStripLabel.Visible = true;
                if (this.mCancelToolStripButton.Visible)
                {
                    this.mToolStripSeparator3.Visible = true;
                }
            }
        }
    }
}
