/*
 * Combines five child editors of a logger's configuration into one control and passes their
 * signals outward. The constructor gives each child the same callback that raises Updatable,
 * forwards the recordings editor's DownloadRequired event, and lets the recordings editor read its
 * parameters from the recordings-configuration editor. Set loads every child from one header. It
 * sizes the calibration and recordings editors to their visible rows and shows the two display
 * editors only for loggers with a display. SaveFromUi then writes the children into one upload
 * command in a fixed order.
 */
using DevExpress.XtraEditors;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using static SymeVia.SymeViaCommon;
using SymeVia.SerialPorts;


namespace SymeVia.LoggerConfigurations
{
    public partial class StandardLoggerConfigurationCtrl : UserControl
    {
        public event EventHandler DownloadRequired;
        public event EventHandler Updatable;

        /// <summary>
        /// Stays null until Set is called. SaveFromUi dereferences it, so Set must have been given
        /// a header first.
        /// </summary>
        LoggerHeader? mLoggerHeader = null;

        public StandardLoggerConfigurationCtrl()
        {
            InitializeComponent();

            mRecordingsConfigurationCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mCalibrationCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mRecordingsCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mRecordingsCtrl.DownloadRequired += OnRecordingsCtrlDownloadRequired;
            // The recordings editor gets the recordings-configuration editor's current values
            // through this delegate.
            mRecordingsCtrl.GetRecordingsConfigurationParameters = mRecordingsConfigurationCtrl.GetUpdateParameters;
            mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mLoggerDisplayCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
        }

        ~StandardLoggerConfigurationCtrl()
        {
            mRecordingsConfigurationCtrl.RaiseUpdatableEvent = null;
            mCalibrationCtrl.RaiseUpdatableEvent = null;
            mRecordingsCtrl.RaiseUpdatableEvent = null;
            mRecordingsCtrl.DownloadRequired += null;
            mRecordingsCtrl.GetRecordingsConfigurationParameters = null;
            mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = null;
            mLoggerDisplayCtrl.RaiseUpdatableEvent = null;
        }

        public SerialPortOwnerMonitor SerialPortOwnerMonitor
        {
            set
            {
                mRecordingsCtrl.SerialPortOwnerMonitor = value;
            }
            get
            {
                return mRecordingsCtrl.SerialPortOwnerMonitor;
            }
        }

        public GetComPortDelegate GetComPort
        {
            set
            {
                mRecordingsCtrl.GetComPort = value;
            }
            get
            {
                return mRecordingsCtrl.GetComPort;
            }
        }

        public Int32 DisabledDisplayRowCount
        {
            get
            {
                // A hidden display editor counts as zero disabled rows, whatever its own count is.
                if (!mLoggerDisplayCtrl.Visible)
                {
                    return 0;
                }
                return mLoggerDisplayCtrl.DisabledRowCount;
            }
        }

        public void Set(LoggerHeader loggerHeader,
            ProductType productType,
            Boolean isTelemetry,
            UnitsConfiguration unitsConfiguration)
        {
            mLoggerHeader = loggerHeader;
            // Any exception from the children is shown in a message box instead of being thrown to
            // the caller.
            try
            {
                // A null header is stored, but the children keep whatever they showed before.
                if (mLoggerHeader != null)
                {
                    mRecordingsConfigurationCtrl.Set(loggerHeader, productType, isTelemetry);
                    mCalibrationCtrl.Set(loggerHeader, isTelemetry, unitsConfiguration);
                    // Each hidden calibration row removes 28 pixels; with 2 hidden rows the height
                    // is 250 - 56 = 194.
                    mCalibrationCtrl.Height = 250 - mCalibrationCtrl.InvisibleRows * 28;

                    mRecordingsCtrl.Set(loggerHeader, isTelemetry);
                    // Each recording channel the logger lacks below the maximum removes 28 pixels;
                    // two fewer channels give 290 - 56 = 234.
                    mRecordingsCtrl.Height = 290 - ((CalvaRo.Common.MaxRecordingChannelCount - mLoggerHeader.LoggerCoreHeader.RecordingChannels) * 28);
                    if (mLoggerHeader.LoggerCoreHeader.LoggerHasDisplay())
                    {
                        mLoggerDisplayUnitsCtrl.Visible = true;
                        mLoggerDisplayCtrl.Visible = true;
                        mLoggerDisplayUnitsCtrl.LoggerHeader = mLoggerHeader;
                        mLoggerDisplayCtrl.LoggerHeader = mLoggerHeader;
                    }
                    else
                    {
                        mLoggerDisplayUnitsCtrl.Visible = false;
                        mLoggerDisplayCtrl.Visible = false;
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public Boolean SaveFromUi(BinaryUploadCommand command, ref Boolean error)
        {
            // Children are saved in order, and the chain stops at the first one that sets error.
            // The result is true if any child that ran reported a change.
            Boolean configurationChanged = mCalibrationCtrl.SaveFromUi(command, ref error);
            if (!error)
            {
                configurationChanged |= mRecordingsCtrl.SaveFromUi(command, ref error);
                // The display editors are written only for loggers that have a display, which
                // matches when Set made them visible.
                if (!error && mLoggerHeader!.LoggerCoreHeader.LoggerHasDisplay())
                {
                    configurationChanged |= mLoggerDisplayUnitsCtrl.SaveFromUi(command, ref error);
                    if (!error)
                    {
                        configurationChanged |= mLoggerDisplayCtrl.SaveFromUi(command, ref error);
                    }
                }
            }

            return configurationChanged;
        }

        private void OnRecordingsCtrlDownloadRequired(object? sender, EventArgs e)
        {
            DownloadRequired?.Invoke(sender, e);
        }

        private void RaiseUpdatableEvent()
        {
            Updatable?.Invoke(this, EventArgs.Empty);
        }
    }
}
