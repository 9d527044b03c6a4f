/*
 * Shows the main window and checks its ribbon: the set of button captions, which buttons start
 * disabled before any download, and the title prefix.
 */
using static SymeVia.Tests.Ui;

namespace SymeVia.Tests;

public class MainViewTests
{
    [Fact]
    public void MainViewComesUpWithItsRibbonAndTheDownloadOnlyButtonsDisabled()
    {
        using var view = new MainView();
        view.Show();
        Application.DoEvents();

        // ToDictionary throws on a repeated caption, so each button text must also be unique.
        var items = Descendants(view.Ribbon).OfType<ButtonBase>().ToDictionary(button => button.Text);

        Assert.Equal(new[] { "About", "Calibrate", "Configure Logger", "Logger Status", "Re-Zero", "Realtime Values", "Send To Logger", "Units Config" },
            items.Keys.OrderBy(caption => caption, StringComparer.Ordinal));
        Assert.False(items["Logger Status"].Enabled);
        Assert.False(items["Send To Logger"].Enabled);
        Assert.True(items["Configure Logger"].Enabled);
        Assert.StartsWith("FP Config (Logger is", view.Text);
    }
}
