/*
 * Shows live readings from a controller and its logger in a form, fed by a background download
 * worker that keeps reporting header snapshots. The worker's text, progress, success and error
 * events are each forwarded with BeginInvoke to a handler on the form's thread.
 * HandleDownloadSuccess copies each snapshot into the form's own logger and controller headers,
 * derives pressures and flow from them, fills the text boxes and appends points to the chart.
 * Loading the form claims the serial port and starts the worker, the toolbar button toggles
 * between stopping and restarting it, and closing the form stops it and frees the port.
 * UnitsConfiguration, EnableButton and SerialPortOwnerMonitor are read by these handlers, so the
 * caller must set them before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using SymeVia.SerialPorts;
using static SymeVia.SymeViaCommon;
using CalvaRo.LoggerHeaders;
using CalvaRo.Units;
using CalvaRo.Extensions;
using CalvaRo.DownloadRealtimeValues;
using CalvaRo.Events;
using CalvaRo.Times;

using DevExpress.XtraCharts;

namespace SymeVia.RealtimeValues
{
    public partial class PVRRealtimeValuesView : Form
    {
        #region constants
        /// <summary>
        /// The button's Text doubles as its state: it reads Stop while the worker runs and Start
        /// while it is idle, and the click handler compares against these strings to decide which
        /// way to toggle.
        /// </summary>
        const string Start= "Start";
        const string Stop = "Stop";
        #endregion

        #region constructors
        /// <summary>
        /// The headers and worker are created once and live as long as the form; mPulseHistory
        /// stays null until the first successful download sizes it.
        /// </summary>
        public PVRRealtimeValuesView()
        {
            InitializeComponent();
            mLoggerHeader = new LoggerHeader();
            mControllerHeader = new ControllerHeader();
            mDownloadWorker = new DownloadPRVRealtimeValuesWorker();
            mPulseHistory = null;

            // Configure chart
            XYDiagram diagram = (XYDiagram)mChartControl.Diagram;

            // right
            SecondaryAxisY axis = new SecondaryAxisY("Flow");
            // The right-hand secondary Y axis is titled for flow, while the primary Y axis on the
            // left is titled for pressure.
            axis.Title.Text = "Flow";
            axis.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            axis.Title.TextColor = System.Drawing.Color.Orange;
            diagram.SecondaryAxesY.Add(axis);

            // left
            diagram.AxisY.Title.Text = "Pressure";
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.Title.TextColor = System.Drawing.Color.Blue;

            // bottom
            diagram.AxisX.DateTimeScaleOptions.ScaleMode = ScaleMode.Continuous;
            // Rotation and staggering of crowded time labels are turned off.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            // A side margin of 0 lets the first and last points sit on the edges of the time range
            // instead of leaving padding.
            diagram.AxisX.WholeRange.SideMarginsValue = 0;

            diagram.DependentAxesYRange = DevExpress.Utils.DefaultBoolean.True;

            // Connect listener Events
            mDownloadWorker.UpdateText += new EventHandler<UpdateTextEventArgs>(OnDownloadWorkerUpdateText);
            // All worker events are hooked here, before the Load handler starts the worker, so the
            // first reports already reach the form.
            mDownloadWorker.UpdateProgress += new EventHandler<UpdateProgressEventArgs>(OnDownloadWorkerUpdateProgress);
            mDownloadWorker.DownloadRealtimeValuesSuccess += new EventHandler<DownloadPRVRealtimeValuesSuccessEventArgs>(OnDownloadWorkerDownloadRealtimeValuesSuccess);
            mDownloadWorker.DownloadRealtimeValuesError += new EventHandler<ReportErrorEventArgs>(OnDownloadWorkerDownloadRealtimeValuesError);

            // connect common event listeners
            Load += new EventHandler(OnPVRRealtimeValuesViewLoad);
            FormClosing += new FormClosingEventHandler(OnPVRRealtimeValuesViewFormClosing);

            // connect Toolstrip event listeners
            mActionToolStripButton.Click += new EventHandler(OnActionToolStripButtonClick);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Keeps a rolling window of at most ten points per series: when a series already holds 10,
        /// the oldest point at index 0 is removed before the new one is added, so the count stays
        /// at 10. seriesName must match one of the four series names set in the designer.
        /// </summary>
        private void AddDataPointToChart(string seriesName, DateTime time, double value)
        {
            // Reference to the series points
            SeriesPointCollection seriesPoints = mChartControl.Series[seriesName].Points;

            // If we have 10 or more data points in a curve,
            // remove the first point
            if (seriesPoints.Count >= 10)
            {
                seriesPoints.RemoveAt(0);
            }

            // Add a new data point.
            seriesPoints.Add(new SeriesPoint(time, value));
        }
        
        /// <summary>
        /// Runs on the form's thread once per successful poll. The headers are copied first, then
        /// the pulse history is updated, then channels are read, because flow rates come from the
        /// pulse history and channel readings come from mLoggerHeader, and both must hold this
        /// poll's data. Any exception skips the rest of this poll and puts its message in the
        /// status label; controls keep whatever was set before the throw.
        /// </summary>
        private void HandleDownloadSuccess(DownloadPRVRealtimeValuesSuccessEventArgs e)
        {
            int numberOfChannels;
            int[] realTimeValues;
            long ticks;
            string dateText;
            string timeText;
            DateTime dateTime;
            byte currentProfile;
            int channel;
            int i;
            HardwareChannelType hardwareChannelType = default;
            short instantaneousValue;
            long meterPulse = default;
            long flowPulses = default;
            byte sensorConfiguration = default;

            try
            {
                // ol header
                mLoggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);

                // ch headers
                for (i = 0; i < e.LoggerHardwareChannelHeaderCount; i++)
                {
                    // Only the first LoggerHardwareChannelHeaderCount channel headers are copied;
                    // any further entries keep their values from earlier polls or from
                    // construction.
                    mLoggerHeader.LoggerChannelHeaders[i].CopyFrom(e.LoggerHardwareChannelHeaders[i]);
                }

                // nc header
                mControllerHeader.SetControllerHeader(e.ControllerCoreHeader);
                for (i = 0; i < mControllerHeader.ControllerCoreHeader.NumberOfControlProfilesPrNc; i++)
                {
                    // Profile headers are read from index 0 but stored under numbers starting at
                    // 1, so e.ControllerProfileHeaders[0] becomes profile 1.
                    mControllerHeader.SetControllerProfileHeader(i + 1, e.ControllerProfileHeaders[i]);
                }

                numberOfChannels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;

                // A changed channel count discards the history so the next line builds one of the
                // new size; with the same count the samples carry over between polls.
                if (mPulseHistory != null && mPulseHistory.Length != numberOfChannels)
                {
                    mPulseHistory = null;
                }

                // The pulse history is rebuilt when the channel count changes and kept between
                // polls otherwise, since a flow rate needs the pulse counts of two of them.
                mPulseHistory ??= RealtimeValuesUtility.CreatePulseHistory(numberOfChannels);
        
                mLocationTextBox.Text = e.LoggerCoreHeader.GetLoggerId();

                // Set Logger Time
                realTimeValues = e.LoggerCoreHeader.GetRealTimes(0);
              
                // The first six values from GetRealTimes are passed in order to TimeDateToTicks;
                // the same ticks feed both display strings and the chart's time value.
                ticks = TimeUtility.TimeDateToTicks(realTimeValues[0], realTimeValues[1], realTimeValues[2], realTimeValues[3], realTimeValues[4], realTimeValues[5], true);
                TimeUtility.TicksToLongDateString(ticks, true, out dateText);
                TimeUtility.TicksToTimeString(ticks, true, out timeText, true, false, true);
                // FromFileTimeUtc reads the ticks as 100-nanosecond intervals since the start of
                // 1601 UTC, so chart X values are UTC times.
                dateTime = DateTime.FromFileTimeUtc(ticks);

                mLoggerTimeTextBox.Text = timeText + " " + dateText;

                // Set Controller type
                mControllerTypeTextBox.Text = mControllerHeader.GetControllerType().GetName();

                // Set Current controlled profile
                currentProfile = mControllerHeader.ControllerCoreHeader.ActiveControlProfile;
                // Profile 0 is shown as "Main Profile" and any other number n as "Profile n", e.g.
                // 3 gives "Profile 3".
                mCurrentProfileTextBox.Text = currentProfile == 0 ? "Main Profile" : "Profile " + currentProfile.ToString();


                // Set Controller mode and Target
                mCurrentControlModeTextBox.Text = mControllerHeader.GetProfileControlMode(currentProfile).GetName();

                // Only the full modulation type gets a numeric target and a chart point; every
                // other type shows the name of its two-state target and the Target Pressure series
                // gets no new point this poll.
                if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
                {
                    mTargetPressureRichTextBox.Text = mControllerHeader.GetTarget2PState().Get2PStateName();
                }
                else
                {
                    // Flow management
                    
                    
                    double targetPressure = mControllerHeader.GetTargetFMPressure() / 10d;
                    // The raw target is divided by ten and then treated as metres of head, e.g.
                    // 253 becomes 25.3 before conversion to the configured pressure unit.
                    targetPressure = UnitConverter.ConvertFromMetersHead(UnitsConfiguration.PressureUnit, targetPressure);
                    mTargetPressureRichTextBox.Text = targetPressure.ToString();
                    AddDataPointToChart("Target Pressure", dateTime, targetPressure);
                }

                // update pulse history.
                RealtimeValuesUtility.UpdatePulseHistory(mPulseHistory, mLoggerHeader);

                //  update channels
                for (channel = 0; channel < numberOfChannels; channel++)
                {
                    // Each channel's type, last reading and pulse counts are read up front; which
                    // display the channel drives then depends on its type and index.
                    mLoggerHeader.GetHardwareChannelType(channel, out hardwareChannelType);
                    instantaneousValue = mLoggerHeader.LoggerChannelHeaders[channel].LastReading;
                    mLoggerHeader.GetHardwareChannelMeterPulses(channel, out meterPulse);
                    mLoggerHeader.GetHardwareChannelTotalFlowPulsesFromStart(channel, out flowPulses);

                    switch (hardwareChannelType)
                    {
                        case HardwareChannelType.Digital:
                            uint unitsPrPulse;
                            double instantaneousFlowRate;
                            mLoggerHeader.GetHardwareChannelUnitsPulse(channel, out unitsPrPulse);
                            // When no rate can be derived yet from the pulse history, channel 2
                            // shows "Waiting" and plots 0 so the flow curve still gets a point at
                            // this time. Only digital channel 2 updates the flow display; rates
                            // for other digital channels are computed but not shown.
                            if (RealtimeValuesUtility.GetInstantaneousFlowRate(channel, out instantaneousFlowRate, mPulseHistory, mLoggerHeader))
                            {
                                mLoggerHeader.GetHardwareChannelSensor(channel, out sensorConfiguration);
                                // The rate arrives in litres per second and is converted to the
                                // configured flow unit, then shown with three decimals.
                                double flowRate = UnitConverter.ConvertFromLitresPerSecond(UnitsConfiguration.FlowUnit, instantaneousFlowRate);
                                if (channel == 2)
                                {
                                    mFlowRichTextBox.Text = flowRate.ToString("0.000");
                                    AddDataPointToChart("Flow", dateTime, flowRate);
                                }
                            }
                            else if (channel == 2)
                            {
                                mFlowRichTextBox.Text = "Waiting";
                                AddDataPointToChart("Flow", dateTime, 0);
                            }
                            break;

                        case HardwareChannelType.Pressure:
                            float instantaneousValueInMh;

                            // Get the instantaneous value (in meters of head).
                            instantaneousValueInMh = RealtimeValuesUtility.InstantaneuosValuesCreateUnitData(channel, hardwareChannelType, instantaneousValue, mLoggerHeader);
                            mLoggerHeader.GetHardwareChannelSensor(channel, out sensorConfiguration);

                            // convert to display format
                            double displayPressure = UnitConverter.ConvertFromMetersHead(UnitsConfiguration.PressureUnit, instantaneousValueInMh);

                            // Pressure channel 0 drives the outlet display and channel 1 the inlet
                            // display; the value comes back in metres of head and is converted to
                            // the configured unit. Other pressure channels are not shown.
                            switch (channel)
                            {
                                case 0:
                                    mOutLetPressureRichTextBox.Text = displayPressure.ToString("0.000");
                                    AddDataPointToChart("Outlet Pressure", dateTime, displayPressure);
                                    break;

                                case 1:
                                    mInLetPrerssureRichTextBox.Text = displayPressure.ToString("0.000");
                                    AddDataPointToChart("Inlet Pressure", dateTime, displayPressure);
                                    break;

                                default:
                                    break;
                            }
                            break;

                        case HardwareChannelType.MA420:
                            float instantaneousMa420Value;

                            instantaneousMa420Value = RealtimeValuesUtility.InstantaneuosValuesCreateUnitData(channel, hardwareChannelType, instantaneousValue, mLoggerHeader);
                            mLoggerHeader.GetHardwareChannelSensor(channel, out sensorConfiguration);
                            break;
                    }

                    // Inside the loop this replaces the formatted logger time with
                    // dateTime.ToString() on every pass; with zero channels the formatted text set
                    // earlier stays.
                    mLoggerTimeTextBox.Text = dateTime.ToString();
                }
              
            }
            catch (Exception ex)
            {
                // just show the error in the label
                mStatusToolStripLabel.Text = ex.Message;
            }
        }

        private void OnDownloadWorkerDownloadRealtimeValuesSuccess(object sender, DownloadPRVRealtimeValuesSuccessEventArgs e)
        {
            // BeginInvoke queues the handler onto the thread that owns the form's handle and
            // returns at once, so the raising thread is not blocked and controls are only touched
            // on the form's thread. The other three worker handlers below follow the same pattern.
            BeginInvoke(new Action<DownloadPRVRealtimeValuesSuccessEventArgs>(HandleDownloadSuccess), e);
        }

        /// <summary>
        /// Minimum and Maximum are set before Value, and value is clamped into that range because
        /// ProgressBar.Value throws outside it; e.g. (150, 0, 120) shows 120 and (-5, 0, 120) shows
        /// 0.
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

        private void OnDownloadWorkerUpdateProgress(object sender, UpdateProgressEventArgs e)
        {
            BeginInvoke(new Action<int, int, int>(UpdateProgress), e.Value, e.Minimum, e.Maximum);
        }

        private void UpdateText(string text)
        {
            mStatusToolStripLabel.Text = text;
        }

        private void OnDownloadWorkerUpdateText(Object sender, UpdateTextEventArgs e)
        {
            BeginInvoke(new Action<string>(UpdateText), e.Text);
        }

        private void HandleDownloadWorkerError(ReportErrorEventArgs e)
        {
            // An error report replaces the status text with the error and stops the worker, so
            // polling ends after the first reported error.
            mStatusToolStripLabel.Text = e.Error;
            mDownloadWorker.Stop();
        }

        private void OnDownloadWorkerDownloadRealtimeValuesError(object sender, ReportErrorEventArgs e)
        {
            BeginInvoke(new Action<ReportErrorEventArgs>(HandleDownloadWorkerError), e);
        }

        private void OnPVRRealtimeValuesViewLoad(object sender, EventArgs e)
        {
            // The worker gets the monitor's current COM port and the port is claimed for this
            // downloader before Start, so polling begins as soon as the form loads, matching the
            // button's initial Stop text.
            mDownloadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
            SerialPortOwnerMonitor.TakePort(SerialPortOwner.PRVRealtimeValuesDownloader);
            mDownloadWorker.Start(System.Threading.Tasks.TaskCreationOptions.None);
        }

        private void OnPVRRealtimeValuesViewFormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker is stopped before the port is freed; afterwards the owner-supplied
            // EnableButton delegate is called with true.
            mDownloadWorker.Stop();
            SerialPortOwnerMonitor.FreePort();
            this.EnableButton(true);
        }
        #endregion

        #region Private methods ToolStrip
        private void OnActionToolStripButtonClick(object sender, EventArgs e)
        {
            // The button stays disabled while the handler runs and is re-enabled at the end on
            // every path; the progress bar is reset to 0 on a 0–120 range.
            mActionToolStripButton.Enabled = false;
            mStatusToolStripLabel.Text = "";
            UpdateProgress(0, 0, 120);

            if (mActionToolStripButton.Text == Start)
            {
                // A restart happens only when no other owner holds the port; otherwise that
                // owner's description plus a request goes to the status label and the button keeps
                // reading Start.
                if (SerialPortOwnerMonitor.Owner != SerialPortOwner.None)
                {
                    mStatusToolStripLabel.Text = SerialPortOwnerMonitor.Description;
                    mStatusToolStripLabel.Text += " Please stop it or wait until it is done.";
                }
                else
                {
                    mActionToolStripButton.Text = Stop;
                    mActionToolStripButton.Image = global::SymeVia.Properties.Resources.Stop16;
                    SerialPortOwnerMonitor.TakePort(SerialPortOwner.PRVRealtimeValuesDownloader);
                    mDownloadWorker.Start(System.Threading.Tasks.TaskCreationOptions.None);
                }
            }
            else
            {
                // Stop path: text and image switch to Start first, then the worker is stopped and
                // the port freed, in the same order as on closing.
                mActionToolStripButton.Text = Start;
                mActionToolStripButton.Image = global::SymeVia.Properties.Resources.Play16;
                mDownloadWorker.Stop();
                SerialPortOwnerMonitor.FreePort();
            }

            mActionToolStripButton.Enabled = true;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Read on every successful poll to convert pressure and flow values into the configured
        /// display units.
        /// </summary>
        public UnitsConfiguration UnitsConfiguration { get; set; }
        public EnableButtonDelegate EnableButton { get; set; }
        public SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }
        #endregion

        #region private fields
        readonly LoggerHeader mLoggerHeader;
        readonly ControllerHeader mControllerHeader;
        readonly DownloadPRVRealtimeValuesWorker mDownloadWorker;
        /// <summary>
        /// Per-channel pulse samples kept between polls; null until the first success and rebuilt
        /// whenever the channel count changes.
        /// </summary>
        FlowChannelInstantValues[] mPulseHistory;
        #endregion
    }
}
