using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PrinterManager;

namespace DrawToolLib
{
    /// <summary>
    /// The canvas of one label: the label face at the current zoom, the rulers, the grid, the
    /// objects and the selection handles. The pointer tool selects, moves and resizes; each
    /// drawing tool makes its object where the mouse goes down (drag to size a line, a rectangle or
    /// a picture) and hands back to the pointer.
    /// </summary>
    public partial class DrawArea : UserControl
    {
        internal const int PixelsPerMm = 8;
        const int Border = 30;
        static readonly Font RulerFont = new Font("Arial", 6);

        /// <summary> The drawing tools by name; any other name but "Pointer" makes a picture. </summary>
        static readonly Dictionary<string, Func<DrawObject>> Tools = new Dictionary<string, Func<DrawObject>>
        {
            { "Text", () => new DrawWinText() },
            { "TimeText", () => new DrawTimeText() },
            { "Barcode", () => new DrawGeneralBarcode() },
            { "QRCode", () => new DrawQRCode() },
            { "Line", () => new DrawLine() },
            { "Rectangle", () => new DrawRectangle() },
            { "RoundRectangle", () => new DrawRoundRectangle() }
        };

        /// <summary> Other names of tools, for the buttons whose Tags name them otherwise. </summary>
        public static readonly Dictionary<string, string> ToolAliases = new Dictionary<string, string>();

        readonly List<DrawObject> selection = new List<DrawObject>();
        string tool = "Pointer";
        float zoom = 1;
        bool rulerVisible;
        int? gridsVisible;

        // The mouse drag: the label before it, where it started and last was, the handle being
        // dragged (-1 for none) and whether it draws a selection band.
        string before;
        Point downPoint, lastPoint;
        DrawObject target;
        int handle = -1;
        bool dragging, banding;

        public DrawArea()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoScroll = true;
            BackColor = Color.FromArgb(230, 230, 230);
            GraphicsList = new GraphicsList();
            PictureArea = new PictureArea { Size = new Size(50 * PixelsPerMm, 30 * PixelsPerMm) };
            UpdateScroll();
        }

        /// <summary> Raised when the selection changes, and after a drag with the mouse. </summary>
        public event EventHandler SelectionChanged;

        /// <summary> Raised after each change to the label that undo can take back. </summary>
        public event EventHandler Changed;

        public GraphicsList GraphicsList { get; private set; }

        public PictureArea PictureArea { get; private set; }

        public Printer CurrentPrinter { get; set; }

        public bool RulerVisible
        {
            get { return rulerVisible; }
            set
            {
                rulerVisible = value;
                Invalidate();
            }
        }

        /// <summary> The grid's spacing in label pixels; null hides the grid. </summary>
        public int? GridsVisible
        {
            get { return gridsVisible; }
            set
            {
                gridsVisible = value;
                Invalidate();
            }
        }

