using System;
using System.Drawing;
using System.Windows.Forms;
using SymeVia.Controls;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Units;

namespace SymeVia.LoggerConfigurations;

/// <summary>
///     GV Controller Class for GV Logger Profiles
/// </summary>
public partial class TimeFlowCtrl : UserControl
{
    /// <summary>
    /// PopulateUi restores this title, and OnValueChanged appends " *" to it to mark unsaved edits.
    /// </summary>
    private const string OriginalTitle = " Control";

    /// <summary>
    /// Each table has this many rows. Every control array and every value holder below must have
    /// exactly this length, because all loops index them by the same i.
    /// </summary>
    private const int ControlCount = 16;

    /// <summary>
    ///     Arrays of control groups used for easier UI Handling when showing/hiding/populating controls
    /// </summary>
    private readonly CheckBox[] mTimeCheckBoxes;

    private readonly HourMinuteCtrl[] mTimeHourMinuteCtrls;
    private readonly TextBox[] mTimePressureTextBoxes;
    private readonly ComboBox[] mTimePressureStateComboBoxes;
    private readonly CheckBox[] mFlowCheckBoxes;
    private readonly TextBox[] mFlowTextBoxes;
    private readonly TextBox[] mFlowPressureTextBoxes;
    private readonly ComboBox[] mFlowPressureStateComboBoxes;

    /// <summary>
    ///     The Controller Header with Profile Information
    /// </summary>
    private ControllerHeader? mControllerHeader;

    /// <summary>
    ///     The Units Configuration which contains Unit Types
    /// </summary>
    private UnitsConfiguration? mUnitsConfiguration;

    /// <summary>
    ///     The current profile being watched
    /// </summary>
    private int mProfileNumber;

    /// <summary>
    ///     Current Visibility of Time Controls
    /// </summary>
    private bool mTimeVisible;

    /// <summary>
    ///     Current Visibility of Flow Controls
    /// </summary>
    private bool mFlowVisible;

    /// <summary>
    ///     Holder for Minutes (values are stored before marshal'ing for upload)
    /// </summary>
    private readonly byte[] mTimeMinutes;

    /// <summary>
    ///     Holder for Hours (values are stored before marshal'ing for upload)
    /// </summary>
    private readonly byte[] mTimeHours;

    /// <summary>
    ///     Holder for Time Press'dm values (values are stored before marshal'ing for upload)
    /// </summary>
    private readonly ushort[] mTimePressuredmStates;

    /// <summary>
    ///     Holder for Flows (values are stored before marshal'ing for upload)
    /// </summary>
    private readonly ushort[] mFlows;

    /// <summary>
    ///     Holder for Flow Pressure'dm values (values are stored before marshal'ing for upload)
    /// </summary>
    private readonly ushort[] mFlowPressuredmStates;

    /// <summary>
    ///     true if the current displayed data has been edited since it was populated
    /// </summary>
    private bool mUpdatable;

    /// <summary>
    ///     true while the UI is being populated, so value changed events are ignored
    /// </summary>
    private bool mIgnoreEvent;

    /// <summary>
    ///     Set Events for Editing
    /// </summary>
    public RaiseUpdatableEventDelegate? RaiseUpdatableEvent { get; set; }

