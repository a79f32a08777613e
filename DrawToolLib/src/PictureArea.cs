using System.Drawing;

namespace DrawToolLib
{
    /// <summary> The label face: its size in label pixels and its turn when it is exported or printed. </summary>
    public class PictureArea
    {
        public Size Size { get; set; }

        /// <summary> 0, 90, 180 or 270 degrees. </summary>
        public int rotion { get; set; }
    }
}
