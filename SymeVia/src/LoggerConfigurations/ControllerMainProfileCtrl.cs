/*
 * Edits profile 0 of a controller header and writes the changes into an upload command. Set stores
 * the logger and controller headers and hands the controller header to the embedded time/flow
 * control. When both headers are present, PopulateUi fills the widgets while mIgnoreEvent is
 * raised, so loading is not counted as an edit. Later user edits set mUpdatable, add a star to the
 * title and invoke the RaiseUpdatableEvent callback. SaveFromUi then appends the edited fields and
 * calls the time/flow control's own save. Set must have populated the UI first, because
 * mControlModeValues is only assigned there.
 */
using System;
using System.Windows.Forms;

using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Extensions;

namespace SymeVia.LoggerConfigurations
{
    public partial class ControllerMainProfileCtrl : UserControl
    {
        /// <summary>
        /// Restored after loading; edits replace it with a starred title to show unsaved changes.
        /// </summary>
        private const string OriginalControlModeTitle = " Control Mode";
        /// <summary>
        /// Used when the logger reports at least one digital channel; combo box indices map
        /// directly onto this order.
        /// </summary>
        private static readonly PRVControlMode[] FullControlModeValues =
        {
            PRVControlMode.NoControl,
            PRVControlMode.ManualControl,
            PRVControlMode.TimeControl,
            PRVControlMode.FlowControl,
            PRVControlMode.TimeFlowControl,
            PRVControlMode.FlowControlTimeOverride,
            PRVControlMode.FlowTimeBackup
        };
        /// <summary>
        /// Used when the logger reports no digital channels, leaving only the first three modes.
        /// </summary>
        private static readonly PRVControlMode[] NoFlowControlModeValues = 
        {
            PRVControlMode.NoControl,
            PRVControlMode.ManualControl,
            PRVControlMode.TimeControl
        };

        private LoggerHeader mLoggerHeader;
        private ControllerHeader mControllerHeader;
        /// <summary>
        /// Whichever mode array PopulateUi chose; the combo's SelectedIndex indexes into it in both
        /// the change handler and SaveFromUi, so it must be set before either runs.
        /// </summary>
        private PRVControlMode[] mControlModeValues;

        /// <summary>
        /// Set by user edits and cleared after loading; SaveFromUi writes the mode, comment and
        /// pressure only when it is true.
        /// </summary>
        private bool mUpdatable;
        /// <summary>
        /// True while PopulateUi sets widget values, so the change handlers skip programmatic
        /// updates.
        /// </summary>
        private bool mIgnoreEvent;

        private RaiseUpdatableEventDelegate? mRaiseUpdatableEvent;
        /// <summary>
        /// The setter passes the same callback to mTimeFlowCtrl, so edits in either control raise
        /// one notification.
        /// </summary>
        public RaiseUpdatableEventDelegate? RaiseUpdatableEvent 
        { 
            get => mRaiseUpdatableEvent; 
            set 
            { 
                mRaiseUpdatableEvent = value; 
                mTimeFlowCtrl.RaiseUpdatableEvent = value;
            }
        }

        public ControllerMainProfileCtrl()
        {
            InitializeComponent();

            mUpdatable = false;
            mIgnoreEvent = false;

            mControlModeComboBox.SelectedIndexChanged += OnControlModeComboBoxSelectedIndexChanged;
            mCommentTextBox.TextChanged += OnValueChanged;
            mManualControlPressureStateComboBox.SelectedIndexChanged += OnValueChanged;
            mManualControlPressureTextBox.TextChanged += OnValueChanged;
        }
        /// <summary>
        /// Detaches the handlers that the constructor attached.
        /// </summary>
        ~ControllerMainProfileCtrl()
        {
            mControlModeComboBox.SelectedIndexChanged -= OnControlModeComboBoxSelectedIndexChanged;
            mCommentTextBox.TextChanged -= OnValueChanged;
            mManualControlPressureStateComboBox.SelectedIndexChanged -= OnValueChanged;
            mManualControlPressureTextBox.TextChanged -= OnValueChanged;
        }

        public ControllerHeader ControllerHeader
        {
            get => mControllerHeader;
        }

