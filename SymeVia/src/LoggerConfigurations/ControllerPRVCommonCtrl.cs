/*
 * A WinForms user control for editing a controller's summer-time date table, time adjustment and
 * control settings, and for writing them into an upload command. Set stores a logger header and a
 * controller header, then calls PopulateUi to fill the pickers, combo boxes and text boxes from
 * ControllerCoreHeader, with mIgnoreEvent raised so the fill is not counted as an edit. After
 * that, any user edit sets mUpdatable, adds an asterisk to the section title and calls
 * RaiseUpdatableEvent. SaveFromUi runs later and writes every value into a BinaryUploadCommand
 * only when mUpdatable is set. Which rows are visible depends on the controller type and the
 * logger's digital channel count.
 */
#region Using Directives

using System.ComponentModel;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Times;

#endregion

namespace SymeVia.LoggerConfigurations;

public class ControllerPRVCommonCtrl : UserControl
{
  #region Public Instance Properties

  /// <summary>
  /// Called after every counted edit, including the Set Default Times button. It may be left
  /// unassigned, because each call site uses ?.Invoke.
  /// </summary>
  public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

  #endregion

  #region Constructors

  public ControllerPRVCommonCtrl()
  {
    InitializeComponent();

    // Building these arrays lets loops reach the five From and To pickers by index, with From[i]
    // paired to To[i]. This must come after InitializeComponent, because the pickers do not exist
    // before it runs.
    mFromDateTimePickers =
    [
      mFrom1DateTimePicker,
      mFrom2DateTimePicker,
      mFrom3DateTimePicker,
      mFrom4DateTimePicker,
      mFrom5DateTimePicker
    ];

    mToDateTimePickers =
    [
      mTo1DateTimePicker,
      mTo2DateTimePicker,
      mTo3DateTimePicker,
      mTo4DateTimePicker,
      mTo5DateTimePicker
    ];

    mUpdatable = false;
    mIgnoreEvent = false;

    // The summer-time controls share OnSummerTimeValueChanged, which marks the Summer Time title.
    // The remaining inputs share OnControlValueChanged, which marks the Control title.
    for (var i = 0; i < FromToDateTimeCount; i++)
    {
      mFromDateTimePickers[i].ValueChanged += OnSummerTimeValueChanged;
      mToDateTimePickers[i].ValueChanged += OnSummerTimeValueChanged;
    }

    mTimeAdjustmentComboBox.SelectedIndexChanged += OnSummerTimeValueChanged;
    mSetDefaultTimesSimpleButton.Click += OnSetDefaultTimesSimpleButtonClick;

    mControlRateComboBox.SelectedIndexChanged += OnControlValueChanged;
    mFlowAveragingTimeComboBox.SelectedIndexChanged += OnControlValueChanged;
    mManualOverridePressureTextBox.TextChanged += OnControlValueChanged;

    mManualOverrideStartTimeHourMinuteCtrl.HourMinuteChanged += OnControlValueChanged;
    mManualOverrideDurationHourMinuteCtrl.HourMinuteChanged  += OnControlValueChanged;

    mDeadBandTextBox.TextChanged += OnControlValueChanged;
    mFlowFaultTimeComboBox.SelectedIndexChanged += OnControlValueChanged;
    mActuatorPolarityComboBox.SelectedIndexChanged += OnControlValueChanged;

    mTimedPressureOffsetTextBox.TextChanged += OnControlValueChanged;
    mTimedPressureOffsetDurationHourMinuteCtrl.HourMinuteChanged += OnControlValueChanged;
  }

  #endregion

  #region Destructors

  /// <summary>
  /// Removes exactly the handlers added in the constructor, so the two lists have to be changed
  /// together.
  /// </summary>
  ~ControllerPRVCommonCtrl()
  {
    for (var i = 0; i < FromToDateTimeCount; i++)
    {
      mFromDateTimePickers[i].ValueChanged -= OnSummerTimeValueChanged;
      mToDateTimePickers[i].ValueChanged -= OnSummerTimeValueChanged;
    }

    mTimeAdjustmentComboBox.SelectedIndexChanged -= OnSummerTimeValueChanged;
    mSetDefaultTimesSimpleButton.Click -= OnSetDefaultTimesSimpleButtonClick;

    mControlRateComboBox.SelectedIndexChanged -= OnControlValueChanged;
    mFlowAveragingTimeComboBox.SelectedIndexChanged -= OnControlValueChanged;
    mManualOverridePressureTextBox.TextChanged -= OnControlValueChanged;

    mManualOverrideStartTimeHourMinuteCtrl.HourMinuteChanged -= OnControlValueChanged;
    mManualOverrideDurationHourMinuteCtrl.HourMinuteChanged  -= OnControlValueChanged;

    mDeadBandTextBox.TextChanged           -= OnControlValueChanged;
    mFlowFaultTimeComboBox.SelectedIndexChanged -= OnControlValueChanged;
    mActuatorPolarityComboBox.SelectedIndexChanged -= OnControlValueChanged;

    mTimedPressureOffsetTextBox.TextChanged -= OnControlValueChanged;
    mTimedPressureOffsetDurationHourMinuteCtrl.HourMinuteChanged -= OnControlValueChanged;
  }

  #endregion

  #region Accessors

  /// <summary>
  /// Returns null until Set has been called, and holds whatever Set was last given.
  /// </summary>
  public LoggerHeader LoggerHeader
  {
    get => mLoggerHeader;
  }

  public ControllerHeader ControllerHeader
  {
    get => mControllerHeader;
  }

  #endregion

  #region Public Instance Methods

  /// <summary>
  /// Both headers are stored even when null, but the UI is refilled only when both are present;
  /// otherwise the controls keep their previous values. If population throws, mIgnoreEvent is
  /// cleared so later user edits are counted again, and the exception message is shown.
  /// </summary>
  public void Set( LoggerHeader loggerHeader, ControllerHeader controllerHeader )
  {
    mLoggerHeader = loggerHeader;
    mControllerHeader = controllerHeader;

    try
    {
      if ( (mLoggerHeader != null) && (mControllerHeader != null) )
      {
        PopulateUi();
      }
    }
    catch ( Exception ex )
    {
      mIgnoreEvent = false;
      MessageBox.Show( ex.Message );
    }
  }

  #endregion

  #region Private Instance Methods

