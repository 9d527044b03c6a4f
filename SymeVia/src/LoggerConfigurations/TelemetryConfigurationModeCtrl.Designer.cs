using System.ComponentModel;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
    partial class TelemetryConfigurationModeCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCallTime1HourMinuteCtrl = new SymeVia.Controls.HourMinuteCtrl();
            this.mCallTime2HourMinuteCtrl = new SymeVia.Controls.HourMinuteCtrl();
            this.mCallTime3HourMinuteCtrl = new SymeVia.Controls.HourMinuteCtrl();
            this.mCallTime4HourMinuteCtrl = new SymeVia.Controls.HourMinuteCtrl();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mConnectionTypeLabel = new System.Windows.Forms.Label();
            this.mConnectionComboBox = new System.Windows.Forms.ComboBox();
            this.mCallModeLabel = new System.Windows.Forms.Label();
            this.mCallModeComboBox = new System.Windows.Forms.ComboBox();
            this.mMaxCalloutsPerDayLabel = new System.Windows.Forms.Label();
            this.mMaxCalloutsPerDayTextEdit = new System.Windows.Forms.TextBox();
            this.mCallFrequencyLabel = new System.Windows.Forms.Label();
            this.mCallFrequencyComboBox = new System.Windows.Forms.ComboBox();
            this.mCallTime1Label = new System.Windows.Forms.Label();
            this.mCallTime2Label = new System.Windows.Forms.Label();
            this.mCallTime3Label = new System.Windows.Forms.Label();
            this.mCallTime4Label = new System.Windows.Forms.Label();
            this.mCallTime1EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mCallTime2EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mCallTime3EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mCallTime4EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 7;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mCallTime1HourMinuteCtrl, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime2HourMinuteCtrl, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime3HourMinuteCtrl, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime4HourMinuteCtrl, 4, 4);
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mConnectionTypeLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mConnectionComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCallModeLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCallModeComboBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mMaxCalloutsPerDayLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mMaxCalloutsPerDayTextEdit, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCallFrequencyLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCallFrequencyComboBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime1Label, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime2Label, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime3Label, 3, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime4Label, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime1EnabledCheckBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime2EnabledCheckBox, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime3EnabledCheckBox, 5, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCallTime4EnabledCheckBox, 5, 4);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 6;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(713, 478);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mCallTime1HourMinuteCtrl
            // 
            this.mCallTime1HourMinuteCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime1HourMinuteCtrl.Hour = 0;
            this.mCallTime1HourMinuteCtrl.Location = new System.Drawing.Point(374, 33);
            this.mCallTime1HourMinuteCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime1HourMinuteCtrl.Minute = 0;
            this.mCallTime1HourMinuteCtrl.Name = "mCallTime1HourMinuteCtrl";
            this.mCallTime1HourMinuteCtrl.Size = new System.Drawing.Size(106, 28);
            this.mCallTime1HourMinuteCtrl.TabIndex = 11;
            // 
            // mCallTime2HourMinuteCtrl
            // 
            this.mCallTime2HourMinuteCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime2HourMinuteCtrl.Hour = 0;
            this.mCallTime2HourMinuteCtrl.Location = new System.Drawing.Point(374, 71);
            this.mCallTime2HourMinuteCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime2HourMinuteCtrl.Minute = 0;
            this.mCallTime2HourMinuteCtrl.Name = "mCallTime2HourMinuteCtrl";
            this.mCallTime2HourMinuteCtrl.Size = new System.Drawing.Size(106, 28);
            this.mCallTime2HourMinuteCtrl.TabIndex = 14;
            // 
            // mCallTime3HourMinuteCtrl
            // 
            this.mCallTime3HourMinuteCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime3HourMinuteCtrl.Hour = 0;
            this.mCallTime3HourMinuteCtrl.Location = new System.Drawing.Point(374, 109);
            this.mCallTime3HourMinuteCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime3HourMinuteCtrl.Minute = 0;
            this.mCallTime3HourMinuteCtrl.Name = "mCallTime3HourMinuteCtrl";
            this.mCallTime3HourMinuteCtrl.Size = new System.Drawing.Size(106, 28);
            this.mCallTime3HourMinuteCtrl.TabIndex = 15;
            // 
            // mCallTime4HourMinuteCtrl
            // 
            this.mCallTime4HourMinuteCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime4HourMinuteCtrl.Hour = 0;
            this.mCallTime4HourMinuteCtrl.Location = new System.Drawing.Point(374, 147);
            this.mCallTime4HourMinuteCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime4HourMinuteCtrl.Minute = 0;
            this.mCallTime4HourMinuteCtrl.Name = "mCallTime4HourMinuteCtrl";
            this.mCallTime4HourMinuteCtrl.Size = new System.Drawing.Size(106, 28);
            this.mCallTime4HourMinuteCtrl.TabIndex = 16;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 7);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(703, 18);
            this.mTitleLabel.TabIndex = 23;
            this.mTitleLabel.Text = OriginalTitle;
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mConnectionTypeLabel
            // 
            this.mConnectionTypeLabel.AutoSize = true;
            this.mConnectionTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mConnectionTypeLabel.Location = new System.Drawing.Point(5, 33);
            this.mConnectionTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mConnectionTypeLabel.Name = "mConnectionTypeLabel";
            this.mConnectionTypeLabel.Size = new System.Drawing.Size(119, 28);
            this.mConnectionTypeLabel.TabIndex = 24;
            this.mConnectionTypeLabel.Text = "Connection Type";
            this.mConnectionTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mConnectionComboBox
            // 
            this.mConnectionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mConnectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mConnectionComboBox.FormattingEnabled = true;
            this.mConnectionComboBox.Location = new System.Drawing.Point(134, 33);
            this.mConnectionComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mConnectionComboBox.Name = "mConnectionComboBox";
            this.mConnectionComboBox.Size = new System.Drawing.Size(135, 23);
            this.mConnectionComboBox.TabIndex = 25;
            // 
            // mCallModeLabel
            // 
            this.mCallModeLabel.AutoSize = true;
            this.mCallModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallModeLabel.Location = new System.Drawing.Point(5, 71);
            this.mCallModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCallModeLabel.Name = "mCallModeLabel";
            this.mCallModeLabel.Size = new System.Drawing.Size(119, 28);
            this.mCallModeLabel.TabIndex = 28;
            this.mCallModeLabel.Text = "Call Mode";
            this.mCallModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallModeComboBox
            // 
            this.mCallModeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCallModeComboBox.FormattingEnabled = true;
            this.mCallModeComboBox.Location = new System.Drawing.Point(134, 71);
            this.mCallModeComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallModeComboBox.Name = "mCallModeComboBox";
            this.mCallModeComboBox.Size = new System.Drawing.Size(135, 23);
            this.mCallModeComboBox.TabIndex = 29;
            // 
            // mMaxCalloutsPerDayLabel
            // 
            this.mMaxCalloutsPerDayLabel.AutoSize = true;
            this.mMaxCalloutsPerDayLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMaxCalloutsPerDayLabel.Location = new System.Drawing.Point(5, 109);
            this.mMaxCalloutsPerDayLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMaxCalloutsPerDayLabel.Name = "mMaxCalloutsPerDayLabel";
            this.mMaxCalloutsPerDayLabel.Size = new System.Drawing.Size(119, 28);
            this.mMaxCalloutsPerDayLabel.TabIndex = 30;
            this.mMaxCalloutsPerDayLabel.Text = "Max Callouts Per Day";
            this.mMaxCalloutsPerDayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMaxCalloutsPerDayTextEdit
            // 
            this.mMaxCalloutsPerDayTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMaxCalloutsPerDayTextEdit.Location = new System.Drawing.Point(134, 109);
            this.mMaxCalloutsPerDayTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMaxCalloutsPerDayTextEdit.Name = "mMaxCalloutsPerDayTextEdit";
            this.mMaxCalloutsPerDayTextEdit.ReadOnly = true;
            this.mMaxCalloutsPerDayTextEdit.Size = new System.Drawing.Size(135, 23);
            this.mMaxCalloutsPerDayTextEdit.TabIndex = 31;
            // 
            // mCallFrequencyLabel
            // 
            this.mCallFrequencyLabel.AutoSize = true;
            this.mCallFrequencyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallFrequencyLabel.Location = new System.Drawing.Point(5, 147);
            this.mCallFrequencyLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCallFrequencyLabel.Name = "mCallFrequencyLabel";
            this.mCallFrequencyLabel.Size = new System.Drawing.Size(119, 28);
            this.mCallFrequencyLabel.TabIndex = 32;
            this.mCallFrequencyLabel.Text = "Call Frequency";
            this.mCallFrequencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallFrequencyComboBox
            // 
            this.mCallFrequencyComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallFrequencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCallFrequencyComboBox.FormattingEnabled = true;
            this.mCallFrequencyComboBox.Location = new System.Drawing.Point(134, 147);
            this.mCallFrequencyComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallFrequencyComboBox.Name = "mCallFrequencyComboBox";
            this.mCallFrequencyComboBox.Size = new System.Drawing.Size(135, 23);
            this.mCallFrequencyComboBox.TabIndex = 33;
            // 
            // mCallTime1Label
            // 
            this.mCallTime1Label.AutoSize = true;
            this.mCallTime1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime1Label.Location = new System.Drawing.Point(299, 33);
            this.mCallTime1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime1Label.Name = "mCallTime1Label";
            this.mCallTime1Label.Size = new System.Drawing.Size(65, 28);
            this.mCallTime1Label.TabIndex = 34;
            this.mCallTime1Label.Text = "Call Time 1";
            this.mCallTime1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallTime2Label
            // 
            this.mCallTime2Label.AutoSize = true;
            this.mCallTime2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime2Label.Location = new System.Drawing.Point(299, 71);
            this.mCallTime2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime2Label.Name = "mCallTime2Label";
            this.mCallTime2Label.Size = new System.Drawing.Size(65, 28);
            this.mCallTime2Label.TabIndex = 35;
            this.mCallTime2Label.Text = "Call Time 2";
            this.mCallTime2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallTime3Label
            // 
            this.mCallTime3Label.AutoSize = true;
            this.mCallTime3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime3Label.Location = new System.Drawing.Point(299, 109);
            this.mCallTime3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime3Label.Name = "mCallTime3Label";
            this.mCallTime3Label.Size = new System.Drawing.Size(65, 28);
            this.mCallTime3Label.TabIndex = 36;
            this.mCallTime3Label.Text = "Call Time 3";
            this.mCallTime3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallTime4Label
            // 
            this.mCallTime4Label.AutoSize = true;
            this.mCallTime4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime4Label.Location = new System.Drawing.Point(299, 147);
            this.mCallTime4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime4Label.Name = "mCallTime4Label";
            this.mCallTime4Label.Size = new System.Drawing.Size(65, 28);
            this.mCallTime4Label.TabIndex = 37;
            this.mCallTime4Label.Text = "Call Time 4";
            this.mCallTime4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCallTime1EnabledCheckBox
            // 
            this.mCallTime1EnabledCheckBox.AutoSize = true;
            this.mCallTime1EnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime1EnabledCheckBox.Location = new System.Drawing.Point(490, 33);
            this.mCallTime1EnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime1EnabledCheckBox.Name = "mCallTime1EnabledCheckBox";
            this.mCallTime1EnabledCheckBox.Size = new System.Drawing.Size(68, 28);
            this.mCallTime1EnabledCheckBox.TabIndex = 38;
            this.mCallTime1EnabledCheckBox.Text = "Enabled";
            this.mCallTime1EnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // mCallTime2EnabledCheckBox
            // 
            this.mCallTime2EnabledCheckBox.AutoSize = true;
            this.mCallTime2EnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime2EnabledCheckBox.Location = new System.Drawing.Point(490, 71);
            this.mCallTime2EnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime2EnabledCheckBox.Name = "mCallTime2EnabledCheckBox";
            this.mCallTime2EnabledCheckBox.Size = new System.Drawing.Size(68, 28);
            this.mCallTime2EnabledCheckBox.TabIndex = 39;
            this.mCallTime2EnabledCheckBox.Text = "Enabled";
            this.mCallTime2EnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // mCallTime3EnabledCheckBox
            // 
            this.mCallTime3EnabledCheckBox.AutoSize = true;
            this.mCallTime3EnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime3EnabledCheckBox.Location = new System.Drawing.Point(490, 109);
            this.mCallTime3EnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime3EnabledCheckBox.Name = "mCallTime3EnabledCheckBox";
            this.mCallTime3EnabledCheckBox.Size = new System.Drawing.Size(68, 28);
            this.mCallTime3EnabledCheckBox.TabIndex = 40;
            this.mCallTime3EnabledCheckBox.Text = "Enabled";
            this.mCallTime3EnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // mCallTime4EnabledCheckBox
            // 
            this.mCallTime4EnabledCheckBox.AutoSize = true;
            this.mCallTime4EnabledCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallTime4EnabledCheckBox.Location = new System.Drawing.Point(490, 147);
            this.mCallTime4EnabledCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCallTime4EnabledCheckBox.Name = "mCallTime4EnabledCheckBox";
            this.mCallTime4EnabledCheckBox.Size = new System.Drawing.Size(68, 28);
            this.mCallTime4EnabledCheckBox.TabIndex = 41;
            this.mCallTime4EnabledCheckBox.Text = "Enabled";
            this.mCallTime4EnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // TelemetryConfigurationModeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "TelemetryConfigurationModeCtrl";
            this.Size = new System.Drawing.Size(713, 478);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel mTableLayoutPanel;
        private Label mTitleLabel;
        private Label mConnectionTypeLabel;
        private Label mCallModeLabel;
        private Label mMaxCalloutsPerDayLabel;
        private Label mCallFrequencyLabel;
        private Label mCallTime1Label;
        private Label mCallTime2Label;
        private Label mCallTime3Label;
        private Label mCallTime4Label;
        private ComboBox mConnectionComboBox;
        private ComboBox mCallModeComboBox;
        private TextBox mMaxCalloutsPerDayTextEdit;
        private ComboBox mCallFrequencyComboBox;
        private CheckBox mCallTime1EnabledCheckBox;
        private CheckBox mCallTime2EnabledCheckBox;
        private CheckBox mCallTime3EnabledCheckBox;
        private CheckBox mCallTime4EnabledCheckBox;
        private Controls.HourMinuteCtrl mCallTime1HourMinuteCtrl;
        private Controls.HourMinuteCtrl mCallTime2HourMinuteCtrl;
        private Controls.HourMinuteCtrl mCallTime3HourMinuteCtrl;
        private Controls.HourMinuteCtrl mCallTime4HourMinuteCtrl;

        private const string OriginalTitle = " Configuration Mode";

        private static readonly string[] ModeStrings =
        {
            "Disabled",
            "SMS",
            "FTP.xml",
            "FTP.bin",
            "CDG",
            "CSV"
        };

        private static readonly int[] ModeStringValues =
        {
            0,       // Disabled
            1,       // SMS
            2,       // FTP.xml
            3,       // FTP.bin
            4,       // CDG
            5        // CSV
        };

        private static readonly string[] CallModeStrings =
        {
            "Disabled",
            "Call Frequency",
            "Call Times",
        };

        private static readonly int[] CallModeStringValues =
        {
            0,      // Disabled
            2,      // Call Frequency
            1       // Call Times
        };


        private static readonly string[] FrequencyStrings =
        {
            "15 Minutes",
            "30 Minutes",
            "1 Hour",
            "2 Hours",
            "4 Hours",
            "6 Hours",
            "12 Hours",
            "1 Day",
            "2 Days",
            "3 Days",
            "7 Days",
            "30 Days"
        };

        private static readonly int[] FrequencyStringValues =
        {
            15,       // 15 Minutes
            30,       // 30 Minutes
            65,       // 1 Hour
            66,       // 2 Hours
            68,       // 4 Hours
            70,       // 6 Hours
            76,       // 12 Hours
            129,      // 1 Day
            130,      // 2 Days
            131,      // 3 Days
            135,      // 7 Days
            158       // 30 Days
        };
    }
}
