// Stand-in for the hidden image resources, which are missing: each image is a blank bitmap.
using System.Drawing;

namespace obleTix.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// Each call, and each read of the properties below, builds a new 24x24 bitmap, so each
        /// caller owns the one it gets and should dispose it.
        /// </summary>
        static Bitmap Blank()
        {
            return new Bitmap(24, 24);
        }

        internal static Bitmap ImageResource7() => Blank();
        internal static Bitmap ImageResource15() => Blank();
        internal static Bitmap ImageResource16() => Blank();
        internal static Bitmap ImageResource152() => Blank();
        internal static Bitmap ImageResource160() => Blank();
        internal static Bitmap ImageResource181() => Blank();
        internal static Bitmap ImageResource182() => Blank();
        internal static Bitmap ImageResource188() => Blank();
        internal static Bitmap MoreImage() => Blank();
        internal static Bitmap zc => Blank();
        internal static Bitmap senp1 => Blank();
        internal static Bitmap phoneIcon => Blank();
        internal static Bitmap hF => Blank();
    }
}
