/*
 * Edits one controller profile and turns the user's changes into upload data. Set stores the
 * logger header, controller header and profile number, passes them on to the embedded
 * TimeFlowCtrl, then PopulateUi fills the control mode, comment, time mode, period and date fields
 * from the controller header. While PopulateUi runs, mIgnoreEvent mutes the change handlers;
 * afterwards a user edit sets mUpdatable, adds an asterisk to the section title and invokes the
 * RaiseUpdatableEvent callback. SaveFromUi writes the edited profile fields into a
 * BinaryUploadCommand and then lets the TimeFlowCtrl add its own part. mControlModeValues is
 * assigned only in PopulateUi, so combo box indexes map to modes only after Set.
 */
using CalvaRo;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Times;
using System.Diagnostics;

namespace SymeVia.LoggerConfigurations
{
    public partial class ControllerProfileCtrl : UserControl
    {
        /// <summary>
        /// Offered when the logger reports at least one digital channel; combo box item i shows
        /// element i, in this order.
        /// </summary>
        private static readonly PRVControlMode[] FullControlModeValues = new PRVControlMode[] { PRVControlMode.NoControl, PRVControlMode.ManualControl, PRVControlMode.TimeControl,
                                                                                                PRVControlMode.FlowControl, PRVControlMode.TimeFlowControl, PRVControlMode.FlowControlTimeOverride, PRVControlMode.FlowTimeBackup};
        /// <summary>
        /// Offered when the logger has no digital channels, so no flow-based mode can be chosen.
        /// </summary>
        private static readonly PRVControlMode[] NoFlowControlModeValues = new PRVControlMode[] { PRVControlMode.NoControl, PRVControlMode.ManualControl, PRVControlMode.TimeControl, };

        /// <summary>
        /// PopulateUi restores these titles; the change handlers replace them with a starred form
        /// to mark unsaved edits.
        /// </summary>
        private const string OriginalControlModeTitle = " Control Mode";
        private const string OriginalProfilePeriodTitle = " Profile Period";
        private LoggerHeader mLoggerHeader;
        private ControllerHeader mControllerHeader;
        /// <summary>
        /// The list currently shown in mControlModeComboBox; its indexes match the combo box items
        /// one to one.
        /// </summary>
        private PRVControlMode[] mControlModeValues;
        /// <summary>
        /// SaveFromUi writes this profile's own fields only when the number is above zero, and
        /// sends it cast to a byte.
        /// </summary>
        private int mProfileNumber;
        private bool mUpdatable;
        /// <summary>
        /// Set only for the length of PopulateUi, so that assigning values from code is not taken
        /// as a user edit.
        /// </summary>
        private bool mIgnoreEvent;
        private RaiseUpdatableEventDelegate mRaiseUpdatableEvent;
        /// <summary>
        /// The setter also hands the callback to mTimeFlowCtrl, so edits there notify the same
        /// receiver.
        /// </summary>
        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get => mRaiseUpdatableEvent; set { mRaiseUpdatableEvent = value; mTimeFlowCtrl.RaiseUpdatableEvent = value; } }

        public ControllerProfileCtrl()
        {
            InitializeComponent();
            mUpdatable = false;
            mIgnoreEvent = false;

            // Items are added in enum order, so a selected index equals the enum's integer value;
            // PopulateUi and SaveFromUi cast between the two and need the enum values to run 0, 1,
            // 2 and so on.
            foreach (ProfileTimeMode timeModel in Enum.GetValues(typeof(ProfileTimeMode)))
            {
                mTimeComboBox.Items.Add(timeModel.GetTimeModeName());
            }
            foreach (ProfileTimeModePeriodType periodTimeModel in Enum.GetValues(typeof(ProfileTimeModePeriodType)))
            {
                mPeriodComboBox.Items.Add(periodTimeModel.GetTimeModePeriodName());
            }

            // The check box and the comment box share one handler; only the mode combo box also
            // changes what the TimeFlowCtrl shows.
            mControlModeCheckBox.CheckedChanged += OnControlModeValueChanged;
            mControlModeComboBox.SelectedIndexChanged += OnControlModeComboBoxSelectedIndexChanged;
            mCommentTextBox.TextChanged += OnControlModeValueChanged;

            mTimeComboBox.SelectedIndexChanged += OnProfilePeriodValueChanged;
            mPeriodComboBox.SelectedIndexChanged += OnProfilePeriodValueChanged;
            mFromDateTimePicker.ValueChanged += OnProfilePeriodValueChanged;
            mToDateTimerPicker.ValueChanged += OnProfilePeriodValueChanged;
        }

