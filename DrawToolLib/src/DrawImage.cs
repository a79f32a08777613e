using System;
using System.Drawing;

namespace DrawToolLib
{
    /// <summary> A picture, stretched over its box or, with KeepProportion, fitted in it. </summary>
    public class DrawImage : DrawObject
    {
        public DrawImage()
        {
            Rectangle = new Rectangle(0, 0, 80, 80);
            Image = new Bitmap(80, 80);
        }

        public override string KeyName
        {
            get { return "DrawImage"; }
        }

        public Image Image { get; set; }

        public string ImageFilePath { get; set; }

        public bool KeepProportion { get; set; }

        /// <summary> A picture that keeps its proportion takes no typed width or height. </summary>
        public bool Lock
        {
            get { return KeepProportion; }
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            if (KeepProportion)
            {
                float scale = Math.Min(r.Width / Image.Width, r.Height / Image.Height);
                SizeF s = new SizeF(Image.Width * scale, Image.Height * scale);
                r = new RectangleF(r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2, s.Width, s.Height);
            }
            g.DrawImage(Image, r);
        }
    }
}
