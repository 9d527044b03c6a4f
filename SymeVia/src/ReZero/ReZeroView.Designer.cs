namespace SymeVia.ReZero;

partial class ReZeroView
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.mStatusToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mChannelLabel = new System.Windows.Forms.Label();
            this.mCurrentValueLabel = new System.Windows.Forms.Label();
            this.mCurrentValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChannelGroupLabel = new System.Windows.Forms.Label();
            this.mReZeroGroupLabel = new System.Windows.Forms.Label();
            this.mZeroLabel = new System.Windows.Forms.Label();
            this.mReZeroValueRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mActionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mChannelComboBox = new System.Windows.Forms.ComboBox();
            this.mUploadButton = new System.Windows.Forms.Button();
            this.mSetButton = new System.Windows.Forms.Button();
            this.mToolStrip.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mStatusToolStripLabel
            // 
            this.mStatusToolStripLabel.AutoSize = false;
            this.mStatusToolStripLabel.Name = "mStatusToolStripLabel";
            this.mStatusToolStripLabel.Size = new System.Drawing.Size(480, 27);
            this.mStatusToolStripLabel.Text = " ";
            this.mStatusToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mChannelLabel
            // 
            this.mChannelLabel.AutoSize = true;
            this.mChannelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannelLabel.Location = new System.Drawing.Point(5, 33);
            this.mChannelLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannelLabel.Name = "mChannelLabel";
            this.mChannelLabel.Size = new System.Drawing.Size(78, 23);
            this.mChannelLabel.TabIndex = 0;
            this.mChannelLabel.Text = "Channel";
            this.mChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCurrentValueLabel
            // 
            this.mCurrentValueLabel.AutoSize = true;
            this.mCurrentValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentValueLabel.Location = new System.Drawing.Point(5, 66);
            this.mCurrentValueLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentValueLabel.Name = "mCurrentValueLabel";
            this.mCurrentValueLabel.Size = new System.Drawing.Size(78, 28);
            this.mCurrentValueLabel.TabIndex = 2;
            this.mCurrentValueLabel.Text = "Current Value";
            this.mCurrentValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCurrentValueRichTextBox
            // 
            this.mCurrentValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentValueRichTextBox.Location = new System.Drawing.Point(93, 66);
            this.mCurrentValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentValueRichTextBox.Name = "mCurrentValueRichTextBox";
            this.mCurrentValueRichTextBox.ReadOnly = true;
            this.mCurrentValueRichTextBox.Size = new System.Drawing.Size(150, 28);
            this.mCurrentValueRichTextBox.TabIndex = 3;
            this.mCurrentValueRichTextBox.Text = "";
            // 
            // mChannelGroupLabel
            // 
            this.mChannelGroupLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mChannelGroupLabel, 4);
            this.mChannelGroupLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannelGroupLabel.ForeColor = System.Drawing.Color.White;
            this.mChannelGroupLabel.Location = new System.Drawing.Point(5, 5);
            this.mChannelGroupLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mChannelGroupLabel.Name = "mChannelGroupLabel";
            this.mChannelGroupLabel.Size = new System.Drawing.Size(692, 18);
            this.mChannelGroupLabel.TabIndex = 5;
            this.mChannelGroupLabel.Text = " Channel";
            this.mChannelGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mReZeroGroupLabel
            // 
            this.mReZeroGroupLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mReZeroGroupLabel, 4);
            this.mReZeroGroupLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mReZeroGroupLabel.ForeColor = System.Drawing.Color.White;
            this.mReZeroGroupLabel.Location = new System.Drawing.Point(5, 104);
            this.mReZeroGroupLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mReZeroGroupLabel.Name = "mReZeroGroupLabel";
            this.mReZeroGroupLabel.Size = new System.Drawing.Size(692, 18);
            this.mReZeroGroupLabel.TabIndex = 6;
            this.mReZeroGroupLabel.Text = " Re-Zero Values";
            this.mReZeroGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mZeroLabel
            // 
            this.mZeroLabel.AutoSize = true;
            this.mZeroLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mZeroLabel.Location = new System.Drawing.Point(5, 132);
            this.mZeroLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mZeroLabel.Name = "mZeroLabel";
            this.mZeroLabel.Size = new System.Drawing.Size(78, 30);
            this.mZeroLabel.TabIndex = 7;
            this.mZeroLabel.Text = "0.0";
            this.mZeroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mReZeroValueRichTextBox
            // 
            this.mReZeroValueRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mReZeroValueRichTextBox.Location = new System.Drawing.Point(93, 132);
            this.mReZeroValueRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mReZeroValueRichTextBox.Name = "mReZeroValueRichTextBox";
            this.mReZeroValueRichTextBox.ReadOnly = true;
            this.mReZeroValueRichTextBox.Size = new System.Drawing.Size(150, 30);
            this.mReZeroValueRichTextBox.TabIndex = 8;
            this.mReZeroValueRichTextBox.Text = "";
            // 
            // mToolStripProgressBar
            // 
            this.mToolStripProgressBar.Name = "mToolStripProgressBar";
            this.mToolStripProgressBar.Size = new System.Drawing.Size(100, 27);
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // mActionToolStripButton
            // 
            this.mActionToolStripButton.Image = ((System.Drawing.Image)(SymeVia.Properties.Resources.Stop16));
            this.mActionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mActionToolStripButton.Name = "mActionToolStripButton";
            this.mActionToolStripButton.Size = new System.Drawing.Size(51, 27);
            this.mActionToolStripButton.Text = "Stop";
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
            this.mToolStrip.Location = new System.Drawing.Point(5, 206);
            this.mToolStrip.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(692, 30);
            this.mToolStrip.TabIndex = 31;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mToolStripSeparator2
            // 
            this.mToolStripSeparator2.Name = "mToolStripSeparator2";
            this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 4;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mChannelLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentValueLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentValueRichTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mChannelGroupLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mReZeroGroupLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mZeroLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mReZeroValueRichTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mToolStrip, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChannelComboBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mUploadButton, 2, 2);
            this.mTableLayoutPanel.Controls.Add(this.mSetButton, 2, 4);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 7;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(702, 241);
            this.mTableLayoutPanel.TabIndex = 1;
            // 
            // mChannelComboBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mChannelComboBox, 2);
            this.mChannelComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mChannelComboBox.FormattingEnabled = true;
            this.mChannelComboBox.Location = new System.Drawing.Point(93, 33);
            this.mChannelComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.mChannelComboBox.Name = "mChannelComboBox";
            this.mChannelComboBox.Size = new System.Drawing.Size(380, 23);
            this.mChannelComboBox.TabIndex = 32;
            // 
            // mUploadButton
            // 
            this.mUploadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUploadButton.Location = new System.Drawing.Point(253, 66);
            this.mUploadButton.Margin = new System.Windows.Forms.Padding(5);
            this.mUploadButton.Name = "mUploadButton";
            this.mUploadButton.Size = new System.Drawing.Size(220, 28);
            this.mUploadButton.TabIndex = 33;
            this.mUploadButton.Text = "Upload Channel 1 Re-Zero Value";
            this.mUploadButton.UseVisualStyleBackColor = true;
            // 
            // mSetButton
            // 
            this.mSetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSetButton.Location = new System.Drawing.Point(253, 132);
            this.mSetButton.Margin = new System.Windows.Forms.Padding(5);
            this.mSetButton.Name = "mSetButton";
            this.mSetButton.Size = new System.Drawing.Size(220, 30);
            this.mSetButton.TabIndex = 34;
            this.mSetButton.Text = "Set";
            this.mSetButton.UseVisualStyleBackColor = true;
            // 
            // ReZeroView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 241);
            this.Controls.Add(this.mTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ReZeroView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Re-Zero";
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ToolStripLabel mStatusToolStripLabel;
    private System.Windows.Forms.Label mChannelLabel;
    private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
    private System.Windows.Forms.Label mCurrentValueLabel;
    private System.Windows.Forms.RichTextBox mCurrentValueRichTextBox;
    private System.Windows.Forms.Label mChannelGroupLabel;
    private System.Windows.Forms.Label mReZeroGroupLabel;
    private System.Windows.Forms.Label mZeroLabel;
    private System.Windows.Forms.RichTextBox mReZeroValueRichTextBox;
    private System.Windows.Forms.ToolStrip mToolStrip;
    private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
    private System.Windows.Forms.ToolStripProgressBar mToolStripProgressBar;
    private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
    private System.Windows.Forms.ToolStripButton mActionToolStripButton;
    private System.Windows.Forms.ComboBox mChannelComboBox;
    private System.Windows.Forms.Button mUploadButton;
    private System.Windows.Forms.Button mSetButton;
}
