namespace SymeVia;

partial class AboutView
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer? components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutView));
            mTableLayoutPanel = new TableLayoutPanel();
            mTitleLabel = new Label();
            mVersionLabel = new Label();
            mOkButton = new Button();
            mCopyrightLabel = new Label();
            mTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            mTableLayoutPanel.ColumnCount = 2;
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            mTableLayoutPanel.Controls.Add(mTitleLabel, 0, 0);
            mTableLayoutPanel.Controls.Add(mVersionLabel, 0, 1);
            mTableLayoutPanel.Controls.Add(mOkButton, 1, 4);
            mTableLayoutPanel.Controls.Add(mCopyrightLabel, 0, 2);
            mTableLayoutPanel.Dock = DockStyle.Fill;
            mTableLayoutPanel.Location = new Point(0, 0);
            mTableLayoutPanel.Name = "mTableLayoutPanel";
            mTableLayoutPanel.RowCount = 5;
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mTableLayoutPanel.RowStyles.Add(new RowStyle());
            mTableLayoutPanel.Size = new Size(310, 187);
            mTableLayoutPanel.TabIndex = 0;
            // 
            // mTitleLabel
            // 
            mTitleLabel.AutoSize = true;
            mTitleLabel.BackColor = Color.FromArgb(128, 128, 255);
            mTableLayoutPanel.SetColumnSpan(mTitleLabel, 2);
            mTitleLabel.Dock = DockStyle.Fill;
            mTitleLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mTitleLabel.ForeColor = Color.White;
            mTitleLabel.Location = new Point(5, 5);
            mTitleLabel.Margin = new Padding(5);
            mTitleLabel.Name = "mTitleLabel";
            mTitleLabel.Size = new Size(300, 70);
            mTitleLabel.TabIndex = 0;
            mTitleLabel.Text = " FP Config";
            mTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mVersionLabel
            // 
            mVersionLabel.AutoSize = true;
            mTableLayoutPanel.SetColumnSpan(mVersionLabel, 2);
            mVersionLabel.Dock = DockStyle.Fill;
            mVersionLabel.Location = new Point(5, 85);
            mVersionLabel.Margin = new Padding(5);
            mVersionLabel.Name = "mVersionLabel";
            mVersionLabel.Size = new Size(300, 15);
            mVersionLabel.TabIndex = 1;
            mVersionLabel.Text = " ";
            mVersionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mOkButton
            // 
            mOkButton.Dock = DockStyle.Fill;
            mOkButton.Location = new Point(205, 154);
            mOkButton.Margin = new Padding(5);
            mOkButton.Name = "mOkButton";
            mOkButton.Size = new Size(100, 28);
            mOkButton.TabIndex = 2;
            mOkButton.Text = "OK";
            mOkButton.UseVisualStyleBackColor = true;
            // 
            // mCopyrightLabel
            // 
            mCopyrightLabel.AutoSize = true;
            mTableLayoutPanel.SetColumnSpan(mCopyrightLabel, 2);
            mCopyrightLabel.Dock = DockStyle.Fill;
            mCopyrightLabel.Location = new Point(5, 110);
            mCopyrightLabel.Margin = new Padding(5);
            mCopyrightLabel.Name = "mCopyrightLabel";
            mCopyrightLabel.Size = new Size(300, 15);
            mCopyrightLabel.TabIndex = 3;
            mCopyrightLabel.Text = "Copyright © 2025 Pritemex Data Ltd";
            mCopyrightLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AboutView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(310, 187);
            Controls.Add(mTableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutView";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About FP Config";
            mTableLayoutPanel.ResumeLayout(false);
            mTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
    }

    private TableLayoutPanel mTableLayoutPanel;
    private Label mTitleLabel;
    private Label mVersionLabel;
    private Button mOkButton;
    private Label mCopyrightLabel;

    #endregion
}
