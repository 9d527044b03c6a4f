using System.Drawing;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
    partial class SummaryCtrl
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
            mIdentityLabel = new DevExpress.XtraEditors.LabelControl();
            mLocationLabel = new DevExpress.XtraEditors.LabelControl();
            mLoggerCommentLabel = new DevExpress.XtraEditors.LabelControl();
            mTableLayoutPanel = new TableLayoutPanel();
            mFileCommentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            mLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            mTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mFileCommentMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLocationTextEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // mIdentityLabel
            // 
            mIdentityLabel.Appearance.BackColor = Color.FromArgb(128, 128, 255);
            mIdentityLabel.Appearance.ForeColor = Color.White;
            mIdentityLabel.Appearance.Options.UseBackColor = true;
            mIdentityLabel.Appearance.Options.UseForeColor = true;
            mIdentityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            mTableLayoutPanel.SetColumnSpan(mIdentityLabel, 2);
            mIdentityLabel.Dock = DockStyle.Fill;
            mIdentityLabel.Location = new System.Drawing.Point(5, 5);
            mIdentityLabel.Margin = new Padding(5, 5, 5, 5);
            mIdentityLabel.Name = "mIdentityLabel";
            mIdentityLabel.Size = new System.Drawing.Size(505, 18);
            mIdentityLabel.TabIndex = 0;
            mIdentityLabel.Text = CtrlTitle;
            // 
            // mLocationLabel
            // 
            mLocationLabel.Appearance.ForeColor = SystemColors.ActiveCaptionText;
            mLocationLabel.Appearance.Options.UseForeColor = true;
            mLocationLabel.Dock = DockStyle.Fill;
            mLocationLabel.Location = new System.Drawing.Point(5, 33);
            mLocationLabel.Margin = new Padding(5, 5, 5, 5);
            mLocationLabel.Name = "mLocationLabel";
            mLocationLabel.Size = new System.Drawing.Size(81, 20);
            mLocationLabel.TabIndex = 22;
            mLocationLabel.Text = "Location";
            // 
            // mLoggerCommentLabel
            // 
            mLoggerCommentLabel.Appearance.ForeColor = SystemColors.ActiveCaptionText;
            mLoggerCommentLabel.Appearance.Options.UseForeColor = true;
            mLoggerCommentLabel.Dock = DockStyle.Fill;
            mLoggerCommentLabel.Location = new System.Drawing.Point(5, 63);
            mLoggerCommentLabel.Margin = new Padding(5, 5, 5, 5);
            mLoggerCommentLabel.Name = "mLoggerCommentLabel";
            mLoggerCommentLabel.Size = new System.Drawing.Size(81, 20);
            mLoggerCommentLabel.TabIndex = 26;
            mLoggerCommentLabel.Text = "Logger Comment";
            // 
            // mTableLayoutPanel
            // 
            mTableLayoutPanel.ColumnCount = 2;
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.Controls.Add(mIdentityLabel, 0, 0);
            mTableLayoutPanel.Controls.Add(mLocationLabel, 0, 1);
            mTableLayoutPanel.Controls.Add(mLoggerCommentLabel, 0, 2);
            mTableLayoutPanel.Controls.Add(mFileCommentMemoEdit, 1, 2);
            mTableLayoutPanel.Controls.Add(mLocationTextEdit, 1, 1);
            mTableLayoutPanel.Dock = DockStyle.Fill;
            mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            mTableLayoutPanel.Name = "mTableLayoutPanel";
            mTableLayoutPanel.RowCount = 6;
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mTableLayoutPanel.Size = new System.Drawing.Size(515, 330);
            mTableLayoutPanel.TabIndex = 2;
            // 
            // mFileCommentMemoEdit
            // 
            mFileCommentMemoEdit.Dock = DockStyle.Fill;
            mFileCommentMemoEdit.Location = new System.Drawing.Point(96, 63);
            mFileCommentMemoEdit.Margin = new Padding(5, 5, 5, 5);
            mFileCommentMemoEdit.Name = "mFileCommentMemoEdit";
            mTableLayoutPanel.SetRowSpan(mFileCommentMemoEdit, 3);
            mFileCommentMemoEdit.Size = new System.Drawing.Size(414, 60);
            mFileCommentMemoEdit.TabIndex = 40;
            // 
            // mLocationTextEdit
            // 
            mLocationTextEdit.Dock = DockStyle.Fill;
            mLocationTextEdit.Location = new System.Drawing.Point(96, 33);
            mLocationTextEdit.Margin = new Padding(5, 5, 5, 5);
            mLocationTextEdit.Name = "mLocationTextEdit";
            mLocationTextEdit.Size = new System.Drawing.Size(414, 20);
            mLocationTextEdit.TabIndex = 41;
            // 
            // SummaryCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mTableLayoutPanel);
            Name = "SummaryCtrl";
            Size = new System.Drawing.Size(515, 330);
            mTableLayoutPanel.ResumeLayout(false);
            mTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mFileCommentMemoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLocationTextEdit.Properties).EndInit();
            ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl mIdentityLabel;
        private TableLayoutPanel mTableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl mLocationLabel;
        private DevExpress.XtraEditors.LabelControl mLoggerCommentLabel;
        private DevExpress.XtraEditors.MemoEdit mFileCommentMemoEdit;
        private DevExpress.XtraEditors.TextEdit mLocationTextEdit;
    }
}
