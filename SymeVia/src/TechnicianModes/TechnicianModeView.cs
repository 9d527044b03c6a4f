/*
 * Shows a fixed-size dialog where a masked access code is typed and handed to the
 * TechnicianModeManager property when Unlock is clicked. A true result closes the form, while a
 * false result or an exception leaves it open and writes a message to the red status label. Cancel
 * closes the form without calling the manager.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SymeVia.TechnicianModes;

public class TechnicianModeView : Form
{
    #region Private State

    private IContainer components;
    private TableLayoutPanel mTableLayoutPanel;
    private Label mTitleLabel;
    private Label mAccessCodeLabel;
    private TextBox mAccessCodeTextBox;
    private Label mStatusLabel;
    private Button mUnlockButton;
    private Button mCancelButton;

    #endregion

    #region Construction

    public TechnicianModeView()
    {
        InitializeComponent();

        mStatusLabel.ForeColor = Color.Red;
        mUnlockButton.Click += OnUnlockButtonClick;
        mCancelButton.Click += OnCancelButtonClick;
    }

    ~TechnicianModeView()
    {
        mUnlockButton.Click += OnUnlockButtonClick;
        mCancelButton.Click += OnCancelButtonClick;
    }

    /// <summary>
    /// Must be assigned before Unlock is clicked; if it is null, the click throws and that
    /// exception's message appears in the status label.
    /// </summary>
    public TechnicianModeManager TechnicianModeManager { get; set; }

    #endregion

    #region GUI Events

    private void OnUnlockButtonClick(object sender, EventArgs e)
    {
        try
        {
            if (TechnicianModeManager.Unlock(mAccessCodeTextBox.Text))
            {
                Close();
            }
            else
            {
                mStatusLabel.Text = "Wrong Access Code";
            }
        }
        catch (Exception ex)
        {
            // Errors from Unlock are shown rather than propagated, so the user can retry.
            mStatusLabel.Text = ex.Message;
        }
    }

    private void OnCancelButtonClick(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    #region Form Components

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        mTableLayoutPanel = new TableLayoutPanel();
        mTitleLabel = new Label();
        mAccessCodeLabel = new Label();
        mAccessCodeTextBox = new TextBox();
        mStatusLabel = new Label();
        mUnlockButton = new Button();
        mCancelButton = new Button();
        mTableLayoutPanel.SuspendLayout();
        SuspendLayout();

        mTableLayoutPanel.ColumnCount = 5;
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));

        mTableLayoutPanel.Controls.Add(mTitleLabel, 0, 0);
        mTableLayoutPanel.Controls.Add(mAccessCodeLabel, 1, 1);
        mTableLayoutPanel.Controls.Add(mAccessCodeTextBox, 2, 1);
        mTableLayoutPanel.Controls.Add(mStatusLabel, 1, 2);
        mTableLayoutPanel.Controls.Add(mUnlockButton, 2, 4);
        mTableLayoutPanel.Controls.Add(mCancelButton, 3, 4);
        mTableLayoutPanel.Dock = DockStyle.Fill;
        mTableLayoutPanel.Location = new Point(0, 0);
        mTableLayoutPanel.Name = "mTableLayoutPanel";
        mTableLayoutPanel.RowCount = 5;
        mTableLayoutPanel.RowStyles.Add(new RowStyle());
        mTableLayoutPanel.RowStyles.Add(new RowStyle());
        mTableLayoutPanel.RowStyles.Add(new RowStyle());
        mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        mTableLayoutPanel.RowStyles.Add(new RowStyle());
        mTableLayoutPanel.Size = new Size(484, 161);
        mTableLayoutPanel.TabIndex = 0;

        mTitleLabel.BackColor = Color.FromArgb(128, 128, 255);
        mTableLayoutPanel.SetColumnSpan(mTitleLabel, 5);
        mTitleLabel.Dock = DockStyle.Fill;
        mTitleLabel.ForeColor = Color.White;
        mTitleLabel.Location = new Point(5, 5);
        mTitleLabel.Margin = new Padding(5);
        mTitleLabel.Name = "mTitleLabel";
        mTitleLabel.Size = new Size(474, 32);
        mTitleLabel.TabIndex = 0;
        mTitleLabel.Text = " Unlock Technician Mode";
        mTitleLabel.TextAlign = ContentAlignment.MiddleLeft;

        mAccessCodeLabel.AutoSize = true;
        mAccessCodeLabel.Dock = DockStyle.Fill;
        mAccessCodeLabel.Location = new Point(25, 47);
        mAccessCodeLabel.Margin = new Padding(5);
        mAccessCodeLabel.Name = "mAccessCodeLabel";
        mAccessCodeLabel.Size = new Size(74, 23);
        mAccessCodeLabel.TabIndex = 1;
        mAccessCodeLabel.Text = "Access Code";
        mAccessCodeLabel.TextAlign = ContentAlignment.MiddleLeft;

        mTableLayoutPanel.SetColumnSpan(mAccessCodeTextBox, 2);
        mAccessCodeTextBox.Dock = DockStyle.Fill;
        mAccessCodeTextBox.Location = new Point(109, 47);
        mAccessCodeTextBox.Margin = new Padding(5);
        mAccessCodeTextBox.Name = "mAccessCodeTextBox";
        mAccessCodeTextBox.PasswordChar = '*';
        mAccessCodeTextBox.Size = new Size(350, 23);
        mAccessCodeTextBox.TabIndex = 2;

        mStatusLabel.AutoSize = true;
        mTableLayoutPanel.SetColumnSpan(mStatusLabel, 3);
        mStatusLabel.Dock = DockStyle.Fill;
        mStatusLabel.ForeColor = Color.Red;
        mStatusLabel.Location = new Point(25, 80);
        mStatusLabel.Margin = new Padding(5);
        mStatusLabel.Name = "mStatusLabel";
        mStatusLabel.Size = new Size(434, 15);
        mStatusLabel.TabIndex = 3;
        mStatusLabel.Text = " ";
        mStatusLabel.TextAlign = ContentAlignment.MiddleLeft;

        mUnlockButton.Dock = DockStyle.Right;
        mUnlockButton.Image = Properties.Resources.Unlock16;
        mUnlockButton.Location = new Point(249, 124);
        mUnlockButton.Margin = new Padding(5);
        mUnlockButton.Name = "mUnlockButton";
        mUnlockButton.Size = new Size(100, 32);
        mUnlockButton.TabIndex = 4;
        mUnlockButton.Text = "Unlock";
        mUnlockButton.TextAlign = ContentAlignment.MiddleRight;
        mUnlockButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        mUnlockButton.UseVisualStyleBackColor = true;

        mCancelButton.Dock = DockStyle.Fill;
        mCancelButton.Image = Properties.Resources.Cancel16;
        mCancelButton.Location = new Point(359, 124);
        mCancelButton.Margin = new Padding(5);
        mCancelButton.Name = "mCancelButton";
        mCancelButton.Size = new Size(100, 32);
        mCancelButton.TabIndex = 5;
        mCancelButton.Text = "Cancel";
        mCancelButton.TextAlign = ContentAlignment.MiddleRight;
        mCancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        mCancelButton.UseVisualStyleBackColor = true;

        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(484, 161);
        Controls.Add(mTableLayoutPanel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        Name = "TechnicianModeView";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Unlock Technician Mode";
        mTableLayoutPanel.ResumeLayout(false);
        mTableLayoutPanel.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
