/*
 * Loads a DrawWinText's settings into the controls and forwards every edit to the HMarkProperty
 * given to the constructor, mostly through OnPropertyChanged with the control's Tag as the
 * property name. SetProperty fills the controls from the drawing object; many handlers then send
 * values back. Three header buttons expand and collapse their panels. The data-source combo picks
 * which of three content panels is visible. Some keyboard filters come from HMarkProperty and some
 * are local.
 */
using System;
using System.Globalization;// CultureInfo
using System.Drawing; //Color.用
using System.Windows.Forms;
using DrawToolLib;//繪圖工具用
using DockForms.Hepler;//繪圖工具用
using MultiLingual;//語系用
using DataSourceManager;//資料源管理用

namespace DockForms.symeDexAttribute
{
    /// <summary>
    /// symeDex 屬性設定視窗(文字屬性)
    /// </summary>
    public partial class symeDexWindowsFont : Form//System.Windows.Forms.
    {
        //功能變數
        private System.Drawing.Font font;//字型
        /// <summary>
        /// Target of every edit on this form. The constructor assigns it right after
        /// InitializeComponent, and every handler calls through it.
        /// </summary>
        private HMarkProperty HMarkProperty;
        /// <summary>
        /// The UI culture is set before InitializeComponent because the ComponentResourceManager
        /// used there picks resource strings by the thread's CurrentUICulture.
        /// </summary>
        public symeDexWindowsFont(HMarkProperty tmpHMarkProperty)
        {
            //承式起始
            // 需要有這段程式指定 UI 語系，否則會使用系統語系
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);

            InitializeComponent();
            HMarkProperty = tmpHMarkProperty;//功能