    /// <summary>
    ///     Constructor
    /// </summary>
    public TimeFlowCtrl()
    {
        InitializeComponent();
        mUpdatable = false;
        mIgnoreEvent = false;
        // The holders are allocated once and reused by every SaveFromUi call. Each save overwrites
        // all sixteen entries unless it stops early on a parse error.
        mTimeMinutes = new byte[ControlCount];
        mTimeHours= new byte[ControlCount];
        mTimePressuredmStates = new UInt16[ControlCount];
        mFlows = new UInt16[ControlCount];
        mFlowPressuredmStates = new UInt16[ControlCount];
        mTimeVisible = false;
        mFlowVisible = false;

        //Setup Groups Arrays
        mTimeCheckBoxes = new[]
        {
            mTime1CheckBox, mTime2CheckBox, mTime3CheckBox, mTime4CheckBox,
            mTime5CheckBox, mTime6CheckBox, mTime7CheckBox, mTime8CheckBox,
            mTime9CheckBox, mTime10CheckBox, mTime11CheckBox, mTime12CheckBox,
            mTime13CheckBox, mTime14CheckBox, mTime15CheckBox, mTime16CheckBox
        };
        mTimeHourMinuteCtrls = new[]
        {
            mTimeHourMinute1Ctrl, mTimeHourMinute2Ctrl, mTimeHourMinute3Ctrl, mTimeHourMinute4Ctrl,
            mTimeHourMinute5Ctrl, mTimeHourMinute6Ctrl, mTimeHourMinute7Ctrl, mTimeHourMinute8Ctrl,
            mTimeHourMinute9Ctrl, mTimeHourMinute10Ctrl, mTimeHourMinute11Ctrl, mTimeHourMinute12Ctrl,
            mTimeHourMinute13Ctrl, mTimeHourMinute14Ctrl, mTimeHourMinute15Ctrl, mTimeHourMinute16Ctrl
        };
        mTimePressureTextBoxes = new[]
        {
            mTimePressure1TextBox, mTimePressure2TextBox, mTimePressure3TextBox, mTimePressure4TextBox,
            mTimePressure5TextBox, mTimePressure6TextBox, mTimePressure7TextBox, mTimePressure8TextBox,
            mTimePressure9TextBox, mTimePressure10TextBox, mTimePressure11TextBox, mTimePressure12TextBox,
            mTimePressure13TextBox, mTimePressure14TextBox, mTimePressure15TextBox, mTimePressure16TextBox
        };
        mTimePressureStateComboBoxes = new[]
        {
            mTimePressureState1ComboBox, mTimePressureState2ComboBox, mTimePressureState3ComboBox,
            mTimePressureState4ComboBox, mTimePressureState5ComboBox, mTimePressureState6ComboBox,
            mTimePressureState7ComboBox, mTimePressureState8ComboBox, mTimePressureState9ComboBox,
            mTimePressureState10ComboBox, mTimePressureState11ComboBox, mTimePressureState12ComboBox,
            mTimePressureState13ComboBox, mTimePressureState14ComboBox, mTimePressureState15ComboBox,
            mTimePressureState16ComboBox
        };
        mFlowCheckBoxes = new[]
        {
            mFlow1CheckBox, mFlow2CheckBox, mFlow3CheckBox, mFlow4CheckBox, mFlow5CheckBox,
            mFlow6CheckBox, mFlow7CheckBox, mFlow8CheckBox,
            mFlow9CheckBox, mFlow10CheckBox, mFlow11CheckBox, mFlow12CheckBox,
            mFlow13CheckBox, mFlow14CheckBox, mFlow15CheckBox, mFlow16CheckBox
        };
        mFlowTextBoxes = new[]
        {
            mFlow1TextBox, mFlow2TextBox, mFlow3TextBox, mFlow4TextBox,
            mFlow5TextBox, mFlow6TextBox, mFlow7TextBox, mFlow8TextBox,
            mFlow9TextBox, mFlow10TextBox, mFlow11TextBox, mFlow12TextBox,
            mFlow13TextBox, mFlow14TextBox, mFlow15TextBox, mFlow16TextBox
        };
        mFlowPressureTextBoxes = new[]
        {
            mFlowPressure1TextBox, mFlowPressure2TextBox, mFlowPressure3TextBox, mFlowPressure4TextBox,
            mFlowPressure5TextBox, mFlowPressure6TextBox, mFlowPressure7TextBox, mFlowPressure8TextBox,
            mFlowPressure9TextBox, mFlowPressure10TextBox, mFlowPressure11TextBox, mFlowPressure12TextBox,
            mFlowPressure13TextBox, mFlowPressure14TextBox, mFlowPressure15TextBox, mFlowPressure16TextBox
        };
        mFlowPressureStateComboBoxes = new[]
        {
            mFlowPressureState1ComboBox, mFlowPressureState2ComboBox, mFlowPressureState3ComboBox,
            mFlowPressureState4ComboBox, mFlowPressureState5ComboBox, mFlowPressureState6ComboBox,
            mFlowPressureState7ComboBox, mFlowPressureState8ComboBox, mFlowPressureState9ComboBox,
            mFlowPressureState10ComboBox, mFlowPressureState11ComboBox, mFlowPressureState12ComboBox,
            mFlowPressureState13ComboBox, mFlowPressureState14ComboBox, mFlowPressureState15ComboBox,
            mFlowPressureState16ComboBox
        };

        //Setup the Two Point State Cbs
        mProfileNumber = 0;
        // Items are added in the same order as TwoPointStates, so a combo's SelectedIndex is also
        // the index into TwoPointStates. PopulateUi depends on this mapping.
        for (var i = 0; i < ControlCount; i++)
        {
            mTimePressureStateComboBoxes[i].Items.Clear();
            for (var j = 0; j < TwoPointStateExtensions.TwoPointStates.Length; j++)
            {
                mTimePressureStateComboBoxes[i].Items.Add(
                    TwoPointStateExtensions.TwoPointStates[j].Get2PStateName());
            }
                
            mFlowPressureStateComboBoxes[i].Items.Clear();
            for (var j = 0; j < TwoPointStateExtensions.TwoPointStates.Length; j++)
            {
                mFlowPressureStateComboBoxes[i].Items.Add(TwoPointStateExtensions.TwoPointStates[j].Get2PStateName());
            }
        }

        //Set Visibility
        SetControlsVisible(false, false, ControllerTypes.TypeFullModulation);

        //Handle Value Changed Events
        for (var i = 0; i < ControlCount; i++)
        {
            // Every editable control shares one handler. Any change, including one made by code,
            // marks the panel dirty unless mIgnoreEvent is set.
            mTimeCheckBoxes[i].CheckedChanged += OnValueChanged!;
            mTimeHourMinuteCtrls[i].HourMinuteChanged += OnValueChanged!;
            mTimePressureTextBoxes[i].TextChanged += OnValueChanged!;
            mTimePressureStateComboBoxes[i].SelectedIndexChanged += OnValueChanged!;
            mFlowCheckBoxes[i].CheckedChanged += OnValueChanged!;
            mFlowTextBoxes[i].TextChanged += OnValueChanged!;
            mFlowPressureTextBoxes[i].TextChanged += OnValueChanged!;
            mFlowPressureStateComboBoxes[i].SelectedIndexChanged += OnValueChanged!;
        }
    }

