/*
 * Drives the technician unlock, calibration and re-zero views through their controls as a user
 * would. The unlock test checks the access code stored in the registry. The two upload tests
 * follow one path against a running simulator: take the port, show the view, wait for its first
 * download, click through, and wait for the success status. They then decode the simulator's
 * printed "Calibration" line and check that closing the view releases the port and re-enables the
 * caller's button once.
 */
using System.Threading;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using Microsoft.Win32;
using SymeVia.Calibrations;
using SymeVia.ReZero;
using SymeVia.SerialPorts;
using SymeVia.TechnicianModes;

using static SymeVia.Tests.Ui;

namespace SymeVia.Tests;

/// <summary>
/// Calibrate (behind technician mode) and Re-Zero, with the views made and started as MainView
/// does it, against the logger simulator.
/// </summary>
public class CalibrationTests
{
    private const string ApplicationKey = @"HKEY_CURRENT_USER\Software\Pritemex Data Ltd\SymeVia";

    [Fact]
    public void UnlockRefusesAWrongCodeAndAcceptsTheStoredOne()
    {
        // A fresh random code cannot match a value already stored, so only the value written here
        // unlocks.
        string code = "test-" + Guid.NewGuid().ToString("N");
        // Registry.GetValue gives null when the key or value is absent, which the finally block
        // takes as nothing to restore.
        object previous = Registry.GetValue(ApplicationKey, "AccessCode", null);
        Registry.SetValue(ApplicationKey, "AccessCode", code);
        try
        {
            var manager = new TechnicianModeManager();
            using var view = new TechnicianModeView { TechnicianModeManager = manager };
            view.Show();
            Application.DoEvents();
            var unlock = (Button)Find(view, "mUnlockButton");
            // Checks that the button is given a width and does not overlap Cancel, so a user could
            // reach it.
            Assert.True(unlock.Width > 0 && !unlock.Bounds.IntersectsWith(Find(view, "mCancelButton").Bounds), "The Unlock button is hidden.");

            Find(view, "mAccessCodeTextBox").Text = "wrong";
            unlock.PerformClick();
            Assert.Equal("Wrong Access Code", Find(view, "mStatusLabel").Text);
            Assert.False(manager.TechnicianMode);
            Assert.True(view.Visible);

            Find(view, "mAccessCodeTextBox").Text = code;
            unlock.PerformClick();
            Assert.True(manager.TechnicianMode);
            Assert.False(view.Visible);
        }
        finally
        {
            // Restores the earlier code, or else removes the test's value; DeleteValue with false
            // does not throw if the value is already gone.
            if (previous != null)
                Registry.SetValue(ApplicationKey, "AccessCode", previous);
            else
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Pritemex Data Ltd\SymeVia", true))
                    key.DeleteValue("AccessCode", false);
        }
    }

