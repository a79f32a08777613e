using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.CYK
{
    /// <summary>
    /// 搜索框：带默认提示文字，回车搜索后显示清除按钮
    /// </summary>
    public class TextBoxEx2 : UserControl
    {
        public delegate void ClearButtonClickEventHandler(object sender, EventArgs e);
        public delegate void TextBoxKeyPressEventHandler(object sender, KeyPressEventArgs e);
        public event ClearButtonClickEventHandler ClearButtonClick;
        public event TextBoxKeyPressEventHandler TextBoxKeyPress;

        private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        private readonly Button btnClear = new Button { Text = "×", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat, Visible = false };
        private bool isEnter;

        public TextBoxEx2()
        {
            btnClear.FlatAppearance.BorderSize = 0;
            Controls.Add(textBox);
            Controls.Add(btnClear);
            textBox.KeyPress += (s, e) => TextBoxKeyPress?.Invoke(this, e);
            textBox.Enter += (s, e) => { if (IsAutoClear && TextBoxText == TextBoxDefaultText) TextBoxText = ""; };
            textBox.Leave += (s, e) => { if (IsAutoClear && TextBoxText == "") TextBoxText = TextBoxDefaultText; };
            //清除：以空文字通知，之后恢复默认提示
            btnClear.Click += (s, e) =>
            {
                TextBoxText = "";
                IsEnter = false;
                ClearButtonClick?.Invoke(this, e);
                TextBoxText = TextBoxDefaultText;
            };
        }

        public string TextBoxText { get { return textBox.Text; } set { textBox.Text = value; } }
        public string TextBoxDefaultText { get; set; }
        public bool TextBoxReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }
        /// <summary>
        /// 获得焦点时清掉默认提示，离开且为空时恢复
        /// </summary>
        public bool IsAutoClear { get; set; }
        /// <summary>
        /// 已回车搜索（显示清除按钮）
        /// </summary>
        public bool IsEnter { get { return isEnter; } set { isEnter = value; btnClear.Visible = value; } }
        public Padding PanelPadding { get { return Padding; } set { Padding = value; } }
        public Color BackColors { get { return BackColor; } set { BackColor = textBox.BackColor = value; } }
    }
}
