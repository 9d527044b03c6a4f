/*
 * Edits one alarm of a logger configuration: its recording file, alarm type, thresholds, clear
 * notice, two SMS numbers and SMS persistence time. Set stores the logger header, alarms header
 * and alarm index, then PopulateUi fills the controls while mIgnoreEvent is true, so these changes
 * made by code are not treated as edits. Any later user edit sets mUpdatable, adds " *" to the
 * title and invokes RaiseUpdatableEvent. SaveAlarmFromUi and SaveAlarmSMSFromUi add encoded values
 * to a BinaryUploadCommand only while mUpdatable is true. Both dereference mAlarmsHeader with the
 * null-forgiving operator, so Set must have been called with a non-null alarms header first.
 */
using SymeVia.Controls;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using System;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations;

public partial class AlarmConditionCtrl : UserControl
{
    /// <summary>
    /// The leading space is part of the title. A " *" suffix marks unsaved edits, and PopulateUi
    /// puts this plain text back.
    /// </summary>
    private const string OriginalTitle = " Alarm Condition";
    private LoggerHeader? mLoggerHeader;
    private AlarmsHeader? mAlarmsHeader;
    /// <summary>
    /// Index of the alarm within the headers. Set fills the UI only when it lies in 0 &lt;= index
    /// &lt; AlarmCount.
    /// </summary>
    private int mAlarmNumber;
    /// <summary>
    /// True once the user has changed any value since the last PopulateUi. Both save methods do
    /// nothing while it is false.
    /// </summary>
    private bool mUpdatable;
    /// <summary>
    /// Set only around PopulateUi, so the change handlers return early while code is writing the
    /// controls.
    /// </summary>
    private bool mIgnoreEvent;

    /// <summary>
    /// Invoked after every user edit, so the owner can react to unsaved changes.
    /// </summary>
    public RaiseUpdatableEventDelegate? RaiseUpdatableEvent { get; set; }

    public AlarmConditionCtrl()
    {
        InitializeComponent();

        this.mUpdatable = false;
        this.mIgnoreEvent = false;

        // Items read "File 1", "File 2" and so on, so combo index i is file number i, both when
        // loading and when saving.
        for (int i = 0; i < CalvaRo.Common.MaxRecordingChannelCount; i++)
        {
            this.mFileComboBox.Items.Add("File " + (i + 1));
        }

        // Items follow Enum.GetValues order, which is ascending by value. The combo index is cast
        // back to AlarmType later, so index and enum value match only while the values run from 0
        // without gaps.
        foreach (AlarmType value in Enum.GetValues(typeof(AlarmType)))
        {
            this.mAlarmTypeComboBox.Items.Add(((byte)value).GetAlarmTypeName());
        }

        // The alarm type combo has its own handler because it must also change which threshold
        // rows are visible. Every other control shares OnValueChanged.
        this.mFileComboBox.SelectedIndexChanged += new EventHandler(OnValueChanged);
        this.mAlarmTypeComboBox.SelectedIndexChanged += new EventHandler(OnAlarmTypeComboBoxSelectedIndexChanged);
        this.mHighLevelTextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mLowLevelTextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mMaxDailyTextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mHysteresisTextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mSendAlarmClearedCheckBox.CheckedChanged += new EventHandler(OnValueChanged);
        this.mSMSTel1CheckBox.CheckedChanged += new EventHandler(OnValueChanged);
        this.mSMSTel1TextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mSMSTel2CheckBox.CheckedChanged += new EventHandler(OnValueChanged);
        this.mSMSTel2TextBox.TextChanged += new EventHandler(OnValueChanged);
        this.mPersistenceTimeHourMinuteSecondCtrl.HourMinuteSecondChanged += new EventHandler(OnValueChanged);
    }

    ~AlarmConditionCtrl()
    {
        this.mFileComboBox.SelectedIndexChanged -= OnValueChanged;
        this.mAlarmTypeComboBox.SelectedIndexChanged -= OnAlarmTypeComboBoxSelectedIndexChanged;
        this.mHighLevelTextBox.TextChanged -= OnValueChanged;
        this.mLowLevelTextBox.TextChanged -= OnValueChanged;
        this.mMaxDailyTextBox.TextChanged -= OnValueChanged;
        this.mHysteresisTextBox.TextChanged -= OnValueChanged;
        this.mSendAlarmClearedCheckBox.CheckedChanged -= OnValueChanged;
        this.mSMSTel1CheckBox.CheckedChanged -= OnValueChanged;
        this.mSMSTel1TextBox.TextChanged -= OnValueChanged;
        this.mSMSTel2CheckBox.CheckedChanged -= OnValueChanged;
        this.mSMSTel2TextBox.TextChanged -= OnValueChanged;
        this.mPersistenceTimeHourMinuteSecondCtrl.HourMinuteSecondChanged -= OnValueChanged;
    }

