/*
 * Opens the realtime values window from the main ribbon against the simulator, once as a logger
 * and once with the simulator's --controller option, and checks what each view shows. Two further
 * tests call the unit conversions directly on a hand-built LoggerHeader, with no port.
 */
using System.Globalization;
using System.Threading;
using CalvaRo.LoggerHeaders;
using DevExpress.XtraCharts;
using SymeVia.RealtimeValues;

using static SymeVia.Tests.Ui;

namespace SymeVia.Tests;

public class RealtimeValuesTests
{
    [Fact]
    public void LoggerViewShowsThePressureInMetresAndAFlowRateFromTheSimulator()
    {
        using var simulator = new Simulator();
        using var main = new MainView();
        main.Show();
        // The click returns while the view stays open, so the test finds the view among the open
        // forms.
        Button realtimeValues = ClickRealtimeValues(main);

        var view = WaitFor(() => Application.OpenForms.OfType<LoggerRealtimeValuesView>().FirstOrDefault());
        try
        {
            var outlet = Find<RichTextBox>(view, "mChannel1ValueRichTextBox");
            var flow = Find<RichTextBox>(view, "mChannel3ValueRichTextBox");
            // Waiting for both unit suffixes means each box holds a value to parse.
            WaitUntil(() => outlet.Text.EndsWith(" m") && flow.Text.EndsWith(" l/s"));

            // The simulator's outlet is 38 m +- 4 m; raw = 200 + 40 * m through the calibration points.
            double metres = double.Parse(outlet.Text.Split(' ')[0], CultureInfo.CurrentCulture);
            // This is 34 to 42 m, widened by 0.1 m at each end.
            Assert.InRange(metres, 33.9, 42.1);
            Assert.True(double.Parse(flow.Text.Split(' ')[0], CultureInfo.CurrentCulture) > 0, flow.Text);
        }
        finally
        {
            // Closing in finally keeps a failed assertion from leaving the view open for later
            // tests.
            view.Close();
        }
        // The ribbon button is enabled again once the view has closed.
        Assert.True(realtimeValues.Enabled);
    }

    [Fact]
    public void PrvViewDrawsThePressuresAndTheFlowOnItsChart()
    {
        using var simulator = new Simulator("--controller");
        using var main = new MainView();
        main.Show();
        ClickRealtimeValues(main);

        var view = WaitFor(() => Application.OpenForms.OfType<PVRRealtimeValuesView>().FirstOrDefault());
        try
        {
            var chart = Find<ChartControl>(view, "mChartControl");
            string[] series = { "Outlet Pressure", "Inlet Pressure", "Target Pressure", "Flow" };
            // Two points per series show that the chart has been updated more than once.
            WaitUntil(() => series.All(name => chart.Series[name].Points.Count >= 2));

            Assert.Equal("Full Modulation", Find<Control>(view, "mControllerTypeTextBox").Text);
            // The outlet follows the target within 1.5 m.
            double outlet = double.Parse(Find<Control>(view, "mOutLetPressureRichTextBox").Text, CultureInfo.CurrentCulture);
            double target = double.Parse(Find<Control>(view, "mTargetPressureRichTextBox").Text, CultureInfo.CurrentCulture);
            Assert.InRange(outlet, target - 1.6, target + 1.6);
            // The logger time must carry the current year, so the simulator's clock has to run
            // near this machine's.
            Assert.Contains(DateTime.Today.Year.ToString(), Find<Control>(view, "mLoggerTimeTextBox").Text);
        }
        finally
        {
            view.Close();
        }
    }

    [Fact]
    public void FlowRateIsThePulsesBetweenTwoReadingsTimesTheUnitsPerPulseOverTheirTime()
    {
        var header = new LoggerHeader();
        header.LoggerChannelHeaders[2].ChannelType = (ushort)HardwareChannelType.Digital;
        header.LoggerChannelHeaders[2].UnitsPerPulse = 2500;   // 2.5 l per pulse
        var history = RealtimeValuesUtility.CreatePulseHistory(4);

        header.LoggerCoreHeader.SetRealTime(new[] { 0, 0, 12, 13, 12, 26 });
        header.LoggerChannelHeaders[2].TotalFlowPulsesFromStart = 1000;
        RealtimeValuesUtility.UpdatePulseHistory(history, header);
        // With one reading in the history there is no interval to divide by, so no rate is given.
        Assert.False(RealtimeValuesUtility.GetInstantaneousFlowRate(2, out _, history, header));

        // Only the first field changes, by 30, which the expected rate takes as 30 seconds; the
        // pulse count rises from 1000 to 1144.
        header.LoggerCoreHeader.SetRealTime(new[] { 30, 0, 12, 13, 12, 26 });
        header.LoggerChannelHeaders[2].TotalFlowPulsesFromStart = 1144;
        RealtimeValuesUtility.UpdatePulseHistory(history, header);

        Assert.True(RealtimeValuesUtility.GetInstantaneousFlowRate(2, out double litresPerSec, history, header));
        Assert.Equal(12.0, litresPerSec, 6);   // 144 pulses * 2.5 l / 30 s
    }

    [Fact]
    public void PressureReadingIsMappedThroughTheChannelsCalibrationSteps()
    {
        var header = new LoggerHeader();
        header.LoggerChannelHeaders[0].ChannelType = (ushort)HardwareChannelType.Pressure;
        var calibration = header.LoggerChannelHeaders[0].PressureCalibration;
        calibration.AnalogueCalibrationPointCount = 5;
        // Only the first two points differ; the rest repeat the second.
        new ushort[] { 0, 25, 25, 25, 25 }.CopyTo(calibration.AnalogueCalibrationXs, 0);
        new ushort[] { 200, 1000, 1000, 1000, 1000 }.CopyTo(calibration.AnalogueCalibrationYs, 0);

        // raw = 200 + 40 * m
        float metres = RealtimeValuesUtility.InstantaneuosValuesCreateUnitData(0, HardwareChannelType.Pressure, 200 + 40 * 72, header);

        // The raw value 3080, from 200 + 40 * 72, must come back as 72 to three decimal places.
        Assert.Equal(72f, metres, 3);
    }

    private static Button ClickRealtimeValues(MainView main)
    {
        // Events are pumped first so the ribbon is built and its button can be found.
        Application.DoEvents();
        var button = Ribbon(main, "Realtime Values");
        button.PerformClick();
        // The button is returned so the caller can check that it is enabled again after the view
        // closes.
        return button;
    }
}
