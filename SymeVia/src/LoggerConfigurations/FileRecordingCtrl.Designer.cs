namespace SymeVia.LoggerConfigurations
{
    partial class FileRecordingCtrl
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mFileLabel = new System.Windows.Forms.Label();
            this.mFileChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mFileParameterComboBox = new System.Windows.Forms.ComboBox();
            this.mDurationLabel = new System.Windows.Forms.Label();
            this.mDurationTextBox = new System.Windows.Forms.TextBox();
            this.mStartTimeLabel = new System.Windows.Forms.Label();
            this.mStartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.mStopTimeLabel = new System.Windows.Forms.Label();
            this.mStopDatePicker = new System.Windows.Forms.DateTimePicker();
            this.mTransientLoggingRateLabel = new System.Windows.Forms.Label();
            this.mTransientLoggingRateComboBox = new System.Windows.Forms.ComboBox();
            this.mLoggingRateLabel = new System.Windows.Forms.Label();
            this.mSamplingRateLabel = new System.Windows.Forms.Label();
            this.mMemoryModeLabel = new System.Windows.Forms.Label();
            this.mMemoryModeComboBox = new System.Windows.Forms.ComboBox();
            this.mFileCommentLabel = new System.Windows.Forms.Label();
            this.mFileCommentTextBox = new System.Windows.Forms.TextBox();
            this.mStopTimeEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mROCLabel = new System.Windows.Forms.Label();
            this.mROCTextBox = new System.Windows.Forms.TextBox();
            this.mFileButton = new System.Windows.Forms.Button();
            this.mThresholdOrSlowDiffLabel = new System.Windows.Forms.Label();
            this.mThresholdOrSlowDiffTextBox = new System.Windows.Forms.TextBox();
            this.mLoggingRateHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mSamplingRateHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mStartHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mStopHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mTotalLoggingTimeLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 8;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mFileLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mFileChannelComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mFileParameterComboBox, 2, 1);
            this.mTableLayoutPanel.Controls.Add(this.mDurationLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mDurationTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mStartTimeLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStartDatePicker, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStopTimeLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mStopDatePicker, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mTransientLoggingRateLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mTransientLoggingRateComboBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mLoggingRateLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mSamplingRateLabel, 3, 6);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryModeLabel, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryModeComboBox, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mFileCommentLabel, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mFileCommentTextBox, 1, 8);
            this.mTableLayoutPanel.Controls.Add(this.mStopTimeEnabledCheckBox, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mROCLabel, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mROCTextBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mFileButton, 6, 1);
            this.mTableLayoutPanel.Controls.Add(this.mThresholdOrSlowDiffLabel, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mThresholdOrSlowDiffTextBox, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLoggingRateHourMinuteSecondCtrl, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mSamplingRateHourMinuteSecondCtrl, 4, 6);
            this.mTableLayoutPanel.Controls.Add(this.mStartHourMinuteSecondCtrl, 2, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStopHourMinuteSecondCtrl, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mTotalLoggingTimeLabel, 2, 7);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 12;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(1187, 418);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.AutoSize = true;
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 8);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(1177, 15);
            this.mTitleLabel.TabIndex = 115;
            this.mTitleLabel.Text = " Recordings Configuration";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFileLabel
            // 
            this.mFileLabel.AutoSize = true;
            this.mFileLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileLabel.Location = new System.Drawing.Point(5, 30);
            this.mFileLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mFileLabel.Name = "mFileLabel";
            this.mFileLabel.Size = new System.Drawing.Size(127, 38);
            this.mFileLabel.TabIndex = 116;
            this.mFileLabel.Text = "File";
            this.mFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFileChannelComboBox
            // 
            this.mFileChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mFileChannelComboBox.FormattingEnabled = true;
            this.mFileChannelComboBox.Location = new System.Drawing.Point(142, 35);
            this.mFileChannelComboBox.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.mFileChannelComboBox.Name = "mFileChannelComboBox";
            this.mFileChannelComboBox.Size = new System.Drawing.Size(165, 23);
            this.mFileChannelComboBox.TabIndex = 117;
            // 
            // mFileParameterComboBox
            // 
            this.mFileParameterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileParameterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mFileParameterComboBox.FormattingEnabled = true;
            this.mFileParameterComboBox.Location = new System.Drawing.Point(317, 35);
            this.mFileParameterComboBox.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.mFileParameterComboBox.Name = "mFileParameterComboBox";
            this.mFileParameterComboBox.Size = new System.Drawing.Size(200, 23);
            this.mFileParameterComboBox.TabIndex = 118;
            // 
            // mDurationLabel
            // 
            this.mDurationLabel.AutoSize = true;
            this.mDurationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDurationLabel.Location = new System.Drawing.Point(5, 78);
            this.mDurationLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDurationLabel.Name = "mDurationLabel";
            this.mDurationLabel.Size = new System.Drawing.Size(127, 23);
            this.mDurationLabel.TabIndex = 119;
            this.mDurationLabel.Text = "Duration (seconds)";
            this.mDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mDurationTextBox
            // 
            this.mDurationTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDurationTextBox.Location = new System.Drawing.Point(142, 78);
            this.mDurationTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mDurationTextBox.Name = "mDurationTextBox";
            this.mDurationTextBox.Size = new System.Drawing.Size(165, 23);
            this.mDurationTextBox.TabIndex = 120;
            // 
            // mStartTimeLabel
            // 
            this.mStartTimeLabel.AutoSize = true;
            this.mStartTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartTimeLabel.Location = new System.Drawing.Point(5, 111);
            this.mStartTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mStartTimeLabel.Name = "mStartTimeLabel";
            this.mStartTimeLabel.Size = new System.Drawing.Size(127, 23);
            this.mStartTimeLabel.TabIndex = 121;
            this.mStartTimeLabel.Text = "Start Time";
            this.mStartTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mStartDatePicker
            // 
            this.mStartDatePicker.CustomFormat = "yyyy-MM-dd";
            this.mStartDatePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mStartDatePicker.Location = new System.Drawing.Point(142, 111);
            this.mStartDatePicker.Margin = new System.Windows.Forms.Padding(5);
            this.mStartDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.mStartDatePicker.Name = "mStartDatePicker";
            this.mStartDatePicker.Size = new System.Drawing.Size(165, 23);
            this.mStartDatePicker.TabIndex = 122;
            // 
            // mStopTimeLabel
            // 
            this.mStopTimeLabel.AutoSize = true;
            this.mStopTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopTimeLabel.Location = new System.Drawing.Point(5, 144);
            this.mStopTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mStopTimeLabel.Name = "mStopTimeLabel";
            this.mStopTimeLabel.Size = new System.Drawing.Size(127, 23);
            this.mStopTimeLabel.TabIndex = 123;
            this.mStopTimeLabel.Text = "Stop Time";
            this.mStopTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mStopDatePicker
            // 
            this.mStopDatePicker.CustomFormat = "yyyy-MM-dd";
            this.mStopDatePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mStopDatePicker.Location = new System.Drawing.Point(142, 144);
            this.mStopDatePicker.Margin = new System.Windows.Forms.Padding(5);
            this.mStopDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.mStopDatePicker.Name = "mStopDatePicker";
            this.mStopDatePicker.Size = new System.Drawing.Size(165, 23);
            this.mStopDatePicker.TabIndex = 124;
            // 
            // mTransientLoggingRateLabel
            // 
            this.mTransientLoggingRateLabel.AutoSize = true;
            this.mTransientLoggingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTransientLoggingRateLabel.Location = new System.Drawing.Point(5, 177);
            this.mTransientLoggingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTransientLoggingRateLabel.Name = "mTransientLoggingRateLabel";
            this.mTransientLoggingRateLabel.Size = new System.Drawing.Size(127, 23);
            this.mTransientLoggingRateLabel.TabIndex = 125;
            this.mTransientLoggingRateLabel.Text = "Transient Logging Rate";
            this.mTransientLoggingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTransientLoggingRateComboBox
            // 
            this.mTransientLoggingRateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTransientLoggingRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTransientLoggingRateComboBox.FormattingEnabled = true;
            this.mTransientLoggingRateComboBox.Location = new System.Drawing.Point(142, 177);
            this.mTransientLoggingRateComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mTransientLoggingRateComboBox.Name = "mTransientLoggingRateComboBox";
            this.mTransientLoggingRateComboBox.Size = new System.Drawing.Size(165, 23);
            this.mTransientLoggingRateComboBox.TabIndex = 126;
            // 
            // mLoggingRateLabel
            // 
            this.mLoggingRateLabel.AutoSize = true;
            this.mLoggingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggingRateLabel.Location = new System.Drawing.Point(5, 210);
            this.mLoggingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggingRateLabel.Name = "mLoggingRateLabel";
            this.mLoggingRateLabel.Size = new System.Drawing.Size(127, 28);
            this.mLoggingRateLabel.TabIndex = 127;
            this.mLoggingRateLabel.Text = "Logging Rate";
            this.mLoggingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSamplingRateLabel
            // 
            this.mSamplingRateLabel.AutoSize = true;
            this.mSamplingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSamplingRateLabel.Location = new System.Drawing.Point(527, 210);
            this.mSamplingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSamplingRateLabel.Name = "mSamplingRateLabel";
            this.mSamplingRateLabel.Size = new System.Drawing.Size(83, 28);
            this.mSamplingRateLabel.TabIndex = 128;
            this.mSamplingRateLabel.Text = "Sampling Rate";
            this.mSamplingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMemoryModeLabel
            // 
            this.mMemoryModeLabel.AutoSize = true;
            this.mMemoryModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryModeLabel.Location = new System.Drawing.Point(5, 248);
            this.mMemoryModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryModeLabel.Name = "mMemoryModeLabel";
            this.mMemoryModeLabel.Size = new System.Drawing.Size(127, 23);
            this.mMemoryModeLabel.TabIndex = 129;
            this.mMemoryModeLabel.Text = "Memory Mode";
            this.mMemoryModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMemoryModeComboBox
            // 
            this.mMemoryModeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMemoryModeComboBox.FormattingEnabled = true;
            this.mMemoryModeComboBox.Location = new System.Drawing.Point(142, 248);
            this.mMemoryModeComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryModeComboBox.Name = "mMemoryModeComboBox";
            this.mMemoryModeComboBox.Size = new System.Drawing.Size(165, 23);
            this.mMemoryModeComboBox.TabIndex = 130;
            // 
            // mFileCommentLabel
            // 
            this.mFileCommentLabel.AutoSize = true;
            this.mFileCommentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileCommentLabel.Location = new System.Drawing.Point(5, 281);
            this.mFileCommentLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mFileCommentLabel.Name = "mFileCommentLabel";
            this.mFileCommentLabel.Size = new System.Drawing.Size(127, 25);
            this.mFileCommentLabel.TabIndex = 131;
            this.mFileCommentLabel.Text = "File Comment";
            this.mFileCommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFileCommentTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mFileCommentTextBox, 6);
            this.mFileCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileCommentTextBox.Location = new System.Drawing.Point(142, 281);
            this.mFileCommentTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mFileCommentTextBox.Multiline = true;
            this.mFileCommentTextBox.Name = "mFileCommentTextBox";
            this.mTableLayoutPanel.SetRowSpan(this.mFileCommentTextBox, 3);
            this.mFileCommentTextBox.Size = new System.Drawing.Size(945, 65);
            this.mFileCommentTextBox.TabIndex = 132;
            // 
            // mStopTimeEnabledCheckBox
            // 
            this.mStopTimeEnabledCheckBox.AutoSize = true;
            this.mStopTimeEnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopTimeEnabledCheckBox.Location = new System.Drawing.Point(527, 144);
            this.mStopTimeEnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mStopTimeEnabledCheckBox.Name = "mStopTimeEnabledCheckBox";
            this.mStopTimeEnabledCheckBox.Size = new System.Drawing.Size(83, 23);
            this.mStopTimeEnabledCheckBox.TabIndex = 133;
            this.mStopTimeEnabledCheckBox.Text = "Enabled";
            this.mStopTimeEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // mROCLabel
            // 
            this.mROCLabel.AutoSize = true;
            this.mROCLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mROCLabel.Location = new System.Drawing.Point(620, 30);
            this.mROCLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mROCLabel.Name = "mROCLabel";
            this.mROCLabel.Size = new System.Drawing.Size(63, 38);
            this.mROCLabel.TabIndex = 134;
            this.mROCLabel.Text = "ROC (m/s)";
            this.mROCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mROCTextBox
            // 
            this.mROCTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mROCTextBox.Location = new System.Drawing.Point(693, 35);
            this.mROCTextBox.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.mROCTextBox.Name = "mROCTextBox";
            this.mROCTextBox.Size = new System.Drawing.Size(155, 23);
            this.mROCTextBox.TabIndex = 135;
            // 
            // mFileButton
            // 
            this.mFileButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileButton.Location = new System.Drawing.Point(858, 30);
            this.mFileButton.Margin = new System.Windows.Forms.Padding(5);
            this.mFileButton.Name = "mFileButton";
            this.mFileButton.Size = new System.Drawing.Size(229, 38);
            this.mFileButton.TabIndex = 136;
            this.mFileButton.Text = "Disabled";
            this.mFileButton.UseVisualStyleBackColor = true;
            // 
            // mThresholdOrSlowDiffLabel
            // 
            this.mThresholdOrSlowDiffLabel.AutoSize = true;
            this.mThresholdOrSlowDiffLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mThresholdOrSlowDiffLabel.Location = new System.Drawing.Point(620, 78);
            this.mThresholdOrSlowDiffLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mThresholdOrSlowDiffLabel.Name = "mThresholdOrSlowDiffLabel";
            this.mThresholdOrSlowDiffLabel.Size = new System.Drawing.Size(63, 23);
            this.mThresholdOrSlowDiffLabel.TabIndex = 137;
            this.mThresholdOrSlowDiffLabel.Text = "Slow Diff";
            this.mThresholdOrSlowDiffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mThresholdOrSlowDiffTextBox
            // 
            this.mThresholdOrSlowDiffTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mThresholdOrSlowDiffTextBox.Location = new System.Drawing.Point(693, 78);
            this.mThresholdOrSlowDiffTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mThresholdOrSlowDiffTextBox.Name = "mThresholdOrSlowDiffTextBox";
            this.mThresholdOrSlowDiffTextBox.Size = new System.Drawing.Size(155, 23);
            this.mThresholdOrSlowDiffTextBox.TabIndex = 138;
            // 
            // mLoggingRateHourMinuteSecondCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mLoggingRateHourMinuteSecondCtrl, 2);
            this.mLoggingRateHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggingRateHourMinuteSecondCtrl.Hour = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Location = new System.Drawing.Point(142, 210);
            this.mLoggingRateHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggingRateHourMinuteSecondCtrl.Minute = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Name = "mLoggingRateHourMinuteSecondCtrl";
            this.mLoggingRateHourMinuteSecondCtrl.Second = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Size = new System.Drawing.Size(375, 28);
            this.mLoggingRateHourMinuteSecondCtrl.TabIndex = 139;
            // 
            // mSamplingRateHourMinuteSecondCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mSamplingRateHourMinuteSecondCtrl, 2);
            this.mSamplingRateHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSamplingRateHourMinuteSecondCtrl.Hour = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Location = new System.Drawing.Point(620, 210);
            this.mSamplingRateHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mSamplingRateHourMinuteSecondCtrl.Minute = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Name = "mSamplingRateHourMinuteSecondCtrl";
            this.mSamplingRateHourMinuteSecondCtrl.Second = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Size = new System.Drawing.Size(228, 28);
            this.mSamplingRateHourMinuteSecondCtrl.TabIndex = 140;
            // 
            // mStartHourMinuteSecondCtrl
            // 
            this.mStartHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartHourMinuteSecondCtrl.Hour = 0;
            this.mStartHourMinuteSecondCtrl.Location = new System.Drawing.Point(317, 111);
            this.mStartHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mStartHourMinuteSecondCtrl.Minute = 0;
            this.mStartHourMinuteSecondCtrl.Name = "mStartHourMinuteSecondCtrl";
            this.mStartHourMinuteSecondCtrl.Second = 0;
            this.mStartHourMinuteSecondCtrl.Size = new System.Drawing.Size(200, 23);
            this.mStartHourMinuteSecondCtrl.TabIndex = 141;
            // 
            // mStopHourMinuteSecondCtrl
            // 
            this.mStopHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopHourMinuteSecondCtrl.Hour = 0;
            this.mStopHourMinuteSecondCtrl.Location = new System.Drawing.Point(317, 144);
            this.mStopHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mStopHourMinuteSecondCtrl.Minute = 0;
            this.mStopHourMinuteSecondCtrl.Name = "mStopHourMinuteSecondCtrl";
            this.mStopHourMinuteSecondCtrl.Second = 0;
            this.mStopHourMinuteSecondCtrl.Size = new System.Drawing.Size(200, 23);
            this.mStopHourMinuteSecondCtrl.TabIndex = 142;
            // 
            // mTotalLoggingTimeLabel
            // 
            this.mTotalLoggingTimeLabel.AutoSize = true;
            this.mTableLayoutPanel.SetColumnSpan(this.mTotalLoggingTimeLabel, 4);
            this.mTotalLoggingTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTotalLoggingTimeLabel.Location = new System.Drawing.Point(317, 248);
            this.mTotalLoggingTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTotalLoggingTimeLabel.Name = "mTotalLoggingTimeLabel";
            this.mTotalLoggingTimeLabel.Size = new System.Drawing.Size(531, 23);
            this.mTotalLoggingTimeLabel.TabIndex = 143;
            this.mTotalLoggingTimeLabel.Text = " ";
            this.mTotalLoggingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileRecordingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "FileRecordingCtrl";
            this.Size = new System.Drawing.Size(1187, 418);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mTitleLabel;
        private System.Windows.Forms.Label mFileLabel;
        private System.Windows.Forms.ComboBox mFileChannelComboBox;
        private System.Windows.Forms.ComboBox mFileParameterComboBox;
        private System.Windows.Forms.Label mDurationLabel;
        private System.Windows.Forms.TextBox mDurationTextBox;
        private System.Windows.Forms.Label mStartTimeLabel;
        private System.Windows.Forms.DateTimePicker mStartDatePicker;
        private System.Windows.Forms.Label mStopTimeLabel;
        private System.Windows.Forms.DateTimePicker mStopDatePicker;
        private System.Windows.Forms.Label mTransientLoggingRateLabel;
        private System.Windows.Forms.ComboBox mTransientLoggingRateComboBox;
        private System.Windows.Forms.Label mLoggingRateLabel;
        private System.Windows.Forms.Label mSamplingRateLabel;
        private System.Windows.Forms.Label mMemoryModeLabel;
        private System.Windows.Forms.ComboBox mMemoryModeComboBox;
        private System.Windows.Forms.Label mFileCommentLabel;
        private System.Windows.Forms.TextBox mFileCommentTextBox;
        private System.Windows.Forms.CheckBox mStopTimeEnabledCheckBox;
        private System.Windows.Forms.Label mROCLabel;
        private System.Windows.Forms.TextBox mROCTextBox;
        private System.Windows.Forms.Button mFileButton;
        private System.Windows.Forms.Label mThresholdOrSlowDiffLabel;
        private System.Windows.Forms.TextBox mThresholdOrSlowDiffTextBox;
        private SymeVia.Controls.HourMinuteSecondCtrl mLoggingRateHourMinuteSecondCtrl;
        private SymeVia.Controls.HourMinuteSecondCtrl mSamplingRateHourMinuteSecondCtrl;
        private SymeVia.Controls.HourMinuteSecondCtrl mStartHourMinuteSecondCtrl;
        private SymeVia.Controls.HourMinuteSecondCtrl mStopHourMinuteSecondCtrl;
        private System.Windows.Forms.Label mTotalLoggingTimeLabel;
    }
}
