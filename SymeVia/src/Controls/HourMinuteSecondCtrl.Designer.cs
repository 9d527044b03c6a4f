namespace SymeVia.Controls
{
    partial class HourMinuteSecondCtrl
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
            this.mDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.mHourTextBox = new System.Windows.Forms.TextBox();
            this.mColon1Label = new System.Windows.Forms.Label();
            this.mMinuteTextBox = new System.Windows.Forms.TextBox();
            this.mColon2Label = new System.Windows.Forms.Label();
            this.mSecondTextBox = new System.Windows.Forms.TextBox();
            this.mSecondLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 8;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mDomainUpDown, 6, 0);
            this.mTableLayoutPanel.Controls.Add(this.mHourTextBox, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mColon1Label, 1, 0);
            this.mTableLayoutPanel.Controls.Add(this.mMinuteTextBox, 2, 0);
            this.mTableLayoutPanel.Controls.Add(this.mColon2Label, 3, 0);
            this.mTableLayoutPanel.Controls.Add(this.mSecondTextBox, 4, 0);
            this.mTableLayoutPanel.Controls.Add(this.mSecondLabel, 5, 0);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 2;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(414, 175);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mDomainUpDown
            // 
            this.mDomainUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDomainUpDown.Location = new System.Drawing.Point(175, 3);
            this.mDomainUpDown.Name = "mDomainUpDown";
            this.mDomainUpDown.Size = new System.Drawing.Size(18, 23);
            this.mDomainUpDown.TabIndex = 3;
            this.mDomainUpDown.Text = "domainUpDown1";
            // 
            // mHourTextBox
            // 
            this.mHourTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mHourTextBox.Location = new System.Drawing.Point(3, 3);
            this.mHourTextBox.Name = "mHourTextBox";
            this.mHourTextBox.Size = new System.Drawing.Size(23, 23);
            this.mHourTextBox.TabIndex = 6;
            this.mHourTextBox.Text = "23";
            // 
            // mColon1Label
            // 
            this.mColon1Label.AutoSize = true;
            this.mColon1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mColon1Label.Location = new System.Drawing.Point(32, 3);
            this.mColon1Label.Margin = new System.Windows.Forms.Padding(3);
            this.mColon1Label.Name = "mColon1Label";
            this.mColon1Label.Size = new System.Drawing.Size(21, 23);
            this.mColon1Label.TabIndex = 7;
            this.mColon1Label.Text = "hh";
            this.mColon1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMinuteTextBox
            // 
            this.mMinuteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMinuteTextBox.Location = new System.Drawing.Point(59, 3);
            this.mMinuteTextBox.Name = "mMinuteTextBox";
            this.mMinuteTextBox.Size = new System.Drawing.Size(23, 23);
            this.mMinuteTextBox.TabIndex = 8;
            this.mMinuteTextBox.Text = "23";
            // 
            // mColon2Label
            // 
            this.mColon2Label.AutoSize = true;
            this.mColon2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mColon2Label.Location = new System.Drawing.Point(88, 3);
            this.mColon2Label.Margin = new System.Windows.Forms.Padding(3);
            this.mColon2Label.Name = "mColon2Label";
            this.mColon2Label.Size = new System.Drawing.Size(29, 23);
            this.mColon2Label.TabIndex = 9;
            this.mColon2Label.Text = "mm";
            this.mColon2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSecondTextBox
            // 
            this.mSecondTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSecondTextBox.Location = new System.Drawing.Point(123, 3);
            this.mSecondTextBox.Name = "mSecondTextBox";
            this.mSecondTextBox.Size = new System.Drawing.Size(23, 23);
            this.mSecondTextBox.TabIndex = 10;
            this.mSecondTextBox.Text = "23";
            // 
            // mSecondLabel
            // 
            this.mSecondLabel.AutoSize = true;
            this.mSecondLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSecondLabel.Location = new System.Drawing.Point(152, 3);
            this.mSecondLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mSecondLabel.Name = "mSecondLabel";
            this.mSecondLabel.Size = new System.Drawing.Size(17, 23);
            this.mSecondLabel.TabIndex = 11;
            this.mSecondLabel.Text = "ss";
            this.mSecondLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HourMinuteSecondCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "HourMinuteSecondCtrl";
            this.Size = new System.Drawing.Size(414, 175);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.DomainUpDown mDomainUpDown;
        private System.Windows.Forms.TextBox mHourTextBox;
        private System.Windows.Forms.Label mColon1Label;
        private System.Windows.Forms.TextBox mMinuteTextBox;
        private System.Windows.Forms.Label mColon2Label;
        private System.Windows.Forms.TextBox mSecondTextBox;
        private System.Windows.Forms.Label mSecondLabel;
    }
}
