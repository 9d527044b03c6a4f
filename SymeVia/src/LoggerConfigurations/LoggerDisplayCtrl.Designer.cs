using System.ComponentModel;

namespace SymeVia.LoggerConfigurations
{
    partial class LoggerDisplayCtrl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        private TableLayoutPanel mTableLayoutPanel;
        private Label mTitleLabel;
        private Label mLeft2Label;
        private Label mLeft1Label;
        private Label mLeft3Label;
        private Label mLeft4Label;
        private Label mLeft5Label;
        private Label mLeft6Label;
        private Label mLeft7Label;
        private Label mLeft8Label;
        private Label mRight1Label;
        private Label mRight2Label;
        private Label mRight3Label;
        private Label mRight4Label;
        private Label mRight5Label;
        private Label mRight6Label;
        private Label mRight7Label;
        private Label mRight8Label;
        private ComboBox mLeft1ChannelComboBox;
        private ComboBox mLeft2ChannelComboBox;
        private ComboBox mLeft3ChannelComboBox;
        private ComboBox mLeft4ChannelComboBox;
        private ComboBox mLeft5ChannelComboBox;
        private ComboBox mLeft6ChannelComboBox;
        private ComboBox mLeft7ChannelComboBox;
        private ComboBox mLeft8ChannelComboBox;
        private ComboBox mLeft1UnitComboBox;
        private ComboBox mLeft2UnitComboBox;
        private ComboBox mLeft3UnitComboBox;
        private ComboBox mLeft4UnitComboBox;
        private ComboBox mLeft5UnitComboBox;
        private ComboBox mLeft6UnitComboBox;
        private ComboBox mLeft7UnitComboBox;
        private ComboBox mLeft8UnitComboBox;
        private ComboBox mRight1ChannelComboBox;
        private ComboBox mRight2ChannelComboBox;
        private ComboBox mRight3ChannelComboBox;
        private ComboBox mRight4ChannelComboBox;
        private ComboBox mRight5ChannelComboBox;
        private ComboBox mRight6ChannelComboBox;
        private ComboBox mRight7ChannelComboBox;
        private ComboBox mRight8ChannelComboBox;
        private ComboBox mRight1UnitComboBox;
        private ComboBox mRight2UnitComboBox;
        private ComboBox mRight3UnitComboBox;
        private ComboBox mRight4UnitComboBox;
        private ComboBox mRight5UnitComboBox;
        private ComboBox mRight6UnitComboBox;
        private ComboBox mRight7UnitComboBox;
        private ComboBox mRight8UnitComboBox;

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mLeft2Label = new System.Windows.Forms.Label();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mLeft1Label = new System.Windows.Forms.Label();
            this.mLeft3Label = new System.Windows.Forms.Label();
            this.mLeft4Label = new System.Windows.Forms.Label();
            this.mLeft5Label = new System.Windows.Forms.Label();
            this.mLeft6Label = new System.Windows.Forms.Label();
            this.mLeft7Label = new System.Windows.Forms.Label();
            this.mLeft8Label = new System.Windows.Forms.Label();
            this.mRight1Label = new System.Windows.Forms.Label();
            this.mRight2Label = new System.Windows.Forms.Label();
            this.mRight3Label = new System.Windows.Forms.Label();
            this.mRight4Label = new System.Windows.Forms.Label();
            this.mRight5Label = new System.Windows.Forms.Label();
            this.mRight6Label = new System.Windows.Forms.Label();
            this.mRight7Label = new System.Windows.Forms.Label();
            this.mRight8Label = new System.Windows.Forms.Label();
            this.mLeft1ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft2ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft3ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft4ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft5ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft6ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft7ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft8ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft1UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft2UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft3UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft4UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft5UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft6UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft7UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mLeft8UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight1ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight2ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight3ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight4ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight5ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight6ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight7ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight8ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mRight1UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight2UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight3UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight4UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight5UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight6UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight7UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mRight8UnitComboBox = new System.Windows.Forms.ComboBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.mTableLayoutPanel.Controls.Add(this.mLeft2Label, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mLeft1Label, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLeft3Label, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mLeft4Label, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mLeft5Label, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mLeft6Label, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mLeft7Label, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mLeft8Label, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mRight1Label, 3, 1);
            this.mTableLayoutPanel.Controls.Add(this.mRight2Label, 3, 2);
            this.mTableLayoutPanel.Controls.Add(this.mRight3Label, 3, 3);
            this.mTableLayoutPanel.Controls.Add(this.mRight4Label, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mRight5Label, 3, 5);
            this.mTableLayoutPanel.Controls.Add(this.mRight6Label, 3, 6);
            this.mTableLayoutPanel.Controls.Add(this.mRight7Label, 3, 7);
            this.mTableLayoutPanel.Controls.Add(this.mRight8Label, 3, 8);
            this.mTableLayoutPanel.Controls.Add(this.mLeft1ChannelComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLeft2ChannelComboBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLeft3ChannelComboBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mLeft4ChannelComboBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mLeft5ChannelComboBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mLeft6ChannelComboBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mLeft7ChannelComboBox, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mLeft8ChannelComboBox, 1, 8);
            this.mTableLayoutPanel.Controls.Add(this.mLeft1UnitComboBox, 2, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLeft2UnitComboBox, 2, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLeft3UnitComboBox, 2, 3);
            this.mTableLayoutPanel.Controls.Add(this.mLeft4UnitComboBox, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mLeft5UnitComboBox, 2, 5);
            this.mTableLayoutPanel.Controls.Add(this.mLeft6UnitComboBox, 2, 6);
            this.mTableLayoutPanel.Controls.Add(this.mLeft7UnitComboBox, 2, 7);
            this.mTableLayoutPanel.Controls.Add(this.mLeft8UnitComboBox, 2, 8);
            this.mTableLayoutPanel.Controls.Add(this.mRight1ChannelComboBox, 4, 1);
            this.mTableLayoutPanel.Controls.Add(this.mRight2ChannelComboBox, 4, 2);
            this.mTableLayoutPanel.Controls.Add(this.mRight3ChannelComboBox, 4, 3);
            this.mTableLayoutPanel.Controls.Add(this.mRight4ChannelComboBox, 4, 4);
            this.mTableLayoutPanel.Controls.Add(this.mRight5ChannelComboBox, 4, 5);
            this.mTableLayoutPanel.Controls.Add(this.mRight6ChannelComboBox, 4, 6);
            this.mTableLayoutPanel.Controls.Add(this.mRight7ChannelComboBox, 4, 7);
            this.mTableLayoutPanel.Controls.Add(this.mRight8ChannelComboBox, 4, 8);
            this.mTableLayoutPanel.Controls.Add(this.mRight1UnitComboBox, 5, 1);
            this.mTableLayoutPanel.Controls.Add(this.mRight2UnitComboBox, 5, 2);
            this.mTableLayoutPanel.Controls.Add(this.mRight3UnitComboBox, 5, 3);
            this.mTableLayoutPanel.Controls.Add(this.mRight4UnitComboBox, 5, 4);
            this.mTableLayoutPanel.Controls.Add(this.mRight5UnitComboBox, 5, 5);
            this.mTableLayoutPanel.Controls.Add(this.mRight6UnitComboBox, 5, 6);
            this.mTableLayoutPanel.Controls.Add(this.mRight7UnitComboBox, 5, 7);
            this.mTableLayoutPanel.Controls.Add(this.mRight8UnitComboBox, 5, 8);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 10;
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
            this.mTableLayoutPanel.Size = new System.Drawing.Size(851, 581);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mLeft2Label
            // 
            this.mLeft2Label.AutoSize = true;
            this.mLeft2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft2Label.Location = new System.Drawing.Point(5, 63);
            this.mLeft2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft2Label.Name = "mLeft2Label";
            this.mLeft2Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft2Label.TabIndex = 133;
            this.mLeft2Label.Text = "Left 2";
            this.mLeft2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.mTitleLabel.Size = new System.Drawing.Size(841, 15);
            this.mTitleLabel.TabIndex = 131;
            this.mTitleLabel.Text = " Logger Display";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft1Label
            // 
            this.mLeft1Label.AutoSize = true;
            this.mLeft1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft1Label.Location = new System.Drawing.Point(5, 30);
            this.mLeft1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft1Label.Name = "mLeft1Label";
            this.mLeft1Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft1Label.TabIndex = 132;
            this.mLeft1Label.Text = "Left 1";
            this.mLeft1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft3Label
            // 
            this.mLeft3Label.AutoSize = true;
            this.mLeft3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft3Label.Location = new System.Drawing.Point(5, 96);
            this.mLeft3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft3Label.Name = "mLeft3Label";
            this.mLeft3Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft3Label.TabIndex = 134;
            this.mLeft3Label.Text = "Left 3";
            this.mLeft3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft4Label
            // 
            this.mLeft4Label.AutoSize = true;
            this.mLeft4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft4Label.Location = new System.Drawing.Point(5, 129);
            this.mLeft4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft4Label.Name = "mLeft4Label";
            this.mLeft4Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft4Label.TabIndex = 135;
            this.mLeft4Label.Text = "Left 4";
            this.mLeft4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft5Label
            // 
            this.mLeft5Label.AutoSize = true;
            this.mLeft5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft5Label.Location = new System.Drawing.Point(5, 162);
            this.mLeft5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft5Label.Name = "mLeft5Label";
            this.mLeft5Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft5Label.TabIndex = 136;
            this.mLeft5Label.Text = "Left 5";
            this.mLeft5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft6Label
            // 
            this.mLeft6Label.AutoSize = true;
            this.mLeft6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft6Label.Location = new System.Drawing.Point(5, 195);
            this.mLeft6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft6Label.Name = "mLeft6Label";
            this.mLeft6Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft6Label.TabIndex = 137;
            this.mLeft6Label.Text = "Left 6";
            this.mLeft6Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft7Label
            // 
            this.mLeft7Label.AutoSize = true;
            this.mLeft7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft7Label.Location = new System.Drawing.Point(5, 228);
            this.mLeft7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft7Label.Name = "mLeft7Label";
            this.mLeft7Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft7Label.TabIndex = 138;
            this.mLeft7Label.Text = "Left 7";
            this.mLeft7Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft8Label
            // 
            this.mLeft8Label.AutoSize = true;
            this.mLeft8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft8Label.Location = new System.Drawing.Point(5, 261);
            this.mLeft8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft8Label.Name = "mLeft8Label";
            this.mLeft8Label.Size = new System.Drawing.Size(36, 23);
            this.mLeft8Label.TabIndex = 139;
            this.mLeft8Label.Text = "Left 8";
            this.mLeft8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight1Label
            // 
            this.mRight1Label.AutoSize = true;
            this.mRight1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight1Label.Location = new System.Drawing.Point(311, 30);
            this.mRight1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight1Label.Name = "mRight1Label";
            this.mRight1Label.Size = new System.Drawing.Size(44, 23);
            this.mRight1Label.TabIndex = 140;
            this.mRight1Label.Text = "Right 1";
            this.mRight1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight2Label
            // 
            this.mRight2Label.AutoSize = true;
            this.mRight2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight2Label.Location = new System.Drawing.Point(311, 63);
            this.mRight2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight2Label.Name = "mRight2Label";
            this.mRight2Label.Size = new System.Drawing.Size(44, 23);
            this.mRight2Label.TabIndex = 141;
            this.mRight2Label.Text = "Right 2";
            this.mRight2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight3Label
            // 
            this.mRight3Label.AutoSize = true;
            this.mRight3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight3Label.Location = new System.Drawing.Point(311, 96);
            this.mRight3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight3Label.Name = "mRight3Label";
            this.mRight3Label.Size = new System.Drawing.Size(44, 23);
            this.mRight3Label.TabIndex = 142;
            this.mRight3Label.Text = "Right 3";
            this.mRight3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight4Label
            // 
            this.mRight4Label.AutoSize = true;
            this.mRight4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight4Label.Location = new System.Drawing.Point(311, 129);
            this.mRight4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight4Label.Name = "mRight4Label";
            this.mRight4Label.Size = new System.Drawing.Size(44, 23);
            this.mRight4Label.TabIndex = 143;
            this.mRight4Label.Text = "Right 4";
            this.mRight4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight5Label
            // 
            this.mRight5Label.AutoSize = true;
            this.mRight5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight5Label.Location = new System.Drawing.Point(311, 162);
            this.mRight5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight5Label.Name = "mRight5Label";
            this.mRight5Label.Size = new System.Drawing.Size(44, 23);
            this.mRight5Label.TabIndex = 144;
            this.mRight5Label.Text = "Right 5";
            this.mRight5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight6Label
            // 
            this.mRight6Label.AutoSize = true;
            this.mRight6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight6Label.Location = new System.Drawing.Point(311, 195);
            this.mRight6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight6Label.Name = "mRight6Label";
            this.mRight6Label.Size = new System.Drawing.Size(44, 23);
            this.mRight6Label.TabIndex = 145;
            this.mRight6Label.Text = "Right 6";
            this.mRight6Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight7Label
            // 
            this.mRight7Label.AutoSize = true;
            this.mRight7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight7Label.Location = new System.Drawing.Point(311, 228);
            this.mRight7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight7Label.Name = "mRight7Label";
            this.mRight7Label.Size = new System.Drawing.Size(44, 23);
            this.mRight7Label.TabIndex = 146;
            this.mRight7Label.Text = "Right 7";
            this.mRight7Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mRight8Label
            // 
            this.mRight8Label.AutoSize = true;
            this.mRight8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight8Label.Location = new System.Drawing.Point(311, 261);
            this.mRight8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mRight8Label.Name = "mRight8Label";
            this.mRight8Label.Size = new System.Drawing.Size(44, 23);
            this.mRight8Label.TabIndex = 147;
            this.mRight8Label.Text = "Right 8";
            this.mRight8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLeft1ChannelComboBox
            // 
            this.mLeft1ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft1ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft1ChannelComboBox.FormattingEnabled = true;
            this.mLeft1ChannelComboBox.Location = new System.Drawing.Point(51, 30);
            this.mLeft1ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft1ChannelComboBox.Name = "mLeft1ChannelComboBox";
            this.mLeft1ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft1ChannelComboBox.TabIndex = 148;
            // 
            // mLeft2ChannelComboBox
            // 
            this.mLeft2ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft2ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft2ChannelComboBox.FormattingEnabled = true;
            this.mLeft2ChannelComboBox.Location = new System.Drawing.Point(51, 63);
            this.mLeft2ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft2ChannelComboBox.Name = "mLeft2ChannelComboBox";
            this.mLeft2ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft2ChannelComboBox.TabIndex = 149;
            // 
            // mLeft3ChannelComboBox
            // 
            this.mLeft3ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft3ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft3ChannelComboBox.FormattingEnabled = true;
            this.mLeft3ChannelComboBox.Location = new System.Drawing.Point(51, 96);
            this.mLeft3ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft3ChannelComboBox.Name = "mLeft3ChannelComboBox";
            this.mLeft3ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft3ChannelComboBox.TabIndex = 150;
            // 
            // mLeft4ChannelComboBox
            // 
            this.mLeft4ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft4ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft4ChannelComboBox.FormattingEnabled = true;
            this.mLeft4ChannelComboBox.Location = new System.Drawing.Point(51, 129);
            this.mLeft4ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft4ChannelComboBox.Name = "mLeft4ChannelComboBox";
            this.mLeft4ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft4ChannelComboBox.TabIndex = 151;
            // 
            // mLeft5ChannelComboBox
            // 
            this.mLeft5ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft5ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft5ChannelComboBox.FormattingEnabled = true;
            this.mLeft5ChannelComboBox.Location = new System.Drawing.Point(51, 162);
            this.mLeft5ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft5ChannelComboBox.Name = "mLeft5ChannelComboBox";
            this.mLeft5ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft5ChannelComboBox.TabIndex = 152;
            // 
            // mLeft6ChannelComboBox
            // 
            this.mLeft6ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft6ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft6ChannelComboBox.FormattingEnabled = true;
            this.mLeft6ChannelComboBox.Location = new System.Drawing.Point(51, 195);
            this.mLeft6ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft6ChannelComboBox.Name = "mLeft6ChannelComboBox";
            this.mLeft6ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft6ChannelComboBox.TabIndex = 153;
            // 
            // mLeft7ChannelComboBox
            // 
            this.mLeft7ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft7ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft7ChannelComboBox.FormattingEnabled = true;
            this.mLeft7ChannelComboBox.Location = new System.Drawing.Point(51, 228);
            this.mLeft7ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft7ChannelComboBox.Name = "mLeft7ChannelComboBox";
            this.mLeft7ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft7ChannelComboBox.TabIndex = 154;
            // 
            // mLeft8ChannelComboBox
            // 
            this.mLeft8ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft8ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft8ChannelComboBox.FormattingEnabled = true;
            this.mLeft8ChannelComboBox.Location = new System.Drawing.Point(51, 261);
            this.mLeft8ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft8ChannelComboBox.Name = "mLeft8ChannelComboBox";
            this.mLeft8ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mLeft8ChannelComboBox.TabIndex = 155;
            // 
            // mLeft1UnitComboBox
            // 
            this.mLeft1UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft1UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft1UnitComboBox.FormattingEnabled = true;
            this.mLeft1UnitComboBox.Location = new System.Drawing.Point(191, 30);
            this.mLeft1UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft1UnitComboBox.Name = "mLeft1UnitComboBox";
            this.mLeft1UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft1UnitComboBox.TabIndex = 156;
            // 
            // mLeft2UnitComboBox
            // 
            this.mLeft2UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft2UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft2UnitComboBox.FormattingEnabled = true;
            this.mLeft2UnitComboBox.Location = new System.Drawing.Point(191, 63);
            this.mLeft2UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft2UnitComboBox.Name = "mLeft2UnitComboBox";
            this.mLeft2UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft2UnitComboBox.TabIndex = 157;
            // 
            // mLeft3UnitComboBox
            // 
            this.mLeft3UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft3UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft3UnitComboBox.FormattingEnabled = true;
            this.mLeft3UnitComboBox.Location = new System.Drawing.Point(191, 96);
            this.mLeft3UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft3UnitComboBox.Name = "mLeft3UnitComboBox";
            this.mLeft3UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft3UnitComboBox.TabIndex = 158;
            // 
            // mLeft4UnitComboBox
            // 
            this.mLeft4UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft4UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft4UnitComboBox.FormattingEnabled = true;
            this.mLeft4UnitComboBox.Location = new System.Drawing.Point(191, 129);
            this.mLeft4UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft4UnitComboBox.Name = "mLeft4UnitComboBox";
            this.mLeft4UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft4UnitComboBox.TabIndex = 159;
            // 
            // mLeft5UnitComboBox
            // 
            this.mLeft5UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft5UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft5UnitComboBox.FormattingEnabled = true;
            this.mLeft5UnitComboBox.Location = new System.Drawing.Point(191, 162);
            this.mLeft5UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft5UnitComboBox.Name = "mLeft5UnitComboBox";
            this.mLeft5UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft5UnitComboBox.TabIndex = 160;
            // 
            // mLeft6UnitComboBox
            // 
            this.mLeft6UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft6UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft6UnitComboBox.FormattingEnabled = true;
            this.mLeft6UnitComboBox.Location = new System.Drawing.Point(191, 195);
            this.mLeft6UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft6UnitComboBox.Name = "mLeft6UnitComboBox";
            this.mLeft6UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft6UnitComboBox.TabIndex = 161;
            // 
            // mLeft7UnitComboBox
            // 
            this.mLeft7UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft7UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft7UnitComboBox.FormattingEnabled = true;
            this.mLeft7UnitComboBox.Location = new System.Drawing.Point(191, 228);
            this.mLeft7UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft7UnitComboBox.Name = "mLeft7UnitComboBox";
            this.mLeft7UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft7UnitComboBox.TabIndex = 162;
            // 
            // mLeft8UnitComboBox
            // 
            this.mLeft8UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLeft8UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mLeft8UnitComboBox.FormattingEnabled = true;
            this.mLeft8UnitComboBox.Location = new System.Drawing.Point(191, 261);
            this.mLeft8UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLeft8UnitComboBox.Name = "mLeft8UnitComboBox";
            this.mLeft8UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mLeft8UnitComboBox.TabIndex = 163;
            // 
            // mRight1ChannelComboBox
            // 
            this.mRight1ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight1ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight1ChannelComboBox.FormattingEnabled = true;
            this.mRight1ChannelComboBox.Location = new System.Drawing.Point(365, 30);
            this.mRight1ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight1ChannelComboBox.Name = "mRight1ChannelComboBox";
            this.mRight1ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight1ChannelComboBox.TabIndex = 164;
            // 
            // mRight2ChannelComboBox
            // 
            this.mRight2ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight2ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight2ChannelComboBox.FormattingEnabled = true;
            this.mRight2ChannelComboBox.Location = new System.Drawing.Point(365, 63);
            this.mRight2ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight2ChannelComboBox.Name = "mRight2ChannelComboBox";
            this.mRight2ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight2ChannelComboBox.TabIndex = 165;
            // 
            // mRight3ChannelComboBox
            // 
            this.mRight3ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight3ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight3ChannelComboBox.FormattingEnabled = true;
            this.mRight3ChannelComboBox.Location = new System.Drawing.Point(365, 96);
            this.mRight3ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight3ChannelComboBox.Name = "mRight3ChannelComboBox";
            this.mRight3ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight3ChannelComboBox.TabIndex = 166;
            // 
            // mRight4ChannelComboBox
            // 
            this.mRight4ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight4ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight4ChannelComboBox.FormattingEnabled = true;
            this.mRight4ChannelComboBox.Location = new System.Drawing.Point(365, 129);
            this.mRight4ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight4ChannelComboBox.Name = "mRight4ChannelComboBox";
            this.mRight4ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight4ChannelComboBox.TabIndex = 167;
            // 
            // mRight5ChannelComboBox
            // 
            this.mRight5ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight5ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight5ChannelComboBox.FormattingEnabled = true;
            this.mRight5ChannelComboBox.Location = new System.Drawing.Point(365, 162);
            this.mRight5ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight5ChannelComboBox.Name = "mRight5ChannelComboBox";
            this.mRight5ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight5ChannelComboBox.TabIndex = 168;
            // 
            // mRight6ChannelComboBox
            // 
            this.mRight6ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight6ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight6ChannelComboBox.FormattingEnabled = true;
            this.mRight6ChannelComboBox.Location = new System.Drawing.Point(365, 195);
            this.mRight6ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight6ChannelComboBox.Name = "mRight6ChannelComboBox";
            this.mRight6ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight6ChannelComboBox.TabIndex = 169;
            // 
            // mRight7ChannelComboBox
            // 
            this.mRight7ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight7ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight7ChannelComboBox.FormattingEnabled = true;
            this.mRight7ChannelComboBox.Location = new System.Drawing.Point(365, 228);
            this.mRight7ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight7ChannelComboBox.Name = "mRight7ChannelComboBox";
            this.mRight7ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight7ChannelComboBox.TabIndex = 170;
            // 
            // mRight8ChannelComboBox
            // 
            this.mRight8ChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight8ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight8ChannelComboBox.FormattingEnabled = true;
            this.mRight8ChannelComboBox.Location = new System.Drawing.Point(365, 261);
            this.mRight8ChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight8ChannelComboBox.Name = "mRight8ChannelComboBox";
            this.mRight8ChannelComboBox.Size = new System.Drawing.Size(130, 23);
            this.mRight8ChannelComboBox.TabIndex = 171;
            // 
            // mRight1UnitComboBox
            // 
            this.mRight1UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight1UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight1UnitComboBox.FormattingEnabled = true;
            this.mRight1UnitComboBox.Location = new System.Drawing.Point(505, 30);
            this.mRight1UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight1UnitComboBox.Name = "mRight1UnitComboBox";
            this.mRight1UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight1UnitComboBox.TabIndex = 172;
            // 
            // mRight2UnitComboBox
            // 
            this.mRight2UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight2UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight2UnitComboBox.FormattingEnabled = true;
            this.mRight2UnitComboBox.Location = new System.Drawing.Point(505, 63);
            this.mRight2UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight2UnitComboBox.Name = "mRight2UnitComboBox";
            this.mRight2UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight2UnitComboBox.TabIndex = 173;
            // 
            // mRight3UnitComboBox
            // 
            this.mRight3UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight3UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight3UnitComboBox.FormattingEnabled = true;
            this.mRight3UnitComboBox.Location = new System.Drawing.Point(505, 96);
            this.mRight3UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight3UnitComboBox.Name = "mRight3UnitComboBox";
            this.mRight3UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight3UnitComboBox.TabIndex = 174;
            // 
            // mRight4UnitComboBox
            // 
            this.mRight4UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight4UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight4UnitComboBox.FormattingEnabled = true;
            this.mRight4UnitComboBox.Location = new System.Drawing.Point(505, 129);
            this.mRight4UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight4UnitComboBox.Name = "mRight4UnitComboBox";
            this.mRight4UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight4UnitComboBox.TabIndex = 175;
            // 
            // mRight5UnitComboBox
            // 
            this.mRight5UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight5UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight5UnitComboBox.FormattingEnabled = true;
            this.mRight5UnitComboBox.Location = new System.Drawing.Point(505, 162);
            this.mRight5UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight5UnitComboBox.Name = "mRight5UnitComboBox";
            this.mRight5UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight5UnitComboBox.TabIndex = 176;
            // 
            // mRight6UnitComboBox
            // 
            this.mRight6UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight6UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight6UnitComboBox.FormattingEnabled = true;
            this.mRight6UnitComboBox.Location = new System.Drawing.Point(505, 195);
            this.mRight6UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight6UnitComboBox.Name = "mRight6UnitComboBox";
            this.mRight6UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight6UnitComboBox.TabIndex = 177;
            // 
            // mRight7UnitComboBox
            // 
            this.mRight7UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight7UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight7UnitComboBox.FormattingEnabled = true;
            this.mRight7UnitComboBox.Location = new System.Drawing.Point(505, 228);
            this.mRight7UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight7UnitComboBox.Name = "mRight7UnitComboBox";
            this.mRight7UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight7UnitComboBox.TabIndex = 178;
            // 
            // mRight8UnitComboBox
            // 
            this.mRight8UnitComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRight8UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mRight8UnitComboBox.FormattingEnabled = true;
            this.mRight8UnitComboBox.Location = new System.Drawing.Point(505, 261);
            this.mRight8UnitComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mRight8UnitComboBox.Name = "mRight8UnitComboBox";
            this.mRight8UnitComboBox.Size = new System.Drawing.Size(110, 23);
            this.mRight8UnitComboBox.TabIndex = 179;
            // 
            // LoggerDisplayCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "LoggerDisplayCtrl";
            this.Size = new System.Drawing.Size(851, 581);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