    /// <summary>
    /// The arguments are stored even when they are out of range, but the UI is filled only when
    /// both headers are non-null and the index is valid.
    /// </summary>
    public void Set(LoggerHeader loggerHeader, AlarmsHeader alarmsHeader, int alarmNumber)
    {
        this.mLoggerHeader = loggerHeader;
        this.mAlarmsHeader = alarmsHeader;
        this.mAlarmNumber = alarmNumber;

        try
        {
            if (this.mLoggerHeader != null && this.mAlarmsHeader != null && this.mAlarmNumber >= 0 && this.mAlarmNumber < CalvaRo.Common.AlarmCount)
            {
                this.PopulateUi();
            }
        }
        catch (Exception exception)
        {
            // PopulateUi sets mIgnoreEvent to true first, so an exception part-way through would
            // otherwise leave all later user edits ignored.
            this.mIgnoreEvent = false;
            MessageBox.Show(exception.Message);
        }
    }

    private void PopulateUi()
    {
        this.mIgnoreEvent = true;

        // The value is unsigned, so only the upper bound matters. A file number outside the combo
        // range leaves the current selection unchanged.
        ushort alarmFileNumber = this.mAlarmsHeader!.AlarmsCoreHeader.GetAlarmFileNumber(this.mAlarmNumber);
        if (alarmFileNumber >= 0 && alarmFileNumber < CalvaRo.Common.MaxRecordingChannelCount)
        {
            this.mFileComboBox.SelectedIndex = alarmFileNumber;
        }

        // A byte is never negative, so only values above 5 are replaced with 0. For example, a
        // stored 7 selects index 0.
        byte alarmType = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmType(this.mAlarmNumber);
        if (alarmType < 0 || alarmType > 5)
        {
            alarmType = 0;
        }

        this.mAlarmTypeComboBox.SelectedIndex = alarmType;
        this.UpdateUiVisibilityBasedOnAlarmType((AlarmType)alarmType);

        // Thresholds are shown with three decimals, for example 12.5 becomes "12.500".
        // SaveAlarmFromUi parses them back with float.TryParse.
        this.mHighLevelTextBox.Text = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmHighLevel(this.mAlarmNumber).ToString("0.000");
        this.mLowLevelTextBox.Text = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmLowLevel(this.mAlarmNumber).ToString("0.000");
        this.mMaxDailyTextBox.Text = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmDailyDemand(this.mAlarmNumber).ToString("0.000");
        this.mHysteresisTextBox.Text = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmHysteresisLevel(this.mAlarmNumber).ToString("0.000");

        this.mSendAlarmClearedCheckBox.Checked = this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmClearEnabled(this.mAlarmNumber);

        // The second argument chooses the SMS slot: 0 for Tel1 and 1 for Tel2.
        this.mSMSTel1CheckBox.Checked = this.mAlarmsHeader.GetAlarmSendSMSEnabled(this.mAlarmNumber, 0);
        this.mSMSTel1TextBox.Text = this.mAlarmsHeader.GetSMSNumberString(this.mAlarmNumber, 0);
        this.mSMSTel2CheckBox.Checked = this.mAlarmsHeader.GetAlarmSendSMSEnabled(this.mAlarmNumber, 1);
        this.mSMSTel2TextBox.Text = this.mAlarmsHeader.GetSMSNumberString(this.mAlarmNumber, 1);

        // Persistence is read from slot 1 as whole minutes and split into hours and minutes. For
        // example, 135 becomes 2 h 15 min, and seconds are always 0.
        int totalMinutes = this.mAlarmsHeader.GetAlarmSMSPersistenceTimeMinutes(this.mAlarmNumber, 1);
        int hour = totalMinutes / 60;
        int minute = totalMinutes % 60;
        int second = 0;

        this.mPersistenceTimeHourMinuteSecondCtrl.Hour = hour;
        this.mPersistenceTimeHourMinuteSecondCtrl.Minute = minute;
        this.mPersistenceTimeHourMinuteSecondCtrl.Second = second;

        // The title and dirty flag are reset last. mIgnoreEvent is cleared only after them, so the
        // handlers fired by the assignments above change nothing.
        this.mTitleLabel.Text = OriginalTitle;
        this.mUpdatable = false;
        this.mIgnoreEvent = false;
    }

