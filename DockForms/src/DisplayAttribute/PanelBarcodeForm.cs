/*
 * Lets the user edit one barcode object and passes each change on as a key/value pair. SetProperty
 * fills the controls from a DrawGeneralBarcode, detaching the TextChanged handlers that would
 * otherwise echo those values back. User edits then reach HMarkProperty.OnPropertyChanged, or the
 * PropertyChanged event for X and Y, keyed by the Tag string of the control that changed. The
 * `type` field ties the parts together: SetProperty and GetBarcodeType write it, and
 * txtText_KeyPress reads it to choose which typed characters to accept. The Content, Style and
 * Position buttons each store "true" or "false" in their Tag and show or hide their panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarcodeLib;
using System.Drawing;
using System.Drawing.Text;
using DrawToolLib;
using DockForms.Hepler;

namespace DockForms.DisplayAttribute
{
    public partial class PanelBarcodeForm : Form
    {
        /// <summary>
        /// 设置框记数
        /// </summary>
        private int displaposition;
        /// <summary>
        /// The order must be left, middle, right, because Displaposition n highlights
        /// positionButtons[n - 1].
        /// </summary>
        private List<Button> positionButtons;
        /// <summary>
        /// Background of the position buttons that are not selected; it matches the grey the
        /// designer gives them.
        /// </summary>
        private Color btnBackn = Color.FromArgb(230, 230, 230);
        /// <summary>
        /// Background of the one position button that Displaposition selects.
        /// </summary>
        private Color btnBacks = Color.FromArgb(77, 126, 255);
        /// <summary>
        /// Holds the last Font built in BarcodeFont_TextChanged for the "Font" key; no other code
        /// writes it.
        /// </summary>
        private Font font;
        /// <summary>
        /// The barcode most recently passed to SetProperty.
        /// </summary>
        private DrawGeneralBarcode dg;

        //只能输入数字或中文
        System.Text.RegularExpressions.Regex regDigits = new System.Text.RegularExpressions.Regex("^[0-9]*$");
        /// <summary>
        /// Each pattern is tested against one typed character. regDigits matches digits, regLetters
        /// Latin letters, regDashQuote '-' or '"', regDashPlusQuote '-', '+' or '"', and regChinese
        /// the range U+4E00 to U+9FA5.
        /// </summary>
        System.Text.RegularExpressions.Regex regLetters = new System.Text.RegularExpressions.Regex("^[A-Za-z]+$");
        /// <summary>
        /// These two patterns have no anchors, so they match anywhere in the string; since only a
        /// single character is ever tested, that is the same as a whole-string match.
        /// </summary>
        System.Text.RegularExpressions.Regex regDashQuote = new System.Text.RegularExpressions.Regex("[-\"]+");
        System.Text.RegularExpressions.Regex regDashPlusQuote = new System.Text.RegularExpressions.Regex("[-+\"]+");
        System.Text.RegularExpressions.Regex regChinese = new System.Text.RegularExpressions.Regex("^[\u4e00-\u9fa5]{0,}$");

        //条码类型
        private BarcodeLib.TYPE type;
        #region 声明帮助类
        /// <summary>
        /// Helper supplied by the constructor. It receives most property changes, the serialization
        /// and database actions, and provides the KeyPress filters bound in the constructor.
        /// </summary>
        private HMarkProperty HMarkProperty;
        #endregion

        /// <summary>
        /// This is raised only for the position boxes, always with Key "Rectangle" and a Rectangle
        /// value. All other changes go through HMarkProperty.OnPropertyChanged.
        /// </summary>
        public event PropertyChangedHandler PropertyChanged;
        /// <summary>
        /// Handler shape for PropertyChanged: a property key and its new value.
        /// </summary>
        public delegate void PropertyChangedHandler(string Key, object Value);

        /// <summary>
        /// tmpHMarkProperty must not be null, because its methods are bound to key filters here and
        /// it is called from every edit handler.
        /// </summary>
        public PanelBarcodeForm(HMarkProperty tmpHMarkProperty)
        {
            // The UI culture is set before InitializeComponent because
            // ComponentResourceManager.ApplyResources reads CurrentUICulture to choose localized
            // texts, sizes and list items.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);
            InitializeComponent();

            //声明帮助类
            HMarkProperty = tmpHMarkProperty;

            //项目集合
            positionButtons = new List<Button>() { btnLeft, btnMiddle, btnRight };

            //插入事件
            txtWide.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            // Filters are attached after InitializeComponent, since the controls exist only from
            // then on. The width and height boxes share the combo boxes' filter, not the one used
            // by X and Y.
            txtLong.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbFontSize.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbFont.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbDataLocation.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbBarcodeType.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbDataSources.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            // X, Y and quantity share one filter; the initial value and the step use another.
            txtY.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
            txtX.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
            txtInitialValue.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
            txtRecursiveVariable.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
            txtQuantity.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
        }

        /// <summary>
        /// 设置框记数
        /// </summary>
        private int Displaposition
        {
            // Returns the stored value unchanged; only the setter has side effects.
            get
            {
                return displaposition;
            }
            // Stores the value and recolors the three buttons but sends no change. For example, 2
            // colors positionButtons[1] (btnMiddle) blue and the other two grey; 0 or any value
            // above 3 leaves all three grey.
            set
            {
                displaposition = value;
                for (int a = 0; a < positionButtons.Count; a++)
                {
                    if (a == displaposition - 1)
                    {
                        positionButtons[a].BackColor = btnBacks;
                    }
                    else
                    {
                        positionButtons[a].BackColor = btnBackn;
                    }
                }
            }
        }

        /// <summary>
        /// 设置属性
        /// </summary>
        /// <param name="dgb"></param>
        public void SetProperty(DrawGeneralBarcode dgb)
        {
            // Copies every barcode field into the controls. Only the font, size, X, Y and type
            // boxes have their handlers detached while they are filled.
            dg = dgb;
            // Setting the property only recolors the buttons; no "DisplaPosition" change is sent.
            Displaposition = dgb.DisplaPosition;
            labelName.Text = dgb.Name; //条码名称
            // This assignment fires Barcode_TextChanged, which may send "Data" at once. Its
            // EAN13/JAN13 length check reads cmbBarcodeType, which still shows the previously
            // loaded type at this point.
            txtText.Text = dgb.Data; //条码内容
            // The font handlers are detached, so filling the boxes sends no font rebuilt without
            // the barcode's style (or from a whole-number size) over its own.
            cmbFont.TextChanged -= BarcodeFont_TextChanged;
            cmbFontSize.TextChanged -= BarcodeFont_TextChanged;
            cmbFont.Text = dgb.Font.Name; //条码字体
            cmbFontSize.Text = dgb.Font.Size.ToString();
            cmbFont.TextChanged += BarcodeFont_TextChanged;
            cmbFontSize.TextChanged += BarcodeFont_TextChanged;
            // Setting SelectedIndex fires cmbDataSources_SelectedIndexChanged, which shows the
            // matching content panel. The list has three items, so values other than -1, 0, 1 and
            // 2 make ComboBox throw.
            cmbDataSources.SelectedIndex = dgb.DataSource.DataSourceType;
            // Assigning Text raises no Validated event, so loading these boxes never calls
            // Serialization.
            txtInitialValue.Text = dgb.InitialValue;
            txtRecursiveVariable.Text = dgb.AddedValue;
            long end, initial, added;
            // The quantity is derived as (end - initial) / added in whole-number division. For
            // example, end 11, initial 1 and added 2 give 5; end 10 gives 4. An added value of 0,
            // or any text that does not parse, leaves the box empty.
            if (long.TryParse(dgb.EndValue, out end) && long.TryParse(dgb.InitialValue, out initial) && long.TryParse(dgb.AddedValue, out added) && added != 0)
            {
                txtQuantity.Text = ((end - initial) / added).ToString();
            }
            else
            {
                txtQuantity.Text = "";
            }

            // The handlers are detached so that setting X or Y does not report a rectangle built
            // from the old width and height. txtWide and txtLong have no TextChanged handler.
            txtX.TextChanged -= new EventHandler(BarCodeposition_TextChanged);
            txtY.TextChanged -= new EventHandler(BarCodeposition_TextChanged);
            txtX.Text = dgb.Rectangle.X.ToString();
            txtY.Text = dgb.Rectangle.Y.ToString();
            // txtLong takes the height and txtWide the width, which is the order
            // BarCodeposition_TextChanged uses to rebuild the rectangle.
            txtLong.Text = dgb.Rectangle.Height.ToString();
            txtWide.Text = dgb.Rectangle.Width.ToString();
            txtX.TextChanged += new EventHandler(BarCodeposition_TextChanged);
            txtY.TextChanged += new EventHandler(BarCodeposition_TextChanged);
            // The type handler is detached too, so filling the box sends no type sample text as
            // "Data" over the barcode's own; the type used by the key filter is the barcode's.
            cmbBarcodeType.TextChanged -= BarcodeFont_TextChanged;
            // The text is the enum member name from ToString, compared later against the names in
            // BarcodeFont_TextChanged and GetBarcodeType.
            cmbBarcodeType.Text = dgb.Type.ToString();
            cmbBarcodeType.TextChanged += BarcodeFont_TextChanged;
            // Updates the key filter for txtText to the loaded type without going through
            // GetBarcodeType.
            type = dgb.Type;
            // false maps to index 0 and true to index 1 of the two-item list. With no handler
            // detached, this fires BarcodeFont_TextChanged if the text changes.
            cmbDataLocation.SelectedIndex = System.Convert.ToInt32(dgb.Chkgenerate);
            // Puts the caret in the content box, ready for typing.
            txtText.Focus();
        }

        #region 事件
        /// <summary>
        /// 生成数据
        /// </summary>
        private void txtSerialization_Validated(object sender, EventArgs e)
        {
            // Bound to the Validated event of all three sequence boxes; whichever one is left, the
            // three raw texts are passed on together, unparsed.
            HMarkProperty.Serialization(txtInitialValue.Text, txtRecursiveVariable.Text, txtQuantity.Text);
        }
        /// <summary>
        /// 属性-条码编码、纯文本内容
        /// </summary>
        private void Barcode_TextChanged(object sender, EventArgs e)
        {
            // For txtText the Tag is "Data", so the key sent is "Data".
            Control control = (Control)sender;
            string strKey = (string)control.Tag;
            object objValue = control.Text;

            // EAN13 and JAN13 contents are sent only at 12 or 13 characters. Typing 13 digits
            // sends at the 12th and 13th keystroke only, and a 14th character stops sending. Other
            // types send on every change, including an empty text.
            switch (cmbBarcodeType.Text)
            {
                case "EAN13":
                    if (control.Text.Length < 12 || control.Text.Length > 13)
                        return;
                    break;
                case "JAN13":
                    if (control.Text.Length < 12 || control.Text.Length > 13)
                        return;
                    break;
                default:
                    break;
            }
            HMarkProperty.OnPropertyChanged(strKey, objValue);
        }
        /// <summary>
        ///  字号、字体、是否生成条码
        /// </summary>
        private void BarcodeFont_TextChanged(object sender, EventArgs e)
        {
            // Shared by the font, size, data location and type combo boxes; the Tag of the sender
            // picks the key.
            ComboBox comboBox = (ComboBox)sender;
            // If either font box is empty, nothing is sent, even for a type or data location
            // change.
            if (cmbFont.Text.Length < 1 || cmbFontSize.Text.Length < 1)
                return;

            string strKey = (string)comboBox.Tag;
            object objValue = null;

            switch (strKey)
            {
                case "Chkgenerate":
                    // SelectedIndex 0 gives false and 1 gives true; -1 (nothing selected) is
                    // nonzero and so also gives true.
                    objValue = Convert.ToBoolean(comboBox.SelectedIndex);
                    break;
                case "Font":
                    // int.Parse accepts only whole numbers, so a fractional size text such as
                    // "10.5" throws here. The size is taken in points.
                    font = new Font(cmbFont.Text, int.Parse(cmbFontSize.Text));
                    objValue = font;
                    break;
                case "Type":
                    string text = "";
                    // Picks sample content for the chosen type, with spaces removed from the name
                    // before matching. A name not listed leaves the text empty, and that empty
                    // text is still sent as "Data".
                    switch (cmbBarcodeType.Text.Replace(" ", ""))
                    {
                        case "UPCA":
                            text = "614141999996";
                            break;
                        case "UPCE":
                            text = "04029311";
                            break;
                        case "UPC_SUPPLEMENTAL_2DIGIT":
                            text = "a000800a";
                            break;
                        case "UPC_SUPPLEMENTAL_5DIGIT":
                            text = "12345";
                            break;
                        case "EAN13":
                            text = "2112345678917";
                            break;
                        case "JAN13":
                            text = "2112345678917";
                            break;
                        case "EAN8":
                            text = "21234569";
                            break;
                        case "ITF14":
                            text = "10614141999993";
                            break;
                        case "Codabar":
                            text = "12345678";
                            break;
                        case "PostNet":
                            text = "12345";
                            break;
                        case "BOOKLAND":
                            text = "97812345678";
                            break;
                        case "CODE11":
                            text = "12345678";
                            break;
                        case "CODE39":
                            text = "12345678";
                            break;
                        case "CODE39Extended":
                            text = "978012345";
                            break;
                        case "CODE39_Mod43":
                            text = "978012345";
                            break;
                        case "CODE93":
                            text = "12345678";
                            break;
                        case "MSI_Mod10":
                            text = "012345678910";
                            break;
                        case "Interleaved2of5":
                            text = "012345678910";
                            break;
                        case "Standard2of5":
                            text = "012345678910";
                            break;
                        case "CODE128":
                            text = "12345678910";
                            break;
                        case "CODE128A":
                            text = "012345678910";
                            break;
                        case "CODE128B":
                            text = "012345678910";
                            break;
                        case "CODE128C":
                            text = "012345678910";
                            break;
                        case "TELEPEN":
                            text = "12345678";
                            break;
                        case "FIM":
                            text = "A";
                            break;
                        case "PHARMACODE":
                            text = "123";
                            break;
                        case "LOGMARS":
                            text = "12345678";
                            break;
                        default:
                            break;
                    }
                    // The sample "Data" is sent before the new "Type" value below.
                    HMarkProperty.OnPropertyChanged("Data", text);

                    // Besides returning the enum, GetBarcodeType writes the `type` field,
                    // switching the txtText key filter to the new type.
                    objValue = GetBarcodeType(cmbBarcodeType.Text);
                    break;
                default:
                    break;
            }
            HMarkProperty.OnPropertyChanged(strKey, objValue);
        }
        /// <summary>
        /// 条码内容
        /// </summary>
        private void btnContent_Click(object sender, EventArgs e)
        {
            // The Tag holds "true" or "false", and Convert.ToBoolean parses it. The designer
            // starts it at "true", so the first click yields false and collapses the section.
            bool tmpPanelDataSources = !Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = tmpPanelDataSources.ToString();

            panelDataSources.Visible = tmpPanelDataSources;
            if (tmpPanelDataSources)
            {
                // Reuses the selection handler so that only the sub-panel for the current data
                // source reappears.
                cmbDataSources_SelectedIndexChanged(sender, e);
            }
            else
            {
                // Collapsing hides every content sub-panel together with the selector.
                panelPlainText.Visible = tmpPanelDataSources;
                panelSelfIncreasingData.Visible = tmpPanelDataSources;
                panelDatabaseData.Visible = tmpPanelDataSources;
            }
        }
        /// <summary>
        /// 条码内容——选择数据源
        /// </summary>
        private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three sub-panels are hidden first so that at most one is visible afterward.
            // Index 0 shows plain text, 1 database data and 2 the increasing sequence; -1 leaves
            // all hidden.
            panelPlainText.Visible = false;
            panelSelfIncreasingData.Visible = false;
            panelDatabaseData.Visible = false;
            switch (cmbDataSources.SelectedIndex)
            {
                case 0:
                    panelPlainText.Visible = true;
                    break;
                case 1:
                    panelDatabaseData.Visible = true;
                    break;
                case 2:
                    panelSelfIncreasingData.Visible = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 显示条码样式布局
        /// </summary>
        private void btnStyle_Click(object sender, EventArgs e)
        {
            // Same Tag toggle as btnContent_Click, for the style panel alone.
            bool tmpPanelStyle = !Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = tmpPanelStyle.ToString();
            panelStyle.Visible = tmpPanelStyle;
        }
        /// <summary>
        /// 显示条码位置布局
        /// </summary>
        private void btnPosition_Click(object sender, EventArgs e)
        {
            // Same Tag toggle, for the position panel alone.
            bool tmpPanelPosition = !Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = tmpPanelPosition.ToString();
            panelPosition.Visible = tmpPanelPosition;
        }
        /// <summary>
        /// 条码位置
        /// </summary>
        private void BarCodeposition_TextChanged(object sender, EventArgs e)
        {
            // Unless every box holds a number, nothing is sent.
            int X, Y, W, H;
            // Only X and Y have this handler, so editing the width or height boxes by itself sends
            // nothing. For example, X "10", Y "20", width "100" and height "50" give Rectangle(10,
            // 20, 100, 50).
            if (!int.TryParse(txtX.Text, out X) || !int.TryParse(txtY.Text, out Y) || !int.TryParse(txtWide.Text, out W) || !int.TryParse(txtLong.Text, out H))
                return;
            Rectangle rec = new Rectangle(X, Y, W, H);

            // The sender's Tag is "Rectangle", which becomes the key.
            TextBox send = (TextBox)sender;
            string strKey = (string)send.Tag;
            object objValue = rec;

            // With no subscriber the rectangle is dropped.
            if (PropertyChanged != null)
                PropertyChanged(strKey, objValue);
        }
        #endregion

        /// <summary>
        /// 选择条码类型
        /// </summary>
        private BarcodeLib.TYPE GetBarcodeType(string text)
        {
            // CODE128 is set first, so a name that matches no case still returns CODE128. The
            // field is written as well as returned.
            type = TYPE.CODE128;
            switch (text.Replace(" ", ""))
            {
                case "UPCA":
                    type = BarcodeLib.TYPE.UPCA;
                    break;
                case "UPCE":
                    type = BarcodeLib.TYPE.UPCE;
                    break;
                case "UPC_SUPPLEMENTAL_2DIGIT":
                    type = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                    break;
                case "UPC_SUPPLEMENTAL_5DIGIT":
                    type = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                    break;
                case "EAN13":
                    type = BarcodeLib.TYPE.EAN13;
                    break;
                case "JAN13":
                    type = BarcodeLib.TYPE.JAN13;
                    break;
                case "EAN8":
                    type = BarcodeLib.TYPE.EAN8;
                    break;
                case "ITF14":
                    type = BarcodeLib.TYPE.ITF14;
                    break;
                case "Codabar":
                    type = BarcodeLib.TYPE.CODABAR;
                    break;
                case "PostNet":
                    type = BarcodeLib.TYPE.PostNet;
                    break;
                case "BOOKLAND":
                    type = BarcodeLib.TYPE.BOOKLAND;
                    break;
                case "CODE11":
                    type = BarcodeLib.TYPE.CODE11;
                    break;
                case "CODE39":
                    type = BarcodeLib.TYPE.CODE39;
                    break;
                case "CODE39Extended":
                    type = BarcodeLib.TYPE.CODE39Extended;
                    break;
                case "CODE39_Mod43":
                    type = BarcodeLib.TYPE.CODE39_Mod43;
                    break;
                case "CODE93":
                    type = BarcodeLib.TYPE.CODE93;
                    break;
                case "LOGMARS":
                    type = BarcodeLib.TYPE.LOGMARS;
                    break;
                case "MSI_Mod10":
                    type = BarcodeLib.TYPE.MSI_Mod10;
                    break;
                case "Interleaved2of5":
                    type = BarcodeLib.TYPE.Interleaved2of5;
                    break;
                case "Standard2of5":
                    type = BarcodeLib.TYPE.Standard2of5;
                    break;
                case "CODE128":
                    type = BarcodeLib.TYPE.CODE128;
                    break;
                case "CODE128A":
                    type = BarcodeLib.TYPE.CODE128A;
                    break;
                case "CODE128B":
                    type = BarcodeLib.TYPE.CODE128B;
                    break;
                case "CODE128C":
                    type = BarcodeLib.TYPE.CODE128C;
                    break;
                case "TELEPEN":
                    type = BarcodeLib.TYPE.TELEPEN;
                    break;
                case "FIM":
                    type = BarcodeLib.TYPE.FIM;
                    break;
                case "PHARMACODE":
                    type = BarcodeLib.TYPE.PHARMACODE;
                    break;
                default:
                    // After this message the method still returns CODE128.
                    MessageBox.Show("Please specify the encoding type.");
                    break;
            }
            return type;
        }
        #region 数据源
        /// <summary>
        /// 链接数据库
        /// </summary>
        private void btnCurConn_Click(object sender, EventArgs e)
        {
            // Both buttons only forward to HMarkProperty; this form does no database work itself.
            HMarkProperty.DatabaseDialog();
        }
        /// <summary>
        /// 条码内容——插入数据
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The insert itself is done by HMarkProperty, which is handed no value from this form.
            HMarkProperty.InsertData();
        }
        #endregion

        #region 显示位置
        /// <summary>
        /// 设置字体风格-显示位置
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Values 1 to 3 match the order of positionButtons.
            Displaposition = 1;
            // Setting Displaposition first recolors the buttons; SetDisplayPosition then sends the
            // new value.
            SetDisplayPosition(sender);
        }
        private void btnMiddle_Click(object sender, EventArgs e)
        {
            Displaposition = 2;
            SetDisplayPosition(sender);
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
            Displaposition = 3;
            SetDisplayPosition(sender);
        }
        private void SetDisplayPosition(object sender)
        {
            Control control = (Control)sender;
            // The key is the button's Tag, "DisplaPosition", and the value is 1, 2 or 3.
            HMarkProperty.OnPropertyChanged((string)control.Tag, Displaposition);
            // labelName is the name label, so focus leaves the clicked button.
            labelName.Focus();
        }
        #endregion

        #region 验证字符输入
        private void txtText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always let through, whatever the barcode type.
            if (e.KeyChar == (char)Keys.Back)
            {
                return;//8为backspace键代码值
            }
            // The character is rejected unless the case below for the current type clears Handled;
            // setting Handled to true is what stops the key.
            e.Handled = true;
            switch (type)
            {
                case TYPE.CODABAR:
                    // Accepts digits, Latin letters, '-', '+' and '"'. For example, 'A' and '+'
                    // pass, '$' is rejected.
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regLetters.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE11:
                    // Accepts digits, '-' and '"'; '+' is rejected.
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashQuote.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE39:
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE39Extended:
                    // Any character outside the regChinese range is accepted.
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE39_Mod43:
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE93:
                    // Only characters in the regChinese range are rejected; the same rule applies
                    // to CODE128, CODE128B and TELEPEN below.
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.LOGMARS:
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE128:
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE128A:
                    // Characters in the regChinese range and Latin letters are rejected; everything
                    // else is accepted.
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString()) || regLetters.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.CODE128B:
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.TELEPEN:
                    e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
                    break;
                case TYPE.FIM:
                    // Only Latin letters are accepted.
                    e.Handled = !regLetters.IsMatch(e.KeyChar.ToString());
                    break;
                default:
                    // Every type without its own case, such as UPCA, EAN13 or ITF14, accepts
                    // digits only.
                    e.Handled = !regDigits.IsMatch(e.KeyChar.ToString());
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Fills cmbFont with the names of the installed font families each time the form loads.
        /// </summary>
        private void PanelBarcodeForm_Load(object sender, EventArgs e)
        {
            InstalledFontCollection IFC = new InstalledFontCollection();
            object[] items = new object[IFC.Families.Length];
            for (int a = 0; a < items.Length; a++)
            {
                items[a] = IFC.Families[a].Name;
            }
            // Only the name strings are kept, so the collection can be disposed before the list is
            // filled.
            IFC.Dispose();
            // The list is cleared first so that a second load does not add the names twice.
            cmbFont.Items.Clear();
            cmbFont.Items.AddRange(items);
        }
    }
}