    /// <summary>
    ///     UnHook Events for Editing
    /// </summary>
    ~TimeFlowCtrl()
    {
        for (var i = 0; i < ControlCount; i++)
        {
            mTimeCheckBoxes[i].CheckedChanged -= OnValueChanged!;
            mTimeHourMinuteCtrls[i].HourMinuteChanged -= OnValueChanged!;
            mTimePressureTextBoxes[i].TextChanged -= OnValueChanged!;
            mTimePressureStateComboBoxes[i].SelectedIndexChanged -= OnValueChanged!;
            mFlowCheckBoxes[i].CheckedChanged -= OnValueChanged!;
            mFlowTextBoxes[i].TextChanged -= OnValueChanged!;
            mFlowPressureTextBoxes[i].TextChanged -= OnValueChanged!;
            mFlowPressureStateComboBoxes[i].SelectedIndexChanged -= OnValueChanged!;
        }
    }

    /// <summary>
    ///     Pass Through for Updatable flag
    /// </summary>
    public bool Updatable => mUpdatable;

    /// <summary>
    ///     Set the Controls Visible/Hidden
    ///     - reverses the process when hidden to ensure headers are hidden before controls
    /// </summary>
    /// <param name="timeVisible"></param>
    /// <param name="flowVisible"></param>
    /// <param name="controllerType"></param>
    public void SetControlsVisible(bool timeVisible, bool flowVisible, ControllerTypes controllerType)
    {
        // The flags are stored before the helpers run, because both helpers read mTimeVisible and
        // mFlowVisible rather than parameters.
        mTimeVisible = timeVisible;
        mFlowVisible = flowVisible;
        mTitleLabel.Visible = timeVisible || flowVisible;

        // When hiding, rows go first and headers last. When showing, headers go first, so the
        // header never appears alone during a partial redraw.
        if (!(timeVisible || flowVisible))
            SetControlsVisibleDesending(controllerType);
        else
            SetControlsVisibleAsending(controllerType);
    }

