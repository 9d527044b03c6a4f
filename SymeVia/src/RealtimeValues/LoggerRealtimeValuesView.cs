/*
 * Shows live readings from a logger in a dialog by polling it through a background download worker
 * that holds the serial port while it runs. The worker's text, progress, success and error events
 * are moved onto the UI thread with BeginInvoke. Each success event refreshes the identity, the
 * clock and up to eight channel rows from a LoggerHeader and a pulse history, both of which
 * persist across polls. Loading the form takes the port and starts the worker; closing it stops
 * the worker, frees the port and re-enables the caller's button; the tool strip button toggles
 * between these states. The three public properties must be set before the form loads.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using SymeVia.Properties;
using SymeVia.SerialPorts;
using static SymeVia.SymeViaCommon;
using CalvaRo.DownloadRealtimeValues;
using CalvaRo.Events;
using CalvaRo.LoggerHeaders;
using CalvaRo.Times;
using CalvaRo.Units;
using System.Drawing;

namespace SymeVia.RealtimeValues
{
    public partial class LoggerRealtimeValuesView : System.Windows.Forms.Form
    {
        /// <summary>
        /// The button's caption doubles as its state: OnActionToolStripButtonClick compares Text
        /// with Start to choose between starting and stopping, so these strings must match what is
        /// assigned to the button.
        /// </summary>
        private const string Start = "Start";
        private const string Stop = "Stop";

        /// <summary>
        /// Reused for every poll. Each success overwrites its core header and the channel headers
        /// the worker reports, so channels that are not reported keep older data but are hidden.
        /// </summary>
        private readonly LoggerHeader mLoggerHeader;
        private readonly DownloadRealtimeValuesWorker mDownloadWorker;
        /// <summary>
        /// Holds pulse snapshots per channel for deriving flow rates. It is null until the first
        /// successful poll and is recreated when the channel count changes.
        /// </summary>
        private FlowChannelInstantValues[] mPulseHistory;

        /// <summary>
        /// Parallel arrays indexed by zero-based channel, one entry per designer row for channels 1
        /// to 8, so index 2 is the Channel 3 row.
        /// </summary>
        private readonly System.Windows.Forms.Label[] mChannelLabels;
        private readonly System.Windows.Forms.RichTextBox[] mChannelValues;
        private readonly System.Windows.Forms.RichTextBox[] mChannelRegisters;

        /// <summary>
        /// Supplies the flow, volume and pressure units for display. It is read on every poll, so
        /// it must be set before the form loads.
        /// </summary>
        public UnitsConfiguration UnitsConfiguration { get; set; }
        /// <summary>
        /// Called with true when the form closes, so it must be non-null by then.
        /// </summary>
        public EnableButtonDelegate EnableButton { get; set; }
        /// <summary>
        /// Must be set before Load, which reads its ComPort and takes the port. Closing and error
        /// handling also free the port through it.
        /// </summary>
        public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }

        public LoggerRealtimeValuesView()
        {
            InitializeComponent();

            this.mLoggerHeader = new LoggerHeader();
            this.mDownloadWorker = new DownloadRealtimeValuesWorker();
            this.mPulseHistory = null;
            this.mChannelLabels = new System.Windows.Forms.Label[] { mChannel1Label, mChannel2Label, mChannel3Label, mChannel4Label, mChannel5Label, mChannel6Label, mChannel7Label, mChannel8Label };
            this.mChannelValues = new System.Windows.Forms.RichTextBox[] { mChannel1ValueRichTextBox, mChannel2ValueRichTextBox, mChannel3ValueRichTextBox, mChannel4ValueRichTextBox, mChannel5ValueRichTextBox, mChannel6ValueRichTextBox, mChannel7ValueRichTextBox, mChannel8ValueRichTextBox };
            this.mChannelRegisters = new System.Windows.Forms.RichTextBox[] { mChannel1RegisterRichTextBox, mChannel2RegisterRichTextBox, mChannel3RegisterRichTextBox, mChannel4RegisterRichTextBox, mChannel5RegisterRichTextBox, mChannel6RegisterRichTextBox, mChannel7RegisterRichTextBox, mChannel8RegisterRichTextBox };

            // Hides every channel row until the first poll reports how many channels exist. The
            // loop bound must not exceed the eight entries in each array.
            for (int x = 0; x < CalvaRo.Common.MaxHardwareChannelCount; x++)
            {
                this.mChannelLabels[x].Visible = false;
                this.mChannelValues[x].Visible = false;
                this.mChannelRegisters[x].Visible = false;
            }

            // The worker starts as soon as the form loads, so the button opens in its Stop state.
            this.mActionToolStripButton.Text = Stop;
            this.mActionToolStripButton.Image = Resources.Stop16;

            // Worker events are hooked here, before Load starts the worker, so no report from it
            // is missed.
            this.mDownloadWorker.UpdateText += OnDownloadWorkerUpdateText;
            this.mDownloadWorker.UpdateProgress += OnDownloadWorkerUpdateProgress;
            this.mDownloadWorker.DownloadRealtimeValuesSuccess += OnDownloadWorkerDownloadRealtimeValuesSuccess;
            this.mDownloadWorker.DownloadRealtimeValuesError += OnDownloadWorkerDownloadRealtimeValuesError;
            this.Load += OnLoggerRealtimeValuesViewLoad;
            this.FormClosing += OnLoggerRealtimeValuesViewFormClosing;
            this.mActionToolStripButton.Click += OnActionToolStripButtonClick;
        }

        private void UpdateText(string text)
        {
            this.mStatusToolStripLabel.Text = text;
        }

        /// <summary>
        /// Sets the range before the value and clamps the value, because a ProgressBar rejects a
        /// Value outside Minimum to Maximum. For example, value 130 with range 0 to 120 is shown as
        /// 120, and -5 is shown as 0.
        /// </summary>
        private void UpdateProgress(int value, int min, int max)
        {
            this.mToolStripProgressBar.Minimum = min;
            this.mToolStripProgressBar.Maximum = max;

            if (value < min)
                value = min;

            if (value > max)
                value = max;

            this.mToolStripProgressBar.Value = value;
        }

        /// <summary>
        /// Shows the error and releases the port. The button keeps its Stop caption, so the next
        /// click runs the stop branch again and only then offers Start.
        /// </summary>
        private void HandleDownloadWorkerError(ReportErrorEventArgs e)
        {
            this.mStatusToolStripLabel.Text = e.Error;

            this.mDownloadWorker.Stop();
            this.SerialPortOwnerMonitor.FreePort();
        }

        private void HandleDownloadRealtimeValuesSuccess(DownloadRealtimeValuesSuccessEventArgs e)
        {
            try
            {
                this.mLoggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);

                // Copies only the channel headers the worker reports; LoggerChannelHeaders must
                // have at least that many entries.
                for (int index = 0; index < e.LoggerHardwareChannelHeaderCount; index++)
                    this.mLoggerHeader.LoggerChannelHeaders[index].CopyFrom(e.LoggerHardwareChannelHeaders[index]);

                int hardwareChannels = this.mLoggerHeader.LoggerCoreHeader.HardwareChannels;

                // A history built for a different channel count is dropped here so that the next
                // statement rebuilds it at the new size.
                if (this.mPulseHistory != null && this.mPulseHistory.Length != hardwareChannels)
                    this.mPulseHistory = null;

                // The history is sized by the reported channel count and kept between polls, since
                // a flow rate needs the pulse counts of two of them.
                this.mPulseHistory ??= RealtimeValuesUtility.CreatePulseHistory(hardwareChannels);

                this.mLocationRichTextBox.Text = e.LoggerCoreHeader.GetLoggerId();

                // The six values from GetRealTimes go to TimeDateToTicks in order. The resulting
                // ticks are then formatted once as a long date and once as a time string.
                int[] times = e.LoggerCoreHeader.GetRealTimes(0);
                long ticks = CalvaRo.Times.TimeUtility.TimeDateToTicks(times[0], times[1], times[2], times[3], times[4], times[5], true);

                CalvaRo.Times.TimeUtility.TicksToLongDateString(ticks, true, out String date);
                CalvaRo.Times.TimeUtility.TicksToTimeString(ticks, true, out String time, true, false, true);

                this.mLoggerDateRichTextBox.Text = date;
                this.mLoggerTimeRichTextBox.Text = time;

                RealtimeValuesUtility.UpdatePulseHistory(this.mPulseHistory, this.mLoggerHeader);

                for (int channel = 0; channel < hardwareChannels; channel++)
                {
                    HardwareChannelType hardwareChannelType = default;
                    this.mLoggerHeader.GetHardwareChannelType(channel, out hardwareChannelType);

                    // A channel type other than these three leaves the label as "Channel n - " and
                    // matches no case in the second switch. That row's value and register then
                    // keep whatever the last poll left there.
                    string text = "Channel " + (channel + 1) + " - ";

                    switch (hardwareChannelType)
                    {
                        case HardwareChannelType.Pressure:
                            text += "Pressure";
                            break;
                        case HardwareChannelType.MA420:
                            text += "mA420";
                            break;
                        case HardwareChannelType.Digital:
                            text += "Flow";
                            break;
                    }

                    this.mChannelLabels[channel].Text = text;
                    this.mChannelLabels[channel].Visible = true;

                    short lastReading = this.mLoggerHeader.LoggerChannelHeaders[channel].LastReading;

                    long meterPulses = 0;
                    long totalFLwoPulsesFromStart = 0;
                    this.mLoggerHeader.GetHardwareChannelMeterPulses(channel, out meterPulses);
                    this.mLoggerHeader.GetHardwareChannelTotalFlowPulsesFromStart(channel, out totalFLwoPulsesFromStart);

                    switch (hardwareChannelType)
                    {
                        case HardwareChannelType.Digital:
                            this.mLoggerHeader.GetHardwareChannelUnitsPulse(channel, out uint unitsPulse);

                            // Returns false while the history cannot yet give a rate, which shows
                            // Waiting For Pulses. Otherwise the litres per second are converted to
                            // the configured flow unit and shown with two decimals.
                            if (RealtimeValuesUtility.GetInstantaneousFlowRate(channel, out double flowRateLitersPerSec, this.mPulseHistory, this.mLoggerHeader))
                            {
                                byte sensor = 0;
                                this.mLoggerHeader.GetHardwareChannelSensor(channel, out sensor);

                                double flowRate = UnitConverter.ConvertFromLitresPerSecond(this.UnitsConfiguration.FlowUnit, flowRateLitersPerSec);

                                this.mChannelValues[channel].Text = flowRate.ToString("0.00") + " " + UnitConverter.GetShortName(this.UnitsConfiguration.FlowUnit);
                            }
                            else
                                this.mChannelValues[channel].Text = "Waiting For Pulses";

                            this.mChannelValues[channel].Visible = true;

                            // The variable is reused for the register total: pulses times
                            // unitsPulse, divided by 1000, is passed on as litres. For example,
                            // 2500 pulses with unitsPulse 10 give 25 litres before conversion to
                            // the volume unit.
                            flowRateLitersPerSec = meterPulses;

                            flowRateLitersPerSec *= unitsPulse;
                            flowRateLitersPerSec /= 1000d;

                            flowRateLitersPerSec = UnitConverter.ConvertFromLitres(this.UnitsConfiguration.VolumeUnit, flowRateLitersPerSec);

                            this.mChannelRegisters[channel].Text = flowRateLitersPerSec.ToString("0.0000") + " " + UnitConverter.GetShortName(this.UnitsConfiguration.VolumeUnit);
                            this.mChannelRegisters[channel].Visible = true;
                            break;
                        case HardwareChannelType.Pressure:
                            {
                                // The reading is treated as metres head and converted to the
                                // configured pressure unit. Pressure rows show no register total.
                                float realtimeValue = RealtimeValuesUtility.InstantaneuosValuesCreateUnitData(channel, hardwareChannelType, lastReading, this.mLoggerHeader);
                                byte sensor = 0;
                                this.mLoggerHeader.GetHardwareChannelSensor(channel, out sensor);
                                double displayPressure = UnitConverter.ConvertFromMetersHead(this.UnitsConfiguration.PressureUnit, realtimeValue);

                                this.mChannelValues[channel].Text = displayPressure.ToString("0.000") + " " + UnitConverter.GetShortName(this.UnitsConfiguration.PressureUnit);
                                this.mChannelValues[channel].Visible = true;
                                this.mChannelRegisters[channel].Visible = false;
                            }
                            break;
                        case HardwareChannelType.MA420:
                            {
                                // The mA420 value is shown as computed, with three decimals and no
                                // unit.
                                float realtimeValue = RealtimeValuesUtility.InstantaneuosValuesCreateUnitData(channel, hardwareChannelType, lastReading, this.mLoggerHeader);
                                byte sensor = 0;
                                this.mLoggerHeader.GetHardwareChannelSensor(channel, out sensor);
                                double mA420 = realtimeValue;

                                this.mChannelValues[channel].Text = mA420.ToString("0.000");
                                this.mChannelValues[channel].Visible = true;
                                this.mChannelRegisters[channel].Visible = false;
                            }
                            break;
                    }
                }

                // Hides the rows past the reported count; with 3 channels, indices 3 onward are
                // hidden. This also clears rows left visible by an earlier poll that reported more
                // channels.
                for (int channel = hardwareChannels; channel < CalvaRo.Common.MaxHardwareChannelCount; channel++)
                {
                    this.mChannelLabels[channel].Visible = false;
                    this.mChannelValues[channel].Visible = false;
                    this.mChannelRegisters[channel].Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the refresh here and puts its message in the status label; this
                // includes a channel count above the eight rows. Rows already updated in this call
                // stay as they are.
                this.mStatusToolStripLabel.Text = ex.Message;
            }
        }

        /// <summary>
        /// The worker's events may be raised off the UI thread. BeginInvoke queues each update on
        /// the form's thread without making the worker wait.
        /// </summary>
        private void OnDownloadWorkerUpdateText(object sender, UpdateTextEventArgs e)
        {
            this.BeginInvoke(new Action<string>(this.UpdateText), e.Text);
        }

        private void OnDownloadWorkerUpdateProgress(object sender, UpdateProgressEventArgs e)
        {
            this.BeginInvoke(new Action<int, int, int>(this.UpdateProgress), e.Value, e.Minimum, e.Maximum);
        }

        private void OnDownloadWorkerDownloadRealtimeValuesSuccess(object sender, DownloadRealtimeValuesSuccessEventArgs e)
        {
            this.BeginInvoke(new Action<DownloadRealtimeValuesSuccessEventArgs>(this.HandleDownloadRealtimeValuesSuccess), e);
        }

        private void OnDownloadWorkerDownloadRealtimeValuesError(object sender, ReportErrorEventArgs e)
        {
            this.BeginInvoke(new Action<ReportErrorEventArgs>(this.HandleDownloadWorkerError), e);
        }

        private void OnLoggerRealtimeValuesViewLoad(object sender, EventArgs e)
        {
            // Takes the port and starts polling at once, without the Owner check that the click
            // handler's Start branch makes. The click handler does not set ComPort again, so
            // restarts use this value.
            this.mDownloadWorker.ComPort = this.SerialPortOwnerMonitor.ComPort;
            this.SerialPortOwnerMonitor.TakePort(SerialPortOwner.LoggerRealtimeValuesDownloader);
            this.mDownloadWorker.Start(TaskCreationOptions.None);
        }

        private void OnLoggerRealtimeValuesViewFormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the worker and frees the port whatever the button state, so this also runs
            // after an error or a manual Stop.
            this.mDownloadWorker.Stop();
            this.SerialPortOwnerMonitor.FreePort();
            this.EnableButton(true);
        }

        private void OnActionToolStripButtonClick(object sender, EventArgs e)
        {
            // The button is disabled while the click is handled so that a second click cannot
            // interleave. The progress bar is reset to 0 of 120 in both branches.
            this.mActionToolStripButton.Enabled = false;
            this.mStatusToolStripLabel.Text = "";
            this.UpdateProgress(0, 0, 120);

            if (this.mActionToolStripButton.Text == Start)
            {
                // Another owner holds the port, so the caption stays Start and the status shows
                // that owner's description.
                if (this.SerialPortOwnerMonitor.Owner != SerialPortOwner.None)
                {
                    this.mStatusToolStripLabel.Text = this.SerialPortOwnerMonitor.Description;
                    this.mStatusToolStripLabel.Text += " Please stop it or wait until it is done.";
                }
                else
                {
                    this.mActionToolStripButton.Text = Stop;
                    this.mActionToolStripButton.Image = Resources.Stop16;
                    this.SerialPortOwnerMonitor.TakePort(SerialPortOwner.LoggerRealtimeValuesDownloader);
                    this.mDownloadWorker.Start(TaskCreationOptions.None);
                }
            }
            else
            {
                this.mActionToolStripButton.Text = Start;
                this.mActionToolStripButton.Image = Resources.Play16;
                this.mDownloadWorker.Stop();
                this.SerialPortOwnerMonitor.FreePort();
            }

            this.mActionToolStripButton.Enabled = true;
        }
    }
}
