using DevExpress.XtraCharts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SymeVia.RealtimeValues
{
    partial class PVRRealtimeValuesView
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mTitleLabel = new System.Windows.Forms.Label();
            this.mLocationLabel = new System.Windows.Forms.Label();
            this.mLocationTextBox = new System.Windows.Forms.TextBox();
            this.mLoggerTimeLabel = new System.Windows.Forms.Label();
            this.mLoggerTimeTextBox = new System.Windows.Forms.TextBox();
            this.mControllerTypeLabel = new System.Windows.Forms.Label();
            this.mControllerTypeTextBox = new System.Windows.Forms.TextBox();
            this.mCurrentProfileLabel = new System.Windows.Forms.Label();
            this.mCurrentProfileTextBox = new System.Windows.Forms.TextBox();
            this.mCurrentControlModeLabel = new System.Windows.Forms.Label();
            this.mCurrentControlModeTextBox = new System.Windows.Forms.TextBox();
            this.mInLetPressureLabel = new System.Windows.Forms.Label();
            this.mOutLetPressureLabel = new System.Windows.Forms.Label();
            this.mTargetPressureLabel = new System.Windows.Forms.Label();
            this.mFlowLabel = new System.Windows.Forms.Label();
            this.mToolStrip = new System.Windows.Forms.ToolStrip();
            this.mStatusToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mActionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mTargetPressureRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mInLetPrerssureRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mOutLetPressureRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mFlowRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mChartControl = new DevExpress.XtraCharts.ChartControl();
            this.mTableLayoutPanel.SuspendLayout();
            this.mToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            this.SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            this.mTableLayoutPanel.ColumnCount = 5;
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mTitleLabel, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mLocationLabel, 0, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLocationTextBox, 1, 1);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeLabel, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mLoggerTimeTextBox, 1, 2);
            this.mTableLayoutPanel.Controls.Add(this.mControllerTypeLabel, 0, 3);
            this.mTableLayoutPanel.Controls.Add(this.mControllerTypeTextBox, 1, 3);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentProfileLabel, 0, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentProfileTextBox, 1, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentControlModeLabel, 2, 4);
            this.mTableLayoutPanel.Controls.Add(this.mCurrentControlModeTextBox, 3, 4);
            this.mTableLayoutPanel.Controls.Add(this.mInLetPressureLabel, 0, 5);
            this.mTableLayoutPanel.Controls.Add(this.mOutLetPressureLabel, 2, 5);
            this.mTableLayoutPanel.Controls.Add(this.mTargetPressureLabel, 0, 6);
            this.mTableLayoutPanel.Controls.Add(this.mFlowLabel, 2, 6);
            this.mTableLayoutPanel.Controls.Add(this.mToolStrip, 0, 9);
            this.mTableLayoutPanel.Controls.Add(this.mTargetPressureRichTextBox, 1, 6);
            this.mTableLayoutPanel.Controls.Add(this.mInLetPrerssureRichTextBox, 1, 5);
            this.mTableLayoutPanel.Controls.Add(this.mOutLetPressureRichTextBox, 3, 5);
            this.mTableLayoutPanel.Controls.Add(this.mFlowRichTextBox, 3, 6);
            this.mTableLayoutPanel.Controls.Add(this.mChartControl, 0, 8);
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
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(1184, 681);
            this.mTableLayoutPanel.TabIndex = 0;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.mTableLayoutPanel.SetColumnSpan(this.mTitleLabel, 5);
            this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTitleLabel.ForeColor = System.Drawing.Color.White;
            this.mTitleLabel.Location = new System.Drawing.Point(5, 5);
            this.mTitleLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Size = new System.Drawing.Size(1174, 28);
            this.mTitleLabel.TabIndex = 0;
            this.mTitleLabel.Text = " Controller";
            this.mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLocationLabel
            // 
            this.mLocationLabel.AutoSize = true;
            this.mLocationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLocationLabel.Location = new System.Drawing.Point(5, 43);
            this.mLocationLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLocationLabel.Name = "mLocationLabel";
            this.mLocationLabel.Size = new System.Drawing.Size(116, 23);
            this.mLocationLabel.TabIndex = 1;
            this.mLocationLabel.Text = "Location";
            this.mLocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLocationTextBox
            // 
            this.mLocationTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLocationTextBox.Location = new System.Drawing.Point(131, 43);
            this.mLocationTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLocationTextBox.Name = "mLocationTextBox";
            this.mLocationTextBox.ReadOnly = true;
            this.mLocationTextBox.Size = new System.Drawing.Size(250, 23);
            this.mLocationTextBox.TabIndex = 2;
            // 
            // mLoggerTimeLabel
            // 
            this.mLoggerTimeLabel.AutoSize = true;
            this.mLoggerTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeLabel.Location = new System.Drawing.Point(5, 76);
            this.mLoggerTimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeLabel.Name = "mLoggerTimeLabel";
            this.mLoggerTimeLabel.Size = new System.Drawing.Size(116, 23);
            this.mLoggerTimeLabel.TabIndex = 3;
            this.mLoggerTimeLabel.Text = "Logger Time";
            this.mLoggerTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLoggerTimeTextBox
            // 
            this.mLoggerTimeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLoggerTimeTextBox.Location = new System.Drawing.Point(131, 76);
            this.mLoggerTimeTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mLoggerTimeTextBox.Name = "mLoggerTimeTextBox";
            this.mLoggerTimeTextBox.ReadOnly = true;
            this.mLoggerTimeTextBox.Size = new System.Drawing.Size(250, 23);
            this.mLoggerTimeTextBox.TabIndex = 4;
            // 
            // mControllerTypeLabel
            // 
            this.mControllerTypeLabel.AutoSize = true;
            this.mControllerTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerTypeLabel.Location = new System.Drawing.Point(5, 109);
            this.mControllerTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mControllerTypeLabel.Name = "mControllerTypeLabel";
            this.mControllerTypeLabel.Size = new System.Drawing.Size(116, 23);
            this.mControllerTypeLabel.TabIndex = 5;
            this.mControllerTypeLabel.Text = "Controller Type";
            this.mControllerTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mControllerTypeTextBox
            // 
            this.mControllerTypeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mControllerTypeTextBox.Location = new System.Drawing.Point(131, 109);
            this.mControllerTypeTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mControllerTypeTextBox.Name = "mControllerTypeTextBox";
            this.mControllerTypeTextBox.ReadOnly = true;
            this.mControllerTypeTextBox.Size = new System.Drawing.Size(250, 23);
            this.mControllerTypeTextBox.TabIndex = 6;
            // 
            // mCurrentProfileLabel
            // 
            this.mCurrentProfileLabel.AutoSize = true;
            this.mCurrentProfileLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentProfileLabel.Location = new System.Drawing.Point(5, 142);
            this.mCurrentProfileLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentProfileLabel.Name = "mCurrentProfileLabel";
            this.mCurrentProfileLabel.Size = new System.Drawing.Size(116, 23);
            this.mCurrentProfileLabel.TabIndex = 7;
            this.mCurrentProfileLabel.Text = "Current Profile";
            this.mCurrentProfileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCurrentProfileTextBox
            // 
            this.mCurrentProfileTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentProfileTextBox.Location = new System.Drawing.Point(131, 142);
            this.mCurrentProfileTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentProfileTextBox.Name = "mCurrentProfileTextBox";
            this.mCurrentProfileTextBox.ReadOnly = true;
            this.mCurrentProfileTextBox.Size = new System.Drawing.Size(250, 23);
            this.mCurrentProfileTextBox.TabIndex = 8;
            // 
            // mCurrentControlModeLabel
            // 
            this.mCurrentControlModeLabel.AutoSize = true;
            this.mCurrentControlModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentControlModeLabel.Location = new System.Drawing.Point(391, 142);
            this.mCurrentControlModeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentControlModeLabel.Name = "mCurrentControlModeLabel";
            this.mCurrentControlModeLabel.Size = new System.Drawing.Size(124, 23);
            this.mCurrentControlModeLabel.TabIndex = 9;
            this.mCurrentControlModeLabel.Text = "Current Control Mode";
            this.mCurrentControlModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mCurrentControlModeTextBox
            // 
            this.mCurrentControlModeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCurrentControlModeTextBox.Location = new System.Drawing.Point(525, 142);
            this.mCurrentControlModeTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mCurrentControlModeTextBox.Name = "mCurrentControlModeTextBox";
            this.mCurrentControlModeTextBox.ReadOnly = true;
            this.mCurrentControlModeTextBox.Size = new System.Drawing.Size(250, 23);
            this.mCurrentControlModeTextBox.TabIndex = 10;
            // 
            // mInLetPressureLabel
            // 
            this.mInLetPressureLabel.AutoSize = true;
            this.mInLetPressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mInLetPressureLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mInLetPressureLabel.ForeColor = System.Drawing.Color.Red;
            this.mInLetPressureLabel.Location = new System.Drawing.Point(5, 175);
            this.mInLetPressureLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mInLetPressureLabel.Name = "mInLetPressureLabel";
            this.mInLetPressureLabel.Size = new System.Drawing.Size(116, 31);
            this.mInLetPressureLabel.TabIndex = 11;
            this.mInLetPressureLabel.Text = "Inlet Pressure";
            this.mInLetPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mOutLetPressureLabel
            // 
            this.mOutLetPressureLabel.AutoSize = true;
            this.mOutLetPressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mOutLetPressureLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mOutLetPressureLabel.ForeColor = System.Drawing.Color.Blue;
            this.mOutLetPressureLabel.Location = new System.Drawing.Point(391, 175);
            this.mOutLetPressureLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mOutLetPressureLabel.Name = "mOutLetPressureLabel";
            this.mOutLetPressureLabel.Size = new System.Drawing.Size(124, 31);
            this.mOutLetPressureLabel.TabIndex = 13;
            this.mOutLetPressureLabel.Text = "Outlet Pressure";
            this.mOutLetPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTargetPressureLabel
            // 
            this.mTargetPressureLabel.AutoSize = true;
            this.mTargetPressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTargetPressureLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mTargetPressureLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.mTargetPressureLabel.Location = new System.Drawing.Point(5, 216);
            this.mTargetPressureLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mTargetPressureLabel.Name = "mTargetPressureLabel";
            this.mTargetPressureLabel.Size = new System.Drawing.Size(116, 30);
            this.mTargetPressureLabel.TabIndex = 15;
            this.mTargetPressureLabel.Text = "Target Pressure";
            this.mTargetPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFlowLabel
            // 
            this.mFlowLabel.AutoSize = true;
            this.mFlowLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFlowLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mFlowLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.mFlowLabel.Location = new System.Drawing.Point(391, 216);
            this.mFlowLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mFlowLabel.Name = "mFlowLabel";
            this.mFlowLabel.Size = new System.Drawing.Size(124, 30);
            this.mFlowLabel.TabIndex = 17;
            this.mFlowLabel.Text = "Flow";
            this.mFlowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mToolStrip
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mToolStrip, 5);
            this.mToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mStatusToolStripLabel,
            this.mToolStripSeparator1,
            this.mToolStripProgressBar,
            this.mToolStripSeparator2,
            this.mActionToolStripButton});
            this.mToolStrip.Location = new System.Drawing.Point(5, 636);
            this.mToolStrip.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStrip.Name = "mToolStrip";
            this.mToolStrip.Size = new System.Drawing.Size(1174, 40);
            this.mToolStrip.TabIndex = 20;
            this.mToolStrip.Text = "toolStrip1";
            // 
            // mStatusToolStripLabel
            // 
            this.mStatusToolStripLabel.AutoSize = false;
            this.mStatusToolStripLabel.Margin = new System.Windows.Forms.Padding(5);
            this.mStatusToolStripLabel.Name = "mStatusToolStripLabel";
            this.mStatusToolStripLabel.Size = new System.Drawing.Size(550, 37);
            this.mStatusToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mToolStripSeparator1
            // 
            this.mToolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStripSeparator1.Name = "mToolStripSeparator1";
            this.mToolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // mToolStripProgressBar
            // 
            this.mToolStripProgressBar.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStripProgressBar.Name = "mToolStripProgressBar";
            this.mToolStripProgressBar.Size = new System.Drawing.Size(100, 30);
            // 
            // mToolStripSeparator2
            // 
            this.mToolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.mToolStripSeparator2.Name = "mToolStripSeparator2";
            this.mToolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // mActionToolStripButton
            // 
            this.mActionToolStripButton.Image = global::SymeVia.Properties.Resources.Stop32;
            this.mActionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mActionToolStripButton.Margin = new System.Windows.Forms.Padding(5);
            this.mActionToolStripButton.Name = "mActionToolStripButton";
            this.mActionToolStripButton.Size = new System.Drawing.Size(51, 30);
            this.mActionToolStripButton.Text = "Stop";
            // 
            // mTargetPressureRichTextBox
            // 
            this.mTargetPressureRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTargetPressureRichTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mTargetPressureRichTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.mTargetPressureRichTextBox.Location = new System.Drawing.Point(131, 216);
            this.mTargetPressureRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mTargetPressureRichTextBox.Name = "mTargetPressureRichTextBox";
            this.mTargetPressureRichTextBox.ReadOnly = true;
            this.mTargetPressureRichTextBox.Size = new System.Drawing.Size(250, 30);
            this.mTargetPressureRichTextBox.TabIndex = 21;
            this.mTargetPressureRichTextBox.Text = "";
            // 
            // mInLetPrerssureRichTextBox
            // 
            this.mInLetPrerssureRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mInLetPrerssureRichTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mInLetPrerssureRichTextBox.ForeColor = System.Drawing.Color.Red;
            this.mInLetPrerssureRichTextBox.Location = new System.Drawing.Point(131, 175);
            this.mInLetPrerssureRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mInLetPrerssureRichTextBox.Name = "mInLetPrerssureRichTextBox";
            this.mInLetPrerssureRichTextBox.ReadOnly = true;
            this.mInLetPrerssureRichTextBox.Size = new System.Drawing.Size(250, 31);
            this.mInLetPrerssureRichTextBox.TabIndex = 22;
            this.mInLetPrerssureRichTextBox.Text = "";
            // 
            // mOutLetPressureRichTextBox
            // 
            this.mOutLetPressureRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mOutLetPressureRichTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mOutLetPressureRichTextBox.ForeColor = System.Drawing.Color.Blue;
            this.mOutLetPressureRichTextBox.Location = new System.Drawing.Point(525, 175);
            this.mOutLetPressureRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mOutLetPressureRichTextBox.Name = "mOutLetPressureRichTextBox";
            this.mOutLetPressureRichTextBox.ReadOnly = true;
            this.mOutLetPressureRichTextBox.Size = new System.Drawing.Size(250, 31);
            this.mOutLetPressureRichTextBox.TabIndex = 23;
            this.mOutLetPressureRichTextBox.Text = "";
            // 
            // mFlowRichTextBox
            // 
            this.mFlowRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFlowRichTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mFlowRichTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.mFlowRichTextBox.Location = new System.Drawing.Point(525, 216);
            this.mFlowRichTextBox.Margin = new System.Windows.Forms.Padding(5);
            this.mFlowRichTextBox.Name = "mFlowRichTextBox";
            this.mFlowRichTextBox.ReadOnly = true;
            this.mFlowRichTextBox.Size = new System.Drawing.Size(250, 30);
            this.mFlowRichTextBox.TabIndex = 24;
            this.mFlowRichTextBox.Text = "";
            // 
            // mChartControl
            // 
            this.mTableLayoutPanel.SetColumnSpan(this.mChartControl, 5);
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.mChartControl.Diagram = xyDiagram1;
            this.mChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mChartControl.Legend.LegendID = -1;
            this.mChartControl.Location = new System.Drawing.Point(3, 274);
            this.mChartControl.Name = "mChartControl";
            series1.Name = "Outlet Pressure";
            series1.SeriesID = 0;
            series1.View = lineSeriesView1;
            series2.Name = "Inlet Pressure";
            series2.SeriesID = 1;
            series2.View = lineSeriesView2;
            series3.Name = "Target Pressure";
            series3.SeriesID = 2;
            series3.View = lineSeriesView3;
            series4.Name = "Flow";
            series4.SeriesID = 3;
            series4.View = lineSeriesView4;
            this.mChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            this.mChartControl.Size = new System.Drawing.Size(1178, 354);
            this.mChartControl.TabIndex = 25;
            // 
            // PVRRealtimeValuesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 681);
            this.Controls.Add(this.mTableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(960, 600);
            this.Name = "PVRRealtimeValuesView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PVR Realtime Values";
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.mToolStrip.ResumeLayout(false);
            this.mToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChartControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel mTableLayoutPanel;
        private Label mTitleLabel;
        private Label mLocationLabel;
        private TextBox mLocationTextBox;
        private Label mLoggerTimeLabel;
        private TextBox mLoggerTimeTextBox;
        private Label mControllerTypeLabel;
        private TextBox mControllerTypeTextBox;
        private Label mCurrentProfileLabel;
        private TextBox mCurrentProfileTextBox;
        private Label mCurrentControlModeLabel;
        private TextBox mCurrentControlModeTextBox;
        private Label mInLetPressureLabel;
        private Label mOutLetPressureLabel;
        private Label mTargetPressureLabel;
        private Label mFlowLabel;
        private ToolStrip mToolStrip;
        private ToolStripLabel mStatusToolStripLabel;
        private ToolStripSeparator mToolStripSeparator1;
        private ToolStripProgressBar mToolStripProgressBar;
        private ToolStripSeparator mToolStripSeparator2;
        private ToolStripButton mActionToolStripButton;
        private RichTextBox mTargetPressureRichTextBox;
        private RichTextBox mInLetPrerssureRichTextBox;
        private RichTextBox mOutLetPressureRichTextBox;
        private RichTextBox mFlowRichTextBox;
        private ChartControl mChartControl;
    }
}
