using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Units;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
    /// <summary>
    /// User control responsible for capturing/displaying
    /// calibration constants of flow loggers and total flows.
    /// </summary>
    public class CalibrationControl : UserControl
    {
        #region Attributes

        /// <summary>
        /// Constant unchanging UI title.
        /// </summary>
        private const string OriginalTitle = " Flow Parameters";

        /// <summary>
        /// Logger header to be accessed to read/write on
        /// user control.
        /// </summary>
        private LoggerHeader mLoggerHeader;

        /// <summary>
        /// Configuration-set units to display and populate.
        /// </summary>
        private UnitsConfiguration mUnitsConfiguration;

        /// <summary>
        /// Constant array containing the channel labels.
        /// </summary>
        private readonly Label[] mChannelLabels;

        /// <summary>
        /// Constant array containing the channel textboxes.
        /// </summary>
        private readonly TextBox[] mChannelTextBoxes;

        /// <summary>
        /// Constant array containing the channel unit/pulse
        /// labels (converted to configuration units).
        /// </summary>
        private readonly Label[] mChannelLitresPulseLabels;

        /// <summary>
        /// Constant array containing the channel unit/pulse
        /// textboxes (converted to configuration units).
        /// </summary>
        private readonly TextBox[] mChannelLitresPulseTextBoxes;

        /// <summary>
        /// Constant array containing the channel register
        /// labels (converted to configuration units).
        /// </summary>
        private readonly Label[] mChannelRegisterLabels;

        /// <summary>
        /// Constant array containing the channel register
        /// textboxes (converted to configuration units).
        /// </summary>
        private readonly TextBox[] mChannelRegisterTextBoxes;

        /// <summary>
        /// Amount of visible rows to display.
        /// </summary>
        private int mVisibleRows;

        /// <summary>
        /// Is this UI changeable?
        /// </summary>
        private bool mUpdatable;

        /// <summary>
        /// Should this component ignore UI changes? Used for
        /// nonevent-driven updating.
        /// </summary>
        private bool mIgnoreEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Event entry point to UI changes in data.
        /// </summary>
        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

        /// <summary>
        /// Spare rows not used and should be hid.
        /// </summary>
        public int InvisibleRows => CalvaRo.Common.MaxHardwareChannelCount - mVisibleRows;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Constructor. Initializes channels UIs, hides
        /// everything and initializes events.
        /// </summary>
        public CalibrationControl()
        {
            // The designer fields are null until InitializeComponent runs, so the arrays below
            // must be built after it.
            InitializeComponent();

            // Initializing channels UIs
            mChannelLabels = new[] { mChannel1Label, mChannel2Label, mChannel3Label, mChannel4Label, mChannel5Label, mChannel6Label, mChannel7Label, mChannel8Label };
            // All six arrays are indexed by the same channel number, so their element order must
            // match channel 1 to 8.
            mChannelTextBoxes = new[] { mChannel1TextBox, mChannel2TextBox, mChannel3TextBox, mChannel4TextBox, mChannel5TextBox, mChannel6TextBox, mChannel7TextBox, mChannel8TextBox };
            mChannelLitresPulseLabels = new[] { mChannel1LitresPulseLabel, mChannel2LitresPulseLabel, mChannel3LitresPulseLabel, mChannel4LitresPulseLabel, mChannel5LitresPulseLabel, mChannel6LitresPulseLabel, mChannel7LitresPulseLabel, mChannel8LitresPulseLabel };
            mChannelLitresPulseTextBoxes = new[] { mChannel1LitresPulseTextBox, mChannel2LitresPulseTextBox, mChannel3LitresPulseTextBox, mChannel4LitresPulseTextBox, mChannel5LitresPulseTextBox, mChannel6LitresPulseTextBox, mChannel7LitresPulseTextBox, mChannel8LitresPulseTextBox };
            mChannelRegisterLabels = new[] { mChannel1RegisterLabel, mChannel2RegisterLabel, mChannel3RegisterLabel, mChannel4RegisterLabel, mChannel5RegisterLabel, mChannel6RegisterLabel, mChannel7RegisterLabel, mChannel8RegisterLabel };
            mChannelRegisterTextBoxes = new[] { mChannel1RegisterTextBox, mChannel2RegisterTextBox, mChannel3RegisterTextBox, mChannel4RegisterTextBox, mChannel5RegisterTextBox, mChannel6RegisterTextBox, mChannel7RegisterTextBox, mChannel8RegisterTextBox };

            // No rows are shown until Set supplies a header, so InvisibleRows reports all 8 as
            // spare.
            mVisibleRows = 0;

            // Hiding elements
            mUpdatable = false;
            // This starts false so that user edits after the first population are detected.
            mIgnoreEvent = false;
            HideUis();

            // Actions performed when a text changes
            foreach (var textBox in mChannelLitresPulseTextBoxes)
                textBox.TextChanged += OnValueTextChanged;
            // Only the value boxes are watched. The sensor-name boxes are read-only and never mark
            // the control changed.
            foreach (var textBox in mChannelRegisterTextBoxes)
                textBox.TextChanged += OnValueTextChanged;
        }

        /// <summary>
        /// Destructor. Finalizes event subscriptioning.
        /// </summary>
        ~CalibrationControl()
        {
            // This detaches the same handlers attached in the constructor, one loop per array.
            foreach (var textBox in mChannelLitresPulseTextBoxes)
                textBox.TextChanged -= OnValueTextChanged;
            foreach (var textBox in mChannelRegisterTextBoxes)
                textBox.TextChanged -= OnValueTextChanged;
        }

        #endregion

        #region User Control

        /// <summary>
        /// Event handler to invoke to update title and fire
        /// entry point event, according to the change in one
        /// of the calibration/units/pulse textboxes.
        /// </summary>
        /// <param name="sender">Object that triggered it.</param>
        /// <param name="e">Event arguments.</param>
        private void OnValueTextChanged(object sender, EventArgs e)
        {
            // Programmatic population sets this flag, so only user edits reach the lines below.
            if (mIgnoreEvent)
                return;

            // From this point, SaveFromUi writes every visible digital row, not only the edited
            // one.
            mUpdatable = true;
            // The asterisk marks unsaved edits. PopulateUi restores the plain title.
            mTitleLabel.Text = OriginalTitle + " *";
            RaiseUpdatableEvent?.Invoke();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Sets logger header object. Populates UI from it.
        /// </summary>
        /// <param name="loggerHeader">Source of calibration data.</param>
        /// <param name="isTelemetry">Whether the logger is a telemetry one.</param>
        /// <param name="unitsConfiguration">Units configuration to show and read.</param>
        public void Set(LoggerHeader loggerHeader, bool isTelemetry, UnitsConfiguration unitsConfiguration)
        {
            // Setting attributes
            mLoggerHeader = loggerHeader;
            // Both the display and SaveFromUi convert through this units configuration. Replacing
            // it without repopulating would misread the existing texts.
            mUnitsConfiguration = unitsConfiguration;

            // Populating where applicable
            try
            {
                // A null header leaves the rows as HideUis or the previous population left them.
                // Only the references are replaced.
                if (mLoggerHeader != null)
                    PopulateUi();
            }
            catch (Exception ex)
            {
                // Any failure while populating is shown to the user instead of propagating.
                // mIgnoreEvent is cleared here, since the reset at the end of PopulateUi is
                // skipped.
                mIgnoreEvent = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hide all UIs.
        /// </summary>
        private void HideUis()
        {
            // The layout has exactly eight channel rows, numbered 1 to 8 in the designer.
            for (int i = 0; i < CalvaRo.Common.MaxHardwareChannelCount; ++i)
            {
                mChannelLabels[i].Visible = false;
                mChannelTextBoxes[i].Visible = false;
                mChannelLitresPulseLabels[i].Visible = false;
                mChannelLitresPulseTextBoxes[i].Visible = false;
                mChannelRegisterLabels[i].Visible = false;
                mChannelRegisterTextBoxes[i].Visible = false;
            }
        }

        /// <summary>
        /// Populates logger header object. Signals before doing it.
        /// </summary>
        private void PopulateUi()
        {
            // Setting the text boxes below raises TextChanged. The flag keeps these programmatic
            // writes from marking the control changed. It is cleared only at the very end, after
            // the title and mUpdatable are reset.
            mIgnoreEvent = true;

            // Hiding UI elements
            HideUis();
            // InvisibleRows is derived from this counter as 8 minus the rows shown, so it must
            // restart from zero on each population.
            mVisibleRows = 0;

            HardwareChannelType hardwareType = default;
            byte sensor = default;
            long meterPulses = default;

            // When the logger has neither digital nor 4-20 mA channels, all rows stay hidden and
            // only the title is reset.
            if ((mLoggerHeader.GetDigitalChannelCount() > 0) || (mLoggerHeader.Get420mAChannelCount() > 0))
            {
                // Iterating on each channel header
                var channelCount = mLoggerHeader.LoggerCoreHeader.HardwareChannels;
                // The channel index addresses the fixed eight-row arrays, so the header's channel
                // count must not exceed 8.
                for (int i = 0; i < channelCount; ++i)
                {
                    // Populating channel Ui
                    mLoggerHeader.GetHardwareChannelType(i, out hardwareType);
                    mLoggerHeader.GetHardwareChannelSensor(i, out sensor);

                    // Channel types other than Digital and Analog420mA leave their row hidden and
                    // do not count toward mVisibleRows.
                    switch (hardwareType)
                    {
                        case HardwareChannelType.Digital:
                            {
                                mChannelLabels[i].Text = "Channel " + (i + 1) + " - Flow";
                                mChannelLabels[i].Visible = true;

                                mChannelTextBoxes[i].Text = SensorTypeLookup.GetName((SensorType)sensor);
                                mChannelTextBoxes[i].Visible = true;

                                // Getting value and converting
                                mLoggerHeader.GetHardwareChannelUnitsPulse(i, out uint unitsPulse);
                                double valueUnitsPulse = unitsPulse;
                                // The header stores volume per pulse in thousandths of a litre.
                                // For example, a stored 2500 becomes 2.5 litres per pulse before
                                // conversion to the configured unit.
                                valueUnitsPulse /= 1000;
                                valueUnitsPulse = UnitConverter.ConvertFromLitres(mUnitsConfiguration.VolumeUnit, valueUnitsPulse);

                                mChannelLitresPulseLabels[i].Visible = true;
                                mChannelLitresPulseLabels[i].Text = UnitConverter.GetShortName(mUnitsConfiguration.VolumeUnit) + "/pulse";
                                // Once any edit marks the control changed, every visible row is
                                // reparsed from its text on save. So the value is shown with at
                                // least two decimals and as many more as it takes to give the same
                                // thousandths back: 0.125 litres shows as "0.125", not "0.13".
                                mChannelLitresPulseTextBoxes[i].Text = valueUnitsPulse.ToString("0.00##########");
                                mChannelLitresPulseTextBoxes[i].Visible = true;

                                // Getting value and converting
                                mLoggerHeader.GetHardwareChannelMeterPulses(i, out meterPulses);
                                double valueRegister = meterPulses;
                                // Register volume in litres is the pulse count times the raw
                                // per-pulse value over 1000. For example, 4000 pulses × 2500 /
                                // 1000 gives 10000 litres.
                                valueRegister *= unitsPulse;
                                valueRegister /= 1000;
                                valueRegister = UnitConverter.ConvertFromLitres(mUnitsConfiguration.VolumeUnit, valueRegister);

                                mChannelRegisterLabels[i].Visible = true;
                                mChannelRegisterLabels[i].Text = "Register (" + UnitConverter.GetShortName(mUnitsConfiguration.VolumeUnit) + ")";
                                // Four decimals are kept here because the register is rebuilt from
                                // this text on save and then divided by units per pulse.
                                mChannelRegisterTextBoxes[i].Text = Math.Round(valueRegister, 4).ToString("0.0000");
                                mChannelRegisterTextBoxes[i].Visible = true;

                                ++mVisibleRows;
                                break;
                            }

                        // 4-20 mA rows show only the label and sensor name. Their pulse and
                        // register boxes stay hidden, which also excludes them from saving.
                        case HardwareChannelType.MA420:
                            {
                                mChannelLabels[i].Text = "Channel " + (i + 1) + " - mA420";
                                mChannelLabels[i].Visible = true;

                                mChannelTextBoxes[i].Text = SensorTypeLookup.GetName((SensorType)sensor);
                                mChannelTextBoxes[i].Visible = true;

                                ++mVisibleRows;
                                break;
                            }
                    }
                }
            }

            mTitleLabel.Text = OriginalTitle;
            mUpdatable = false;
            // This must stay last. Clearing it earlier would let the writes above set mUpdatable
            // and the asterisk again.
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Reads logger header object. Fires event on invalid data.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            // This stays false when the header has no digital or 4-20 mA channels, even though the
            // control was edited.
            var changed = false;
            byte sensor = default;
            HardwareChannelType hardwareType = default;

            // Setting output parameter
            error = false;

            // With no user edit since the last population, nothing is added to the command and
            // false is returned.
            if (!mUpdatable)
                return changed;

            if ((mLoggerHeader.GetDigitalChannelCount() > 0) || (mLoggerHeader.Get420mAChannelCount() > 0))
            {
                // Iterating on each channel header
                for (byte i = 0; i < mLoggerHeader.LoggerCoreHeader.HardwareChannels; ++i)
                {
                    // Sensor type
                    mLoggerHeader.GetHardwareChannelSensor(i, out sensor);
                    // The sensor comes from the header, not from the UI, and is added for every
                    // hardware channel whatever its type. The sensor text box is read-only.
                    LoggerHeader.AddSensorToUploadCommand(command, i, sensor);

                    // Only digital channels have their pulse and register boxes made visible in
                    // PopulateUi. So 4-20 mA rows and unused rows skip parsing. Visibility is the
                    // only marker of which rows hold editable values.
                    if (mChannelLitresPulseTextBoxes[i].Visible && mChannelRegisterTextBoxes[i].Visible)
                    {
                        uint units;

                        // Pulse
                        try
                        {
                            var litresPulse = double.Parse(mChannelLitresPulseTextBoxes[i].Text);
                            // The value is converted back to litres and scaled to thousandths,
                            // rounded to the nearest integer. For example, 2.5 litres gives 2500.
                            // The register computation below divides by this same value.
                            units = (uint)Math.Round(UnitConverter.ConvertToLitres(mUnitsConfiguration.VolumeUnit, litresPulse) * 1000);
                            // Zero thousandths would leave no pulse count for the register below.
                            if (units == 0)
                                throw new FormatException();
                        }
                        catch
                        {
                            MessageBox.Show("Invalid Litres/Pulse");
                            error = true;
                            // The break stops processing the remaining channels. Values already
                            // added for earlier channels stay in the command, and error remains
                            // true for the caller.
                            break;
                        }

                        // Meter pulse count
                        long pulse;
                        try
                        {
                            // double.Parse follows the current culture, the same culture used to
                            // format the text in PopulateUi.
                            var register = double.Parse(mChannelRegisterTextBoxes[i].Text);
                            register = UnitConverter.ConvertToLitres(mUnitsConfiguration.VolumeUnit, register);
                            // This is the inverse of the display formula: pulses = litres × 1000 /
                            // raw units per pulse. For example, 10000 litres × 1000 / 2500 gives
                            // 4000. The cast to long truncates toward zero, so fractional pulses
                            // are dropped.
                            register *= 1000;
                            register /= units;
                            pulse = (long)register;
                        }
                        catch
                        {
                            MessageBox.Show("Invalid Register");
                            error = true;
                            break;
                        }

                        // Adding to repository depending on hardware type
                        mLoggerHeader.GetHardwareChannelType(i, out hardwareType);
                        // Only digital channels receive units per pulse and meter pulses.
                        switch (hardwareType)
                        {
                            case HardwareChannelType.Digital:
                                {
                                    LoggerHeader.AddDigitalUnitsPulseToUploadCommand(command, i, units);
                                    LoggerHeader.AddMeterReadPulsesToUploadCommand(command, i, pulse);
                                    break;
                                }
                        }
                    }
                }

                // changed is true only when every channel was processed without a parse or
                // conversion failure.
                if (!error)
                    changed = true;
            }

            return changed;
        }
        #endregion

        #region Component Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mChannel1Label = new System.Windows.Forms.Label();
            this.mChannel2Label = new System.Windows.Forms.Label();
            this.mChannel3Label = new System.Windows.Forms.Label();
            this.mChannel4Label = new System.Windows.Forms.Label();
            this.mChannel5Label = new System.Windows.Forms.Label();
            this.mChannel6Label = new System.Windows.Forms.Label();
            this.mChannel7Label = new System.Windows.Forms.Label();
            this.mChannel8Label = new System.Windows.Forms.Label();
            this.mChannel1TextBox = new System.Windows.Forms.TextBox();
            this.mChannel2TextBox = new System.Windows.Forms.TextBox();
            this.mChannel3TextBox = new System.Windows.Forms.TextBox();
            this.mChannel4TextBox = new System.Windows.Forms.TextBox();
            this.mChannel5TextBox = new System.Windows.Forms.TextBox();
            this.mChannel6TextBox = new System.Windows.Forms.TextBox();
            this.mChannel7TextBox = new System.Windows.Forms.TextBox();
            this.mChannel8TextBox = new System.Windows.Forms.TextBox();
            this.mChannel1LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel2LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel3LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel4LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel5LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel6LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel7LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel8LitresPulseLabel = new System.Windows.Forms.Label();
            this.mChannel1LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel2LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel3LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel4LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel5LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel6LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel7LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel8LitresPulseTextBox = new System.Windows.Forms.TextBox();
            this.mChannel1RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel2RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel3RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel4RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel5RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel6RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel7RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel8RegisterLabel = new System.Windows.Forms.Label();
            this.mChannel1RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel2RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel3RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel4RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel5RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel6RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel7RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mChannel8RegisterTextBox = new System.Windows.Forms.TextBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 7;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1Label, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2Label, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3Label, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4Label, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5Label, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6Label, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7Label, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8Label, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1TextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2TextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3TextBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4TextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5TextBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6TextBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7TextBox, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8TextBox, 1, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1LitresPulseLabel, 2, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2LitresPulseLabel, 2, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3LitresPulseLabel, 2, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4LitresPulseLabel, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5LitresPulseLabel, 2, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6LitresPulseLabel, 2, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7LitresPulseLabel, 2, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8LitresPulseLabel, 2, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1LitresPulseTextBox, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2LitresPulseTextBox, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3LitresPulseTextBox, 3, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4LitresPulseTextBox, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5LitresPulseTextBox, 3, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6LitresPulseTextBox, 3, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7LitresPulseTextBox, 3, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8LitresPulseTextBox, 3, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1RegisterLabel, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2RegisterLabel, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3RegisterLabel, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4RegisterLabel, 4, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5RegisterLabel, 4, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6RegisterLabel, 4, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7RegisterLabel, 4, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8RegisterLabel, 4, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1RegisterTextBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2RegisterTextBox, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3RegisterTextBox, 5, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4RegisterTextBox, 5, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5RegisterTextBox, 5, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6RegisterTextBox, 5, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7RegisterTextBox, 5, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8RegisterTextBox, 5, 8);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 10;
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
            this.mTableLayoutPanel.Size = new System.Drawing.Size(825, 439);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.AutoSize = true;
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 7);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(815, 15);
            this.mTitleLabel.TabIndex = 87;
            this.mTitleLabel.Text = " Flow Parameters ";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel1Label
            // 
            this.mChannel1Label.AutoSize = true;
            this.mChannel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1Label.Location = new System.Drawing.Point(5, 30);
            this.mChannel1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1Label.Name = "mChannel1Label";
            this.mChannel1Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel1Label.TabIndex = 88;
            this.mChannel1Label.Text = "Channel 1";
            this.mChannel1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel2Label
            // 
            this.mChannel2Label.AutoSize = true;
            this.mChannel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2Label.Location = new System.Drawing.Point(5, 63);
            this.mChannel2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2Label.Name = "mChannel2Label";
            this.mChannel2Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel2Label.TabIndex = 89;
            this.mChannel2Label.Text = "Channel 2";
            this.mChannel2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel3Label
            // 
            this.mChannel3Label.AutoSize = true;
            this.mChannel3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3Label.Location = new System.Drawing.Point(5, 96);
            this.mChannel3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3Label.Name = "mChannel3Label";
            this.mChannel3Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel3Label.TabIndex = 90;
            this.mChannel3Label.Text = "Channel 3";
            this.mChannel3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel4Label
            // 
            this.mChannel4Label.AutoSize = true;
            this.mChannel4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4Label.Location = new System.Drawing.Point(5, 129);
            this.mChannel4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4Label.Name = "mChannel4Label";
            this.mChannel4Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel4Label.TabIndex = 91;
            this.mChannel4Label.Text = "Channel 4";
            this.mChannel4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel5Label
            // 
            this.mChannel5Label.AutoSize = true;
            this.mChannel5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5Label.Location = new System.Drawing.Point(5, 162);
            this.mChannel5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5Label.Name = "mChannel5Label";
            this.mChannel5Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel5Label.TabIndex = 92;
            this.mChannel5Label.Text = "Channel 5";
            this.mChannel5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel6Label
            // 
            this.mChannel6Label.AutoSize = true;
            this.mChannel6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6Label.Location = new System.Drawing.Point(5, 195);
            this.mChannel6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6Label.Name = "mChannel6Label";
            this.mChannel6Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel6Label.TabIndex = 93;
            this.mChannel6Label.Text = "Channel 6";
            this.mChannel6Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel7Label
            // 
            this.mChannel7Label.AutoSize = true;
            this.mChannel7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7Label.Location = new System.Drawing.Point(5, 228);
            this.mChannel7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7Label.Name = "mChannel7Label";
            this.mChannel7Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel7Label.TabIndex = 94;
            this.mChannel7Label.Text = "Channel 7";
            this.mChannel7Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel8Label
            // 
            this.mChannel8Label.AutoSize = true;
            this.mChannel8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8Label.Location = new System.Drawing.Point(5, 261);
            this.mChannel8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8Label.Name = "mChannel8Label";
            this.mChannel8Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel8Label.TabIndex = 95;
            this.mChannel8Label.Text = "Channel 8";
            this.mChannel8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel1TextBox
            // 
            this.mChannel1TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1TextBox.Location = new System.Drawing.Point(75, 30);
            this.mChannel1TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1TextBox.Name = "mChannel1TextBox";
            this.mChannel1TextBox.ReadOnly = true;
            this.mChannel1TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel1TextBox.TabIndex = 96;
            // 
            // mChannel2TextBox
            // 
            this.mChannel2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2TextBox.Location = new System.Drawing.Point(75, 63);
            this.mChannel2TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2TextBox.Name = "mChannel2TextBox";
            this.mChannel2TextBox.ReadOnly = true;
            this.mChannel2TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel2TextBox.TabIndex = 97;
            // 
            // mChannel3TextBox
            // 
            this.mChannel3TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3TextBox.Location = new System.Drawing.Point(75, 96);
            this.mChannel3TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3TextBox.Name = "mChannel3TextBox";
            this.mChannel3TextBox.ReadOnly = true;
            this.mChannel3TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel3TextBox.TabIndex = 98;
            // 
            // mChannel4TextBox
            // 
            this.mChannel4TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4TextBox.Location = new System.Drawing.Point(75, 129);
            this.mChannel4TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4TextBox.Name = "mChannel4TextBox";
            this.mChannel4TextBox.ReadOnly = true;
            this.mChannel4TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel4TextBox.TabIndex = 99;
            // 
            // mChannel5TextBox
            // 
            this.mChannel5TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5TextBox.Location = new System.Drawing.Point(75, 162);
            this.mChannel5TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5TextBox.Name = "mChannel5TextBox";
            this.mChannel5TextBox.ReadOnly = true;
            this.mChannel5TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel5TextBox.TabIndex = 100;
            // 
            // mChannel6TextBox
            // 
            this.mChannel6TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6TextBox.Location = new System.Drawing.Point(75, 195);
            this.mChannel6TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6TextBox.Name = "mChannel6TextBox";
            this.mChannel6TextBox.ReadOnly = true;
            this.mChannel6TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel6TextBox.TabIndex = 101;
            // 
            // mChannel7TextBox
            // 
            this.mChannel7TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7TextBox.Location = new System.Drawing.Point(75, 228);
            this.mChannel7TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7TextBox.Name = "mChannel7TextBox";
            this.mChannel7TextBox.ReadOnly = true;
            this.mChannel7TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel7TextBox.TabIndex = 102;
            // 
            // mChannel8TextBox
            // 
            this.mChannel8TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8TextBox.Location = new System.Drawing.Point(75, 261);
            this.mChannel8TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8TextBox.Name = "mChannel8TextBox";
            this.mChannel8TextBox.ReadOnly = true;
            this.mChannel8TextBox.Size = new System.Drawing.Size(135, 23);
            this.mChannel8TextBox.TabIndex = 103;
            // 
            // mChannel1LitresPulseLabel
            // 
            this.mChannel1LitresPulseLabel.AutoSize = true;
            this.mChannel1LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1LitresPulseLabel.Location = new System.Drawing.Point(220, 30);
            this.mChannel1LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1LitresPulseLabel.Name = "mChannel1LitresPulseLabel";
            this.mChannel1LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel1LitresPulseLabel.TabIndex = 104;
            this.mChannel1LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel1LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel2LitresPulseLabel
            // 
            this.mChannel2LitresPulseLabel.AutoSize = true;
            this.mChannel2LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2LitresPulseLabel.Location = new System.Drawing.Point(220, 63);
            this.mChannel2LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2LitresPulseLabel.Name = "mChannel2LitresPulseLabel";
            this.mChannel2LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel2LitresPulseLabel.TabIndex = 105;
            this.mChannel2LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel2LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel3LitresPulseLabel
            // 
            this.mChannel3LitresPulseLabel.AutoSize = true;
            this.mChannel3LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3LitresPulseLabel.Location = new System.Drawing.Point(220, 96);
            this.mChannel3LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3LitresPulseLabel.Name = "mChannel3LitresPulseLabel";
            this.mChannel3LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel3LitresPulseLabel.TabIndex = 106;
            this.mChannel3LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel3LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel4LitresPulseLabel
            // 
            this.mChannel4LitresPulseLabel.AutoSize = true;
            this.mChannel4LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4LitresPulseLabel.Location = new System.Drawing.Point(220, 129);
            this.mChannel4LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4LitresPulseLabel.Name = "mChannel4LitresPulseLabel";
            this.mChannel4LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel4LitresPulseLabel.TabIndex = 107;
            this.mChannel4LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel4LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel5LitresPulseLabel
            // 
            this.mChannel5LitresPulseLabel.AutoSize = true;
            this.mChannel5LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5LitresPulseLabel.Location = new System.Drawing.Point(220, 162);
            this.mChannel5LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5LitresPulseLabel.Name = "mChannel5LitresPulseLabel";
            this.mChannel5LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel5LitresPulseLabel.TabIndex = 108;
            this.mChannel5LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel5LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel6LitresPulseLabel
            // 
            this.mChannel6LitresPulseLabel.AutoSize = true;
            this.mChannel6LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6LitresPulseLabel.Location = new System.Drawing.Point(220, 195);
            this.mChannel6LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6LitresPulseLabel.Name = "mChannel6LitresPulseLabel";
            this.mChannel6LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel6LitresPulseLabel.TabIndex = 109;
            this.mChannel6LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel6LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel7LitresPulseLabel
            // 
            this.mChannel7LitresPulseLabel.AutoSize = true;
            this.mChannel7LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7LitresPulseLabel.Location = new System.Drawing.Point(220, 228);
            this.mChannel7LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7LitresPulseLabel.Name = "mChannel7LitresPulseLabel";
            this.mChannel7LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel7LitresPulseLabel.TabIndex = 110;
            this.mChannel7LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel7LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel8LitresPulseLabel
            // 
            this.mChannel8LitresPulseLabel.AutoSize = true;
            this.mChannel8LitresPulseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8LitresPulseLabel.Location = new System.Drawing.Point(220, 261);
            this.mChannel8LitresPulseLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8LitresPulseLabel.Name = "mChannel8LitresPulseLabel";
            this.mChannel8LitresPulseLabel.Size = new System.Drawing.Size(68, 23);
            this.mChannel8LitresPulseLabel.TabIndex = 111;
            this.mChannel8LitresPulseLabel.Text = "Litres/Pulse";
            this.mChannel8LitresPulseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel1LitresPulseTextBox
            // 
            this.mChannel1LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1LitresPulseTextBox.Location = new System.Drawing.Point(298, 30);
            this.mChannel1LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1LitresPulseTextBox.Name = "mChannel1LitresPulseTextBox";
            this.mChannel1LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel1LitresPulseTextBox.TabIndex = 112;
            // 
            // mChannel2LitresPulseTextBox
            // 
            this.mChannel2LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2LitresPulseTextBox.Location = new System.Drawing.Point(298, 63);
            this.mChannel2LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2LitresPulseTextBox.Name = "mChannel2LitresPulseTextBox";
            this.mChannel2LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel2LitresPulseTextBox.TabIndex = 113;
            // 
            // mChannel3LitresPulseTextBox
            // 
            this.mChannel3LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3LitresPulseTextBox.Location = new System.Drawing.Point(298, 96);
            this.mChannel3LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3LitresPulseTextBox.Name = "mChannel3LitresPulseTextBox";
            this.mChannel3LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel3LitresPulseTextBox.TabIndex = 114;
            // 
            // mChannel4LitresPulseTextBox
            // 
            this.mChannel4LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4LitresPulseTextBox.Location = new System.Drawing.Point(298, 129);
            this.mChannel4LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4LitresPulseTextBox.Name = "mChannel4LitresPulseTextBox";
            this.mChannel4LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel4LitresPulseTextBox.TabIndex = 115;
            // 
            // mChannel5LitresPulseTextBox
            // 
            this.mChannel5LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5LitresPulseTextBox.Location = new System.Drawing.Point(298, 162);
            this.mChannel5LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5LitresPulseTextBox.Name = "mChannel5LitresPulseTextBox";
            this.mChannel5LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel5LitresPulseTextBox.TabIndex = 116;
            // 
            // mChannel6LitresPulseTextBox
            // 
            this.mChannel6LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6LitresPulseTextBox.Location = new System.Drawing.Point(298, 195);
            this.mChannel6LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6LitresPulseTextBox.Name = "mChannel6LitresPulseTextBox";
            this.mChannel6LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel6LitresPulseTextBox.TabIndex = 117;
            // 
            // mChannel7LitresPulseTextBox
            // 
            this.mChannel7LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7LitresPulseTextBox.Location = new System.Drawing.Point(298, 228);
            this.mChannel7LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7LitresPulseTextBox.Name = "mChannel7LitresPulseTextBox";
            this.mChannel7LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel7LitresPulseTextBox.TabIndex = 118;
            // 
            // mChannel8LitresPulseTextBox
            // 
            this.mChannel8LitresPulseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8LitresPulseTextBox.Location = new System.Drawing.Point(298, 261);
            this.mChannel8LitresPulseTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8LitresPulseTextBox.Name = "mChannel8LitresPulseTextBox";
            this.mChannel8LitresPulseTextBox.Size = new System.Drawing.Size(80, 23);
            this.mChannel8LitresPulseTextBox.TabIndex = 119;
            // 
            // mChannel1RegisterLabel
            // 
            this.mChannel1RegisterLabel.AutoSize = true;
            this.mChannel1RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1RegisterLabel.Location = new System.Drawing.Point(388, 30);
            this.mChannel1RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1RegisterLabel.Name = "mChannel1RegisterLabel";
            this.mChannel1RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel1RegisterLabel.TabIndex = 120;
            this.mChannel1RegisterLabel.Text = "Register";
            this.mChannel1RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel2RegisterLabel
            // 
            this.mChannel2RegisterLabel.AutoSize = true;
            this.mChannel2RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2RegisterLabel.Location = new System.Drawing.Point(388, 63);
            this.mChannel2RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2RegisterLabel.Name = "mChannel2RegisterLabel";
            this.mChannel2RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel2RegisterLabel.TabIndex = 121;
            this.mChannel2RegisterLabel.Text = "Register";
            this.mChannel2RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel3RegisterLabel
            // 
            this.mChannel3RegisterLabel.AutoSize = true;
            this.mChannel3RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3RegisterLabel.Location = new System.Drawing.Point(388, 96);
            this.mChannel3RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3RegisterLabel.Name = "mChannel3RegisterLabel";
            this.mChannel3RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel3RegisterLabel.TabIndex = 122;
            this.mChannel3RegisterLabel.Text = "Register";
            this.mChannel3RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel4RegisterLabel
            // 
            this.mChannel4RegisterLabel.AutoSize = true;
            this.mChannel4RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4RegisterLabel.Location = new System.Drawing.Point(388, 129);
            this.mChannel4RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4RegisterLabel.Name = "mChannel4RegisterLabel";
            this.mChannel4RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel4RegisterLabel.TabIndex = 123;
            this.mChannel4RegisterLabel.Text = "Register";
            this.mChannel4RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel5RegisterLabel
            // 
            this.mChannel5RegisterLabel.AutoSize = true;
            this.mChannel5RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5RegisterLabel.Location = new System.Drawing.Point(388, 162);
            this.mChannel5RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5RegisterLabel.Name = "mChannel5RegisterLabel";
            this.mChannel5RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel5RegisterLabel.TabIndex = 124;
            this.mChannel5RegisterLabel.Text = "Register";
            this.mChannel5RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel6RegisterLabel
            // 
            this.mChannel6RegisterLabel.AutoSize = true;
            this.mChannel6RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6RegisterLabel.Location = new System.Drawing.Point(388, 195);
            this.mChannel6RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6RegisterLabel.Name = "mChannel6RegisterLabel";
            this.mChannel6RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel6RegisterLabel.TabIndex = 125;
            this.mChannel6RegisterLabel.Text = "Register";
            this.mChannel6RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel7RegisterLabel
            // 
            this.mChannel7RegisterLabel.AutoSize = true;
            this.mChannel7RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7RegisterLabel.Location = new System.Drawing.Point(388, 228);
            this.mChannel7RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7RegisterLabel.Name = "mChannel7RegisterLabel";
            this.mChannel7RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel7RegisterLabel.TabIndex = 126;
            this.mChannel7RegisterLabel.Text = "Register";
            this.mChannel7RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel8RegisterLabel
            // 
            this.mChannel8RegisterLabel.AutoSize = true;
            this.mChannel8RegisterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8RegisterLabel.Location = new System.Drawing.Point(388, 261);
            this.mChannel8RegisterLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8RegisterLabel.Name = "mChannel8RegisterLabel";
            this.mChannel8RegisterLabel.Size = new System.Drawing.Size(49, 23);
            this.mChannel8RegisterLabel.TabIndex = 127;
            this.mChannel8RegisterLabel.Text = "Register";
            this.mChannel8RegisterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannel1RegisterTextBox
            // 
            this.mChannel1RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1RegisterTextBox.Location = new System.Drawing.Point(447, 30);
            this.mChannel1RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1RegisterTextBox.Name = "mChannel1RegisterTextBox";
            this.mChannel1RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel1RegisterTextBox.TabIndex = 128;
            this.mChannel1RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel2RegisterTextBox
            // 
            this.mChannel2RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2RegisterTextBox.Location = new System.Drawing.Point(447, 63);
            this.mChannel2RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2RegisterTextBox.Name = "mChannel2RegisterTextBox";
            this.mChannel2RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel2RegisterTextBox.TabIndex = 129;
            this.mChannel2RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel3RegisterTextBox
            // 
            this.mChannel3RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3RegisterTextBox.Location = new System.Drawing.Point(447, 96);
            this.mChannel3RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3RegisterTextBox.Name = "mChannel3RegisterTextBox";
            this.mChannel3RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel3RegisterTextBox.TabIndex = 130;
            this.mChannel3RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel4RegisterTextBox
            // 
            this.mChannel4RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4RegisterTextBox.Location = new System.Drawing.Point(447, 129);
            this.mChannel4RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4RegisterTextBox.Name = "mChannel4RegisterTextBox";
            this.mChannel4RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel4RegisterTextBox.TabIndex = 131;
            this.mChannel4RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel5RegisterTextBox
            // 
            this.mChannel5RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5RegisterTextBox.Location = new System.Drawing.Point(447, 162);
            this.mChannel5RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5RegisterTextBox.Name = "mChannel5RegisterTextBox";
            this.mChannel5RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel5RegisterTextBox.TabIndex = 132;
            this.mChannel5RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel6RegisterTextBox
            // 
            this.mChannel6RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6RegisterTextBox.Location = new System.Drawing.Point(447, 195);
            this.mChannel6RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6RegisterTextBox.Name = "mChannel6RegisterTextBox";
            this.mChannel6RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel6RegisterTextBox.TabIndex = 133;
            this.mChannel6RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel7RegisterTextBox
            // 
            this.mChannel7RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7RegisterTextBox.Location = new System.Drawing.Point(447, 228);
            this.mChannel7RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7RegisterTextBox.Name = "mChannel7RegisterTextBox";
            this.mChannel7RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel7RegisterTextBox.TabIndex = 134;
            this.mChannel7RegisterTextBox.Text = "000000000.0000";
            // 
            // mChannel8RegisterTextBox
            // 
            this.mChannel8RegisterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8RegisterTextBox.Location = new System.Drawing.Point(447, 261);
            this.mChannel8RegisterTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8RegisterTextBox.Name = "mChannel8RegisterTextBox";
            this.mChannel8RegisterTextBox.Size = new System.Drawing.Size(118, 23);
            this.mChannel8RegisterTextBox.TabIndex = 135;
            this.mChannel8RegisterTextBox.Text = "000000000.0000";
            // 
            // CalibrationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "CalibrationControl";
            this.Size = new System.Drawing.Size(825, 439);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mTitleLabel;
        private System.Windows.Forms.Label mChannel1Label;
        private System.Windows.Forms.Label mChannel2Label;
        private System.Windows.Forms.Label mChannel3Label;
        private System.Windows.Forms.Label mChannel4Label;
        private System.Windows.Forms.Label mChannel5Label;
        private System.Windows.Forms.Label mChannel6Label;
        private System.Windows.Forms.Label mChannel7Label;
        private System.Windows.Forms.Label mChannel8Label;
        private System.Windows.Forms.TextBox mChannel1TextBox;
        private System.Windows.Forms.TextBox mChannel2TextBox;
        private System.Windows.Forms.TextBox mChannel3TextBox;
        private System.Windows.Forms.TextBox mChannel4TextBox;
        private System.Windows.Forms.TextBox mChannel5TextBox;
        private System.Windows.Forms.TextBox mChannel6TextBox;
        private System.Windows.Forms.TextBox mChannel7TextBox;
        private System.Windows.Forms.TextBox mChannel8TextBox;
        private System.Windows.Forms.Label mChannel1LitresPulseLabel;
        private System.Windows.Forms.Label mChannel2LitresPulseLabel;
        private System.Windows.Forms.Label mChannel3LitresPulseLabel;
        private System.Windows.Forms.Label mChannel4LitresPulseLabel;
        private System.Windows.Forms.Label mChannel5LitresPulseLabel;
        private System.Windows.Forms.Label mChannel6LitresPulseLabel;
        private System.Windows.Forms.Label mChannel7LitresPulseLabel;
        private System.Windows.Forms.Label mChannel8LitresPulseLabel;
        private System.Windows.Forms.TextBox mChannel1LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel2LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel3LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel4LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel5LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel6LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel7LitresPulseTextBox;
        private System.Windows.Forms.TextBox mChannel8LitresPulseTextBox;
        private System.Windows.Forms.Label mChannel1RegisterLabel;
        private System.Windows.Forms.Label mChannel2RegisterLabel;
        private System.Windows.Forms.Label mChannel3RegisterLabel;
        private System.Windows.Forms.Label mChannel4RegisterLabel;
        private System.Windows.Forms.Label mChannel5RegisterLabel;
        private System.Windows.Forms.Label mChannel6RegisterLabel;
        private System.Windows.Forms.Label mChannel7RegisterLabel;
        private System.Windows.Forms.Label mChannel8RegisterLabel;
        private System.Windows.Forms.TextBox mChannel1RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel2RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel3RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel4RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel5RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel6RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel7RegisterTextBox;
        private System.Windows.Forms.TextBox mChannel8RegisterTextBox;

        #endregion
    }
}
