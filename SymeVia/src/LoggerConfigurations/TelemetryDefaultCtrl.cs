/*
 * Shows three buttons in a row and turns each click into a TelemetryDefaultSettings event carrying
 * the matching TelemetryDefault value, so a host form can apply a preset without touching the
 * buttons. Click handlers are attached in the constructor, after InitializeComponent has created
 * the buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SymeVia.LoggerConfigurations
{
  public class TelemetryDefaultCtrl : UserControl
  {
    /// <summary>
    /// Raised once per click; for example, a Tele2 SIM click delivers args whose SettingsDefault is
    /// TelemetryDefault.Tele2SIM.
    /// </summary>
    public event EventHandler<TelemetryDefaultEventArgs> TelemetryDefaultSettings;

    public TelemetryDefaultCtrl()
    {
      this.InitializeComponent();

      // These lines must follow InitializeComponent, because the button fields are null until it
      // runs.
      this.mATTJasperSIMButton.Click += this.OnATTJasperSIMButtonClick;
      this.mTele2SIMButton.Click += this.OnTele2SIMButtonClick;
      this.mTelitATTSIMButton.Click += this.OnTelitATTSIMButtonClick;
    }

    ~TelemetryDefaultCtrl()
    {
      this.mATTJasperSIMButton.Click -= this.OnATTJasperSIMButtonClick;
      this.mTele2SIMButton.Click -= this.OnTele2SIMButtonClick;
      this.mTelitATTSIMButton.Click -= this.OnTelitATTSIMButtonClick;
    }

    private void OnATTJasperSIMButtonClick(object sender, EventArgs e)
    {
      // The null-conditional call skips raising the event when nothing has subscribed, so a click
      // with no listener does nothing.
      this.TelemetryDefaultSettings?.Invoke(this, new TelemetryDefaultEventArgs(TelemetryDefault.ATTJasperSIM));
    }

    private void OnTele2SIMButtonClick(object sender, EventArgs e)
    {
      this.TelemetryDefaultSettings?.Invoke(this, new TelemetryDefaultEventArgs(TelemetryDefault.Tele2SIM));
    }

    private void OnTelitATTSIMButtonClick(object sender, EventArgs e)
    {
      this.TelemetryDefaultSettings?.Invoke(this, new TelemetryDefaultEventArgs(TelemetryDefault.TelitATTSIM));
    }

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
      this.mTableLayoutPanel = new TableLayoutPanel();
      this.mATTJasperSIMButton = new Button();
      this.mTele2SIMButton = new Button();
      this.mTelitATTSIMButton = new Button();
      this.mTableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mTableLayoutPanel
      // 
      this.mTableLayoutPanel.ColumnCount = 4;
      this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.mTableLayoutPanel.Controls.Add(this.mATTJasperSIMButton, 0, 0);
      this.mTableLayoutPanel.Controls.Add(this.mTele2SIMButton, 1, 0);
      this.mTableLayoutPanel.Controls.Add(this.mTelitATTSIMButton, 2, 0);
      this.mTableLayoutPanel.Dock = DockStyle.Fill;
      this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.mTableLayoutPanel.Name = "mTableLayoutPanel";
      this.mTableLayoutPanel.RowCount = 2;
      this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
      this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.mTableLayoutPanel.Size = new System.Drawing.Size(455, 150);
      this.mTableLayoutPanel.TabIndex = 0;
      // 
      // mATTJasperSIMButton
      // 
      this.mATTJasperSIMButton.Dock = DockStyle.Fill;
      this.mATTJasperSIMButton.Location = new System.Drawing.Point(5, 5);
      this.mATTJasperSIMButton.Margin = new Padding(5);
      this.mATTJasperSIMButton.Name = "mATTJasperSIMButton";
      this.mATTJasperSIMButton.Size = new System.Drawing.Size(135, 28);
      this.mATTJasperSIMButton.TabIndex = 0;
      this.mATTJasperSIMButton.Text = "AT&&T Jasper SIM";
      this.mATTJasperSIMButton.UseVisualStyleBackColor = true;
      // 
      // mTele2SIMButton
      // 
      this.mTele2SIMButton.Dock = DockStyle.Fill;
      this.mTele2SIMButton.Location = new System.Drawing.Point(150, 5);
      this.mTele2SIMButton.Margin = new Padding(5);
      this.mTele2SIMButton.Name = "mTele2SIMButton";
      this.mTele2SIMButton.Size = new System.Drawing.Size(135, 28);
      this.mTele2SIMButton.TabIndex = 1;
      this.mTele2SIMButton.Text = "Tele2 SIM";
      this.mTele2SIMButton.UseVisualStyleBackColor = true;
      // 
      // mTelitATTSIMButton
      // 
      this.mTelitATTSIMButton.Dock = DockStyle.Fill;
      this.mTelitATTSIMButton.Location = new System.Drawing.Point(295, 5);
      this.mTelitATTSIMButton.Margin = new Padding(5);
      this.mTelitATTSIMButton.Name = "mTelitATTSIMButton";
      this.mTelitATTSIMButton.Size = new System.Drawing.Size(135, 28);
      this.mTelitATTSIMButton.TabIndex = 2;
      this.mTelitATTSIMButton.Text = "Telit AT&&T SIM";
      this.mTelitATTSIMButton.UseVisualStyleBackColor = true;
      // 
      // TelemetryDefaultCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.mTableLayoutPanel);
      this.Name = "TelemetryDefaultCtrl";
      this.Size = new System.Drawing.Size(455, 150);
      this.mTableLayoutPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// The designer code never assigns this field, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel mTableLayoutPanel;
    private Button mATTJasperSIMButton;
    private Button mTele2SIMButton;
    private Button mTelitATTSIMButton;
  }
}
