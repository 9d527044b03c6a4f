/*
 * Gives each embedded PNG as a Bitmap, found through the property's own name. Every read of a
 * property builds a new Bitmap from the manifest stream, so two reads give two separate images.
 */
using System.Drawing;

namespace SymeVia.Properties;

/// <summary>
/// The images of the ribbon and views, embedded from the PNG files in src/Resources.
/// </summary>
internal static class Resources
{
    /// <summary>
    /// nameof ties each property to a file of the same name; renaming a property without renaming
    /// its PNG breaks the lookup.
    /// </summary>
    internal static Bitmap Cancel16 => GetBitmap(nameof(Cancel16));
    internal static Bitmap Chart16 => GetBitmap(nameof(Chart16));
    internal static Bitmap Chart32 => GetBitmap(nameof(Chart32));
    internal static Bitmap GreenBall16 => GetBitmap(nameof(GreenBall16));
    internal static Bitmap GreenBall32 => GetBitmap(nameof(GreenBall32));
    internal static Bitmap GreyBall16 => GetBitmap(nameof(GreyBall16));
    internal static Bitmap GreyBall32 => GetBitmap(nameof(GreyBall32));
    internal static Bitmap Notes16 => GetBitmap(nameof(Notes16));
    internal static Bitmap Notes32 => GetBitmap(nameof(Notes32));
    internal static Bitmap OrangeBall32 => GetBitmap(nameof(OrangeBall32));
    internal static Bitmap Play16 => GetBitmap(nameof(Play16));
    internal static Bitmap RedBall16 => GetBitmap(nameof(RedBall16));
    internal static Bitmap RedBall32 => GetBitmap(nameof(RedBall32));
    internal static Bitmap Refresh32 => GetBitmap(nameof(Refresh32));
    internal static Bitmap Settings16 => GetBitmap(nameof(Settings16));
    internal static Bitmap Settings32 => GetBitmap(nameof(Settings32));
    internal static Bitmap Status16 => GetBitmap(nameof(Status16));
    internal static Bitmap Status32 => GetBitmap(nameof(Status32));
    internal static Bitmap Stop16 => GetBitmap(nameof(Stop16));
    internal static Bitmap Stop32 => GetBitmap(nameof(Stop32));
    internal static Bitmap Tools32 => GetBitmap(nameof(Tools32));
    internal static Bitmap Units16 => GetBitmap(nameof(Units16));
    internal static Bitmap Units32 => GetBitmap(nameof(Units32));
    internal static Bitmap Unlock16 => GetBitmap(nameof(Unlock16));
    internal static Bitmap Upload16 => GetBitmap(nameof(Upload16));
    internal static Bitmap Upload32 => GetBitmap(nameof(Upload32));

    /// <summary>
    /// Builds the full manifest name, so Stop16 becomes "SymeVia.Resources.Stop16.png". If no
    /// resource has that name, GetManifestResourceStream returns null and the Bitmap constructor
    /// throws. The error therefore shows up on the first read of the property, not at startup.
    /// </summary>
    private static Bitmap GetBitmap(string name)
    {
        return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SymeVia.Resources." + name + ".png"));
    }
}
