using System.ComponentModel;

namespace SymeVia.LoggerConfigurations
{
    partial class LoggerDisplayUnitsCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        private System.Windows.Forms.TextBox mChannel1TextBox;
        private System.Windows.Forms.Label mChannel8Label;
        private System.Windows.Forms.Label mChannel7Label;
        private System.Windows.Forms.Label mChannel6Label;
        private System.Windows.Forms.Label mChannel1Label;
        private System.Windows.Forms.Label mChannel5Label;
        private System.Windows.Forms.Label mChannel4Label;
        private System.Windows.Forms.Label mChannel3Label;
        private System.Windows.Forms.Label mChannel2Label;
        private System.Windows.Forms.Label mTitleLabel;
        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.TextBox mChannel5TextBox;
        private System.Windows.Forms.TextBox mChannel2TextBox;
        private System.Windows.Forms.TextBox mChannel3TextBox;
        private System.Windows.Forms.TextBox mChannel4TextBox;
        private System.Windows.Forms.TextBox mChannel6TextBox;
        private System.Windows.Forms.TextBox mChannel7TextBox;
        private System.Windows.Forms.TextBox mChannel8TextBox;
        private System.Windows.Forms.ComboBox mChannel1ComboBox;
        private System.Windows.Forms.ComboBox mChannel5ComboBox;
        private System.Windows.Forms.ComboBox mChannel2ComboBox;
        private System.Windows.Forms.ComboBox mChannel3ComboBox;
        private System.Windows.Forms.ComboBox mChannel4ComboBox;
        private System.Windows.Forms.ComboBox mChannel6ComboBox;
        private System.Windows.Forms.ComboBox mChannel7ComboBox;
        private System.Windows.Forms.ComboBox mChannel8ComboBox;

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
            this.mChannel1TextBox = new System.Windows.Forms.TextBox();
            this.mChannel8Label = new System.Windows.Forms.Label();
            this.mChannel7Label = new System.Windows.Forms.Label();
            this.mChannel6Label = new System.Windows.Forms.Label();
            this.mChannel1Label = new System.Windows.Forms.Label();
            this.mChannel5Label = new System.Windows.Forms.Label();
            this.mChannel4Label = new System.Windows.Forms.Label();
            this.mChannel3Label = new System.Windows.Forms.Label();
            this.mChannel2Label = new System.Windows.Forms.Label();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mChannel5TextBox = new System.Windows.Forms.TextBox();
            this.mChannel2TextBox = new System.Windows.Forms.TextBox();
            this.mChannel3TextBox = new System.Windows.Forms.TextBox();
            this.mChannel4TextBox = new System.Windows.Forms.TextBox();
            this.mChannel6TextBox = new System.Windows.Forms.TextBox();
            this.mChannel7TextBox = new System.Windows.Forms.TextBox();
            this.mChannel8TextBox = new System.Windows.Forms.TextBox();
            this.mChannel1ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel5ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel2ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel3ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel4ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel6ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel7ComboBox = new System.Windows.Forms.ComboBox();
            this.mChannel8ComboBox = new System.Windows.Forms.ComboBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mChannel1TextBox
            // 
            this.mChannel1TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1TextBox.Location = new System.Drawing.Point(75, 30);
            this.mChannel1TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1TextBox.Name = "mChannel1TextBox";
            this.mChannel1TextBox.ReadOnly = true;
            this.mChannel1TextBox.Size = new System.Drawing.Size(104, 23);
            this.mChannel1TextBox.TabIndex = 112;
            // 
            // mChannel8Label
            // 
            this.mChannel8Label.AutoSize = true;
            this.mChannel8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8Label.Location = new System.Drawing.Point(329, 129);
            this.mChannel8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8Label.Name = "mChannel8Label";
            this.mChannel8Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel8Label.TabIndex = 111;
            this.mChannel8Label.Text = "Channel 8";
            this.mChannel8Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel7Label
            // 
            this.mChannel7Label.AutoSize = true;
            this.mChannel7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7Label.Location = new System.Drawing.Point(329, 96);
            this.mChannel7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7Label.Name = "mChannel7Label";
            this.mChannel7Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel7Label.TabIndex = 110;
            this.mChannel7Label.Text = "Channel 7";
            this.mChannel7Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel6Label
            // 
            this.mChannel6Label.AutoSize = true;
            this.mChannel6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6Label.Location = new System.Drawing.Point(329, 63);
            this.mChannel6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6Label.Name = "mChannel6Label";
            this.mChannel6Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel6Label.TabIndex = 109;
            this.mChannel6Label.Text = "Channel 6";
            this.mChannel6Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel1Label
            // 
            this.mChannel1Label.AutoSize = true;
            this.mChannel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1Label.Location = new System.Drawing.Point(5, 30);
            this.mChannel1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1Label.Name = "mChannel1Label";
            this.mChannel1Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel1Label.TabIndex = 108;
            this.mChannel1Label.Text = "Channel 1";
            this.mChannel1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel5Label
            // 
            this.mChannel5Label.AutoSize = true;
            this.mChannel5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5Label.Location = new System.Drawing.Point(329, 30);
            this.mChannel5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5Label.Name = "mChannel5Label";
            this.mChannel5Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel5Label.TabIndex = 107;
            this.mChannel5Label.Text = "Channel 5";
            this.mChannel5Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel4Label
            // 
            this.mChannel4Label.AutoSize = true;
            this.mChannel4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4Label.Location = new System.Drawing.Point(5, 129);
            this.mChannel4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4Label.Name = "mChannel4Label";
            this.mChannel4Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel4Label.TabIndex = 106;
            this.mChannel4Label.Text = "Channel 4";
            this.mChannel4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel3Label
            // 
            this.mChannel3Label.AutoSize = true;
            this.mChannel3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3Label.Location = new System.Drawing.Point(5, 96);
            this.mChannel3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3Label.Name = "mChannel3Label";
            this.mChannel3Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel3Label.TabIndex = 105;
            this.mChannel3Label.Text = "Channel 3";
            this.mChannel3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mChannel2Label
            // 
            this.mChannel2Label.AutoSize = true;
            this.mChannel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2Label.Location = new System.Drawing.Point(5, 63);
            this.mChannel2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2Label.Name = "mChannel2Label";
            this.mChannel2Label.Size = new System.Drawing.Size(60, 23);
            this.mChannel2Label.TabIndex = 104;
            this.mChannel2Label.Text = "Channel 2";
            this.mChannel2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.AutoSize = true;
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 7);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(721, 15);
            this.mTitleLabel.TabIndex = 102;
            this.mTitleLabel.Text = " Logger Display Units";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 7;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2Label, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3Label, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4Label, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5Label, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1Label, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6Label, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7Label, 3, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8Label, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1TextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5TextBox, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2TextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3TextBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4TextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6TextBox, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7TextBox, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8TextBox, 4, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1ComboBox, 2, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5ComboBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2ComboBox, 2, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3ComboBox, 2, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4ComboBox, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6ComboBox, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7ComboBox, 5, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8ComboBox, 5, 4);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 6;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(731, 219);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mChannel5TextBox
            // 
            this.mChannel5TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5TextBox.Location = new System.Drawing.Point(399, 30);
            this.mChannel5TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5TextBox.Name = "mChannel5TextBox";
            this.mChannel5TextBox.ReadOnly = true;
            this.mChannel5TextBox.Size = new System.Drawing.Size(101, 23);
            this.mChannel5TextBox.TabIndex = 113;
            // 
            // mChannel2TextBox
            // 
            this.mChannel2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2TextBox.Location = new System.Drawing.Point(75, 63);
            this.mChannel2TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2TextBox.Name = "mChannel2TextBox";
            this.mChannel2TextBox.ReadOnly = true;
            this.mChannel2TextBox.Size = new System.Drawing.Size(104, 23);
            this.mChannel2TextBox.TabIndex = 114;
            // 
            // mChannel3TextBox
            // 
            this.mChannel3TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3TextBox.Location = new System.Drawing.Point(75, 96);
            this.mChannel3TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3TextBox.Name = "mChannel3TextBox";
            this.mChannel3TextBox.ReadOnly = true;
            this.mChannel3TextBox.Size = new System.Drawing.Size(104, 23);
            this.mChannel3TextBox.TabIndex = 115;
            // 
            // mChannel4TextBox
            // 
            this.mChannel4TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4TextBox.Location = new System.Drawing.Point(75, 129);
            this.mChannel4TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4TextBox.Name = "mChannel4TextBox";
            this.mChannel4TextBox.ReadOnly = true;
            this.mChannel4TextBox.Size = new System.Drawing.Size(104, 23);
            this.mChannel4TextBox.TabIndex = 116;
            // 
            // mChannel6TextBox
            // 
            this.mChannel6TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6TextBox.Location = new System.Drawing.Point(399, 63);
            this.mChannel6TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6TextBox.Name = "mChannel6TextBox";
            this.mChannel6TextBox.ReadOnly = true;
            this.mChannel6TextBox.Size = new System.Drawing.Size(101, 23);
            this.mChannel6TextBox.TabIndex = 117;
            // 
            // mChannel7TextBox
            // 
            this.mChannel7TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7TextBox.Location = new System.Drawing.Point(399, 96);
            this.mChannel7TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7TextBox.Name = "mChannel7TextBox";
            this.mChannel7TextBox.ReadOnly = true;
            this.mChannel7TextBox.Size = new System.Drawing.Size(101, 23);
            this.mChannel7TextBox.TabIndex = 118;
            // 
            // mChannel8TextBox
            // 
            this.mChannel8TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8TextBox.Location = new System.Drawing.Point(399, 129);
            this.mChannel8TextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8TextBox.Name = "mChannel8TextBox";
            this.mChannel8TextBox.ReadOnly = true;
            this.mChannel8TextBox.Size = new System.Drawing.Size(101, 23);
            this.mChannel8TextBox.TabIndex = 119;
            // 
            // mChannel1ComboBox
            // 
            this.mChannel1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel1ComboBox.FormattingEnabled = true;
            this.mChannel1ComboBox.Location = new System.Drawing.Point(189, 30);
            this.mChannel1ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1ComboBox.Name = "mChannel1ComboBox";
            this.mChannel1ComboBox.Size = new System.Drawing.Size(130, 23);
            this.mChannel1ComboBox.TabIndex = 120;
            // 
            // mChannel5ComboBox
            // 
            this.mChannel5ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel5ComboBox.FormattingEnabled = true;
            this.mChannel5ComboBox.Location = new System.Drawing.Point(510, 30);
            this.mChannel5ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5ComboBox.Name = "mChannel5ComboBox";
            this.mChannel5ComboBox.Size = new System.Drawing.Size(130, 23);
            this.mChannel5ComboBox.TabIndex = 121;
            // 
            // mChannel2ComboBox
            // 
            this.mChannel2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel2ComboBox.FormattingEnabled = true;
            this.mChannel2ComboBox.Location = new System.Drawing.Point(189, 63);
            this.mChannel2ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2ComboBox.Name = "mChannel2ComboBox";
            this.mChannel2ComboBox.Size = new System.Drawing.Size(130, 23);
            this.mChannel2ComboBox.TabIndex = 122;
            // 
            // mChannel3ComboBox
            // 
            this.mChannel3ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel3ComboBox.FormattingEnabled = true;
            this.mChannel3ComboBox.Location = new System.Drawing.Point(189, 96);
            this.mChannel3ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3ComboBox.Name = "mChannel3ComboBox";
            this.mChannel3ComboBox.Size = new System.Drawing.Size(130, 23);
            this.mChannel3ComboBox.TabIndex = 123;
            // 
            // mChannel4ComboBox
            // 
            this.mChannel4ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel4ComboBox.FormattingEnabled = true;
            this.mChannel4ComboBox.Location = new System.Drawing.Point(189, 129);
            this.mChannel4ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4ComboBox.Name = "mChannel4ComboBox";
            this.mChannel4ComboBox.Size = new System.Drawing.Size(130, 23);
            this.mChannel4ComboBox.TabIndex = 124;
            // 
            // mChannel6ComboBox
            // 
            this.mChannel6ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel6ComboBox.FormattingEnabled = true;
            this.mChannel6ComboBox.Location = new System.Drawing.Point(508, 61);
            this.mChannel6ComboBox.Name = "mChannel6ComboBox";
            this.mChannel6ComboBox.Size = new System.Drawing.Size(134, 23);
            this.mChannel6ComboBox.TabIndex = 125;
            // 
            // mChannel7ComboBox
            // 
            this.mChannel7ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel7ComboBox.FormattingEnabled = true;
            this.mChannel7ComboBox.Location = new System.Drawing.Point(508, 94);
            this.mChannel7ComboBox.Name = "mChannel7ComboBox";
            this.mChannel7ComboBox.Size = new System.Drawing.Size(134, 23);
            this.mChannel7ComboBox.TabIndex = 126;
            // 
            // mChannel8ComboBox
            // 
            this.mChannel8ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannel8ComboBox.FormattingEnabled = true;
            this.mChannel8ComboBox.Location = new System.Drawing.Point(508, 127);
            this.mChannel8ComboBox.Name = "mChannel8ComboBox";
            this.mChannel8ComboBox.Size = new System.Drawing.Size(134, 23);
            this.mChannel8ComboBox.TabIndex = 127;
            // 
            // LoggerDisplayUnitsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "LoggerDisplayUnitsCtrl";
            this.Size = new System.Drawing.Size(731, 219);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
