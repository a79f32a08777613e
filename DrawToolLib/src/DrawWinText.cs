using System.Drawing;

namespace DrawToolLib
{
    /// <summary> The text tool's object: a text with row and character spacing, mirrored or white on black. </summary>
    public class DrawWinText : DrawText
    {
        /// <summary> Pixels added between rows. </summary>
        public int RowSpacing { get; set; }

        /// <summary> Pixels added between characters. </summary>
        public int WordSpacing { get; set; }

        public bool MirrorImage { get; set; }

        public bool AntiBlack { get; set; }

        protected override int RowGap
        {
            get { return RowSpacing; }
        }

        protected override int CharGap
        {
            get { return WordSpacing; }
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            if (AntiBlack) g.FillRectangle(Brushes.Black, r);
            if (MirrorImage)
            {
                g.TranslateTransform(2 * r.X + r.Width, 0);
                g.ScaleTransform(-1, 1);
            }
            DrawLines(g, r, AntiBlack ? Brushes.White : Brushes.Black);
        }
    }
}
