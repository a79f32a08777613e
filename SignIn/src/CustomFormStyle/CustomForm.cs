using System.Drawing;
using System.Windows.Forms;

namespace CustomFormStyle
{
    /// <summary> The background of a borderless form: dragging it moves the form </summary>
    public class CustomForm : UserControl
    {
        Point start;

        /// <summary> Draws a size grip in the lower right corner </summary>
        public bool ShowSizeGrid { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            start = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) ParentForm.Location += (Size)e.Location - (Size)start;
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowSizeGrid) ControlPaint.DrawSizeGrip(e.Graphics, BackColor, ClientSize.Width - 16, ClientSize.Height - 16, 16, 16);
        }
    }
}
