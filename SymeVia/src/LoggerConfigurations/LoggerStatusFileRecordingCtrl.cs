/*
 * Shows one recording channel's memory layout from a logger header as read-only text: first and
 * last memory addresses, data start, data pointer and loop count. Set stores the header and
 * zero-based file number, then calls PopulateUi only when the number is below the header's
 * recording channel count. PopulateUi reads the addresses through GetMemoryAddresses and adds a
 * derived length in brackets, treating memory as a ring for the pointer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CalvaRo.LoggerHeaders;

namespace SymeVia.LoggerConfigurations
{
    public class LoggerStatusFileRecordingCtrl : UserControl
    {
        public LoggerStatusFileRecordingCtrl()
        {
            InitializeComponent();
            mFileNumber = 0;
        }

        public void Set(LoggerHeader logHeader, int fileNumber)
        {
            mLoggerHeader = logHeader;
            // Stored even when the check below fails; then the fields keep their previous text.
            mFileNumber = fileNumber;

            try
            {
                if (mLoggerHeader != null && fileNumber >= 0 && fileNumber < mLoggerHeader.LoggerCoreHeader.RecordingChannels)
                {
                    PopulateUi();
                }
            }
            catch (Exception e)
            {
                // Any exception from reading the header is shown to the user instead of
                // propagating.
                MessageBox.Show(e.Message);
            }
        }

        private void PopulateUi()
        {
            // File numbers are zero-based, so file 0 is titled "File Recording 1".
            mTitleLabelControl.Text = "File Recording " + (mFileNumber + 1);

            mLoggerHeader.GetMemoryAddresses(mFileNumber, out uint memFirstAddr, out uint memLastAddr, out uint dataStartAddr, out uint dataPtrAddr, out ushort dataMemLoops);

            mMemoryFirstAddressTextEdit.Text = memFirstAddr.ToString();

            String temp;

            temp = memLastAddr.ToString();
            temp += " (";
            // Example: first 100, last 1100 shows "1100 (1000)".
            temp += (memLastAddr - memFirstAddr).ToString();
            temp += ")";

            mMemoryLastAddressTextEdit.Text = temp;

            mDataStartAddressTextEdit.Text = dataStartAddr.ToString();

            temp = dataPtrAddr.ToString();
            temp += " (";

            uint dataLength;

            // Pointer ahead of start: straight distance, e.g. start 200, pointer 500 gives 300.
            if (dataPtrAddr > dataStartAddr)
                dataLength = dataPtrAddr - dataStartAddr;
            else
            {
                // Otherwise writing has wrapped, e.g. first 100, last 1100, start 800, pointer 300
                // gives 300 + 200 = 500; a pointer equal to start also lands here.
                dataLength = memLastAddr - dataStartAddr;
                dataLength += dataPtrAddr - memFirstAddr;
            }

            temp += dataLength.ToString();
            temp += ")";

            mDataPointerAddressTextEdit.Text = temp;

            mDataMemoryLoopsTextEdit.Text = dataMemLoops.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private LoggerHeader mLoggerHeader;
        private int mFileNumber;
        private IContainer components;
        private TableLayoutPanel mTableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl mTitleLabelControl;
        private DevExpress.XtraEditors.LabelControl mMemoryFirstAddressLabel;
        private DevExpress.XtraEditors.TextEdit mMemoryFirstAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl mMemoryLastAddressLabel;
        private DevExpress.XtraEditors.TextEdit mMemoryLastAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl mDataStartAddressLabel;
        private DevExpress.XtraEditors.LabelControl mDataPointerAddressLabel;
        private DevExpress.XtraEditors.TextEdit mDataStartAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit mDataPointerAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl mDataMemoryLoopsLabel;
        private DevExpress.XtraEditors.TextEdit mDataMemoryLoopsTextEdit;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mDataMemoryLoopsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mDataMemoryLoopsLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDataPointerAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mDataPointerAddressLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDataStartAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mDataStartAddressLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMemoryLastAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMemoryLastAddressLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTitleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mMemoryFirstAddressLabel = new DevExpress.XtraEditors.LabelControl();
            this.mMemoryFirstAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDataMemoryLoopsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataPointerAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataStartAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMemoryLastAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMemoryFirstAddressTextEdit.Properties)).BeginInit();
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
            this.mTableLayoutPanel.Controls.Add(this.mDataMemoryLoopsTextEdit, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mDataMemoryLoopsLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mDataPointerAddressTextEdit, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mDataPointerAddressLabel, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mDataStartAddressTextEdit, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mDataStartAddressLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryLastAddressTextEdit, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryLastAddressLabel, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabelControl, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryFirstAddressLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mMemoryFirstAddressTextEdit, 1, 1);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(807, 410);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mDataMemoryLoopsTextEdit
            // 
            this.mDataMemoryLoopsTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataMemoryLoopsTextEdit.Location = new System.Drawing.Point(119, 93);
            this.mDataMemoryLoopsTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDataMemoryLoopsTextEdit.Name = "mDataMemoryLoopsTextEdit";
            this.mDataMemoryLoopsTextEdit.Properties.ReadOnly = true;
            this.mDataMemoryLoopsTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDataMemoryLoopsTextEdit.TabIndex = 10;
            // 
            // mDataMemoryLoopsLabel
            // 
            this.mDataMemoryLoopsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataMemoryLoopsLabel.Location = new System.Drawing.Point(5, 93);
            this.mDataMemoryLoopsLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDataMemoryLoopsLabel.Name = "mDataMemoryLoopsLabel";
            this.mDataMemoryLoopsLabel.Size = new System.Drawing.Size(104, 20);
            this.mDataMemoryLoopsLabel.TabIndex = 9;
            this.mDataMemoryLoopsLabel.Text = "Data Memory Loops";
            // 
            // mDataPointerAddressTextEdit
            // 
            this.mDataPointerAddressTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataPointerAddressTextEdit.Location = new System.Drawing.Point(552, 63);
            this.mDataPointerAddressTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDataPointerAddressTextEdit.Name = "mDataPointerAddressTextEdit";
            this.mDataPointerAddressTextEdit.Properties.ReadOnly = true;
            this.mDataPointerAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDataPointerAddressTextEdit.TabIndex = 8;
            // 
            // mDataPointerAddressLabel
            // 
            this.mDataPointerAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataPointerAddressLabel.Location = new System.Drawing.Point(439, 63);
            this.mDataPointerAddressLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDataPointerAddressLabel.Name = "mDataPointerAddressLabel";
            this.mDataPointerAddressLabel.Size = new System.Drawing.Size(103, 20);
            this.mDataPointerAddressLabel.TabIndex = 7;
            this.mDataPointerAddressLabel.Text = "Data Pointer Address";
            // 
            // mDataStartAddressTextEdit
            // 
            this.mDataStartAddressTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataStartAddressTextEdit.Location = new System.Drawing.Point(119, 63);
            this.mDataStartAddressTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mDataStartAddressTextEdit.Name = "mDataStartAddressTextEdit";
            this.mDataStartAddressTextEdit.Properties.ReadOnly = true;
            this.mDataStartAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mDataStartAddressTextEdit.TabIndex = 6;
            // 
            // mDataStartAddressLabel
            // 
            this.mDataStartAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDataStartAddressLabel.Location = new System.Drawing.Point(5, 63);
            this.mDataStartAddressLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mDataStartAddressLabel.Name = "mDataStartAddressLabel";
            this.mDataStartAddressLabel.Size = new System.Drawing.Size(104, 20);
            this.mDataStartAddressLabel.TabIndex = 5;
            this.mDataStartAddressLabel.Text = "Data Start Address";
            // 
            // mMemoryLastAddressTextEdit
            // 
            this.mMemoryLastAddressTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryLastAddressTextEdit.Location = new System.Drawing.Point(552, 33);
            this.mMemoryLastAddressTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryLastAddressTextEdit.Name = "mMemoryLastAddressTextEdit";
            this.mMemoryLastAddressTextEdit.Properties.ReadOnly = true;
            this.mMemoryLastAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMemoryLastAddressTextEdit.TabIndex = 4;
            // 
            // mMemoryLastAddressLabel
            // 
            this.mMemoryLastAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryLastAddressLabel.Location = new System.Drawing.Point(439, 33);
            this.mMemoryLastAddressLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryLastAddressLabel.Name = "mMemoryLastAddressLabel";
            this.mMemoryLastAddressLabel.Size = new System.Drawing.Size(103, 20);
            this.mMemoryLastAddressLabel.TabIndex = 3;
            this.mMemoryLastAddressLabel.Text = "Memory Last Address";
            // 
            // mTitleLabelControl
            // 
            this.mTitleLabelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTitleLabelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.mTitleLabelControl.Appearance.Options.UseBackColor = true;
            this.mTitleLabelControl.Appearance.Options.UseForeColor = true;
            this.mTitleLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabelControl, 5);
            this.mTitleLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabelControl.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabelControl.Name = "mTitleLabelControl";
            this.mTitleLabelControl.Size = new System.Drawing.Size(797, 18);
            this.mTitleLabelControl.TabIndex = 0;
            this.mTitleLabelControl.Text = " File Recording ";
            // 
            // mMemoryFirstAddressLabel
            // 
            this.mMemoryFirstAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryFirstAddressLabel.Location = new System.Drawing.Point(5, 33);
            this.mMemoryFirstAddressLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryFirstAddressLabel.Name = "mMemoryFirstAddressLabel";
            this.mMemoryFirstAddressLabel.Size = new System.Drawing.Size(104, 20);
            this.mMemoryFirstAddressLabel.TabIndex = 1;
            this.mMemoryFirstAddressLabel.Text = "Memory First Address";
            // 
            // mMemoryFirstAddressTextEdit
            // 
            this.mMemoryFirstAddressTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMemoryFirstAddressTextEdit.Location = new System.Drawing.Point(119, 33);
            this.mMemoryFirstAddressTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mMemoryFirstAddressTextEdit.Name = "mMemoryFirstAddressTextEdit";
            this.mMemoryFirstAddressTextEdit.Properties.ReadOnly = true;
            this.mMemoryFirstAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mMemoryFirstAddressTextEdit.TabIndex = 2;
            // 
            // LoggerStatusFileRecordingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "LoggerStatusFileRecordingCtrl";
            this.Size = new System.Drawing.Size(807, 410);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDataMemoryLoopsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataPointerAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataStartAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMemoryLastAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMemoryFirstAddressTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
