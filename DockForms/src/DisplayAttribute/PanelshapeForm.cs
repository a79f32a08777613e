/*
 * Acts as a property panel for one drawing object. SetProperty loads the object's name, dash
 * style, bounding box, shape type and pen width into the controls. Edits go back out through the
 * PropertyChanged event as a key, taken from the control's Tag, plus a value. SetProperty must run
 * before the pen-width box is edited, because PenWith_TextChanged writes to the stored object. Two
 * header buttons show or hide their panels by flipping a "true"/"false" string kept in each
 * button's Tag.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using DrawToolLib;

namespace DockForms.DisplayAttribute
{
    public partial class PanelshapeForm : Form
    {
        private System.Drawing.Font font;
     

        public PanelshapeForm()
        {
            // The UI culture is set before InitializeComponent so the resource manager loads
            // control texts for the configured language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);
            InitializeComponent();
        }

        private DrawObject dg;
        

        public void SetProperty(DrawObject dgb)
        {
            this.dg = dgb;
            this.labelName.Text = dgb.Name;
           // When the index changes, this raises cmbDashStyle_SelectedIndexChanged, so loading an
           // object can also fire PropertyChanged with the "DashStyle" key.
           this.cmbDashStyle1.SelectedIndex = dgb.DashStyle;
           txtX.TextChanged -= new System.EventHandler(Shape_TextChanged);
            txtX.Text =dgb.GetBoundingBox().X.ToString();
            this.txtY.Text =dgb.GetBoundingBox().Y.ToString();
            this.txtLong.Text = dgb.GetBoundingBox().Height.ToString();
            this.txtWide.Text = dgb.GetBoundingBox().Width.ToString();
            txtX.TextChanged += new System.EventHandler(Shape_TextChanged);
            this.cmbShapeType.Text =dgb.KeyName;
             // A changed text runs PenWith_TextChanged, which writes the width back to dg and
             // raises PropertyChanged.
             this.PenWith1.Text =dgb.PenWidth.ToString();
        }

        public delegate void PropertyChangedHandler(string Key, Object Value);
        public event PropertyChangedHandler PropertyChanged; //定义委托事件


        private void OnPropertyChanged(string Key, Object Value)
        {
           if (PropertyChanged != null)
            {
                PropertyChanged(Key, Value);
            }
        }

        private void PenWith_TextChanged(object sender, EventArgs e)
        {
            int penWidth;
            // Empty or non-numeric text, such as after deleting every digit, is ignored and
            // nothing is raised.
            if (!int.TryParse(PenWith1.Text, out penWidth))
            {
                return;
            }
            dg.PenWidth = penWidth;
            Control c = (Control)sender;

            // The key is the designer Tag "PenWidth"; the value is sent as the raw string, not the
            // parsed int.
            string key = (string)c.Tag;
            Object value = c.Text;
              OnPropertyChanged(key, value);
        }

        private void btnStyle_Click(object sender, EventArgs e)
        {
            // The Tag starts as "true", so the first click gives false and hides the panel.
            bool status = !Convert.ToBoolean(this.btnStyle.Tag);
            btnStyle.Tag = status.ToString();
            panelStyle.Visible = status;
        }

        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool status = !Convert.ToBoolean(this.btnPosition.Tag);
            btnPosition.Tag = status.ToString();
            panelPosition.Visible = status;
        }


        private void Shape_TextChanged(object sender, EventArgs e)
        {
            
        }

       

        private void cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key handled makes the position boxes and shape-type combo read-only
            // from the keyboard.
            e.Handled = true;
        }

        

        private void PenWith_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace pass, so typed widths cannot be negative or fractional.
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #region IciDraw

        private void cmbDashStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            ComboBox c = (ComboBox)sender;

            string key = (string)c.Tag;
            // The dash style is sent as the selected index; -1 means nothing is selected.
            Object value = c.SelectedIndex;
            OnPropertyChanged(key, value);

        }

       

        #endregion
    }
}
