/*
 * Edits the SIM number and APN credentials of a telemetry header and hands mode, call-in file and
 * FTP settings to child controls. Set stores the headers, passes them to the children and fills
 * the text boxes. User edits mark a section dirty, star its title label and raise Updatable; the
 * children raise the same event through the shared RaiseUpdatableEvent delegate. SaveFromUi then
 * writes only the dirty sections into an upload command, followed by the children. mIgnoreEvent
 * keeps programmatic filling of the boxes from counting as edits.
 */
using System;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations
{
    public partial class TelemetryConfigurationCtrl : UserControl
    {
        private const string OriginalSIMNumberTitle = " SIM Number";
        private const string OriginalAPNTitle = " APN";

        public event EventHandler? Updatable;
        private LoggerHeader? mLoggerHeader;
        private TelemetryHeader? mTelemetryHeader;
        /// <summary>
        /// Dirty flags read by SaveFromUi; only a TextChanged that is not suppressed sets them, and
        /// PopulateUi clears them.
        /// </summary>
        private bool mSimNumberUpdatable;
        private bool mAPNUpdatable;
        private bool mIgnoreEvent;

        public TelemetryConfigurationCtrl()
        {
            InitializeComponent();

            mSimNumberUpdatable = false;
            mAPNUpdatable = false;
            mIgnoreEvent  = false;

            // The three APN boxes share one handler, so editing any of them marks the whole APN
            // section for upload.
            mTelemetryDefaultCtrl.TelemetryDefaultSettings += OnTelemetryDefaultCtrlDefaultSettings;
            mSIMNumberTextBox  .TextChanged                += OnSIMNumberValueChanged;
            mAPNTextBox        .TextChanged                += OnAPNValueChanged;
            mAPNUsernameTextBox.TextChanged                += OnAPNValueChanged;
            mAPNPasswordTextBox.TextChanged                += OnAPNValueChanged;

            // Children report their own edits through this delegate rather than through separate
            // events.
            mTelemetryConfigurationModeCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mCallInFilesCtrl               .RaiseUpdatableEvent = RaiseUpdatableEvent;
            mFtpCtrl                       .RaiseUpdatableEvent = RaiseUpdatableEvent;
        }

        ~TelemetryConfigurationCtrl()
        {
            mTelemetryDefaultCtrl.TelemetryDefaultSettings -= OnTelemetryDefaultCtrlDefaultSettings;
            mSIMNumberTextBox  .TextChanged                -= OnSIMNumberValueChanged;
            mAPNTextBox        .TextChanged                -= OnAPNValueChanged;
            mAPNUsernameTextBox.TextChanged                -= OnAPNValueChanged;
            mAPNPasswordTextBox.TextChanged                -= OnAPNValueChanged;

            mTelemetryConfigurationModeCtrl.RaiseUpdatableEvent = null;
            mCallInFilesCtrl               .RaiseUpdatableEvent = null;
            mFtpCtrl                       .RaiseUpdatableEvent = null;
        }

        public void Set(LoggerHeader? loggerHeader, TelemetryHeader? telemetryHeader)
        {
            mLoggerHeader    = loggerHeader;
            mTelemetryHeader = telemetryHeader;

            mTelemetryConfigurationModeCtrl.TelemetryHeader = telemetryHeader;

            mCallInFilesCtrl.Set(loggerHeader, telemetryHeader);
            mFtpCtrl.TelemetryHeader = telemetryHeader;

            // If PopulateUi throws partway through, mIgnoreEvent would stay true and every later
            // edit would be ignored, so the catch clears it.
            try
            {
                if (mTelemetryHeader != null)
                    PopulateUi();
            }
            catch (Exception ex)
            {
                mIgnoreEvent = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateUi()
        {
            // Set before assigning Text, because each assignment fires TextChanged and would
            // otherwise mark the section dirty.
            mIgnoreEvent = true;

            // The non-null assertion relies on Set calling this only when mTelemetryHeader is not
            // null.
            mSIMNumberTextBox.Text = mTelemetryHeader!.TelemetryCoreHeader.GetLoggerSimNumberString();
            mTelemetryHeader.GetAPNUsernamePasswordString(out string apn, out string userName, out string password);
            mAPNTextBox        .Text = apn;
            mAPNUsernameTextBox.Text = userName;
            mAPNPasswordTextBox.Text = password;

            // Restoring the plain titles removes any " *" marker left by earlier edits.
            mSIMNumberTitleLabel.Text = OriginalSIMNumberTitle;
            mAPNTitleLabel      .Text = OriginalAPNTitle;

            mSimNumberUpdatable = false;
            mAPNUpdatable       = false;
            mIgnoreEvent        = false;
        }

        private void OnTelemetryDefaultCtrlDefaultSettings(object? sender, TelemetryDefaultEventArgs e)
        {
            if (mIgnoreEvent) return;

            TelemetryDefaultSettings defaultSettings = e.SettingsDefault.GetDefaultSettings();
            // This assignment is not suppressed, so it fires OnAPNValueChanged, marks the APN
            // dirty and raises Updatable.
            mAPNTextBox.Text = defaultSettings.APN;

            mFtpCtrl.SetDefaultsToUi(defaultSettings);
        }

        private void OnSIMNumberValueChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) return;

            mSimNumberUpdatable       = true;
            mSIMNumberTitleLabel.Text = OriginalSIMNumberTitle + " *";

            RaiseUpdatableEvent();
        }

        private void OnAPNValueChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) return;

            mAPNUpdatable       = true;
            mAPNTitleLabel.Text = OriginalAPNTitle + " *";

            RaiseUpdatableEvent();
        }

        /// <summary>
        /// error is reset first, and each child may set it through ref. The FTP section always
        /// runs; the mode and call-in sections run only if nothing failed before them. For example,
        /// if only the APN was edited and FTP returns false without error, the result is still
        /// true.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            bool updated = false;
            error = false;

            if (mSimNumberUpdatable)
            {
                TelemetryHeader.AddSimNumberToUploadCommand(command, mSIMNumberTextBox.Text);

                updated = true;
            }

            if (mAPNUpdatable)
            {
                TelemetryHeader.AddAPNToUploadCommand(command, mAPNTextBox.Text, mAPNUsernameTextBox.Text, mAPNPasswordTextBox.Text);

                updated = true;
            }

            updated |= mFtpCtrl.SaveFromUi(command, ref error);

            if (!error)
                updated |= mTelemetryConfigurationModeCtrl.SaveFromUi(command, ref error);

            if (!error)
                updated |= mCallInFilesCtrl.SaveFromUi(command, ref error);

            return updated;
        }

        private void RaiseUpdatableEvent() => Updatable?.Invoke(this, EventArgs.Empty);
    }
}