    [Fact]
    public void CalibrationViewUploadsThePickedChannelAndPointsWithTheLiveReading()
    {
        using var simulator = new Simulator();
        // TakePort stands in for MainView's button handler, so the view starts with the port
        // already owned by the calibration downloader.
        var (monitor, enabled) = TakePort(SerialPortOwner.CalibrationDownloader);
        // EnableButton records each call, so the test can check that the view hands back the
        // caller's button exactly once, enabled.
        using var view = new CalibrationView { SerialPortOwnerMonitor = monitor, EnableButton = enabled.Add };
        view.Show();
        var channels = (ComboBox)Find(view, "mChannelComboBox");
        // The combo box stays disabled until the view's first download from the simulator
        // completes.
        WaitUntil(() => channels.Enabled, "the first download");

        // Channel 4 (4-20 mA, 4000 to 20000 µA over 0 to 100 m) is the third listed channel.
        channels.SelectedIndex = channels.Items.IndexOf("Channel 4 - mA420");
        ((ComboBox)Find(view, "mCalibrationComboBox")).SelectedIndex = 1;
        var current = Find(view, "mCurrentValueTextBox");
        // Waiting for at least 8000 keeps reading - 8000 in the expected third Y from going below
        // zero, where the ushort cast would wrap; a reading of 9000 expects 1000.
        WaitUntil(() => int.Parse(current.Text) >= 8000, "a reading of channel 4");
        ushort reading = ushort.Parse(current.Text);
        ((Button)Find(view, "mSetCalValue3Button")).PerformClick();
        ((ComboBox)Find(view, "mDisplayDecimalPointsComboBox")).SelectedIndex = 2;
        ((Button)Find(view, "mUploadButton")).PerformClick();
        WaitUntil(() => Status(view) == "Successfully uploaded command to logger.", "the upload");

        // "Calibration <length> <channel> <PressureCalibration bytes>"
        byte[] bytes = simulator.WaitForLine("Calibration ").Split(' ').Skip(2).Select(hex => Convert.ToByte(hex, 16)).ToArray();
        var calibration = new PressureCalibration();
        calibration.DeserializeFromBytes(bytes, 1);
        // Skip(2) drops the word and the length, so bytes[0] is the channel byte (3 for Channel 4)
        // and the calibration starts at offset 1.
        Assert.Equal(3, bytes[0]);
        Assert.Equal(3, calibration.AnalogueCalibrationPointCount);
        Assert.Equal(3, calibration.DecimalPoints);
        Assert.Equal(new ushort[] { 0, 50, 50 }, calibration.AnalogueCalibrationXs.Take(3));
        // The third Y comes from the live reading taken by the mSetCalValue3Button click, less
        // 8000.
        Assert.Equal(new ushort[] { 4000, 4000, (ushort)(reading - 8000) }, calibration.AnalogueCalibrationYs.Take(3));

        view.Close();
        // Closing the view gives up the port and calls EnableButton once, with true.
        Assert.Equal(SerialPortOwner.None, monitor.Owner);
        Assert.Equal(new[] { true }, enabled);
    }

    [Fact]
    public void ReZeroViewUploadsTheLiveReadingAsTheZeroPoint()
    {
        using var simulator = new Simulator();
        var (monitor, enabled) = TakePort(SerialPortOwner.ReZeroDownloader);
        using var view = new ReZeroView { SerialPortOwnerMonitor = monitor, EnableButton = enabled.Add };
        view.Show();
        var set = (Button)Find(view, "mSetButton");
        WaitUntil(() => set.Enabled, "the first download");

        ushort reading = ushort.Parse(Find(view, "mCurrentValueRichTextBox").Text);
        set.PerformClick();
        ((Button)Find(view, "mUploadButton")).PerformClick();
        WaitUntil(() => Status(view) == "Successfully uploaded command to logger.", "the upload");

        byte[] bytes = simulator.WaitForLine("Calibration ").Split(' ').Skip(2).Select(hex => Convert.ToByte(hex, 16)).ToArray();
        var calibration = new PressureCalibration();
        calibration.DeserializeFromBytes(bytes, 1);
        Assert.Equal(0, bytes[0]);
        // The zero point's Y is the reading shown when Set was clicked.
        Assert.Equal(reading, calibration.AnalogueCalibrationYs[0]);

        view.Close();
        Assert.Equal(SerialPortOwner.None, monitor.Owner);
        Assert.Equal(new[] { true }, enabled);
    }

    /// <summary>
    /// As MainView's button handlers do before opening a view: take the port and detect it.
    /// </summary>
    private static (SerialPortOwnerMonitor, List<bool>) TakePort(SerialPortOwner owner)
    {
        var monitor = new SerialPortOwnerMonitor();
        monitor.TakePort(owner);
        // Single throws unless exactly one FTDI port is detected, and the simulator's own link
        // folder supplies that one.
        monitor.ComPort = FTDIPortManager.AutoDetectFTDIPorts().Single();
        return (monitor, new List<bool>());
    }

    /// <summary>
    /// The status is a ToolStrip item rather than a control, so it is read by name through the
    /// strip's Items.
    /// </summary>
    private static string Status(Control view) => ((ToolStrip)Find(view, "mToolStrip")).Items["mStatusToolStripLabel"].Text;
}
