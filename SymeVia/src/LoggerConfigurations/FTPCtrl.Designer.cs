namespace SymeVia.LoggerConfigurations
{
    partial class FTPCtrl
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
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mAddressLabel = new System.Windows.Forms.Label();
            this.mAddressTextBox = new System.Windows.Forms.TextBox();
            this.mPathLabel = new System.Windows.Forms.Label();
            this.mPathTextBox = new System.Windows.Forms.TextBox();
            this.mModeLabel = new System.Windows.Forms.Label();
            this.mPassiveModeCheckBox = new System.Windows.Forms.CheckBox();
            this.mPortLabel = new System.Windows.Forms.Label();
            this.mPortTextBox = new System.Windows.Forms.TextBox();
            this.mUserNameLabel = new System.Windows.Forms.Label();
            this.mUsernameTextBox = new System.Windows.Forms.TextBox();
            this.mPasswordLabel = new System.Windows.Forms.Label();
            this.mPasswordTextBox = new System.Windows.Forms.TextBox();
            this.mTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 3;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mAddressLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mAddressTextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mPathLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mPathTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mModeLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mPassiveModeCheckBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mPortLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mPortTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mUserNameLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mUsernameTextBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mPasswordLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mPasswordTextBox, 1, 6);
            this.mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 8;
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(608, 281);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 3);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(598, 18);
            this.mTitleLabel.TabIndex = 13;
            this.mTitleLabel.Text = " FTP";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAddressLabel
            // 
            this.mAddressLabel.AutoSize = true;
            this.mAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAddressLabel.Location = new System.Drawing.Point(3, 31);
            this.mAddressLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mAddressLabel.Name = "mAddressLabel";
            this.mAddressLabel.Size = new System.Drawing.Size(114, 23);
            this.mAddressLabel.TabIndex = 14;
            this.mAddressLabel.Text = "Address";
            this.mAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mAddressTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mAddressTextBox, 2);
            this.mAddressTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAddressTextBox.Location = new System.Drawing.Point(123, 31);
            this.mAddressTextBox.Name = "mAddressTextBox";
            this.mAddressTextBox.Size = new System.Drawing.Size(482, 23);
            this.mAddressTextBox.TabIndex = 15;
            // 
            // mPathLabel
            // 
            this.mPathLabel.AutoSize = true;
            this.mPathLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPathLabel.Location = new System.Drawing.Point(3, 60);
            this.mPathLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPathLabel.Name = "mPathLabel";
            this.mPathLabel.Size = new System.Drawing.Size(114, 23);
            this.mPathLabel.TabIndex = 16;
            this.mPathLabel.Text = "Path";
            this.mPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPathTextBox
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mPathTextBox, 2);
            this.mPathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPathTextBox.Location = new System.Drawing.Point(123, 60);
            this.mPathTextBox.Name = "mPathTextBox";
            this.mPathTextBox.Size = new System.Drawing.Size(482, 23);
            this.mPathTextBox.TabIndex = 17;
            // 
            // mModeLabel
            // 
            this.mModeLabel.AutoSize = true;
            this.mModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mModeLabel.Location = new System.Drawing.Point(3, 89);
            this.mModeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mModeLabel.Name = "mModeLabel";
            this.mModeLabel.Size = new System.Drawing.Size(114, 19);
            this.mModeLabel.TabIndex = 18;
            this.mModeLabel.Text = "Mode";
            this.mModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPassiveModeCheckBox
            // 
            this.mPassiveModeCheckBox.AutoSize = true;
            this.mPassiveModeCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPassiveModeCheckBox.Location = new System.Drawing.Point(123, 89);
            this.mPassiveModeCheckBox.Name = "mPassiveModeCheckBox";
            this.mPassiveModeCheckBox.Size = new System.Drawing.Size(160, 19);
            this.mPassiveModeCheckBox.TabIndex = 19;
            this.mPassiveModeCheckBox.Text = "Passive";
            this.mPassiveModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // mPortLabel
            // 
            this.mPortLabel.AutoSize = true;
            this.mPortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPortLabel.Location = new System.Drawing.Point(3, 114);
            this.mPortLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPortLabel.Name = "mPortLabel";
            this.mPortLabel.Size = new System.Drawing.Size(114, 23);
            this.mPortLabel.TabIndex = 20;
            this.mPortLabel.Text = "Port";
            this.mPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPortTextBox
            // 
            this.mPortTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPortTextBox.Location = new System.Drawing.Point(123, 114);
            this.mPortTextBox.Name = "mPortTextBox";
            this.mPortTextBox.Size = new System.Drawing.Size(160, 23);
            this.mPortTextBox.TabIndex = 21;
            this.mPortTextBox.Text = "21";
            // 
            // mUserNameLabel
            // 
            this.mUserNameLabel.AutoSize = true;
            this.mUserNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUserNameLabel.Location = new System.Drawing.Point(3, 143);
            this.mUserNameLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mUserNameLabel.Name = "mUserNameLabel";
            this.mUserNameLabel.Size = new System.Drawing.Size(114, 23);
            this.mUserNameLabel.TabIndex = 22;
            this.mUserNameLabel.Text = "Username";
            this.mUserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mUsernameTextBox
            // 
            this.mUsernameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUsernameTextBox.Location = new System.Drawing.Point(123, 143);
            this.mUsernameTextBox.Name = "mUsernameTextBox";
            this.mUsernameTextBox.Size = new System.Drawing.Size(160, 23);
            this.mUsernameTextBox.TabIndex = 23;
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.AutoSize = true;
            this.mPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPasswordLabel.Location = new System.Drawing.Point(3, 172);
            this.mPasswordLabel.Margin = new System.Windows.Forms.Padding(3);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(114, 23);
            this.mPasswordLabel.TabIndex = 24;
            this.mPasswordLabel.Text = "Password";
            this.mPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mPasswordTextBox
            // 
            this.mPasswordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPasswordTextBox.Location = new System.Drawing.Point(123, 172);
            this.mPasswordTextBox.Name = "mPasswordTextBox";
            this.mPasswordTextBox.Size = new System.Drawing.Size(160, 23);
            this.mPasswordTextBox.TabIndex = 25;
            // 
            // FTPCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTableLayoutPanel);
            this.Name = "FTPCtrl";
            this.Size = new System.Drawing.Size(608, 281);
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel? mTableLayoutPanel;
        private System.Windows.Forms.Label? mTitleLabel;
        private System.Windows.Forms.Label? mAddressLabel;
        private System.Windows.Forms.TextBox? mAddressTextBox;
        private System.Windows.Forms.Label? mPathLabel;
        private System.Windows.Forms.TextBox? mPathTextBox;
        private System.Windows.Forms.Label? mModeLabel;
        private System.Windows.Forms.CheckBox? mPassiveModeCheckBox;
        private System.Windows.Forms.Label? mPortLabel;
        private System.Windows.Forms.TextBox? mPortTextBox;
        private System.Windows.Forms.Label? mUserNameLabel;
        private System.Windows.Forms.TextBox? mUsernameTextBox;
        private System.Windows.Forms.Label? mPasswordLabel;
        private System.Windows.Forms.TextBox? mPasswordTextBox;
    }
}
