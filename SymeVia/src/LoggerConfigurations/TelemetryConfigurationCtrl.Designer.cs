namespace SymeVia.LoggerConfigurations
{
    partial class TelemetryConfigurationCtrl
    {
        private System.ComponentModel.IContainer? components = null;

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
            this.mGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mTelemetryConfigurationModeCtrl = new TelemetryConfigurationModeCtrl();
            this.mCallInFilesCtrl = new CallInFilesCtrl();
            this.mFtpCtrl = new FTPCtrl();
            this.mSIMNumberTitleLabel = new System.Windows.Forms.Label();
            this.mSIMNumberLabel = new System.Windows.Forms.Label();
            this.mSIMNumberTextBox = new System.Windows.Forms.TextBox();
            this.mAPNTitleLabel = new System.Windows.Forms.Label();
            this.mAPNLabel = new System.Windows.Forms.Label();
            this.mAPNTextBox = new System.Windows.Forms.TextBox();
            this.mAPNUsernameLabel = new System.Windows.Forms.Label();
            this.mAPNUsernameTextBox = new System.Windows.Forms.TextBox();
            this.mAPNPasswordLabel = new System.Windows.Forms.Label();
            this.mAPNPasswordTextBox = new System.Windows.Forms.TextBox();
            this.mTelemetryDefaultCtrl = new TelemetryDefaultCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).BeginInit();
            this.mGroupControl.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupControl
            // 
            this.mGroupControl.Controls.Add(this.mTableLayoutPanel);
            this.mGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupControl.Location = new System.Drawing.Point(0, 0);
            this.mGroupControl.Name = "mGroupControl";
            this.mGroupControl.Size = new System.Drawing.Size(753, 794);
            this.mGroupControl.TabIndex = 0;
            this.mGroupControl.Text = " Telemetry Configuration ";
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 3;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Controls.Add(this.mTelemetryConfigurationModeCtrl, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mCallInFilesCtrl, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mFtpCtrl, 0, 9);
            this.mTableLayoutPanel.Controls.Add(this.mSIMNumberTitleLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mSIMNumberLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mSIMNumberTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mAPNTitleLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mAPNLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mAPNTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mAPNUsernameLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mAPNUsernameTextBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mAPNPasswordLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mAPNPasswordTextBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mTelemetryDefaultCtrl, 0, 0);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(2, 23);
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
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(749, 769);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mTelemetryConfigurationModeCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mTelemetryConfigurationModeCtrl, 3);
            this.mTelemetryConfigurationModeCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTelemetryConfigurationModeCtrl.Location = new System.Drawing.Point(5, 224);
            this.mTelemetryConfigurationModeCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mTelemetryConfigurationModeCtrl.Name = "mTelemetryConfigurationModeCtrl";
            this.mTelemetryConfigurationModeCtrl.RaiseUpdatableEvent = null;
            this.mTelemetryConfigurationModeCtrl.Size = new System.Drawing.Size(739, 148);
            this.mTelemetryConfigurationModeCtrl.TabIndex = 10;
            this.mTelemetryConfigurationModeCtrl.TelemetryHeader = null;
            // 
            // mCallInFilesCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mCallInFilesCtrl, 3);
            this.mCallInFilesCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCallInFilesCtrl.Location = new System.Drawing.Point(5, 382);
            this.mCallInFilesCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mCallInFilesCtrl.Name = "mCallInFilesCtrl";
            this.mCallInFilesCtrl.RaiseUpdatableEvent = null;
            this.mCallInFilesCtrl.Size = new System.Drawing.Size(739, 55);
            this.mCallInFilesCtrl.TabIndex = 11;
            // 
            // mFtpCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mFtpCtrl, 3);
            this.mFtpCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFtpCtrl.Location = new System.Drawing.Point(5, 447);
            this.mFtpCtrl.Margin = new System.Windows.Forms.Padding(5);
            this.mFtpCtrl.Name = "mFtpCtrl";
            this.mFtpCtrl.RaiseUpdatableEvent = null;
            this.mFtpCtrl.Size = new System.Drawing.Size(739, 195);
            this.mFtpCtrl.TabIndex = 12;
            this.mFtpCtrl.TelemetryHeader = null;
            // 
            // mSIMNumberTitleLabel
            // 
            this.mSIMNumberTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.mTableLayoutPanel.SetColumnSpan(this.mSIMNumberTitleLabel, 3);
            this.mSIMNumberTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSIMNumberTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mSIMNumberTitleLabel.Location = new System.Drawing.Point(5, 41);
            this.mSIMNumberTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSIMNumberTitleLabel.Name = "mSIMNumberTitleLabel";
            this.mSIMNumberTitleLabel.Size = new System.Drawing.Size(739, 18);
            this.mSIMNumberTitleLabel.TabIndex = 13;
            this.mSIMNumberTitleLabel.Text = OriginalSIMNumberTitle;
            this.mSIMNumberTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSIMNumberLabel
            // 
            this.mSIMNumberLabel.AutoSize = true;
            this.mSIMNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSIMNumberLabel.Location = new System.Drawing.Point(5, 69);
            this.mSIMNumberLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mSIMNumberLabel.Name = "mSIMNumberLabel";
            this.mSIMNumberLabel.Size = new System.Drawing.Size(110, 21);
            this.mSIMNumberLabel.TabIndex = 14;
            this.mSIMNumberLabel.Text = "SIM Number";
            this.mSIMNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSIMNumberTextBox
            // 
            this.mSIMNumberTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSIMNumberTextBox.Location = new System.Drawing.Point(125, 69);
            this.mSIMNumberTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mSIMNumberTextBox.Name = "mSIMNumberTextBox";
            this.mSIMNumberTextBox.Size = new System.Drawing.Size(599, 21);
            this.mSIMNumberTextBox.TabIndex = 15;
            // 
            // mAPNTitleLabel
            // 
            this.mAPNTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.mTableLayoutPanel.SetColumnSpan(this.mAPNTitleLabel, 3);
            this.mAPNTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mAPNTitleLabel.Location = new System.Drawing.Point(5, 100);
            this.mAPNTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNTitleLabel.Name = "mAPNTitleLabel";
            this.mAPNTitleLabel.Size = new System.Drawing.Size(739, 21);
            this.mAPNTitleLabel.TabIndex = 16;
            this.mAPNTitleLabel.Text = OriginalAPNTitle;
            this.mAPNTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAPNLabel
            // 
            this.mAPNLabel.AutoSize = true;
            this.mAPNLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNLabel.Location = new System.Drawing.Point(5, 131);
            this.mAPNLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNLabel.Name = "mAPNLabel";
            this.mAPNLabel.Size = new System.Drawing.Size(110, 21);
            this.mAPNLabel.TabIndex = 17;
            this.mAPNLabel.Text = "APN";
            this.mAPNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAPNTextBox
            // 
            this.mAPNTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNTextBox.Location = new System.Drawing.Point(125, 131);
            this.mAPNTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNTextBox.Name = "mAPNTextBox";
            this.mAPNTextBox.Size = new System.Drawing.Size(599, 21);
            this.mAPNTextBox.TabIndex = 18;
            // 
            // mAPNUsernameLabel
            // 
            this.mAPNUsernameLabel.AutoSize = true;
            this.mAPNUsernameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNUsernameLabel.Location = new System.Drawing.Point(5, 162);
            this.mAPNUsernameLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNUsernameLabel.Name = "mAPNUsernameLabel";
            this.mAPNUsernameLabel.Size = new System.Drawing.Size(110, 21);
            this.mAPNUsernameLabel.TabIndex = 19;
            this.mAPNUsernameLabel.Text = "Username";
            this.mAPNUsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAPNUsernameTextBox
            // 
            this.mAPNUsernameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNUsernameTextBox.Location = new System.Drawing.Point(125, 162);
            this.mAPNUsernameTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNUsernameTextBox.Name = "mAPNUsernameTextBox";
            this.mAPNUsernameTextBox.Size = new System.Drawing.Size(599, 21);
            this.mAPNUsernameTextBox.TabIndex = 20;
            // 
            // mAPNPasswordLabel
            // 
            this.mAPNPasswordLabel.AutoSize = true;
            this.mAPNPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNPasswordLabel.Location = new System.Drawing.Point(5, 193);
            this.mAPNPasswordLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNPasswordLabel.Name = "mAPNPasswordLabel";
            this.mAPNPasswordLabel.Size = new System.Drawing.Size(110, 21);
            this.mAPNPasswordLabel.TabIndex = 21;
            this.mAPNPasswordLabel.Text = "Password";
            this.mAPNPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAPNPasswordTextBox
            // 
            this.mAPNPasswordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAPNPasswordTextBox.Location = new System.Drawing.Point(125, 193);
            this.mAPNPasswordTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mAPNPasswordTextBox.Name = "mAPNPasswordTextBox";
            this.mAPNPasswordTextBox.Size = new System.Drawing.Size(599, 21);
            this.mAPNPasswordTextBox.TabIndex = 22;
            // 
            // mTelemetryDefaultCtrl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mTelemetryDefaultCtrl, 3);
            this.mTelemetryDefaultCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTelemetryDefaultCtrl.Location = new System.Drawing.Point(5, 3);
            this.mTelemetryDefaultCtrl.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.mTelemetryDefaultCtrl.Name = "mTelemetryDefaultCtrl";
            this.mTelemetryDefaultCtrl.Size = new System.Drawing.Size(739, 30);
            this.mTelemetryDefaultCtrl.TabIndex = 23;
            // 
            // TelemetryConfigurationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupControl);
            this.Name = "TelemetryConfigurationCtrl";
            this.Size = new System.Drawing.Size(753, 794);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).EndInit();
            this.mGroupControl.ResumeLayout(false);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl mGroupControl;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private TelemetryConfigurationModeCtrl mTelemetryConfigurationModeCtrl;
        private CallInFilesCtrl mCallInFilesCtrl;
        private FTPCtrl mFtpCtrl;
        private System.Windows.Forms.Label mSIMNumberTitleLabel;
        private System.Windows.Forms.Label mSIMNumberLabel;
        private System.Windows.Forms.TextBox mSIMNumberTextBox;
        private System.Windows.Forms.Label mAPNTitleLabel;
        private System.Windows.Forms.Label mAPNLabel;
        private System.Windows.Forms.TextBox mAPNTextBox;
        private System.Windows.Forms.Label mAPNUsernameLabel;
        private System.Windows.Forms.TextBox mAPNUsernameTextBox;
        private System.Windows.Forms.Label mAPNPasswordLabel;
        private System.Windows.Forms.TextBox mAPNPasswordTextBox;
        private TelemetryDefaultCtrl mTelemetryDefaultCtrl;
    }
}
