/*
 * Opens the status, units and about windows as the main window does, and checks what they show and
 * keep. A modal dialog blocks the click that opens it, so WhenShown arms a UI timer that finds the
 * form and drives it from inside the modal loop. Pump keeps events flowing until the test's
 * condition holds. The two share mFailure: an exception in the timer's action is stored there, the
 * form is closed so the modal loop returns, and Pump rethrows the exception on the test thread.
 */
using System.Threading;
using CalvaRo.LoggerHeaders;
using CalvaRo.Units;
using Microsoft.Win32;
using SymeVia.LoggerConfigurations;
using SymeVia.RegistryManagement;

using static SymeVia.Tests.Ui;

namespace SymeVia.Tests;

/// <summary>Logger Status, Units Config and About, opened as MainView opens them.</summary>
public class StatusUnitsAboutTests
{
    /// <summary>
    /// Set only by a WhenShown callback and read by Pump; xUnit makes a new instance for each test,
    /// so it starts null each time.
    /// </summary>
    private Exception mFailure;

    [Fact]
    public void LoggerStatusShowsTheDownloadedSerialNumberAndFirmwareAndShowsAgainAfterClosing()
    {
        using var simulator = new Simulator();
        // Download runs against the simulator started above, and its result e carries the headers
        // the view is set from.
        var (e, error) = DownloadTests.Download();
        Assert.Null(error);

        // The headers as MainView's HandleDownloadLoggerConfigWorkerDownloadSuccess builds them.
        var loggerHeader = new LoggerHeader();
        loggerHeader.SetLoggerCoreHeader(e.LoggerCoreHeader, 0);
        for (int i = 0; i < e.LoggerHardwareChannelHeaderCount; ++i)
            loggerHeader.LoggerChannelHeaders[i].CopyFrom(e.LoggerHardwareChannelHeaders[i]);
        for (int i = 0; i < e.LoggerFileDataHeaderCount; ++i)
            loggerHeader.LoggerFileDataHeaders[i].CopyFrom(e.LoggerFileDataHeaders[i]);
        TelemetryHeader telemetryHeader = null;
        // The telemetry header is built only for a telemetry logger and stays null otherwise.
        if (e.GenericHeader.IsTelemetry())
        {
            telemetryHeader = new TelemetryHeader();
            telemetryHeader.SetTelemetryHeader(e.TelemetryCoreHeader);
        }

        using var view = new LoggerStatusView();
        view.Set(e.GenericHeader, loggerHeader, telemetryHeader);
        view.Show();
        Application.DoEvents();

        Assert.Equal("12345", Find(view, "mSerialNumberTextEdit").Text);
        // The fifth firmware byte, a space from the simulator, follows the version.
        Assert.Equal("V02.15 ", Find(view, "mFirmwareVersionTextEdit").Text);
        view.Close();
        // Closing hides the view rather than disposing it, so the same instance can be shown
        // again.
        Assert.False(view.IsDisposed);
        view.Visible = true;
        Application.DoEvents();
        Assert.True(view.Visible);
    }

    [Fact]
    public void UnitsChosenInUnitsConfigAreReadBackFromTheRegistry()
    {
        string[] names = { "Flow", "Pressure", "Volume", "Frequency", "Time", "Count" };
        using var key = Registry.CurrentUser.CreateSubKey(@"Software\Pritemex Data Ltd\SymeVia\Units");
        object[] saved = names.Select(name => key.GetValue(name)).ToArray();
        try
        {
            using var view = new MainView();
            view.Show();
            Application.DoEvents();
            var chosen = new Dictionary<string, string>();
            // Armed before the click, because a modal dialog keeps the click from returning until
            // the dialog closes.
            WhenShown<UnitsConfigurationView>(dialog =>
            {
                foreach (string name in names)
                {
                    var comboBox = (ComboBox)Find(dialog, "m" + name + "ComboBox");
                    // Steps each combo to its next item, wrapping to the first, so the chosen unit
                    // differs from the saved one whenever there are two or more items.
                    comboBox.SelectedIndex = (comboBox.SelectedIndex + 1) % comboBox.Items.Count;
                    chosen[name] = (string)comboBox.SelectedItem;
                }
                ((Button)Find(dialog, "mOkButton")).PerformClick();
            });

            Ribbon(view, "Units Config").PerformClick();
            // Waits until the dialog action has recorded all six choices, or rethrows its failure.
            Pump(() => chosen.Count == names.Length);

            // Read back from the registry, so this checks that OK saved each choice.
            UnitsConfiguration units = RegistryUtility.GetUnitsConfiguration();
            Assert.Equal(chosen["Flow"], UnitConverter.GetName(units.FlowUnit));
            Assert.Equal(chosen["Pressure"], UnitConverter.GetName(units.PressureUnit));
            Assert.Equal(chosen["Volume"], UnitConverter.GetName(units.VolumeUnit));
            Assert.Equal(chosen["Frequency"], UnitConverter.GetName(units.FrequencyUnit));
            Assert.Equal(chosen["Time"], UnitConverter.GetName(units.TimeUnit));
            Assert.Equal(chosen["Count"], UnitConverter.GetName(units.CountUnit));
        }
        finally
        {
            for (int i = 0; i < names.Length; i++)
            {
                // A value that was absent before the test is deleted again, so the test leaves the
                // registry as it found it.
                if (saved[i] == null)
                    key.DeleteValue(names[i], false);
                else
                    key.SetValue(names[i], saved[i]);
            }
        }
    }

    [Fact]
    public void AboutShowsTheVersionAndShowsAgainAfterOk()
    {
        using var view = new MainView();
        view.Show();
        Application.DoEvents();
        var shown = new List<AboutView>();
        for (int click = 1; click <= 2; click++)
        {
            WhenShown<AboutView>(about =>
            {
                shown.Add(about);
                Assert.StartsWith("Version: 1.", Find(about, "mVersionLabel").Text);
                ((Button)Find(about, "mOkButton")).PerformClick();
            });
            Ribbon(view, "About").PerformClick();
            Pump(() => shown.Count == click);
            Assert.False(shown[click - 1].Visible);
        }
        // Both clicks showed the same instance, so OK hides the dialog rather than disposing it.
        Assert.Same(shown[0], shown[1]);
        Assert.True(view.Enabled);
        // Closing does not dispose the reused dialog, so the test disposes it.
        shown[0].Dispose();
    }

    /// <summary>
    /// Runs the action on the first visible form of type T from a timer, so that it also runs inside
    /// a modal dialog's loop. A failure closes the form and is thrown again by Pump.
    /// </summary>
    private void WhenShown<T>(Action<T> action) where T : Form
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form == null)
                return;
            // Disposing the timer before the action keeps a later tick, which the dialog's own
            // loop can deliver, from running the action twice.
            timer.Dispose();
            try
            {
                action(form);
            }
            catch (Exception exception)
            {
                mFailure = exception;
                // Closing the form ends its modal loop, so the click returns and Pump can rethrow.
                form.Close();
            }
        };
        timer.Start();
    }

    private void Pump(Func<bool> done)
    {
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (!done() && mFailure == null && DateTime.UtcNow < deadline)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        if (mFailure != null)
            throw new Exception("Failed in the shown form.", mFailure);
        // When reached after the deadline, this fails because the form never appeared.
        Assert.True(done(), "The form was not shown.");
    }
}