  private void PopulateUi()
  {
    var selectedIndex = 0;

    // While this flag is true, the programmatic changes to Value, Items, SelectedIndex and Text
    // below fire change events that the handlers ignore.
    mIgnoreEvent = true;

    var i = 0;

    // Slot i maps the BST date to From picker i and the GMT date to To picker i, for all five
    // slots.
    for ( i = 0; i < FromToDateTimeCount; i++ )
    {
      var bstTimeArray = mControllerHeader.ControllerCoreHeader.GetBSTDate( i );
      var gmtTimeArray = mControllerHeader.ControllerCoreHeader.GetGMTDate( i );

      mFromDateTimePickers[i].Value = TimeUtility.TimeArrayDMYToDateTime( bstTimeArray, true );
      mToDateTimePickers[i].Value = TimeUtility.TimeArrayDMYToDateTime( gmtTimeArray, true );
    }

    // The stored minutes are matched against the 25 adjustment values. With no match, the
    // selection stays at index 12, which is value 0 and shows "00:00".
    var minutes = mControllerHeader.ControllerCoreHeader.GetDaylightSavingAdjustMinutes();

    selectedIndex = DefaultTimeAdjustmentIndex;

    mTimeAdjustmentComboBox.Items.Clear();

    for ( i = 0; i < LoggerTimeCount; i++ )
    {
      mTimeAdjustmentComboBox.Items.Add( sLoggerTimeStrings[i] );

      if ( minutes == sLoggerTimeStringValues[i] )
      {
        selectedIndex = i;
      }
    }

    mTimeAdjustmentComboBox.SelectedIndex = selectedIndex;

    // The list is rebuilt on every populate. A stored rate that is not in sControlRateValues falls
    // back to index 0 ("5 Seconds"); for example, a rate of 30 selects index 3.
    var controlRate = mControllerHeader.ControllerCoreHeader.ControlRate;

    selectedIndex = 0;

    mControlRateComboBox.Items.Clear();

    for ( i = 0; i < sControlRateValues.Length; i++ )
    {
      mControlRateComboBox.Items.Add( sControlRateValues[i] + " Seconds" );

      if ( sControlRateValues[i] == controlRate )
      {
        selectedIndex = i;
      }
    }

    mControlRateComboBox.SelectedIndex = selectedIndex;

    // The control rate row is shown only for full-modulation controllers, but SaveFromUi writes
    // the rate for every controller type.
    if ( mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation )
    {
      mControlRateLabel.Visible = false;
      mControlRateComboBox.Visible = false;
    }
    else
    {
      mControlRateLabel.Visible = true;
      mControlRateComboBox.Visible = true;
    }

    var flowAveragingTime = mControllerHeader.ControllerCoreHeader.FlowAveragingTime;

    selectedIndex = 0;

    mFlowAveragingTimeComboBox.Items.Clear();

    // Only the value 1 gets the singular "Minute". An unmatched stored value falls back to index
    // 0.
    for ( i = 0; i < sFlowAveragingTimeStringValues.Length; i++ )
    {
      if ( sFlowAveragingTimeStringValues[i] == 1 )
      {
        mFlowAveragingTimeComboBox.Items.Add( sFlowAveragingTimeStringValues[i] + " Minute" );
      }
      else
      {
        mFlowAveragingTimeComboBox.Items.Add( sFlowAveragingTimeStringValues[i] + " Minutes" );
      }

      if ( sFlowAveragingTimeStringValues[i] == flowAveragingTime )
      {
        selectedIndex = i;
      }
    }

    mFlowAveragingTimeComboBox.SelectedIndex = selectedIndex;

    // These rows are hidden when the logger has no digital channels, but their values are still
    // loaded here and still saved by SaveFromUi.
    if ( mLoggerHeader.GetDigitalChannelCount() == 0 )
    {
      mFlowAveragingTimeLabel.Visible = false;
      mFlowAveragingTimeComboBox.Visible = false;
    }
    else
    {
      mFlowAveragingTimeLabel.Visible = true;
      mFlowAveragingTimeComboBox.Visible = true;
    }

    // Pressures are held in tenths, so they are divided by 10 for display; for example, a stored
    // 125 shows as "12.5". Controllers that are not full modulation show only the low override
    // pressure and hide the start time, duration and dead band rows.
    if ( mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation )
    {
      float lowOverridePressure = mControllerHeader.ControllerCoreHeader.LowOverridePressuredm;

      lowOverridePressure /= 10.0f;

      mManualOverridePressureLabel.Visible = true;
      mManualOverridePressureTextBox.Visible = true;
      mManualOverridePressureTextBox.Text = lowOverridePressure.ToString();

      mManualOverrideStartTimeLabel.Visible = false;
      mManualOverrideStartTimeHourMinuteCtrl.Visible = false;
      mManualOverrideDurationLabel.Visible = false;
      mManualOverrideDurationHourMinuteCtrl.Visible = false;

      mDeadBandLabel.Visible = false;
      mDeadBandTextBox.Visible = false;
    }
    else
    {
      // Full-modulation controllers show the timed manual override pressure, its start time,
      // duration and dead band instead.
      float manualOverridePressure = mControllerHeader.ControllerCoreHeader.TimedManualOverridePressure;

      manualOverridePressure /= 10.0f;

      mManualOverridePressureLabel.Visible = true;
      mManualOverridePressureTextBox.Visible = true;
      mManualOverridePressureTextBox.Text = manualOverridePressure.ToString();

      // The out parameters come back minute first, then hour.
      mControllerHeader.GetTimedManualOverrideStartTime( out var manualOverrideStartTimeMinute, out var manualOverrideStartTimeHour );

      mManualOverrideStartTimeLabel.Visible = true;
      mManualOverrideStartTimeHourMinuteCtrl.Visible = true;
      mManualOverrideStartTimeHourMinuteCtrl.Hour = manualOverrideStartTimeHour;
      mManualOverrideStartTimeHourMinuteCtrl.Minute = manualOverrideStartTimeMinute;

      var manualOverrideDuration = mControllerHeader.ControllerCoreHeader.ManualOverrideDuration;

      mManualOverrideDurationLabel.Visible = true;
      mManualOverrideDurationHourMinuteCtrl.Visible = true;
      // The duration is stored in minutes and split for the control; for example, 150 becomes 2 h
      // 30 min.
      mManualOverrideDurationHourMinuteCtrl.Hour = manualOverrideDuration / 60;
      mManualOverrideDurationHourMinuteCtrl.Minute = manualOverrideDuration % 60;

      float manualOverrideDeadBand = mControllerHeader.ControllerCoreHeader.Deadband;

      manualOverrideDeadBand /= 10.0f;

      mDeadBandLabel.Visible = true;
      mDeadBandTextBox.Visible = true;
      mDeadBandTextBox.Text = manualOverrideDeadBand.ToString();
    }

    var flowFaultTime = mControllerHeader.ControllerCoreHeader.FlowFaultTime;

    selectedIndex = 0;

    mFlowFaultTimeComboBox.Items.Clear();

    // Every entry is labelled "Minutes". An unmatched stored value falls back to index 0 ("5
    // Minutes").
    for ( i = 0; i < sFlowFaultTimeStringValues.Length; i++ )
    {
      mFlowFaultTimeComboBox.Items.Add( sFlowFaultTimeStringValues[i] + " Minutes" );

      if ( flowFaultTime == sFlowFaultTimeStringValues[i] )
      {
        selectedIndex = i;
      }
    }

    mFlowFaultTimeComboBox.SelectedIndex = selectedIndex;

    if ( mLoggerHeader.GetDigitalChannelCount() == 0 )
    {
      mFlowFaultTimeLabel.Visible = false;
      mFlowFaultTimeComboBox.Visible = false;
    }
    else
    {
      mFlowFaultTimeLabel.Visible = true;
      mFlowFaultTimeComboBox.Visible = true;
    }

    var actuatorPolarity = mControllerHeader.ControllerCoreHeader.ActuatorPolarity;

    selectedIndex = 0;

    mActuatorPolarityComboBox.Items.Clear();

    // The two polarity bytes, 0 and 1, get their display names from the GetActuatorPolarityName
    // extension.
    for ( i = 0; i < sActuatorPolarityStringValues.Length; i++ )
    {
      mActuatorPolarityComboBox.Items.Add( sActuatorPolarityStringValues[i].GetActuatorPolarityName() );

      if ( sActuatorPolarityStringValues[i] == actuatorPolarity )
      {
        selectedIndex = i;
      }
    }

    mActuatorPolarityComboBox.SelectedIndex = selectedIndex;

    // The timed pressure offset rows are the reverse of the low override rows: they are shown only
    // for full modulation, in tenths, with the duration split the same way.
    if ( mControllerHeader.GetControllerType() == ControllerTypes.TypeFullModulation )
    {
      float offsetOverridePressure = mControllerHeader.ControllerCoreHeader.OffsetOverridePressure;

      offsetOverridePressure /= 10.0f;

      mTimedPressureOffsetLabel.Visible = true;
      mTimedPressureOffsetTextBox.Visible = true;
      mTimedPressureOffsetTextBox.Text = offsetOverridePressure.ToString();

      var timedPressureOffsetDuration = mControllerHeader.ControllerCoreHeader.OffsetOverrideDuration;

      mTimedPressureOffsetDurationLabel.Visible = true;
      mTimedPressureOffsetDurationHourMinuteCtrl.Visible = true;
      mTimedPressureOffsetDurationHourMinuteCtrl.Hour = timedPressureOffsetDuration / 60;
      mTimedPressureOffsetDurationHourMinuteCtrl.Minute = timedPressureOffsetDuration % 60;
    }
    else
    {
      mTimedPressureOffsetLabel.Visible = false;
      mTimedPressureOffsetTextBox.Visible = false;
      mTimedPressureOffsetDurationLabel.Visible = false;
      mTimedPressureOffsetDurationHourMinuteCtrl.Visible = false;
    }

    // Resetting the titles removes any asterisk. mUpdatable is cleared so that freshly loaded
    // values are not pending a save, and mIgnoreEvent is cleared last so edits are tracked from
    // here on.
    mSummerTimeLabel.Text = OriginalSummerTimeTitle;
    mControlLabel.Text = OriginalControlTitle;

    mUpdatable = false;
    mIgnoreEvent = false;
  }

