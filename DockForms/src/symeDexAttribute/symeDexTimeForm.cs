/*
 * Edits the properties of one time or number text mark. SetProperty loads a DrawTimeText into the
 * controls, and each control event then forwards its new value to the shared HMarkProperty, either
 * through OnPropertyChanged with the control's Tag as the property name or through its
 * SetRotationAngle, SetFont and SetRectangle helpers. The data-type combo picks one of two panels:
 * a time panel, where the text is built from the current or a picked time and a format string, or
 * a number panel, where the text is regrouped with thousands separators. RefreshText rebuilds
 * txtText after every related change. Three header buttons fold their sections open and shut.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using DockForms;
using DockForms.Hepler;

using MultiLingual;

namespace DockForms.symeDexAttribute
{
    public partial class symeDexTimeForm : Form
    {
        /// <summary>
        /// Font loaded by SetProperty and handed to SetFont as the current choice; it stays null
        /// until SetProperty has run.
        /// </summary>
        Font font;

        /// <summary>
        /// Receives every edit made on this form; all handlers dereference it, so it must be set
        /// before any control event fires.
        /// </summary>
        private DockForms.Hepler.HMarkProperty HMarkProperty;

        public symeDexTimeForm(DockForms.Hepler.HMarkProperty tmpHMarkProperty)
            : base()
        {
            InitializeComponent();
            this.HMarkProperty = tmpHMarkProperty;
            // Every later write to txtText, including the ones RefreshText makes, reaches
            // HMarkProperty through this handler.
            this.txtText.TextChanged += new EventHandler(this.HMarkProperty.WindowsFont_TextChanged);
        }

        #region 设置窗体属性
        public void SetProperty(DrawToolLib.DrawTimeText dtt)
        {
            this.txtText.Text = dtt.Data;
            // With a DropDownList combo, this selects the item whose text matches; a format that
            // is not in the list leaves the selection as it was.
            this.cmbTimeFormat.Text = dtt.TimeFormat;
            // Setting these indexes raises their change handlers when the selection changes. Those
            // handlers push the values back through OnPropertyChanged and regenerate txtText, so the
            // Data loaded above can be overwritten.
            this.cmbTimeType.SelectedIndex = dtt._TimeType;
            this.cmbNumberFormat.Text = dtt.NumberFormat;
            this.cmbDataType.SelectedIndex = dtt._DataType;

            // Raises cmbRotationAngle_TextChanged, which passes the combo itself to
            // SetRotationAngle.
            this.cmbRotationAngle.Text = dtt.AngleRound.ToString();

            font = dtt.Font;

            this.textFont.Text = font.Name + ", " + font.Size.ToString() + "pt, " + font.Style.ToString();

            // X and Y are written with their handlers detached, so loading them does not push a
            // rectangle built from the previous width and height.
            this.txtX.TextChanged -= Rectangle_TextChanged;
            this.txtY.TextChanged -= Rectangle_TextChanged;
            this.txtX.Text = dtt.Rectangle.X.ToString();
            this.txtY.Text = dtt.Rectangle.Y.ToString();
            // Width and height boxes have no TextChanged handler; their values are read only when
            // X or Y changes.
            this.txtLong.Text = dtt.Rectangle.Height.ToString();
            this.txtWide.Text = dtt.Rectangle.Width.ToString();
            this.txtX.TextChanged += Rectangle_TextChanged;
            this.txtY.TextChanged += Rectangle_TextChanged;

            // Raises cheAutoWrap_CheckedChanged only if the state differs, which also shows or
            // hides the width box.
            cheAutoWrap.Checked = dtt.AutoWrap;
            // Widths of 1 or less are raised to the control's Minimum of 1; the value must not
            // exceed the Maximum of 1200, because NumericUpDown throws on out-of-range values.
            updnAutoWrap.Value = (decimal)(dtt.BoxWidth <= 1 ? 1 : dtt.BoxWidth);
        }
        #endregion

        #region symeDexText属性设置

        private void Fold_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Tag holds the open state as text, starting at "true" in the designer; it is flipped
            // and stored back as "True" or "False".
            bool _state = !Convert.ToBoolean(btn.Tag);
            btn.Tag = _state.ToString();
            switch (btn.Name)
            {
                case "btnContent":
                    this.panelDataSources.Visible = _state;

                    if (_state)
                    {
                        // Reopening replays the data-type choice, so the right sub-panel
                        // reappears, and it also pushes _TimeType and _DataType again and
                        // regenerates the text.
                        cmbDataType_SelectedIndexChanged(sender, e);
                    }
                    else
                    {
                        // Both sub-panels are hidden explicitly because they sit in the flow
                        // layout as siblings of panelDataSources, not inside it.
                        this.panelSelfIncreasingData.Visible = _state;
                        this.panelDatabaseData.Visible = _state;
                    }
                    break;
                case "btnStyle":
                    this.panelStyle.Visible = _state;
                    break;
                case "btnPosition":
                    this.panelPosition.Visible = _state;
                    break;
            }

            if (_state)
                btn.Image = DockForms.Properties.Resources.symeDex_DropDown_n;
            else
                btn.Image = DockForms.Properties.Resources.symeDex_DropDown_s;
        }

        #region 数据源选择
        /// <summary>
        /// Index 0 shows the time panel and locks txtText, because its text is generated; any other
        /// index, including -1, shows the number panel and leaves txtText editable.
        /// </summary>
        private void cmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.panelSelfIncreasingData.Visible = false;
            this.panelDatabaseData.Visible = false;

            if (this.cmbDataType.SelectedIndex == 0)
            {
                this.panelDatabaseData.Visible = true;
                this.txtText.Enabled = false;
            }
            else
            {
                this.panelSelfIncreasingData.Visible = true;
                this.txtText.Enabled = true;
            }
            // Pushes _TimeType and refreshes the text before _DataType is sent.
            cmbTimeType_SelectedIndexChanged(sender, e);

            string tagData = cmbDataType.Tag.ToString();
            object valueData = cmbDataType.SelectedIndex;
            this.HMarkProperty.OnPropertyChanged(tagData, valueData);
        }
        #endregion
        #endregion

        #region symeDexText样式设置

        private void cmbRotationAngle_TextChanged(object sender, EventArgs e)
        {
            this.HMarkProperty.SetRotationAngle(sender);
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            this.HMarkProperty.SetFont(sender, fntDlg, font);
        }

        #endregion

        #region symeDexText位置

        private void Rectangle_TextChanged(object sender, EventArgs e)
        {
            this.HMarkProperty.SetRectangle(sender, this.txtX.Text, this.txtY.Text, this.txtWide.Text, this.txtLong.Text);
        }
        #endregion

        /// <summary>
        /// 选择时间显示格式
        /// </summary>
        private void cmbTimeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by cmbTimeFormat and cmbNumberFormat; the sender's Tag ("TimeFormat" or
            // "NumberFormat") tells HMarkProperty which property the text belongs to.
            ComboBox cmb = (ComboBox)sender;
            string tagData = cmb.Tag.ToString();
            object valueData = cmb.Text;
            this.HMarkProperty.OnPropertyChanged(tagData, valueData);
            RefreshText();
        }

        /// <summary>
        /// 页面变量-系统当前时间
        /// </summary>
        private void cmbTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tagData = cmbTimeType.Tag.ToString();
            object valueData = this.cmbTimeType.SelectedIndex;
            // Index 0 hides the picker and shrinks the panel to 70 pixels high; any other index
            // shows it at 100.
            if (this.cmbTimeType.SelectedIndex == 0)
            {
                this.txtAppointHour.Visible = false;
                this.AppointHour.Visible = false;
                this.panelDatabaseData.Size = new System.Drawing.Size(234, 70);
            }
            else
            {
                this.txtAppointHour.Visible = true;
                this.AppointHour.Visible = true;
                this.panelDatabaseData.Size = new System.Drawing.Size(234, 100);
            }
            this.HMarkProperty.OnPropertyChanged(tagData, valueData);

            RefreshText();
        }

        /// <summary>
        /// 时间选择
        /// </summary>
        private void AppointHour_ValueChanged(object sender, EventArgs e)
        {
            RefreshText();
        }

        #region 自定义方法
        private void RefreshText()
        {
            try
            {
                if (cmbDataType.SelectedIndex == 0)
                {
                    if (this.cmbTimeType.SelectedIndex == 0)//系统当前时间
                    {
                        DateTime now = System.DateTime.Now;
                        // The combo text is used directly as a DateTime format string; an invalid
                        // one throws and the outer catch leaves the text unchanged.
                        txtText.Text = now.ToString(this.cmbTimeFormat.Text);
                    }
                    else if (this.cmbTimeType.SelectedIndex == 1)//自定义时间
                    {
                        DateTime time = this.AppointHour.Value;
                        txtText.Text = time.ToString(this.cmbTimeFormat.Text);
                    }
                }
                else if (cmbDataType.SelectedIndex == 1)
                {
                    try
                    {
                        // Only parsed to test it; text that is not a whole number, such as 12.5 or
                        // abc, is replaced with a sample value before formatting.
                        Convert.ToInt64(txtText.Text.Replace(",", ""));
                    }
                    catch
                    {
                        txtText.Text = "123456789";
                    }

                    txtText.Text = FormatNumber(this.cmbNumberFormat.Text);
                }
            }
            catch
            {
            }
        }
        #endregion

        private string FormatNumber(string formatdata)
        {
            string integerPart = "";
            string decimalPart = "";
            string[] parts;
            // Separators are stripped so the text can be regrouped from scratch.
            string input = txtText.Text.Replace(",", "").Replace(",", "");
            if (input.Contains("."))
            {
                parts = input.Split('.');
                integerPart = parts[0];
                decimalPart = parts[1];
            }
            else
            {
                integerPart = input;
            }

            // When the input is not accepted as a number, it is returned with separators removed.
            if (DrawToolLib.Hepler.UtilsHelper.IsNumber(input, integerPart.Length, decimalPart.Length))
            {
                if (formatdata.Contains(","))
                {
                    //因为字符串没有反向查找，所以要将首先将字符串倒过来  
                    char[] newChar = integerPart.ToCharArray();
                    // Reversing lets the regex group from the units digit. For example, 1234567
                    // becomes 7654321, then 765,432,1, and reversed back gives 1,234,567.
                    Array.Reverse(newChar);

                    //每三位前加个“，”  
                    string result = System.Text.RegularExpressions.Regex.Replace(new string(newChar), @"(\w{3})", "$1,").Trim(',');

                    //转换得到结果  
                    char[] reverseChar = result.ToCharArray();
                    Array.Reverse(reverseChar);
                    integerPart = new string(reverseChar);
                    //小数点后面的数字
                    if (decimalPart.Length >= 1)
                    {
                        // Digits after the point are grouped from the left, so 12345 becomes
                        // 123,45.
                        return integerPart + "." + System.Text.RegularExpressions.Regex.Replace(decimalPart, @"(\w{3})", "$1,").Trim(',');
                    }
                    else
                        return integerPart;
                }
                else
                {
                    return input.Replace(",", "");
                }
            }
            else
                return input;
        }

        private void updnAutoWrap_ValueChanged(object sender, EventArgs e)
        {
            string tagData = ((NumericUpDown)sender).Tag.ToString();
            // The control shows no decimals, so the cast to int only drops a zero fraction.
            object valueData = (int)this.updnAutoWrap.Value;
            this.HMarkProperty.OnPropertyChanged(tagData, valueData);
        }

        private void cheAutoWrap_CheckedChanged(object sender, EventArgs e)
        {
            this.updnAutoWrap.Visible = this.cheAutoWrap.Checked;
            string tagData = ((CheckBox)sender).Tag.ToString();
            // Sends the visibility just copied from Checked as the AutoWrap value.
            object valueData = this.updnAutoWrap.Visible;
            this.HMarkProperty.OnPropertyChanged(tagData, valueData);
        }

    }
}
