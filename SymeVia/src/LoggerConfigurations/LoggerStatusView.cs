/*
 * Shows a read-only status window for a data logger, built from a generic header, a logger header
 * and an optional telemetry header. A caller passes the headers to Set, which stores them and,
 * when the generic and logger headers are both present, fills every field through PopulateUi. Any
 * exception raised while filling is shown in a message box rather than passed back to the caller.
 * The constructor gathers the per-channel and per-file controls into parallel arrays, so
 * PopulateUi can index them by channel number and show rows and tabs only for the channels the
 * header reports. When the user closes the window it is hidden rather than closed, so the same
 * instance stays usable for later Set calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using SymeVia;
using CalvaRo.LoggerHeaders;
using CalvaRo.Times;

namespace SymeVia.LoggerConfigurations
{
    public class LoggerStatusView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index i holds the controls for hardware channel i+1. All four channel arrays must keep
        /// the same length and order, because PopulateUi indexes them with one loop variable.
        /// </summary>
        private readonly LabelControl[] mChannelLabels;
        private readonly TextEdit[] mChannelTexts;
        private readonly LabelControl[] mLastCalDateLabels;
        private readonly TextEdit[] mLastCalDateTexts;
        /// <summary>
        /// Index i is the recording control placed on tab page i of mFileTabPages. The two arrays
        /// must stay in step so that showing a tab and filling its control refer to the same file.
        /// </summary>
        private readonly LoggerStatusFileRecordingCtrl[] mFileRecordingCtrls;
        private readonly XtraTabPage[] mFileTabPages;


        /// <summary>
        /// These fields hold the values from the most recent Set call. mTelemetryHeader may be
        /// null, in which case the telemetry-only rows are hidden.
        /// </summary>
        private GenericHeader mGenericHeader;
        private LoggerHeader mLoggerHeader;
        private TelemetryHeader mTelemetryHeader;

        #region Designer Items

        private System.ComponentModel.IContainer components;

        private Panel mPanel;
        private TableLayoutPanel mTableLayoutPanel;
        private LabelControl mLoggerTypeLabelControl;
        private LabelControl mLoggerTypeLabel;
        private TextEdit mLoggerTypeTextEdit;
        private TextEdit mFirmwareVersionTextEdit;
        private LabelControl mFirmwareVersionLabel;
        private LabelControl mHeaderTypeLabel;
        private TextEdit mHeaderTypeTextEdit;
        private TextEdit mRevisionTextEdit;
        private LabelControl mRevisionLabel;
        private LabelControl mSerialNumberLabel;
        private TextEdit mSerialNumberTextEdit;
        private TextEdit mDateOfManufactureTextEdit;
        private LabelControl mDisplayTypeLabel;
        private LabelControl mDateOfManufactureLabel;
        private TextEdit mDisplayTypeTextEdit;
        private LabelControl mDiagnosticsLabel;
        private LabelControl mLoggerTimeLabel;
        private TextEdit mDiagnosticsStatusTextEdit;
        private TextEdit mLoggerTimeTextEdit;
        private LabelControl mDiagnosticsStatusLabel;
        private LabelControl mSignalStrengthLabel;
        private TextEdit mSignalStrengthTextEdit;
        private TextEdit mMaxCalloutsPerDayTextEdit;
        private LabelControl mMaxCalloutsPerDayLabelControl;
        private LabelControl mLoggerBatteryLabel;
        private LabelControl mLBVoltageThresholdLabel;
        private TextEdit mLBVoltageThresholdTextEdit;
        private LabelControl mLBVoltageReadingLabel;
        private TextEdit mLBVoltageReadingTextEdit;
        private LabelControl mLBBatteryAmpHourLabel;
        private TextEdit mLBBatteryAmpHourTextEdit;
        private TextEdit mLBDateOfBatteryTextEdit;
        private LabelControl mLBDateOfBatteryLabel;
        private LabelControl mMBVoltageThresholdLabel;
        private LabelControl mModemBatteryLabel;
        private LabelControl mMBVoltageReadingLabel;
        private TextEdit mMBVoltageThresholdTextEdit;
        private TextEdit mMBVoltageReadingTextEdit;
        private LabelControl mMBBatteryAmpHourLabel;
        private TextEdit mMBBatteryAmpHourTextEdit;
        private LabelControl mMBDateOfBatteryLabel;
        private TextEdit mMBDateOfBatteryTextEdit;
        private LabelControl mChannel3Label;
        private LabelControl mChannel2Label;
        private LabelControl mChannel1Label;
        private LabelControl mHardwareChannelsLabel;
        private LabelControl mCh2LastCalibrationDateLabel;
        private LabelControl mCh1LastCalibrationDateLabel;
        private TextEdit mChannel1TextEdit;
        private TextEdit mCh1LastCalibrationDateTextEdit;
        private TextEdit mChannel3TextEdit;
        private TextEdit mChannel2TextEdit;
        private TextEdit mCh2LastCalibrationDateTextEdit;
        private LabelControl mChannel4Label;
        private LabelControl mChannel5Label;
        private LabelControl mChannel6Label;
        private LabelControl mChannel7Label;
        private LabelControl mChannel8Label;
        private TextEdit mChannel4TextEdit;
        private TextEdit mChannel5TextEdit;
        private TextEdit mChannel8TextEdit;
        private TextEdit mChannel7TextEdit;
        private TextEdit mChannel6TextEdit;
        private LabelControl mCh3LastCalibrationDateLabel;
        private LabelControl mCh4LastCalibrationDateLabel;
        private LabelControl mCh6LastCalibrationDateLabel;
        private LabelControl mCh5LastCalibrationDateLabel;
        private LabelControl mCh8LastCalibrationDateLabel;
        private LabelControl mCh7LastCalibrationDateLabel;
        private TextEdit mCh3LastCalibrationDateTextEdit;
        private TextEdit mCh4LastCalibrationDateTextEdit;
        private TextEdit mCh8LastCalibrationDateTextEdit;
        private TextEdit mCh7LastCalibrationDateTextEdit;
        private TextEdit mCh6LastCalibrationDateTextEdit;
        private TextEdit mCh5LastCalibrationDateTextEdit;
        private XtraTabControl mXtraTabControl;
        private XtraTabPage mFile1XtraTabPage;
        private XtraTabPage mFile2XtraTabPage;
        private XtraTabPage mFile3XtraTabPage;
        private XtraTabPage mFile4XtraTabPage;
        private XtraTabPage mFile5XtraTabPage;
        private XtraTabPage mFile6XtraTabPage;
        private XtraTabPage mFile7XtraTabPage;
        private XtraTabPage mFile8XtraTabPage;
        private LoggerStatusFileRecordingCtrl mFile1RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile2RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile3RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile4RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile5RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile6RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile7RecordingCtrl;
        private LoggerStatusFileRecordingCtrl mFile8RecordingCtrl;
        #endregion

        public LoggerStatusView()
        {
            this.InitializeComponent();

            // The arrays must be built after InitializeComponent, because before that call the
            // referenced fields are still null. Each array has eight slots, so the loop limits
            // used in PopulateUi must not exceed eight or indexing throws.
            mChannelLabels = new LabelControl[8] { mChannel1Label, mChannel2Label, mChannel3Label, mChannel4Label,
                                                        mChannel5Label, mChannel6Label, mChannel7Label, mChannel8Label };
            mChannelTexts = new TextEdit[8] { mChannel1TextEdit, mChannel2TextEdit, mChannel3TextEdit, mChannel4TextEdit,
                                                        mChannel5TextEdit, mChannel6TextEdit, mChannel7TextEdit, mChannel8TextEdit };
            mLastCalDateLabels = new LabelControl[8] { mCh1LastCalibrationDateLabel, mCh2LastCalibrationDateLabel, mCh3LastCalibrationDateLabel,
                                                        mCh4LastCalibrationDateLabel, mCh5LastCalibrationDateLabel, mCh6LastCalibrationDateLabel,
                                                        mCh7LastCalibrationDateLabel, mCh8LastCalibrationDateLabel };
            mLastCalDateTexts = new TextEdit[8] { mCh1LastCalibrationDateTextEdit, mCh2LastCalibrationDateTextEdit, mCh3LastCalibrationDateTextEdit,
                                                        mCh4LastCalibrationDateTextEdit, mCh5LastCalibrationDateTextEdit, mCh6LastCalibrationDateTextEdit,
                                                        mCh7LastCalibrationDateTextEdit, mCh8LastCalibrationDateTextEdit };

            mFileRecordingCtrls = new LoggerStatusFileRecordingCtrl[8] { mFile1RecordingCtrl, mFile2RecordingCtrl, mFile3RecordingCtrl,
                                                                            mFile4RecordingCtrl, mFile5RecordingCtrl, mFile6RecordingCtrl,
                                                                            mFile7RecordingCtrl, mFile8RecordingCtrl};
            mFileTabPages = new XtraTabPage[8] { mFile1XtraTabPage, mFile2XtraTabPage, mFile3XtraTabPage, mFile4XtraTabPage,
                                                    mFile5XtraTabPage, mFile6XtraTabPage, mFile7XtraTabPage, mFile8XtraTabPage };


            // The handler turns a user close into a hide, so the form and its filled values
            // survive between showings.
            this.FormClosing += this.OnLoggerStatusViewFormClosing;
        }

        ~LoggerStatusView()
        {
            this.FormClosing -= this.OnLoggerStatusViewFormClosing;
        }

        /// <summary>
        /// Returns the logger header from the most recent Set call. It is null until Set has been
        /// called.
        /// </summary>
        public LoggerHeader LoggerHeader
        {
            get { return (mLoggerHeader); }
        }

        /// <summary>
        /// All three headers are stored even when the UI is not refilled, so LoggerHeader always
        /// reflects the latest argument. If PopulateUi throws partway, fields written before the
        /// failure keep their new text and the rest keep their old text.
        /// </summary>
        public void Set(GenericHeader genericHeader, LoggerHeader loggerHeader, TelemetryHeader telemetryHeader)
        {
            mGenericHeader = genericHeader;
            mLoggerHeader = loggerHeader;
            mTelemetryHeader = telemetryHeader;

            try
            {
                // The telemetry header is optional at this point. Without both the generic and the
                // logger header nothing on screen changes.
                if (mGenericHeader != null && mLoggerHeader != null)
                {
                    this.PopulateUi();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void PopulateUi()
        {
            //  Logger Type...
            mLoggerTypeTextEdit.Text = mLoggerHeader.LoggerCoreHeader.GetProductType();
            mFirmwareVersionTextEdit.Text = mLoggerHeader.LoggerCoreHeader.GetFirmwareVersionString();
            mHeaderTypeTextEdit.Text = mLoggerHeader.LoggerCoreHeader.Header.Type.ToString();
            mRevisionTextEdit.Text = mLoggerHeader.LoggerCoreHeader.Header.Revision.ToString();
            mSerialNumberTextEdit.Text = mLoggerHeader.LoggerCoreHeader.LoggerSerial.ToString();
            // Index 2 of the day-month-year array holds a year counted from 2000, so a raw 15
            // becomes 2015 before conversion. The same adjustment is applied to both battery
            // dates.
            int[] dom = mLoggerHeader.LoggerCoreHeader.GetDOM();
            dom[2] += 2000;
            mDateOfManufactureTextEdit.Text = TimeUtility.TimeArrayDMYToDateTime(dom, true).ToShortDateString();
            mDisplayTypeTextEdit.Text = mLoggerHeader.LoggerCoreHeader.DisplayType.ToString();

            //  Diagnostics...
            int[] rt = mLoggerHeader.LoggerCoreHeader.GetRealTimes(0);
            // The six real-time components are passed in array order. The text shows the time
            // first, then the long date.
            long ticks = TimeUtility.TimeDateToTicks(rt[0], rt[1], rt[2], rt[3], rt[4], rt[5], true);
            String dateString = null, timeString = null;
            TimeUtility.TicksToLongDateString(ticks, true, out dateString);
            TimeUtility.TicksToTimeString(ticks, true, out timeString, true, false, true);
            mLoggerTimeTextEdit.Text = timeString + " " + dateString;

            // The "X" format gives uppercase hexadecimal without a prefix; for example, 26 is
            // shown as "1A".
            mDiagnosticsStatusTextEdit.Text = mLoggerHeader.LoggerCoreHeader.DiagnosticsStatus.ToString("X");

            if (mGenericHeader.IsTelemetry())
            {
                // Csq is scaled to a percentage of 31 and rounded half up by adding 0.5 before
                // truncation. For example, Csq 20 gives 20*100/31 = 64.52, plus 0.5 is 65.02,
                // truncated to 65, so the text reads "65% (20)".
                String s = (((int)(mLoggerHeader.LoggerCoreHeader.Csq * 100 / 31F + 0.5))).ToString();
                s += "% (";
                s += mLoggerHeader.LoggerCoreHeader.Csq.ToString();
                s += ")";


                mSignalStrengthLabel.Visible = true;
                mSignalStrengthTextEdit.Visible = true;
                mSignalStrengthTextEdit.Text = s;

                // Both telemetry rows appear only when the generic header reports telemetry and a
                // telemetry header was supplied. If either is missing, both rows are hidden,
                // including the signal strength already written above.
                if (mTelemetryHeader != null)
                {
                    mMaxCalloutsPerDayLabelControl.Visible = true;
                    mMaxCalloutsPerDayTextEdit.Visible = true;
                    mMaxCalloutsPerDayTextEdit.Text = mTelemetryHeader.TelemetryCoreHeader.MaxCalloutsPerDay.ToString();
                }
                else
                {
                    mSignalStrengthLabel.Visible = false;
                    mSignalStrengthTextEdit.Visible = false;
                    mMaxCalloutsPerDayLabelControl.Visible = false;
                    mMaxCalloutsPerDayTextEdit.Visible = false;
                }
            }
            else
            {
                mSignalStrengthLabel.Visible = false;
                mSignalStrengthTextEdit.Visible = false;
                mMaxCalloutsPerDayLabelControl.Visible = false;
                mMaxCalloutsPerDayTextEdit.Visible = false;
            }

            //  Logger Battery...
            double vt = mLoggerHeader.LoggerCoreHeader.Battery1.VoltageThreshold;
            // The threshold is stored in tenths of a volt, so a raw 125 is shown as 12.5.
            vt /= 10.0;
            mLBVoltageThresholdTextEdit.Text = vt.ToString();
            double vr = mLoggerHeader.LoggerCoreHeader.Battery1.VoltageReading;
            vr /= 10.0;
            String voltageReadingText = "N/A";
            // A raw reading of 0xFF means no reading, and "N/A" is shown. The test uses the raw
            // value, not the scaled vr.
            if (mLoggerHeader.LoggerCoreHeader.Battery1.VoltageReading != 0xFF)
            {
                voltageReadingText = vr.ToString();
            }
            mLBVoltageReadingTextEdit.Text = voltageReadingText;
            double ah = mLoggerHeader.LoggerCoreHeader.Battery1.AmpHour;
            // Amp-hours are stored in fifths, so a raw 95 is shown as 19.
            ah /= 5.0;
            mLBBatteryAmpHourTextEdit.Text = ah.ToString();
            // Index 0 selects the logger battery date; index 1 below selects the modem battery
            // date.
            int[] batteryDate = mLoggerHeader.LoggerCoreHeader.GetBatteryDate(0);
            batteryDate[2] += 2000;
            mLBDateOfBatteryTextEdit.Text = TimeUtility.TimeArrayDMYToDateTime(batteryDate, true).ToShortDateString();

            //  Modem Battery...
            vt = mLoggerHeader.LoggerCoreHeader.Battery2.VoltageThreshold;
            vt /= 10.0;
            mMBVoltageThresholdTextEdit.Text = vt.ToString();
            vr = mLoggerHeader.LoggerCoreHeader.Battery2.VoltageReading;
            vr /= 10.0;
            // The modem reading is range-checked after scaling rather than compared with a
            // sentinel. For example, a raw 2 gives 0.2 and shows "N/A", while a raw 3 gives 0.3
            // and is shown.
            voltageReadingText = (vr >= 0.3 && vr <= 25.5) ? (vr).ToString() : "N/A";
            mMBVoltageReadingTextEdit.Text = voltageReadingText;
            ah = mLoggerHeader.LoggerCoreHeader.Battery2.AmpHour;
            ah /= 5.0;
            mMBBatteryAmpHourTextEdit.Text = ah.ToString();
            batteryDate = mLoggerHeader.LoggerCoreHeader.GetBatteryDate(1);
            batteryDate[2] += 2000;
            mMBDateOfBatteryTextEdit.Text = TimeUtility.TimeArrayDMYToDateTime(batteryDate, true).ToShortDateString();

            //  Hardware Channels...
            for (int i = 0; i < CalvaRo.Common.MaxHardwareChannelCount; ++i)
            {
                // Visibility is set for every slot on every call, so a later Set with fewer
                // channels hides the rows left over from an earlier, larger header.
                if (i < mLoggerHeader.LoggerCoreHeader.HardwareChannels)
                {
                    // The channel type comes from the logger header wrapper, not from the core
                    // header fields used above.
                    mLoggerHeader.GetHardwareChannelType(i, out HardwareChannelType channelType);
                    String s;
                    switch (channelType)
                    {
                        // Pressure channels are shown as "Analogue". An unrecognised type leaves
                        // the text empty, but the channel row stays visible.
                        case HardwareChannelType.Pressure: { s = "Analogue"; break; }
                        case HardwareChannelType.MA420: { s = "mA420"; break; }
                        case HardwareChannelType.Digital: { s = "Digital"; break; }
                        default: { s = ""; break; }
                    }
                    mChannelLabels[i].Visible = true;
                    mChannelTexts[i].Visible = true;
                    mChannelTexts[i].Text = s;

                    // Only Pressure and MA420 channels show a calibration date. Digital and
                    // unrecognised types hide both calibration controls.
                    if (channelType == HardwareChannelType.Pressure || channelType == HardwareChannelType.MA420)
                    {
                        mLastCalDateLabels[i].Visible = true;
                        mLastCalDateTexts[i].Visible = true;

                        // When no calibration date can be read, "..." is shown in place of a date.
                        if (mLoggerHeader.GetLastCalDate(i, out byte year, out byte month, out byte day))
                        {
                            TimeUtility.DateComponentsToLongDateString(year, month, day, true, out String lastCalDateText);
                            mLastCalDateTexts[i].Text = lastCalDateText;
                        }
                        else
                        {
                            mLastCalDateTexts[i].Text = "...";
                        }
                    }
                    else
                    {
                        mLastCalDateLabels[i].Visible = false;
                        mLastCalDateTexts[i].Visible = false;
                    }
                }
                else
                {
                    mChannelLabels[i].Visible = false;
                    mChannelTexts[i].Visible = false;
                    mLastCalDateLabels[i].Visible = false;
                    mLastCalDateTexts[i].Visible = false;
                }
            }

            //  File Recording Channels...
            for (int i = 0; i < CalvaRo.Common.MaxRecordingChannelCount; ++i)
            {
                // Tabs beyond the reported recording-channel count are hidden through PageVisible,
                // so their controls keep whatever they last showed.
                if (i < mLoggerHeader.LoggerCoreHeader.RecordingChannels)
                {
                    mFileTabPages[i].PageVisible = true;
                    // The recording control fills itself from the whole logger header, given the
                    // zero-based file index.
                    mFileRecordingCtrls[i].Set(mLoggerHeader, i);
                }
                else
                {
                    mFileTabPages[i].PageVisible = false;
                }
            }
        }

        /// <summary>
        /// Only a close started by the user is cancelled and turned into a hide. Other close
        /// reasons, such as system shutdown or closing from code, go ahead normally.
        /// </summary>
        private void OnLoggerStatusViewFormClosing(Object sender, FormClosingEventArgs e)
        {
            // Raised when the component parent form is attempting to close...
            // Cancel the Close and just hide the component...
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, not on
            // finalization. The base class then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mPanel = new System.Windows.Forms.Panel();
            this.mXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mFile1XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile1RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile2XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile2RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile3XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile3RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile4XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile4RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile5XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile5RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile6XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile6RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile7XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile7RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mFile8XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile8RecordingCtrl = new LoggerStatusFileRecordingCtrl();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCh8LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh7LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh6LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh5LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh4LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh3LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh8LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh7LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh6LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh5LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh4LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh3LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mChannel8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh2LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh1LastCalibrationDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCh2LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCh1LastCalibrationDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mChannel3Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel2Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel1Label = new DevExpress.XtraEditors.LabelControl();
            this.mHardwareChannelsLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMBDateOfBatteryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMBDateOfBatteryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMBBatteryAmpHourTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMBBatteryAmpHourLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMBVoltageReadingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMBVoltageReadingLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMBVoltageThresholdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMBVoltageThresholdLabel = new DevExpress.XtraEditors.LabelControl();
            this.mModemBatteryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLBDateOfBatteryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLBDateOfBatteryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLBBatteryAmpHourTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLBBatteryAmpHourLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLBVoltageReadingLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLBVoltageReadingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLBVoltageThresholdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLBVoltageThresholdLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLoggerBatteryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMaxCalloutsPerDayLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mMaxCalloutsPerDayTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSignalStrengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSignalStrengthLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDiagnosticsStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDiagnosticsStatusTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLoggerTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLoggerTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDiagnosticsLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDisplayTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mDisplayTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDateOfManufactureLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDateOfManufactureTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSerialNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSerialNumberLabel = new DevExpress.XtraEditors.LabelControl();
            this.mRevisionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mRevisionLabel = new DevExpress.XtraEditors.LabelControl();
            this.mHeaderTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mHeaderTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mFirmwareVersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mFirmwareVersionLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLoggerTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mLoggerTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLoggerTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mChannel4Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel5Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel6Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel7Label = new DevExpress.XtraEditors.LabelControl();
            this.mChannel8Label = new DevExpress.XtraEditors.LabelControl();
            this.mPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).BeginInit();
            this.mXtraTabControl.SuspendLayout();
            this.mFile1XtraTabPage.SuspendLayout();
            this.mFile2XtraTabPage.SuspendLayout();
            this.mFile3XtraTabPage.SuspendLayout();
            this.mFile4XtraTabPage.SuspendLayout();
            this.mFile5XtraTabPage.SuspendLayout();
            this.mFile6XtraTabPage.SuspendLayout();
            this.mFile7XtraTabPage.SuspendLayout();
            this.mFile8XtraTabPage.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCh8LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh7LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh6LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh5LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh4LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh3LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh2LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh1LastCalibrationDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBDateOfBatteryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBBatteryAmpHourTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBVoltageReadingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBVoltageThresholdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBDateOfBatteryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBBatteryAmpHourTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBVoltageReadingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBVoltageThresholdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMaxCalloutsPerDayTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSignalStrengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiagnosticsStatusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoggerTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisplayTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateOfManufactureTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSerialNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRevisionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFirmwareVersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoggerTypeTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mPanel
            // 
            this.mPanel.AutoScroll = true;
            this.mPanel.Controls.Add(this.mXtraTabControl);
            this.mPanel.Controls.Add(this.mTableLayoutPanel);
            this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPanel.Location = new System.Drawing.Point(0, 0);
            this.mPanel.Name = "mPanel";
            this.mPanel.Size = new System.Drawing.Size(784, 861);
            this.mPanel.TabIndex = 0;
            // 
            // mXtraTabControl
            // 
            this.mXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mXtraTabControl.Location = new System.Drawing.Point(0, 680);
            this.mXtraTabControl.Name = "mXtraTabControl";
            this.mXtraTabControl.SelectedTabPage = this.mFile1XtraTabPage;
            this.mXtraTabControl.Size = new System.Drawing.Size(784, 181);
            this.mXtraTabControl.TabIndex = 1;
            this.mXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mFile1XtraTabPage,
            this.mFile2XtraTabPage,
            this.mFile3XtraTabPage,
            this.mFile4XtraTabPage,
            this.mFile5XtraTabPage,
            this.mFile6XtraTabPage,
            this.mFile7XtraTabPage,
            this.mFile8XtraTabPage});
            // 
            // mFile1XtraTabPage
            // 
            this.mFile1XtraTabPage.Controls.Add(this.mFile1RecordingCtrl);
            this.mFile1XtraTabPage.Name = "mFile1XtraTabPage";
            this.mFile1XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile1XtraTabPage.Text = "File 1";
            // 
            // mFile1RecordingCtrl
            // 
            this.mFile1RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile1RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile1RecordingCtrl.Name = "mFile1RecordingCtrl";
            this.mFile1RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile1RecordingCtrl.TabIndex = 0;
            // 
            // mFile2XtraTabPage
            // 
            this.mFile2XtraTabPage.Controls.Add(this.mFile2RecordingCtrl);
            this.mFile2XtraTabPage.Name = "mFile2XtraTabPage";
            this.mFile2XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile2XtraTabPage.Text = "File 2";
            // 
            // mFile2RecordingCtrl
            // 
            this.mFile2RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile2RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile2RecordingCtrl.Name = "mFile2RecordingCtrl";
            this.mFile2RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile2RecordingCtrl.TabIndex = 0;
            // 
            // mFile3XtraTabPage
            // 
            this.mFile3XtraTabPage.Controls.Add(this.mFile3RecordingCtrl);
            this.mFile3XtraTabPage.Name = "mFile3XtraTabPage";
            this.mFile3XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile3XtraTabPage.Text = "File 3";
            // 
            // mFile3RecordingCtrl
            // 
            this.mFile3RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile3RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile3RecordingCtrl.Name = "mFile3RecordingCtrl";
            this.mFile3RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile3RecordingCtrl.TabIndex = 0;
            // 
            // mFile4XtraTabPage
            // 
            this.mFile4XtraTabPage.Controls.Add(this.mFile4RecordingCtrl);
            this.mFile4XtraTabPage.Name = "mFile4XtraTabPage";
            this.mFile4XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile4XtraTabPage.Text = "File 4";
            // 
            // mFile4RecordingCtrl
            // 
            this.mFile4RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile4RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile4RecordingCtrl.Name = "mFile4RecordingCtrl";
            this.mFile4RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile4RecordingCtrl.TabIndex = 1;
            // 
            // mFile5XtraTabPage
            // 
            this.mFile5XtraTabPage.Controls.Add(this.mFile5RecordingCtrl);
            this.mFile5XtraTabPage.Name = "mFile5XtraTabPage";
            this.mFile5XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile5XtraTabPage.Text = "File 5";
            // 
            // mFile5RecordingCtrl
            // 
            this.mFile5RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile5RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile5RecordingCtrl.Name = "mFile5RecordingCtrl";
            this.mFile5RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile5RecordingCtrl.TabIndex = 1;
            // 
            // mFile6XtraTabPage
            // 
            this.mFile6XtraTabPage.Controls.Add(this.mFile6RecordingCtrl);
            this.mFile6XtraTabPage.Name = "mFile6XtraTabPage";
            this.mFile6XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile6XtraTabPage.Text = "File 6";
            // 
            // mFile6RecordingCtrl
            // 
            this.mFile6RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile6RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile6RecordingCtrl.Name = "mFile6RecordingCtrl";
            this.mFile6RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile6RecordingCtrl.TabIndex = 1;
            // 
            // mFile7XtraTabPage
            // 
            this.mFile7XtraTabPage.Controls.Add(this.mFile7RecordingCtrl);
            this.mFile7XtraTabPage.Name = "mFile7XtraTabPage";
            this.mFile7XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile7XtraTabPage.Text = "File 7";
            // 
            // mFile7RecordingCtrl
            // 
            this.mFile7RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile7RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile7RecordingCtrl.Name = "mFile7RecordingCtrl";
            this.mFile7RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile7RecordingCtrl.TabIndex = 1;
            // 
            // mFile8XtraTabPage
            // 
            this.mFile8XtraTabPage.Controls.Add(this.mFile8RecordingCtrl);
            this.mFile8XtraTabPage.Name = "mFile8XtraTabPage";
            this.mFile8XtraTabPage.Size = new System.Drawing.Size(782, 156);
            this.mFile8XtraTabPage.Text = "File 8";
            // 
            // mFile8RecordingCtrl
            // 
            this.mFile8RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile8RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile8RecordingCtrl.Name = "mFile8RecordingCtrl";
            this.mFile8RecordingCtrl.Size = new System.Drawing.Size(782, 156);
            this.mFile8RecordingCtrl.TabIndex = 1;
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.AutoSize = true;
            this.mTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mTableLayoutPanel.ColumnCount = 5;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.Controls.Add(this.mCh8LastCalibrationDateTextEdit, 4, 22);
            this.mTableLayoutPanel.Controls.Add(this.mCh7LastCalibrationDateTextEdit, 4, 21);
            this.mTableLayoutPanel.Controls.Add(this.mCh6LastCalibrationDateTextEdit, 4, 20);
            this.mTableLayoutPanel.Controls.Add(this.mCh5LastCalibrationDateTextEdit, 4, 19);
            this.mTableLayoutPanel.Controls.Add(this.mCh4LastCalibrationDateTextEdit, 4, 18);
            this.mTableLayoutPanel.Controls.Add(this.mCh3LastCalibrationDateTextEdit, 4, 17);
            this.mTableLayoutPanel.Controls.Add(this.mCh8LastCalibrationDateLabel, 3, 22);
            this.mTableLayoutPanel.Controls.Add(this.mCh7LastCalibrationDateLabel, 3, 21);
            this.mTableLayoutPanel.Controls.Add(this.mCh6LastCalibrationDateLabel, 3, 20);
            this.mTableLayoutPanel.Controls.Add(this.mCh5LastCalibrationDateLabel, 3, 19);
            this.mTableLayoutPanel.Controls.Add(this.mCh4LastCalibrationDateLabel, 3, 18);
            this.mTableLayoutPanel.Controls.Add(this.mCh3LastCalibrationDateLabel, 3, 17);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8TextEdit, 1, 22);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7TextEdit, 1, 21);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6TextEdit, 1, 20);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5TextEdit, 1, 19);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4TextEdit, 1, 18);
            this.mTableLayoutPanel.Controls.Add(this.mCh2LastCalibrationDateTextEdit, 4, 16);
            this.mTableLayoutPanel.Controls.Add(this.mCh1LastCalibrationDateTextEdit, 4, 15);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3TextEdit, 1, 17);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2TextEdit, 1, 16);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1TextEdit, 1, 15);
            this.mTableLayoutPanel.Controls.Add(this.mCh2LastCalibrationDateLabel, 3, 16);
            this.mTableLayoutPanel.Controls.Add(this.mCh1LastCalibrationDateLabel, 3, 15);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3Label, 0, 17);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2Label, 0, 16);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1Label, 0, 15);
            this.mTableLayoutPanel.Controls.Add(this.mHardwareChannelsLabel, 0, 14);
            this.mTableLayoutPanel.Controls.Add(this.mMBDateOfBatteryTextEdit, 4, 13);
            this.mTableLayoutPanel.Controls.Add(this.mMBDateOfBatteryLabel, 3, 13);
            this.mTableLayoutPanel.Controls.Add(this.mMBBatteryAmpHourTextEdit, 1, 13);
            this.mTableLayoutPanel.Controls.Add(this.mMBBatteryAmpHourLabel, 0, 13);
            this.mTableLayoutPanel.Controls.Add(this.mMBVoltageReadingTextEdit, 4, 12);
            this.mTableLayoutPanel.Controls.Add(this.mMBVoltageReadingLabel, 3, 12);
            this.mTableLayoutPanel.Controls.Add(this.mMBVoltageThresholdTextEdit, 1, 12);
            this.mTableLayoutPanel.Controls.Add(this.mMBVoltageThresholdLabel, 0, 12);
            this.mTableLayoutPanel.Controls.Add(this.mModemBatteryLabel, 0, 11);
            this.mTableLayoutPanel.Controls.Add(this.mLBDateOfBatteryLabel, 3, 10);
            this.mTableLayoutPanel.Controls.Add(this.mLBDateOfBatteryTextEdit, 4, 10);
            this.mTableLayoutPanel.Controls.Add(this.mLBBatteryAmpHourTextEdit, 1, 10);
            this.mTableLayoutPanel.Controls.Add(this.mLBBatteryAmpHourLabel, 0, 10);
            this.mTableLayoutPanel.Controls.Add(this.mLBVoltageReadingLabel, 3, 9);
            this.mTableLayoutPanel.Controls.Add(this.mLBVoltageReadingTextEdit, 4, 9);
            this.mTableLayoutPanel.Controls.Add(this.mLBVoltageThresholdTextEdit, 1, 9);
            this.mTableLayoutPanel.Controls.Add(this.mLBVoltageThresholdLabel, 0, 9);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerBatteryLabel, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mMaxCalloutsPerDayLabelControl, 3, 7);
            this.mTableLayoutPanel.Controls.Add(this.mMaxCalloutsPerDayTextEdit, 4, 7);
            this.mTableLayoutPanel.Controls.Add(this.mSignalStrengthTextEdit, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mSignalStrengthLabel, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mDiagnosticsStatusLabel, 3, 6);
            this.mTableLayoutPanel.Controls.Add(this.mDiagnosticsStatusTextEdit, 4, 6);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeTextEdit, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mDiagnosticsLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mDisplayTypeTextEdit, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mDisplayTypeLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mDateOfManufactureLabel, 3, 3);
            this.mTableLayoutPanel.Controls.Add(this.mDateOfManufactureTextEdit, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mSerialNumberTextEdit, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mSerialNumberLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mRevisionTextEdit, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mRevisionLabel, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mHeaderTypeTextEdit, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mHeaderTypeLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mFirmwareVersionTextEdit, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mFirmwareVersionLabel, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTypeLabelControl, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTypeLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTypeTextEdit, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4Label, 0, 18);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5Label, 0, 19);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6Label, 0, 20);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7Label, 0, 21);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8Label, 0, 22);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 32;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(784, 680);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mCh8LastCalibrationDateTextEdit
            // 
            this.mCh8LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh8LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 655);
            this.mCh8LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh8LastCalibrationDateTextEdit.Name = "mCh8LastCalibrationDateTextEdit";
            this.mCh8LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh8LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh8LastCalibrationDateTextEdit.TabIndex = 78;
            // 
            // mCh7LastCalibrationDateTextEdit
            // 
            this.mCh7LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh7LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 625);
            this.mCh7LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh7LastCalibrationDateTextEdit.Name = "mCh7LastCalibrationDateTextEdit";
            this.mCh7LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh7LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh7LastCalibrationDateTextEdit.TabIndex = 77;
            // 
            // mCh6LastCalibrationDateTextEdit
            // 
            this.mCh6LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh6LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 595);
            this.mCh6LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh6LastCalibrationDateTextEdit.Name = "mCh6LastCalibrationDateTextEdit";
            this.mCh6LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh6LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh6LastCalibrationDateTextEdit.TabIndex = 76;
            // 
            // mCh5LastCalibrationDateTextEdit
            // 
            this.mCh5LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh5LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 565);
            this.mCh5LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh5LastCalibrationDateTextEdit.Name = "mCh5LastCalibrationDateTextEdit";
            this.mCh5LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh5LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh5LastCalibrationDateTextEdit.TabIndex = 75;
            // 
            // mCh4LastCalibrationDateTextEdit
            // 
            this.mCh4LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh4LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 535);
            this.mCh4LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh4LastCalibrationDateTextEdit.Name = "mCh4LastCalibrationDateTextEdit";
            this.mCh4LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh4LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh4LastCalibrationDateTextEdit.TabIndex = 74;
            // 
            // mCh3LastCalibrationDateTextEdit
            // 
            this.mCh3LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh3LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 505);
            this.mCh3LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh3LastCalibrationDateTextEdit.Name = "mCh3LastCalibrationDateTextEdit";
            this.mCh3LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh3LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh3LastCalibrationDateTextEdit.TabIndex = 73;
            // 
            // mCh8LastCalibrationDateLabel
            // 
            this.mCh8LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh8LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 655);
            this.mCh8LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh8LastCalibrationDateLabel.Name = "mCh8LastCalibrationDateLabel";
            this.mCh8LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh8LastCalibrationDateLabel.TabIndex = 72;
            this.mCh8LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh7LastCalibrationDateLabel
            // 
            this.mCh7LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh7LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 625);
            this.mCh7LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh7LastCalibrationDateLabel.Name = "mCh7LastCalibrationDateLabel";
            this.mCh7LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh7LastCalibrationDateLabel.TabIndex = 71;
            this.mCh7LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh6LastCalibrationDateLabel
            // 
            this.mCh6LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh6LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 595);
            this.mCh6LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh6LastCalibrationDateLabel.Name = "mCh6LastCalibrationDateLabel";
            this.mCh6LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh6LastCalibrationDateLabel.TabIndex = 70;
            this.mCh6LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh5LastCalibrationDateLabel
            // 
            this.mCh5LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh5LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 565);
            this.mCh5LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh5LastCalibrationDateLabel.Name = "mCh5LastCalibrationDateLabel";
            this.mCh5LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh5LastCalibrationDateLabel.TabIndex = 69;
            this.mCh5LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh4LastCalibrationDateLabel
            // 
            this.mCh4LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh4LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 535);
            this.mCh4LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh4LastCalibrationDateLabel.Name = "mCh4LastCalibrationDateLabel";
            this.mCh4LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh4LastCalibrationDateLabel.TabIndex = 68;
            this.mCh4LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh3LastCalibrationDateLabel
            // 
            this.mCh3LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh3LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 505);
            this.mCh3LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh3LastCalibrationDateLabel.Name = "mCh3LastCalibrationDateLabel";
            this.mCh3LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh3LastCalibrationDateLabel.TabIndex = 67;
            this.mCh3LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mChannel8TextEdit
            // 
            this.mChannel8TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8TextEdit.Location = new System.Drawing.Point(102, 655);
            this.mChannel8TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8TextEdit.Name = "mChannel8TextEdit";
            this.mChannel8TextEdit.Properties.ReadOnly = true;
            this.mChannel8TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel8TextEdit.TabIndex = 66;
            // 
            // mChannel7TextEdit
            // 
            this.mChannel7TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7TextEdit.Location = new System.Drawing.Point(102, 625);
            this.mChannel7TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7TextEdit.Name = "mChannel7TextEdit";
            this.mChannel7TextEdit.Properties.ReadOnly = true;
            this.mChannel7TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel7TextEdit.TabIndex = 65;
            // 
            // mChannel6TextEdit
            // 
            this.mChannel6TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6TextEdit.Location = new System.Drawing.Point(102, 595);
            this.mChannel6TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6TextEdit.Name = "mChannel6TextEdit";
            this.mChannel6TextEdit.Properties.ReadOnly = true;
            this.mChannel6TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel6TextEdit.TabIndex = 64;
            // 
            // mChannel5TextEdit
            // 
            this.mChannel5TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5TextEdit.Location = new System.Drawing.Point(102, 565);
            this.mChannel5TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5TextEdit.Name = "mChannel5TextEdit";
            this.mChannel5TextEdit.Properties.ReadOnly = true;
            this.mChannel5TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel5TextEdit.TabIndex = 63;
            // 
            // mChannel4TextEdit
            // 
            this.mChannel4TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4TextEdit.Location = new System.Drawing.Point(102, 535);
            this.mChannel4TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4TextEdit.Name = "mChannel4TextEdit";
            this.mChannel4TextEdit.Properties.ReadOnly = true;
            this.mChannel4TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel4TextEdit.TabIndex = 62;
            // 
            // mCh2LastCalibrationDateTextEdit
            // 
            this.mCh2LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh2LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 475);
            this.mCh2LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh2LastCalibrationDateTextEdit.Name = "mCh2LastCalibrationDateTextEdit";
            this.mCh2LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh2LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh2LastCalibrationDateTextEdit.TabIndex = 52;
            // 
            // mCh1LastCalibrationDateTextEdit
            // 
            this.mCh1LastCalibrationDateTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh1LastCalibrationDateTextEdit.Location = new System.Drawing.Point(529, 445);
            this.mCh1LastCalibrationDateTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCh1LastCalibrationDateTextEdit.Name = "mCh1LastCalibrationDateTextEdit";
            this.mCh1LastCalibrationDateTextEdit.Properties.ReadOnly = true;
            this.mCh1LastCalibrationDateTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mCh1LastCalibrationDateTextEdit.TabIndex = 51;
            // 
            // mChannel3TextEdit
            // 
            this.mChannel3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3TextEdit.Location = new System.Drawing.Point(102, 505);
            this.mChannel3TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3TextEdit.Name = "mChannel3TextEdit";
            this.mChannel3TextEdit.Properties.ReadOnly = true;
            this.mChannel3TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel3TextEdit.TabIndex = 50;
            // 
            // mChannel2TextEdit
            // 
            this.mChannel2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2TextEdit.Location = new System.Drawing.Point(102, 475);
            this.mChannel2TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2TextEdit.Name = "mChannel2TextEdit";
            this.mChannel2TextEdit.Properties.ReadOnly = true;
            this.mChannel2TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel2TextEdit.TabIndex = 49;
            // 
            // mChannel1TextEdit
            // 
            this.mChannel1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1TextEdit.Location = new System.Drawing.Point(102, 445);
            this.mChannel1TextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1TextEdit.Name = "mChannel1TextEdit";
            this.mChannel1TextEdit.Properties.ReadOnly = true;
            this.mChannel1TextEdit.Size = new System.Drawing.Size(250, 20);
            this.mChannel1TextEdit.TabIndex = 48;
            // 
            // mCh2LastCalibrationDateLabel
            // 
            this.mCh2LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh2LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 475);
            this.mCh2LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh2LastCalibrationDateLabel.Name = "mCh2LastCalibrationDateLabel";
            this.mCh2LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh2LastCalibrationDateLabel.TabIndex = 47;
            this.mCh2LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mCh1LastCalibrationDateLabel
            // 
            this.mCh1LastCalibrationDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCh1LastCalibrationDateLabel.Location = new System.Drawing.Point(417, 445);
            this.mCh1LastCalibrationDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCh1LastCalibrationDateLabel.Name = "mCh1LastCalibrationDateLabel";
            this.mCh1LastCalibrationDateLabel.Size = new System.Drawing.Size(102, 20);
            this.mCh1LastCalibrationDateLabel.TabIndex = 46;
            this.mCh1LastCalibrationDateLabel.Text = "Last Calibration Date";
            // 
            // mChannel3Label
            // 
            this.mChannel3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3Label.Location = new System.Drawing.Point(5, 505);
            this.mChannel3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3Label.Name = "mChannel3Label";
            this.mChannel3Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel3Label.TabIndex = 45;
            this.mChannel3Label.Text = "Channel 3";
            // 
            // mChannel2Label
            // 
            this.mChannel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2Label.Location = new System.Drawing.Point(5, 475);
            this.mChannel2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2Label.Name = "mChannel2Label";
            this.mChannel2Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel2Label.TabIndex = 44;
            this.mChannel2Label.Text = "Channel 2";
            // 
            // mChannel1Label
            // 
            this.mChannel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1Label.Location = new System.Drawing.Point(5, 445);
            this.mChannel1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1Label.Name = "mChannel1Label";
            this.mChannel1Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel1Label.TabIndex = 43;
            this.mChannel1Label.Text = "Channel 1";
            // 
            // mHardwareChannelsLabel
            // 
            this.mHardwareChannelsLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mHardwareChannelsLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.mHardwareChannelsLabel.Appearance.Options.UseBackColor = true;
            this.mHardwareChannelsLabel.Appearance.Options.UseForeColor = true;
            this.mHardwareChannelsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mHardwareChannelsLabel, 5);
            this.mHardwareChannelsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mHardwareChannelsLabel.Location = new System.Drawing.Point(5, 417);
            this.mHardwareChannelsLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mHardwareChannelsLabel.Name = "mHardwareChannelsLabel";
            this.mHardwareChannelsLabel.Size = new System.Drawing.Size(774, 18);
            this.mHardwareChannelsLabel.TabIndex = 42;
            this.mHardwareChannelsLabel.Text = " Hardware Channels ";
            // 
            // mMBDateOfBatteryTextEdit
            // 
            this.mMBDateOfBatteryTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBDateOfBatteryTextEdit.Location = new System.Drawing.Point(529, 387);
            this.mMBDateOfBatteryTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMBDateOfBatteryTextEdit.Name = "mMBDateOfBatteryTextEdit";
            this.mMBDateOfBatteryTextEdit.Properties.ReadOnly = true;
            this.mMBDateOfBatteryTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMBDateOfBatteryTextEdit.TabIndex = 41;
            // 
            // mMBDateOfBatteryLabel
            // 
            this.mMBDateOfBatteryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBDateOfBatteryLabel.Location = new System.Drawing.Point(417, 387);
            this.mMBDateOfBatteryLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMBDateOfBatteryLabel.Name = "mMBDateOfBatteryLabel";
            this.mMBDateOfBatteryLabel.Size = new System.Drawing.Size(102, 20);
            this.mMBDateOfBatteryLabel.TabIndex = 40;
            this.mMBDateOfBatteryLabel.Text = "Date Of Battery";
            // 
            // mMBBatteryAmpHourTextEdit
            // 
            this.mMBBatteryAmpHourTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBBatteryAmpHourTextEdit.Location = new System.Drawing.Point(102, 387);
            this.mMBBatteryAmpHourTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMBBatteryAmpHourTextEdit.Name = "mMBBatteryAmpHourTextEdit";
            this.mMBBatteryAmpHourTextEdit.Properties.ReadOnly = true;
            this.mMBBatteryAmpHourTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMBBatteryAmpHourTextEdit.TabIndex = 39;
            // 
            // mMBBatteryAmpHourLabel
            // 
            this.mMBBatteryAmpHourLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBBatteryAmpHourLabel.Location = new System.Drawing.Point(5, 387);
            this.mMBBatteryAmpHourLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMBBatteryAmpHourLabel.Name = "mMBBatteryAmpHourLabel";
            this.mMBBatteryAmpHourLabel.Size = new System.Drawing.Size(87, 20);
            this.mMBBatteryAmpHourLabel.TabIndex = 38;
            this.mMBBatteryAmpHourLabel.Text = "Battery Amp-Hour";
            // 
            // mMBVoltageReadingTextEdit
            // 
            this.mMBVoltageReadingTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBVoltageReadingTextEdit.Location = new System.Drawing.Point(529, 357);
            this.mMBVoltageReadingTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMBVoltageReadingTextEdit.Name = "mMBVoltageReadingTextEdit";
            this.mMBVoltageReadingTextEdit.Properties.ReadOnly = true;
            this.mMBVoltageReadingTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMBVoltageReadingTextEdit.TabIndex = 37;
            // 
            // mMBVoltageReadingLabel
            // 
            this.mMBVoltageReadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBVoltageReadingLabel.Location = new System.Drawing.Point(417, 357);
            this.mMBVoltageReadingLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMBVoltageReadingLabel.Name = "mMBVoltageReadingLabel";
            this.mMBVoltageReadingLabel.Size = new System.Drawing.Size(102, 20);
            this.mMBVoltageReadingLabel.TabIndex = 36;
            this.mMBVoltageReadingLabel.Text = "Voltage Reading";
            // 
            // mMBVoltageThresholdTextEdit
            // 
            this.mMBVoltageThresholdTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBVoltageThresholdTextEdit.Location = new System.Drawing.Point(102, 357);
            this.mMBVoltageThresholdTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMBVoltageThresholdTextEdit.Name = "mMBVoltageThresholdTextEdit";
            this.mMBVoltageThresholdTextEdit.Properties.ReadOnly = true;
            this.mMBVoltageThresholdTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMBVoltageThresholdTextEdit.TabIndex = 35;
            // 
            // mMBVoltageThresholdLabel
            // 
            this.mMBVoltageThresholdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMBVoltageThresholdLabel.Location = new System.Drawing.Point(5, 357);
            this.mMBVoltageThresholdLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMBVoltageThresholdLabel.Name = "mMBVoltageThresholdLabel";
            this.mMBVoltageThresholdLabel.Size = new System.Drawing.Size(87, 20);
            this.mMBVoltageThresholdLabel.TabIndex = 34;
            this.mMBVoltageThresholdLabel.Text = "Voltage Threshold";
            // 
            // mModemBatteryLabel
            // 
            this.mModemBatteryLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mModemBatteryLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.mModemBatteryLabel.Appearance.Options.UseBackColor = true;
            this.mModemBatteryLabel.Appearance.Options.UseForeColor = true;
            this.mModemBatteryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mModemBatteryLabel, 5);
            this.mModemBatteryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mModemBatteryLabel.Location = new System.Drawing.Point(5, 329);
            this.mModemBatteryLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mModemBatteryLabel.Name = "mModemBatteryLabel";
            this.mModemBatteryLabel.Size = new System.Drawing.Size(774, 18);
            this.mModemBatteryLabel.TabIndex = 33;
            this.mModemBatteryLabel.Text = " Modem Battery ";
            // 
            // mLBDateOfBatteryLabel
            // 
            this.mLBDateOfBatteryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBDateOfBatteryLabel.Location = new System.Drawing.Point(417, 299);
            this.mLBDateOfBatteryLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLBDateOfBatteryLabel.Name = "mLBDateOfBatteryLabel";
            this.mLBDateOfBatteryLabel.Size = new System.Drawing.Size(102, 20);
            this.mLBDateOfBatteryLabel.TabIndex = 32;
            this.mLBDateOfBatteryLabel.Text = "Date Of Battery";
            // 
            // mLBDateOfBatteryTextEdit
            // 
            this.mLBDateOfBatteryTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBDateOfBatteryTextEdit.Location = new System.Drawing.Point(529, 299);
            this.mLBDateOfBatteryTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLBDateOfBatteryTextEdit.Name = "mLBDateOfBatteryTextEdit";
            this.mLBDateOfBatteryTextEdit.Properties.ReadOnly = true;
            this.mLBDateOfBatteryTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLBDateOfBatteryTextEdit.TabIndex = 31;
            // 
            // mLBBatteryAmpHourTextEdit
            // 
            this.mLBBatteryAmpHourTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBBatteryAmpHourTextEdit.Location = new System.Drawing.Point(102, 299);
            this.mLBBatteryAmpHourTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLBBatteryAmpHourTextEdit.Name = "mLBBatteryAmpHourTextEdit";
            this.mLBBatteryAmpHourTextEdit.Properties.ReadOnly = true;
            this.mLBBatteryAmpHourTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLBBatteryAmpHourTextEdit.TabIndex = 30;
            // 
            // mLBBatteryAmpHourLabel
            // 
            this.mLBBatteryAmpHourLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBBatteryAmpHourLabel.Location = new System.Drawing.Point(5, 299);
            this.mLBBatteryAmpHourLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLBBatteryAmpHourLabel.Name = "mLBBatteryAmpHourLabel";
            this.mLBBatteryAmpHourLabel.Size = new System.Drawing.Size(87, 20);
            this.mLBBatteryAmpHourLabel.TabIndex = 29;
            this.mLBBatteryAmpHourLabel.Text = "Battery Amp-Hour";
            // 
            // mLBVoltageReadingLabel
            // 
            this.mLBVoltageReadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBVoltageReadingLabel.Location = new System.Drawing.Point(417, 269);
            this.mLBVoltageReadingLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLBVoltageReadingLabel.Name = "mLBVoltageReadingLabel";
            this.mLBVoltageReadingLabel.Size = new System.Drawing.Size(102, 20);
            this.mLBVoltageReadingLabel.TabIndex = 28;
            this.mLBVoltageReadingLabel.Text = "Voltage Reading";
            // 
            // mLBVoltageReadingTextEdit
            // 
            this.mLBVoltageReadingTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBVoltageReadingTextEdit.Location = new System.Drawing.Point(529, 269);
            this.mLBVoltageReadingTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLBVoltageReadingTextEdit.Name = "mLBVoltageReadingTextEdit";
            this.mLBVoltageReadingTextEdit.Properties.ReadOnly = true;
            this.mLBVoltageReadingTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLBVoltageReadingTextEdit.TabIndex = 27;
            // 
            // mLBVoltageThresholdTextEdit
            // 
            this.mLBVoltageThresholdTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBVoltageThresholdTextEdit.Location = new System.Drawing.Point(102, 269);
            this.mLBVoltageThresholdTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLBVoltageThresholdTextEdit.Name = "mLBVoltageThresholdTextEdit";
            this.mLBVoltageThresholdTextEdit.Properties.ReadOnly = true;
            this.mLBVoltageThresholdTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLBVoltageThresholdTextEdit.TabIndex = 26;
            // 
            // mLBVoltageThresholdLabel
            // 
            this.mLBVoltageThresholdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLBVoltageThresholdLabel.Location = new System.Drawing.Point(5, 269);
            this.mLBVoltageThresholdLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLBVoltageThresholdLabel.Name = "mLBVoltageThresholdLabel";
            this.mLBVoltageThresholdLabel.Size = new System.Drawing.Size(87, 20);
            this.mLBVoltageThresholdLabel.TabIndex = 25;
            this.mLBVoltageThresholdLabel.Text = "Voltage Threshold";
            // 
            // mLoggerBatteryLabel
            // 
            this.mLoggerBatteryLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mLoggerBatteryLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.mLoggerBatteryLabel.Appearance.Options.UseBackColor = true;
            this.mLoggerBatteryLabel.Appearance.Options.UseForeColor = true;
            this.mLoggerBatteryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mLoggerBatteryLabel, 5);
            this.mLoggerBatteryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerBatteryLabel.Location = new System.Drawing.Point(5, 241);
            this.mLoggerBatteryLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerBatteryLabel.Name = "mLoggerBatteryLabel";
            this.mLoggerBatteryLabel.Size = new System.Drawing.Size(774, 18);
            this.mLoggerBatteryLabel.TabIndex = 24;
            this.mLoggerBatteryLabel.Text = " Logger Battery ";
            // 
            // mMaxCalloutsPerDayLabelControl
            // 
            this.mMaxCalloutsPerDayLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMaxCalloutsPerDayLabelControl.Location = new System.Drawing.Point(417, 211);
            this.mMaxCalloutsPerDayLabelControl.Margin = new System.Windows.Forms.Padding(5);
            this.mMaxCalloutsPerDayLabelControl.Name = "mMaxCalloutsPerDayLabelControl";
            this.mMaxCalloutsPerDayLabelControl.Size = new System.Drawing.Size(102, 20);
            this.mMaxCalloutsPerDayLabelControl.TabIndex = 23;
            this.mMaxCalloutsPerDayLabelControl.Text = "Max Callouts Per Day";
            // 
            // mMaxCalloutsPerDayTextEdit
            // 
            this.mMaxCalloutsPerDayTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMaxCalloutsPerDayTextEdit.Location = new System.Drawing.Point(529, 211);
            this.mMaxCalloutsPerDayTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMaxCalloutsPerDayTextEdit.Name = "mMaxCalloutsPerDayTextEdit";
            this.mMaxCalloutsPerDayTextEdit.Properties.ReadOnly = true;
            this.mMaxCalloutsPerDayTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMaxCalloutsPerDayTextEdit.TabIndex = 22;
            // 
            // mSignalStrengthTextEdit
            // 
            this.mSignalStrengthTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSignalStrengthTextEdit.Location = new System.Drawing.Point(102, 211);
            this.mSignalStrengthTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mSignalStrengthTextEdit.Name = "mSignalStrengthTextEdit";
            this.mSignalStrengthTextEdit.Properties.ReadOnly = true;
            this.mSignalStrengthTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mSignalStrengthTextEdit.TabIndex = 21;
            // 
            // mSignalStrengthLabel
            // 
            this.mSignalStrengthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSignalStrengthLabel.Location = new System.Drawing.Point(5, 211);
            this.mSignalStrengthLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSignalStrengthLabel.Name = "mSignalStrengthLabel";
            this.mSignalStrengthLabel.Size = new System.Drawing.Size(87, 20);
            this.mSignalStrengthLabel.TabIndex = 20;
            this.mSignalStrengthLabel.Text = "Signal Strength";
            // 
            // mDiagnosticsStatusLabel
            // 
            this.mDiagnosticsStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDiagnosticsStatusLabel.Location = new System.Drawing.Point(417, 181);
            this.mDiagnosticsStatusLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDiagnosticsStatusLabel.Name = "mDiagnosticsStatusLabel";
            this.mDiagnosticsStatusLabel.Size = new System.Drawing.Size(102, 20);
            this.mDiagnosticsStatusLabel.TabIndex = 19;
            this.mDiagnosticsStatusLabel.Text = "Diagnostics Status";
            // 
            // mDiagnosticsStatusTextEdit
            // 
            this.mDiagnosticsStatusTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDiagnosticsStatusTextEdit.Location = new System.Drawing.Point(529, 181);
            this.mDiagnosticsStatusTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDiagnosticsStatusTextEdit.Name = "mDiagnosticsStatusTextEdit";
            this.mDiagnosticsStatusTextEdit.Properties.ReadOnly = true;
            this.mDiagnosticsStatusTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDiagnosticsStatusTextEdit.TabIndex = 18;
            // 
            // mLoggerTimeTextEdit
            // 
            this.mLoggerTimeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeTextEdit.Location = new System.Drawing.Point(102, 181);
            this.mLoggerTimeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeTextEdit.Name = "mLoggerTimeTextEdit";
            this.mLoggerTimeTextEdit.Properties.ReadOnly = true;
            this.mLoggerTimeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLoggerTimeTextEdit.TabIndex = 17;
            // 
            // mLoggerTimeLabel
            // 
            this.mLoggerTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeLabel.Location = new System.Drawing.Point(5, 181);
            this.mLoggerTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeLabel.Name = "mLoggerTimeLabel";
            this.mLoggerTimeLabel.Size = new System.Drawing.Size(87, 20);
            this.mLoggerTimeLabel.TabIndex = 16;
            this.mLoggerTimeLabel.Text = "Logger Time";
            // 
            // mDiagnosticsLabel
            // 
            this.mDiagnosticsLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mDiagnosticsLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.mDiagnosticsLabel.Appearance.Options.UseBackColor = true;
            this.mDiagnosticsLabel.Appearance.Options.UseForeColor = true;
            this.mDiagnosticsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mDiagnosticsLabel, 5);
            this.mDiagnosticsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDiagnosticsLabel.Location = new System.Drawing.Point(5, 153);
            this.mDiagnosticsLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDiagnosticsLabel.Name = "mDiagnosticsLabel";
            this.mDiagnosticsLabel.Size = new System.Drawing.Size(774, 18);
            this.mDiagnosticsLabel.TabIndex = 15;
            this.mDiagnosticsLabel.Text = " Diagnostics ";
            // 
            // mDisplayTypeTextEdit
            // 
            this.mDisplayTypeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDisplayTypeTextEdit.Location = new System.Drawing.Point(102, 123);
            this.mDisplayTypeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDisplayTypeTextEdit.Name = "mDisplayTypeTextEdit";
            this.mDisplayTypeTextEdit.Properties.ReadOnly = true;
            this.mDisplayTypeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDisplayTypeTextEdit.TabIndex = 14;
            // 
            // mDisplayTypeLabel
            // 
            this.mDisplayTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDisplayTypeLabel.Location = new System.Drawing.Point(5, 123);
            this.mDisplayTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDisplayTypeLabel.Name = "mDisplayTypeLabel";
            this.mDisplayTypeLabel.Size = new System.Drawing.Size(87, 20);
            this.mDisplayTypeLabel.TabIndex = 13;
            this.mDisplayTypeLabel.Text = "Display Type";
            // 
            // mDateOfManufactureLabel
            // 
            this.mDateOfManufactureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDateOfManufactureLabel.Location = new System.Drawing.Point(417, 93);
            this.mDateOfManufactureLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDateOfManufactureLabel.Name = "mDateOfManufactureLabel";
            this.mDateOfManufactureLabel.Size = new System.Drawing.Size(102, 20);
            this.mDateOfManufactureLabel.TabIndex = 12;
            this.mDateOfManufactureLabel.Text = "Date Of Manufacture";
            // 
            // mDateOfManufactureTextEdit
            // 
            this.mDateOfManufactureTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDateOfManufactureTextEdit.Location = new System.Drawing.Point(529, 93);
            this.mDateOfManufactureTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDateOfManufactureTextEdit.Name = "mDateOfManufactureTextEdit";
            this.mDateOfManufactureTextEdit.Properties.ReadOnly = true;
            this.mDateOfManufactureTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDateOfManufactureTextEdit.TabIndex = 11;
            // 
            // mSerialNumberTextEdit
            // 
            this.mSerialNumberTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSerialNumberTextEdit.Location = new System.Drawing.Point(102, 93);
            this.mSerialNumberTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mSerialNumberTextEdit.Name = "mSerialNumberTextEdit";
            this.mSerialNumberTextEdit.Properties.ReadOnly = true;
            this.mSerialNumberTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mSerialNumberTextEdit.TabIndex = 10;
            // 
            // mSerialNumberLabel
            // 
            this.mSerialNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSerialNumberLabel.Location = new System.Drawing.Point(5, 93);
            this.mSerialNumberLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSerialNumberLabel.Name = "mSerialNumberLabel";
            this.mSerialNumberLabel.Size = new System.Drawing.Size(87, 20);
            this.mSerialNumberLabel.TabIndex = 9;
            this.mSerialNumberLabel.Text = "Serial Number";
            // 
            // mRevisionTextEdit
            // 
            this.mRevisionTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRevisionTextEdit.Location = new System.Drawing.Point(529, 63);
            this.mRevisionTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mRevisionTextEdit.Name = "mRevisionTextEdit";
            this.mRevisionTextEdit.Properties.ReadOnly = true;
            this.mRevisionTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mRevisionTextEdit.TabIndex = 8;
            // 
            // mRevisionLabel
            // 
            this.mRevisionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRevisionLabel.Location = new System.Drawing.Point(417, 63);
            this.mRevisionLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mRevisionLabel.Name = "mRevisionLabel";
            this.mRevisionLabel.Size = new System.Drawing.Size(102, 20);
            this.mRevisionLabel.TabIndex = 7;
            this.mRevisionLabel.Text = "Revision";
            // 
            // mHeaderTypeTextEdit
            // 
            this.mHeaderTypeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mHeaderTypeTextEdit.Location = new System.Drawing.Point(102, 63);
            this.mHeaderTypeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mHeaderTypeTextEdit.Name = "mHeaderTypeTextEdit";
            this.mHeaderTypeTextEdit.Properties.ReadOnly = true;
            this.mHeaderTypeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mHeaderTypeTextEdit.TabIndex = 6;
            // 
            // mHeaderTypeLabel
            // 
            this.mHeaderTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mHeaderTypeLabel.Location = new System.Drawing.Point(5, 63);
            this.mHeaderTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mHeaderTypeLabel.Name = "mHeaderTypeLabel";
            this.mHeaderTypeLabel.Size = new System.Drawing.Size(87, 20);
            this.mHeaderTypeLabel.TabIndex = 5;
            this.mHeaderTypeLabel.Text = "Header Type";
            // 
            // mFirmwareVersionTextEdit
            // 
            this.mFirmwareVersionTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFirmwareVersionTextEdit.Location = new System.Drawing.Point(529, 33);
            this.mFirmwareVersionTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mFirmwareVersionTextEdit.Name = "mFirmwareVersionTextEdit";
            this.mFirmwareVersionTextEdit.Properties.ReadOnly = true;
            this.mFirmwareVersionTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mFirmwareVersionTextEdit.TabIndex = 4;
            // 
            // mFirmwareVersionLabel
            // 
            this.mFirmwareVersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFirmwareVersionLabel.Location = new System.Drawing.Point(417, 33);
            this.mFirmwareVersionLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mFirmwareVersionLabel.Name = "mFirmwareVersionLabel";
            this.mFirmwareVersionLabel.Size = new System.Drawing.Size(102, 20);
            this.mFirmwareVersionLabel.TabIndex = 3;
            this.mFirmwareVersionLabel.Text = "Firmware Version";
            // 
            // mLoggerTypeLabelControl
            // 
            this.mLoggerTypeLabelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mLoggerTypeLabelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.mLoggerTypeLabelControl.Appearance.Options.UseBackColor = true;
            this.mLoggerTypeLabelControl.Appearance.Options.UseForeColor = true;
            this.mLoggerTypeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mLoggerTypeLabelControl, 5);
            this.mLoggerTypeLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTypeLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mLoggerTypeLabelControl.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTypeLabelControl.Name = "mLoggerTypeLabelControl";
            this.mLoggerTypeLabelControl.Size = new System.Drawing.Size(774, 18);
            this.mLoggerTypeLabelControl.TabIndex = 0;
            this.mLoggerTypeLabelControl.Text = " Logger Type ";
            // 
            // mLoggerTypeLabel
            // 
            this.mLoggerTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTypeLabel.Location = new System.Drawing.Point(5, 33);
            this.mLoggerTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTypeLabel.Name = "mLoggerTypeLabel";
            this.mLoggerTypeLabel.Size = new System.Drawing.Size(87, 20);
            this.mLoggerTypeLabel.TabIndex = 1;
            this.mLoggerTypeLabel.Text = "Logger Type";
            // 
            // mLoggerTypeTextEdit
            // 
            this.mLoggerTypeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTypeTextEdit.Location = new System.Drawing.Point(102, 33);
            this.mLoggerTypeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTypeTextEdit.Name = "mLoggerTypeTextEdit";
            this.mLoggerTypeTextEdit.Properties.ReadOnly = true;
            this.mLoggerTypeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mLoggerTypeTextEdit.TabIndex = 2;
            // 
            // mChannel4Label
            // 
            this.mChannel4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4Label.Location = new System.Drawing.Point(5, 535);
            this.mChannel4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4Label.Name = "mChannel4Label";
            this.mChannel4Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel4Label.TabIndex = 57;
            this.mChannel4Label.Text = "Channel 4";
            // 
            // mChannel5Label
            // 
            this.mChannel5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5Label.Location = new System.Drawing.Point(5, 565);
            this.mChannel5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5Label.Name = "mChannel5Label";
            this.mChannel5Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel5Label.TabIndex = 58;
            this.mChannel5Label.Text = "Channel 5";
            // 
            // mChannel6Label
            // 
            this.mChannel6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6Label.Location = new System.Drawing.Point(5, 595);
            this.mChannel6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6Label.Name = "mChannel6Label";
            this.mChannel6Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel6Label.TabIndex = 59;
            this.mChannel6Label.Text = "Channel 6";
            // 
            // mChannel7Label
            // 
            this.mChannel7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7Label.Location = new System.Drawing.Point(5, 625);
            this.mChannel7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7Label.Name = "mChannel7Label";
            this.mChannel7Label.Size = new System.Drawing.Size(87, 20);
            this.mChannel7Label.TabIndex = 60;
            this.mChannel7Label.Text = "Channel 7";
            // 
            // mChannel8Label
            // 
            this.mChannel8Label.Location = new System.Drawing.Point(5, 655);
            this.mChannel8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8Label.Name = "mChannel8Label";
            this.mChannel8Label.Size = new System.Drawing.Size(48, 13);
            this.mChannel8Label.TabIndex = 61;
            this.mChannel8Label.Text = "Channel 8";
            // 
            // LoggerStatusView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(784, 861);
            this.Controls.Add(this.mPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoggerStatusView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logger Status";
            this.mPanel.ResumeLayout(false);
            this.mPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).EndInit();
            this.mXtraTabControl.ResumeLayout(false);
            this.mFile1XtraTabPage.ResumeLayout(false);
            this.mFile2XtraTabPage.ResumeLayout(false);
            this.mFile3XtraTabPage.ResumeLayout(false);
            this.mFile4XtraTabPage.ResumeLayout(false);
            this.mFile5XtraTabPage.ResumeLayout(false);
            this.mFile6XtraTabPage.ResumeLayout(false);
            this.mFile7XtraTabPage.ResumeLayout(false);
            this.mFile8XtraTabPage.ResumeLayout(false);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCh8LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh7LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh6LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh5LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh4LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh3LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel8TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel7TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel6TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh2LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCh1LastCalibrationDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChannel1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBDateOfBatteryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBBatteryAmpHourTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBVoltageReadingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMBVoltageThresholdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBDateOfBatteryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBBatteryAmpHourTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBVoltageReadingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLBVoltageThresholdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMaxCalloutsPerDayTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSignalStrengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiagnosticsStatusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoggerTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisplayTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateOfManufactureTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSerialNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRevisionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFirmwareVersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoggerTypeTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