  /// <summary>
  /// Ignores changes made during population. Otherwise it marks the whole control as needing a save
  /// and flags the Summer Time title.
  /// </summary>
  private void OnSummerTimeValueChanged( object sender, EventArgs e )
  {
    if ( mIgnoreEvent )
    {
      return;
    }

    mUpdatable = true;

    mSummerTimeLabel.Text = OriginalSummerTimeTitle + " *";

    RaiseUpdatableEvent?.Invoke();
  }

  /// <summary>
  /// Loads the default daylight-saving table into the pickers, suppressing per-picker events while
  /// it writes. It then marks the control changed and raises RaiseUpdatableEvent once, because the
  /// defaults differ from what was loaded.
  /// </summary>
  private void OnSetDefaultTimesSimpleButtonClick( object sender, EventArgs e )
  {
    if ( mIgnoreEvent )
    {
      return;
    }

    ControllerHeader.CreateDefaultDaylightSavingTable( out var dateBytesHeaders, out var minutes );

    mIgnoreEvent = true;

    int i;

    // The loop runs to the length of the default table and indexes the From and To picker arrays
    // with the same i.
    for ( i = 0; i < dateBytesHeaders.Length; i++ )
    {
      var bstTimeArray = ControllerHeader.GetBSTOrGMTDate( dateBytesHeaders[i].BSTDateBytes );
      var gmtTimeArray = ControllerHeader.GetBSTOrGMTDate( dateBytesHeaders[i].GMTDateBytes );

      mFromDateTimePickers[i].Value = TimeUtility.TimeArrayDMYToDateTime( bstTimeArray, true );
      mToDateTimePickers[i].Value = TimeUtility.TimeArrayDMYToDateTime( gmtTimeArray, true );
    }

    var selectedIndex = DefaultTimeAdjustmentIndex;

    // The first matching value wins. With no match, the selection stays at index 12 (0 minutes).
    for ( i = 0; i < LoggerTimeCount; i++ )
    {
      if ( minutes == sLoggerTimeStringValues[i] )
      {
        selectedIndex = i;

        break;
      }
    }

    mTimeAdjustmentComboBox.SelectedIndex = selectedIndex;

    mUpdatable = true;

    mSummerTimeLabel.Text = OriginalSummerTimeTitle + " *";

    RaiseUpdatableEvent?.Invoke();

    mIgnoreEvent = false;
  }

  private void OnControlValueChanged( object sender, EventArgs e )
  {
    if ( mIgnoreEvent )
    {
      return;
    }

    mUpdatable = true;

    mControlLabel.Text = OriginalControlTitle + " *";

    RaiseUpdatableEvent?.Invoke();
  }

  /// <summary>
  /// Returns true only when something was edited since the last populate and every check passed.
  /// One mUpdatable flag covers both sections, so any edit causes every item to be written. Items
  /// are appended in order, so on a validation failure the command may already hold the dates,
  /// control rate and some control values. The error flag is set on failure, and a message box is
  /// shown.
  /// </summary>
  public bool SaveFromUi( BinaryUploadCommand command, ref bool error )
  {
    var saveSetup = false;

    error = false;

    if ( mUpdatable )
    {
      var dateBytesHeaders = new DateBytesHeader[FromToDateTimeCount];

      for ( var i = 0; i < dateBytesHeaders.Length; i++ )
      {
        dateBytesHeaders[i] = new DateBytesHeader();

        // Each date is packed as day, month, year bytes. The cast keeps only the low eight bits of
        // the year; for example, 2024 becomes 232.
        var bstTime = mFromDateTimePickers[i].Value;

        dateBytesHeaders[i].BSTDateBytes[0] = (byte)bstTime.Day;
        dateBytesHeaders[i].BSTDateBytes[1] = (byte)bstTime.Month;
        dateBytesHeaders[i].BSTDateBytes[2] = (byte)bstTime.Year;

        var gmtTime = mToDateTimePickers[i].Value;

        dateBytesHeaders[i].GMTDateBytes[0] = (byte)gmtTime.Day;
        dateBytesHeaders[i].GMTDateBytes[1] = (byte)gmtTime.Month;
        dateBytesHeaders[i].GMTDateBytes[2] = (byte)gmtTime.Year;
      }

      var selectedIndex = mTimeAdjustmentComboBox.SelectedIndex;

      // A negative SelectedIndex means nothing is selected. The default index 12 is used, which
      // sends 0 minutes as a short.
      if ( selectedIndex < 0 )
      {
        selectedIndex = DefaultTimeAdjustmentIndex;
      }

      ControllerHeader.AddBSTDatesToUploadCommand( command, dateBytesHeaders, (short)sLoggerTimeStringValues[selectedIndex] );

      selectedIndex = mControlRateComboBox.SelectedIndex;

      if ( selectedIndex < 0 )
      {
        selectedIndex = 0;
      }

      ControllerHeader.AddProfileControlRateToUploadCommand( command, (ushort)sControlRateValues[selectedIndex] );

      // The pressure must parse in the current culture and be at least 0. It is scaled to tenths
      // and truncated by the ushort cast, so "12.34" becomes 123.4 and is sent as 123.
      if ( ( float.TryParse( mManualOverridePressureTextBox.Text, out var manualOverridePressure ) ) && ( manualOverridePressure >= 0.0f ) )
      {
        manualOverridePressure *= 10.0f;

        var lowOverridePressure = (ushort)manualOverridePressure;

        if ( mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation )
        {
          ControllerHeader.AddFlowOverridePressureToUploadCommand( command, lowOverridePressure );
        }
        else
        {
          // The duration goes back to total minutes; for example, 2 h 30 min gives 150.
          var manualOverrideDurationMinutes = (ushort)( mManualOverrideDurationHourMinuteCtrl.Hour * 60 + mManualOverrideDurationHourMinuteCtrl.Minute );

          ControllerHeader.AddTimedManualOverridePressureToUploadCommand( command, lowOverridePressure, (byte)mManualOverrideStartTimeHourMinuteCtrl.Hour,
                                                                          (byte)mManualOverrideStartTimeHourMinuteCtrl.Minute, manualOverrideDurationMinutes );

          // The dead band must be strictly greater than 0, unlike the pressures, which accept 0.
          // It is scaled to tenths like them.
          if ( ( float.TryParse( mDeadBandTextBox.Text, out var deadBand ) ) && ( deadBand > 0.0f ) )
          {
            deadBand *= 10.0f;

            ControllerHeader.AddDeadBandToUploadCommand( command, (ushort)deadBand );
          }
          else
          {
            MessageBox.Show( "Invalid dead band" );

            error = true;
          }
        }

        // The remaining items are added only if no earlier check failed. Their combo indexes fall
        // back to 0 when nothing is selected.
        if ( !error )
        {
          selectedIndex = mFlowAveragingTimeComboBox.SelectedIndex;

          if ( selectedIndex < 0 )
          {
            selectedIndex = 0;
          }

          ControllerHeader.AddFlowAverageingTimeToUploadCommand( command, (ushort)sFlowAveragingTimeStringValues[selectedIndex] );

          selectedIndex = mFlowFaultTimeComboBox.SelectedIndex;

          if ( selectedIndex < 0 )
          {
            selectedIndex = 0;
          }

          ControllerHeader.AddFlowFaultTimeToUploadCommand( command, (ushort)sFlowFaultTimeStringValues[selectedIndex] );

          selectedIndex = mActuatorPolarityComboBox.SelectedIndex;

          if ( selectedIndex < 0 )
          {
            selectedIndex = 0;
          }

          ControllerHeader.AddActuatorPolarityToUploadCommand( command, sActuatorPolarityStringValues[selectedIndex] );

          if ( mControllerHeader.GetControllerType() == ControllerTypes.TypeFullModulation )
          {
            // The offset is checked like the manual override pressure (at least 0, scaled to
            // tenths) and is sent only for full-modulation controllers.
            if ( ( float.TryParse( mTimedPressureOffsetTextBox.Text, out var timedPressureOffset ) ) && ( timedPressureOffset >= 0.0f ) )
            {
              timedPressureOffset *= 10.0f;

              var timedPressureOffsetShort = (ushort)timedPressureOffset;

              var timedPressureOffsetDurationMinutes = (ushort)( mTimedPressureOffsetDurationHourMinuteCtrl.Hour * 60 + mTimedPressureOffsetDurationHourMinuteCtrl.Minute );

              ControllerHeader.AddTimedPressureOffsetToUploadCommand( command, timedPressureOffsetShort, timedPressureOffsetDurationMinutes );
            }
            else
            {
              MessageBox.Show( "Invalid timed pressure offset" );

              error = true;
            }
          }
        }
      }
      else
      {
        MessageBox.Show( "Invalid Manual Override Pressure" );

        error = true;
      }

      // saveSetup stays false whenever any message box above was shown.
      if ( !error )
      {
        saveSetup = true;
      }
    }

    return saveSetup;
  }

