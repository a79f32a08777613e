using System;
using System.Drawing;
using System.Windows.Forms;
using DataSourceManager;
using DataSourceManager.UI;
using DrawToolLib;
using MultiLingual;

namespace DockForms.Hepler
{
    /// <summary>
    /// 属性面板的公共部分: the key filters, the edits that several panels share, and
    /// OnPropertyChanged, which hands each change on as a key (the property's name) and a value.
    /// </summary>
    public class HMarkProperty
    {
        /// <summary> Raised by OnPropertyChanged with the key and the value of a change. </summary>
        public event Action<string, object> PropertyChanged;

        /// <summary> 选中按钮的背景色 </summary>
        public Color btnBackn = Color.FromArgb(129, 146, 178);

        /// <summary> 选中按钮的文字色和未选中按钮的背景色 </summary>
        public Color btnBacks = Color.White;

        /// <summary> 未选中按钮的文字色 </summary>
        public Color btnFontBacks = Color.Black;

        public void OnPropertyChanged(string Key, object Value)
        {
            PropertyChanged?.Invoke(Key, Value);
        }

        #region 输入限制

        /// <summary> 禁止输入 </summary>
        public void NoInputAllowed_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary> 只能输入数字 (and backspace) </summary>
        public void OnlyNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar != 8 && (e.KeyChar < '0' || e.KeyChar > '9');
        }

        /// <summary> 只能输入数字和短划线 (and backspace) </summary>
        public void OnlyNumbersAndDash_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar != '-' && e.KeyChar != 8 && (e.KeyChar < '0' || e.KeyChar > '9');
        }

        #endregion

        #region 属性编辑

        /// <summary> Sends the text box's text under its Tag. </summary>
        public void WindowsFont_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            OnPropertyChanged((string)ctl.Tag, ctl.Text);
        }

        /// <summary> The rotation list holds 0, 90, 180 and 270 degrees in this order. </summary>
        public void SetRotationAngle(object sender)
        {
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedIndex >= 0) OnPropertyChanged((string)cmb.Tag, cmb.SelectedIndex * 90);
        }

        /// <summary> Sends the box that the four texts give, once all four are numbers. </summary>
        public void SetRectangle(object sender, string x, string y, string width, string height)
        {
            int X, Y, Width, Height;
            if (int.TryParse(x, out X) && int.TryParse(y, out Y) && int.TryParse(width, out Width) && int.TryParse(height, out Height))
                OnPropertyChanged((string)((Control)sender).Tag, new Rectangle(X, Y, Width, Height));
        }

        /// <summary>
        /// Asks for a font, starting from font, and sends it under the button's Tag; if the custom
        /// dialog fails, the panel's standard dialog asks instead.
        /// </summary>
        public void SetFont(object sender, FontDialog fntDlg, Font font)
        {
            string name = (string)((Control)sender).Tag;
            try
            {
                string language = LanguageAdmin.ReadDefaultLanguage();
                using (CustomControl.FontDialogEx dlg = new CustomControl.FontDialogEx(font, language == "pt" ? "en" : language))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        OnPropertyChanged(name, dlg.Font);
                }
            }
            catch (Exception)
            {
                fntDlg.Font = font;
                if (fntDlg.ShowDialog() == DialogResult.OK)
                    OnPropertyChanged(name, fntDlg.Font);
            }
        }

        /// <summary>
        /// 流水号: the serial number starts at the initial value and goes up by the step; its end
        /// value, which is not printed, is initial + step * quantity.
        /// </summary>
        public void Serialization(string initialValue, string addedValue, string quantity)
        {
            long initial, added, count;
            if (!long.TryParse(initialValue, out initial) || !long.TryParse(addedValue, out added) || !long.TryParse(quantity, out count))
                return;
            OnPropertyChanged("InitialValue", initialValue);
            OnPropertyChanged("AddedValue", addedValue);
            OnPropertyChanged("EndValue", (initial + added * count).ToString());
            OnPropertyChanged("DataSourceType", (int)ConnectType.類型.流水號);
        }

        #endregion

        #region 数据库

        /// <summary> 选择当前连接 </summary>
        public void DatabaseDialog()
        {
            using (FrmSelect fs = new FrmSelect())
            {
                fs.ShowDialog();
            }
        }

        /// <summary> Binds the object to a column of the current connection; its data shows the column as "[Name]". </summary>
        public void InsertData()
        {
            using (ItemInsertDialog ii = new ItemInsertDialog())
            {
                if (ii.IsClose && ii.ShowDialog() == DialogResult.OK)
                {
                    ComDataSource ds = new ComDataSource();
                    ds.FirstValue = ii.FirstValue;
                    ds.ColumnName = ii.ColumnName;
                    ds.QuerySql = ii.QuerySql;
                    ds.ConnectionStr = ii.ConnectionStr;
                    ds.ConnectType = ii.ConnectType;
                    ds.TableName = ii.TableName;
                    ds.DataSourceType = (int)ConnectType.類型.資料庫;
                    OnPropertyChanged("DataSource", ds);
                    OnPropertyChanged("Data", "[" + ii.ColumnName + "]");
                }
            }
        }

        #endregion
    }
}
