using System;
using System.Windows.Forms;

using SymeVia.Controls;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations
{
    public partial class TelemetryConfigurationModeCtrl : UserControl
    {
        /// <summary>
        /// This is the header last assigned through the TelemetryHeader property. Saving writes
        /// through the command rather than into this header.
        /// </summary>
        private TelemetryHeader mTelemetryHeader;
        /// <summary>
        /// This is the logger's limit, which decides how many call time rows may be shown. It is
        /// read only from the header and is not edited here.
        /// </summary>
        private int mMaxCallOutsPerDay;
        private bool mUpdatable;
        /// <summary>
        /// While true, the changed handlers do nothing. It is set only for the duration of
        /// PopulateUi.
        /// </summary>
        private bool mIgnoreEvent;

        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

        /// <summary>
        /// Default constructor for the TelemetryConfigurationModeCtrl class.  This class is used to display and modify
        /// the telemetry configuration mode.
        /// </summary>
        public TelemetryConfigurationModeCtrl()
        {
            InitializeComponent();

            // We start out assuming that there are not existing call outs for this logger.
            mMaxCallOutsPerDay = 0;

            // Create a flag that indicates if the value has been updated.
            mUpdatable = false;

            //
            // When we are setting the control's values we need to not process the changed events, and
            // only the value republished when we explicitly decide that we are ready...ignoreEvent, ignore the changed event.
            //
            mIgnoreEvent = false;

            //
            // Populate the combo box for the connection type to the logger.
            //
            for (int i = 0; i < ModeStrings.Length; i++)
            {
                mConnectionComboBox.Items.Add(ModeStrings[i]);
            }

            //
            // Populate the combo box for the call mode to the logger.
            //
            for (int i = 0; i < CallModeStrings.Length; i++)
            {
                mCallModeComboBox.Items.Add(CallModeStrings[i]);
            }

            //
            // Populate the combo box for the frequency.
            //
            for (int i = 0; i < FrequencyStrings.Length; i++)
            {
                mCallFrequencyComboBox.Items.Add(FrequencyStrings[i]);
            }

            //
            // We need to register for the changed events to possibly republish the values.
            //
            mConnectionComboBox.SelectedIndexChanged += OnValueChanged;
            // Call mode has its own handler because changing it also switches which rows are
            // visible.
            mCallModeComboBox.SelectedIndexChanged += OnCallModeComboBoxSelectedIndexChanged;
            mCallFrequencyComboBox.SelectedIndexChanged += OnValueChanged;

            mCallTime1HourMinuteCtrl.HourMinuteChanged += OnValueChanged;
            mCallTime1EnabledCheckBox.CheckedChanged += OnValueChanged;

            mCallTime2HourMinuteCtrl.HourMinuteChanged += OnValueChanged;
            mCallTime2EnabledCheckBox.CheckedChanged += OnValueChanged;

            mCallTime3HourMinuteCtrl.HourMinuteChanged += OnValueChanged;
            mCallTime3EnabledCheckBox.CheckedChanged += OnValueChanged;

            mCallTime4HourMinuteCtrl.HourMinuteChanged += OnValueChanged;
            mCallTime4EnabledCheckBox.CheckedChanged += OnValueChanged;
        }

        /// <summary>
        /// Destructor for the TelemetryConfigurationModeCtrl class.
        /// </summary>
        ~TelemetryConfigurationModeCtrl()
        {
            //
            // We need to deregister for the changed events to possibly republish the values.
            //
            mConnectionComboBox.SelectedIndexChanged -= OnValueChanged;
            mCallModeComboBox.SelectedIndexChanged -= OnCallModeComboBoxSelectedIndexChanged;
            mCallFrequencyComboBox.SelectedIndexChanged -= OnValueChanged;

            mCallTime1HourMinuteCtrl.HourMinuteChanged -= OnValueChanged;
            mCallTime1EnabledCheckBox.CheckedChanged -= OnValueChanged;

            mCallTime2HourMinuteCtrl.HourMinuteChanged -= OnValueChanged;
            mCallTime2EnabledCheckBox.CheckedChanged -= OnValueChanged;

            mCallTime3HourMinuteCtrl.HourMinuteChanged -= OnValueChanged;
            mCallTime3EnabledCheckBox.CheckedChanged -= OnValueChanged;

            mCallTime4HourMinuteCtrl.HourMinuteChanged -= OnValueChanged;
            mCallTime4EnabledCheckBox.CheckedChanged -= OnValueChanged;
        }

        /// <summary>
        /// Since the logger configuration header is a hybrid of the SYBEVAN Core and the SYBEVAN configuration
        /// block, the SYBEVAN core is the one with the data that we wish to publish and possibly modify.
        /// </summary>
        public TelemetryHeader TelemetryHeader
        {
            get
            {
                return mTelemetryHeader;
            }
            // A null header is stored but the UI keeps showing its previous values. Errors from
            // loading are reported in a message box instead of being thrown to the caller.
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
                    mIgnoreEvent = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void SetCallFrequencyUiVisible(bool visible)
        {
            mMaxCalloutsPerDayLabel.Visible = visible;
            mMaxCalloutsPerDayTextEdit.Visible = visible;

            mCallFrequencyLabel.Visible = visible;
            mCallFrequencyComboBox.Visible = visible;
        }

        private void SetCallTimeUiVisible(bool visible)
        {
            mMaxCalloutsPerDayLabel.Visible = visible;
            mMaxCalloutsPerDayTextEdit.Visible = visible;

            // Only as many call time rows as the logger allows are shown. For example, with a
            // maximum of 2 callouts per day, rows 1 and 2 are visible and rows 3 and 4 are hidden.
            // A maximum of 0 hides all four rows.
            mCallTime1Label.Visible = (visible && (mMaxCallOutsPerDay > 0));
            mCallTime1HourMinuteCtrl.Visible = (visible && (mMaxCallOutsPerDay > 0));
            mCallTime1EnabledCheckBox.Visible = (visible && (mMaxCallOutsPerDay > 0));

            mCallTime2Label.Visible = (visible && (mMaxCallOutsPerDay > 1));
            mCallTime2HourMinuteCtrl.Visible = (visible && (mMaxCallOutsPerDay > 1));
            mCallTime2EnabledCheckBox.Visible = (visible && (mMaxCallOutsPerDay > 1));

            mCallTime3Label.Visible = (visible && (mMaxCallOutsPerDay > 2));
            mCallTime3HourMinuteCtrl.Visible = (visible && (mMaxCallOutsPerDay > 2));
            mCallTime3EnabledCheckBox.Visible = (visible && (mMaxCallOutsPerDay > 2));

            mCallTime4Label.Visible = (visible && (mMaxCallOutsPerDay > 3));
            mCallTime4HourMinuteCtrl.Visible = (visible && (mMaxCallOutsPerDay > 3));
            mCallTime4EnabledCheckBox.Visible = (visible && (mMaxCallOutsPerDay > 3));
        }

        private void PopulateUi()
        {
            // Setting SelectedIndex, Checked, Hour and Minute below raises the changed events.
            // This flag keeps those events from marking the panel as modified while it is loading
            // from the header.
            mIgnoreEvent = true;

            int index = 0;

            // If the header holds a value that is not in the table, the loop leaves index at 0 and
            // the first entry is shown. Saving afterwards would then send that first entry's
            // value.
            for (int i = 0; i < ModeStringValues.Length; i++)
            {
                if (mTelemetryHeader.TelemetryCoreHeader.CallOut1.ModeType == ModeStringValues[i])
                {
                    index = i;
                    break;
                }
            }

            mConnectionComboBox.SelectedIndex = index;

            index = 0;

            for (int i = 0; i < CallModeStringValues.Length; i++)
            {
                if (CallModeStringValues[i] == mTelemetryHeader.TelemetryCoreHeader.CallOut1.ModePeriod)
                {
                    index = i;
                    break;
                }
            }

            mCallModeComboBox.SelectedIndex = index;

            // This must be set before ProcessCallModeSelectionChanged, because
            // SetCallTimeUiVisible reads mMaxCallOutsPerDay to decide how many call time rows to
            // show.
            mMaxCallOutsPerDay = mTelemetryHeader.TelemetryCoreHeader.MaxCalloutsPerDay;
            mMaxCalloutsPerDayTextEdit.Text = mMaxCallOutsPerDay.ToString();

            // The call mode handler returns early while mIgnoreEvent is set, so visibility is
            // refreshed explicitly here to match the loaded call mode.
            ProcessCallModeSelectionChanged();

            index = 0;

            for (int i = 0; i < FrequencyStringValues.Length; i++)
            {
                if (FrequencyStringValues[i] == mTelemetryHeader.TelemetryCoreHeader.CallOut1.Frequency)
                {
                    index = i;
                    break;
                }
            }

            mCallFrequencyComboBox.SelectedIndex = index;

            byte minute;
            byte hour;
            bool enabled;

            // Slots 0 to 3 fill call time rows 1 to 4. All four rows are loaded even when some are
            // hidden, so their values are still sent on save.
            mTelemetryHeader.GetCalloutTime1(0, out minute, out hour, out enabled);
            mCallTime1HourMinuteCtrl.Hour = hour;
            mCallTime1HourMinuteCtrl.Minute = minute;
            mCallTime1EnabledCheckBox.Checked = enabled;

            mTelemetryHeader.GetCalloutTime1(1, out minute, out hour, out enabled);
            mCallTime2HourMinuteCtrl.Hour = hour;
            mCallTime2HourMinuteCtrl.Minute = minute;
            mCallTime2EnabledCheckBox.Checked = enabled;

            mTelemetryHeader.GetCalloutTime1(2, out minute, out hour, out enabled);
            mCallTime3HourMinuteCtrl.Hour = hour;
            mCallTime3HourMinuteCtrl.Minute = minute;
            mCallTime3EnabledCheckBox.Checked = enabled;

            mTelemetryHeader.GetCalloutTime1(3, out minute, out hour, out enabled);
            mCallTime4HourMinuteCtrl.Hour = hour;
            mCallTime4HourMinuteCtrl.Minute = minute;
            mCallTime4EnabledCheckBox.Checked = enabled;

            // Now show no updates to the input data.
            mTitleLabel.Text = OriginalTitle;

            // No change to the data so it cannot be updated.
            mUpdatable = false;

            //
            // Anytime after this the updates should handled as valid update events.
            //
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Handle for the event when the text has been modified by the user.  
        /// </summary>
        /// <param name="sender">Sender of the events.</param>
        /// <param name="e">Contains the event data.</param>
        private void OnValueChanged(Object sender, System.EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            // The asterisk on the title marks unsaved changes. PopulateUi restores the plain
            // title.
            mUpdatable = true;
            mTitleLabel.Text = (OriginalTitle + " *");

            // This is raised on every user change, not only on the first one, so listeners may
            // receive it many times.
            RaiseUpdatableEvent?.Invoke();
        }

        private void ProcessCallModeSelectionChanged()
        {
            // This switches on the combo index, not on the value sent to the logger.
            // CallModeStringValues is not in index order (index 1 sends 2, index 2 sends 1), so
            // case 1 is "Call Frequency" and case 2 is "Call Times" whatever the stored values
            // are.
            switch (mCallModeComboBox.SelectedIndex)
            {
                case 0:
                    SetCallFrequencyUiVisible(false);
                    SetCallTimeUiVisible(false);
                    break;

                case 1:
                    // Both visibility helpers set the max callouts label and text box, so the
                    // helper called last decides them. Hiding the call times first and then
                    // showing the frequency leaves the max callouts row visible.
                    SetCallTimeUiVisible(false);
                    SetCallFrequencyUiVisible(true);
                    break;

                case 2:
                    // This uses the same ordering as case 1. The call time helper runs last so the
                    // max callouts row stays visible together with the call times.
                    SetCallFrequencyUiVisible(false);
                    SetCallTimeUiVisible(true);
                    break;
            }
        }

        private void OnCallModeComboBoxSelectedIndexChanged(Object sender, System.EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            ProcessCallModeSelectionChanged();

            mUpdatable = true;
            mTitleLabel.Text = (OriginalTitle + " *");

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// This method is called by the UI modules to ask the module to publish any modified content
        /// by raising an event.
        /// </summary>
        /// <param name="error">Returned parameter indicates if an error occurred while processing the 
        /// fields for save.</param>
        /// <returns>True if the fields have been modified.</returns>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            // When nothing has changed, the command is left untouched and false is returned.
            bool modified = false;

            error = false;

            //
            // If the data has been updated then gather the data and update the data store
            // which is the UI content and possibly raise an event.
            //
            if (mUpdatable)
            {
                int index = mConnectionComboBox.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected. In that case the first table entry
                // is used so that indexing the value table cannot go out of range.
                if (index < 0)
                {
                    index = 0;
                }
                byte type = (byte)ModeStringValues[index];

                index = mCallModeComboBox.SelectedIndex;
                if (index < 0)
                {
                    index = 0;
                }
                byte mode = (byte)CallModeStringValues[index];

                index = mCallFrequencyComboBox.SelectedIndex;
                if (index < 0)
                {
                    index = 0;
                }
                ushort freq = (ushort)FrequencyStringValues[index];

                byte minute = (byte)mCallTime1HourMinuteCtrl.Minute;
                byte hour = (byte)mCallTime1HourMinuteCtrl.Hour;
                // The enabled state is folded into the hour byte by the header's encoder. The hour
                // passed on is therefore this encoded value, not the plain hour.
                TelemetryHeader.EncodeCalloutTimeHour(ref hour, mCallTime1EnabledCheckBox.Checked);

                byte minute2 = (byte)mCallTime2HourMinuteCtrl.Minute;
                byte hour2 = (byte)mCallTime2HourMinuteCtrl.Hour;
                TelemetryHeader.EncodeCalloutTimeHour(ref hour2, mCallTime2EnabledCheckBox.Checked);

                byte minute3 = (byte)mCallTime3HourMinuteCtrl.Minute;
                byte hour3 = (byte)mCallTime3HourMinuteCtrl.Hour;
                TelemetryHeader.EncodeCalloutTimeHour(ref hour3, mCallTime3EnabledCheckBox.Checked);

                byte minute4 = (byte)mCallTime4HourMinuteCtrl.Minute;
                byte hour4 = (byte)mCallTime4HourMinuteCtrl.Hour;
                TelemetryHeader.EncodeCalloutTimeHour(ref hour4, mCallTime4EnabledCheckBox.Checked);

                // Only call-out slot 0 is written, which matches the CallOut1 fields that
                // PopulateUi reads.
                TelemetryHeader.AddCallOutToUploadCommand(command, 0, type, mode, 0, freq,
                    minute, hour, minute2, hour2, minute3, hour3, minute4, hour4);

                modified = true;
            }

            return modified;
        }
    }
}