  #endregion

  #region Private Instance Fields

  /// <summary>
  /// Assigned only by Set. PopulateUi reads both, and SaveFromUi reads the controller header for
  /// its type.
  /// </summary>
  private LoggerHeader                  mLoggerHeader;
  private ControllerHeader              mControllerHeader;

  private readonly DateTimePicker[]     mFromDateTimePickers;
  private readonly DateTimePicker[]     mToDateTimePickers;

  /// <summary>
  /// True once the user has changed any input since the last populate. It gates all of SaveFromUi.
  /// </summary>
  private bool                          mUpdatable;
  /// <summary>
  /// True only during programmatic filling. Every handler returns at once while it is set.
  /// </summary>
  private bool                          mIgnoreEvent;

  #endregion

  #region Component Designer Methods

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose( bool disposing )
  {
    if ( disposing && ( components != null ) )
    {
      components.Dispose();
    }

    base.Dispose( disposing );
  }

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
   mTableLayoutPanel = new TableLayoutPanel();
   mSetDefaultTimesSimpleButton = new DevExpress.XtraEditors.SimpleButton();
   mManualOverrideStartTimeHourMinuteCtrl = new Controls.HourMinuteCtrl();
   mManualOverrideDurationHourMinuteCtrl = new Controls.HourMinuteCtrl();
   mTimedPressureOffsetDurationHourMinuteCtrl = new Controls.HourMinuteCtrl();
   mSummerTimeLabel = new Label();
   mFrom1Label = new Label();
   mFrom2Label = new Label();
   mFrom3Label = new Label();
   mFrom4Label = new Label();
   mFrom5Label = new Label();
   mTimeAdjustmentLabel = new Label();
   mFrom1DateTimePicker = new DateTimePicker();
   mFrom2DateTimePicker = new DateTimePicker();
   mFrom3DateTimePicker = new DateTimePicker();
   mFrom4DateTimePicker = new DateTimePicker();
   mFrom5DateTimePicker = new DateTimePicker();
   mTimeAdjustmentComboBox = new ComboBox();
   mTo1Label = new Label();
   mTo2Label = new Label();
   mTo3Label = new Label();
   mTo4Label = new Label();
   mTo5Label = new Label();
   mTo1DateTimePicker = new DateTimePicker();
   mTo2DateTimePicker = new DateTimePicker();
   mTo3DateTimePicker = new DateTimePicker();
   mTo4DateTimePicker = new DateTimePicker();
   mTo5DateTimePicker = new DateTimePicker();
   mControlLabel = new Label();
   mControlRateLabel = new Label();
   mManualOverridePressureLabel = new Label();
   mManualOverrideStartTimeLabel = new Label();
   mDeadBandLabel = new Label();
   mFlowFaultTimeLabel = new Label();
   mTimedPressureOffsetLabel = new Label();
   mControlRateComboBox = new ComboBox();
   mManualOverridePressureTextBox = new TextBox();
   mDeadBandTextBox = new TextBox();
   mFlowFaultTimeComboBox = new ComboBox();
   mTimedPressureOffsetTextBox = new TextBox();
   mFlowAveragingTimeComboBox = new ComboBox();
   mFlowAveragingTimeLabel = new Label();
   mManualOverrideDurationLabel = new Label();
   mActuatorPolarityLabel = new Label();
   mTimedPressureOffsetDurationLabel = new Label();
   mActuatorPolarityComboBox = new ComboBox();
   mTableLayoutPanel.SuspendLayout();
   SuspendLayout();

