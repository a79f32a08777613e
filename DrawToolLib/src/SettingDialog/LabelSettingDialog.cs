using System.Drawing;
using System.Windows.Forms;

namespace DrawToolLib.SettingDialog
{
    /// <summary> The label's size in millimetres and its orientation. </summary>
    public partial class LabelSettingDialog : Form
    {
        public LabelSettingDialog(Size size, int rotion)
        {
            InitializeComponent();
            updnWidth.Value = size.Width / (decimal)DrawArea.PixelsPerMm;
            updnHeight.Value = size.Height / (decimal)DrawArea.PixelsPerMm;
            cmbRotion.SelectedIndex = rotion / 90;
        }

        /// <summary> The size in label pixels. </summary>
        public Size LabelSize
        {
            get { return new Size((int)(updnWidth.Value * DrawArea.PixelsPerMm), (int)(updnHeight.Value * DrawArea.PixelsPerMm)); }
        }

        public int Rotion
        {
            get { return cmbRotion.SelectedIndex * 90; }
        }
    }
}
