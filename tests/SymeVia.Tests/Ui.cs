using System.Threading;

namespace SymeVia.Tests;

/// <summary>
/// Finds the program's controls by name and waits for the program while pumping its messages.
/// </summary>
internal static class Ui
{
    public static Control Find(Control parent, string name) => parent.Controls.Find(name, true).First();

    public static T Find<T>(Control parent, string name) where T : Control => (T)Find(parent, name);

    public static IEnumerable<Control> Descendants(Control control) =>
        control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

    /// <summary>
    /// The button the ribbon shows for an item.
    /// </summary>
    public static Button Ribbon(MainView view, string caption) =>
        Descendants(view.Ribbon).OfType<Button>().First(button => button.Text == caption);

    public static void WaitUntil(Func<bool> condition, string what = "the program")
    {
        var deadline = DateTime.UtcNow.AddSeconds(90);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for " + what + ".");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static T WaitFor<T>(Func<T> value) where T : class
    {
        T result = null;
        WaitUntil(() => (result = value()) != null);
        return result;
    }
}
