namespace SymeVia.LoggerConfigurations
{
    partial class RecordingsConfigurationCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mLoggingRateHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mMemoryModeComboBox = new System.Windows.Forms.ComboBox();
            this.mStartTimeLabel = new System.Windows.Forms.Label();
            this.mStopTimeLabel = new System.Windows.Forms.Label();
            this.mMemoryModeLabel = new System.Windows.Forms.Label();
            this.mStartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.mStopDatePicker = new System.Windows.Forms.DateTimePicker();
            this.mTransientLoggingRateLabel = new System.Windows.Forms.Label();
            this.mLoggingRateLabel = new System.Windows.Forms.Label();
            this.mTransientLoggingRateComboBox = new System.Windows.Forms.ComboBox();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mStopTimeEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mSamplingRateLabel = new System.Windows.Forms.Label();
            this.mSamplingRateHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mStartHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mStopHourMinuteSecondCtrl = new SymeVia.Controls.HourMinuteSecondCtrl();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 7;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mLoggingRateHourMinuteSecondCtrl, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryModeComboBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStartTimeLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mStopTimeLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryModeLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStartDatePicker, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mStopDatePicker, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTransientLoggingRateLabel, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggingRateLabel, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTransientLoggingRateComboBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mStopTimeEnabledCheckBox, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mSamplingRateLabel, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mSamplingRateHourMinuteSecondCtrl, 5, 3);
            this.mTableLayoutPanel.Controls.Add(this.mStartHourMinuteSecondCtrl, 2, 1);
            this.mTableLayoutPanel.Controls.Add(this.mStopHourMinuteSecondCtrl, 2, 2);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(1021, 147);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mLoggingRateHourMinuteSecondCtrl
            // 
            this.mLoggingRateHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggingRateHourMinuteSecondCtrl.Hour = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Location = new System.Drawing.Point(651, 70);
            this.mLoggingRateHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggingRateHourMinuteSecondCtrl.Minute = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Name = "mLoggingRateHourMinuteSecondCtrl";
            this.mLoggingRateHourMinuteSecondCtrl.Second = 0;
            this.mLoggingRateHourMinuteSecondCtrl.Size = new System.Drawing.Size(210, 31);
            this.mLoggingRateHourMinuteSecondCtrl.TabIndex = 38;
            // 
            // mMemoryModeComboBox
            // 
            this.mMemoryModeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMemoryModeComboBox.FormattingEnabled = true;
            this.mMemoryModeComboBox.Location = new System.Drawing.Point(101, 111);
            this.mMemoryModeComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryModeComboBox.Name = "mMemoryModeComboBox";
            this.mMemoryModeComboBox.Size = new System.Drawing.Size(105, 23);
            this.mMemoryModeComboBox.TabIndex = 42;
            // 
            // mStartTimeLabel
            // 
            this.mStartTimeLabel.AutoSize = true;
            this.mStartTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartTimeLabel.Location = new System.Drawing.Point(5, 37);
            this.mStartTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mStartTimeLabel.Name = "mStartTimeLabel";
            this.mStartTimeLabel.Size = new System.Drawing.Size(86, 23);
            this.mStartTimeLabel.TabIndex = 44;
            this.mStartTimeLabel.Text = "Start Time";
            this.mStartTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mStopTimeLabel
            // 
            this.mStopTimeLabel.AutoSize = true;
            this.mStopTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopTimeLabel.Location = new System.Drawing.Point(5, 70);
            this.mStopTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mStopTimeLabel.Name = "mStopTimeLabel";
            this.mStopTimeLabel.Size = new System.Drawing.Size(86, 31);
            this.mStopTimeLabel.TabIndex = 45;
            this.mStopTimeLabel.Text = "Stop Time";
            this.mStopTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMemoryModeLabel
            // 
            this.mMemoryModeLabel.AutoSize = true;
            this.mMemoryModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryModeLabel.Location = new System.Drawing.Point(5, 111);
            this.mMemoryModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryModeLabel.Name = "mMemoryModeLabel";
            this.mMemoryModeLabel.Size = new System.Drawing.Size(86, 33);
            this.mMemoryModeLabel.TabIndex = 46;
            this.mMemoryModeLabel.Text = "Memory Mode";
            this.mMemoryModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mStartDatePicker
            // 
            this.mStartDatePicker.CustomFormat = "yyyy-MM-dd";
            this.mStartDatePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mStartDatePicker.Location = new System.Drawing.Point(101, 37);
            this.mStartDatePicker.Margin = new System.Windows.Forms.Padding(5);
            this.mStartDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.mStartDatePicker.Name = "mStartDatePicker";
            this.mStartDatePicker.Size = new System.Drawing.Size(105, 23);
            this.mStartDatePicker.TabIndex = 47;
            // 
            // mStopDatePicker
            // 
            this.mStopDatePicker.CustomFormat = "yyyy-MM-dd";
            this.mStopDatePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mStopDatePicker.Location = new System.Drawing.Point(101, 70);
            this.mStopDatePicker.Margin = new System.Windows.Forms.Padding(5);
            this.mStopDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.mStopDatePicker.Name = "mStopDatePicker";
            this.mStopDatePicker.Size = new System.Drawing.Size(105, 23);
            this.mStopDatePicker.TabIndex = 48;
            // 
            // mTransientLoggingRateLabel
            // 
            this.mTransientLoggingRateLabel.AutoSize = true;
            this.mTransientLoggingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTransientLoggingRateLabel.Location = new System.Drawing.Point(514, 37);
            this.mTransientLoggingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTransientLoggingRateLabel.Name = "mTransientLoggingRateLabel";
            this.mTransientLoggingRateLabel.Size = new System.Drawing.Size(127, 23);
            this.mTransientLoggingRateLabel.TabIndex = 49;
            this.mTransientLoggingRateLabel.Text = "Transient Logging Rate";
            this.mTransientLoggingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLoggingRateLabel
            // 
            this.mLoggingRateLabel.AutoSize = true;
            this.mLoggingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggingRateLabel.Location = new System.Drawing.Point(514, 70);
            this.mLoggingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggingRateLabel.Name = "mLoggingRateLabel";
            this.mLoggingRateLabel.Size = new System.Drawing.Size(127, 31);
            this.mLoggingRateLabel.TabIndex = 50;
            this.mLoggingRateLabel.Text = "Logging Rate";
            this.mLoggingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTransientLoggingRateComboBox
            // 
            this.mTransientLoggingRateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTransientLoggingRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTransientLoggingRateComboBox.FormattingEnabled = true;
            this.mTransientLoggingRateComboBox.Location = new System.Drawing.Point(651, 37);
            this.mTransientLoggingRateComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mTransientLoggingRateComboBox.Name = "mTransientLoggingRateComboBox";
            this.mTransientLoggingRateComboBox.Size = new System.Drawing.Size(210, 23);
            this.mTransientLoggingRateComboBox.TabIndex = 51;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.AutoSize = true;
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 7);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(1011, 22);
            this.mTitleLabel.TabIndex = 52;
            this.mTitleLabel.Text = " Recordings Configuration ";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mStopTimeEnabledCheckBox
            // 
            this.mStopTimeEnabledCheckBox.AutoSize = true;
            this.mStopTimeEnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopTimeEnabledCheckBox.Location = new System.Drawing.Point(436, 70);
            this.mStopTimeEnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mStopTimeEnabledCheckBox.Name = "mStopTimeEnabledCheckBox";
            this.mStopTimeEnabledCheckBox.Size = new System.Drawing.Size(68, 31);
            this.mStopTimeEnabledCheckBox.TabIndex = 53;
            this.mStopTimeEnabledCheckBox.Text = "Enabled";
            this.mStopTimeEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // mSamplingRateLabel
            // 
            this.mSamplingRateLabel.AutoSize = true;
            this.mSamplingRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSamplingRateLabel.Location = new System.Drawing.Point(514, 111);
            this.mSamplingRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSamplingRateLabel.Name = "mSamplingRateLabel";
            this.mSamplingRateLabel.Size = new System.Drawing.Size(127, 33);
            this.mSamplingRateLabel.TabIndex = 54;
            this.mSamplingRateLabel.Text = "Sampling Rate";
            this.mSamplingRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSamplingRateHourMinuteSecondCtrl
            // 
            this.mSamplingRateHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSamplingRateHourMinuteSecondCtrl.Hour = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Location = new System.Drawing.Point(651, 111);
            this.mSamplingRateHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mSamplingRateHourMinuteSecondCtrl.Minute = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Name = "mSamplingRateHourMinuteSecondCtrl";
            this.mSamplingRateHourMinuteSecondCtrl.Second = 0;
            this.mSamplingRateHourMinuteSecondCtrl.Size = new System.Drawing.Size(210, 33);
            this.mSamplingRateHourMinuteSecondCtrl.TabIndex = 55;
            // 
            // mStartHourMinuteSecondCtrl
            // 
            this.mStartHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStartHourMinuteSecondCtrl.Hour = 0;
            this.mStartHourMinuteSecondCtrl.Location = new System.Drawing.Point(216, 37);
            this.mStartHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mStartHourMinuteSecondCtrl.Minute = 0;
            this.mStartHourMinuteSecondCtrl.Name = "mStartHourMinuteSecondCtrl";
            this.mStartHourMinuteSecondCtrl.Second = 0;
            this.mStartHourMinuteSecondCtrl.Size = new System.Drawing.Size(210, 23);
            this.mStartHourMinuteSecondCtrl.TabIndex = 56;
            // 
            // mStopHourMinuteSecondCtrl
            // 
            this.mStopHourMinuteSecondCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStopHourMinuteSecondCtrl.Hour = 0;
            this.mStopHourMinuteSecondCtrl.Location = new System.Drawing.Point(216, 70);
            this.mStopHourMinuteSecondCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mStopHourMinuteSecondCtrl.Minute = 0;
            this.mStopHourMinuteSecondCtrl.Name = "mStopHourMinuteSecondCtrl";
            this.mStopHourMinuteSecondCtrl.Second = 0;
            this.mStopHourMinuteSecondCtrl.Size = new System.Drawing.Size(210, 31);
            this.mStopHourMinuteSecondCtrl.TabIndex = 57;
            // 
            // RecordingsConfigurationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "RecordingsConfigurationCtrl";
            this.Size = new System.Drawing.Size(1021, 147);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private SymeVia.Controls.HourMinuteSecondCtrl mLoggingRateHourMinuteSecondCtrl;
        private System.Windows.Forms.ComboBox mMemoryModeComboBox;
        private System.Windows.Forms.Label mStartTimeLabel;
        private System.Windows.Forms.Label mStopTimeLabel;
        private System.Windows.Forms.Label mMemoryModeLabel;
        private System.Windows.Forms.DateTimePicker mStartDatePicker;
        private System.Windows.Forms.DateTimePicker mStopDatePicker;
        private System.Windows.Forms.Label mTransientLoggingRateLabel;
        private System.Windows.Forms.Label mLoggingRateLabel;
        private System.Windows.Forms.ComboBox mTransientLoggingRateComboBox;
        private System.Windows.Forms.Label mTitleLabel;
        private System.Windows.Forms.CheckBox mStopTimeEnabledCheckBox;
        private System.Windows.Forms.Label mSamplingRateLabel;
        private SymeVia.Controls.HourMinuteSecondCtrl mSamplingRateHourMinuteSecondCtrl;
        private SymeVia.Controls.HourMinuteSecondCtrl mStartHourMinuteSecondCtrl;
        private SymeVia.Controls.HourMinuteSecondCtrl mStopHourMinuteSecondCtrl;
    }
}
