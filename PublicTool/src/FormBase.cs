using System.Drawing;
using System.Windows.Forms;

namespace symeDexForm
{
    /// <summary>
    /// 无边框窗体：自绘标题栏（Title，可拖动）和关闭按钮
    /// </summary>
    public class symeDexFormBase : Form
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 0, 0) };

        public symeDexFormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            Panel bar = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.FromArgb(234, 234, 234) };
            Button btnClose = new Button { Text = "×", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat };
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.Click += (s, e) => Close();
            Point down = Point.Empty;
            lblTitle.MouseDown += (s, e) => down = e.Location;
            // The press point is in label coordinates and the label moves with the form, so the
            // offset is the drag step. Pressed at (50,10) and now at (55,12), the form shifts by
            // (5,2).
            lblTitle.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Location += (Size)e.Location - (Size)down; };
            // The close button is added last, so it docks first and the title fills what is left.
            // Swapping the two adds makes the title fill the whole bar under the button.
            bar.Controls.Add(lblTitle);
            bar.Controls.Add(btnClose);
            Controls.Add(bar);
        }

        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
    }
}

namespace iDPRTForm
{
    public class iDPRTFormBase : symeDexForm.symeDexFormBase
    {
        /// <summary>
        /// 按钮背景色
        /// </summary>
        public Color BtnBackgroundColor { get; set; } = Color.FromArgb(10, 128, 224);
    }
}