        /// <summary>
        /// Detaches every handler attached in the constructor.
        /// </summary>
        ~ControllerProfileCtrl()
        {
            mControlModeCheckBox.CheckedChanged -= OnControlModeValueChanged;
            mControlModeComboBox.SelectedIndexChanged -= OnControlModeComboBoxSelectedIndexChanged;
            mCommentTextBox.TextChanged -= OnControlModeValueChanged;
            mTimeComboBox.SelectedIndexChanged -= OnProfilePeriodValueChanged;
            mPeriodComboBox.SelectedIndexChanged -= OnProfilePeriodValueChanged;
            mFromDateTimePicker.ValueChanged -= OnProfilePeriodValueChanged;
            mToDateTimerPicker.ValueChanged -= OnProfilePeriodValueChanged;
        }

        public void Set(LoggerHeader loggerHeader, ControllerHeader controllerHeader, int profileNumber, UnitsConfiguration unitsConfiguration)
        {
            mLoggerHeader = loggerHeader;
            mControllerHeader = controllerHeader;
            mProfileNumber = profileNumber;
            // Both parts start visible here; PopulateUi then narrows them to the stored mode
            // through SetTimeFlowControlVisibility.
            mTimeFlowCtrl.Set(controllerHeader, profileNumber, timeVisible: true, flowVisible: true, unitsConfiguration);
            // If populating throws, mIgnoreEvent is cleared again so later user edits are still
            // tracked, and the message is shown.
            try
            {
                PopulateUi();
            }
            catch (Exception ex)
            {
                mIgnoreEvent = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateUi()
        {
            mIgnoreEvent = true;
            bool profileControlEnabled = mControllerHeader.GetProfileControlEnabled(mProfileNumber); ;

            mControlModeCheckBox.Checked = profileControlEnabled;
            PRVControlMode prvControlMode = mControllerHeader.GetProfileControlMode(mProfileNumber);
            // Both branches pick the list the same way: more than zero digital channels gives the
            // full list, otherwise the three-mode list.
            if (mControllerHeader.GetControllerType() != ControllerTypes.TypeNoController)
            {
                if (mLoggerHeader.GetDigitalChannelCount() > 0)
                    mControlModeValues = FullControlModeValues;
                else
                {
                    mControlModeValues = NoFlowControlModeValues;
                }
            }
            else
            {
                if (mLoggerHeader.GetDigitalChannelCount() > 0)
                    mControlModeValues = FullControlModeValues;
                else
                    mControlModeValues = NoFlowControlModeValues;
            }
            Debug.Assert(mControlModeValues.Length > 0);
            // If the stored mode is not in the list, for example FlowControl on a logger without
            // digital channels, the index stays 0 and NoControl is shown.
            int selectedIndex = 0;

            {
                // Rebuilt on every populate because the list can differ between headers.
                mControlModeComboBox.Items.Clear();

                for (int i = 0; i < mControlModeValues.Length; ++i)
                {
                    mControlModeComboBox.Items.Add(mControlModeValues[i].GetName());
                    if (mControlModeValues[i] == prvControlMode)
                        selectedIndex = i;
                }
                // The handler for this assignment returns early while mIgnoreEvent is set, so the
                // visibility is applied by the next call.
                mControlModeComboBox.SelectedIndex = selectedIndex;
                SetTimeFlowControlVisibility(mControlModeValues[selectedIndex]);
            }
            mControllerHeader.GetProfileComment(mProfileNumber, out string comment);
            mCommentTextBox.Text = comment;

            ProfileTimeMode timeMode = default;
            ProfileTimeModePeriodType timeModelPeriodType = default;
            mControllerHeader.GetProfileTimeMode(mProfileNumber, out timeMode, out timeModelPeriodType);
            // A direct cast from enum to index, which holds only while the items keep the enum
            // order from the constructor.
            mTimeComboBox.SelectedIndex = (int)timeMode;
            mPeriodComboBox.SelectedIndex = (int)timeModelPeriodType;

            int[] fromDate = mControllerHeader.GetProfileStartDate(mProfileNumber);
            int[] toDate = mControllerHeader.GetProfileEndDate(mProfileNumber);
            // Both dates come from day-month-year arrays; an out-of-range result would throw from
            // the picker and end up in the message box in Set, which clears mIgnoreEvent.
            mFromDateTimePicker.Value = TimeUtility.TimeArrayDMYToDateTime(fromDate, true);
            mToDateTimerPicker.Value = TimeUtility.TimeArrayDMYToDateTime(toDate, true);

            // Clears any asterisks left from earlier edits.
            mControlModeLabel.Text = OriginalControlModeTitle;
            mProfilePeriodLabel.Text = OriginalProfilePeriodTitle;

            // The shown values now match the header, so there is nothing pending to save.
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Maps a control mode to which parts of the TimeFlowCtrl are shown; TimeFlowControl,
        /// FlowControlTimeOverride and FlowTimeBackup all fall to the last branch and show both
        /// time and flow.
        /// </summary>
        private void SetTimeFlowControlVisibility(PRVControlMode mode)
        {
            switch (mode)
            {
                case PRVControlMode.NoControl:
                case PRVControlMode.ManualControl:
                    mTimeFlowCtrl.SetControlsVisible(false, false, mControllerHeader.GetControllerType());
                    break;
                case PRVControlMode.TimeControl:
                    mTimeFlowCtrl.SetControlsVisible(true, false, mControllerHeader.GetControllerType());
                    break;
                case PRVControlMode.FlowControl:
                    mTimeFlowCtrl.SetControlsVisible(false, true, mControllerHeader.GetControllerType());
                    break;
                case PRVControlMode.FlowTimeBackup:
                default:
                    mTimeFlowCtrl.SetControlsVisible(true, true, mControllerHeader.GetControllerType());
                    break;
            }
        }

        /// <summary>
        /// Handles the check box and the comment box: marks the control mode section as edited and
        /// notifies the callback.
        /// </summary>
        private void OnControlModeValueChanged(object sender, EventArgs e)
        {
            if (mIgnoreEvent) return;
            mUpdatable = true;
            mControlModeLabel.Text = " Control Mode *";
            mRaiseUpdatableEvent?.Invoke();
        }

        private void OnControlModeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIgnoreEvent) return;
            // Skips the case where the combo box has no selection, so no -1 index reaches
            // mControlModeValues.
            if (mControlModeComboBox.SelectedIndex < 0) return;
            SetTimeFlowControlVisibility(mControlModeValues[mControlModeComboBox.SelectedIndex]);
            mUpdatable = true;
            mControlModeLabel.Text = " Control Mode *";
            mRaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Handles all four period inputs: time mode, period type and both dates.
        /// </summary>
        private void OnProfilePeriodValueChanged(object sender, EventArgs e)
        {
            if (mIgnoreEvent) return;
            mUpdatable = true;
            mProfilePeriodLabel.Text = " Profile Period *";
            mRaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Returns true if anything was added to the command and resets error to false first.
        /// Profile fields are written only after an edit and for a profile number above zero; for
        /// profile 0 only the TimeFlowCtrl part can be added.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            bool profileProcessed = false;
            error = false;
            if (mUpdatable && mProfileNumber > 0)
            {
                ControllerHeader.AddProfileEnableToUploadCommand(command, (byte)mProfileNumber, mControlModeCheckBox.Checked);

                int index = mControlModeComboBox.SelectedIndex;
                // With nothing selected, the first list entry is sent.
                if (index < 0) index = 0;
                ControllerHeader.AddProfileModeToUploadCommand(command, (byte)mProfileNumber, mControlModeValues[index]);
                ControllerHeader.AddProfileCommentToUploadCommand(command, (byte)mProfileNumber, mCommentTextBox.Text);

                index = mTimeComboBox.SelectedIndex;
                if (index < 0) index = 0;
                ProfileTimeMode timeMode = (ProfileTimeMode)index;

                index = mPeriodComboBox.SelectedIndex;
                if (index < 0) index = 0;
                ProfileTimeModePeriodType timePeriod = (ProfileTimeModePeriodType)index;
                // ControllerHeader combines the time mode and period type into one raw byte that
                // goes with the start and end dates.
                byte timeModeRaw = ControllerHeader.ToProfileTimeModeRaw(timeMode, timePeriod);

                ControllerHeader.AddProfileStartEndDateToUploadCommand(command, (byte)mProfileNumber, timeModeRaw, mFromDateTimePicker.Value, mToDateTimerPicker.Value);
                profileProcessed = true;
            }

            // The TimeFlowCtrl keeps its own Updatable state, so it is saved even when this
            // control's fields are unchanged; the OR keeps a true result from above.
            if (!error && mTimeFlowCtrl.Updatable)
            {
                profileProcessed |= mTimeFlowCtrl.SaveFromUi(command, ref error);
            }

            return profileProcessed;
        }
    }
}
