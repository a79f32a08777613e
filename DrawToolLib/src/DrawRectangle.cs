using System.Drawing;

namespace DrawToolLib
{
    public class DrawRectangle : DrawObject
    {
        public override string KeyName
        {
            get { return "Rectangle"; }
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            using (Pen pen = CreatePen())
                g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }
    }
}
