/*
 * A WinForms control shows one set of FTP upload settings (address, path, passive flag, port,
 * username, password) read from a TelemetryHeader and writes them back into a BinaryUploadCommand.
 * Assigning TelemetryHeader fills the fields through PopulateUi while mIgnoreEvent suppresses
 * change events. A later change to any of the six inputs goes through OnValueChanged, which marks
 * the control dirty, appends an asterisk to the title and raises RaiseUpdatableEvent. SaveFromUi
 * writes only when that dirty flag is set and reports a bad port through its error argument.
 */
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using System;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{

    public partial class FTPCtrl : UserControl
    {
        private const string OriginalTitle = " FTP";

        private CalvaRo.LoggerHeaders.TelemetryHeader? mTelemetryHeader;

        public RaiseUpdatableEventDelegate? RaiseUpdatableEvent {get; set; }

        /// <summary>
        /// Set by any user change and cleared only when PopulateUi reloads the header; SaveFromUi
        /// writes nothing while it is false.
        /// </summary>
        private bool mUpdatable;
        /// <summary>
        /// True only while PopulateUi writes to the controls, so those programmatic changes are not
        /// counted as edits.
        /// </summary>
        private bool mIgnoreEvent;

        public FTPCtrl()
        {
            InitializeComponent();

            mUpdatable = false;

            mIgnoreEvent = false;

            mAddressTextBox.TextChanged += OnValueChanged;
            mPathTextBox.TextChanged += OnValueChanged;
            mPassiveModeCheckBox.CheckedChanged += OnValueChanged;
            mPortTextBox.TextChanged += OnValueChanged;
            mUsernameTextBox.TextChanged += OnValueChanged;
            mPasswordTextBox.TextChanged += OnValueChanged;
        }

        ~FTPCtrl()
        {
            mAddressTextBox.TextChanged -= OnValueChanged;
            mPathTextBox.TextChanged -= OnValueChanged;
            mPassiveModeCheckBox.CheckedChanged -= OnValueChanged;
            mPortTextBox.TextChanged -= OnValueChanged;
            mUsernameTextBox.TextChanged -= OnValueChanged;
            mPasswordTextBox.TextChanged -= OnValueChanged;
        }

        public TelemetryHeader? TelemetryHeader 
        { 
            get { return mTelemetryHeader; }
            set 
            { 
                mTelemetryHeader = value;         

                try
                {
                    if (mTelemetryHeader != null)
                    {
                        PopulateUi();
                    }
                }
                catch (Exception ex)
                {
                    // An exception inside PopulateUi leaves the flag set, which would otherwise
                    // silence every later edit, so it is cleared here.
                    mIgnoreEvent = false;
                    _ = MessageBox.Show(ex.Message);
                }
            }
        }

        private void PopulateUi()
        {
            // Must be set before any Text or Checked assignment below, because each one fires
            // OnValueChanged synchronously.
            mIgnoreEvent = true;

            mTelemetryHeader.TelemetryCoreHeader.GetFTPHttp1(out string ftpAddress, out string username, out string password, out int port, out bool passive);
            mAddressTextBox.Text = ftpAddress;
            mPathTextBox.Text = mTelemetryHeader.TelemetryCoreHeader.GetFTPPath1 ();
            mPassiveModeCheckBox.Checked = passive;
            mPortTextBox.Text = port.ToString();
            mUsernameTextBox.Text = username;
            mPasswordTextBox.Text = password;

            // Loaded values count as unchanged, so the dirty marker and flag are reset after all
            // fields are written.
            mTitleLabel.Text = OriginalTitle;
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        private void OnValueChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            mUpdatable = true;
            mTitleLabel.Text = $"{OriginalTitle} *";
            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Each assignment fires OnValueChanged, so applied defaults mark the control as needing a
        /// save; port and path keep their current values.
        /// </summary>
        public void SetDefaultsToUi(TelemetryDefaultSettings settings)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            mAddressTextBox.Text = settings.FTPServer;
            mPassiveModeCheckBox.Checked = settings.FTPPassive;
            mUsernameTextBox.Text = settings.FTPUser;
            mPasswordTextBox.Text = settings.FTPPassword;
        }

        /// <summary>
        /// Returns true only when values were written; with no edits it returns false and leaves
        /// error false.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            bool retVal = false;

            error = false;

            if (mUpdatable)
            {
                // For example "21" passes, while "0", "-5" or "abc" show a message, set error and
                // write nothing to the command.
                if (int.TryParse(mPortTextBox.Text, out int port) && port > 0)
                {
                    // Build the FTP string
                    var ftp = TelemetryHeader.EncodeFtpHttpAddress(mAddressTextBox.Text,
                        mUsernameTextBox.Text, mPasswordTextBox.Text, port, mPassiveModeCheckBox.Checked);
                
                    // Write the FTP string out
                    TelemetryHeader.AddAddressToUploadCommand(command, 0, ftp);

                    // Write the path
                    TelemetryHeader.AddPathToUploadCommand(command, 0, mPathTextBox.Text);
                    
                    retVal = true;
                }
                else
                {
                    _ = MessageBox.Show("Invalid Port Number");
                    error = true;
                }
            }

            return retVal;
        }
    }
}
