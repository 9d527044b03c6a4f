using System.Threading;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;
using SymeVia.LoggerConfigurations;

using static SymeVia.Tests.Ui;

namespace SymeVia.Tests;

/// <summary>
/// Send to Logger, Standard / Advanced and Stop recording, each driven through MainView as a user
/// drives it, against the logger simulator; and a transient file's panel loaded and saved.
/// </summary>
public class SendToLoggerTests
{
    [Fact]
    public void EditedLoggerIdAndLoggingRateAreSentAndDownloadedAgain()
    {
        using var simulator = new Simulator();
        using var view = ShowDownloaded();

        var unsaved = ((ToolStrip)Find(view, "mToolStrip")).Items["mUnSavedChangesToolStripLabel"];

        Find(view, "mLocationTextEdit").Text = "SITE 42";
        Assert.True(unsaved.Available);
        Find(Find(view, "mLoggingRateHourMinuteSecondCtrl"), "mMinuteTextBox").Text = "0";
        Find(Find(view, "mLoggingRateHourMinuteSecondCtrl"), "mSecondTextBox").Text = "30";
        Ribbon(view, "Send To Logger").PerformClick();

        Assert.EndsWith("\"SITE 42\"", simulator.WaitForLine("Identity "));
        // File 1: sample rate 1 s (mode 0), logging rate 30 in the seconds mode (0).
        Assert.Equal("SampleRate 5 00 01 00 1E 00", simulator.WaitForLine("SampleRate "));
        // The upload's success starts a new download, which clears the unsaved mark and shows
        // what the logger now holds.
        WaitUntil(() => Ribbon(view, "Send To Logger").Enabled);
        Assert.False(unsaved.Available);
        Assert.Equal("SITE 42", Find(view, "mLocationTextEdit").Text);
    }

    [Fact]
    public void TurningOffOnlyTheAlarmClearedMessageIsSent()
    {
        using var simulator = new Simulator();
        using var view = ShowDownloaded();

        ((CheckBox)Find(Find(view, "mAlarm1ConditionCtrl"), "mSendAlarmClearedCheckBox")).Checked = false;
        Ribbon(view, "Send To Logger").PerformClick();

        // Alarm 0: low level (1) on file 0, with bit 15 of the enable word, alarm cleared, now off.
        Assert.StartsWith("Alarms 33 00 01 00 ", simulator.WaitForLine("Alarms "));
    }

    [Fact]
    public void CancelStopsARunningUpload()
    {
        using var simulator = new Simulator();
        using var view = ShowDownloaded();
        var toolStrip = (ToolStrip)Find(view, "mToolStrip");

        Find(view, "mLocationTextEdit").Text = "SITE 43";
        Ribbon(view, "Send To Logger").PerformClick();
        toolStrip.Items["mCancelToolStripButton"].PerformClick();

        WaitUntil(() => Ribbon(view, "Send To Logger").Enabled);
        Assert.Equal("Upload cancelled!", toolStrip.Items["mStatusToolStripLabel"].Text);
    }

    [Fact]
    public void AdvancedModeTakesTheSharedCellAndIsTheOneSaved()
    {
        using var simulator = new Simulator();
        using var view = ShowDownloaded();
        var table = (TableLayoutPanel)Find(view, "mTableLayoutPanel");
        var advanced = Find(view, "mAdvancedLoggerConfigurationCtrl");

        ((RadioButton)Find(view, "mAdvancedLoggerConfigurationRadioButton")).PerformClick();
        Application.DoEvents();

        Assert.True(advanced.Visible);
        Assert.False(Find(view, "mStandardLoggerConfigurationCtrl").Visible);
        Assert.Equal(new TableLayoutPanelCellPosition(0, 2), table.GetPositionFromControl(advanced));
        Find(Find(advanced, "mFile2RecordingCtrl"), "mFileCommentTextBox").Text = "Flow meter";
        Ribbon(view, "Send To Logger").PerformClick();
        Assert.StartsWith("FileScratchPad 129 01 46 6C 6F 77 20 6D 65 74 65 72 00", simulator.WaitForLine("FileScratchPad "));
    }