        /// <summary> Screen pixels to a label pixel. </summary>
        public float Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;
                UpdateScroll();
            }
        }

        /// <summary> The object that the property window shows and ApplyProperties changes. </summary>
        public DrawObject SelectedObject
        {
            get { return selection.FirstOrDefault(); }
        }

        public void SetActiveTool(string name)
        {
            string alias;
            if (ToolAliases.TryGetValue(name, out alias)) name = alias;
            tool = name;
            Cursor = name == "Pointer" ? Cursors.Default : Cursors.Cross;
        }

        /// <summary> The label face with its objects, one pixel to a label pixel. </summary>
        public Bitmap GetLabelImage()
        {
            var bitmap = new Bitmap(PictureArea.Size.Width, PictureArea.Size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                foreach (DrawObject o in GraphicsList) o.Draw(g);
            }
            return bitmap;
        }

        void UpdateScroll()
        {
            AutoScrollMinSize = new Size((int)(PictureArea.Size.Width * zoom) + 2 * Border, (int)(PictureArea.Size.Height * zoom) + 2 * Border);
            Invalidate();
        }

        Point Offset
        {
            get { return new Point(Border + AutoScrollPosition.X, Border + AutoScrollPosition.Y); }
        }

        Point ToLabel(Point p)
        {
            return new Point((int)Math.Round((p.X - Offset.X) / zoom), (int)Math.Round((p.Y - Offset.Y) / zoom));
        }

        Point ToScreen(Point p)
        {
            return new Point(Offset.X + (int)(p.X * zoom), Offset.Y + (int)(p.Y * zoom));
        }

        Rectangle Band
        {
            get { return Rectangle.FromLTRB(Math.Min(downPoint.X, lastPoint.X), Math.Min(downPoint.Y, lastPoint.Y), Math.Max(downPoint.X, lastPoint.X), Math.Max(downPoint.Y, lastPoint.Y)); }
        }

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Point o = Offset;
            Size size = PictureArea.Size;
            g.TranslateTransform(o.X, o.Y);
            g.ScaleTransform(zoom, zoom);
            g.FillRectangle(Brushes.White, 0, 0, size.Width, size.Height);
            if (gridsVisible > 0)
                using (var pen = new Pen(Color.Gainsboro, 0))
                {
                    for (int x = gridsVisible.Value; x < size.Width; x += gridsVisible.Value) g.DrawLine(pen, x, 0, x, size.Height);
                    for (int y = gridsVisible.Value; y < size.Height; y += gridsVisible.Value) g.DrawLine(pen, 0, y, size.Width, y);
                }
            foreach (DrawObject d in GraphicsList) d.Draw(g);
            if (banding)
                using (var pen = new Pen(Color.Blue, 0) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, Band);
            g.ResetTransform();
            foreach (DrawObject d in selection)
                foreach (Point h in d.GetHandles())
                {
                    Point s = ToScreen(h);
                    g.FillRectangle(Brushes.White, s.X - 3, s.Y - 3, 6, 6);
                    g.DrawRectangle(Pens.Blue, s.X - 3, s.Y - 3, 6, 6);
                }
            if (rulerVisible)
            {
                g.FillRectangle(Brushes.WhiteSmoke, 0, 0, Width, 20);
                g.FillRectangle(Brushes.WhiteSmoke, 0, 0, 20, Height);
                for (int mm = 0; mm * PixelsPerMm <= size.Width; mm++) Tick(g, o.X + mm * PixelsPerMm * zoom, mm, false);
                for (int mm = 0; mm * PixelsPerMm <= size.Height; mm++) Tick(g, o.Y + mm * PixelsPerMm * zoom, mm, true);
            }
        }

        /// <summary> One millimetre mark of a ruler, numbered every centimetre. </summary>
        static void Tick(Graphics g, float at, int mm, bool vertical)
        {
            int length = mm % 10 == 0 ? 12 : mm % 5 == 0 ? 7 : 4;
            if (vertical) g.DrawLine(Pens.Gray, 20 - length, at, 20, at);
            else g.DrawLine(Pens.Gray, at, 20 - length, at, 20);
            if (mm % 10 == 0) g.DrawString(mm.ToString(), RulerFont, Brushes.Gray, vertical ? 0 : at + 1, vertical ? at + 1 : 0);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left) return;
            before = Snapshot();
            downPoint = lastPoint = ToLabel(e.Location);
            dragging = true;
            target = null;
            handle = -1;
            if (tool != "Pointer")
            {
                Func<DrawObject> make;
                target = Tools.TryGetValue(tool, out make) ? make() : new DrawImage();
                target.Rectangle = new Rectangle(downPoint, target.Rectangle.Size);
                target.Fit();
                selection.Clear();
                AddObject(target);
                if (target is DrawLine) handle = 1;
                else if (target is DrawRectangle || target is DrawImage) handle = 4;
                SetActiveTool("Pointer");
            }
            else
            {
                foreach (DrawObject o in selection)
                {
                    Point[] handles = o.GetHandles();
                    for (int i = 0; i < handles.Length; i++)
                        if (Math.Abs(ToScreen(handles[i]).X - e.X) <= 4 && Math.Abs(ToScreen(handles[i]).Y - e.Y) <= 4)
                        {
                            target = o;
                            handle = i;
                        }
                }
                if (target == null)
                {
                    DrawObject hit = GraphicsList.LastOrDefault(o => o.HitTest(downPoint));
                    bool control = ModifierKeys == Keys.Control;
                    if (!control && !selection.Contains(hit)) selection.Clear();
                    if (hit == null) banding = true;
                    else if (control && selection.Contains(hit)) selection.Remove(hit);
                    else if (!selection.Contains(hit)) selection.Add(hit);
                }
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point p = ToLabel(e.Location);
            if (!dragging || p == lastPoint) return;
            if (handle >= 0) target.MoveHandle(handle, p);
            else if (!banding)
                foreach (DrawObject o in selection) o.Move(p.X - lastPoint.X, p.Y - lastPoint.Y);
            lastPoint = p;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            if (banding) selection.AddRange(GraphicsList.Where(o => !selection.Contains(o) && o.GetBoundingBox().IntersectsWith(Band)));
            banding = false;
            Commit(before);
            Selected();
        }

        #endregion
    }
}
