/*
 * A user control that shows a logger header's ID and scratch-pad text in two edit boxes, notices
 * user edits to them, and writes the edited values into an upload command. Setting
 * LoggerCoreHeader fills both boxes with change events muted and clears the edited flag. A later
 * user edit sets the flag, adds " *" to the title and raises Updatable. SaveFromUi then adds both
 * values to the command, but only if that flag is set.
 */
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using System;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{

    public partial class SummaryCtrl : UserControl
    {
        private const string CtrlTitle = " Identity";
        private LoggerCoreHeader mLoggerCoreHeader;

        private bool mUpdatable;
        /// <summary>
        /// While true, both text-changed handlers return at once, so text set by PopulateUis is not
        /// taken as a user edit.
        /// </summary>
        private bool mIgnoreEvent;

        public event EventHandler Updatable;

        public SummaryCtrl()
        {
            InitializeComponent();

            mUpdatable = false;
            mIgnoreEvent = false;

            mLocationTextEdit.TextChanged += OnLocationTextEditTextChanged;
            mFileCommentMemoEdit.TextChanged += OnFileCommentMemoEditTextChanged;
        }
        ~SummaryCtrl()
        {
            mLocationTextEdit.TextChanged -= OnLocationTextEditTextChanged;
            mFileCommentMemoEdit.TextChanged -= OnFileCommentMemoEditTextChanged;
        }

        public LoggerCoreHeader LoggerCoreHeader
        {
            get
            {
                return mLoggerCoreHeader;
            }
            set
            {
                mLoggerCoreHeader = value;
                try
                {
                    PopulateUis();
                }
                catch (Exception e)
                {
                    // Reset here because a throw inside PopulateUis would otherwise leave the flag
                    // set and every later user edit ignored.
                    mIgnoreEvent = false;
                    MessageBox.Show(e.Message);
                }
            }
        }
        private void PopulateUis()
        {
            mIgnoreEvent = true;

            // A null header blanks both boxes rather than keeping the previous header's values.
            if (mLoggerCoreHeader == null)
            {
                mLocationTextEdit.Text = string.Empty;
                mFileCommentMemoEdit.Text = string.Empty;

            }
            else
            {

                mLocationTextEdit.Text = mLoggerCoreHeader.GetLoggerId();
                mFileCommentMemoEdit.Text = mLoggerCoreHeader.GetScratchPadString();
            }

            mIdentityLabel.Text = CtrlTitle;
            // A fresh fill counts as unedited, so SaveFromUi returns false until the user changes
            // a box.
            mUpdatable = false;

            mIgnoreEvent = false;
        }

        public bool SaveFromUi(BinaryUploadCommand command)
        {
            // Leaves the command untouched and returns false when nothing was edited since the
            // last fill.
            if (!mUpdatable)
            {
                return false;
            }

            LoggerHeader.AddLoggerIdToUploadCommand(command, mLocationTextEdit.Text);
            LoggerHeader.AddLoggerScratchPadToUploadCommand(command, mFileCommentMemoEdit.Text);

            return true;
        }

        private void OnLocationTextEditTextChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            mUpdatable = true;
            mIdentityLabel.Text = CtrlTitle + " *";

            Updatable?.Invoke(this, EventArgs.Empty);
        }
        private void OnFileCommentMemoEditTextChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            mUpdatable = true;
            mIdentityLabel.Text = CtrlTitle + " *";

            Updatable?.Invoke(this, EventArgs.Empty);
        }
    }
}