    /// <summary>
    /// Method to toggle visibility of various labels and textboxes based on selected alarm type
    /// </summary>
    private void UpdateUiVisibilityBasedOnAlarmType(AlarmType alarmType)
    {
        // The high, low, max daily and hysteresis rows are the only ones toggled here.
        // MaximumDailyDemand shows just the max daily row, while Disabled and any unlisted value
        // hide all four.
        switch (alarmType)
        {
            case AlarmType.LowLevelAlarm:
                this.mHighLevelLabel.Visible = false;
                this.mHighLevelTextBox.Visible = false;
                this.mLowLevelLabel.Visible = true;
                this.mLowLevelTextBox.Visible = true;
                this.mMaxDailyLabel.Visible = false;
                this.mMaxDailyTextBox.Visible = false;
                this.mHysteresisLabel.Visible = true;
                this.mHysteresisTextBox.Visible = true;
                break;

            case AlarmType.HighLevelAlarm:
                this.mHighLevelLabel.Visible = true;
                this.mHighLevelTextBox.Visible = true;
                this.mLowLevelLabel.Visible = false;
                this.mLowLevelTextBox.Visible = false;
                this.mMaxDailyLabel.Visible = false;
                this.mMaxDailyTextBox.Visible = false;
                this.mHysteresisLabel.Visible = true;
                this.mHysteresisTextBox.Visible = true;
                break;

            case AlarmType.OutBandAlarm:
                this.mHighLevelLabel.Visible = true;
                this.mHighLevelTextBox.Visible = true;
                this.mLowLevelLabel.Visible = true;
                this.mLowLevelTextBox.Visible = true;
                this.mMaxDailyLabel.Visible = false;
                this.mMaxDailyTextBox.Visible = false;
                this.mHysteresisLabel.Visible = true;
                this.mHysteresisTextBox.Visible = true;
                break;

            case AlarmType.InBandAlarm:
                this.mHighLevelLabel.Visible = true;
                this.mHighLevelTextBox.Visible = true;
                this.mLowLevelLabel.Visible = true;
                this.mLowLevelTextBox.Visible = true;
                this.mMaxDailyLabel.Visible = false;
                this.mMaxDailyTextBox.Visible = false;
                this.mHysteresisLabel.Visible = true;
                this.mHysteresisTextBox.Visible = true;
                break;

            case AlarmType.MaximumDailyDemand:
                this.mHighLevelLabel.Visible = false;
                this.mHighLevelTextBox.Visible = false;
                this.mLowLevelLabel.Visible = false;
                this.mLowLevelTextBox.Visible = false;
                this.mMaxDailyLabel.Visible = true;
                this.mMaxDailyTextBox.Visible = true;
                this.mHysteresisLabel.Visible = false;
                this.mHysteresisTextBox.Visible = false;
                break;

            case AlarmType.Disabled:
            default:
                this.mHighLevelLabel.Visible = false;
                this.mHighLevelTextBox.Visible = false;
                this.mLowLevelLabel.Visible = false;
                this.mLowLevelTextBox.Visible = false;
                this.mMaxDailyLabel.Visible = false;
                this.mMaxDailyTextBox.Visible = false;
                this.mHysteresisLabel.Visible = false;
                this.mHysteresisTextBox.Visible = false;
                break;
        }
    }

    private void OnValueChanged(object? sender, EventArgs e)
    {
        if (this.mIgnoreEvent)
        {
            return;
        }

        this.mUpdatable = true;
        this.mTitleLabel.Text = OriginalTitle + " *";
        this.RaiseUpdatableEvent?.Invoke();
    }

    private void OnAlarmTypeComboBoxSelectedIndexChanged(object? sender, EventArgs e)
    {
        if (this.mIgnoreEvent)
        {
            return;
        }

        // Visibility is updated to match the new type before the control is marked as changed.
        int index = this.mAlarmTypeComboBox.SelectedIndex;
        this.UpdateUiVisibilityBasedOnAlarmType((AlarmType)(byte)index);

        this.mUpdatable = true;
        this.mTitleLabel.Text = OriginalTitle + " *";
        this.RaiseUpdatableEvent?.Invoke();
    }

