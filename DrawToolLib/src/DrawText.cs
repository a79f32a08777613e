using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DrawToolLib
{
    /// <summary>
    /// A text of the label, laid out a character at a time so that the spacings and the wrap at
    /// BoxWidth hold; its box follows the text.
    /// </summary>
    public abstract class DrawText : DrawObject
    {
        /// <summary>
        /// Typographic format without padding, counting trailing spaces, so each character's
        /// measured width sums to the drawn line width.
        /// </summary>
        static readonly StringFormat Format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces };

        protected DrawText()
        {
            Data = "Text";
            Font = new Font("Arial", 12);
            BoxWidth = 100;
        }

        public override string KeyName
        {
            get { return "DrawText"; }
        }

        public string Data { get; set; }

        public Font Font { get; set; }

        public bool AutoWrap { get; set; }

        /// <summary> The width that AutoWrap wraps at. </summary>
        public int BoxWidth { get; set; }

        protected virtual string DisplayText
        {
            get { return Data; }
        }

        protected virtual int RowGap
        {
            get { return 0; }
        }

        protected virtual int CharGap
        {
            get { return 0; }
        }

        float CharWidth(char c)
        {
            return Measure.MeasureString(c.ToString(), Font, PointF.Empty, Format).Width + CharGap;
        }

        List<string> Lines()
        {
            var lines = new List<string>();
            // Dropping "\r" lets CRLF and LF split alike; null yields one empty row, so Max in Fit
            // always has a row to measure.
            foreach (string text in (DisplayText ?? "").Replace("\r", "").Split('\n'))
            {
                string line = "";
                foreach (char c in text)
                {
                    // The length check keeps at least one character per row, so a character wider
                    // than BoxWidth gets its own row instead of leaving an empty one.
                    if (AutoWrap && line.Length > 0 && line.Sum(CharWidth) + CharWidth(c) > BoxWidth)
                    {
                        lines.Add(line);
                        line = "";
                    }
                    line += c;
                }
                lines.Add(line);
            }
            return lines;
        }

        internal override void Fit()
        {
            List<string> lines = Lines();
            float width = AutoWrap ? BoxWidth : lines.Max(l => l.Sum(CharWidth));
            // The gap lies only between rows: 3 rows of height 20 with RowGap 4 give 3 * 24 - 4 =
            // 68.
            SetContentSize(width, lines.Count * (Font.GetHeight(Measure) + RowGap) - RowGap);
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            DrawLines(g, r, Brushes.Black);
        }

        protected void DrawLines(Graphics g, RectangleF r, Brush brush)
        {
            float y = r.Y;
            foreach (string line in Lines())
            {
                float x = r.X;
                foreach (char c in line)
                {
                    g.DrawString(c.ToString(), Font, brush, x, y, Format);
                    // Advances by the same CharWidth that Lines and Fit use, keeping drawing
                    // inside the fitted box.
                    x += CharWidth(c);
                }
                y += Font.GetHeight(Measure) + RowGap;
            }
        }
    }
}