    [Fact]
    public void FileButtonStopsTheChosenFilesRecording()
    {
        using var simulator = new Simulator();
        using var view = ShowDownloaded();
        var recordings = Find(view, "mRecordingsCtrl");

        // The file button shows StopRecodingView modally; File 3 is chosen and stopped in it.
        EventHandler stopFile3 = null;
        stopFile3 = (sender, e) =>
        {
            var stopView = Application.OpenForms.OfType<StopRecodingView>().FirstOrDefault(form => form.Visible);
            if (stopView == null)
                return;
            Application.Idle -= stopFile3;
            ((ComboBox)Find(stopView, "mFileComboBox")).SelectedIndex = 2;
            ((Button)Find(stopView, "mStopButton")).PerformClick();
        };
        Application.Idle += stopFile3;
        ((Button)Find(recordings, "mFile3Button")).PerformClick();

        Assert.Equal("Stop 1 02", simulator.WaitForLine("Stop "));
        // StopRecodingView asked MainView for a new download, which shows the stopped file.
        WaitUntil(() => Ribbon(view, "Send To Logger").Enabled && recordings.Visible);
        Assert.Equal("Stopped", Find(recordings, "mFile3Button").Text);
    }

    [Fact]
    public void BothThresholdsOfATransientFileAreSentAndDownloadedAgain()
    {
        using var simulator = new Simulator("--transient");
        using var view = ShowDownloaded();

        ((RadioButton)Find(view, "mAdvancedLoggerConfigurationRadioButton")).PerformClick();
        var file1 = Find(Find(view, "mAdvancedLoggerConfigurationCtrl"), "mFile1RecordingCtrl");
        Find(file1, "mROCTextBox").Text = "3.0";                   // Threshold High (m)
        Find(file1, "mThresholdOrSlowDiffTextBox").Text = "1.0";   // No Sample Threshold
        Ribbon(view, "Send To Logger").PerformClick();

        // File 1: the ROC of 0.5 kept, threshold 1 of 3.0 and threshold 2 of 1.0, all in tenths.
        Assert.Equal("TransientROCThreshold 7 00 05 00 1E 00 0A 00", simulator.WaitForLine("TransientROCThreshold "));
        WaitUntil(() => Find(file1, "mROCTextBox").Text == "3" && Find(file1, "mThresholdOrSlowDiffTextBox").Text == "1",
            "the new download's thresholds");
    }

    [Fact]
    public void ATransientFileWhoseRateIsOutsideTheListLoadsAndKeepsItsRate()
    {
        var header = new LoggerHeader();
        header.LoggerChannelHeaders[0].ChannelType = (ushort)HardwareChannelType.Pressure;
        header.LoggerFileDataHeaders[0].FileType = (byte)FileLoggingTypes.TransientLoggingFile;
        header.SetDataLoggingRate(0, 0, 0, 0, 20);
        header.SetTransientLoggingMode(0, TransientLoggingModes.ThresholdFast);
        using var file = new FileRecordingCtrl();

        file.Set(header, 0, ProductType.TransientLogger, false, true);
        Find(file, "mFileCommentTextBox").Text = "edited";
        var command = new BinaryUploadCommand();
        bool error = false;
        Assert.True(file.SaveFromUi(command, ref error));

        // File 0: sample rate 1 in mode 3 (ms), logging rate 20 in mode 3.
        Assert.Equal(new byte[] { 0, 1, 3, 20, 3 }, command.CommandMessages.First(m => m.CommandCode == UploadCommandCodes.SampleRate).Data);
    }

    [Fact]
    public void TheControllersDeadBandIsSentAsTyped()
    {
        using var simulator = new Simulator("--controller");
        using var view = ShowDownloaded();

        Find(view, "mDeadBandTextBox").Text = "1.5";
        Ribbon(view, "Send To Logger").PerformClick();

        // 1.5 m in tenths.
        Assert.Equal("DeadBand 2 0F 00", simulator.WaitForLine("DeadBand "));
    }