    /// <summary>
    /// Returns true only when the alarm was added to the command. Fields are parsed in this order:
    /// low level, hysteresis, then high level or max daily. The first failure shows a message, sets
    /// error and adds nothing. Low level and hysteresis are parsed even when their rows are hidden,
    /// so their text must still be valid.
    /// </summary>
    public bool SaveAlarmFromUi(BinaryUploadCommand command, ref bool error)
    {
        bool alarmChanged = false;
        error = false;

        if (this.mUpdatable)
        {
            // With no selection, file 0 and alarm type index 0 are used.
            int comboBoxSelectedIndex = this.mFileComboBox.SelectedIndex;
            if (comboBoxSelectedIndex < 0)
            {
                comboBoxSelectedIndex = 0;
            }

            ushort fileNumber = (ushort)comboBoxSelectedIndex;

            comboBoxSelectedIndex = this.mAlarmTypeComboBox.SelectedIndex;
            if (comboBoxSelectedIndex < 0)
            {
                comboBoxSelectedIndex = 0;
            }

            byte alarmType = (byte)comboBoxSelectedIndex;
            // The stored enable-file word is the starting value, and the three Encode calls below
            // update it in place through ref.
            ushort alarmEnableFile = this.mAlarmsHeader!.AlarmsCoreHeader.GetAlarmEnableFile(this.mAlarmNumber);

            AlarmsHeader.EncodeAlarmEnableFileBasedOnAlarmFileNumber(ref alarmEnableFile, fileNumber);
            AlarmsHeader.EncodeAlarmEnableFileBasedOnAlarmType(ref alarmEnableFile, alarmType);
            AlarmsHeader.EncodeAlarmEnableFileBasedOnAlarmClearEnabled(ref alarmEnableFile, this.mSendAlarmClearedCheckBox.Checked);

            if (float.TryParse(this.mLowLevelTextBox.Text, out float lowLevel))
            {
                if (float.TryParse(this.mHysteresisTextBox.Text, out float hysteresis))
                {
                    float highLevel;

                    // For a maximum daily demand alarm, the value sent as high level is the max
                    // daily entry times 1000. For example, 2.5 is sent as 2500. For other types,
                    // the high level text box is used.
                    if (alarmType == (byte)AlarmType.MaximumDailyDemand)
                    {
                        if (float.TryParse(this.mMaxDailyTextBox.Text, out highLevel))
                        {
                            highLevel *= 1000f;
                        }
                        else
                        {
                            MessageBox.Show("Invalid Max Daily");

                            error = true;
                        }
                    }
                    else if (!float.TryParse(this.mHighLevelTextBox.Text, out highLevel))
                    {
                        MessageBox.Show("Invalid High Level");

                        error = true;
                    }

                    if (!error)
                    {
                        // The persistence priority is passed through unchanged from the stored
                        // header.
                        AlarmsHeader.AddAlarmsToUploadCommand(command, (byte)this.mAlarmNumber, alarmEnableFile, this.mAlarmsHeader.AlarmsCoreHeader.GetAlarmPersistancePriority(this.mAlarmNumber), lowLevel, highLevel, hysteresis);
                        alarmChanged = true;
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Hysteresis");

                    error = true;
                }
            }
            else
            {
                MessageBox.Show("Invalid Low Level");

                error = true;
            }
        }

        return alarmChanged;
    }

    /// <summary>
    /// Returns true whenever the control is marked as changed, because error is never set to true
    /// in this method. Tel1's flag is encoded into the stored time-enable word of slot 0. Tel2's
    /// flag is encoded into the persistence word.
    /// </summary>
    public bool SaveAlarmSMSFromUi(BinaryUploadCommand command, ref bool error)
    {
        bool alarmChanged = false;
        error = false;

        if (this.mUpdatable)
        {
            ushort timeEnable = this.mAlarmsHeader!.AlarmsCoreHeader.GetAlarmTimeEnabled(this.mAlarmNumber, 0);

            AlarmsHeader.EncodeTimeEnabled(ref timeEnable, this.mSMSTel1CheckBox.Checked);

            // Persistence is stored as whole minutes, so the seconds are dropped. For example, 2 h
            // 15 min 30 s becomes 135.
            ushort smsPersisTime = (ushort)(this.mPersistenceTimeHourMinuteSecondCtrl.Hour * 60 + this.mPersistenceTimeHourMinuteSecondCtrl.Minute);

            AlarmsHeader.EncodeTimeEnabled(ref smsPersisTime, this.mSMSTel2CheckBox.Checked);

            AlarmsHeader.AddAlarmsSMSToUploadCommand(command, (byte)this.mAlarmNumber, timeEnable, this.mSMSTel1TextBox.Text, smsPersisTime, this.mSMSTel2TextBox.Text);

            if (!error)
            {
                alarmChanged = true;
            }
        }

        return alarmChanged;
    }
}
