using System.Drawing;

namespace DockForms.Properties
{
    /// <summary>
    /// The property panels' images: the fold buttons' arrows and the section backgrounds, as blank
    /// placeholders of their size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap symeDex_DropDown_n { get { return new Bitmap(16, 16); } }

        internal static Bitmap symeDex_DropDown_s { get { return new Bitmap(16, 16); } }

        internal static Bitmap symeDex_Bg30 { get { return new Bitmap(234, 30); } }

        internal static Bitmap symeDex_Bg80 { get { return new Bitmap(234, 80); } }

        internal static Bitmap symeDex_Bg130 { get { return new Bitmap(234, 130); } }

        internal static Bitmap symeDex_Bg150 { get { return new Bitmap(234, 150); } }

        internal static Bitmap symeDex_Bg1001 { get { return new Bitmap(234, 100); } }
    }
}
