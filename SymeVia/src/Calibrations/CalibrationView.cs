/*
 * Runs a calibration window that reads each analogue channel's calibration from a logger over a
 * serial port, lets the user capture live readings as calibration values, and uploads the edited
 * calibration back. On load it claims the shared port as downloader and starts the download
 * worker. Each download success, marshalled onto the UI thread, refreshes the logger header and
 * the current reading, and the first one builds the per-channel entries and the channel list. The
 * upload button stops the download, claims the port as uploader, converts the current channel's
 * cumulative points back to the logger's stepwise form and starts the upload worker. The
 * Start/Stop tool button and form closing stop whichever worker owns the port and release it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SymeVia.Properties;
using CalvaRo;
using CalvaRo.Calibrations;
using CalvaRo.Events;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Tasks;
using CalvaRo.UploadLoggerConfig;

namespace SymeVia.Calibrations
{
	public partial class CalibrationView : Form
	{
		/// <summary>
		/// The action button's text doubles as its state: OnActionToolStripButtonClick compares it
		/// with Start to decide whether to begin or end a download.
		/// </summary>
		private const string Start = "Start";
		private const string Stop = "Stop";
		private readonly LoggerHeader mLoggerHeader;
		private readonly CalibrationDownloadWorker mDownloadWorker;
		/// <summary>
		/// False until the first download success after a (re)start has built mEntries and the
		/// channel list; reset before each restart so the next success rebuilds them.
		/// </summary>
		private bool mIsDownloadInitialized;
		private readonly UploadLoggerConfigWorker mUploadWorker;
		/// <summary>
		/// One entry per hardware channel, indexed by hardware channel number, not by channel combo
		/// position; null until the first download success.
		/// </summary>
		private CalibrationEntry[] mEntries;
		/// <summary>
		/// Maps a channel combo index to its hardware channel number, because only Pressure and
		/// mA420 channels are listed and the combo can skip channels.
		/// </summary>
		private int[] mChannels;
		/// <summary>
		/// Hardware channel being edited, or -1 when none has been chosen yet.
		/// </summary>
		private int mCurrentChannel;
		/// <summary>
		/// Last reading of the current channel from the most recent download; the Set buttons copy
		/// this into a calibration row.
		/// </summary>
		private short mCurrentValue;
		/// <summary>
		/// These three arrays hold the row controls so that index i in each array is the same
		/// calibration point.
		/// </summary>
		private readonly Label[] mCalValueLabels;
		private readonly RichTextBox[] mCalValueRichTextBoxes;
		private readonly Button[] mSetButtons;

		/// <summary>
		/// Must be set before the form closes, since OnCalibrationViewFormClosing calls it with
		/// true to re-enable the caller's button.
		/// </summary>
		public SymeViaCommon.EnableButtonDelegate EnableButton { get; set; }
		/// <summary>
		/// Must be set before the form loads; it decides which of the two workers may use the
		/// shared serial port.
		/// </summary>
		public SerialPorts.SerialPortOwnerMonitor SerialPortOwnerMonitor { get; set; }

		public CalibrationView()
		{
			InitializeComponent();
			mLoggerHeader = new LoggerHeader();
			mDownloadWorker = new CalibrationDownloadWorker();
			mIsDownloadInitialized = false;
			mUploadWorker = new UploadLoggerConfigWorker();
			mEntries = null;
			mChannels = null;
			mCurrentChannel = -1;
			mCurrentValue = 0;
			// The array initializers need MaxCalibrationPoints to be 5, matching the five designer
			// rows.
			mCalValueLabels = new Label[CalibrationEntry.MaxCalibrationPoints] { mCalValue1Label, mCalValue2Label, mCalValue3Label, mCalValue4Label, mCalValue5Label };
			mCalValueRichTextBoxes = new RichTextBox[CalibrationEntry.MaxCalibrationPoints] { mCalValue1RichTextBox, mCalValue2RichTextBox, mCalValue3RichTextBox, mCalValue4RichTextBox, mCalValue5RichTextBox };
			mSetButtons = new Button[CalibrationEntry.MaxCalibrationPoints] { mSetCalValue1Button, mSetCalValue2Button, mSetCalValue3Button, mSetCalValue4Button, mSetCalValue5Button };
			// Every input stays disabled and every row hidden until the first download success
			// fills mEntries, so no handler can index a null array from user input.
			mChannelComboBox.Enabled = false;
			mCalibrationComboBox.Enabled = false;
			mMaxValueTextBox.Enabled = false;
			mUploadButton.Enabled = false;
			mDisplayDecimalPointsComboBox.Enabled = false;
			for (int i = 0; i < CalibrationEntry.MaxCalibrationPoints; i++)
			{
				mCalValueLabels[i].Visible = false;
				mCalValueRichTextBoxes[i].Visible = false;
				mSetButtons[i].Visible = false;
				// The Tag carries the row index that OnSetButtonClick reads back, so one handler
				// serves all five buttons.
				mSetButtons[i].Tag = i;
				mSetButtons[i].Click += OnSetButtonClick;
			}
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
			mActionToolStripButton.Text = CalibrationView.Stop;
			mActionToolStripButton.Image = Resources.Stop16;
			// Worker events are forwarded through BeginInvoke so the Handle methods run on the
			// form's thread.
			mDownloadWorker.UpdateText += OnDownloadWorkerUpdateText;
			mDownloadWorker.UpdateProgress += OnDownloadWorkerUpdateProgress;
			mDownloadWorker.CalibrationDownloadSuccess += OnDownloadSuccess;
			mDownloadWorker.CalibrationDownloadError += OnDownloadError;
			mUploadWorker.UploadLoggerConfigSuccess += OnUploadLoggerConfigSuccess;
			mUploadWorker.UploadLoggerConfigError += OnUploadLoggerConfigError;
			// Load starts the download, so SerialPortOwnerMonitor has to be assigned before Show
			// is called.
			Load += OnCalibrationViewLoad;
			FormClosing += OnCalibrationViewFormClosing;
			mChannelComboBox.SelectedIndexChanged += OnChannelComboBoxSelectedIndexChanged;
			mCalibrationComboBox.SelectedIndexChanged += OnCalibrationComboBoxSelectedIndexChanged;
			mMaxValueTextBox.TextChanged += OnMaxValueTextBoxTextChanged;
			mUploadButton.Click += OnUploadButtonClick;
			mActionToolStripButton.Click += OnActionToolStripButtonClick;
		}

		/// <summary>
		/// Detaches each handler that the constructor attached.
		/// </summary>
		~CalibrationView()
		{
			for (int i = 0; i < CalibrationEntry.MaxCalibrationPoints; i++)
				mSetButtons[i].Click -= OnSetButtonClick;
			mDownloadWorker.UpdateText -= OnDownloadWorkerUpdateText;
			mDownloadWorker.UpdateProgress -= OnDownloadWorkerUpdateProgress;
			mDownloadWorker.CalibrationDownloadSuccess -= OnDownloadSuccess;
			mDownloadWorker.CalibrationDownloadError -= OnDownloadError;
			mUploadWorker.UploadLoggerConfigSuccess -= OnUploadLoggerConfigSuccess;
			mUploadWorker.UploadLoggerConfigError -= OnUploadLoggerConfigError;
			Load -= OnCalibrationViewLoad;
			FormClosing -= OnCalibrationViewFormClosing;
			mChannelComboBox.SelectedIndexChanged -= OnChannelComboBoxSelectedIndexChanged;
			mCalibrationComboBox.SelectedIndexChanged -= OnCalibrationComboBoxSelectedIndexChanged;
			mMaxValueTextBox.TextChanged -= OnMaxValueTextBoxTextChanged;
			mUploadButton.Click -= OnUploadButtonClick;
			mActionToolStripButton.Click -= OnActionToolStripButtonClick;
		}

		/// <summary>
		/// Refreshes the maximum, calibration count and decimal point selectors and the upload
		/// button caption for mCurrentChannel; it does nothing until entries exist and the channel
		/// is in range.
		/// </summary>
		private void CalibrationCurrentChannelUpdated()
		{
			if (mEntries != null && mCurrentChannel >= 0 && mEntries.Length > mCurrentChannel)
			{
				// Assigning Text raises TextChanged when the text changes, which runs
				// OnMaxValueTextBoxTextChanged and re-spaces the excitation values evenly up to
				// the parsed maximum.
				mMaxValueTextBox.Text = mEntries[mCurrentChannel].MaxExcitationValue.ToString("0.0");
				mCalibrationComboBox.Items.Clear();
				// Index i yields the item "(i+1) Point Calibration", so combo index k means k+2
				// points: with five maximum points the list reads 2 to 5.
				for (int i = 1; i < CalibrationEntry.MaxCalibrationPoints; i++)
				{
					int calibrationindex = mCalibrationComboBox.Items.Add((i + 1).ToString() + " Point Calibration");
					// Selecting the matching item raises SelectedIndexChanged, but that handler
					// sees the count unchanged and does not recalculate.
					if (mEntries[mCurrentChannel].CalibrationPoints == (i + 1))
						mCalibrationComboBox.SelectedIndex = calibrationindex;
				}
				// Relies on the guard above, since it reads mEntries[mCurrentChannel] directly.
				CreateDecimalPointCombo();
				mUploadButton.Text = "Upload Channel " + (mCurrentChannel + 1).ToString() + " Calibration Values";
			}
		}

		/// <summary>
		/// Offers 1, 2 or 3 decimal points, so combo index k means k+1 decimal points; a stored
		/// value outside 1 to 3 leaves nothing selected.
		/// </summary>
		private void CreateDecimalPointCombo()
		{
			mDisplayDecimalPointsComboBox.Items.Clear();

			for (int i = 1; i <= 3; i++)
			{
				int displayDecimalPointsIndex = mDisplayDecimalPointsComboBox.Items.Add(i.ToString());
				if (mEntries[mCurrentChannel].DecimalPoints == i)
					mDisplayDecimalPointsComboBox.SelectedIndex = displayDecimalPointsIndex;
			}
		}

		/// <summary>
		/// Shows one row per active calibration point of the current channel, filled with its
		/// excitation value and calibration value, and hides the rest.
		/// </summary>
		private void CalibrationValuesUIUpdated()
		{
			if (mCurrentChannel >= 0)
			{
				for (int i = 0; i < CalibrationEntry.MaxCalibrationPoints; i++)
				{
					// A row is shown only when it is both below the point count and inside the
					// array, so a point count above the array length shows no extra rows.
					if ((i < mEntries[mCurrentChannel].CalibrationPoints) && (i < mEntries[mCurrentChannel].ExcitationValues.Length))
					{
						mCalValueLabels[i].Visible = true;
						mCalValueLabels[i].Text = mEntries[mCurrentChannel].ExcitationValues[i].ToString();
						mCalValueRichTextBoxes[i].Visible = true;
						mCalValueRichTextBoxes[i].Text = mEntries[mCurrentChannel].Values[i].ToString();
						mSetButtons[i].Visible = true;
					}
					else
					{
						mCalValueLabels[i].Visible = false;
						mCalValueRichTextBoxes[i].Visible = false;
						mSetButtons[i].Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Spaces the current channel's excitation values evenly from 0 up to MaxExcitationValue
		/// over CalibrationPoints points.
		/// </summary>
		private void CalibrationCalculateExcitationValues()
		{
			mEntries[mCurrentChannel].ExcitationValues[0] = 0.0f;
			for (int i = 1; i < mEntries[mCurrentChannel].CalibrationPoints; i++)
			{
				// The step is Max / (points - 1) times i; with Max 100 and 5 points this gives 25,
				// 50, 75, 100, and with 3 points it gives 50, 100.
				float increment = mEntries[mCurrentChannel].MaxExcitationValue;
				increment /= ((float)(mEntries[mCurrentChannel].CalibrationPoints - 1));
				increment *= ((float)i);
				// Points past the array length are computed but not stored; slots past the point
				// count keep their old values.
				if (i < mEntries[mCurrentChannel].ExcitationValues.Length)
				{
					mEntries[mCurrentChannel].ExcitationValues[i] = increment;
				}
			}
		}

		private void UpdateText(string text)
		{
			mStatusToolStripLabel.Text = text;
		}

		/// <summary>
		/// Sets the range before the value so the value is checked against the new bounds.
		/// </summary>
		private void UpdateProgress(int value, int min, int max)
		{
			// The value is clamped into range because ProgressBar throws when Value falls outside
			// Minimum..Maximum; for example 130 with range 0..120 becomes 120.
			mToolStripProgressBar.Minimum = min;
			mToolStripProgressBar.Maximum = max;
			if (value < min)
				value = min;
			if (value > max)
				value = max;
			mToolStripProgressBar.Value = value;
		}

		/// <summary>
		/// Ends the download on error: shows the message in red, switches the action button back to
		/// Start, stops the worker and releases the port.
		/// </summary>
		private void HandleDownloadError(ReportErrorEventArgs e)
		{
			mStatusToolStripLabel.Text = e.Error;
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
			mActionToolStripButton.Text = Start;
			mActionToolStripButton.Image = Resources.Play16;
			mDownloadWorker.Stop();
			SerialPortOwnerMonitor.FreePort();
		}

		/// <summary>
		/// Runs on the UI thread for each download result; it copies the received core and channel
		/// headers, builds the entries once per (re)start, and then refreshes the current reading.
		/// </summary>
		private void HandleDownloadSuccess(CalibrationDownloadSuccessEventArgs e)
		{
			try
			{
				// The channel header copy below relies on LoggerChannelHeaders already holding at
				// least LoggerHardwareChannelHeaderCount elements.
				mLoggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);
				for (int i = 0; i < e.LoggerHardwareChannelHeaderCount; i++)
				{
					mLoggerHeader.LoggerChannelHeaders[i].CopyFrom(e.LoggerHardwareChannelHeaders[i]);
				}
				// The one-time build: defaults for every channel, overridden by the logger's
				// pressure calibration where one exists, and a combo listing only Pressure and
				// mA420 channels.
				if (!mIsDownloadInitialized)
				{
					mIsDownloadInitialized = true;
					mChannelComboBox.Items.Clear();
					int channels = mLoggerHeader.LoggerCoreHeader.HardwareChannels;
					if (mEntries != null)
						mEntries = null;
					mEntries = new CalibrationEntry[channels];
					for (int i = 0; i < mEntries.Length; i++)
						mEntries[i] = new CalibrationEntry();
					if (mChannels != null)
						mChannels = null;
					mChannels = new int[channels];
					mCurrentChannel = -1;
					HardwareChannelType type = default;
					for (int i = 0; i < channels; i++)
					{
						for (int j = 0; j < CalibrationEntry.MaxCalibrationPoints; j++)
						{
							mEntries[i].Values[j] = 0.0f;
							mEntries[i].ExcitationValues[j] = 0.0f;
							// Default excitation values are 25 times the point index: 0, 25, 50,
							// 75, 100.
							if (j > 0)
								mEntries[i].ExcitationValues[j] = (float)(25 * j);
						}
						// These defaults (maximum 102, 5 points, 1 decimal) stay in place for
						// channels without a pressure calibration.
						mEntries[i].MaxExcitationValue = 102.0f;
						mEntries[i].CalibrationPoints = 5;
						mEntries[i].DecimalPoints = 1;
						// The logger returns the first point and then the step from each point to
						// the next, so all five pairs are copied and then summed below.
						if (mLoggerHeader.GetHardwareChannelPressureCal(i, out PressureCalibration pcal))
						{
							mEntries[i].DecimalPoints = pcal.DecimalPoints;
							mEntries[i].ExcitationValues[0] = pcal.AnalogueCalibrationXs[0];
							mEntries[i].Values[0] = pcal.AnalogueCalibrationYs[0];
							mEntries[i].ExcitationValues[1] = pcal.AnalogueCalibrationXs[1];
							mEntries[i].Values[1] = pcal.AnalogueCalibrationYs[1];
							mEntries[i].ExcitationValues[2] = pcal.AnalogueCalibrationXs[2];
							mEntries[i].Values[2] = pcal.AnalogueCalibrationYs[2];
							mEntries[i].ExcitationValues[3] = pcal.AnalogueCalibrationXs[3];
							mEntries[i].Values[3] = pcal.AnalogueCalibrationYs[3];
							mEntries[i].ExcitationValues[4] = pcal.AnalogueCalibrationXs[4];
							mEntries[i].Values[4] = pcal.AnalogueCalibrationYs[4];
							// Running sums turn steps into absolute points; Ys of 100, 50, 50, 50,
							// 50 become Values of 100, 150, 200, 250, 300. The X pairs are summed
							// the same way.
							mEntries[i].Values[1] += mEntries[i].Values[0];
							mEntries[i].Values[2] += mEntries[i].Values[1];
							mEntries[i].Values[3] += mEntries[i].Values[2];
							mEntries[i].Values[4] += mEntries[i].Values[3];
							mEntries[i].ExcitationValues[1] += mEntries[i].ExcitationValues[0];
							mEntries[i].ExcitationValues[2] += mEntries[i].ExcitationValues[1];
							mEntries[i].ExcitationValues[3] += mEntries[i].ExcitationValues[2];
							mEntries[i].ExcitationValues[4] += mEntries[i].ExcitationValues[3];
							// The maximum is taken from the last active point only when the
							// logger's point count fits the array and is positive, otherwise the
							// default of 102 remains.
							mEntries[i].CalibrationPoints = pcal.AnalogueCalibrationPointCount;
							if ((mEntries[i].CalibrationPoints <= mEntries[i].ExcitationValues.Length) && 
								(mEntries[i].CalibrationPoints > 0))
							{
								mEntries[i].MaxExcitationValue = mEntries[i].ExcitationValues[mEntries[i].CalibrationPoints - 1];
							}
						}
						mLoggerHeader.GetHardwareChannelType(i, out type);
						// Only Pressure and mA420 channels are added to the combo, so mChannels
						// records which hardware channel each combo item stands for.
						if ((type == HardwareChannelType.Pressure) || (type == HardwareChannelType.MA420))
						{
							string channelText = "Channel " + (i + 1).ToString() + " - ";
							switch (type)
							{
							case HardwareChannelType.Pressure:
								channelText += "Pressure";
								break;
							case HardwareChannelType.MA420:
								channelText += "mA420";
								break;
							default:
								channelText = string.Empty;
								break;
							}
							// The first listed channel becomes current before its combo index is
							// selected, so OnChannelComboBoxSelectedIndexChanged sees no change
							// and returns.
							int index = mChannelComboBox.Items.Add(channelText);
							mChannels[index] = i;
							if (mCurrentChannel == -1)
							{
								mCurrentChannel = i;
								mChannelComboBox.SelectedIndex = index;
							}
						}
						// These run inside the channel loop, so the controls are enabled whenever
						// the logger reports at least one hardware channel.
						mChannelComboBox.Enabled = true;
						mCalibrationComboBox.Enabled = true;
						mMaxValueTextBox.Enabled = true;
						mUploadButton.Enabled = true;
						mDisplayDecimalPointsComboBox.Enabled = true;
					}
					// Explicit refresh, because the selection above did not trigger one through
					// the combo handler.
					CalibrationCurrentChannelUpdated();
					CalibrationValuesUIUpdated();
				}
				// Runs on every download result, not just the first, so the current value tracks
				// the logger's latest reading for the selected channel.
				if (mCurrentChannel >= 0)
				{
					mCurrentValue = mLoggerHeader.LoggerChannelHeaders[mCurrentChannel].LastReading;
					mCurrentValueTextBox.Text = mCurrentValue.ToString();
				}
			}
			catch (Exception ex)
			{
				mStatusToolStripLabel.Text = ex.Message;
				mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
			}
		}

		/// <summary>
		/// Ends the upload on success, reporting in blue; the download is not restarted, so the
		/// user starts it again with the action button.
		/// </summary>
		private void HandleUploadSuccess()
		{
			mStatusToolStripLabel.Text = "Successfully uploaded command to logger.";
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
			mActionToolStripButton.Text = Start;
			mActionToolStripButton.Image = Resources.Play16;
			SerialPortOwnerMonitor.FreePort();
		}

		private void HandleUploadError(UploadLoggerConfigErrorEventArgs e)
		{
			mStatusToolStripLabel.Text = e.Error;
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
			mActionToolStripButton.Text = Start;
			mActionToolStripButton.Image = Resources.Play16;
			SerialPortOwnerMonitor.FreePort();
		}

		/// <summary>
		/// The four download handlers and the two upload handlers only post their work to the
		/// form's thread through BeginInvoke and return.
		/// </summary>
		private void OnDownloadWorkerUpdateText(object sender, UpdateTextEventArgs e)
		{
			BeginInvoke(new Action<string>(UpdateText),
				new object[] { e.Text });
		}

		private void OnDownloadWorkerUpdateProgress(object sender, UpdateProgressEventArgs e)
		{
			BeginInvoke(new Action<int, int, int>(UpdateProgress),
				new object[] { e.Value, e.Minimum, e.Maximum });
		}

		private void OnDownloadSuccess(object sender, CalibrationDownloadSuccessEventArgs e)
		{
			BeginInvoke(new Action<CalibrationDownloadSuccessEventArgs>(HandleDownloadSuccess),
				new object[] { e });
		}

		private void OnDownloadError(object sender, ReportErrorEventArgs e)
		{
			BeginInvoke(new Action<ReportErrorEventArgs>(HandleDownloadError),
				new object[] { e });
		}

		private void OnUploadLoggerConfigSuccess(object sender, EventArgs e)
		{
			BeginInvoke(new Action(HandleUploadSuccess));
		}

		private void OnUploadLoggerConfigError(object sender, UploadLoggerConfigErrorEventArgs e)
		{
			BeginInvoke(new Action<UploadLoggerConfigErrorEventArgs>(HandleUploadError),
				new object[] { e });
		}

		/// <summary>
		/// Points both workers at the monitor's COM port, claims the port as downloader and starts
		/// downloading as soon as the form appears.
		/// </summary>
		private void OnCalibrationViewLoad(object sender, EventArgs e)
		{
			mDownloadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
			mUploadWorker.ComPort = SerialPortOwnerMonitor.ComPort;
			SerialPortOwnerMonitor.TakePort(SerialPorts.SerialPortOwner.CalibrationDownloader);
			mIsDownloadInitialized = false;
			mDownloadWorker.Start(TaskCreationOptions.None);
		}

		/// <summary>
		/// Whichever worker owns the port is stopped before the port is released; with any other
		/// owner the port is left alone.
		/// </summary>
		private void OnCalibrationViewFormClosing(object sender, FormClosingEventArgs e)
		{
			if (SerialPortOwnerMonitor.Owner == SerialPorts.SerialPortOwner.CalibrationDownloader)
			{
				mDownloadWorker.Stop();
				SerialPortOwnerMonitor.FreePort();
			}
			else if (SerialPortOwnerMonitor.Owner == SerialPorts.SerialPortOwner.CalibrationUploader)
			{
				mUploadWorker.Stop();
				SerialPortOwnerMonitor.FreePort();
			}
			// Always re-enables the caller's button, whoever owned the port.
			EnableButton(true);
		}

		/// <summary>
		/// Switching channel reloads both the settings controls and the calibration rows for the
		/// hardware channel behind the chosen item.
		/// </summary>
		private void OnChannelComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			int index = mChannelComboBox.SelectedIndex;
			// A negative index (no selection) or the same channel does nothing.
			if (index >= 0 && (mCurrentChannel != mChannels[index]))
			{
				mCurrentChannel = mChannels[index];
				CalibrationCurrentChannelUpdated();
				CalibrationValuesUIUpdated();
			}
		}

		/// <summary>
		/// Changing the point count re-spaces the excitation values over the new count and rebuilds
		/// the rows.
		/// </summary>
		private void OnCalibrationComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// Combo index 0 stands for 2 points, so 2 is added; index 3 gives 5 points.
			int amount = mCalibrationComboBox.SelectedIndex + 2;
			if (amount != mEntries[mCurrentChannel].CalibrationPoints)
			{
				mEntries[mCurrentChannel].CalibrationPoints = amount;
				CalibrationCalculateExcitationValues();
				CalibrationValuesUIUpdated();
			}
		}

		/// <summary>
		/// Text that is empty or does not parse as a float is ignored, so a partly typed number
		/// leaves the last valid maximum in force.
		/// </summary>
		private void OnMaxValueTextBoxTextChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(mMaxValueTextBox.Text) && mEntries != null && mCurrentChannel >= 0)
			{
				if (float.TryParse(mMaxValueTextBox.Text, out float value))
				{
					mEntries[mCurrentChannel].MaxExcitationValue = value;
					CalibrationCalculateExcitationValues();
					CalibrationValuesUIUpdated();
				}
			}
		}

		/// <summary>
		/// Uploads the current channel's calibration: the download must own the port, the download
		/// is stopped, and the values are converted to the logger's format and handed to the upload
		/// worker.
		/// </summary>
		private void OnUploadButtonClick(object sender, EventArgs e)
		{
			mUploadButton.Enabled = false;
			// check if download worker is running (user has to start it first)
			if (SerialPortOwnerMonitor.Owner == SerialPorts.SerialPortOwner.None)
			{
				mStatusToolStripLabel.Text = "Please start Calibration first.";
				mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
				mUploadButton.Enabled = true;
				return;
			}
			if (SerialPortOwnerMonitor.Owner != SerialPorts.SerialPortOwner.CalibrationDownloader)
			{
				mStatusToolStripLabel.Text = SerialPortOwnerMonitor.Description;
				mStatusToolStripLabel.Text += " Please stop it or wait until it is done.";
				mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
				mUploadButton.Enabled = true;
				return;
			}
			// make sure channel has been chosen to upload
			if (mCurrentChannel < 0)
			{
				mStatusToolStripLabel.Text = "Please select a channel to upload.";
				mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
				mUploadButton.Enabled = true;
				return;
			}
			// disable ui
			mChannelComboBox.Enabled = false;
			mCalibrationComboBox.Enabled = false;
			mMaxValueTextBox.Enabled = false;
			mUploadButton.Enabled = false;
			mDisplayDecimalPointsComboBox.Enabled = false;
			for (int i = 0; i < CalibrationEntry.MaxCalibrationPoints; i++)
			{
				mCalValueLabels[i].Visible = false;
				mCalValueRichTextBoxes[i].Visible = false;
				mSetButtons[i].Visible = false;
			}
			// The flag is cleared so the next restarted download rebuilds entries from the header
			// updated here.
			mIsDownloadInitialized = false;
			mDownloadWorker.Stop();
			// The port passes straight from downloader to uploader, so
			// OnActionToolStripButtonClick and form closing will stop the upload worker instead.
			SerialPortOwnerMonitor.TakePort(SerialPorts.SerialPortOwner.CalibrationUploader);
			// update header
			if (!mLoggerHeader.GetHardwareChannelPressureCal(mCurrentChannel, out PressureCalibration cal))
			{
				mStatusToolStripLabel.Text = "Failed to retrieve pressure calibration from logger header.";
				mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
				// On failure the port goes back to the downloader and downloading restarts, but
				// the inputs hidden above stay hidden until a download success rebuilds them.
				SerialPortOwnerMonitor.TakePort(SerialPorts.SerialPortOwner.CalibrationDownloader);
				mDownloadWorker.Start(TaskCreationOptions.None);
				return;
			}
			// Only the first CalibrationPoints values are sorted below; the excitation values stay
			// in place.
			cal.AnalogueCalibrationPointCount = (ushort)mEntries[mCurrentChannel].CalibrationPoints;
			// sort cal values before upload
			// note: this changes what is displayed on the ui!
			for (int i = 0; i < cal.AnalogueCalibrationPointCount; i++)
			{
				// Pairwise exchange sort into ascending order; Values of 300, 100, 200 become 100,
				// 200, 300.
				for (int j = i + 1; j < cal.AnalogueCalibrationPointCount; j++)
				{
					if (mEntries[mCurrentChannel].Values[j] < mEntries[mCurrentChannel].Values[i])
					{
						float temp = mEntries[mCurrentChannel].Values[j];
						mEntries[mCurrentChannel].Values[j] = mEntries[mCurrentChannel].Values[i];
						mEntries[mCurrentChannel].Values[i] = temp;
					}
				}
			}
			// update logger calibration fields
			cal.AnalogueCalibrationXs[0] = (ushort)mEntries[mCurrentChannel].ExcitationValues[0];
			cal.AnalogueCalibrationXs[1] = (ushort)mEntries[mCurrentChannel].ExcitationValues[1];
			cal.AnalogueCalibrationXs[2] = (ushort)mEntries[mCurrentChannel].ExcitationValues[2];
			cal.AnalogueCalibrationXs[3] = (ushort)mEntries[mCurrentChannel].ExcitationValues[3];
			cal.AnalogueCalibrationXs[4] = (ushort)mEntries[mCurrentChannel].ExcitationValues[4];
			// The ushort casts drop the fractional part, so 33.7 is sent as 33.
			cal.AnalogueCalibrationYs[0] = (ushort)mEntries[mCurrentChannel].Values[0];
			cal.AnalogueCalibrationYs[1] = (ushort)mEntries[mCurrentChannel].Values[1];
			cal.AnalogueCalibrationYs[2] = (ushort)mEntries[mCurrentChannel].Values[2];
			cal.AnalogueCalibrationYs[3] = (ushort)mEntries[mCurrentChannel].Values[3];
			cal.AnalogueCalibrationYs[4] = (ushort)mEntries[mCurrentChannel].Values[4];
			// Differences run from the top down so each subtraction still uses the lower point's
			// absolute value; Xs of 0, 25, 50, 75, 100 become 0, 25, 25, 25, 25, the reverse of
			// the sums in HandleDownloadSuccess.
			cal.AnalogueCalibrationXs[4] -= cal.AnalogueCalibrationXs[3];
			cal.AnalogueCalibrationXs[3] -= cal.AnalogueCalibrationXs[2];
			cal.AnalogueCalibrationXs[2] -= cal.AnalogueCalibrationXs[1];
			cal.AnalogueCalibrationXs[1] -= cal.AnalogueCalibrationXs[0];
			cal.AnalogueCalibrationYs[4] -= cal.AnalogueCalibrationYs[3];
			cal.AnalogueCalibrationYs[3] -= cal.AnalogueCalibrationYs[2];
			cal.AnalogueCalibrationYs[2] -= cal.AnalogueCalibrationYs[1];
			cal.AnalogueCalibrationYs[1] -= cal.AnalogueCalibrationYs[0];
			// The chosen combo item gives index + 1 decimal points; with nothing selected the
			// entry's stored value is used.
			cal.DecimalPoints = mDisplayDecimalPointsComboBox.SelectedIndex >= 0
				? (byte)(mDisplayDecimalPointsComboBox.SelectedIndex + 1)
				: (byte)mEntries[mCurrentChannel].DecimalPoints;
			cal.AnalogueCalibrationShiftValue = 0;
			mLoggerHeader.SetHardwareChannelPressureCal(mCurrentChannel, cal);
			// The command carries this channel's calibration followed by an end-of-parameters
			// marker.
			var upcommand = new BinaryUploadCommand();
			LoggerHeader.AddCalibrationToUploadCommand(upcommand, mCurrentChannel, cal);
			LoggerHeader.AddEndOfParametersFileToUploadCommand(upcommand);
			// The block length is the total size of all command messages, so it must be computed
			// after every message is added.
			upcommand.Header.BlockLength = (uint)upcommand.CommandMessages.Sum(msg => msg.GetSize());
			// Clearing first leaves this calibration as the only job in the upload worker's list.
			mUploadWorker.Params.Clear();
			mUploadWorker.Params.Add(new UploadConfigParams(350, "Calibration Upload", upcommand));
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
			mStatusToolStripLabel.Text = "Sending command to logger to Calibrate. Please wait for completion...";
			mUploadWorker.Start(TaskCreationOptions.None);
		}

		/// <summary>
		/// Copies the latest reading into the row whose button was pressed; the rich text boxes are
		/// read-only, so this is the only way the view edits a calibration value.
		/// </summary>
		private void OnSetButtonClick(object sender, EventArgs e)
		{
			if (sender is Button button)
			{
				// The row index comes from the Tag set in the constructor.
				int index = (int)button.Tag;
				mEntries[mCurrentChannel].Values[index] = mCurrentValue;
				CalibrationValuesUIUpdated();
			}
		}
		
		/// <summary>
		/// Toggles downloading: every input is disabled and every row hidden first, then either the
		/// download starts or the active worker is stopped.
		/// </summary>
		private void OnActionToolStripButtonClick(object sender, EventArgs e)
		{
			mActionToolStripButton.Enabled = false;
			mChannelComboBox.Enabled = false;
			mCalibrationComboBox.Enabled = false;
			mMaxValueTextBox.Enabled = false;
			mUploadButton.Enabled = false;
			mDisplayDecimalPointsComboBox.Enabled = false;
			for (int i = 0; i < CalibrationEntry.MaxCalibrationPoints; i++)
			{
				mCalValueLabels[i].Visible = false;
				mCalValueRichTextBoxes[i].Visible = false;
				mSetButtons[i].Visible = false;
			}
			// Cleared so that the next download success rebuilds the entries and re-enables the
			// inputs.
			mIsDownloadInitialized = false;
			mStatusToolStripLabel.Text = string.Empty;
			mStatusToolStripLabel.ForeColor = System.Drawing.Color.Blue;
			UpdateProgress(0, 0, 120);
			// Start is only taken when no one owns the port; otherwise the owner's description is
			// shown in red and the button keeps reading Start.
			if (mActionToolStripButton.Text == Start)
			{
				if (SerialPortOwnerMonitor.Owner != SerialPorts.SerialPortOwner.None)
				{
					mStatusToolStripLabel.Text = SerialPortOwnerMonitor.Description;
					mStatusToolStripLabel.ForeColor = System.Drawing.Color.Red;
					mStatusToolStripLabel.Text += " Please stop it or wait until it is done.";
				}
				else
				{
					mActionToolStripButton.Text = Stop;
					mActionToolStripButton.Image = Resources.Stop16;
					SerialPortOwnerMonitor.TakePort(SerialPorts.SerialPortOwner.CalibrationDownloader);
					mDownloadWorker.Start(TaskCreationOptions.None);
				}
			}
			else
			{
				// Stopping switches the button to Start even when neither calibration worker owns
				// the port, and in that case nothing is stopped or freed.
				mActionToolStripButton.Text = Start;
				mActionToolStripButton.Image = Resources.Play16;
				if (SerialPortOwnerMonitor.Owner == SerialPorts.SerialPortOwner.CalibrationDownloader)
				{
					mDownloadWorker.Stop();
					SerialPortOwnerMonitor.FreePort();
				}
				else if (SerialPortOwnerMonitor.Owner == SerialPorts.SerialPortOwner.CalibrationUploader)
				{
					mUploadWorker.Stop();
					SerialPortOwnerMonitor.FreePort();
				}
			}
			mActionToolStripButton.Enabled = true;
		}
	}
}
