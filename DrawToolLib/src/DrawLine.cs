using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrawToolLib
{
    /// <summary> A line from Rectangle's location to its far corner; width and height may be negative. </summary>
    public class DrawLine : DrawObject
    {
        public DrawLine()
        {
            Rectangle = new Rectangle(0, 0, 80, 0);
        }

        public override string KeyName
        {
            get { return "Line"; }
        }

        Point End
        {
            get { return new Point(Rectangle.Right, Rectangle.Bottom); }
        }

        public override Rectangle GetBoundingBox()
        {
            Point a = Rectangle.Location, b = End;
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        internal override bool HitTest(Point p)
        {
            using (var path = new GraphicsPath())
            using (var pen = new Pen(Color.Black, PenWidth + 6))
            {
                path.AddLine(Rectangle.Location, End);
                return path.IsOutlineVisible(p, pen);
            }
        }

        internal override Point[] GetHandles()
        {
            return new[] { Rectangle.Location, End };
        }

        internal override void MoveHandle(int handle, Point p)
        {
            Point a = handle == 0 ? p : Rectangle.Location, b = handle == 0 ? End : p;
            Rectangle = new Rectangle(a.X, a.Y, b.X - a.X, b.Y - a.Y);
        }

        internal override void Draw(Graphics g)
        {
            using (Pen pen = CreatePen())
                g.DrawLine(pen, Rectangle.Location, End);
        }
    }
}
