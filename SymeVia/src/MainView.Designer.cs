namespace SymeVia
{
    partial class MainView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.mRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.mConfigLoggerBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mLoggerStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mSendToLoggerBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mAboutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mUnitsConfigBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mRealtimeValuesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mReZeroBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mCalibrateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mHomeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.mHomRibbonPageActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mHomeRibbonPageAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mImageToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mStatusToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mUnSavedChangesToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mPanel = new System.Windows.Forms.Panel();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mSummaryCtrl = new SymeVia.LoggerConfigurations.SummaryCtrl();
            this.mLoggerModeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mStandardLoggerConfigurationRadioButton = new System.Windows.Forms.RadioButton();
            this.mAdvancedLoggerConfigurationRadioButton = new System.Windows.Forms.RadioButton();
            this.mLoggerConfigurationModeLabel = new System.Windows.Forms.Label();
            this.mControllerConfigurationCtrl = new SymeVia.LoggerConfigurations.ControllerConfigurationCtrl();
            this.mTelemetryConfigurationCtrl = new SymeVia.LoggerConfigurations.TelemetryConfigurationCtrl();
            this.mAlarmsConfigurationCtrl = new SymeVia.LoggerConfigurations.AlarmsConfigurationCtrl();
            this.mControllerStatusCtrl = new SymeVia.LoggerConfigurations.ControllerStatusCtrl();
            this.mStandardLoggerConfigurationCtrl = new SymeVia.LoggerConfigurations.StandardLoggerConfigurationCtrl();
            this.mAdvancedLoggerConfigurationCtrl = new SymeVia.LoggerConfigurations.AdvancedLoggerConfigurationCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.mRibbonControl)).BeginInit();
            this.mToolStrip.SuspendLayout();
            this.mPanel.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.mLoggerModeTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mRibbonControl
            // 
            this.mRibbonControl.ExpandCollapseItem.Id = 0;
            this.mRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mRibbonControl.ExpandCollapseItem,
            this.mConfigLoggerBarButtonItem,
            this.mLoggerStatusBarButtonItem,
            this.mSendToLoggerBarButtonItem,
            this.mAboutBarButtonItem,
            this.mUnitsConfigBarButtonItem,
            this.mRealtimeValuesBarButtonItem,
            this.mReZeroBarButtonItem,
            this.mCalibrateBarButtonItem});
            this.mRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mRibbonControl.MaxItemId = 9;
            this.mRibbonControl.Name = "mRibbonControl";
            this.mRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mHomeRibbonPage});
            this.mRibbonControl.Size = new System.Drawing.Size(1916, 158);
            // 
            // mConfigLoggerBarButtonItem
            // 
            this.mConfigLoggerBarButtonItem.Caption = "Configure Logger";
            this.mConfigLoggerBarButtonItem.Id = 1;
            this.mConfigLoggerBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Settings16;
            this.mConfigLoggerBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Settings32;
            this.mConfigLoggerBarButtonItem.Name = "mConfigLoggerBarButtonItem";
            this.mConfigLoggerBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // mLoggerStatusBarButtonItem
            // 
            this.mLoggerStatusBarButtonItem.Caption = "Logger Status";
            this.mLoggerStatusBarButtonItem.Id = 2;
            this.mLoggerStatusBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Notes16;
            this.mLoggerStatusBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Notes32;
            this.mLoggerStatusBarButtonItem.Name = "mLoggerStatusBarButtonItem";
            // 
            // mSendToLoggerBarButtonItem
            // 
            this.mSendToLoggerBarButtonItem.Caption = "Send To Logger";
            this.mSendToLoggerBarButtonItem.Id = 3;
            this.mSendToLoggerBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Upload16;
            this.mSendToLoggerBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Upload32;
            this.mSendToLoggerBarButtonItem.Name = "mSendToLoggerBarButtonItem";
            // 
            // mAboutBarButtonItem
            // 
            this.mAboutBarButtonItem.Caption = "About";
            this.mAboutBarButtonItem.Id = 4;
            this.mAboutBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Status16;
            this.mAboutBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Status32;
            this.mAboutBarButtonItem.Name = "mAboutBarButtonItem";
            // 
            // mUnitsConfigBarButtonItem
            // 
            this.mUnitsConfigBarButtonItem.Caption = "Units Config";
            this.mUnitsConfigBarButtonItem.Id = 5;
            this.mUnitsConfigBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Units16;
            this.mUnitsConfigBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Units32;
            this.mUnitsConfigBarButtonItem.Name = "mUnitsConfigBarButtonItem";
            // 
            // mRealtimeValuesBarButtonItem
            // 
            this.mRealtimeValuesBarButtonItem.Caption = "Realtime Values";
            this.mRealtimeValuesBarButtonItem.Id = 6;
            this.mRealtimeValuesBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Chart16;
            this.mRealtimeValuesBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Chart32;
            this.mRealtimeValuesBarButtonItem.Name = "mRealtimeValuesBarButtonItem";
            // 
            // mReZeroBarButtonItem
            // 
            this.mReZeroBarButtonItem.Caption = "Re-Zero";
            this.mReZeroBarButtonItem.Id = 7;
            this.mReZeroBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Refresh32;
            this.mReZeroBarButtonItem.Name = "mReZeroBarButtonItem";
            // 
            // mCalibrateBarButtonItem
            // 
            this.mCalibrateBarButtonItem.Caption = "Calibrate";
            this.mCalibrateBarButtonItem.Id = 8;
            this.mCalibrateBarButtonItem.ImageOptions.Image = global::SymeVia.Properties.Resources.Tools32;
            this.mCalibrateBarButtonItem.ImageOptions.LargeImage = global::SymeVia.Properties.Resources.Tools32;
            this.mCalibrateBarButtonItem.Name = "mCalibrateBarButtonItem";
            // 
            // mHomeRibbonPage
            // 
            this.mHomeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mHomRibbonPageActions,
            this.mHomeRibbonPageAbout});
            this.mHomeRibbonPage.Name = "mHomeRibbonPage";
            this.mHomeRibbonPage.Text = "Home";
            // 
            // mHomRibbonPageActions
            // 
            this.mHomRibbonPageActions.ItemLinks.Add(this.mConfigLoggerBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mLoggerStatusBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mSendToLoggerBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mUnitsConfigBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mCalibrateBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mReZeroBarButtonItem);
            this.mHomRibbonPageActions.ItemLinks.Add(this.mRealtimeValuesBarButtonItem);
            this.mHomRibbonPageActions.Name = "mHomRibbonPageActions";
            this.mHomRibbonPageActions.Text = "Actions";
            // 
            // mHomeRibbonPageAbout
            // 
            this.mHomeRibbonPageAbout.ItemLinks.Add(this.mAboutBarButtonItem);
            this.mHomeRibbonPageAbout.Name = "mHomeRibbonPageAbout";
            this.mHomeRibbonPageAbout.Text = "About";
            // 
            // mToolStrip
            // 
            this.mToolStrip.AutoSize = false;
            this.mToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mImageToolStripLabel,
            this.mToolStripSeparator1,
            this.mStatusToolStripLabel,
            this.mToolStripSeparator2,
            this.mToolStripProgressBar,
            this.mCancelToolStripButton,
            this.mToolStripSeparator3,
            this.mUnSavedChangesToolStripLabel});
            this.mToolStrip.Location = new System.Drawing.Point(0, 991);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(1916, 38);
            this.mToolStrip.TabIndex = 1;
            // 
            // mImageToolStripLabel
            // 
            this.mImageToolStripLabel.AutoSize = false;
            this.mImageToolStripLabel.Margin = new System.Windows.Forms.Padding(0);
            this.mImageToolStripLabel.Name = "mImageToolStripLabel";
            this.mImageToolStripLabel.Size = new System.Drawing.Size(32, 32);
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // mStatusToolStripLabel
            // 
            this.mStatusToolStripLabel.AutoSize = false;
            this.mStatusToolStripLabel.Name = "mStatusToolStripLabel";
            this.mStatusToolStripLabel.Size = new System.Drawing.Size(780, 35);
            this.mStatusToolStripLabel.Text = "Idle";
            this.mStatusToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mToolStripSeparator2
            // 
            this.mToolStripSeparator2.Name = "mToolStripSeparator2";
            this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // mToolStripProgressBar
            // 
            this.mToolStripProgressBar.AutoSize = false;
            this.mToolStripProgressBar.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStripProgressBar.Name = "mToolStripProgressBar";
            this.mToolStripProgressBar.Size = new System.Drawing.Size(200, 28);
            this.mToolStripProgressBar.Visible = false;
            // 
            // mCancelToolStripButton
            // 
            this.mCancelToolStripButton.Image = global::SymeVia.Properties.Resources.Cancel16;
            this.mCancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mCancelToolStripButton.Name = "mCancelToolStripButton";
            this.mCancelToolStripButton.Size = new System.Drawing.Size(73, 35);
            this.mCancelToolStripButton.Text = "Cancel";
            this.mCancelToolStripButton.Visible = false;
            // 
            // mToolStripSeparator3
            // 
            this.mToolStripSeparator3.Name = "mToolStripSeparator3";
            this.mToolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // mUnSavedChangesToolStripLabel
            // 
            this.mUnSavedChangesToolStripLabel.ForeColor = System.Drawing.Color.Red;
            this.mUnSavedChangesToolStripLabel.Name = "mUnSavedChangesToolStripLabel";
            this.mUnSavedChangesToolStripLabel.Size = new System.Drawing.Size(125, 35);
            this.mUnSavedChangesToolStripLabel.Text = "Unsaved Changes";
            // 
            // mPanel
            // 
            this.mPanel.AutoScroll = true;
            this.mPanel.Controls.Add(this.mTableLayoutPanel);
            this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPanel.Location = new System.Drawing.Point(0, 158);
            this.mPanel.Name = "mPanel";
            this.mPanel.Size = new System.Drawing.Size(1916, 833);
            this.mPanel.TabIndex = 5;
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.AutoSize = true;
            this.mTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mTableLayoutPanel.ColumnCount = 2;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mTableLayoutPanel.Controls.Add(this.mSummaryCtrl, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerModeTableLayoutPanel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mControllerConfigurationCtrl, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTelemetryConfigurationCtrl, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mAlarmsConfigurationCtrl, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mControllerStatusCtrl, 1, 0);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTableLayoutPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(1899, 1387);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mSummaryCtrl
            // 
            this.mSummaryCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSummaryCtrl.Location = new System.Drawing.Point(3, 4);
            this.mSummaryCtrl.LoggerCoreHeader = null;
            this.mSummaryCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mSummaryCtrl.Name = "mSummaryCtrl";
            this.mSummaryCtrl.Size = new System.Drawing.Size(943, 115);
            this.mSummaryCtrl.TabIndex = 1;
            // 
            // mLoggerModeTableLayoutPanel
            // 
            this.mLoggerModeTableLayoutPanel.ColumnCount = 3;
            this.mLoggerModeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mLoggerModeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mLoggerModeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mLoggerModeTableLayoutPanel.Controls.Add(this.mStandardLoggerConfigurationRadioButton, 1, 0);
            this.mLoggerModeTableLayoutPanel.Controls.Add(this.mAdvancedLoggerConfigurationRadioButton, 2, 0);
            this.mLoggerModeTableLayoutPanel.Controls.Add(this.mLoggerConfigurationModeLabel, 0, 0);
            this.mLoggerModeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerModeTableLayoutPanel.Location = new System.Drawing.Point(3, 126);
            this.mLoggerModeTableLayoutPanel.Name = "mLoggerModeTableLayoutPanel";
            this.mLoggerModeTableLayoutPanel.RowCount = 1;
            this.mLoggerModeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mLoggerModeTableLayoutPanel.Size = new System.Drawing.Size(943, 32);
            this.mLoggerModeTableLayoutPanel.TabIndex = 3;
            // 
            // mStandardLoggerConfigurationRadioButton
            // 
            this.mStandardLoggerConfigurationRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStandardLoggerConfigurationRadioButton.ForeColor = System.Drawing.Color.Black;
            this.mStandardLoggerConfigurationRadioButton.Location = new System.Drawing.Point(762, 5);
            this.mStandardLoggerConfigurationRadioButton.Margin = new System.Windows.Forms.Padding(5);
            this.mStandardLoggerConfigurationRadioButton.Name = "mStandardLoggerConfigurationRadioButton";
            this.mStandardLoggerConfigurationRadioButton.Size = new System.Drawing.Size(81, 22);
            this.mStandardLoggerConfigurationRadioButton.TabIndex = 1;
            this.mStandardLoggerConfigurationRadioButton.TabStop = true;
            this.mStandardLoggerConfigurationRadioButton.Text = "  Standard  ";
            this.mStandardLoggerConfigurationRadioButton.UseVisualStyleBackColor = true;
            // 
            // mAdvancedLoggerConfigurationRadioButton
            // 
            this.mAdvancedLoggerConfigurationRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAdvancedLoggerConfigurationRadioButton.ForeColor = System.Drawing.Color.Black;
            this.mAdvancedLoggerConfigurationRadioButton.Location = new System.Drawing.Point(853, 5);
            this.mAdvancedLoggerConfigurationRadioButton.Margin = new System.Windows.Forms.Padding(5);
            this.mAdvancedLoggerConfigurationRadioButton.Name = "mAdvancedLoggerConfigurationRadioButton";
            this.mAdvancedLoggerConfigurationRadioButton.Size = new System.Drawing.Size(85, 22);
            this.mAdvancedLoggerConfigurationRadioButton.TabIndex = 2;
            this.mAdvancedLoggerConfigurationRadioButton.TabStop = true;
            this.mAdvancedLoggerConfigurationRadioButton.Text = "  Advanced  ";
            this.mAdvancedLoggerConfigurationRadioButton.UseVisualStyleBackColor = true;
            // 
            // mLoggerConfigurationModeLabel
            // 
            this.mLoggerConfigurationModeLabel.AutoSize = true;
            this.mLoggerConfigurationModeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mLoggerConfigurationModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerConfigurationModeLabel.ForeColor = System.Drawing.Color.White;
            this.mLoggerConfigurationModeLabel.Location = new System.Drawing.Point(5, 5);
            this.mLoggerConfigurationModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerConfigurationModeLabel.Name = "mLoggerConfigurationModeLabel";
            this.mLoggerConfigurationModeLabel.Size = new System.Drawing.Size(747, 22);
            this.mLoggerConfigurationModeLabel.TabIndex = 3;
            this.mLoggerConfigurationModeLabel.Text = " Logger Configuration Mode";
            this.mLoggerConfigurationModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mControllerConfigurationCtrl
            // 
            this.mControllerConfigurationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerConfigurationCtrl.Location = new System.Drawing.Point(952, 165);
            this.mControllerConfigurationCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mControllerConfigurationCtrl.Name = "mControllerConfigurationCtrl";
            this.mControllerConfigurationCtrl.Size = new System.Drawing.Size(944, 550);
            this.mControllerConfigurationCtrl.TabIndex = 4;
            // 
            // mTelemetryConfigurationCtrl
            // 
            this.mTelemetryConfigurationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTelemetryConfigurationCtrl.Location = new System.Drawing.Point(3, 723);
            this.mTelemetryConfigurationCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mTelemetryConfigurationCtrl.Name = "mTelemetryConfigurationCtrl";
            this.mTelemetryConfigurationCtrl.Size = new System.Drawing.Size(943, 640);
            this.mTelemetryConfigurationCtrl.TabIndex = 5;
            // 
            // mAlarmsConfigurationCtrl
            // 
            this.mAlarmsConfigurationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarmsConfigurationCtrl.Location = new System.Drawing.Point(952, 723);
            this.mAlarmsConfigurationCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mAlarmsConfigurationCtrl.Name = "mAlarmsConfigurationCtrl";
            this.mAlarmsConfigurationCtrl.Size = new System.Drawing.Size(944, 640);
            this.mAlarmsConfigurationCtrl.TabIndex = 6;
            // 
            // mControllerStatusCtrl
            // 
            this.mControllerStatusCtrl.ControllerHeader = null;
            this.mControllerStatusCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerStatusCtrl.Location = new System.Drawing.Point(952, 4);
            this.mControllerStatusCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mControllerStatusCtrl.Name = "mControllerStatusCtrl";
            this.mControllerStatusCtrl.Size = new System.Drawing.Size(944, 115);
            this.mControllerStatusCtrl.TabIndex = 7;
            // 
            // mStandardLoggerConfigurationCtrl
            // 
            this.mStandardLoggerConfigurationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mStandardLoggerConfigurationCtrl.GetComPort = null;
            this.mStandardLoggerConfigurationCtrl.Location = new System.Drawing.Point(733, 182);
            this.mStandardLoggerConfigurationCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mStandardLoggerConfigurationCtrl.Name = "mStandardLoggerConfigurationCtrl";
            this.mStandardLoggerConfigurationCtrl.SerialPortOwnerMonitor = null;
            this.mStandardLoggerConfigurationCtrl.Size = new System.Drawing.Size(725, 380);
            this.mStandardLoggerConfigurationCtrl.TabIndex = 0;
            // 
            // mAdvancedLoggerConfigurationCtrl
            // 
            this.mAdvancedLoggerConfigurationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAdvancedLoggerConfigurationCtrl.GetComPort = null;
            this.mAdvancedLoggerConfigurationCtrl.Location = new System.Drawing.Point(3, 182);
            this.mAdvancedLoggerConfigurationCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mAdvancedLoggerConfigurationCtrl.Name = "mAdvancedLoggerConfigurationCtrl";
            this.mAdvancedLoggerConfigurationCtrl.SerialPortOwnerMonitor = null;
            this.mAdvancedLoggerConfigurationCtrl.Size = new System.Drawing.Size(724, 380);
            this.mAdvancedLoggerConfigurationCtrl.TabIndex = 4;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1916, 1029);
            this.Controls.Add(this.mPanel);
            this.Controls.Add(this.mToolStrip);
            this.Controls.Add(this.mRibbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainView.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(1918, 1030);
            this.Name = "MainView";
            this.Ribbon = this.mRibbonControl;
            this.Text = "FP Config";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.mRibbonControl)).EndInit();
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.mPanel.ResumeLayout(false);
            this.mPanel.PerformLayout();
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mLoggerModeTableLayoutPanel.ResumeLayout(false);
            this.mLoggerModeTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl mRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage mHomeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mHomRibbonPageActions;
        private DevExpress.XtraBars.BarButtonItem mConfigLoggerBarButtonItem;
        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripLabel mImageToolStripLabel;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel mStatusToolStripLabel;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton mCancelToolStripButton;
        private System.Windows.Forms.ToolStripProgressBar mToolStripProgressBar;
        private System.Windows.Forms.Panel mPanel;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private SymeVia.LoggerConfigurations.StandardLoggerConfigurationCtrl mStandardLoggerConfigurationCtrl;
        private SymeVia.LoggerConfigurations.SummaryCtrl mSummaryCtrl;
        private System.Windows.Forms.TableLayoutPanel mLoggerModeTableLayoutPanel;
        private System.Windows.Forms.RadioButton mStandardLoggerConfigurationRadioButton;
        private System.Windows.Forms.RadioButton mAdvancedLoggerConfigurationRadioButton;
        private SymeVia.LoggerConfigurations.AdvancedLoggerConfigurationCtrl mAdvancedLoggerConfigurationCtrl;
        private SymeVia.LoggerConfigurations.ControllerConfigurationCtrl mControllerConfigurationCtrl;
        private SymeVia.LoggerConfigurations.TelemetryConfigurationCtrl mTelemetryConfigurationCtrl;
        private SymeVia.LoggerConfigurations.AlarmsConfigurationCtrl mAlarmsConfigurationCtrl;
        private DevExpress.XtraBars.BarButtonItem mLoggerStatusBarButtonItem;
        private SymeVia.LoggerConfigurations.ControllerStatusCtrl mControllerStatusCtrl;
        private DevExpress.XtraBars.BarButtonItem mSendToLoggerBarButtonItem;
        private System.Windows.Forms.Label mLoggerConfigurationModeLabel;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel mUnSavedChangesToolStripLabel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mHomeRibbonPageAbout;
        private DevExpress.XtraBars.BarButtonItem mAboutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem mUnitsConfigBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem mRealtimeValuesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem mReZeroBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem mCalibrateBarButtonItem;
    }
}
