/*
 * A property panel for one DrawObject: SetProperty copies the object's name, dash style, bounding
 * box, shape type, pen width and corner radius into the controls, and edits to dash style, pen
 * width or corner radius are raised through PropertyChanged as a key and value pair, with the
 * control's Tag as the key. Because SetProperty assigns SelectedIndex and Value, loading an object
 * can itself raise PropertyChanged when those values change. Two header buttons collapse and
 * expand the style and position panels.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DrawToolLib;

namespace DockForms.symeDexAttribute
{
    /// <summary>
    /// 打开对象的属性设置窗体
    /// </summary>
    /// 
    public partial class symeDexShapeForm : Form
    {
        public symeDexShapeForm()
        {
            // The UI culture must be set before InitializeComponent, because ApplyResources reads
            // the localized texts for the current UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            //获取当前应用程序的默认语言，并设置为Thread的首选语言
        }

        public void SetProperty(DrawObject dgb)
        {
            labelName.Text = dgb.Name;
            cmbDashStyle1.SelectedIndex = dgb.DashStyle;

            // The TextChanged handler of txtX is detached while the bounding box is copied in and
            // attached again afterwards.
            this.txtX.TextChanged -= Shape_TextChanged;
            this.txtX.Text = dgb.GetBoundingBox().X.ToString();
            this.txtY.Text = dgb.GetBoundingBox().Y.ToString();
            // txtLong takes the Height and txtWide the Width.
            this.txtLong.Text = dgb.GetBoundingBox().Height.ToString();
            this.txtWide.Text = dgb.GetBoundingBox().Width.ToString();
            this.txtX.TextChanged += Shape_TextChanged;
            cmbShapeType.Text = dgb.KeyName;
            // The style panel grows from 100 to 130 pixels high only for RoundRectangle, to make
            // room for the corner radius row.
            if (dgb.KeyName == "RoundRectangle")
            {
                //圆角半径
                this.panelStyle.Size = new Size(234, 130);
                label3.Visible = true;
                updnCornerRadius.Visible = true;
                // NumericUpDown throws ArgumentOutOfRangeException outside its range, so
                // CornerRadius must be 1 to 50 and PenWidth 1 to 20.
                updnCornerRadius.Value = dgb.CornerRadius;
            }
            else
            {
                this.panelStyle.Size = new Size(234, 100);
                label3.Visible = false;
                updnCornerRadius.Visible = false;
            }
            updnPenWith.Value = dgb.PenWidth;

        }

        public delegate void PropertyChangedHandler(string Key, object Value);
        public event PropertyChangedHandler PropertyChanged;

        private void OnPropertyChanged(string Key, object Value)
        {
            PropertyChangedHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(Key, Value);
            }
        }
        private void btnStyle_Click(object sender, EventArgs e)
        {
            // The Tag holds "true" or "false" as text and starts as "true", so the first click
            // hides the panel and shows the collapsed arrow image.
            bool IsShow = !Convert.ToBoolean(this.btnStyle.Tag);
            this.btnStyle.Tag = IsShow.ToString();
            this.panelStyle.Visible = IsShow;
            if (IsShow)
                this.btnStyle.Image = DockForms.Properties.Resources.symeDex_DropDown_n;
            else
                this.btnStyle.Image = DockForms.Properties.Resources.symeDex_DropDown_s;
        }

        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool IsShow = !Convert.ToBoolean(this.btnPosition.Tag);
            this.btnPosition.Tag = IsShow.ToString();
            this.panelPosition.Visible = IsShow;
            if (IsShow)
                this.btnPosition.Image = DockForms.Properties.Resources.symeDex_DropDown_n;
            else
                this.btnPosition.Image = DockForms.Properties.Resources.symeDex_DropDown_s;
        }

        private void Shape_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so the shape type box and the position boxes cannot
            // be edited from the keyboard.
            e.Handled = true;
        }

        private void PenWith_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through.
            if (e.KeyChar != (char)Keys.Back && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cmbDashStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (sender as ComboBox);
            string Key = (string)cmb.Tag;
            object Value = cmb.SelectedIndex;
            OnPropertyChanged(Key, Value);
        }

        private void updnPenWith_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown updn = (sender as NumericUpDown);
            string Key = (string)updn.Tag;
            // The same handler serves pen width and corner radius, so the key is "PenWidth" or
            // "CornerRadius" and the decimal value is cut to an int.
            object Value = (int)updn.Value;
            OnPropertyChanged(Key, Value);
        }
    }
}