   mTableLayoutPanel.ColumnCount = 6;
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 190 ) );
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20 ) );
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 190 ) );
   mTableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100 ) );

   mTableLayoutPanel.Controls.Add( mSetDefaultTimesSimpleButton, 4, 6 );
   mTableLayoutPanel.Controls.Add( mManualOverrideStartTimeHourMinuteCtrl, 1, 10 );
   mTableLayoutPanel.Controls.Add( mManualOverrideDurationHourMinuteCtrl, 4, 10 );
   mTableLayoutPanel.Controls.Add( mTimedPressureOffsetDurationHourMinuteCtrl, 4, 13 );
   mTableLayoutPanel.Controls.Add( mSummerTimeLabel, 0, 0 );
   mTableLayoutPanel.Controls.Add( mFrom1Label, 0, 1 );
   mTableLayoutPanel.Controls.Add( mFrom2Label, 0, 2 );
   mTableLayoutPanel.Controls.Add( mFrom3Label, 0, 3 );
   mTableLayoutPanel.Controls.Add( mFrom4Label, 0, 4 );
   mTableLayoutPanel.Controls.Add( mFrom5Label, 0, 5 );
   mTableLayoutPanel.Controls.Add( mTimeAdjustmentLabel, 0, 6 );
   mTableLayoutPanel.Controls.Add( mFrom1DateTimePicker, 1, 1 );
   mTableLayoutPanel.Controls.Add( mFrom2DateTimePicker, 1, 2 );
   mTableLayoutPanel.Controls.Add( mFrom3DateTimePicker, 1, 3 );
   mTableLayoutPanel.Controls.Add( mFrom4DateTimePicker, 1, 4 );
   mTableLayoutPanel.Controls.Add( mFrom5DateTimePicker, 1, 5 );
   mTableLayoutPanel.Controls.Add( mTimeAdjustmentComboBox, 1, 6 );
   mTableLayoutPanel.Controls.Add( mTo1Label, 3, 1 );
   mTableLayoutPanel.Controls.Add( mTo2Label, 3, 2 );
   mTableLayoutPanel.Controls.Add( mTo3Label, 3, 3 );
   mTableLayoutPanel.Controls.Add( mTo4Label, 3, 4 );
   mTableLayoutPanel.Controls.Add( mTo5Label, 3, 5 );
   mTableLayoutPanel.Controls.Add( mTo1DateTimePicker, 4, 1 );
   mTableLayoutPanel.Controls.Add( mTo2DateTimePicker, 4, 2 );
   mTableLayoutPanel.Controls.Add( mTo3DateTimePicker, 4, 3 );
   mTableLayoutPanel.Controls.Add( mTo4DateTimePicker, 4, 4 );
   mTableLayoutPanel.Controls.Add( mTo5DateTimePicker, 4, 5 );
   mTableLayoutPanel.Controls.Add( mControlLabel, 0, 7 );
   mTableLayoutPanel.Controls.Add( mControlRateLabel, 0, 8 );
   mTableLayoutPanel.Controls.Add( mManualOverridePressureLabel, 0, 9 );
   mTableLayoutPanel.Controls.Add( mManualOverrideStartTimeLabel, 0, 10 );
   mTableLayoutPanel.Controls.Add( mDeadBandLabel, 0, 11 );
   mTableLayoutPanel.Controls.Add( mFlowFaultTimeLabel, 0, 12 );
   mTableLayoutPanel.Controls.Add( mTimedPressureOffsetLabel, 0, 13 );
   mTableLayoutPanel.Controls.Add( mControlRateComboBox, 1, 8 );
   mTableLayoutPanel.Controls.Add( mManualOverridePressureTextBox, 1, 9 );
   mTableLayoutPanel.Controls.Add( mDeadBandTextBox, 1, 11 );
   mTableLayoutPanel.Controls.Add( mFlowFaultTimeComboBox, 1, 12 );
   mTableLayoutPanel.Controls.Add( mTimedPressureOffsetTextBox, 1, 13 );
   mTableLayoutPanel.Controls.Add( mFlowAveragingTimeComboBox, 4, 8 );
   mTableLayoutPanel.Controls.Add( mFlowAveragingTimeLabel, 3, 8 );
   mTableLayoutPanel.Controls.Add( mManualOverrideDurationLabel, 3, 10 );
   mTableLayoutPanel.Controls.Add( mActuatorPolarityLabel, 3, 12 );
   mTableLayoutPanel.Controls.Add( mTimedPressureOffsetDurationLabel, 3, 13 );
   mTableLayoutPanel.Controls.Add( mActuatorPolarityComboBox, 4, 12 );
   mTableLayoutPanel.Dock = DockStyle.Fill;
   mTableLayoutPanel.Location = new System.Drawing.Point( 0, 0 );
   mTableLayoutPanel.Name = "mTableLayoutPanel";
   mTableLayoutPanel.RowCount = 17;
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle() );
   mTableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Percent, 100 ) );
   mTableLayoutPanel.Size = new System.Drawing.Size( 712, 541 );
   mTableLayoutPanel.TabIndex = 0;

   mSetDefaultTimesSimpleButton.Dock = DockStyle.Fill;
   mSetDefaultTimesSimpleButton.Location = new System.Drawing.Point( 507, 176 );
   mSetDefaultTimesSimpleButton.Name = "mSetDefaultTimesSimpleButton";
   mSetDefaultTimesSimpleButton.Size = new System.Drawing.Size( 184, 23 );
   mSetDefaultTimesSimpleButton.TabIndex = 23;
   mSetDefaultTimesSimpleButton.Text = "Set Default Times";

   mManualOverrideStartTimeHourMinuteCtrl.Dock = DockStyle.Fill;
   mManualOverrideStartTimeHourMinuteCtrl.Hour = 0;
   mManualOverrideStartTimeHourMinuteCtrl.Location = new System.Drawing.Point( 173, 291 );
   mManualOverrideStartTimeHourMinuteCtrl.Minute = 0;
   mManualOverrideStartTimeHourMinuteCtrl.Name = "mManualOverrideStartTimeHourMinuteCtrl";
   mManualOverrideStartTimeHourMinuteCtrl.Size = new System.Drawing.Size( 184, 28 );
   mManualOverrideStartTimeHourMinuteCtrl.TabIndex = 49;

   mManualOverrideDurationHourMinuteCtrl.Dock = DockStyle.Fill;
   mManualOverrideDurationHourMinuteCtrl.Hour = 0;
   mManualOverrideDurationHourMinuteCtrl.Location = new System.Drawing.Point( 507, 291 );
   mManualOverrideDurationHourMinuteCtrl.Minute = 0;
   mManualOverrideDurationHourMinuteCtrl.Name = "mManualOverrideDurationHourMinuteCtrl";
   mManualOverrideDurationHourMinuteCtrl.Size = new System.Drawing.Size( 184, 28 );
   mManualOverrideDurationHourMinuteCtrl.TabIndex = 50;

   mTimedPressureOffsetDurationHourMinuteCtrl.Dock = DockStyle.Fill;
   mTimedPressureOffsetDurationHourMinuteCtrl.Hour = 0;
   mTimedPressureOffsetDurationHourMinuteCtrl.Location = new System.Drawing.Point( 507, 383 );
   mTimedPressureOffsetDurationHourMinuteCtrl.Minute = 0;
   mTimedPressureOffsetDurationHourMinuteCtrl.Name = "mTimedPressureOffsetDurationHourMinuteCtrl";
   mTimedPressureOffsetDurationHourMinuteCtrl.Size = new System.Drawing.Size( 184, 28 );
   mTimedPressureOffsetDurationHourMinuteCtrl.TabIndex = 51;

   mSummerTimeLabel.BackColor = System.Drawing.Color.FromArgb( 128, 128, 255 );
   mTableLayoutPanel.SetColumnSpan( mSummerTimeLabel, 6 );
   mSummerTimeLabel.Dock = DockStyle.Fill;
   mSummerTimeLabel.ForeColor = System.Drawing.Color.White;
   mSummerTimeLabel.Location = new System.Drawing.Point( 5, 5 );
   mSummerTimeLabel.Margin = new Padding( 5, 5, 5, 5 );
   mSummerTimeLabel.Name = "mSummerTimeLabel";
   mSummerTimeLabel.Size = new System.Drawing.Size( 702, 18 );
   mSummerTimeLabel.TabIndex = 52;
   mSummerTimeLabel.Text = OriginalSummerTimeTitle;
   mSummerTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom1Label.AutoSize = true;
   mFrom1Label.Dock = DockStyle.Fill;
   mFrom1Label.Location = new System.Drawing.Point( 3, 31 );
   mFrom1Label.Margin = new Padding( 3 );
   mFrom1Label.Name = "mFrom1Label";
   mFrom1Label.Size = new System.Drawing.Size( 164, 23 );
   mFrom1Label.TabIndex = 53;
   mFrom1Label.Text = "From";
   mFrom1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom2Label.AutoSize = true;
   mFrom2Label.Dock = DockStyle.Fill;
   mFrom2Label.Location = new System.Drawing.Point( 3, 60 );
   mFrom2Label.Margin = new Padding( 3 );
   mFrom2Label.Name = "mFrom2Label";
   mFrom2Label.Size = new System.Drawing.Size( 164, 23 );
   mFrom2Label.TabIndex = 54;
   mFrom2Label.Text = "From";
   mFrom2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom3Label.AutoSize = true;
   mFrom3Label.Dock = DockStyle.Fill;
   mFrom3Label.Location = new System.Drawing.Point( 3, 89 );
   mFrom3Label.Margin = new Padding( 3 );
   mFrom3Label.Name = "mFrom3Label";
   mFrom3Label.Size = new System.Drawing.Size( 164, 23 );
   mFrom3Label.TabIndex = 55;
   mFrom3Label.Text = "From";
   mFrom3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom4Label.AutoSize = true;
   mFrom4Label.Dock = DockStyle.Fill;
   mFrom4Label.Location = new System.Drawing.Point( 3, 118 );
   mFrom4Label.Margin = new Padding( 3 );
   mFrom4Label.Name = "mFrom4Label";
   mFrom4Label.Size = new System.Drawing.Size( 164, 23 );
   mFrom4Label.TabIndex = 56;
   mFrom4Label.Text = "From";
   mFrom4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom5Label.AutoSize = true;
   mFrom5Label.Dock = DockStyle.Fill;
   mFrom5Label.Location = new System.Drawing.Point( 3, 147 );
   mFrom5Label.Margin = new Padding( 3 );
   mFrom5Label.Name = "mFrom5Label";
   mFrom5Label.Size = new System.Drawing.Size( 164, 23 );
   mFrom5Label.TabIndex = 57;
   mFrom5Label.Text = "From";
   mFrom5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTimeAdjustmentLabel.AutoSize = true;
   mTimeAdjustmentLabel.Dock = DockStyle.Fill;
   mTimeAdjustmentLabel.Location = new System.Drawing.Point( 3, 176 );
   mTimeAdjustmentLabel.Margin = new Padding( 3 );
   mTimeAdjustmentLabel.Name = "mTimeAdjustmentLabel";
   mTimeAdjustmentLabel.Size = new System.Drawing.Size( 164, 23 );
   mTimeAdjustmentLabel.TabIndex = 58;
   mTimeAdjustmentLabel.Text = "Time Adjustment";
   mTimeAdjustmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFrom1DateTimePicker.Dock = DockStyle.Fill;
   mFrom1DateTimePicker.Location = new System.Drawing.Point( 173, 31 );
   mFrom1DateTimePicker.Name = "mFrom1DateTimePicker";
   mFrom1DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mFrom1DateTimePicker.TabIndex = 59;

   mFrom2DateTimePicker.Dock = DockStyle.Fill;
   mFrom2DateTimePicker.Location = new System.Drawing.Point( 173, 60 );
   mFrom2DateTimePicker.Name = "mFrom2DateTimePicker";
   mFrom2DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mFrom2DateTimePicker.TabIndex = 60;

   mFrom3DateTimePicker.Dock = DockStyle.Fill;
   mFrom3DateTimePicker.Location = new System.Drawing.Point( 173, 89 );
   mFrom3DateTimePicker.Name = "mFrom3DateTimePicker";
   mFrom3DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mFrom3DateTimePicker.TabIndex = 61;

   mFrom4DateTimePicker.Dock = DockStyle.Fill;
   mFrom4DateTimePicker.Location = new System.Drawing.Point( 173, 118 );
   mFrom4DateTimePicker.Name = "mFrom4DateTimePicker";
   mFrom4DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mFrom4DateTimePicker.TabIndex = 62;

   mFrom5DateTimePicker.Dock = DockStyle.Fill;
   mFrom5DateTimePicker.Location = new System.Drawing.Point( 173, 147 );
   mFrom5DateTimePicker.Name = "mFrom5DateTimePicker";
   mFrom5DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mFrom5DateTimePicker.TabIndex = 63;

   mTimeAdjustmentComboBox.Dock = DockStyle.Fill;
   mTimeAdjustmentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
   mTimeAdjustmentComboBox.FormattingEnabled = true;
   mTimeAdjustmentComboBox.Location = new System.Drawing.Point( 173, 176 );
   mTimeAdjustmentComboBox.Name = "mTimeAdjustmentComboBox";
   mTimeAdjustmentComboBox.Size = new System.Drawing.Size( 184, 23 );
   mTimeAdjustmentComboBox.TabIndex = 64;

   mTo1Label.AutoSize = true;
   mTo1Label.Dock = DockStyle.Fill;
   mTo1Label.Location = new System.Drawing.Point( 383, 31 );
   mTo1Label.Margin = new Padding( 3 );
   mTo1Label.Name = "mTo1Label";
   mTo1Label.Size = new System.Drawing.Size( 118, 23 );
   mTo1Label.TabIndex = 65;
   mTo1Label.Text = "To";
   mTo1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTo2Label.AutoSize = true;
   mTo2Label.Dock = DockStyle.Fill;
   mTo2Label.Location = new System.Drawing.Point( 383, 60 );
   mTo2Label.Margin = new Padding( 3 );
   mTo2Label.Name = "mTo2Label";
   mTo2Label.Size = new System.Drawing.Size( 118, 23 );
   mTo2Label.TabIndex = 66;
   mTo2Label.Text = "To";
   mTo2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTo3Label.AutoSize = true;
   mTo3Label.Dock = DockStyle.Fill;
   mTo3Label.Location = new System.Drawing.Point( 383, 89 );
   mTo3Label.Margin = new Padding( 3 );
   mTo3Label.Name = "mTo3Label";
   mTo3Label.Size = new System.Drawing.Size( 118, 23 );
   mTo3Label.TabIndex = 67;
   mTo3Label.Text = "To";
   mTo3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTo4Label.AutoSize = true;
   mTo4Label.Dock = DockStyle.Fill;
   mTo4Label.Location = new System.Drawing.Point( 383, 118 );
   mTo4Label.Margin = new Padding( 3 );
   mTo4Label.Name = "mTo4Label";
   mTo4Label.Size = new System.Drawing.Size( 118, 23 );
   mTo4Label.TabIndex = 68;
   mTo4Label.Text = "To";
   mTo4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTo5Label.AutoSize = true;
   mTo5Label.Dock = DockStyle.Fill;
   mTo5Label.Location = new System.Drawing.Point( 383, 147 );
   mTo5Label.Margin = new Padding( 3 );
   mTo5Label.Name = "mTo5Label";
   mTo5Label.Size = new System.Drawing.Size( 118, 23 );
   mTo5Label.TabIndex = 69;
   mTo5Label.Text = "To";
   mTo5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTo1DateTimePicker.Dock = DockStyle.Fill;
   mTo1DateTimePicker.Location = new System.Drawing.Point( 507, 31 );
   mTo1DateTimePicker.Name = "mTo1DateTimePicker";
   mTo1DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mTo1DateTimePicker.TabIndex = 70;

   mTo2DateTimePicker.Dock = DockStyle.Fill;
   mTo2DateTimePicker.Location = new System.Drawing.Point( 507, 60 );
   mTo2DateTimePicker.Name = "mTo2DateTimePicker";
   mTo2DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mTo2DateTimePicker.TabIndex = 71;

   mTo3DateTimePicker.Dock = DockStyle.Fill;
   mTo3DateTimePicker.Location = new System.Drawing.Point( 507, 89 );
   mTo3DateTimePicker.Name = "mTo3DateTimePicker";
   mTo3DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mTo3DateTimePicker.TabIndex = 72;

   mTo4DateTimePicker.Dock = DockStyle.Fill;
   mTo4DateTimePicker.Location = new System.Drawing.Point( 507, 118 );
   mTo4DateTimePicker.Name = "mTo4DateTimePicker";
   mTo4DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mTo4DateTimePicker.TabIndex = 73;

   mTo5DateTimePicker.Dock = DockStyle.Fill;
   mTo5DateTimePicker.Location = new System.Drawing.Point( 507, 147 );
   mTo5DateTimePicker.Name = "mTo5DateTimePicker";
   mTo5DateTimePicker.Size = new System.Drawing.Size( 184, 23 );
   mTo5DateTimePicker.TabIndex = 74;

   mControlLabel.BackColor = System.Drawing.Color.FromArgb( 128, 128, 255 );
   mTableLayoutPanel.SetColumnSpan( mControlLabel, 6 );
   mControlLabel.Dock = DockStyle.Fill;
   mControlLabel.ForeColor = System.Drawing.Color.White;
   mControlLabel.Location = new System.Drawing.Point( 5, 207 );
   mControlLabel.Margin = new Padding( 5, 5, 5, 5 );
   mControlLabel.Name = "mControlLabel";
   mControlLabel.Size = new System.Drawing.Size( 702, 18 );
   mControlLabel.TabIndex = 75;
   mControlLabel.Text = OriginalControlTitle;
   mControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mControlRateLabel.AutoSize = true;
   mControlRateLabel.Dock = DockStyle.Fill;
   mControlRateLabel.Location = new System.Drawing.Point( 3, 233 );
   mControlRateLabel.Margin = new Padding( 3 );
   mControlRateLabel.Name = "mControlRateLabel";
   mControlRateLabel.Size = new System.Drawing.Size( 164, 23 );
   mControlRateLabel.TabIndex = 76;
   mControlRateLabel.Text = "Control Rate";
   mControlRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mManualOverridePressureLabel.AutoSize = true;
   mManualOverridePressureLabel.Dock = DockStyle.Fill;
   mManualOverridePressureLabel.Location = new System.Drawing.Point( 3, 262 );
   mManualOverridePressureLabel.Margin = new Padding( 3 );
   mManualOverridePressureLabel.Name = "mManualOverridePressureLabel";
   mManualOverridePressureLabel.Size = new System.Drawing.Size( 164, 23 );
   mManualOverridePressureLabel.TabIndex = 77;
   mManualOverridePressureLabel.Text = "Manual Override Pressure (m)";
   mManualOverridePressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mManualOverrideStartTimeLabel.AutoSize = true;
   mManualOverrideStartTimeLabel.Dock = DockStyle.Fill;
   mManualOverrideStartTimeLabel.Location = new System.Drawing.Point( 3, 291 );
   mManualOverrideStartTimeLabel.Margin = new Padding( 3 );
   mManualOverrideStartTimeLabel.Name = "mManualOverrideStartTimeLabel";
   mManualOverrideStartTimeLabel.Size = new System.Drawing.Size( 164, 28 );
   mManualOverrideStartTimeLabel.TabIndex = 78;
   mManualOverrideStartTimeLabel.Text = "Manual Override Start Time";
   mManualOverrideStartTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mDeadBandLabel.AutoSize = true;
   mDeadBandLabel.Dock = DockStyle.Fill;
   mDeadBandLabel.Location = new System.Drawing.Point( 3, 325 );
   mDeadBandLabel.Margin = new Padding( 3 );
   mDeadBandLabel.Name = "mDeadBandLabel";
   mDeadBandLabel.Size = new System.Drawing.Size( 164, 23 );
   mDeadBandLabel.TabIndex = 79;
   mDeadBandLabel.Text = "Dead Band (m)";
   mDeadBandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mFlowFaultTimeLabel.AutoSize = true;
   mFlowFaultTimeLabel.Dock = DockStyle.Fill;
   mFlowFaultTimeLabel.Location = new System.Drawing.Point( 3, 354 );
   mFlowFaultTimeLabel.Margin = new Padding( 3 );
   mFlowFaultTimeLabel.Name = "mFlowFaultTimeLabel";
   mFlowFaultTimeLabel.Size = new System.Drawing.Size( 164, 23 );
   mFlowFaultTimeLabel.TabIndex = 80;
   mFlowFaultTimeLabel.Text = "Flow Fault Time";
   mFlowFaultTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTimedPressureOffsetLabel.AutoSize = true;
   mTimedPressureOffsetLabel.Dock = DockStyle.Fill;
   mTimedPressureOffsetLabel.Location = new System.Drawing.Point( 3, 383 );
   mTimedPressureOffsetLabel.Margin = new Padding( 3 );
   mTimedPressureOffsetLabel.Name = "mTimedPressureOffsetLabel";
   mTimedPressureOffsetLabel.Size = new System.Drawing.Size( 164, 28 );
   mTimedPressureOffsetLabel.TabIndex = 81;
   mTimedPressureOffsetLabel.Text = "mTimed Pressure Offset";
   mTimedPressureOffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mControlRateComboBox.Dock = DockStyle.Fill;
   mControlRateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
   mControlRateComboBox.FormattingEnabled = true;
   mControlRateComboBox.Location = new System.Drawing.Point( 173, 233 );
   mControlRateComboBox.Name = "mControlRateComboBox";
   mControlRateComboBox.Size = new System.Drawing.Size( 184, 23 );
   mControlRateComboBox.TabIndex = 82;

   mManualOverridePressureTextBox.Dock = DockStyle.Fill;
   mManualOverridePressureTextBox.Location = new System.Drawing.Point( 173, 262 );
   mManualOverridePressureTextBox.Name = "mManualOverridePressureTextBox";
   mManualOverridePressureTextBox.Size = new System.Drawing.Size( 184, 23 );
   mManualOverridePressureTextBox.TabIndex = 83;

   mDeadBandTextBox.Dock = DockStyle.Fill;
   mDeadBandTextBox.Location = new System.Drawing.Point( 173, 325 );
   mDeadBandTextBox.Name = "mDeadBandTextBox";
   mDeadBandTextBox.Size = new System.Drawing.Size( 184, 23 );
   mDeadBandTextBox.TabIndex = 84;

   mFlowFaultTimeComboBox.Dock = DockStyle.Fill;
   mFlowFaultTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
   mFlowFaultTimeComboBox.FormattingEnabled = true;
   mFlowFaultTimeComboBox.Location = new System.Drawing.Point( 173, 354 );
   mFlowFaultTimeComboBox.Name = "mFlowFaultTimeComboBox";
   mFlowFaultTimeComboBox.Size = new System.Drawing.Size( 184, 23 );
   mFlowFaultTimeComboBox.TabIndex = 85;

   mTimedPressureOffsetTextBox.Dock = DockStyle.Fill;
   mTimedPressureOffsetTextBox.Location = new System.Drawing.Point( 173, 383 );
   mTimedPressureOffsetTextBox.Name = "mTimedPressureOffsetTextBox";
   mTimedPressureOffsetTextBox.Size = new System.Drawing.Size( 184, 23 );
   mTimedPressureOffsetTextBox.TabIndex = 86;

   mFlowAveragingTimeComboBox.Dock = DockStyle.Fill;
   mFlowAveragingTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
   mFlowAveragingTimeComboBox.FormattingEnabled = true;
   mFlowAveragingTimeComboBox.Location = new System.Drawing.Point( 507, 233 );
   mFlowAveragingTimeComboBox.Name = "mFlowAveragingTimeComboBox";
   mFlowAveragingTimeComboBox.Size = new System.Drawing.Size( 184, 23 );
   mFlowAveragingTimeComboBox.TabIndex = 87;

   mFlowAveragingTimeLabel.AutoSize = true;
   mFlowAveragingTimeLabel.Dock = DockStyle.Fill;
   mFlowAveragingTimeLabel.Location = new System.Drawing.Point( 383, 233 );
   mFlowAveragingTimeLabel.Margin = new Padding( 3 );
   mFlowAveragingTimeLabel.Name = "mFlowAveragingTimeLabel";
   mFlowAveragingTimeLabel.Size = new System.Drawing.Size( 118, 23 );
   mFlowAveragingTimeLabel.TabIndex = 88;
   mFlowAveragingTimeLabel.Text = "Flow Averaging Time";
   mFlowAveragingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mManualOverrideDurationLabel.AutoSize = true;
   mManualOverrideDurationLabel.Dock = DockStyle.Fill;
   mManualOverrideDurationLabel.Location = new System.Drawing.Point( 383, 291 );
   mManualOverrideDurationLabel.Margin = new Padding( 3 );
   mManualOverrideDurationLabel.Name = "mManualOverrideDurationLabel";
   mManualOverrideDurationLabel.Size = new System.Drawing.Size( 118, 28 );
   mManualOverrideDurationLabel.TabIndex = 89;
   mManualOverrideDurationLabel.Text = "Duration";
   mManualOverrideDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mActuatorPolarityLabel.AutoSize = true;
   mActuatorPolarityLabel.Dock = DockStyle.Fill;
   mActuatorPolarityLabel.Location = new System.Drawing.Point( 383, 354 );
   mActuatorPolarityLabel.Margin = new Padding( 3 );
   mActuatorPolarityLabel.Name = "mActuatorPolarityLabel";
   mActuatorPolarityLabel.Size = new System.Drawing.Size( 118, 23 );
   mActuatorPolarityLabel.TabIndex = 90;
   mActuatorPolarityLabel.Text = "Actuator Polarity";
   mActuatorPolarityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mTimedPressureOffsetDurationLabel.AutoSize = true;
   mTimedPressureOffsetDurationLabel.Dock = DockStyle.Fill;
   mTimedPressureOffsetDurationLabel.Location = new System.Drawing.Point( 383, 383 );
   mTimedPressureOffsetDurationLabel.Margin = new Padding( 3 );
   mTimedPressureOffsetDurationLabel.Name = "mTimedPressureOffsetDurationLabel";
   mTimedPressureOffsetDurationLabel.Size = new System.Drawing.Size( 118, 28 );
   mTimedPressureOffsetDurationLabel.TabIndex = 91;
   mTimedPressureOffsetDurationLabel.Text = "Duration";
   mTimedPressureOffsetDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

   mActuatorPolarityComboBox.Dock = DockStyle.Fill;
   mActuatorPolarityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
   mActuatorPolarityComboBox.FormattingEnabled = true;
   mActuatorPolarityComboBox.Location = new System.Drawing.Point( 507, 354 );
   mActuatorPolarityComboBox.Name = "mActuatorPolarityComboBox";
   mActuatorPolarityComboBox.Size = new System.Drawing.Size( 184, 23 );
   mActuatorPolarityComboBox.TabIndex = 92;

   AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
   AutoScaleMode = AutoScaleMode.Font;
   Controls.Add( mTableLayoutPanel );
   Name = "ControllerPRVCommonCtrl";
   Size = new System.Drawing.Size( 712, 541 );
   mTableLayoutPanel.ResumeLayout( false );
   mTableLayoutPanel.PerformLayout();
   ResumeLayout( false );
  }

  /// <summary>
  /// The titles start with a space, and the handlers append " *" to mark unsaved changes.
  /// </summary>
  private const string                  OriginalSummerTimeTitle = " Summer Time";
  private const string                  OriginalControlTitle = " Control";

  // Static constructor
  static ControllerPRVCommonCtrl()
  {
   // Setup the statics

   // Create the Logger times

   sLoggerTimeStrings = new string[LoggerTimeCount];
   // Builds 25 time-adjustment entries from -360 to +360 minutes in 30-minute steps: (720 / 30) +
   // 1 = 25, which matches LoggerTimeCount. Each label is hours:minutes with a minus sign on
   // negative values.
   sLoggerTimeStringValues = new int[LoggerTimeCount];

   var index = 0;

   for ( var value = -360; value <= 360; value += 30 )
   {
    string hoursText;
    int    minutes;
    var    hours = value / 60;

    // Integer division truncates toward zero, so -30 / 60 gives 0 and the sign would be lost. The
    // explicit "-00" makes -30 show as "-00:30". For -90 the hours are -1, giving "-01", and the
    // minutes -30 become 30, giving "-01:30".
    if ( ( hours == 0 ) && ( value < 0 ) )
    {
     hoursText = "-00";
    }
    else
    {
     hoursText = hours.ToString( "00" );
    }

    // The remainder takes the sign of value, so it is made positive before formatting the minutes.
    minutes = value % 60;
    
    sLoggerTimeStrings[index] = hoursText + ":";

    if ( minutes < 0 )
    {
     minutes = -minutes;
    }

    sLoggerTimeStrings[index] += minutes.ToString( "00" );

    sLoggerTimeStringValues[index] = value;

    index++;
   }
  }

  /// <summary>
  /// Index 12 corresponds to -360 + 12 × 30 = 0 minutes, shown as "00:00".
  /// </summary>
  private const int                     DefaultTimeAdjustmentIndex = 12;
  private const int                     LoggerTimeCount = 25;
  private const int                     FromToDateTimeCount = 5;

  private static readonly string[]      sLoggerTimeStrings;
  private static readonly int[]         sLoggerTimeStringValues;
  /// <summary>
  /// The control rate values are in seconds, and the flow averaging and flow fault values are in
  /// minutes. A combo index maps straight into these arrays in both PopulateUi and SaveFromUi.
  /// </summary>
  private static readonly int[]         sControlRateValues = [ 5, 10, 20, 30, 45, 60, 90, 120 ];
  private static readonly int[]         sFlowAveragingTimeStringValues = [ 1, 2, 5, 10, 15, 20, 30, 45, 60 ];
  private static readonly int[]         sFlowFaultTimeStringValues = [ 5, 10, 15, 30, 45, 60, 90, 120 ];
  /// <summary>
  /// Raw polarity bytes, passed unchanged to AddActuatorPolarityToUploadCommand.
  /// </summary>
  private static readonly byte[]        sActuatorPolarityStringValues = [ 0, 1 ];

  #endregion

  private IContainer components;
  private TableLayoutPanel mTableLayoutPanel;
  private DevExpress.XtraEditors.SimpleButton mSetDefaultTimesSimpleButton;
  private Controls.HourMinuteCtrl mManualOverrideStartTimeHourMinuteCtrl;
  private Controls.HourMinuteCtrl mManualOverrideDurationHourMinuteCtrl;
  private Controls.HourMinuteCtrl mTimedPressureOffsetDurationHourMinuteCtrl;
  private Label mSummerTimeLabel;
  private Label mFrom1Label;
  private Label mFrom2Label;
  private Label mFrom3Label;
  private Label mFrom4Label;
  private Label mFrom5Label;
  private Label mTimeAdjustmentLabel;
  private DateTimePicker mFrom1DateTimePicker;
  private DateTimePicker mFrom2DateTimePicker;
  private DateTimePicker mFrom3DateTimePicker;
  private DateTimePicker mFrom4DateTimePicker;
  private DateTimePicker mFrom5DateTimePicker;
  private ComboBox mTimeAdjustmentComboBox;
  private Label mTo1Label;
  private Label mTo2Label;
  private Label mTo3Label;
  private Label mTo4Label;
  private Label mTo5Label;
  private DateTimePicker mTo1DateTimePicker;
  private DateTimePicker mTo2DateTimePicker;
  private DateTimePicker mTo3DateTimePicker;
  private DateTimePicker mTo4DateTimePicker;
  private DateTimePicker mTo5DateTimePicker;
  private Label mControlLabel;
  private Label mControlRateLabel;
  private Label mManualOverridePressureLabel;
  private Label mManualOverrideStartTimeLabel;
  private Label mDeadBandLabel;
  private Label mFlowFaultTimeLabel;
  private Label mTimedPressureOffsetLabel;
  private ComboBox mControlRateComboBox;
  private TextBox mManualOverridePressureTextBox;
  private TextBox mDeadBandTextBox;
  private ComboBox mFlowFaultTimeComboBox;
  private TextBox mTimedPressureOffsetTextBox;
  private ComboBox mFlowAveragingTimeComboBox;
  private Label mFlowAveragingTimeLabel;
  private Label mManualOverrideDurationLabel;
  private Label mActuatorPolarityLabel;
  private Label mTimedPressureOffsetDurationLabel;
  private ComboBox mActuatorPolarityComboBox;
}
