namespace SymeVia.LoggerConfigurations
{
    partial class ControllerMainProfileCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.mTimeFlowCtrl = new SymeVia.LoggerConfigurations.TimeFlowCtrl();
            this.mControlModeTitleLabel = new System.Windows.Forms.Label();
            this.mControlModeLabel = new System.Windows.Forms.Label();
            this.mCommentLabel = new System.Windows.Forms.Label();
            this.mManualControlPressureLabel = new System.Windows.Forms.Label();
            this.mControlModeComboBox = new System.Windows.Forms.ComboBox();
            this.mCommentTextBox = new System.Windows.Forms.TextBox();
            this.mManualControlPressureStateComboBox = new System.Windows.Forms.ComboBox();
            this.mManualControlPressureTextBox = new System.Windows.Forms.TextBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 4;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTimeFlowCtrl, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCommentLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mManualControlPressureLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mControlModeComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCommentTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mManualControlPressureStateComboBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mManualControlPressureTextBox, 1, 3);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(537, 693);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mTimeFlowCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mTimeFlowCtrl, 4);
            this.mTimeFlowCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTimeFlowCtrl.Location = new System.Drawing.Point(3, 114);
            this.mTimeFlowCtrl.Name = "mTimeFlowCtrl";
            this.mTimeFlowCtrl.Size = new System.Drawing.Size(531, 576);
            this.mTimeFlowCtrl.TabIndex = 18;
            // 
            // mControlModeTitleLabel
            // 
            this.mControlModeTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mControlModeTitleLabel, 4);
            this.mControlModeTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mControlModeTitleLabel.Location = new System.Drawing.Point(3, 3);
            this.mControlModeTitleLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mControlModeTitleLabel.Name = "mControlModeTitleLabel";
            this.mControlModeTitleLabel.Size = new System.Drawing.Size(531, 18);
            this.mControlModeTitleLabel.TabIndex = 19;
            this.mControlModeTitleLabel.Text = " Control Mode";
            this.mControlModeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mControlModeLabel
            // 
            this.mControlModeLabel.AutoSize = true;
            this.mControlModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeLabel.Location = new System.Drawing.Point(3, 27);
            this.mControlModeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mControlModeLabel.Name = "mControlModeLabel";
            this.mControlModeLabel.Size = new System.Drawing.Size(159, 23);
            this.mControlModeLabel.TabIndex = 20;
            this.mControlModeLabel.Text = " Control Mode";
            this.mControlModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.AutoSize = true;
            this.mCommentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCommentLabel.Location = new System.Drawing.Point(3, 56);
            this.mCommentLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Size = new System.Drawing.Size(159, 23);
            this.mCommentLabel.TabIndex = 21;
            this.mCommentLabel.Text = "Comment";
            this.mCommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mManualControlPressureLabel
            // 
            this.mManualControlPressureLabel.AutoSize = true;
            this.mManualControlPressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mManualControlPressureLabel.Location = new System.Drawing.Point(3, 85);
            this.mManualControlPressureLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mManualControlPressureLabel.Name = "mManualControlPressureLabel";
            this.mManualControlPressureLabel.Size = new System.Drawing.Size(159, 23);
            this.mManualControlPressureLabel.TabIndex = 22;
            this.mManualControlPressureLabel.Text = "Manual Control Pressure (m)";
            this.mManualControlPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mControlModeComboBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mControlModeComboBox, 2);
            this.mControlModeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControlModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mControlModeComboBox.FormattingEnabled = true;
            this.mControlModeComboBox.Location = new System.Drawing.Point(168, 27);
            this.mControlModeComboBox.Name = "mControlModeComboBox";
            this.mControlModeComboBox.Size = new System.Drawing.Size(320, 23);
            this.mControlModeComboBox.TabIndex = 23;
            // 
            // mCommentTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mCommentTextBox, 2);
            this.mCommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCommentTextBox.Location = new System.Drawing.Point(168, 56);
            this.mCommentTextBox.Name = "mCommentTextBox";
            this.mCommentTextBox.Size = new System.Drawing.Size(320, 23);
            this.mCommentTextBox.TabIndex = 24;
            // 
            // mManualControlPressureStateComboBox
            // 
            this.mManualControlPressureStateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mManualControlPressureStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mManualControlPressureStateComboBox.FormattingEnabled = true;
            this.mManualControlPressureStateComboBox.Location = new System.Drawing.Point(168, 85);
            this.mManualControlPressureStateComboBox.Name = "mManualControlPressureStateComboBox";
            this.mManualControlPressureStateComboBox.Size = new System.Drawing.Size(121, 23);
            this.mManualControlPressureStateComboBox.TabIndex = 25;
            // 
            // mManualControlPressureTextBox
            // 
            this.mManualControlPressureTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mManualControlPressureTextBox.Location = new System.Drawing.Point(295, 85);
            this.mManualControlPressureTextBox.Name = "mManualControlPressureTextBox";
            this.mManualControlPressureTextBox.Size = new System.Drawing.Size(193, 23);
            this.mManualControlPressureTextBox.TabIndex = 26;
            // 
            // ControllerMainProfileCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "ControllerMainProfileCtrl";
            this.Size = new System.Drawing.Size(537, 693);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private SymeVia.LoggerConfigurations.TimeFlowCtrl mTimeFlowCtrl;
        private System.Windows.Forms.Label mControlModeTitleLabel;
        private System.Windows.Forms.Label mControlModeLabel;
        private System.Windows.Forms.Label mCommentLabel;
        private System.Windows.Forms.Label mManualControlPressureLabel;
        private System.Windows.Forms.ComboBox mControlModeComboBox;
        private System.Windows.Forms.TextBox mCommentTextBox;
        private System.Windows.Forms.ComboBox mManualControlPressureStateComboBox;
        private System.Windows.Forms.TextBox mManualControlPressureTextBox;
    }
}
