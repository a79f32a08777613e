using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomControl
{
    /// <summary>
    /// 字体对话框 in the program's language (Chinese for the "zh" codes, else English): the family,
    /// the size from 4 to 200 and the style, with a sample of the font.
    /// </summary>
    public class FontDialogEx : Form
    {
        static readonly FontStyle[] Styles = { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline, FontStyle.Strikeout };
        ListBox lstFamily = new ListBox();
        NumericUpDown updnSize = new NumericUpDown();
        CheckBox[] cheStyles;
        Label lblSample = new Label();

        public FontDialogEx(Font font, string language)
        {
            // Family, size, the four styles, OK, Cancel, title, sample.
            string[] texts = language.StartsWith("zh")
                ? new[] { "字体", "大小", "粗体", "斜体", "下划线", "删除线", "确定", "取消", "示例 AaBb 123" }
                : new[] { "Font", "Size", "Bold", "Italic", "Underline", "Strikeout", "OK", "Cancel", "Sample AaBb 123" };
            Text = texts[0];
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(346, 320);

            lstFamily.SetBounds(12, 12, 200, 200);
            lstFamily.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            lstFamily.SelectedItem = font.FontFamily.Name;
            Controls.Add(new Label { Text = texts[1], Bounds = new Rectangle(224, 12, 110, 18) });
            updnSize.SetBounds(224, 32, 110, 20);
            updnSize.Minimum = 4;
            updnSize.Maximum = 200;
            updnSize.DecimalPlaces = 1;
            updnSize.Value = Math.Max(4, Math.Min(200, (decimal)font.Size));
            cheStyles = Styles.Select((s, i) => new CheckBox { Text = texts[2 + i], Bounds = new Rectangle(224, 64 + 24 * i, 110, 22), Checked = font.Style.HasFlag(s) }).ToArray();
            lblSample.Text = texts[8];
            lblSample.BorderStyle = BorderStyle.FixedSingle;
            lblSample.TextAlign = ContentAlignment.MiddleCenter;
            lblSample.SetBounds(12, 220, 322, 56);
            Button btnOK = new Button { Text = texts[6], Bounds = new Rectangle(178, 286, 75, 24), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = texts[7], Bounds = new Rectangle(259, 286, 75, 24), DialogResult = DialogResult.Cancel };
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lstFamily, updnSize, lblSample, btnOK, btnCancel });
            Controls.AddRange(cheStyles);

            Font = font;
            lblSample.Font = font;
            lstFamily.SelectedIndexChanged += UpdateFont;
            updnSize.ValueChanged += UpdateFont;
            foreach (CheckBox che in cheStyles) che.CheckedChanged += UpdateFont;
        }

        /// <summary> The chosen font; the one given until something is changed. </summary>
        public new Font Font { get; private set; }

        private void UpdateFont(object sender, EventArgs e)
        {
            FontStyle style = FontStyle.Regular;
            for (int i = 0; i < Styles.Length; i++)
                if (cheStyles[i].Checked) style |= Styles[i];
            Font = new Font(lstFamily.Text, (float)updnSize.Value, style);
            lblSample.Font = Font;
        }
    }
}
