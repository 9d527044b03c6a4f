using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using DXUtils = DevExpress.Utils;

namespace SymeVia.LoggerConfigurations
{
    partial class AdvancedLoggerConfigurationCtrl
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
            this.mGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mFile1XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile1RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile2XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile2RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile3XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile3RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile4XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile4RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile5XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile5RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile6XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile6RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile7XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile7RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mFile8XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mFile8RecordingCtrl = new SymeVia.LoggerConfigurations.FileRecordingCtrl();
            this.mLoggerDisplayUnitsCtrl = new SymeVia.LoggerConfigurations.LoggerDisplayUnitsCtrl();
            this.mLoggerDisplayCtrl = new SymeVia.LoggerConfigurations.LoggerDisplayCtrl();
            this.mCalibrationCtrl = new SymeVia.LoggerConfigurations.CalibrationControl();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).BeginInit();
            this.mGroupControl.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).BeginInit();
            this.mXtraTabControl.SuspendLayout();
            this.mFile1XtraTabPage.SuspendLayout();
            this.mFile2XtraTabPage.SuspendLayout();
            this.mFile3XtraTabPage.SuspendLayout();
            this.mFile4XtraTabPage.SuspendLayout();
            this.mFile5XtraTabPage.SuspendLayout();
            this.mFile6XtraTabPage.SuspendLayout();
            this.mFile7XtraTabPage.SuspendLayout();
            this.mFile8XtraTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupControl
            // 
            this.mGroupControl.Controls.Add(this.mTableLayoutPanel);
            this.mGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupControl.Location = new System.Drawing.Point(0, 0);
            this.mGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mGroupControl.Name = "mGroupControl";
            this.mGroupControl.Size = new System.Drawing.Size(1184, 1467);
            this.mGroupControl.TabIndex = 1;
            this.mGroupControl.Text = " Advanced Logger Configuration ";
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 1;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.Controls.Add(this.mXtraTabControl, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerDisplayUnitsCtrl, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerDisplayCtrl, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCalibrationCtrl, 0, 0);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(2, 28);
            this.mTableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(1180, 1437);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mXtraTabControl
            // 
            this.mXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mXtraTabControl.Location = new System.Drawing.Point(3, 354);
            this.mXtraTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mXtraTabControl.Name = "mXtraTabControl";
            this.mXtraTabControl.SelectedTabPage = this.mFile1XtraTabPage;
            this.mXtraTabControl.Size = new System.Drawing.Size(1174, 453);
            this.mXtraTabControl.TabIndex = 21;
            this.mXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mFile1XtraTabPage,
            this.mFile2XtraTabPage,
            this.mFile3XtraTabPage,
            this.mFile4XtraTabPage,
            this.mFile5XtraTabPage,
            this.mFile6XtraTabPage,
            this.mFile7XtraTabPage,
            this.mFile8XtraTabPage});
            // 
            // mFile1XtraTabPage
            // 
            this.mFile1XtraTabPage.Controls.Add(this.mFile1RecordingCtrl);
            this.mFile1XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile1XtraTabPage.Name = "mFile1XtraTabPage";
            this.mFile1XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile1XtraTabPage.Text = "File 1";
            // 
            // mFile1RecordingCtrl
            // 
            this.mFile1RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile1RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile1RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile1RecordingCtrl.Name = "mFile1RecordingCtrl";
            this.mFile1RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile1RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile1RecordingCtrl.TabIndex = 0;
            // 
            // mFile2XtraTabPage
            // 
            this.mFile2XtraTabPage.Controls.Add(this.mFile2RecordingCtrl);
            this.mFile2XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile2XtraTabPage.Name = "mFile2XtraTabPage";
            this.mFile2XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile2XtraTabPage.Text = "File 2";
            // 
            // mFile2RecordingCtrl
            // 
            this.mFile2RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile2RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile2RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile2RecordingCtrl.Name = "mFile2RecordingCtrl";
            this.mFile2RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile2RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile2RecordingCtrl.TabIndex = 0;
            // 
            // mFile3XtraTabPage
            // 
            this.mFile3XtraTabPage.Controls.Add(this.mFile3RecordingCtrl);
            this.mFile3XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile3XtraTabPage.Name = "mFile3XtraTabPage";
            this.mFile3XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile3XtraTabPage.Text = "File 3";
            // 
            // mFile3RecordingCtrl
            // 
            this.mFile3RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile3RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile3RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile3RecordingCtrl.Name = "mFile3RecordingCtrl";
            this.mFile3RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile3RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile3RecordingCtrl.TabIndex = 0;
            // 
            // mFile4XtraTabPage
            // 
            this.mFile4XtraTabPage.Controls.Add(this.mFile4RecordingCtrl);
            this.mFile4XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile4XtraTabPage.Name = "mFile4XtraTabPage";
            this.mFile4XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile4XtraTabPage.Text = "File 4 - Transient";
            // 
            // mFile4RecordingCtrl
            // 
            this.mFile4RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile4RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile4RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile4RecordingCtrl.Name = "mFile4RecordingCtrl";
            this.mFile4RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile4RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile4RecordingCtrl.TabIndex = 0;
            // 
            // mFile5XtraTabPage
            // 
            this.mFile5XtraTabPage.Controls.Add(this.mFile5RecordingCtrl);
            this.mFile5XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile5XtraTabPage.Name = "mFile5XtraTabPage";
            this.mFile5XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile5XtraTabPage.Text = "File 5";
            // 
            // mFile5RecordingCtrl
            // 
            this.mFile5RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile5RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile5RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile5RecordingCtrl.Name = "mFile5RecordingCtrl";
            this.mFile5RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile5RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile5RecordingCtrl.TabIndex = 0;
            // 
            // mFile6XtraTabPage
            // 
            this.mFile6XtraTabPage.Controls.Add(this.mFile6RecordingCtrl);
            this.mFile6XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile6XtraTabPage.Name = "mFile6XtraTabPage";
            this.mFile6XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile6XtraTabPage.Text = "File 6";
            // 
            // mFile6RecordingCtrl
            // 
            this.mFile6RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile6RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile6RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile6RecordingCtrl.Name = "mFile6RecordingCtrl";
            this.mFile6RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile6RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile6RecordingCtrl.TabIndex = 0;
            // 
            // mFile7XtraTabPage
            // 
            this.mFile7XtraTabPage.Controls.Add(this.mFile7RecordingCtrl);
            this.mFile7XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile7XtraTabPage.Name = "mFile7XtraTabPage";
            this.mFile7XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile7XtraTabPage.Text = "File 7";
            // 
            // mFile7RecordingCtrl
            // 
            this.mFile7RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile7RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile7RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile7RecordingCtrl.Name = "mFile7RecordingCtrl";
            this.mFile7RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile7RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile7RecordingCtrl.TabIndex = 0;
            // 
            // mFile8XtraTabPage
            // 
            this.mFile8XtraTabPage.Controls.Add(this.mFile8RecordingCtrl);
            this.mFile8XtraTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mFile8XtraTabPage.Name = "mFile8XtraTabPage";
            this.mFile8XtraTabPage.Size = new System.Drawing.Size(1172, 423);
            this.mFile8XtraTabPage.Text = "File 8";
            // 
            // mFile8RecordingCtrl
            // 
            this.mFile8RecordingCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFile8RecordingCtrl.Location = new System.Drawing.Point(0, 0);
            this.mFile8RecordingCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mFile8RecordingCtrl.Name = "mFile8RecordingCtrl";
            this.mFile8RecordingCtrl.RaiseUpdatableEvent = null;
            this.mFile8RecordingCtrl.Size = new System.Drawing.Size(1172, 423);
            this.mFile8RecordingCtrl.TabIndex = 0;
            // 
            // mLoggerDisplayUnitsCtrl
            // 
            this.mLoggerDisplayUnitsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerDisplayUnitsCtrl.Location = new System.Drawing.Point(6, 818);
            this.mLoggerDisplayUnitsCtrl.LoggerHeader = null;
            this.mLoggerDisplayUnitsCtrl.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.mLoggerDisplayUnitsCtrl.Name = "mLoggerDisplayUnitsCtrl";
            this.mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = null;
            this.mLoggerDisplayUnitsCtrl.Size = new System.Drawing.Size(1168, 187);
            this.mLoggerDisplayUnitsCtrl.TabIndex = 65;
            // 
            // mLoggerDisplayCtrl
            // 
            this.mLoggerDisplayCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerDisplayCtrl.Location = new System.Drawing.Point(6, 1019);
            this.mLoggerDisplayCtrl.LoggerHeader = null;
            this.mLoggerDisplayCtrl.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.mLoggerDisplayCtrl.Name = "mLoggerDisplayCtrl";
            this.mLoggerDisplayCtrl.RaiseUpdatableEvent = null;
            this.mLoggerDisplayCtrl.Size = new System.Drawing.Size(1168, 333);
            this.mLoggerDisplayCtrl.TabIndex = 66;
            // 
            // mCalibrationCtrl
            // 
            this.mCalibrationCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCalibrationCtrl.Location = new System.Drawing.Point(3, 5);
            this.mCalibrationCtrl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mCalibrationCtrl.Name = "mCalibrationCtrl";
            this.mCalibrationCtrl.RaiseUpdatableEvent = null;
            this.mCalibrationCtrl.Size = new System.Drawing.Size(1174, 340);
            this.mCalibrationCtrl.TabIndex = 67;
            // 
            // AdvancedLoggerConfigurationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AdvancedLoggerConfigurationCtrl";
            this.Size = new System.Drawing.Size(1184, 1467);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).EndInit();
            this.mGroupControl.ResumeLayout(false);
            this.mTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).EndInit();
            this.mXtraTabControl.ResumeLayout(false);
            this.mFile1XtraTabPage.ResumeLayout(false);
            this.mFile2XtraTabPage.ResumeLayout(false);
            this.mFile3XtraTabPage.ResumeLayout(false);
            this.mFile4XtraTabPage.ResumeLayout(false);
            this.mFile5XtraTabPage.ResumeLayout(false);
            this.mFile6XtraTabPage.ResumeLayout(false);
            this.mFile7XtraTabPage.ResumeLayout(false);
            this.mFile8XtraTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GroupControl mGroupControl;
        private TableLayoutPanel mTableLayoutPanel;
        private LoggerDisplayUnitsCtrl mLoggerDisplayUnitsCtrl;
        private LoggerDisplayCtrl mLoggerDisplayCtrl;
        private CalibrationControl mCalibrationCtrl;
        private DevExpress.XtraTab.XtraTabControl mXtraTabControl;
        private XtraTabPage mFile1XtraTabPage;
        private FileRecordingCtrl mFile1RecordingCtrl;
        private XtraTabPage mFile2XtraTabPage;
        private FileRecordingCtrl mFile2RecordingCtrl;
        private XtraTabPage mFile3XtraTabPage;
        private FileRecordingCtrl mFile3RecordingCtrl;
        private XtraTabPage mFile4XtraTabPage;
        private FileRecordingCtrl mFile4RecordingCtrl;
        private XtraTabPage mFile5XtraTabPage;
        private FileRecordingCtrl mFile5RecordingCtrl;
        private XtraTabPage mFile6XtraTabPage;
        private XtraTabPage mFile7XtraTabPage;
        private FileRecordingCtrl mFile7RecordingCtrl;
        private XtraTabPage mFile8XtraTabPage;
        private FileRecordingCtrl mFile8RecordingCtrl;
        private FileRecordingCtrl mFile6RecordingCtrl;
    }
}