    /// <summary>
    ///     Private to set controls visible as group (for better ui rendering)
    ///     - ie. title is shown before, not during rendering of all text boxes
    /// </summary>
    /// <param name="controllerType"></param>
    private void SetControlsVisibleAsending(ControllerTypes controllerType)
    {
        //Group Headers
        mTimeLabel.Visible = mTimeVisible;
        mTimePressureLabel.Visible = mTimeVisible;
        mFlowLabel.Visible = mFlowVisible;
        mFlowPressureLabel.Visible = mFlowVisible;

        //Time/Flow Controls
        for (var i = 0; i < ControlCount; i++)
        {
            mTimeCheckBoxes[i].Visible = mTimeVisible;
            mTimeHourMinuteCtrls[i].Visible = mTimeVisible;
            mFlowCheckBoxes[i].Visible = mFlowVisible;
            mFlowTextBoxes[i].Visible = mFlowVisible;
            if (mTimeVisible)
            {
                // The pressure text box and the two-point state combo share a grid cell. Exactly
                // one of them is shown per row while its table is visible.
                mTimePressureTextBoxes[i].Visible = controllerType ==
                                                    ControllerTypes.TypeFullModulation;
                mTimePressureStateComboBoxes[i].Visible =
                    !(controllerType == ControllerTypes.TypeFullModulation);
            }
            else
            {
                mTimePressureTextBoxes[i].Visible = mTimeVisible;
                mTimePressureStateComboBoxes[i].Visible = mTimeVisible;
            }
            if (mFlowVisible)
            {
                mFlowPressureTextBoxes[i].Visible = controllerType ==
                                                    ControllerTypes.TypeFullModulation;
                mFlowPressureStateComboBoxes[i].Visible =
                    !(controllerType == ControllerTypes.TypeFullModulation);
            }
            else
            {
                mFlowPressureTextBoxes[i].Visible = mFlowVisible;
                mFlowPressureStateComboBoxes[i].Visible = mFlowVisible;
            }
        }
    }

    /// <summary>
    ///     Private to set controls invisible as group (for better ui rendering)
    ///     - ie. title is reset after, not before rendering of all text boxes
    /// </summary>
    /// <param name="controllerType"></param>
    private void SetControlsVisibleDesending(ControllerTypes controllerType)
    {
        //Time/Flow Controls
        for (var i = ControlCount - 1; i >= 0; i--)
        {
            mTimeCheckBoxes[i].Visible = mTimeVisible;
            mTimeHourMinuteCtrls[i].Visible = mTimeVisible;
            mFlowCheckBoxes[i].Visible = mFlowVisible;
            mFlowTextBoxes[i].Visible = mFlowVisible;
            if (mTimeVisible)
            {
                mTimePressureTextBoxes[i].Visible = controllerType ==
                                                    ControllerTypes.TypeFullModulation;
                mTimePressureStateComboBoxes[i].Visible =
                    !(controllerType == ControllerTypes.TypeFullModulation);
            }
            else
            {
                mTimePressureTextBoxes[i].Visible = mTimeVisible;
                mTimePressureStateComboBoxes[i].Visible = mTimeVisible;
            }
            if (mFlowVisible)
            {
                mFlowPressureTextBoxes[i].Visible = controllerType ==
                                                    ControllerTypes.TypeFullModulation;
                mFlowPressureStateComboBoxes[i].Visible =
                    !(controllerType == ControllerTypes.TypeFullModulation);
            }
            else
            {
                mFlowPressureTextBoxes[i].Visible = mFlowVisible;
                mFlowPressureStateComboBoxes[i].Visible = mFlowVisible;
            }
        }

        //Group Headers
        mTimeLabel.Visible = mTimeVisible;
        mTimePressureLabel.Visible = mTimeVisible;
        mFlowLabel.Visible = mFlowVisible;
        mFlowPressureLabel.Visible = mFlowVisible;
    }

