namespace SymeVia.Controls
{
    partial class HourMinuteCtrl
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
            this.mMinuteTextBox = new System.Windows.Forms.TextBox();
            this.mHourLabel = new System.Windows.Forms.Label();
            this.mMinuteLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel.SuspendLayout();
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
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Controls.Add(this.mDomainUpDown, 4, 0);
            this.mTableLayoutPanel.Controls.Add(this.mHourTextBox, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mMinuteTextBox, 2, 0);
            this.mTableLayoutPanel.Controls.Add(this.mHourLabel, 1, 0);
            this.mTableLayoutPanel.Controls.Add(this.mMinuteLabel, 3, 0);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 2;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(318, 185);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mDomainUpDown
            // 
            this.mDomainUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mDomainUpDown.Location = new System.Drawing.Point(123, 3);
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
            this.mHourTextBox.TabIndex = 4;
            this.mHourTextBox.Text = "23";
            // 
            // mMinuteTextBox
            // 
            this.mMinuteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMinuteTextBox.Location = new System.Drawing.Point(59, 3);
            this.mMinuteTextBox.Name = "mMinuteTextBox";
            this.mMinuteTextBox.Size = new System.Drawing.Size(23, 23);
            this.mMinuteTextBox.TabIndex = 6;
            this.mMinuteTextBox.Text = "59";
            // 
            // mHourLabel
            // 
            this.mHourLabel.AutoSize = true;
            this.mHourLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mHourLabel.Location = new System.Drawing.Point(32, 3);
            this.mHourLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mHourLabel.Name = "mHourLabel";
            this.mHourLabel.Size = new System.Drawing.Size(21, 23);
            this.mHourLabel.TabIndex = 7;
            this.mHourLabel.Text = "hh";
            this.mHourLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mMinuteLabel
            // 
            this.mMinuteLabel.AutoSize = true;
            this.mMinuteLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mMinuteLabel.Location = new System.Drawing.Point(88, 3);
            this.mMinuteLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mMinuteLabel.Name = "mMinuteLabel";
            this.mMinuteLabel.Size = new System.Drawing.Size(29, 23);
            this.mMinuteLabel.TabIndex = 8;
            this.mMinuteLabel.Text = "mm";
            this.mMinuteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HourMinuteCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "HourMinuteCtrl";
            this.Size = new System.Drawing.Size(318, 185);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.DomainUpDown mDomainUpDown;
        private System.Windows.Forms.TextBox mHourTextBox;
        private System.Windows.Forms.TextBox mMinuteTextBox;
        private System.Windows.Forms.Label mHourLabel;
        private System.Windows.Forms.Label mMinuteLabel;
    }
}
