/*
 * Help form whose constructor only builds the designer-defined controls.
 */
using System.Windows.Forms;

namespace PublicTool
{
    /// <summary>
    /// 帮助：快捷键一览
    /// </summary>
    public partial class HelpDialog : Form
    {
        public HelpDialog()
        {
            InitializeComponent();
        }
    }
}