        /// <summary>
        /// mTimeFlowCtrl.Set runs before the null check, so it receives the header even when it is
        /// null; PopulateUi runs only when both headers are non-null.
        /// </summary>
        public void Set(LoggerHeader loggerHeader, ControllerHeader controllerHeader, UnitsConfiguration unitsConfiguration)
        {
            mLoggerHeader = loggerHeader;
            mControllerHeader = controllerHeader;

            mTimeFlowCtrl.Set(controllerHeader, 0, true, true, unitsConfiguration);
            try
            {
                if ((mLoggerHeader != null) && (mControllerHeader != null))
                {
                    PopulateUi();
                }
            }
            catch (Exception ex)
            {
                // Clears the flag if PopulateUi threw partway, so later user edits still register.
                mIgnoreEvent = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateUi()
        {
            mIgnoreEvent = true;

            var profileControlMode = mControllerHeader.GetProfileControlMode(0);
            // Both branches pick the mode list by the digital channel count alone; for example,
            // zero channels offers three modes.
            if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
            {
                if (mLoggerHeader.GetDigitalChannelCount() > 0)
                {
                    mControlModeValues = FullControlModeValues;
                }
                else
                {
                    mControlModeValues = NoFlowControlModeValues;
                }
            }
            else
            {
                if (mLoggerHeader.GetDigitalChannelCount() > 0)
                {
                    mControlModeValues = FullControlModeValues;
                }
                else
                {
                    mControlModeValues = NoFlowControlModeValues;
                }
            }
            // If the stored mode is not in the list, index 0 (NoControl) is shown; e.g. a stored
            // FlowControl with no digital channels appears as NoControl.
            var selectedIndex = 0;
            mControlModeComboBox.Items.Clear();
            for (var i = 0; i < mControlModeValues.Length; i++)
            {
                mControlModeComboBox.Items.Add(mControlModeValues[i].GetName());
                if (mControlModeValues[i] == profileControlMode)
                {
                    selectedIndex = i;
                }
            }
            // The change handler returns early while mIgnoreEvent is set, so visibility is applied
            // explicitly on the next line.
            mControlModeComboBox.SelectedIndex = selectedIndex;
            SetTimeFlowControlVisibility(mControlModeValues[selectedIndex]);

            mControllerHeader.GetProfileComment(0, out var comment);
            mCommentTextBox.Text = comment;

            // Two-state controllers pick state 1 or 2 from a combo, and an unmatched stored value
            // falls back to the first state; full modulation controllers use the text box.
            if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
            {
                var selected2PState = mControllerHeader.GetManualControlPressure2P();
                byte[] TwoPStates =
                {
                    1,
                    2
                };
                selectedIndex = 0;
                mManualControlPressureStateComboBox.Items.Clear();
                for (var i = 0; i < TwoPStates.Length; i++)
                {
                    mManualControlPressureStateComboBox.Items.Add(TwoPStates[i].Get2PStateName());
                    if (TwoPStates[i] == selected2PState)
                    {
                        selectedIndex = i;
                    }
                }
                mManualControlPressureStateComboBox.SelectedIndex = selectedIndex;
                mManualControlPressureStateComboBox.Visible = true;
                mManualControlPressureTextBox.Visible = false;

                mManualControlPressureLabel.Text = "Manual Control Pressure State";
            }
            else
            {
                var selectedPressureFM = mControllerHeader.GetManualControlPressureFM();
                // The stored value is in decimetres and is shown in metres, e.g. 125 becomes
                // "12.5".
                var selectedPressureTextFM = ((float)selectedPressureFM) / 10.0f;
                mManualControlPressureTextBox.Text = selectedPressureTextFM.ToString();
                mManualControlPressureStateComboBox.Visible = false;
                mManualControlPressureTextBox.Visible = true;

                mManualControlPressureLabel.Text = "Manual Control Pressure (m)";
            }

            mControlModeTitleLabel.Text = OriginalControlModeTitle;
            // Freshly loaded values count as unchanged until the user edits something.
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        /// <summary>
        /// No/manual control hides both sections, time control shows only time and flow control
        /// shows only flow; every other mode shows both.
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
                default:
                    mTimeFlowCtrl.SetControlsVisible(true, true, mControllerHeader.GetControllerType());
                    break;
            }
        }

        /// <summary>
        /// A negative index, for example after Items.Clear, is ignored.
        /// </summary>
        private void OnControlModeComboBoxSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            var selectedIndex = mControlModeComboBox.SelectedIndex;
            if (selectedIndex < 0)
            {
                return;
            }

            SetTimeFlowControlVisibility(mControlModeValues[selectedIndex]);

            mUpdatable = true;
            mControlModeTitleLabel.Text = " Control Mode *";
            mRaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Shared by the comment box, the pressure state combo and the pressure text box.
        /// </summary>
        private void OnValueChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            mUpdatable = true;
            mControlModeTitleLabel.Text = " Control Mode *";
            mRaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Returns true if anything was added to the command; error is reset on entry and set when
        /// the pressure text cannot be parsed.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            bool updated = false;
            error = false;

            if (mUpdatable)
            {
                // The enable flag is copied unchanged from the header, since this control has no
                // widget for it.
                ControllerHeader.AddProfileEnableToUploadCommand(command, 0, mControllerHeader.GetProfileControlEnabled(0));
                var selectedIndex = mControlModeComboBox.SelectedIndex;
                if (selectedIndex < 0)
                {
                    selectedIndex = 0;
                }

                ControllerHeader.AddProfileModeToUploadCommand(command, 0, mControlModeValues[selectedIndex]);
                ControllerHeader.AddProfileCommentToUploadCommand(command, 0, mCommentTextBox.Text);

                // A full modulation controller takes the metre text box, the others the two-state
                // combo.
                if (mControllerHeader.GetControllerType() == ControllerTypes.TypeFullModulation)
                {
                    // Parsed with the current culture, then multiplied by 10 and cast to ushort,
                    // which truncates; e.g. "12.34" gives 123.
                    if (float.TryParse(mManualControlPressureTextBox.Text, out float manualControlPressureM))
                    {
                        manualControlPressureM *= 10f; // Manual Control Pressure is in DM
                        ControllerHeader.AddManualControlPressureToUploadCommand(command, (ushort)manualControlPressureM);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Manual Control Pressure");
                        error = true;
                    }
                }
                else
                {
                    // The combo lists the states 1 and 2 in that order.
                    ControllerHeader.AddManualControlPressureToUploadCommand(command, (ushort)(mManualControlPressureStateComboBox.SelectedIndex + 1));
                }
                // The mode and comment are already in the command, but updated stays false when
                // the pressure failed to parse.
                if (!error)
                {
                    updated = true;
                }
            }

            // The time/flow settings are saved only if this part had no error and that control
            // reports its own edits; its error flows back through the ref parameter.
            if (!error && mTimeFlowCtrl.Updatable)
            {
                mTimeFlowCtrl.SaveFromUi(command, ref error);
                if (!error)
                {
                    updated = true;
                }
            }

            return updated;
        }
    }
}
