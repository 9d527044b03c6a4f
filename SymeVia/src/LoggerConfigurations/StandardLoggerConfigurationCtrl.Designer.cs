namespace SymeVia.LoggerConfigurations
{
    partial class StandardLoggerConfigurationCtrl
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
            mGroupControl = new DevExpress.XtraEditors.GroupControl();
            mTableLayoutPanel = new TableLayoutPanel();
            mLoggerDisplayUnitsCtrl = new LoggerDisplayUnitsCtrl();
            mLoggerDisplayCtrl = new LoggerDisplayCtrl();
            mRecordingsConfigurationCtrl = new RecordingsConfigurationCtrl();
            mCalibrationCtrl = new CalibrationControl();
            mRecordingsCtrl = new RecordingsCtrl();
            ((System.ComponentModel.ISupportInitialize)mGroupControl).BeginInit();
            mGroupControl.SuspendLayout();
            mTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mGroupControl
            // 
            mGroupControl.Controls.Add(mTableLayoutPanel);
            mGroupControl.Dock = DockStyle.Fill;
            mGroupControl.Location = new Point(0, 0);
            mGroupControl.Margin = new Padding(3, 4, 3, 4);
            mGroupControl.Name = "mGroupControl";
            mGroupControl.Size = new Size(1118, 2000);
            mGroupControl.TabIndex = 0;
            mGroupControl.Text = " Standard Logger Configuration ";
            // 
            // mTableLayoutPanel
            // 
            mTableLayoutPanel.ColumnCount = 1;
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            mTableLayoutPanel.Controls.Add(mLoggerDisplayUnitsCtrl, 0, 3);
            mTableLayoutPanel.Controls.Add(mLoggerDisplayCtrl, 0, 4);
            mTableLayoutPanel.Controls.Add(mRecordingsConfigurationCtrl, 0, 0);
            mTableLayoutPanel.Controls.Add(mCalibrationCtrl, 0, 1);
            mTableLayoutPanel.Controls.Add(mRecordingsCtrl, 0, 2);
            mTableLayoutPanel.Dock = DockStyle.Fill;
            mTableLayoutPanel.Location = new Point(2, 28);
            mTableLayoutPanel.Margin = new Padding(3, 4, 3, 4);
            mTableLayoutPanel.Name = "mTableLayoutPanel";
            mTableLayoutPanel.RowCount = 6;
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mTableLayoutPanel.Size = new Size(1114, 1970);
            mTableLayoutPanel.TabIndex = 0;
            // 
            // mLoggerDisplayUnitsCtrl
            // 
            mLoggerDisplayUnitsCtrl.Dock = DockStyle.Fill;
            mLoggerDisplayUnitsCtrl.Location = new Point(6, 824);
            mLoggerDisplayUnitsCtrl.LoggerHeader = null;
            mLoggerDisplayUnitsCtrl.Margin = new Padding(6, 7, 6, 7);
            mLoggerDisplayUnitsCtrl.Name = "mLoggerDisplayUnitsCtrl";
            mLoggerDisplayUnitsCtrl.RaiseUpdatableEvent = null;
            mLoggerDisplayUnitsCtrl.Size = new Size(1102, 187);
            mLoggerDisplayUnitsCtrl.TabIndex = 109;
            // 
            // mLoggerDisplayCtrl
            // 
            mLoggerDisplayCtrl.Dock = DockStyle.Fill;
            mLoggerDisplayCtrl.Location = new Point(6, 1025);
            mLoggerDisplayCtrl.LoggerHeader = null;
            mLoggerDisplayCtrl.Margin = new Padding(6, 7, 6, 7);
            mLoggerDisplayCtrl.Name = "mLoggerDisplayCtrl";
            mLoggerDisplayCtrl.RaiseUpdatableEvent = null;
            mLoggerDisplayCtrl.Size = new Size(1102, 333);
            mLoggerDisplayCtrl.TabIndex = 110;
            // 
            // mRecordingsConfigurationCtrl
            // 
            mRecordingsConfigurationCtrl.Dock = DockStyle.Fill;
            mRecordingsConfigurationCtrl.Location = new Point(3, 5);
            mRecordingsConfigurationCtrl.Margin = new Padding(3, 5, 3, 5);
            mRecordingsConfigurationCtrl.Name = "mRecordingsConfigurationCtrl";
            mRecordingsConfigurationCtrl.RaiseUpdatableEvent = null;
            mRecordingsConfigurationCtrl.Size = new Size(1108, 160);
            mRecordingsConfigurationCtrl.TabIndex = 111;
            // 
            // mCalibrationCtrl
            // 
            mCalibrationCtrl.Dock = DockStyle.Fill;
            mCalibrationCtrl.Location = new Point(3, 175);
            mCalibrationCtrl.Margin = new Padding(3, 5, 3, 5);
            mCalibrationCtrl.Name = "mCalibrationCtrl";
            mCalibrationCtrl.RaiseUpdatableEvent = null;
            mCalibrationCtrl.Size = new Size(1108, 340);
            mCalibrationCtrl.TabIndex = 112;
            // 
            // mRecordingsCtrl
            // 
            mRecordingsCtrl.Dock = DockStyle.Fill;
            mRecordingsCtrl.GetRecordingsConfigurationParameters = null;
            mRecordingsCtrl.Location = new Point(3, 525);
            mRecordingsCtrl.Margin = new Padding(3, 5, 3, 5);
            mRecordingsCtrl.Name = "mRecordingsCtrl";
            mRecordingsCtrl.RaiseUpdatableEvent = null;
            mRecordingsCtrl.Size = new Size(1108, 287);
            mRecordingsCtrl.TabIndex = 113;
            // 
            // StandardLoggerConfigurationCtrl
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mGroupControl);
            Margin = new Padding(3, 4, 3, 4);
            Name = "StandardLoggerConfigurationCtrl";
            Size = new Size(1118, 2000);
            ((System.ComponentModel.ISupportInitialize)mGroupControl).EndInit();
            mGroupControl.ResumeLayout(false);
            mTableLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl mGroupControl;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private LoggerDisplayUnitsCtrl mLoggerDisplayUnitsCtrl;
        private LoggerDisplayCtrl mLoggerDisplayCtrl;
        private RecordingsConfigurationCtrl mRecordingsConfigurationCtrl;
        private CalibrationControl mCalibrationCtrl;
        private RecordingsCtrl mRecordingsCtrl;
    }
}
