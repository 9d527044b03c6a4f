namespace SymeVia.RealtimeValues
{
    partial class LoggerRealtimeValuesView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private System.Windows.Forms.Label mLocationLabel;
        private System.Windows.Forms.RichTextBox mLocationRichTextBox;
        private System.Windows.Forms.Label mLoggerTimeLabel;
        private System.Windows.Forms.RichTextBox mLoggerTimeRichTextBox;
        private System.Windows.Forms.RichTextBox mLoggerDateRichTextBox;
        private System.Windows.Forms.Label mIdentityLabel;
        private System.Windows.Forms.Label mRealtimeValuesLabel;
        private System.Windows.Forms.Label mChannel1Label;
        private System.Windows.Forms.RichTextBox mChannel1ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel1RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel2Label;
        private System.Windows.Forms.RichTextBox mChannel2ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel2RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel3Label;
        private System.Windows.Forms.RichTextBox mChannel3ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel3RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel4Label;
        private System.Windows.Forms.RichTextBox mChannel4ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel4RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel5Label;
        private System.Windows.Forms.RichTextBox mChannel5ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel5RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel6Label;
        private System.Windows.Forms.RichTextBox mChannel6ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel6RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel7Label;
        private System.Windows.Forms.RichTextBox mChannel7ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel7RegisterRichTextBox;
        private System.Windows.Forms.Label mChannel8Label;
        private System.Windows.Forms.RichTextBox mChannel8ValueRichTextBox;
        private System.Windows.Forms.RichTextBox mChannel8RegisterRichTextBox;
        private System.Windows.Forms.ToolStrip mToolStrip;
        private System.Windows.Forms.ToolStripLabel mStatusToolStripLabel;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar mToolStripProgressBar;
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton mActionToolStripButton;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mLocationLabel = new System.Windows.Forms.Label();
            this.mLocationRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mLoggerTimeLabel = new System.Windows.Forms.Label();
            this.mLoggerTimeRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mLoggerDateRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mIdentityLabel = new System.Windows.Forms.Label();
            this.mRealtimeValuesLabel = new System.Windows.Forms.Label();
            this.mChannel1Label = new System.Windows.Forms.Label();
            this.mChannel1ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel1RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel2Label = new System.Windows.Forms.Label();
            this.mChannel2ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel2RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel3Label = new System.Windows.Forms.Label();
            this.mChannel3ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel3RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel4Label = new System.Windows.Forms.Label();
            this.mChannel4ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel4RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel5Label = new System.Windows.Forms.Label();
            this.mChannel5ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel5RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel6Label = new System.Windows.Forms.Label();
            this.mChannel6ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel6RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel7Label = new System.Windows.Forms.Label();
            this.mChannel7ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel7RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel8Label = new System.Windows.Forms.Label();
            this.mChannel8ValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannel8RegisterRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mStatusToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mActionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mTableLayoutPanel.SuspendLayout();
            this.mToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 4;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mLocationLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLocationRichTextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeRichTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerDateRichTextBox, 2, 2);
            this.mTableLayoutPanel.Controls.Add(this.mIdentityLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mRealtimeValuesLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1Label, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1ValueRichTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel1RegisterRichTextBox, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2Label, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2ValueRichTextBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel2RegisterRichTextBox, 2, 5);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3Label, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3ValueRichTextBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel3RegisterRichTextBox, 2, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4Label, 0, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4ValueRichTextBox, 1, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel4RegisterRichTextBox, 2, 7);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5Label, 0, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5ValueRichTextBox, 1, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel5RegisterRichTextBox, 2, 8);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6Label, 0, 9);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6ValueRichTextBox, 1, 9);
            this.mTableLayoutPanel.Controls.Add(this.mChannel6RegisterRichTextBox, 2, 9);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7Label, 0, 10);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7ValueRichTextBox, 1, 10);
            this.mTableLayoutPanel.Controls.Add(this.mChannel7RegisterRichTextBox, 2, 10);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8Label, 0, 11);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8ValueRichTextBox, 1, 11);
            this.mTableLayoutPanel.Controls.Add(this.mChannel8RegisterRichTextBox, 2, 11);
            this.mTableLayoutPanel.Controls.Add(this.mToolStrip, 0, 13);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 14;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.Size = new System.Drawing.Size(800, 511);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mLocationLabel
            // 
            this.mLocationLabel.AutoSize = true;
            this.mLocationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLocationLabel.Location = new System.Drawing.Point(5, 33);
            this.mLocationLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLocationLabel.Name = "mLocationLabel";
            this.mLocationLabel.Size = new System.Drawing.Size(73, 28);
            this.mLocationLabel.TabIndex = 0;
            this.mLocationLabel.Text = "Location";
            this.mLocationLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mLocationRichTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mLocationRichTextBox, 2);
            this.mLocationRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLocationRichTextBox.Location = new System.Drawing.Point(88, 33);
            this.mLocationRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLocationRichTextBox.Name = "mLocationRichTextBox";
            this.mLocationRichTextBox.ReadOnly = true;
            this.mLocationRichTextBox.Size = new System.Drawing.Size(310, 28);
            this.mLocationRichTextBox.TabIndex = 1;
            this.mLocationRichTextBox.Text = "";
            // 
            // mLoggerTimeLabel
            // 
            this.mLoggerTimeLabel.AutoSize = true;
            this.mLoggerTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeLabel.Location = new System.Drawing.Point(5, 71);
            this.mLoggerTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeLabel.Name = "mLoggerTimeLabel";
            this.mLoggerTimeLabel.Size = new System.Drawing.Size(73, 28);
            this.mLoggerTimeLabel.TabIndex = 2;
            this.mLoggerTimeLabel.Text = "Logger Time";
            this.mLoggerTimeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mLoggerTimeRichTextBox
            // 
            this.mLoggerTimeRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeRichTextBox.Location = new System.Drawing.Point(88, 71);
            this.mLoggerTimeRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeRichTextBox.Name = "mLoggerTimeRichTextBox";
            this.mLoggerTimeRichTextBox.ReadOnly = true;
            this.mLoggerTimeRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mLoggerTimeRichTextBox.TabIndex = 3;
            this.mLoggerTimeRichTextBox.Text = "";
            // 
            // mLoggerDateRichTextBox
            // 
            this.mLoggerDateRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerDateRichTextBox.Location = new System.Drawing.Point(248, 71);
            this.mLoggerDateRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerDateRichTextBox.Name = "mLoggerDateRichTextBox";
            this.mLoggerDateRichTextBox.ReadOnly = true;
            this.mLoggerDateRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mLoggerDateRichTextBox.TabIndex = 4;
            this.mLoggerDateRichTextBox.Text = "";
            // 
            // mIdentityLabel
            // 
            this.mIdentityLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mIdentityLabel, 4);
            this.mIdentityLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mIdentityLabel.ForeColor = System.Drawing.Color.White;
            this.mIdentityLabel.Location = new System.Drawing.Point(5, 5);
            this.mIdentityLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mIdentityLabel.Name = "mIdentityLabel";
            this.mIdentityLabel.Size = new System.Drawing.Size(790, 18);
            this.mIdentityLabel.TabIndex = 5;
            this.mIdentityLabel.Text = " Identity";
            this.mIdentityLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mRealtimeValuesLabel
            // 
            this.mRealtimeValuesLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mRealtimeValuesLabel, 4);
            this.mRealtimeValuesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mRealtimeValuesLabel.ForeColor = System.Drawing.Color.White;
            this.mRealtimeValuesLabel.Location = new System.Drawing.Point(5, 109);
            this.mRealtimeValuesLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mRealtimeValuesLabel.Name = "mRealtimeValuesLabel";
            this.mRealtimeValuesLabel.Size = new System.Drawing.Size(790, 18);
            this.mRealtimeValuesLabel.TabIndex = 6;
            this.mRealtimeValuesLabel.Text = " Realtime Values";
            this.mRealtimeValuesLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel1Label
            // 
            this.mChannel1Label.AutoSize = true;
            this.mChannel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1Label.Location = new System.Drawing.Point(5, 137);
            this.mChannel1Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1Label.Name = "mChannel1Label";
            this.mChannel1Label.Size = new System.Drawing.Size(73, 30);
            this.mChannel1Label.TabIndex = 7;
            this.mChannel1Label.Text = "Channel 1";
            this.mChannel1Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel1ValueRichTextBox
            // 
            this.mChannel1ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1ValueRichTextBox.Location = new System.Drawing.Point(88, 137);
            this.mChannel1ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1ValueRichTextBox.Name = "mChannel1ValueRichTextBox";
            this.mChannel1ValueRichTextBox.ReadOnly = true;
            this.mChannel1ValueRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel1ValueRichTextBox.TabIndex = 8;
            this.mChannel1ValueRichTextBox.Text = "";
            // 
            // mChannel1RegisterRichTextBox
            // 
            this.mChannel1RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel1RegisterRichTextBox.Location = new System.Drawing.Point(248, 137);
            this.mChannel1RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel1RegisterRichTextBox.Name = "mChannel1RegisterRichTextBox";
            this.mChannel1RegisterRichTextBox.ReadOnly = true;
            this.mChannel1RegisterRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel1RegisterRichTextBox.TabIndex = 9;
            this.mChannel1RegisterRichTextBox.Text = "";
            // 
            // mChannel2Label
            // 
            this.mChannel2Label.AutoSize = true;
            this.mChannel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2Label.Location = new System.Drawing.Point(5, 177);
            this.mChannel2Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2Label.Name = "mChannel2Label";
            this.mChannel2Label.Size = new System.Drawing.Size(73, 28);
            this.mChannel2Label.TabIndex = 10;
            this.mChannel2Label.Text = "Channel 2";
            this.mChannel2Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel2ValueRichTextBox
            // 
            this.mChannel2ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2ValueRichTextBox.Location = new System.Drawing.Point(88, 177);
            this.mChannel2ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2ValueRichTextBox.Name = "mChannel2ValueRichTextBox";
            this.mChannel2ValueRichTextBox.ReadOnly = true;
            this.mChannel2ValueRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel2ValueRichTextBox.TabIndex = 11;
            this.mChannel2ValueRichTextBox.Text = "";
            // 
            // mChannel2RegisterRichTextBox
            // 
            this.mChannel2RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel2RegisterRichTextBox.Location = new System.Drawing.Point(248, 177);
            this.mChannel2RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel2RegisterRichTextBox.Name = "mChannel2RegisterRichTextBox";
            this.mChannel2RegisterRichTextBox.ReadOnly = true;
            this.mChannel2RegisterRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel2RegisterRichTextBox.TabIndex = 12;
            this.mChannel2RegisterRichTextBox.Text = "";
            // 
            // mChannel3Label
            // 
            this.mChannel3Label.AutoSize = true;
            this.mChannel3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3Label.Location = new System.Drawing.Point(5, 215);
            this.mChannel3Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3Label.Name = "mChannel3Label";
            this.mChannel3Label.Size = new System.Drawing.Size(73, 30);
            this.mChannel3Label.TabIndex = 13;
            this.mChannel3Label.Text = "Channel 3";
            this.mChannel3Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel3ValueRichTextBox
            // 
            this.mChannel3ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3ValueRichTextBox.Location = new System.Drawing.Point(88, 215);
            this.mChannel3ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3ValueRichTextBox.Name = "mChannel3ValueRichTextBox";
            this.mChannel3ValueRichTextBox.ReadOnly = true;
            this.mChannel3ValueRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel3ValueRichTextBox.TabIndex = 14;
            this.mChannel3ValueRichTextBox.Text = "";
            // 
            // mChannel3RegisterRichTextBox
            // 
            this.mChannel3RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel3RegisterRichTextBox.Location = new System.Drawing.Point(248, 215);
            this.mChannel3RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel3RegisterRichTextBox.Name = "mChannel3RegisterRichTextBox";
            this.mChannel3RegisterRichTextBox.ReadOnly = true;
            this.mChannel3RegisterRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel3RegisterRichTextBox.TabIndex = 15;
            this.mChannel3RegisterRichTextBox.Text = "";
            // 
            // mChannel4Label
            // 
            this.mChannel4Label.AutoSize = true;
            this.mChannel4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4Label.Location = new System.Drawing.Point(5, 255);
            this.mChannel4Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4Label.Name = "mChannel4Label";
            this.mChannel4Label.Size = new System.Drawing.Size(73, 28);
            this.mChannel4Label.TabIndex = 16;
            this.mChannel4Label.Text = "Channel 4";
            this.mChannel4Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel4ValueRichTextBox
            // 
            this.mChannel4ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4ValueRichTextBox.Location = new System.Drawing.Point(88, 255);
            this.mChannel4ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4ValueRichTextBox.Name = "mChannel4ValueRichTextBox";
            this.mChannel4ValueRichTextBox.ReadOnly = true;
            this.mChannel4ValueRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel4ValueRichTextBox.TabIndex = 17;
            this.mChannel4ValueRichTextBox.Text = "";
            // 
            // mChannel4RegisterRichTextBox
            // 
            this.mChannel4RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel4RegisterRichTextBox.Location = new System.Drawing.Point(248, 255);
            this.mChannel4RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel4RegisterRichTextBox.Name = "mChannel4RegisterRichTextBox";
            this.mChannel4RegisterRichTextBox.ReadOnly = true;
            this.mChannel4RegisterRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel4RegisterRichTextBox.TabIndex = 18;
            this.mChannel4RegisterRichTextBox.Text = "";
            // 
            // mChannel5Label
            // 
            this.mChannel5Label.AutoSize = true;
            this.mChannel5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5Label.Location = new System.Drawing.Point(5, 293);
            this.mChannel5Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5Label.Name = "mChannel5Label";
            this.mChannel5Label.Size = new System.Drawing.Size(73, 30);
            this.mChannel5Label.TabIndex = 19;
            this.mChannel5Label.Text = "Channel 5";
            this.mChannel5Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel5ValueRichTextBox
            // 
            this.mChannel5ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5ValueRichTextBox.Location = new System.Drawing.Point(88, 293);
            this.mChannel5ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5ValueRichTextBox.Name = "mChannel5ValueRichTextBox";
            this.mChannel5ValueRichTextBox.ReadOnly = true;
            this.mChannel5ValueRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel5ValueRichTextBox.TabIndex = 20;
            this.mChannel5ValueRichTextBox.Text = "";
            // 
            // mChannel5RegisterRichTextBox
            // 
            this.mChannel5RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel5RegisterRichTextBox.Location = new System.Drawing.Point(248, 293);
            this.mChannel5RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel5RegisterRichTextBox.Name = "mChannel5RegisterRichTextBox";
            this.mChannel5RegisterRichTextBox.ReadOnly = true;
            this.mChannel5RegisterRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mChannel5RegisterRichTextBox.TabIndex = 21;
            this.mChannel5RegisterRichTextBox.Text = "";
            // 
            // mChannel6Label
            // 
            this.mChannel6Label.AutoSize = true;
            this.mChannel6Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6Label.Location = new System.Drawing.Point(5, 333);
            this.mChannel6Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6Label.Name = "mChannel6Label";
            this.mChannel6Label.Size = new System.Drawing.Size(73, 28);
            this.mChannel6Label.TabIndex = 22;
            this.mChannel6Label.Text = "Channel 6";
            this.mChannel6Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel6ValueRichTextBox
            // 
            this.mChannel6ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6ValueRichTextBox.Location = new System.Drawing.Point(88, 333);
            this.mChannel6ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6ValueRichTextBox.Name = "mChannel6ValueRichTextBox";
            this.mChannel6ValueRichTextBox.ReadOnly = true;
            this.mChannel6ValueRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel6ValueRichTextBox.TabIndex = 23;
            this.mChannel6ValueRichTextBox.Text = "";
            // 
            // mChannel6RegisterRichTextBox
            // 
            this.mChannel6RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel6RegisterRichTextBox.Location = new System.Drawing.Point(248, 333);
            this.mChannel6RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel6RegisterRichTextBox.Name = "mChannel6RegisterRichTextBox";
            this.mChannel6RegisterRichTextBox.ReadOnly = true;
            this.mChannel6RegisterRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel6RegisterRichTextBox.TabIndex = 24;
            this.mChannel6RegisterRichTextBox.Text = "";
            // 
            // mChannel7Label
            // 
            this.mChannel7Label.AutoSize = true;
            this.mChannel7Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7Label.Location = new System.Drawing.Point(5, 371);
            this.mChannel7Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7Label.Name = "mChannel7Label";
            this.mChannel7Label.Size = new System.Drawing.Size(73, 28);
            this.mChannel7Label.TabIndex = 25;
            this.mChannel7Label.Text = "Channel 7";
            this.mChannel7Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel7ValueRichTextBox
            // 
            this.mChannel7ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7ValueRichTextBox.Location = new System.Drawing.Point(88, 371);
            this.mChannel7ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7ValueRichTextBox.Name = "mChannel7ValueRichTextBox";
            this.mChannel7ValueRichTextBox.ReadOnly = true;
            this.mChannel7ValueRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel7ValueRichTextBox.TabIndex = 26;
            this.mChannel7ValueRichTextBox.Text = "";
            // 
            // mChannel7RegisterRichTextBox
            // 
            this.mChannel7RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel7RegisterRichTextBox.Location = new System.Drawing.Point(248, 371);
            this.mChannel7RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel7RegisterRichTextBox.Name = "mChannel7RegisterRichTextBox";
            this.mChannel7RegisterRichTextBox.ReadOnly = true;
            this.mChannel7RegisterRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mChannel7RegisterRichTextBox.TabIndex = 27;
            this.mChannel7RegisterRichTextBox.Text = "";
            // 
            // mChannel8Label
            // 
            this.mChannel8Label.AutoSize = true;
            this.mChannel8Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8Label.Location = new System.Drawing.Point(5, 409);
            this.mChannel8Label.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8Label.Name = "mChannel8Label";
            this.mChannel8Label.Size = new System.Drawing.Size(73, 32);
            this.mChannel8Label.TabIndex = 28;
            this.mChannel8Label.Text = "Channel 8";
            this.mChannel8Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mChannel8ValueRichTextBox
            // 
            this.mChannel8ValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8ValueRichTextBox.Location = new System.Drawing.Point(88, 409);
            this.mChannel8ValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8ValueRichTextBox.Name = "mChannel8ValueRichTextBox";
            this.mChannel8ValueRichTextBox.ReadOnly = true;
            this.mChannel8ValueRichTextBox.Size = new System.Drawing.Size(150, 32);
            this.mChannel8ValueRichTextBox.TabIndex = 29;
            this.mChannel8ValueRichTextBox.Text = "";
            // 
            // mChannel8RegisterRichTextBox
            // 
            this.mChannel8RegisterRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannel8RegisterRichTextBox.Location = new System.Drawing.Point(248, 409);
            this.mChannel8RegisterRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannel8RegisterRichTextBox.Name = "mChannel8RegisterRichTextBox";
            this.mChannel8RegisterRichTextBox.ReadOnly = true;
            this.mChannel8RegisterRichTextBox.Size = new System.Drawing.Size(150, 32);
            this.mChannel8RegisterRichTextBox.TabIndex = 30;
            this.mChannel8RegisterRichTextBox.Text = "";
            // 
            // mToolStrip
            // 
            this.mToolStrip.AutoSize = false;
            this.mTableLayoutPanel.SetColumnSpan(this.mToolStrip, 4);
            this.mToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mStatusToolStripLabel,
            this.mToolStripSeparator1,
            this.mToolStripProgressBar,
            this.mToolStripSeparator2,
            this.mActionToolStripButton});
            this.mToolStrip.Location = new System.Drawing.Point(5, 476);
            this.mToolStrip.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(790, 30);
            this.mToolStrip.TabIndex = 31;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mStatusToolStripLabel
            // 
            this.mStatusToolStripLabel.AutoSize = false;
            this.mStatusToolStripLabel.Name = "mStatusToolStripLabel";
            this.mStatusToolStripLabel.Size = new System.Drawing.Size(450, 27);
            this.mStatusToolStripLabel.Text = " ";
            this.mStatusToolStripLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // mToolStripProgressBar
            // 
            this.mToolStripProgressBar.Name = "mToolStripProgressBar";
            this.mToolStripProgressBar.Size = new System.Drawing.Size(100, 27);
            // 
            // mToolStripSeparator2
            // 
            this.mToolStripSeparator2.Name = "mToolStripSeparator2";
            this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // mActionToolStripButton
            // 
            this.mActionToolStripButton.Image = global::SymeVia.Properties.Resources.Cancel16;
            this.mActionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mActionToolStripButton.Name = "mCancelToolStripButton";
            this.mActionToolStripButton.Size = new System.Drawing.Size(63, 27);
            this.mActionToolStripButton.Text = "Cancel";
            // 
            // LoggerRealtimeValuesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 511);
            this.Controls.Add(this.mTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoggerRealtimeValuesView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Realtime Values";
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
