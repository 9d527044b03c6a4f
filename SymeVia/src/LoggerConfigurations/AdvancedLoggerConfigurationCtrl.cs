/*
 * A user control that edits a logger's advanced settings: calibration at the top, one tab per
 * recording file, and display-units and display editors below. Set stores the logger header and
 * product type, then fills each section, showing only as many file tabs as the header has
 * recording channels. SaveFromUi writes calibration, the visible file tabs and, if the logger has
 * a display, the display sections into one upload command, stopping at the first error. Every
 * child reports edits through RaiseUpdatableEvent, which raises this control's Updatable event,
 * while file controls also mark their tab titles and forward download requests.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTab;

using CalvaRo;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

using SymeVia.Events;
using static SymeVia.SymeViaCommon;
using SymeVia.SerialPorts;

namespace SymeVia.LoggerConfigurations
{
    public partial class AdvancedLoggerConfigurationCtrl : UserControl
    {
        /// <summary>
        /// Stays null until Set receives a header, yet SaveFromUi and OnFileRecordingCtrlUpdatable
        /// dereference it, so Set with a non-null header must come first.
        /// </summary>
        LoggerHeader mLoggerHeader = null;
        ProductType mProductType = ProductType.Logger;
        /// <summary>
        /// Parallel arrays: index i is file number i and its tab page. PopulateUi indexes both up
        /// to Common.MaxRecordingChannelCount, so that count must not exceed eight.
        /// </summary>
        readonly FileRecordingCtrl[] mFileRecordingCtrls;
        readonly XtraTabPage[] mTabPages;

        public AdvancedLoggerConfigurationCtrl()
        {
            InitializeComponent();

            // Built after InitializeComponent because the designer creates the controls these
            // arrays hold.
            mFileRecordingCtrls = new FileRecordingCtrl[]
            {
                mFile1RecordingCtrl,
                mFile2RecordingCtrl,
                mFile3RecordingCtrl,
                mFile4RecordingCtrl,
                mFile5RecordingCtrl,
                mFile6RecordingCtrl,
                mFile7RecordingCtrl,
                mFile8RecordingCtrl
            };
            mTabPages = new XtraTabPage[]
            {
                mFile1XtraTabPage,
                mFile2XtraTabPage,
                mFile3XtraTabPage,
                mFile4XtraTabPage,
                mFile5XtraTabPage,
                mFile6XtraTabPage,
                mFile7XtraTabPage,
                mFile8XtraTabPage
            };

            // Every child gets the same callback, so an edit in any section surfaces as this
            // control's single Updatable event.
            mCalibrationCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            for (int i = 0; i < mFileRecordingCtrls.Length; i++)
            {
                FileRecordingCtrl fileRecordingCtrl = mFileRecordingCtrls[i];
                // The zero-based file index, matching the position in both arrays.
                fileRecordingCtrl.Tag = i;

                fileRecordingCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
                fileRecordingCtrl.DownloadRequired += OnFileRecordingCtrlDownloadRequired;
                fileRecordingCtrl.Updatable += OnFileRecordingCtrlUpdatable;
            }
            mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
            mLoggerDisplayCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
        }

        /// <summary>
        /// Detaches the callbacks and event handlers attached in the constructor.
        /// </summary>
        ~AdvancedLoggerConfigurationCtrl()
        {
            mCalibrationCtrl.RaiseUpdatableEvent = null;
            for (int i = 0; i < mFileRecordingCtrls.Length; i++)
            {
                FileRecordingCtrl fileRecordingCtrl = mFileRecordingCtrls[i];
                fileRecordingCtrl.RaiseUpdatableEvent = null;
                fileRecordingCtrl.DownloadRequired -= OnFileRecordingCtrlDownloadRequired;
                fileRecordingCtrl.Updatable -= OnFileRecordingCtrlUpdatable;
            }
            mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = null;
            mLoggerDisplayCtrl.RaiseUpdatableEvent = null;
        }

        public SerialPortOwnerMonitor SerialPortOwnerMonitor
        {
            // Reads only the first file control; the setter gives all eight the same value, so any
            // one represents them.
            get => mFile1RecordingCtrl.SerialPortOwnerMonitor;
            set
            {
                foreach (FileRecordingCtrl fileRecordingCtrl in mFileRecordingCtrls)
                {
                    fileRecordingCtrl.SerialPortOwnerMonitor = value;
                }
            }
        }

        public GetComPortDelegate GetComPort
        {
            get => mFile1RecordingCtrl.GetComPort;
            set
            {
                foreach (FileRecordingCtrl fileRecordingCtrl in mFileRecordingCtrls)
                {
                    fileRecordingCtrl.GetComPort = value;
                }
            }
        }

        public event EventHandler DownloadRequired;
        
        /// <summary>
        /// A null header is stored but leaves the UI untouched. Any exception while filling the UI
        /// is shown in a message box and not rethrown.
        /// </summary>
        public void Set(LoggerHeader loggerHeader, ProductType productType, bool isTelemetry, UnitsConfiguration unitsConfiguration)
        {
            mLoggerHeader = loggerHeader;
            mProductType = productType;
            try
            {
                if (mLoggerHeader != null)
                {
                    mCalibrationCtrl.Set(mLoggerHeader, isTelemetry, unitsConfiguration);
                    // Each hidden calibration row takes 28 pixels off a 250-pixel base; for
                    // example two hidden rows give 250 - 56 = 194.
                    mCalibrationCtrl.Height = 250 - (mCalibrationCtrl.InvisibleRows * 28);
                    PopulateUi(isTelemetry);
                    if (mLoggerHeader.LoggerCoreHeader.LoggerHasDisplay())
                    {
                        mLoggerDisplayUnitsCtrl.Visible = true;
                        mLoggerDisplayCtrl.Visible = true;
                        mLoggerDisplayUnitsCtrl.LoggerHeader = mLoggerHeader;
                        mLoggerDisplayCtrl.LoggerHeader = mLoggerHeader;
                    }
                    else
                    {
                        // When there is no display, the header is not handed to the display
                        // controls.
                        mLoggerDisplayUnitsCtrl.Visible = false;
                        mLoggerDisplayCtrl.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateUi(bool isTelemetry)
        {
            FileLoggingTypes fileLoggingType = default;
            for (int i = 0; i < Common.MaxRecordingChannelCount; i++)
            {
                // With 3 recording channels, tabs 0 to 2 are shown and filled, and tabs 3 to 7 are
                // hidden.
                if (i < mLoggerHeader.LoggerCoreHeader.RecordingChannels)
                {
                    mTabPages[i].PageVisible = true;
                    mFileRecordingCtrls[i].Visible = true;
                    mLoggerHeader.GetFileType(i, out fileLoggingType);
                    // The final argument to Set tells the file control whether this file is a
                    // transient logging file.
                    if (fileLoggingType == FileLoggingTypes.TransientLoggingFile)
                    {
                        mFileRecordingCtrls[i].Set(mLoggerHeader, i, mProductType, isTelemetry, true);
                    }
                    else
                    {
                        mFileRecordingCtrls[i].Set(mLoggerHeader, i, mProductType, isTelemetry, false);
                    }
                }
                else
                {
                    mTabPages[i].PageVisible = false;
                    mFileRecordingCtrls[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns true if any saved section asks for a reboot. A visible tab counts as an active
        /// file, so hidden tabs are skipped. Once error is set, later sections are not saved, and
        /// the flags gathered so far are returned.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            bool rebootRequired = mCalibrationCtrl.SaveFromUi(command, ref error);
            if (!error)
            {
                for (int i = 0; i < mFileRecordingCtrls.Length; i++)
                {
                    if (mTabPages[i].PageVisible)
                    {
                        rebootRequired |= mFileRecordingCtrls[i].SaveFromUi(command, ref error);
                        if (error)
                        {
                            break;
                        }
                    }
                }
                if (!error && mLoggerHeader.LoggerCoreHeader.LoggerHasDisplay())
                {
                    rebootRequired |= mLoggerDisplayUnitsCtrl.SaveFromUi(command, ref error);
                    if (!error)
                    {
                        rebootRequired |= mLoggerDisplayCtrl.SaveFromUi(command, ref error);
                    }
                }
            }

            return rebootRequired;
        }

        void OnFileRecordingCtrlDownloadRequired(object sender, EventArgs e)
        {
            // The originating file control is not passed on; subscribers see this control as the
            // sender.
            DownloadRequired?.Invoke(this, new EventArgs());
        }

        void OnFileRecordingCtrlUpdatable(object sender, FileUpdatableEventArgs e)
        {
            FileLoggingTypes fileLoggingType = default;
            // e.FileNumber is zero-based; for example file 3 as a transient file with pending
            // edits gives the title " File 4  (Transient)*".
            mLoggerHeader.GetFileType(e.FileNumber, out fileLoggingType);
            string pageHeader = " File " + (e.FileNumber + 1).ToString();
            if (fileLoggingType == FileLoggingTypes.TransientLoggingFile)
            {
                pageHeader += "  (Transient)";
            }

            // The trailing asterisk marks a tab whose edits have not yet been saved.
            if (e.Updatable)
            {
                mTabPages[e.FileNumber].Text = pageHeader + "*";
            }
            else
            {
                mTabPages[e.FileNumber].Text = pageHeader;
            }
        }

        public event EventHandler Updatable;
        
        /// <summary>
        /// Passed to every child as its RaiseUpdatableEvent callback.
        /// </summary>
        private void RaiseUpdatableEvent()
        {
            Updatable?.Invoke(this, EventArgs.Empty);
        }
    }
}
