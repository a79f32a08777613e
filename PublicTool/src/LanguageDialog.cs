/*
 * Lets the user pick an interface language. The caller sets currentlang before showing the form.
 * On load it is turned into a display name to preselect the list, and on OK it is replaced only
 * when the pick differs.
 */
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
        /// 当前语言：传入时为语言代码（zh、en-US…）或显示名称；确定后为所选语言的显示名称，未改选时原样返回
        /// </summary>
        public string currentlang;

        public LanguageDialog()
        {
            InitializeComponent();
        }

        private void LanguageDialog_Load(object sender, EventArgs e)
        {
            cbb_language.SelectedItem = DisplayName(currentlang);
            // A value with no entry, such as null or "fr", leaves nothing selected, so 中文 is
            // chosen.
            if (cbb_language.SelectedIndex < 0) cbb_language.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Example: "en-US" with English picked stays "en-US"; with 日本語 picked it becomes
            // "日本語".
            if (cbb_language.Text != DisplayName(currentlang))
                currentlang = cbb_language.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 语言代码对应的显示名称；其他值原样返回
        /// </summary>
        private static string DisplayName(string lang)
        {
            switch (lang)
            {
                case "zh":
                case "zh-CN":
                    return "中文";
                case "en":
                case "en-US":
                    return "English";
                case "ja-JP":
                    return "日本語";
                default:
                    return lang;
            }
        }
    }
}
