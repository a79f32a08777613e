using System;
using System.Windows.Forms;

namespace PublicTool
{
    /// <summary>
    /// 选择界面语言：中文、English、日本語
    /// </summary>
    public partial class LanguageDialog : Form
    {
        /// <summary>
        /// 当前语言的显示名称
        /// </summary>
        public string currentlang;

        public LanguageDialog()
        {
            InitializeComponent();
        }

        private void LanguageDialog_Load(object sender, EventArgs e)
        {
            cbb_language.SelectedItem = currentlang;
            if (cbb_language.SelectedIndex < 0) cbb_language.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            currentlang = cbb_language.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
