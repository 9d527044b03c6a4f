namespace SymeVia.Calibrations
{
	partial class CalibrationView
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

		private void InitializeComponent()
		{
			this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.mChannelGroupLabel = new System.Windows.Forms.Label();
			this.mChannelComboBox = new System.Windows.Forms.ComboBox();
			this.mChannelLabel = new System.Windows.Forms.Label();
			this.mMaxValueLabel = new System.Windows.Forms.Label();
			this.mMaxValueTextBox = new System.Windows.Forms.TextBox();
			this.mCurrentValueLabel = new System.Windows.Forms.Label();
			this.mCurrentValueTextBox = new System.Windows.Forms.TextBox();
			this.mUploadButton = new System.Windows.Forms.Button();
			this.mCalibrationLabel = new System.Windows.Forms.Label();
			this.mCalValue1Label = new System.Windows.Forms.Label();
			this.mCalValue1RichTextBox = new System.Windows.Forms.RichTextBox();
			this.mSetCalValue1Button = new System.Windows.Forms.Button();
			this.mCalValue2Label = new System.Windows.Forms.Label();
			this.mCalValue3Label = new System.Windows.Forms.Label();
			this.mCalValue4Label = new System.Windows.Forms.Label();
			this.mCalValue5Label = new System.Windows.Forms.Label();
			this.mCalValue2RichTextBox = new System.Windows.Forms.RichTextBox();
			this.mCalValue3RichTextBox = new System.Windows.Forms.RichTextBox();
			this.mCalValue4RichTextBox = new System.Windows.Forms.RichTextBox();
			this.mCalValue5RichTextBox = new System.Windows.Forms.RichTextBox();
			this.mSetCalValue2Button = new System.Windows.Forms.Button();
			this.mSetCalValue3Button = new System.Windows.Forms.Button();
			this.mSetCalValue4Button = new System.Windows.Forms.Button();
			this.mSetCalValue5Button = new System.Windows.Forms.Button();
			this.mToolStrip = new System.Windows.Forms.ToolStrip();
			this.mStatusToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mActionToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.mDisplayDecimalPointsLabel = new System.Windows.Forms.Label();
			this.mDisplayDecimalPointsComboBox = new System.Windows.Forms.ComboBox();
			this.mCalibrationComboBox = new System.Windows.Forms.ComboBox();
			this.mTableLayoutPanel.SuspendLayout();
			this.mToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mTableLayoutPanel
			// 
			this.mTableLayoutPanel.ColumnCount = 6;
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mTableLayoutPanel.Controls.Add(this.mChannelGroupLabel, 0, 0);
			this.mTableLayoutPanel.Controls.Add(this.mChannelComboBox, 1, 1);
			this.mTableLayoutPanel.Controls.Add(this.mChannelLabel, 0, 1);
			this.mTableLayoutPanel.Controls.Add(this.mMaxValueLabel, 3, 1);
			this.mTableLayoutPanel.Controls.Add(this.mMaxValueTextBox, 4, 1);
			this.mTableLayoutPanel.Controls.Add(this.mCurrentValueLabel, 0, 2);
			this.mTableLayoutPanel.Controls.Add(this.mCurrentValueTextBox, 1, 2);
			this.mTableLayoutPanel.Controls.Add(this.mUploadButton, 2, 2);
			this.mTableLayoutPanel.Controls.Add(this.mCalibrationLabel, 0, 3);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue1Label, 0, 4);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue1RichTextBox, 1, 4);
			this.mTableLayoutPanel.Controls.Add(this.mSetCalValue1Button, 2, 4);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue2Label, 0, 5);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue3Label, 0, 6);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue4Label, 0, 7);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue5Label, 0, 8);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue2RichTextBox, 1, 5);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue3RichTextBox, 1, 6);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue4RichTextBox, 1, 7);
			this.mTableLayoutPanel.Controls.Add(this.mCalValue5RichTextBox, 1, 8);
			this.mTableLayoutPanel.Controls.Add(this.mSetCalValue2Button, 2, 5);
			this.mTableLayoutPanel.Controls.Add(this.mSetCalValue3Button, 2, 6);
			this.mTableLayoutPanel.Controls.Add(this.mSetCalValue4Button, 2, 7);
			this.mTableLayoutPanel.Controls.Add(this.mSetCalValue5Button, 2, 8);
			this.mTableLayoutPanel.Controls.Add(this.mToolStrip, 0, 10);
			this.mTableLayoutPanel.Controls.Add(this.mDisplayDecimalPointsLabel, 3, 2);
			this.mTableLayoutPanel.Controls.Add(this.mDisplayDecimalPointsComboBox, 4, 2);
			this.mTableLayoutPanel.Controls.Add(this.mCalibrationComboBox, 2, 1);
			this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.mTableLayoutPanel.Name = "mTableLayoutPanel";
			this.mTableLayoutPanel.RowCount = 11;
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.mTableLayoutPanel.Size = new System.Drawing.Size(784, 381);
			this.mTableLayoutPanel.TabIndex = 0;
			// 
			// mChannelGroupLabel
			// 
			this.mChannelGroupLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.mTableLayoutPanel.SetColumnSpan(this.mChannelGroupLabel, 6);
			this.mChannelGroupLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mChannelGroupLabel.ForeColor = System.Drawing.Color.White;
			this.mChannelGroupLabel.Location = new System.Drawing.Point(5, 5);
			this.mChannelGroupLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mChannelGroupLabel.Name = "mChannelGroupLabel";
			this.mChannelGroupLabel.Size = new System.Drawing.Size(774, 18);
			this.mChannelGroupLabel.TabIndex = 0;
			this.mChannelGroupLabel.Text = " Channel";
			this.mChannelGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mChannelComboBox
			// 
			this.mChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mChannelComboBox.FormattingEnabled = true;
			this.mChannelComboBox.Location = new System.Drawing.Point(93, 33);
			this.mChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
			this.mChannelComboBox.Name = "mChannelComboBox";
			this.mChannelComboBox.Size = new System.Drawing.Size(180, 23);
			this.mChannelComboBox.TabIndex = 2;
			// 
			// mChannelLabel
			// 
			this.mChannelLabel.AutoSize = true;
			this.mChannelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mChannelLabel.Location = new System.Drawing.Point(5, 33);
			this.mChannelLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mChannelLabel.Name = "mChannelLabel";
			this.mChannelLabel.Size = new System.Drawing.Size(78, 23);
			this.mChannelLabel.TabIndex = 3;
			this.mChannelLabel.Text = "Channel";
			this.mChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mMaxValueLabel
			// 
			this.mMaxValueLabel.AutoSize = true;
			this.mMaxValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mMaxValueLabel.Location = new System.Drawing.Point(513, 33);
			this.mMaxValueLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mMaxValueLabel.Name = "mMaxValueLabel";
			this.mMaxValueLabel.Size = new System.Drawing.Size(127, 23);
			this.mMaxValueLabel.TabIndex = 4;
			this.mMaxValueLabel.Text = "Maximum Value";
			this.mMaxValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mMaxValueTextBox
			// 
			this.mMaxValueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mMaxValueTextBox.Location = new System.Drawing.Point(650, 33);
			this.mMaxValueTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mMaxValueTextBox.Name = "mMaxValueTextBox";
			this.mMaxValueTextBox.Size = new System.Drawing.Size(120, 23);
			this.mMaxValueTextBox.TabIndex = 5;
			// 
			// mCurrentValueLabel
			// 
			this.mCurrentValueLabel.AutoSize = true;
			this.mCurrentValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCurrentValueLabel.Location = new System.Drawing.Point(5, 66);
			this.mCurrentValueLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mCurrentValueLabel.Name = "mCurrentValueLabel";
			this.mCurrentValueLabel.Size = new System.Drawing.Size(78, 28);
			this.mCurrentValueLabel.TabIndex = 6;
			this.mCurrentValueLabel.Text = "Current Value";
			this.mCurrentValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCurrentValueTextBox
			// 
			this.mCurrentValueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCurrentValueTextBox.Location = new System.Drawing.Point(93, 66);
			this.mCurrentValueTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCurrentValueTextBox.Name = "mCurrentValueTextBox";
			this.mCurrentValueTextBox.ReadOnly = true;
			this.mCurrentValueTextBox.Size = new System.Drawing.Size(180, 23);
			this.mCurrentValueTextBox.TabIndex = 7;
			// 
			// mUploadButton
			// 
			this.mUploadButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUploadButton.Location = new System.Drawing.Point(283, 66);
			this.mUploadButton.Margin = new System.Windows.Forms.Padding(5);
			this.mUploadButton.Name = "mUploadButton";
			this.mUploadButton.Size = new System.Drawing.Size(220, 28);
			this.mUploadButton.TabIndex = 8;
			this.mUploadButton.Text = "Upload Channel 1 Calibration Values";
			this.mUploadButton.UseVisualStyleBackColor = true;
			// 
			// mCalibrationLabel
			// 
			this.mCalibrationLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.mTableLayoutPanel.SetColumnSpan(this.mCalibrationLabel, 6);
			this.mCalibrationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalibrationLabel.ForeColor = System.Drawing.Color.White;
			this.mCalibrationLabel.Location = new System.Drawing.Point(5, 104);
			this.mCalibrationLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mCalibrationLabel.Name = "mCalibrationLabel";
			this.mCalibrationLabel.Size = new System.Drawing.Size(774, 18);
			this.mCalibrationLabel.TabIndex = 9;
			this.mCalibrationLabel.Text = " Calibration Values";
			this.mCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue1Label
			// 
			this.mCalValue1Label.AutoSize = true;
			this.mCalValue1Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue1Label.Location = new System.Drawing.Point(5, 132);
			this.mCalValue1Label.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue1Label.Name = "mCalValue1Label";
			this.mCalValue1Label.Size = new System.Drawing.Size(78, 24);
			this.mCalValue1Label.TabIndex = 10;
			this.mCalValue1Label.Text = "0";
			this.mCalValue1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue1RichTextBox
			// 
			this.mCalValue1RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue1RichTextBox.Location = new System.Drawing.Point(93, 132);
			this.mCalValue1RichTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue1RichTextBox.Name = "mCalValue1RichTextBox";
			this.mCalValue1RichTextBox.ReadOnly = true;
			this.mCalValue1RichTextBox.Size = new System.Drawing.Size(180, 24);
			this.mCalValue1RichTextBox.TabIndex = 11;
			this.mCalValue1RichTextBox.Text = "";
			// 
			// mSetCalValue1Button
			// 
			this.mSetCalValue1Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSetCalValue1Button.Location = new System.Drawing.Point(281, 130);
			this.mSetCalValue1Button.Name = "mSetCalValue1Button";
			this.mSetCalValue1Button.Size = new System.Drawing.Size(224, 28);
			this.mSetCalValue1Button.TabIndex = 12;
			this.mSetCalValue1Button.Text = "Set";
			this.mSetCalValue1Button.UseVisualStyleBackColor = true;
			// 
			// mCalValue2Label
			// 
			this.mCalValue2Label.AutoSize = true;
			this.mCalValue2Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue2Label.Location = new System.Drawing.Point(5, 166);
			this.mCalValue2Label.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue2Label.Name = "mCalValue2Label";
			this.mCalValue2Label.Size = new System.Drawing.Size(78, 28);
			this.mCalValue2Label.TabIndex = 13;
			this.mCalValue2Label.Text = "0";
			this.mCalValue2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue3Label
			// 
			this.mCalValue3Label.AutoSize = true;
			this.mCalValue3Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue3Label.Location = new System.Drawing.Point(5, 204);
			this.mCalValue3Label.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue3Label.Name = "mCalValue3Label";
			this.mCalValue3Label.Size = new System.Drawing.Size(78, 28);
			this.mCalValue3Label.TabIndex = 14;
			this.mCalValue3Label.Text = "0";
			this.mCalValue3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue4Label
			// 
			this.mCalValue4Label.AutoSize = true;
			this.mCalValue4Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue4Label.Location = new System.Drawing.Point(5, 242);
			this.mCalValue4Label.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue4Label.Name = "mCalValue4Label";
			this.mCalValue4Label.Size = new System.Drawing.Size(78, 28);
			this.mCalValue4Label.TabIndex = 15;
			this.mCalValue4Label.Text = "0";
			this.mCalValue4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue5Label
			// 
			this.mCalValue5Label.AutoSize = true;
			this.mCalValue5Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue5Label.Location = new System.Drawing.Point(5, 280);
			this.mCalValue5Label.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue5Label.Name = "mCalValue5Label";
			this.mCalValue5Label.Size = new System.Drawing.Size(78, 28);
			this.mCalValue5Label.TabIndex = 16;
			this.mCalValue5Label.Text = "0";
			this.mCalValue5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCalValue2RichTextBox
			// 
			this.mCalValue2RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue2RichTextBox.Location = new System.Drawing.Point(93, 166);
			this.mCalValue2RichTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue2RichTextBox.Name = "mCalValue2RichTextBox";
			this.mCalValue2RichTextBox.ReadOnly = true;
			this.mCalValue2RichTextBox.Size = new System.Drawing.Size(180, 28);
			this.mCalValue2RichTextBox.TabIndex = 17;
			this.mCalValue2RichTextBox.Text = "";
			// 
			// mCalValue3RichTextBox
			// 
			this.mCalValue3RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue3RichTextBox.Location = new System.Drawing.Point(93, 204);
			this.mCalValue3RichTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue3RichTextBox.Name = "mCalValue3RichTextBox";
			this.mCalValue3RichTextBox.ReadOnly = true;
			this.mCalValue3RichTextBox.Size = new System.Drawing.Size(180, 28);
			this.mCalValue3RichTextBox.TabIndex = 18;
			this.mCalValue3RichTextBox.Text = "";
			// 
			// mCalValue4RichTextBox
			// 
			this.mCalValue4RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue4RichTextBox.Location = new System.Drawing.Point(93, 242);
			this.mCalValue4RichTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue4RichTextBox.Name = "mCalValue4RichTextBox";
			this.mCalValue4RichTextBox.ReadOnly = true;
			this.mCalValue4RichTextBox.Size = new System.Drawing.Size(180, 28);
			this.mCalValue4RichTextBox.TabIndex = 19;
			this.mCalValue4RichTextBox.Text = "";
			// 
			// mCalValue5RichTextBox
			// 
			this.mCalValue5RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalValue5RichTextBox.Location = new System.Drawing.Point(93, 280);
			this.mCalValue5RichTextBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalValue5RichTextBox.Name = "mCalValue5RichTextBox";
			this.mCalValue5RichTextBox.ReadOnly = true;
			this.mCalValue5RichTextBox.Size = new System.Drawing.Size(180, 28);
			this.mCalValue5RichTextBox.TabIndex = 20;
			this.mCalValue5RichTextBox.Text = "";
			// 
			// mSetCalValue2Button
			// 
			this.mSetCalValue2Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSetCalValue2Button.Location = new System.Drawing.Point(283, 166);
			this.mSetCalValue2Button.Margin = new System.Windows.Forms.Padding(5);
			this.mSetCalValue2Button.Name = "mSetCalValue2Button";
			this.mSetCalValue2Button.Size = new System.Drawing.Size(220, 28);
			this.mSetCalValue2Button.TabIndex = 21;
			this.mSetCalValue2Button.Text = "Set";
			this.mSetCalValue2Button.UseVisualStyleBackColor = true;
			// 
			// mSetCalValue3Button
			// 
			this.mSetCalValue3Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSetCalValue3Button.Location = new System.Drawing.Point(283, 204);
			this.mSetCalValue3Button.Margin = new System.Windows.Forms.Padding(5);
			this.mSetCalValue3Button.Name = "mSetCalValue3Button";
			this.mSetCalValue3Button.Size = new System.Drawing.Size(220, 28);
			this.mSetCalValue3Button.TabIndex = 22;
			this.mSetCalValue3Button.Text = "Set";
			this.mSetCalValue3Button.UseVisualStyleBackColor = true;
			// 
			// mSetCalValue4Button
			// 
			this.mSetCalValue4Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSetCalValue4Button.Location = new System.Drawing.Point(283, 242);
			this.mSetCalValue4Button.Margin = new System.Windows.Forms.Padding(5);
			this.mSetCalValue4Button.Name = "mSetCalValue4Button";
			this.mSetCalValue4Button.Size = new System.Drawing.Size(220, 28);
			this.mSetCalValue4Button.TabIndex = 23;
			this.mSetCalValue4Button.Text = "Set";
			this.mSetCalValue4Button.UseVisualStyleBackColor = true;
			// 
			// mSetCalValue5Button
			// 
			this.mSetCalValue5Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSetCalValue5Button.Location = new System.Drawing.Point(283, 280);
			this.mSetCalValue5Button.Margin = new System.Windows.Forms.Padding(5);
			this.mSetCalValue5Button.Name = "mSetCalValue5Button";
			this.mSetCalValue5Button.Size = new System.Drawing.Size(220, 28);
			this.mSetCalValue5Button.TabIndex = 24;
			this.mSetCalValue5Button.Text = "Set";
			this.mSetCalValue5Button.UseVisualStyleBackColor = true;
			// 
			// mToolStrip
			// 
			this.mTableLayoutPanel.SetColumnSpan(this.mToolStrip, 6);
			this.mToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mStatusToolStripLabel,
			this.mToolStripSeparator1,
			this.mToolStripProgressBar,
			this.mToolStripSeparator2,
			this.mActionToolStripButton});
			this.mToolStrip.Location = new System.Drawing.Point(5, 351);
			this.mToolStrip.Margin = new System.Windows.Forms.Padding(5);
			this.mToolStrip.Name = "mToolStrip";
			this.mToolStrip.Size = new System.Drawing.Size(774, 25);
			this.mToolStrip.TabIndex = 25;
			this.mToolStrip.Text = "toolStrip1";
			// 
			// mStatusToolStripLabel
			// 
			this.mStatusToolStripLabel.AutoSize = false;
			this.mStatusToolStripLabel.Name = "mStatusToolStripLabel";
			this.mStatusToolStripLabel.Size = new System.Drawing.Size(580, 22);
			this.mStatusToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mToolStripSeparator1
			// 
			this.mToolStripSeparator1.Name = "mToolStripSeparator1";
			this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// mToolStripProgressBar
			// 
			this.mToolStripProgressBar.Name = "mToolStripProgressBar";
			this.mToolStripProgressBar.Size = new System.Drawing.Size(100, 22);
			// 
			// mToolStripSeparator2
			// 
			this.mToolStripSeparator2.Name = "mToolStripSeparator2";
			this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// mActionToolStripButton
			// 
			this.mActionToolStripButton.Image = global::SymeVia.Properties.Resources.Stop16;
			this.mActionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mActionToolStripButton.Name = "mActionToolStripButton";
			this.mActionToolStripButton.Size = new System.Drawing.Size(51, 22);
			this.mActionToolStripButton.Text = "Stop";
			// 
			// mDisplayDecimalPointsLabel
			// 
			this.mDisplayDecimalPointsLabel.AutoSize = true;
			this.mDisplayDecimalPointsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mDisplayDecimalPointsLabel.Location = new System.Drawing.Point(513, 66);
			this.mDisplayDecimalPointsLabel.Margin = new System.Windows.Forms.Padding(5);
			this.mDisplayDecimalPointsLabel.Name = "mDisplayDecimalPointsLabel";
			this.mDisplayDecimalPointsLabel.Size = new System.Drawing.Size(127, 28);
			this.mDisplayDecimalPointsLabel.TabIndex = 26;
			this.mDisplayDecimalPointsLabel.Text = "Display Decimal Points";
			this.mDisplayDecimalPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mDisplayDecimalPointsComboBox
			// 
			this.mDisplayDecimalPointsComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mDisplayDecimalPointsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mDisplayDecimalPointsComboBox.FormattingEnabled = true;
			this.mDisplayDecimalPointsComboBox.Location = new System.Drawing.Point(650, 66);
			this.mDisplayDecimalPointsComboBox.Margin = new System.Windows.Forms.Padding(5);
			this.mDisplayDecimalPointsComboBox.Name = "mDisplayDecimalPointsComboBox";
			this.mDisplayDecimalPointsComboBox.Size = new System.Drawing.Size(120, 23);
			this.mDisplayDecimalPointsComboBox.TabIndex = 27;
			// 
			// mCalibrationComboBox
			// 
			this.mCalibrationComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCalibrationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mCalibrationComboBox.FormattingEnabled = true;
			this.mCalibrationComboBox.Location = new System.Drawing.Point(283, 33);
			this.mCalibrationComboBox.Margin = new System.Windows.Forms.Padding(5);
			this.mCalibrationComboBox.Name = "mCalibrationComboBox";
			this.mCalibrationComboBox.Size = new System.Drawing.Size(220, 23);
			this.mCalibrationComboBox.TabIndex = 28;
			// 
			// CalibrationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 381);
			this.Controls.Add(this.mTableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "CalibrationView";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Calibration";
			this.TopMost = true;
			this.mTableLayoutPanel.ResumeLayout(false);
			this.mTableLayoutPanel.PerformLayout();
			this.mToolStrip.ResumeLayout(false);
			this.mToolStrip.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
		private System.Windows.Forms.Label mChannelGroupLabel;
		private System.Windows.Forms.ComboBox mChannelComboBox;
		private System.Windows.Forms.Label mChannelLabel;
		private System.Windows.Forms.Label mMaxValueLabel;
		private System.Windows.Forms.TextBox mMaxValueTextBox;
		private System.Windows.Forms.Label mCurrentValueLabel;
		private System.Windows.Forms.TextBox mCurrentValueTextBox;
		private System.Windows.Forms.Button mUploadButton;
		private System.Windows.Forms.Label mCalibrationLabel;
		private System.Windows.Forms.Label mCalValue1Label;
		private System.Windows.Forms.RichTextBox mCalValue1RichTextBox;
		private System.Windows.Forms.Button mSetCalValue1Button;
		private System.Windows.Forms.Label mCalValue2Label;
		private System.Windows.Forms.Label mCalValue3Label;
		private System.Windows.Forms.Label mCalValue4Label;
		private System.Windows.Forms.Label mCalValue5Label;
		private System.Windows.Forms.RichTextBox mCalValue2RichTextBox;
		private System.Windows.Forms.RichTextBox mCalValue3RichTextBox;
		private System.Windows.Forms.RichTextBox mCalValue4RichTextBox;
		private System.Windows.Forms.RichTextBox mCalValue5RichTextBox;
		private System.Windows.Forms.Button mSetCalValue2Button;
		private System.Windows.Forms.Button mSetCalValue3Button;
		private System.Windows.Forms.Button mSetCalValue4Button;
		private System.Windows.Forms.Button mSetCalValue5Button;
		private System.Windows.Forms.ToolStrip mToolStrip;
		private System.Windows.Forms.ToolStripLabel mStatusToolStripLabel;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
		private System.Windows.Forms.ToolStripProgressBar mToolStripProgressBar;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
		private System.Windows.Forms.ToolStripButton mActionToolStripButton;
		private System.Windows.Forms.Label mDisplayDecimalPointsLabel;
		private System.Windows.Forms.ComboBox mDisplayDecimalPointsComboBox;
		private System.Windows.Forms.ComboBox mCalibrationComboBox;
	}
}