    [Fact]
    public void ATwoPointControllersProfileShowsAndSavesItsStates()
    {
        var controller = new ControllerHeader();
        controller.ControllerCoreHeader.ControllerType = (byte)ControllerTypes.Type2PointNoInputs;
        controller.SetProfileControlMode(0, PRVControlMode.TimeControl);
        using var form = new Form();
        var profile = new ControllerMainProfileCtrl();
        form.Controls.Add(profile);
        profile.Set(new LoggerHeader(), controller, new UnitsConfiguration());
        form.Show();
        Application.DoEvents();

        Assert.True(Find(profile, "mTimePressureState1ComboBox").Visible);
        Assert.False(Find(profile, "mTimePressure1TextBox").Visible);
        Find<ComboBox>(profile, "mManualControlPressureStateComboBox").SelectedIndex = 0;   // Low
        Find<ComboBox>(profile, "mTimePressureState1ComboBox").SelectedIndex = 2;          // Vent
        var command = new BinaryUploadCommand();
        bool error = false;
        Assert.True(ClosingMessages(() => profile.SaveFromUi(command, ref error)));

        Assert.False(error);
        Assert.Equal(new byte[] { 1, 0 }, command.CommandMessages.Single(m => m.CommandCode == UploadCommandCodes.ManualControlPressure).Data);
        // Profile 0, then row 1's minute, hour and state.
        Assert.Equal(3, command.CommandMessages.Single(m => m.CommandCode == UploadCommandCodes.ProfileTimeTable).Data[5]);
    }

    [Fact]
    public void FlowParametersKeepAnUntouchedUnitsPerPulseAndRefuseZero()
    {
        var header = new LoggerHeader();
        header.LoggerCoreHeader.HardwareChannels = 1;
        header.SetHardwareChannelType(0, HardwareChannelType.Digital);
        header.SetHardwareChannelUnitsPulse(0, 2125);
        using var form = new Form();
        var flow = new CalibrationControl();
        form.Controls.Add(flow);
        flow.Set(header, false, new UnitsConfiguration());
        form.Show();
        Find(flow, "mChannel1RegisterTextBox").Text = "4250";
        var command = new BinaryUploadCommand();
        bool error = false;

        Assert.True(flow.SaveFromUi(command, ref error));
        Assert.Equal(new byte[] { 0, 0x4D, 8, 0, 0 }, command.CommandMessages.Single(m => m.CommandCode == UploadCommandCodes.DigitalUnitsPulse).Data);
        Assert.Equal(2000, BitConverter.ToInt64(command.CommandMessages.Single(m => m.CommandCode == UploadCommandCodes.MeterReadPulses).Data, 1));

        // A units per pulse of zero is refused with a message.
        Find(flow, "mChannel1LitresPulseTextBox").Text = "0";
        command = new BinaryUploadCommand();
        Assert.False(ClosingMessages(() => flow.SaveFromUi(command, ref error)));
        Assert.True(error);
        Assert.DoesNotContain(command.CommandMessages, m => m.CommandCode == UploadCommandCodes.MeterReadPulses);
    }

    /// <summary>
    /// Runs a save, closing any message box it shows.
    /// </summary>
    private static bool ClosingMessages(Func<bool> save)
    {
        EventHandler close = (sender, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal)?.Close();
        Application.Idle += close;
        try
        {
            return save();
        }
        finally
        {
            Application.Idle -= close;
        }
    }

    /// <summary>
    /// Shows MainView and runs Configure Logger until the download has filled the panels.
    /// </summary>
    private static MainView ShowDownloaded()
    {
        var view = new MainView();
        view.Show();
        Application.DoEvents();
        Ribbon(view, "Configure Logger").PerformClick();
        WaitUntil(() => Ribbon(view, "Send To Logger").Enabled);
        return view;
    }
}
