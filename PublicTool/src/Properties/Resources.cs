/*
 * Each image property returns a fresh blank 16×16 bitmap, because Blank builds a new one on every
 * read. Callers get separate instances, so disposing one leaves the others usable.
 */
using System.Drawing;

namespace PublicTool.Properties
{
    /// <summary>
    /// 图片资源（空白占位图）
    /// </summary>
    internal class Resources
    {
        static Bitmap Blank => new Bitmap(16, 16);
        internal static Bitmap symeDex_Refresh => Blank;
        internal static Bitmap symeDex_New => Blank;
        internal static Bitmap symeDex_Cloud => Blank;
        internal static Bitmap Temporarilynodata => Blank;
        internal static Bitmap The_default_page => Blank;
        internal static Bitmap Excel_default1 => Blank;
        internal static Bitmap CSV_Default1 => Blank;
        internal static Bitmap Nothing => Blank;
    }
}
