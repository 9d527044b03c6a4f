namespace SymeVia.LoggerConfigurations {
    partial class ControllerProfileCtrl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.mTimeFlowCtrl = new SymeVia.LoggerConfigurations.TimeFlowCtrl();
            this.mControlModeLabel = new System.Windows.Forms.Label();
            this.mControlModeCheckBox = new System.Windows.Forms.CheckBox();
            this.mControlModeComboBox = new System.Windows.Forms.ComboBox();
            this.mCommentLabel = new System.Windows.Forms.Label();
            this.mCommentTextBox = new System.Windows.Forms.TextBox();
            this.mProfilePeriodLabel = new System.Windows.Forms.Label();
            this.mTimeModeLabel = new System.Windows.Forms.Label();
            this.mFromLabelControl = new System.Windows.Forms.Label();
            this.mTimeComboBox = new System.Windows.Forms.ComboBox();
            this.mFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mPeriodLabel = new System.Windows.Forms.Label();
            this.mPeriodComboBox = new System.Windows.Forms.ComboBox();
            this.mToLabel = new System.Windows.Forms.Label();
            this.mToDateTimerPicker = new System.Windows.Forms.DateTimePicker();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 5;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.Controls.Add(this.mTimeFlowCtrl, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeCheckBox, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCommentLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCommentTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mProfilePeriodLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mTimeModeLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mFromLabelControl, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mTimeComboBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mFromDateTimePicker, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mPeriodLabel, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mPeriodComboBox, 4, 4);
            this.mTableLayoutPanel.Controls.Add(this.mToLabel, 3, 5);
            this.mTableLayoutPanel.Controls.Add(this.mToDateTimerPicker, 4, 5);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 7;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(509, 726);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mTimeFlowCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mTimeFlowCtrl, 5);
            this.mTimeFlowCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTimeFlowCtrl.Location = new System.Drawing.Point(1, 165);
            this.mTimeFlowCtrl.Margin = new System.Windows.Forms.Padding(1);
            this.mTimeFlowCtrl.Name = "mTimeFlowCtrl";
            this.mTimeFlowCtrl.Size = new System.Drawing.Size(507, 560);
            this.mTimeFlowCtrl.TabIndex = 14;
            // 
            // mControlModeLabel
            // 
            this.mControlModeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mControlModeLabel, 5);
            this.mControlModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeLabel.ForeColor = System.Drawing.Color.White;
            this.mControlModeLabel.Location = new System.Drawing.Point(3, 3);
            this.mControlModeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mControlModeLabel.Name = "mControlModeLabel";
            this.mControlModeLabel.Size = new System.Drawing.Size(503, 18);
            this.mControlModeLabel.TabIndex = 15;
            this.mControlModeLabel.Text = global::SymeVia.LoggerConfigurations.ControllerProfileCtrl.OriginalControlModeTitle;
            this.mControlModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mControlModeCheckBox
            // 
            this.mControlModeCheckBox.AutoSize = true;
            this.mControlModeCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeCheckBox.Location = new System.Drawing.Point(3, 27);
            this.mControlModeCheckBox.Name = "mControlModeCheckBox";
            this.mControlModeCheckBox.Size = new System.Drawing.Size(100, 23);
            this.mControlModeCheckBox.TabIndex = 16;
            this.mControlModeCheckBox.Text = "Control Mode";
            this.mControlModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // mControlModeComboBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mControlModeComboBox, 2);
            this.mControlModeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mControlModeComboBox.FormattingEnabled = true;
            this.mControlModeComboBox.Location = new System.Drawing.Point(109, 27);
            this.mControlModeComboBox.Name = "mControlModeComboBox";
            this.mControlModeComboBox.Size = new System.Drawing.Size(184, 23);
            this.mControlModeComboBox.TabIndex = 17;
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.AutoSize = true;
            this.mCommentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCommentLabel.Location = new System.Drawing.Point(3, 56);
            this.mCommentLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Size = new System.Drawing.Size(100, 23);
            this.mCommentLabel.TabIndex = 18;
            this.mCommentLabel.Text = "Comment";
            this.mCommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCommentTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mCommentTextBox, 2);
            this.mCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCommentTextBox.Location = new System.Drawing.Point(109, 56);
            this.mCommentTextBox.Name = "mCommentTextBox";
            this.mCommentTextBox.Size = new System.Drawing.Size(184, 23);
            this.mCommentTextBox.TabIndex = 19;
            // 
            // mProfilePeriodLabel
            // 
            this.mProfilePeriodLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mProfilePeriodLabel, 5);
            this.mProfilePeriodLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mProfilePeriodLabel.ForeColor = System.Drawing.Color.White;
            this.mProfilePeriodLabel.Location = new System.Drawing.Point(3, 85);
            this.mProfilePeriodLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mProfilePeriodLabel.Name = "mProfilePeriodLabel";
            this.mProfilePeriodLabel.Size = new System.Drawing.Size(503, 18);
            this.mProfilePeriodLabel.TabIndex = 20;
            this.mProfilePeriodLabel.Text = global::SymeVia.LoggerConfigurations.ControllerProfileCtrl.OriginalProfilePeriodTitle;
            this.mProfilePeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTimeModeLabel
            // 
            this.mTimeModeLabel.AutoSize = true;
            this.mTimeModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTimeModeLabel.Location = new System.Drawing.Point(3, 109);
            this.mTimeModeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mTimeModeLabel.Name = "mTimeModeLabel";
            this.mTimeModeLabel.Size = new System.Drawing.Size(100, 23);
            this.mTimeModeLabel.TabIndex = 21;
            this.mTimeModeLabel.Text = "Time Mode";
            this.mTimeModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFromLabelControl
            // 
            this.mFromLabelControl.AutoSize = true;
            this.mFromLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFromLabelControl.Location = new System.Drawing.Point(3, 138);
            this.mFromLabelControl.Margin = new System.Windows.Forms.Padding(3);
            this.mFromLabelControl.Name = "mFromLabelControl";
            this.mFromLabelControl.Size = new System.Drawing.Size(100, 23);
            this.mFromLabelControl.TabIndex = 22;
            this.mFromLabelControl.Text = "From";
            this.mFromLabelControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTimeComboBox
            // 
            this.mTimeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTimeComboBox.FormattingEnabled = true;
            this.mTimeComboBox.Location = new System.Drawing.Point(109, 109);
            this.mTimeComboBox.Name = "mTimeComboBox";
            this.mTimeComboBox.Size = new System.Drawing.Size(160, 23);
            this.mTimeComboBox.TabIndex = 23;
            // 
            // mFromDateTimePicker
            // 
            this.mFromDateTimePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFromDateTimePicker.Location = new System.Drawing.Point(109, 138);
            this.mFromDateTimePicker.Name = "mFromDateTimePicker";
            this.mFromDateTimePicker.Size = new System.Drawing.Size(160, 23);
            this.mFromDateTimePicker.TabIndex = 24;
            // 
            // mPeriodLabel
            // 
            this.mPeriodLabel.AutoSize = true;
            this.mPeriodLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPeriodLabel.Location = new System.Drawing.Point(299, 109);
            this.mPeriodLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPeriodLabel.Name = "mPeriodLabel";
            this.mPeriodLabel.Size = new System.Drawing.Size(41, 23);
            this.mPeriodLabel.TabIndex = 25;
            this.mPeriodLabel.Text = "Period";
            this.mPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPeriodComboBox
            // 
            this.mPeriodComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mPeriodComboBox.FormattingEnabled = true;
            this.mPeriodComboBox.Location = new System.Drawing.Point(346, 109);
            this.mPeriodComboBox.Name = "mPeriodComboBox";
            this.mPeriodComboBox.Size = new System.Drawing.Size(160, 23);
            this.mPeriodComboBox.TabIndex = 26;
            // 
            // mToLabel
            // 
            this.mToLabel.AutoSize = true;
            this.mToLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mToLabel.Location = new System.Drawing.Point(299, 138);
            this.mToLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mToLabel.Name = "mToLabel";
            this.mToLabel.Size = new System.Drawing.Size(41, 23);
            this.mToLabel.TabIndex = 27;
            this.mToLabel.Text = "To";
            this.mToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mToDateTimerPicker
            // 
            this.mToDateTimerPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mToDateTimerPicker.Location = new System.Drawing.Point(346, 138);
            this.mToDateTimerPicker.Name = "mToDateTimerPicker";
            this.mToDateTimerPicker.Size = new System.Drawing.Size(160, 23);
            this.mToDateTimerPicker.TabIndex = 28;
            // 
            // ControllerProfileCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "ControllerProfileCtrl";
            this.Size = new System.Drawing.Size(509, 726);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private TimeFlowCtrl mTimeFlowCtrl;
        private System.Windows.Forms.Label mControlModeLabel;
        private System.Windows.Forms.CheckBox mControlModeCheckBox;
        private System.Windows.Forms.ComboBox mControlModeComboBox;
        private System.Windows.Forms.Label mCommentLabel;
        private System.Windows.Forms.TextBox mCommentTextBox;
        private System.Windows.Forms.Label mProfilePeriodLabel;
        private System.Windows.Forms.Label mTimeModeLabel;
        private System.Windows.Forms.Label mFromLabelControl;
        private System.Windows.Forms.ComboBox mTimeComboBox;
        private System.Windows.Forms.DateTimePicker mFromDateTimePicker;
        private System.Windows.Forms.Label mPeriodLabel;
        private System.Windows.Forms.ComboBox mPeriodComboBox;
        private System.Windows.Forms.Label mToLabel;
        private System.Windows.Forms.DateTimePicker mToDateTimerPicker;
    }
}