    /// <summary>
    ///     Set the State, Header, and Visibilities of all Controls 
    /// </summary>
    /// <param name="controllerHeader"></param>
    /// <param name="profileNumber"></param>
    /// <param name="timeVisible"></param>
    /// <param name="flowVisible"></param>
    /// <param name="unitsConfiguration"></param>
    public void Set(ControllerHeader controllerHeader, int profileNumber,
        bool timeVisible, bool flowVisible, UnitsConfiguration unitsConfiguration)
    {
        //Set private variables
        mControllerHeader = controllerHeader;
        // These fields must be set before PopulateUi, which reads all three of them.
        mProfileNumber = profileNumber;
        mUnitsConfiguration = unitsConfiguration;

        // A failure while reading the header is only reported. Visibility is still applied below,
        // so the panel may show rows that were only partly filled.
        try
        {
            //Show all Values
            PopulateUi();
        }
        catch (Exception ex)
        {
            mIgnoreEvent = false;
            MessageBox.Show(ex.Message);
        }

        //Set Visibility
        SetControlsVisible(timeVisible, flowVisible, mControllerHeader.GetControllerType());
    }

    /// <summary>
    ///     Show all Values on the Form (but leave UpdateNeeded False when done)
    /// </summary>
    private void PopulateUi()
    {
        // Prevent recursivity here
        mIgnoreEvent = true;

        int timeMinutes = 0;
        int timeHours = 0;
        // This is the count of active points. For example, 3 checks rows 0, 1 and 2. A count of 0
        // checks none, because the ushort is promoted to int, so 0 - 1 = -1.
        ushort timePoints = mControllerHeader!.GetProfileTimeControlTableActivePoints(mProfileNumber);
        ushort flowPoints = mControllerHeader.GetProfileFlowControlTableActivePoints(mProfileNumber);

        //Populate All controls
        for (var i = 0; i < ControlCount; i++)
        {
            //Enable Time State Boxes
            mTimeCheckBoxes[i].Checked = i <= timePoints - 1;

            //Time Duration
            mControllerHeader.GetProfileTimeControlTableTime(mProfileNumber, i, out timeMinutes, out timeHours);
            mTimeHourMinuteCtrls[i].Hour = timeHours;
            mTimeHourMinuteCtrls[i].Minute = timeMinutes;

            //Pressure
            float value;
            if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
            {
                byte s2p = 0;
                mControllerHeader.GetProfileTimeControlTable2PState(mProfileNumber, i, out s2p);
                // If the stored state matches no TwoPointStates entry, the first entry is
                // selected.
                var sel = 0;
                for (var j = 0; j < TwoPointStateExtensions.TwoPointStates.Length; j++)
                {
                    if (s2p == TwoPointStateExtensions.TwoPointStates[j])
                    {
                        sel = j;
                        break;
                    }
                }

                mTimePressureStateComboBoxes[i].SelectedIndex = sel;
            }
            else
            {
                // The device stores pressure in tenths of a metre of head. For example, 123
                // becomes 12.3 m, which is then converted to the user's unit and shown with one
                // decimal place.
                ushort dmPressure = 0;
                mControllerHeader.GetProfileTimeControlTableFMPressure(mProfileNumber, i, out dmPressure);

                value = dmPressure;
                value /= 10f;
                value = (float)UnitConverter.ConvertFromMetersHead(mUnitsConfiguration!.PressureUnit, value);

                // The column header is rewritten on every row. It depends only on the units
                // configuration, so the result is the same each time.
                mTimePressureLabel.Text = "Pressure (" +
                                          UnitConverter.GetShortName(mUnitsConfiguration.PressureUnit) + ")";
                mTimePressureTextBoxes[i].Text = value.ToString("0.0");
            }

            //Enable Flow State Boxes
            mFlowCheckBoxes[i].Checked = i <= flowPoints - 1;

            //Flow
            ushort dlsFlow = 0;
            // The stored flow value is treated as M3ph. It is converted to L/s and then to the
            // user's flow unit. Six decimals keep small unit values from rounding to zero on
            // screen.
            mControllerHeader.GetProfileFlowControlTableFlowDLS(mProfileNumber, i, out dlsFlow);

            var volumeFlow = UnitConverter.ConvertToLitresPerSecond(FlowUnitType.CubicMetersPerHour, dlsFlow);
            volumeFlow = UnitConverter.ConvertFromLitresPerSecond(mUnitsConfiguration!.FlowUnit, volumeFlow);
            mFlowTextBoxes[i].Text = volumeFlow.ToString("0.000000");
            mFlowLabel.Text = @"Flow (" + UnitConverter.GetShortName(mUnitsConfiguration.FlowUnit) + @")";

            //Flow Pressure
            if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
            {
                byte s2p = 0;
                mControllerHeader.GetProfileFlowControlTable2PState(mProfileNumber, i, out s2p);
                var sel = 0;
                for (var j = 0; j < TwoPointStateExtensions.TwoPointStates.Length; j++)
                {
                    if (s2p == TwoPointStateExtensions.TwoPointStates[j])
                    {
                        sel = j;
                        break;
                    }
                }

                mFlowPressureStateComboBoxes[i].SelectedIndex = sel;
            }
            else
            {
                ushort dmPressure = 0;
                mControllerHeader.GetProfileFlowControlTableFMPressure(mProfileNumber, i, out dmPressure);
                value = dmPressure;
                value /= 10f;
                value = (float)UnitConverter.ConvertFromMetersHead(mUnitsConfiguration!.PressureUnit, value);
                mFlowPressureLabel.Text = "Pressure (" +
                                          UnitConverter.GetShortName(mUnitsConfiguration.PressureUnit) + ")";
                mFlowPressureTextBoxes[i].Text = value.ToString("0.0");
            }
        }

        //Clear Updatable flag
        mTitleLabel.Text = OriginalTitle;
        mUpdatable = false;
        mIgnoreEvent = false;
    }