            //事件訂閱
            txtX.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);//僅允許輸入數字
            txtY.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);//僅允許輸入數字
            cmbDataSources.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);//禁止輸入
            txtInitialValue.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);//連續列印屬性編輯->僅允許輸入數字
            txtRecursiveVariable.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);//連續列印屬性編輯->僅允許輸入數字
            txtQuantity.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);//連續列印屬性編輯->僅允許輸入數字
            // Text edits go straight to HMarkProperty rather than through a handler of this form.
            txtText.TextChanged += new EventHandler(HMarkProperty.WindowsFont_TextChanged);//編輯文字屬性;
        }
        /// <summary>
        /// Copies the drawing object into the controls. Writing a control can raise its own change
        /// handler, which sends the value back through HMarkProperty. For example, changing
        /// SelectedIndex raises cmbDataSources_SelectedIndexChanged, and changing Checked raises
        /// cheAutoWrap_CheckedChanged.
        /// </summary>
        public void SetProperty(DrawWinText dwt)
        {
            //UI介面連動
            this.labelName.Text = dwt.Name;//物件名稱
            //資料內容連動
            this.cmbDataSources.SelectedIndex = dwt.DataSource.DataSourceType;
            this.txtInitialValue.Text = dwt.InitialValue;
            this.txtRecursiveVariable.Text = dwt.AddedValue;
            // Quantity is derived, not stored: (end - initial) / added with integer division.
            // Initial 1, end 10 and added 3 give 9 / 3 = 3. If any value fails to parse, or added
            // is 0, the box is left empty.
            long end, initial, added;
            if (long.TryParse(dwt.EndValue, out end) && long.TryParse(dwt.InitialValue, out initial) && long.TryParse(dwt.AddedValue, out added) && added != 0)
            {
                this.txtQuantity.Text = ((end - initial) / added).ToString();
            }
            else
            {
                this.txtQuantity.Text = "";
            }
            this.txtText.Text = dwt.Data;
            this.textFont.Text = dwt.Font.Name + ", " + dwt.Font.Size.ToString()+"pt, " + dwt.Font.Style.ToString();
            font = dwt.Font;
            //外觀屬性連動
            this.txtX.TextChanged -= new System.EventHandler(Style_TextChanged);//避免觸發重疊
            this.txtY.TextChanged -= new System.EventHandler(Style_TextChanged);//避免觸發重疊
            this.txtX.Text = dwt.Rectangle.X.ToString();
            this.txtY.Text = dwt.Rectangle.Y.ToString();
            // txtLong holds the height and txtWide the width. Neither has a TextChanged handler,
            // so they need no unhooking.
            this.txtLong.Text = dwt.Rectangle.Height.ToString();
            this.txtWide.Text = dwt.Rectangle.Width.ToString();
            this.txtX.TextChanged += new System.EventHandler(Style_TextChanged);//啟用訊息接收
            this.txtY.TextChanged += new System.EventHandler(Style_TextChanged);//啟用訊息接收
            this.cmbRotationAngle.Text = dwt.AngleRound.ToString();
            this.cheAutoWrap.Checked = dwt.AutoWrap;
            // NumericUpDown rejects values outside its 1 to 1200 range with an
            // ArgumentOutOfRangeException, so BoxWidth must lie in that range.
            this.updnAutoWrap.Value = (decimal)dwt.BoxWidth;
            this.cmbRowSpacing.Text = dwt.RowSpacing.ToString();
            this.cmbWordSpacing.Text = dwt.WordSpacing.ToString();
            // Assigned through the properties, not the fields, so the two toggle buttons are
            // restyled to match.
            this.MirrorImage = dwt.MirrorImage;
            this.AntiBlack = dwt.AntiBlack;
            this.txtText.Focus();
        }//設定繪圖工具屬性
        //功能變數
        private bool mirrorImage;//是否為鏡射列印狀態
        /// <summary>
        /// The setter keeps the button's look in step with the flag. On uses btnBackn as
        /// background, btnBacks as text colour and no border. Off uses btnBacks, btnFontBacks and a
        /// 1-pixel border.
        /// </summary>
        private bool MirrorImage
        {
            get { return mirrorImage; }
            set
            {
                mirrorImage = value;
                if (mirrorImage)
                {
                    Switch(this.btnMirrorImage, HMarkProperty.btnBackn, HMarkProperty.btnBacks, 0);
                }
                else
                {
                    Switch(this.btnMirrorImage, HMarkProperty.btnBacks, HMarkProperty.btnFontBacks, 1);
                }
            }
        }
        private bool antiBlack;//是否為反黑列印狀態
        /// <summary>
        /// Same on/off styling as MirrorImage, applied to btnAntiBlack.
        /// </summary>
        private bool AntiBlack
        {
            get { return antiBlack; }
            set
            {
                antiBlack = value;
                if (antiBlack == true)
                {
                    Switch(this.btnAntiBlack, HMarkProperty.btnBackn, HMarkProperty.btnBacks, 0);
                }
                else
                {
                    Switch(this.btnAntiBlack, HMarkProperty.btnBacks, HMarkProperty.btnFontBacks, 1);
                }
            }
        }
        private void Switch(System.Windows.Forms.Button button, Color backColor, Color foreColor, int BorderSize)
        {
            button.BackColor = backColor;
            button.ForeColor = foreColor;
            button.FlatAppearance.BorderSize = BorderSize;
        }
        private void RotationAngle_TextChanged(object sender, EventArgs e)//編輯基本屬性;
        {
            HMarkProperty.SetRotationAngle(sender);
        }

        #region 資料來源屬性編輯用
        /// <summary>
        /// All three content panels are hidden first, then only the one for the selected index is
        /// shown. An index of -1 leaves all three hidden. Only the plain-text choice reports
        /// DataSourceType back; the database and serial choices just show their panel.
        /// </summary>
        private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)//變更繪圖工具屬性(條碼來源)
        {
            this.panelPlainText.Visible = false;
            this.panelSelfIncreasingData.Visible = false;
            this.panelDatabaseData.Visible = false;
            switch (this.cmbDataSources.SelectedIndex)
            {
                case (int)ConnectType.類型.純文字://0為純文字
                    this.panelPlainText.Visible = true;
                    HMarkProperty.OnPropertyChanged("DataSourceType", (int)ConnectType.類型.純文字);//改回純文字
                    break;
                case (int)ConnectType.類型.資料庫://1為純資料庫
                    this.panelDatabaseData.Visible = true;
                    break;
                case (int)ConnectType.類型.流水號://2為流水號
                    this.panelSelfIncreasingData.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// The Tag keeps the expanded state as the string "true" or "false" and starts at "true",
        /// so the first click collapses. Collapsing hides the sub-panels too. Expanding calls the
        /// selection handler again so that only the panel for the current source reappears.
        /// </summary>
        private void btnContent_Click(object sender, EventArgs e)
        {
            bool IsShow = !Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = IsShow.ToString();
            this.panelDataSources.Visible = IsShow;
            if (IsShow)//隱藏時顯示
            {
                cmbDataSources_SelectedIndexChanged(sender, e);
                btnContent.Image = Properties.Resources.symeDex_DropDown_n;
            }
            else//顯示時隱藏
            {
                this.panelPlainText.Visible = IsShow;
                this.panelSelfIncreasingData.Visible = IsShow;
                this.panelDatabaseData.Visible = IsShow;
                btnContent.Image = Properties.Resources.symeDex_DropDown_s;
            }
        }
        /// <summary>
        /// Same Tag-based toggle as btnContent. The _n image marks the expanded state and _s the
        /// collapsed one.
        /// </summary>
        private void btnStyle_Click(object sender, EventArgs e)
        {
            bool IsShow = !Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = IsShow.ToString();
            this.panelStyle.Visible = IsShow;
            if (IsShow) btnStyle.Image = Properties.Resources.symeDex_DropDown_n; else btnStyle.Image = Properties.Resources.symeDex_DropDown_s;
        }
        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool IsShow = !Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = IsShow.ToString();
            this.panelPosition.Visible = IsShow;
            if (IsShow) btnPosition.Image = Properties.Resources.symeDex_DropDown_n; else btnPosition.Image = Properties.Resources.symeDex_DropDown_s;
        }
        #endregion

        #region 屬性變更
        /// <summary>
        /// Shared by txtX and txtY. All four box texts are passed each time, with width before
        /// height.
        /// </summary>
        private void Style_TextChanged(object sender, EventArgs e)//編輯外觀屬性;
        {
            HMarkProperty.SetRectangle(sender, txtX.Text, txtY.Text, txtWide.Text, txtLong.Text);
        }
        #endregion

        #region 比　對　區　段
        private void btnCurConn_Click(object sender, EventArgs e)//設定現在連線資料庫
        {
            HMarkProperty.DatabaseDialog();
        }
        private void btnInsert_Click(object sender, EventArgs e)//目前選取資料庫欄位插入
        {
            HMarkProperty.InsertData();
        }
        /// <summary>
        /// Wired to the Validated event of all three serial boxes, so leaving any one of them sends
        /// all three current texts.
        /// </summary>
        private void txtSerialization_Validated(object sender, EventArgs e)//連續列印屬性編輯->計算流水號
        {
            HMarkProperty.Serialization(txtInitialValue.Text, txtRecursiveVariable.Text, txtQuantity.Text);
        }
        #endregion

        #region 文字屬性編輯用
        /// <summary>
        /// The font stored by SetProperty is passed along; this handler does not update that field.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)//編輯文字屬性(字型)
        {
            HMarkProperty.SetFont(sender, fntDlg, this.font);
        }
        /// <summary>
        /// The width spinner is shown only while wrapping is on. Its Visible value is what gets
        /// sent under the "AutoWrap" tag.
        /// </summary>
        private void cheAutoWrap_CheckedChanged(object sender, EventArgs e)//自動換行屬性
        {
            this.updnAutoWrap.Visible = cheAutoWrap.Checked;
            string sType = cheAutoWrap.Tag.ToString();
            //功能變數
            object ParameterValue = updnAutoWrap.Visible;
            HMarkProperty.OnPropertyChanged(sType, ParameterValue);
        }
        /// <summary>
        /// Sends the whole-number value under the spinner's "BoxWidth" tag.
        /// </summary>
        private void updnAutoWrap_ValueChanged(object sender, EventArgs e)//編輯自動換行屬性(寬度)
        {
            string sType = ((System.Windows.Forms.NumericUpDown)sender).Tag.ToString();
            //功能變數
            object ParameterValue = (int)updnAutoWrap.Value;
            HMarkProperty.OnPropertyChanged(sType, ParameterValue);
        }
        /// <summary>
        /// Shared by both spacing combos. Digits, backspace (8) and minus (45) get through. A minus
        /// is rejected unless the caret is at position 0 and the text has no minus yet, so "-3" can
        /// be typed but "3-" cannot.
        /// </summary>
        private void cmbRowSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < 48) || (e.KeyChar > 57)) && (e.KeyChar != 08) && (e.KeyChar != 45))
                e.Handled = true;//""非數字" && ""非刪除鍵 && ""非"-"
            if (e.KeyChar == 45 && (((ComboBox)sender).SelectionStart != 0 || ((ComboBox)sender).Text.IndexOf("-") >= 0))
                e.Handled = true;//e.KeyChar ==45 && 輸入的鍵為"-"   &     (((ComboBox)sender).SelectionStart != 0 || ((ComboBox)sender).Text.IndexOf("-") >= 0) 光標不在開頭 || 含有"-"
        }
        /// <summary>
        /// The text is parsed and clamped to -5..50, then written back and sent under the combo's
        /// Tag (RowSpacing or WordSpacing). For example, "80" becomes 50. Empty or unparsable text
        /// makes int.Parse throw, so num stays 0.
        /// </summary>
        private void cmbRowSpacing_Validated(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox tmpComboBox = (System.Windows.Forms.ComboBox)sender;
            //功能變數
            int num = 0;
            string sType = tmpComboBox.Tag.ToString();
            try
            {
                num = int.Parse(tmpComboBox.Text);
                if (num < -5) num = -5;
                if (num > 50) num = 50;
            }
            catch { }
            tmpComboBox.Text = num.ToString();
            object ParameterValue = num;
            HMarkProperty.OnPropertyChanged(sType, ParameterValue);
        }//字距
        private void Switch_Click(object sender, EventArgs e)
        {
            object ParameterValue = null;
            System.Windows.Forms.Button tmpButton = (System.Windows.Forms.Button)sender;
            // The Tag is also the property name handed to OnPropertyChanged; any other tag sends
            // nothing.
            switch (tmpButton.Tag.ToString())
            {
                case "MirrorImage":
                    // Toggling through the property restyles the button before the new value is
                    // sent.
                    this.MirrorImage = !this.MirrorImage;//是否為鏡射列印狀態
                    ParameterValue = MirrorImage;
                    break;
                case "AntiBlack":
                    this.AntiBlack = !this.AntiBlack;//是否為反黑列印狀態
                    ParameterValue = AntiBlack;
                    break;
            }
            string sType = tmpButton.Tag.ToString();
            if (ParameterValue != null)
                HMarkProperty.OnPropertyChanged(sType, ParameterValue);
        }
        #endregion
    }
}
