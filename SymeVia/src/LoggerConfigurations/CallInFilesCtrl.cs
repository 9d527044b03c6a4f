/*
 * Shows eight check boxes that mirror the per-file call-in enable flags of a telemetry header, and
 * writes user changes into an upload command. Set stores the logger and telemetry headers. When
 * both are present, PopulateUi loads each box's state and shows only as many boxes as the logger
 * has recording channels. A user change marks the control updatable, adds an asterisk to the title
 * and raises RaiseUpdatableEvent. SaveFromUi packs the checked boxes into a flag word and adds it
 * to the command, but only while the control is updatable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations
{
	public class CallInFilesCtrl : UserControl
	{
		#region Constants
		private const string OriginalTitle = " Call In Files";
		#endregion

		#region Member Variables
		private LoggerHeader mLoggerHeader;
		private TelemetryHeader mTelemetryHeader;
		/// <summary>
		/// The array index is the file index passed to the telemetry header in both PopulateUi and
		/// SaveFromUi, so the order must stay File 1 to File 8.
		/// </summary>
		private readonly CheckBox[] mFileCheckBoxes;
		/// <summary>
		/// Only a user edit sets this and PopulateUi clears it, so SaveFromUi writes nothing until
		/// the user changes something after loading.
		/// </summary>
		private bool mUpdatable;
		/// <summary>
		/// True while PopulateUi assigns Checked, so those programmatic changes are not treated as
		/// user edits.
		/// </summary>
		private bool mIgnoreEvent;
		#endregion

		#region Components and Member Varables
		private IContainer components;
		private TableLayoutPanel mTableLayoutPanel;
		private Label mTitleLabel;
		private CheckBox mFile1CheckBox;
		private CheckBox mFile2CheckBox;
		private CheckBox mFile3CheckBox;
		private CheckBox mFile4CheckBox;
		private CheckBox mFile5CheckBox;
		private CheckBox mFile6CheckBox;
		private CheckBox mFile7CheckBox;
		private CheckBox mFile8CheckBox;
		#endregion
		#region Public Interface
		public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }
		#endregion

		#region Constructor and Destructor
		/// <summary>
		/// Constructor,
		/// </summary>
		public CallInFilesCtrl()
		{
			InitializeComponent();

			mUpdatable = false;
			mIgnoreEvent = false;

			// Built after InitializeComponent, because the check box fields are null until then.
			mFileCheckBoxes = new CheckBox[]
			{
				mFile1CheckBox,
				mFile2CheckBox,
				mFile3CheckBox,
				mFile4CheckBox,
				mFile5CheckBox,
				mFile6CheckBox,
				mFile7CheckBox,
				mFile8CheckBox,
			};

			foreach (CheckBox checkBox in mFileCheckBoxes)
			{
				checkBox.CheckedChanged += OnValueChanged;
				checkBox.Visible = false;
			}
		}

		~CallInFilesCtrl()
		{
			foreach (CheckBox checkBox in mFileCheckBoxes)
			{
				checkBox.CheckedChanged -= OnValueChanged;
			}
		}
		#endregion

		#region EventHandlers
		/// <summary>
		/// Method for handling setting the channel check boxes.
		/// </summary>
		/// <param name="loggerHeader">Header to use in this control.</param>
		/// <param name="telemetryHeader">Telemetry header for this control.</param>
		public void Set(LoggerHeader loggerHeader, TelemetryHeader telemetryHeader)
		{
			mLoggerHeader = loggerHeader;
			mTelemetryHeader = telemetryHeader;

			try
			{
				if ((mLoggerHeader != null) && (mTelemetryHeader != null))
				{
					// Update UI
					PopulateUi();
				}
			}
			catch (Exception ex)
			{
				// Resets the guard in case PopulateUi threw before clearing it; otherwise every
				// later user edit would be ignored.
				mIgnoreEvent = false;
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Private methods
		private void PopulateUi()
		{
			mIgnoreEvent = true;

			for (int i = 0; i < mFileCheckBoxes.Length; i++)
			{
				// Set check box enabled setting.
				mFileCheckBoxes[i].Checked = mTelemetryHeader.GetFileCalloutEnabled1(i);

				// Show call in file enable only if supported by the number the recording channels.
				mFileCheckBoxes[i].Visible = (i < mLoggerHeader.LoggerCoreHeader.RecordingChannels);
			}

			mTitleLabel.Text = OriginalTitle;
			mUpdatable = false;
			mIgnoreEvent = false;
		}

		private void OnValueChanged(object sender, EventArgs e)
		{
			if (mIgnoreEvent)
			{
				return;
			}

			mUpdatable = true;
			mTitleLabel.Text = OriginalTitle + " *";

			if (RaiseUpdatableEvent != null)
			{
				RaiseUpdatableEvent();
			}
		}
		#endregion // Private Methods

		#region Public Methods
		/// <summary>
		/// Saves the UI data to the logger.
		/// </summary>
		/// <param name="command">Reference to command to add data to.</param>
		/// <param name="error">False if no error.</param>
		/// <returns>True if data was transferred to command.</returns>
		public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
		{
			bool status = false;

			// The error flag is always reset here and nothing in this method sets it true.
			error = false;

			if (mUpdatable)
			{
				// Set new values in header.
				ushort enabled = 0;

				for (int i = 0; i < mFileCheckBoxes.Length; i++)
				{
					if (mFileCheckBoxes[i].Checked)
					{
						// The helper updates enabled in place for file index i; unchecked boxes
						// leave their flag clear.
						TelemetryHeader.SetFilesCalloutEnabled(ref enabled, i);
					}
				}

				TelemetryHeader.AddEnabledCallFilesToUploadCommand(command, 0, enabled);

				status = true;
			}

			return (status);
		}
		#endregion

		#region Designer code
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

		private void InitializeComponent()
		{
			mTableLayoutPanel = new TableLayoutPanel();
			mTitleLabel = new Label();
			mFile1CheckBox = new CheckBox();
			mFile2CheckBox = new CheckBox();
			mFile3CheckBox = new CheckBox();
			mFile4CheckBox = new CheckBox();
			mFile5CheckBox = new CheckBox();
			mFile6CheckBox = new CheckBox();
			mFile7CheckBox = new CheckBox();
			mFile8CheckBox = new CheckBox();
			mTableLayoutPanel.SuspendLayout();
			SuspendLayout();

			mTableLayoutPanel.ColumnCount = 8;
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
			mTableLayoutPanel.Controls.Add(mTitleLabel, 0, 0);
			mTableLayoutPanel.Controls.Add(mFile1CheckBox, 0, 1);
			mTableLayoutPanel.Controls.Add(mFile2CheckBox, 1, 1);
			mTableLayoutPanel.Controls.Add(mFile3CheckBox, 2, 1);
			mTableLayoutPanel.Controls.Add(mFile4CheckBox, 3, 1);
			mTableLayoutPanel.Controls.Add(mFile5CheckBox, 4, 1);
			mTableLayoutPanel.Controls.Add(mFile6CheckBox, 5, 1);
			mTableLayoutPanel.Controls.Add(mFile7CheckBox, 6, 1);
			mTableLayoutPanel.Controls.Add(mFile8CheckBox, 7, 1);
			mTableLayoutPanel.Dock = DockStyle.Fill;
			mTableLayoutPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			mTableLayoutPanel.Name = "mTableLayoutPanel";
			mTableLayoutPanel.RowCount = 3;
			mTableLayoutPanel.RowStyles.Add(new RowStyle());
			mTableLayoutPanel.RowStyles.Add(new RowStyle());
			mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			mTableLayoutPanel.Size = new System.Drawing.Size(635, 370);
			mTableLayoutPanel.TabIndex = 0;

			mTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			mTableLayoutPanel.SetColumnSpan(mTitleLabel, 8);
			mTitleLabel.Dock = DockStyle.Fill;
			mTitleLabel.ForeColor = System.Drawing.Color.White;
			mTitleLabel.Location = new System.Drawing.Point(5, 5);
			mTitleLabel.Margin = new Padding(5);
			mTitleLabel.Name = "mTitleLabel";
			mTitleLabel.Size = new System.Drawing.Size(625, 18);
			mTitleLabel.TabIndex = 9;
			mTitleLabel.Text = OriginalTitle;
			mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			mFile1CheckBox.AutoSize = true;
			mFile1CheckBox.Dock = DockStyle.Fill;
			mFile1CheckBox.Location = new System.Drawing.Point(5, 33);
			mFile1CheckBox.Margin = new Padding(5);
			mFile1CheckBox.Name = "mFile1CheckEdit";
			mFile1CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile1CheckBox.TabIndex = 10;
			mFile1CheckBox.Text = "File 1";
			mFile1CheckBox.UseVisualStyleBackColor = true;
			mFile2CheckBox.AutoSize = true;
			mFile2CheckBox.Dock = DockStyle.Fill;
			mFile2CheckBox.Location = new System.Drawing.Point(84, 33);
			mFile2CheckBox.Margin = new Padding(5);
			mFile2CheckBox.Name = "mFile2CheckEdit";
			mFile2CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile2CheckBox.TabIndex = 11;
			mFile2CheckBox.Text = "File 2";
			mFile2CheckBox.UseVisualStyleBackColor = true;
			mFile3CheckBox.AutoSize = true;
			mFile3CheckBox.Dock = DockStyle.Fill;
			mFile3CheckBox.Location = new System.Drawing.Point(163, 33);
			mFile3CheckBox.Margin = new Padding(5);
			mFile3CheckBox.Name = "mFile3CheckEdit";
			mFile3CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile3CheckBox.TabIndex = 12;
			mFile3CheckBox.Text = "File 3";
			mFile3CheckBox.UseVisualStyleBackColor = true;
			mFile4CheckBox.AutoSize = true;
			mFile4CheckBox.Dock = DockStyle.Fill;
			mFile4CheckBox.Location = new System.Drawing.Point(242, 33);
			mFile4CheckBox.Margin = new Padding(5);
			mFile4CheckBox.Name = "mFile4CheckEdit";
			mFile4CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile4CheckBox.TabIndex = 13;
			mFile4CheckBox.Text = "File 4";
			mFile4CheckBox.UseVisualStyleBackColor = true;
			mFile5CheckBox.AutoSize = true;
			mFile5CheckBox.Dock = DockStyle.Fill;
			mFile5CheckBox.Location = new System.Drawing.Point(321, 33);
			mFile5CheckBox.Margin = new Padding(5);
			mFile5CheckBox.Name = "mFile5CheckEdit";
			mFile5CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile5CheckBox.TabIndex = 14;
			mFile5CheckBox.Text = "File 5";
			mFile5CheckBox.UseVisualStyleBackColor = true;
			mFile6CheckBox.AutoSize = true;
			mFile6CheckBox.Dock = DockStyle.Fill;
			mFile6CheckBox.Location = new System.Drawing.Point(400, 33);
			mFile6CheckBox.Margin = new Padding(5);
			mFile6CheckBox.Name = "mFile6CheckEdit";
			mFile6CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile6CheckBox.TabIndex = 15;
			mFile6CheckBox.Text = "File 6";
			mFile6CheckBox.UseVisualStyleBackColor = true;
			mFile7CheckBox.AutoSize = true;
			mFile7CheckBox.Dock = DockStyle.Fill;
			mFile7CheckBox.Location = new System.Drawing.Point(479, 33);
			mFile7CheckBox.Margin = new Padding(5);
			mFile7CheckBox.Name = "mFile7CheckEdit";
			mFile7CheckBox.Size = new System.Drawing.Size(69, 19);
			mFile7CheckBox.TabIndex = 16;
			mFile7CheckBox.Text = "File 7";
			mFile7CheckBox.UseVisualStyleBackColor = true;
			mFile8CheckBox.AutoSize = true;
			mFile8CheckBox.Dock = DockStyle.Fill;
			mFile8CheckBox.Location = new System.Drawing.Point(558, 33);
			mFile8CheckBox.Margin = new Padding(5);
			mFile8CheckBox.Name = "mFile8CheckEdit";
			mFile8CheckBox.Size = new System.Drawing.Size(72, 19);
			mFile8CheckBox.TabIndex = 17;
			mFile8CheckBox.Text = "File 8";
			mFile8CheckBox.UseVisualStyleBackColor = true;

			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(mTableLayoutPanel);
			Name = "CallInFilesCtrl";
			Size = new System.Drawing.Size(635, 370);
			mTableLayoutPanel.ResumeLayout(false);
			mTableLayoutPanel.PerformLayout();
			ResumeLayout(false);
		}
		#endregion
	}
}