    /// <summary>
    ///     Set UpdateNeeded flag
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnValueChanged(object sender, EventArgs e)
    {
        // Changes made during PopulateUi land here and are dropped.
        if (mIgnoreEvent)
        {
            return;
        }

        mUpdatable = true;
        mTitleLabel.Text = OriginalTitle + @" *";

        // The owner is notified on every edit, not just the first, so it can be invoked many times
        // per session.
        RaiseUpdatableEvent?.Invoke();
    }

    /// <summary>
    ///     Save the Values to the Command (if Needed)
    /// </summary>
    /// <param name="command"></param>
    /// <param name="error"></param>
    /// <returns></returns>
    public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
    {
        // The method returns true only when there were edits and every visible table parsed. With
        // no edits it returns false, error stays false, and nothing is added to the command.
        var ret = false;

        error = false;

        // Only tables currently visible are written. A hidden table adds nothing to the command,
        // even if its controls hold values.
        if (mUpdatable)
        {
            //Save only Visible Data (unused tables will clear!)
            if (mTimeVisible)
            {
                // The point count is the number of checked boxes, not the position of the last
                // one. For example, checking rows 1 and 4 gives 2.
                UInt16 timePoints = 0;
                for (var i = 0; i < ControlCount; i++)
                {
                    if (mTimeCheckBoxes[i].Checked)
                        timePoints++;

                    //Get Time Values (and place int storage holder to marshal for ush later)
                    mTimeMinutes[i] = (byte)mTimeHourMinuteCtrls[i].Minute;
                    mTimeHours[i] = (byte)mTimeHourMinuteCtrls[i].Hour;
                    // A two-point controller stores the row's selected state in the same field.
                    // Otherwise each row's pressure text is parsed whether or not the row is
                    // checked, so unchecked rows must still hold numbers. Parsing uses the current
                    // culture.
                    if (mControllerHeader!.GetControllerType() != ControllerTypes.TypeFullModulation)
                    {
                        mTimePressuredmStates[i] = TwoPointStateExtensions.TwoPointStates[mTimePressureStateComboBoxes[i].SelectedIndex];
                    }
                    else if (float.TryParse(mTimePressureTextBoxes[i].Text, out var value))
                    {
                        value = (float)UnitConverter.ConvertToMetersHead(mUnitsConfiguration!.PressureUnit, value);
                        // The value is converted back to tenths of a metre. The cast truncates, so
                        // 12.35 m gives 123.5, which is stored as 123. Negative or very large
                        // values do not fit the ushort range.
                        value *= 10;

                        mTimePressuredmStates[i] = (UInt16)value;
                    }
                    else
                    {
                        MessageBox.Show(@"Invalid time pressure");
                        error = true;
                        // The first invalid row stops the loop. The rows before it stay in the
                        // holders, but no time table is added.
                        break;
                    }
                }

                // The time table is added here, before the flow table is parsed. If the flow table
                // then fails, the command already holds the time table while the method returns
                // false.
                if (!error)
                    ControllerHeader.AddProfileTimeTableToUploadCommand(command, (byte)mProfileNumber, timePoints,
                        mTimeMinutes, mTimeHours, mTimePressuredmStates);
            }

            // The flow table is skipped once the time table has failed, so only one error message
            // is shown.
            if (!error && mFlowVisible)
            {
                UInt16 flowPoints = 0;
                for (var i = 0; i < ControlCount; i++)
                {
                    if (mFlowCheckBoxes[i].Checked)
                        flowPoints++;
                        
                    // Input in the user's unit is converted to L/s and then to M3ph, reversing the
                    // conversion used in PopulateUi.
                    if (float.TryParse(mFlowTextBoxes[i].Text, out var value))
                    {
                        value = (float)UnitConverter.ConvertToLitresPerSecond(mUnitsConfiguration!.FlowUnit, value);
                        value = (float)UnitConverter.ConvertFromLitresPerSecond(FlowUnitType.CubicMetersPerHour, value);

                        // Due to rounding issues (0.8(value is 0.7999999997)) we round.
                        mFlows[i] = (ushort)(value + 0.5f);
                    }
                    else
                    {
                        MessageBox.Show(@"Invalid flow");
                        error = true;
                        break;
                    }

                    // Flow pressure is the row's selected state for a two-point controller. Otherwise
                    // it is parsed from the text box on every row, in the same tenths-of-a-metre
                    // scale as time pressure, and is truncated in the same way.
                    if (mControllerHeader!.GetControllerType() != ControllerTypes.TypeFullModulation)
                    {
                        mFlowPressuredmStates[i] = TwoPointStateExtensions.TwoPointStates[mFlowPressureStateComboBoxes[i].SelectedIndex];
                    }
                    else if (float.TryParse(mFlowPressureTextBoxes[i].Text, out var pressure))
                    {
                        pressure =
                            (float)UnitConverter.ConvertToMetersHead(mUnitsConfiguration!.PressureUnit, pressure);
                        pressure *= 10f;

                        mFlowPressuredmStates[i] = (UInt16)pressure;
                    }
                    else
                    {
                        MessageBox.Show(@"Invalid flow pressure");
                        error = true;
                        break;
                    }
                }

                // The flow table is written only if every row parsed, using the same point-count
                // rule as the time table.
                if (!error)
                    ControllerHeader.AddProfileFlowTableToUploadCommand(command, (byte)mProfileNumber, flowPoints,
                        mFlows, mFlowPressuredmStates);
            }

            // A successful save does not clear mUpdatable. The panel stays marked as edited until
            // PopulateUi runs again.
            if (!error)
            {
                ret = true;
            }
        }

        return ret;
    }
}
