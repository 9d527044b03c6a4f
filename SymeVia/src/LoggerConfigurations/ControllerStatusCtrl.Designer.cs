using DevExpress.XtraEditors;

namespace SymeVia.LoggerConfigurations
{
    partial class ControllerStatusCtrl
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
            this.mCurrentProfileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCurrentProfileLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCurrentControlModeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCurrentControlModeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTargetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTargetLabel = new DevExpress.XtraEditors.LabelControl();
            this.mActualTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mActualLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTitleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mControllerTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mControllerTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.mCurrentProfileTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mCurrentControlModeTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mTargetTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mActualTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mControllerTypeTextEdit.Properties).BeginInit();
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
            this.mTableLayoutPanel.Controls.Add(this.mCurrentProfileTextEdit, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentProfileLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentControlModeTextEdit, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentControlModeLabel, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTargetTextEdit, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTargetLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mActualTextEdit, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mActualLabel, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabelControl, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mControllerTypeLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mControllerTypeTextEdit, 1, 1);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 5;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(723, 402);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mCurrentProfileTextEdit
            // 
            this.mCurrentProfileTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentProfileTextEdit.Location = new System.Drawing.Point(89, 93);
            this.mCurrentProfileTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentProfileTextEdit.Name = "mCurrentProfileTextEdit";
            this.mCurrentProfileTextEdit.Properties.ReadOnly = true;
            this.mCurrentProfileTextEdit.Size = new System.Drawing.Size(116, 20);
            this.mCurrentProfileTextEdit.TabIndex = 10;
            // 
            // mCurrentProfileLabel
            // 
            this.mCurrentProfileLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentProfileLabel.Location = new System.Drawing.Point(5, 93);
            this.mCurrentProfileLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentProfileLabel.Name = "mCurrentProfileLabel";
            this.mCurrentProfileLabel.Size = new System.Drawing.Size(74, 20);
            this.mCurrentProfileLabel.TabIndex = 9;
            this.mCurrentProfileLabel.Text = "Current Profile";
            // 
            // mCurrentControlModeTextEdit
            // 
            this.mCurrentControlModeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentControlModeTextEdit.Location = new System.Drawing.Point(398, 63);
            this.mCurrentControlModeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentControlModeTextEdit.Name = "mCurrentControlModeTextEdit";
            this.mCurrentControlModeTextEdit.Properties.ReadOnly = true;
            this.mCurrentControlModeTextEdit.Size = new System.Drawing.Size(320, 20);
            this.mCurrentControlModeTextEdit.TabIndex = 8;
            // 
            // mCurrentControlModeLabel
            // 
            this.mCurrentControlModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentControlModeLabel.Location = new System.Drawing.Point(284, 63);
            this.mCurrentControlModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentControlModeLabel.Name = "mCurrentControlModeLabel";
            this.mCurrentControlModeLabel.Size = new System.Drawing.Size(104, 20);
            this.mCurrentControlModeLabel.TabIndex = 7;
            this.mCurrentControlModeLabel.Text = "Current Control Mode";
            // 
            // mTargetTextEdit
            // 
            this.mTargetTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTargetTextEdit.Location = new System.Drawing.Point(89, 63);
            this.mTargetTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mTargetTextEdit.Name = "mTargetTextEdit";
            this.mTargetTextEdit.Properties.ReadOnly = true;
            this.mTargetTextEdit.Size = new System.Drawing.Size(116, 20);
            this.mTargetTextEdit.TabIndex = 6;
            // 
            // mTargetLabel
            // 
            this.mTargetLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTargetLabel.Location = new System.Drawing.Point(5, 63);
            this.mTargetLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTargetLabel.Name = "mTargetLabel";
            this.mTargetLabel.Size = new System.Drawing.Size(74, 20);
            this.mTargetLabel.TabIndex = 5;
            this.mTargetLabel.Text = "Target";
            // 
            // mActualTextEdit
            // 
            this.mActualTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mActualTextEdit.Location = new System.Drawing.Point(398, 33);
            this.mActualTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mActualTextEdit.Name = "mActualTextEdit";
            this.mActualTextEdit.Properties.ReadOnly = true;
            this.mActualTextEdit.Size = new System.Drawing.Size(320, 20);
            this.mActualTextEdit.TabIndex = 4;
            // 
            // mActualLabel
            // 
            this.mActualLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mActualLabel.Location = new System.Drawing.Point(284, 33);
            this.mActualLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mActualLabel.Name = "mActualLabel";
            this.mActualLabel.Size = new System.Drawing.Size(104, 20);
            this.mActualLabel.TabIndex = 3;
            this.mActualLabel.Text = "Actual";
            // 
            // mTitleLabelControl
            // 
            this.mTitleLabelControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTitleLabelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.mTitleLabelControl.Appearance.Options.UseBackColor = true;
            this.mTitleLabelControl.Appearance.Options.UseForeColor = true;
            this.mTitleLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabelControl, 5);
            this.mTitleLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabelControl.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabelControl.Name = "mTitleLabelControl";
            this.mTitleLabelControl.Size = new System.Drawing.Size(713, 18);
            this.mTitleLabelControl.TabIndex = 0;
            this.mTitleLabelControl.Text = " Controller Status ";
            // 
            // mControllerTypeLabel
            // 
            this.mControllerTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerTypeLabel.Location = new System.Drawing.Point(5, 33);
            this.mControllerTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mControllerTypeLabel.Name = "mControllerTypeLabel";
            this.mControllerTypeLabel.Size = new System.Drawing.Size(74, 20);
            this.mControllerTypeLabel.TabIndex = 1;
            this.mControllerTypeLabel.Text = "Controller Type";
            // 
            // mControllerTypeTextEdit
            // 
            this.mControllerTypeTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerTypeTextEdit.Location = new System.Drawing.Point(89, 33);
            this.mControllerTypeTextEdit.Margin = new System.Windows.Forms.Padding(5);
            this.mControllerTypeTextEdit.Name = "mControllerTypeTextEdit";
            this.mControllerTypeTextEdit.Properties.ReadOnly = true;
            this.mControllerTypeTextEdit.Size = new System.Drawing.Size(116, 20);
            this.mControllerTypeTextEdit.TabIndex = 2;
            // 
            // ControllerStatusCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "ControllerStatusCtrl";
            this.Size = new System.Drawing.Size(723, 402);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.mCurrentProfileTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mCurrentControlModeTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mTargetTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mActualTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mControllerTypeTextEdit.Properties).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private TextEdit mCurrentProfileTextEdit;
        private LabelControl mCurrentProfileLabel;
        private TextEdit mCurrentControlModeTextEdit;
        private LabelControl mCurrentControlModeLabel;
        private TextEdit mTargetTextEdit;
        private LabelControl mTargetLabel;
        private TextEdit mActualTextEdit;
        private LabelControl mActualLabel;
        private LabelControl mTitleLabelControl;
        private LabelControl mControllerTypeLabel;
        private TextEdit mControllerTypeTextEdit;
    }
}
