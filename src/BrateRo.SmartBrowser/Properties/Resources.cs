using System.Drawing;

namespace BrateRo.SmartBrowser.Properties
{
    /// <summary>
    /// Images of the menus. The art is missing: each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap icon_16x16_help => new Bitmap(16, 16);

        internal static Bitmap icon_16x16_about1 => new Bitmap(16, 16);
    }
}
