using SymeVia.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations;

partial class AlarmConditionCtrl
{
    private IContainer? components = null;

    private TableLayoutPanel mTableLayoutPanel;
    private HourMinuteSecondCtrl mPersistenceTimeHourMinuteSecondCtrl;
    private Label mFileLabel;
    private Label mAlarmTypeLabel;
    private Label mHighLevelLabel;
    private Label mLowLevelLabel;
    private Label mMaxDailyLabel;
    private Label mHysteresisLabel;
    private Label mTitleLabel;
    private ComboBox mFileComboBox;
    private ComboBox mAlarmTypeComboBox;
    private TextBox mHighLevelTextBox;
    private TextBox mLowLevelTextBox;
    private TextBox mMaxDailyTextBox;
    private TextBox mHysteresisTextBox;
    private CheckBox mSendAlarmClearedCheckBox;
    private CheckBox mSMSTel1CheckBox;
    private CheckBox mSMSTel2CheckBox;
    private Label mPersistenceTimeLabel;
    private TextBox mSMSTel1TextBox;
    private TextBox mSMSTel2TextBox;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.mTableLayoutPanel = new TableLayoutPanel();
        this.mPersistenceTimeHourMinuteSecondCtrl = new HourMinuteSecondCtrl();
        this.mFileLabel = new Label();
        this.mAlarmTypeLabel = new Label();
        this.mHighLevelLabel = new Label();
        this.mLowLevelLabel = new Label();
        this.mMaxDailyLabel = new Label();
        this.mHysteresisLabel = new Label();
        this.mTitleLabel = new Label();
        this.mFileComboBox = new ComboBox();
        this.mAlarmTypeComboBox = new ComboBox();
        this.mHighLevelTextBox = new TextBox();
        this.mLowLevelTextBox = new TextBox();
        this.mMaxDailyTextBox = new TextBox();
        this.mHysteresisTextBox = new TextBox();
        this.mSendAlarmClearedCheckBox = new CheckBox();
        this.mSMSTel1CheckBox = new CheckBox();
        this.mSMSTel2CheckBox = new CheckBox();
        this.mPersistenceTimeLabel = new Label();
        this.mSMSTel1TextBox = new TextBox();
        this.mSMSTel2TextBox = new TextBox();
        this.mTableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // mTableLayoutPanel
        //
        this.mTableLayoutPanel.ColumnCount = 6;
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.mTableLayoutPanel.Controls.Add(this.mPersistenceTimeHourMinuteSecondCtrl, 4, 4);
        this.mTableLayoutPanel.Controls.Add(this.mFileLabel, 0, 1);
        this.mTableLayoutPanel.Controls.Add(this.mAlarmTypeLabel, 0, 2);
        this.mTableLayoutPanel.Controls.Add(this.mHighLevelLabel, 0, 3);
        this.mTableLayoutPanel.Controls.Add(this.mLowLevelLabel, 0, 4);
        this.mTableLayoutPanel.Controls.Add(this.mMaxDailyLabel, 0, 5);
        this.mTableLayoutPanel.Controls.Add(this.mHysteresisLabel, 0, 6);
        this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
        this.mTableLayoutPanel.Controls.Add(this.mFileComboBox, 1, 1);
        this.mTableLayoutPanel.Controls.Add(this.mAlarmTypeComboBox, 1, 2);
        this.mTableLayoutPanel.Controls.Add(this.mHighLevelTextBox, 1, 3);
        this.mTableLayoutPanel.Controls.Add(this.mLowLevelTextBox, 1, 4);
        this.mTableLayoutPanel.Controls.Add(this.mMaxDailyTextBox, 1, 5);
        this.mTableLayoutPanel.Controls.Add(this.mHysteresisTextBox, 1, 6);
        this.mTableLayoutPanel.Controls.Add(this.mSendAlarmClearedCheckBox, 3, 1);
        this.mTableLayoutPanel.Controls.Add(this.mSMSTel1CheckBox, 3, 2);
        this.mTableLayoutPanel.Controls.Add(this.mSMSTel2CheckBox, 3, 3);
        this.mTableLayoutPanel.Controls.Add(this.mPersistenceTimeLabel, 3, 4);
        this.mTableLayoutPanel.Controls.Add(this.mSMSTel1TextBox, 4, 2);
        this.mTableLayoutPanel.Controls.Add(this.mSMSTel2TextBox, 4, 3);
        this.mTableLayoutPanel.Dock = DockStyle.Fill;
        this.mTableLayoutPanel.Location = new Point(0, 0);
        this.mTableLayoutPanel.Name = "mTableLayoutPanel";
        this.mTableLayoutPanel.RowCount = 8;
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.mTableLayoutPanel.Size = new Size(723, 398);
        this.mTableLayoutPanel.TabIndex = 0;
        //
        // mPersistenceTimeHourMinuteSecondCtrl
        //
        this.mPersistenceTimeHourMinuteSecondCtrl.Dock = DockStyle.Fill;
        this.mPersistenceTimeHourMinuteSecondCtrl.Hour = 0;
        this.mPersistenceTimeHourMinuteSecondCtrl.Location = new Point(479, 130);
        this.mPersistenceTimeHourMinuteSecondCtrl.Minute = 0;
        this.mPersistenceTimeHourMinuteSecondCtrl.Name = "mPersistenceTimeHourMinuteSecondCtrl";
        this.mPersistenceTimeHourMinuteSecondCtrl.Second = 0;
        this.mPersistenceTimeHourMinuteSecondCtrl.Size = new Size(204, 32);
        this.mPersistenceTimeHourMinuteSecondCtrl.TabIndex = 20;
        //
        // mFileLabel
        //
        this.mFileLabel.AutoSize = true;
        this.mFileLabel.Dock = DockStyle.Fill;
        this.mFileLabel.Location = new Point(5, 33);
        this.mFileLabel.Margin = new Padding(5);
        this.mFileLabel.Name = "mFileLabel";
        this.mFileLabel.Size = new Size(66, 23);
        this.mFileLabel.TabIndex = 21;
        this.mFileLabel.Text = "File";
        this.mFileLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mAlarmTypeLabel
        //
        this.mAlarmTypeLabel.AutoSize = true;
        this.mAlarmTypeLabel.Dock = DockStyle.Fill;
        this.mAlarmTypeLabel.Location = new Point(5, 66);
        this.mAlarmTypeLabel.Margin = new Padding(5);
        this.mAlarmTypeLabel.Name = "mAlarmTypeLabel";
        this.mAlarmTypeLabel.Size = new Size(66, 23);
        this.mAlarmTypeLabel.TabIndex = 22;
        this.mAlarmTypeLabel.Text = "Alarm Type";
        this.mAlarmTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mHighLevelLabel
        //
        this.mHighLevelLabel.AutoSize = true;
        this.mHighLevelLabel.Dock = DockStyle.Fill;
        this.mHighLevelLabel.Location = new Point(5, 99);
        this.mHighLevelLabel.Margin = new Padding(5);
        this.mHighLevelLabel.Name = "mHighLevelLabel";
        this.mHighLevelLabel.Size = new Size(66, 23);
        this.mHighLevelLabel.TabIndex = 23;
        this.mHighLevelLabel.Text = "High Level";
        this.mHighLevelLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mLowLevelLabel
        //
        this.mLowLevelLabel.AutoSize = true;
        this.mLowLevelLabel.Dock = DockStyle.Fill;
        this.mLowLevelLabel.Location = new Point(5, 132);
        this.mLowLevelLabel.Margin = new Padding(5);
        this.mLowLevelLabel.Name = "mLowLevelLabel";
        this.mLowLevelLabel.Size = new Size(66, 28);
        this.mLowLevelLabel.TabIndex = 24;
        this.mLowLevelLabel.Text = "Low Level";
        this.mLowLevelLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mMaxDailyLabel
        //
        this.mMaxDailyLabel.AutoSize = true;
        this.mMaxDailyLabel.Dock = DockStyle.Fill;
        this.mMaxDailyLabel.Location = new Point(5, 170);
        this.mMaxDailyLabel.Margin = new Padding(5);
        this.mMaxDailyLabel.Name = "mMaxDailyLabel";
        this.mMaxDailyLabel.Size = new Size(66, 23);
        this.mMaxDailyLabel.TabIndex = 25;
        this.mMaxDailyLabel.Text = "Max Daily";
        this.mMaxDailyLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mHysteresisLabel
        //
        this.mHysteresisLabel.AutoSize = true;
        this.mHysteresisLabel.Dock = DockStyle.Fill;
        this.mHysteresisLabel.Location = new Point(5, 203);
        this.mHysteresisLabel.Margin = new Padding(5);
        this.mHysteresisLabel.Name = "mHysteresisLabel";
        this.mHysteresisLabel.Size = new Size(66, 23);
        this.mHysteresisLabel.TabIndex = 26;
        this.mHysteresisLabel.Text = "Hysteresis";
        this.mHysteresisLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mTitleLabel
        //
        this.mTitleLabel.BackColor = Color.FromArgb(128, 128, 255);
        this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 6);
        this.mTitleLabel.Dock = DockStyle.Fill;
        this.mTitleLabel.ForeColor = Color.White;
        this.mTitleLabel.Location = new Point(5, 5);
        this.mTitleLabel.Margin = new Padding(5);
        this.mTitleLabel.Name = "mTitleLabel";
        this.mTitleLabel.Size = new Size(713, 18);
        this.mTitleLabel.TabIndex = 27;
        this.mTitleLabel.Text = OriginalTitle;
        this.mTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mFileComboBox
        //
        this.mFileComboBox.Dock = DockStyle.Fill;
        this.mFileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.mFileComboBox.FormattingEnabled = true;
        this.mFileComboBox.Location = new Point(81, 33);
        this.mFileComboBox.Margin = new Padding(5);
        this.mFileComboBox.Name = "mFileComboBox";
        this.mFileComboBox.Size = new Size(190, 23);
        this.mFileComboBox.TabIndex = 28;
        //
        // mAlarmTypeComboBox
        //
        this.mAlarmTypeComboBox.Dock = DockStyle.Fill;
        this.mAlarmTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.mAlarmTypeComboBox.FormattingEnabled = true;
        this.mAlarmTypeComboBox.Location = new Point(81, 66);
        this.mAlarmTypeComboBox.Margin = new Padding(5);
        this.mAlarmTypeComboBox.Name = "mAlarmTypeComboBox";
        this.mAlarmTypeComboBox.Size = new Size(190, 23);
        this.mAlarmTypeComboBox.TabIndex = 29;
        //
        // mHighLevelTextBox
        //
        this.mHighLevelTextBox.Dock = DockStyle.Fill;
        this.mHighLevelTextBox.Location = new Point(81, 99);
        this.mHighLevelTextBox.Margin = new Padding(5);
        this.mHighLevelTextBox.Name = "mHighLevelTextBox";
        this.mHighLevelTextBox.Size = new Size(190, 23);
        this.mHighLevelTextBox.TabIndex = 30;
        //
        // mLowLevelTextBox
        //
        this.mLowLevelTextBox.Dock = DockStyle.Fill;
        this.mLowLevelTextBox.Location = new Point(81, 132);
        this.mLowLevelTextBox.Margin = new Padding(5);
        this.mLowLevelTextBox.Name = "mLowLevelTextBox";
        this.mLowLevelTextBox.Size = new Size(190, 23);
        this.mLowLevelTextBox.TabIndex = 31;
        //
        // mMaxDailyTextBox
        //
        this.mMaxDailyTextBox.Dock = DockStyle.Fill;
        this.mMaxDailyTextBox.Location = new Point(81, 170);
        this.mMaxDailyTextBox.Margin = new Padding(5);
        this.mMaxDailyTextBox.Name = "mMaxDailyTextBox";
        this.mMaxDailyTextBox.Size = new Size(190, 23);
        this.mMaxDailyTextBox.TabIndex = 32;
        //
        // mHysteresisTextBox
        //
        this.mHysteresisTextBox.Dock = DockStyle.Fill;
        this.mHysteresisTextBox.Location = new Point(81, 203);
        this.mHysteresisTextBox.Margin = new Padding(5);
        this.mHysteresisTextBox.Name = "mHysteresisTextBox";
        this.mHysteresisTextBox.Size = new Size(190, 23);
        this.mHysteresisTextBox.TabIndex = 33;
        //
        // mSendAlarmClearedCheckBox
        //
        this.mSendAlarmClearedCheckBox.AutoSize = true;
        this.mSendAlarmClearedCheckBox.Dock = DockStyle.Fill;
        this.mSendAlarmClearedCheckBox.Location = new Point(341, 33);
        this.mSendAlarmClearedCheckBox.Margin = new Padding(5);
        this.mSendAlarmClearedCheckBox.Name = "mSendAlarmClearedCheckBox";
        this.mSendAlarmClearedCheckBox.Size = new Size(130, 23);
        this.mSendAlarmClearedCheckBox.TabIndex = 34;
        this.mSendAlarmClearedCheckBox.Text = "Send Alarm Cleared";
        this.mSendAlarmClearedCheckBox.UseVisualStyleBackColor = true;
        //
        // mSMSTel1CheckBox
        //
        this.mSMSTel1CheckBox.AutoSize = true;
        this.mSMSTel1CheckBox.Dock = DockStyle.Fill;
        this.mSMSTel1CheckBox.Location = new Point(341, 66);
        this.mSMSTel1CheckBox.Margin = new Padding(5);
        this.mSMSTel1CheckBox.Name = "mSMSTel1CheckBox";
        this.mSMSTel1CheckBox.Size = new Size(130, 23);
        this.mSMSTel1CheckBox.TabIndex = 35;
        this.mSMSTel1CheckBox.Text = "SMS Tel1";
        this.mSMSTel1CheckBox.UseVisualStyleBackColor = true;
        //
        // mSMSTel2CheckBox
        //
        this.mSMSTel2CheckBox.AutoSize = true;
        this.mSMSTel2CheckBox.Dock = DockStyle.Fill;
        this.mSMSTel2CheckBox.Location = new Point(341, 99);
        this.mSMSTel2CheckBox.Margin = new Padding(5);
        this.mSMSTel2CheckBox.Name = "mSMSTel2CheckBox";
        this.mSMSTel2CheckBox.Size = new Size(130, 23);
        this.mSMSTel2CheckBox.TabIndex = 36;
        this.mSMSTel2CheckBox.Text = "SMS Tel2";
        this.mSMSTel2CheckBox.UseVisualStyleBackColor = true;
        //
        // mPersistenceTimeLabel
        //
        this.mPersistenceTimeLabel.AutoSize = true;
        this.mPersistenceTimeLabel.Dock = DockStyle.Fill;
        this.mPersistenceTimeLabel.Location = new Point(341, 132);
        this.mPersistenceTimeLabel.Margin = new Padding(5);
        this.mPersistenceTimeLabel.Name = "mPersistenceTimeLabel";
        this.mPersistenceTimeLabel.Size = new Size(130, 28);
        this.mPersistenceTimeLabel.TabIndex = 37;
        this.mPersistenceTimeLabel.Text = "Persistence Time";
        this.mPersistenceTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // mSMSTel1TextBox
        //
        this.mSMSTel1TextBox.Dock = DockStyle.Fill;
        this.mSMSTel1TextBox.Location = new Point(481, 66);
        this.mSMSTel1TextBox.Margin = new Padding(5);
        this.mSMSTel1TextBox.Name = "mSMSTel1TextBox";
        this.mSMSTel1TextBox.Size = new Size(200, 23);
        this.mSMSTel1TextBox.TabIndex = 38;
        //
        // mSMSTel2TextBox
        //
        this.mSMSTel2TextBox.Dock = DockStyle.Fill;
        this.mSMSTel2TextBox.Location = new Point(481, 99);
        this.mSMSTel2TextBox.Margin = new Padding(5);
        this.mSMSTel2TextBox.Name = "mSMSTel2TextBox";
        this.mSMSTel2TextBox.Size = new Size(200, 23);
        this.mSMSTel2TextBox.TabIndex = 39;
        //
        // AlarmConditionCtrl
        //
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mTableLayoutPanel);
        this.Name = "AlarmConditionCtrl";
        this.Size = new Size(723, 398);
        this.mTableLayoutPanel.ResumeLayout(false);
        this.mTableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
