using System;
using System.Drawing;
using System.Windows.Forms;
using DrawToolLib;
using DockForms.Hepler;

namespace DockForms.DisplayAttribute
{
    public class PanelWindowsFont : Form
    {
        #region 变量声明
        private Font font;//存储选中字体
        private HMarkProperty HMarkProperty;
        private FontStyle fontStylebold = FontStyle.Regular;//粗体
        private FontStyle fontStyleItalics = FontStyle.Regular;//斜体
        private FontStyle fontStyleUnderline = FontStyle.Regular;//下划线
        private FontStyle fontStyleStrikeout = FontStyle.Regular;//删除线
        private bool boolbold = false;//控制粗体
        private bool boolItalics = false;//控制斜体
        private bool boolUnderline = false;//控制下划线
        private bool boolStrikeout = false;//控制删除线
        private Color btnFontStylebackn = Color.FromArgb(230, 230, 230);//文本字体样式 按钮颜色
        private Color btnFontStylebacks = Color.FromArgb(77, 126, 255);//按钮选中颜色
        #endregion
        #region 构造函数
        public PanelWindowsFont(HMarkProperty tmpHMarkProperty)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            HMarkProperty = tmpHMarkProperty;
            txtX.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
            txtY.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
            cmbDataSources.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbFontSize.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            cmbFont.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            txtLong.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            txtWide.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
            txtInitialValue.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
            txtRecursiveVariable.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
            txtQuantity.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
            txtText.TextChanged += new EventHandler(HMarkProperty.WindowsFont_TextChanged);
        }
        #endregion

        public void SetProperty(DrawWinText dwt)
        {
            font = new Font("宋体", 20);
            fontStylebold = FontStyle.Regular;
            fontStyleItalics = FontStyle.Regular;
            fontStyleUnderline = FontStyle.Regular;
            fontStyleStrikeout = FontStyle.Regular;
            btnbold.BackColor = btnFontStylebackn;
            btnItalics.BackColor = btnFontStylebackn;
            btnUnderline.BackColor = btnFontStylebackn;
            btnDeleteLine.BackColor = btnFontStylebackn;
            boolbold = false;
            boolItalics = false;
            boolUnderline = false;
            boolStrikeout = false;
            labelName.Text = dwt.Name;
            cmbDataSources.SelectedIndex = dwt.DataSource.DataSourceType;
            #region 初始值，递增变量和结束值
            txtInitialValue.Text = dwt.InitialValue;
            txtRecursiveVariable.Text = dwt.AddedValue;
            long end, initial, added;
            if (long.TryParse(dwt.EndValue, out end) && long.TryParse(dwt.InitialValue, out initial) && long.TryParse(dwt.AddedValue, out added) && added != 0)
            {
                txtQuantity.Text = ((end - initial) / added).ToString();
            }
            else
            {
                txtQuantity.Text = "";
            }
            #endregion
            SetStyle(dwt.Font.Style.ToString());
            txtText.Text = dwt.Data;
            cmbFont.TextChanged -= Font_TextChanged;
            cmbFont.Text = dwt.Font.Name;
            cmbFontSize.Text = dwt.Font.Size.ToString();
            font = dwt.Font;
            cmbFont.TextChanged += Font_TextChanged;
            txtX.TextChanged -= Style_TextChanged;
            txtY.TextChanged -= Style_TextChanged;
            txtX.Text = dwt.Rectangle.X.ToString();
            txtY.Text = dwt.Rectangle.Y.ToString();
            txtLong.Text = dwt.Rectangle.Height.ToString();
            txtWide.Text = dwt.Rectangle.Width.ToString();
            txtX.TextChanged += Style_TextChanged;
            txtY.TextChanged += Style_TextChanged;
            txtText.Focus();
        }

        private void Font_TextChanged(object sender, EventArgs e)
        {
            if (cmbFont.Text == null || cmbFontSize.Text == null || cmbFontSize.Text == "")
                return;
            var Style = fontStylebold | fontStyleItalics | fontStyleUnderline | fontStyleStrikeout;
            font = new Font(cmbFont.Text, float.Parse(cmbFontSize.Text), Style);
            Control combo = (Control)sender;
            HMarkProperty.OnPropertyChanged((string)combo.Tag, font);
        }

        private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            }
        }

        private void btnContent_Click(object sender, EventArgs e)
        {
            bool isShow = !Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = isShow.ToString();
            panelDataSources.Visible = isShow;
            if (isShow == true)
            {
                cmbDataSources_SelectedIndexChanged(sender, e);
            }
            else
            {
                panelPlainText.Visible = isShow;
                panelSelfIncreasingData.Visible = isShow;
                panelDatabaseData.Visible = isShow;
            }
        }

        private void btnStyle_Click(object sender, EventArgs e)
        {
            bool isShow = !Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = isShow.ToString();
            panelStyle.Visible = isShow;
        }

        private void btnbold_Click(object sender, EventArgs e)
        {
            SetFontStyle(ref boolbold, btnbold, FontStyle.Bold, ref fontStylebold, sender, e);
        }

        private void btnItalics_Click(object sender, EventArgs e)
        {
            SetFontStyle(ref boolItalics, btnItalics, FontStyle.Italic, ref fontStyleItalics, sender, e);
        }

        private void btnUnderline_Click(object sender, EventArgs e)
        {
            SetFontStyle(ref boolUnderline, btnUnderline, FontStyle.Underline, ref fontStyleUnderline, sender, e);
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            SetFontStyle(ref boolStrikeout, btnDeleteLine, FontStyle.Strikeout, ref fontStyleStrikeout, sender, e);
        }

        /// <summary>
        /// 选定字体样式
        /// </summary>
        /// <param name="Checked"></param>
        /// <param name="but"></param>
        /// <param name="Style"></param>
        /// <param name="Style1"></param>
        private void SetFontStyle(ref bool Checked, Button but, FontStyle Style, ref FontStyle Style1, object sender, EventArgs e)
        {
            Checked = !Checked;
            if (Checked)
            {
                but.BackColor = btnFontStylebacks;
                Style1 = Style;
            }
            else
            {
                but.BackColor = btnFontStylebackn;
                Style1 = FontStyle.Regular;
            }
            Font_TextChanged(sender, e);
            labelName.Focus();
        }

        private void SetStyle(string fontStyle)
        {
            string[] Styles = fontStyle.Replace(" ", "").Split(',');
            for (int i = 0; i < Styles.Length; i++)
            {
                switch (Styles[i])
                {
                    case "Bold":
                        btnbold.BackColor = btnFontStylebacks;
                        boolbold = true;
                        fontStylebold = FontStyle.Bold;
                        break;
                    case "Italic":
                        btnItalics.BackColor = btnFontStylebacks;
                        boolItalics = true;
                        fontStyleItalics = FontStyle.Italic;
                        break;
                    case "Underline":
                        btnUnderline.BackColor = btnFontStylebacks;
                        boolUnderline = true;
                        fontStyleUnderline = FontStyle.Underline;
                        break;
                    case "Strikeout":
                        btnDeleteLine.BackColor = btnFontStylebacks;
                        boolStrikeout = true;
                        fontStyleStrikeout = FontStyle.Strikeout;
                        break;
                }
            }
        }

        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool isShow = !Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = isShow.ToString();
            panelPosition.Visible = isShow;
        }

        private void Style_TextChanged(object sender, EventArgs e)
        {
            int textX, textY, textWidth, textHeight;
            if (!int.TryParse(txtX.Text, out textX) || !int.TryParse(txtY.Text, out textY) || !int.TryParse(txtWide.Text, out textWidth) || !int.TryParse(txtLong.Text, out textHeight))
                return;
            Rectangle rect = new Rectangle(textX, textY, textWidth, textHeight);
            HMarkProperty.OnPropertyChanged(((TextBox)sender).Tag.ToString(), rect);
        }

        private void btnCurConn_Click(object sender, EventArgs e)
        {
            HMarkProperty.DatabaseDialog();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            HMarkProperty.InsertData();
        }

        private void txtSerialization_Validated(object sender, EventArgs e)
        {
            HMarkProperty.Serialization(txtInitialValue.Text, txtRecursiveVariable.Text, txtQuantity.Text);
        }

        private void PanelWindowsFont_Load(object sender, EventArgs e)
        {
            System.Drawing.Text.InstalledFontCollection Fonts = new System.Drawing.Text.InstalledFontCollection();
            object[] fonts = new object[Fonts.Families.Length];
            for (int i = 0; i < fonts.Length; i++)
            {
                fonts[i] = Fonts.Families[i].Name;
            }
            Fonts.Dispose();
            this.cmbFont.Items.Clear();
            this.cmbFont.Items.AddRange(fonts);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelWindowsFont));
            this.labelName = new System.Windows.Forms.Label();
            this.panelDataSources = new System.Windows.Forms.Panel();
            this.txtDataSources = new System.Windows.Forms.Label();
            this.cmbDataSources = new System.Windows.Forms.ComboBox();
            this.btnContent = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPlainText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCurConn = new System.Windows.Forms.Button();
            this.panelSelfIncreasingData = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecursiveVariable = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtInitialValue = new System.Windows.Forms.TextBox();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.txtFont = new System.Windows.Forms.Label();
            this.btnDeleteLine = new System.Windows.Forms.Button();
            this.btnUnderline = new System.Windows.Forms.Button();
            this.btnItalics = new System.Windows.Forms.Button();
            this.btnbold = new System.Windows.Forms.Button();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.txtFontSize = new System.Windows.Forms.Label();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.btnPosition = new System.Windows.Forms.Button();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.labelwide = new System.Windows.Forms.Label();
            this.labellong = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.txtWide = new System.Windows.Forms.TextBox();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.panelDataSources.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPlainText.SuspendLayout();
            this.panelDatabaseData.SuspendLayout();
            this.panelSelfIncreasingData.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.panelPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
            // 
            // panelDataSources
            // 
            this.panelDataSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataSources.Controls.Add(this.txtDataSources);
            this.panelDataSources.Controls.Add(this.cmbDataSources);
            resources.ApplyResources(this.panelDataSources, "panelDataSources");
            this.panelDataSources.Name = "panelDataSources";
            // 
            // txtDataSources
            // 
            resources.ApplyResources(this.txtDataSources, "txtDataSources");
            this.txtDataSources.ForeColor = System.Drawing.Color.Black;
            this.txtDataSources.Name = "txtDataSources";
            // 
            // cmbDataSources
            // 
            resources.ApplyResources(this.cmbDataSources, "cmbDataSources");
            this.cmbDataSources.ForeColor = System.Drawing.Color.Black;
            this.cmbDataSources.FormattingEnabled = true;
            this.cmbDataSources.Items.AddRange(new object[] {
            resources.GetString("cmbDataSources.Items"),
            resources.GetString("cmbDataSources.Items1"),
            resources.GetString("cmbDataSources.Items2")});
            this.cmbDataSources.Name = "cmbDataSources";
            this.cmbDataSources.SelectedIndexChanged += new System.EventHandler(this.cmbDataSources_SelectedIndexChanged);
            // 
            // btnContent
            // 
            resources.ApplyResources(this.btnContent, "btnContent");
            this.btnContent.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnContent.FlatAppearance.BorderSize = 0;
            this.btnContent.ForeColor = System.Drawing.Color.White;
            this.btnContent.Name = "btnContent";
            this.btnContent.Tag = "true";
            this.btnContent.UseVisualStyleBackColor = false;
            this.btnContent.Click += new System.EventHandler(this.btnContent_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelName);
            this.flowLayoutPanel1.Controls.Add(this.btnContent);
            this.flowLayoutPanel1.Controls.Add(this.panelDataSources);
            this.flowLayoutPanel1.Controls.Add(this.panelPlainText);
            this.flowLayoutPanel1.Controls.Add(this.panelDatabaseData);
            this.flowLayoutPanel1.Controls.Add(this.panelSelfIncreasingData);
            this.flowLayoutPanel1.Controls.Add(this.btnStyle);
            this.flowLayoutPanel1.Controls.Add(this.panelStyle);
            this.flowLayoutPanel1.Controls.Add(this.btnPosition);
            this.flowLayoutPanel1.Controls.Add(this.panelPosition);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panelPlainText
            // 
            this.panelPlainText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlainText.Controls.Add(this.txtText);
            resources.ApplyResources(this.panelPlainText, "panelPlainText");
            this.panelPlainText.Name = "panelPlainText";
            this.panelPlainText.Tag = "PlainText";
            // 
            // txtText
            // 
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.ForeColor = System.Drawing.Color.Black;
            this.txtText.Name = "txtText";
            this.txtText.Tag = "Text";
            // 
            // panelDatabaseData
            // 
            this.panelDatabaseData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDatabaseData.Controls.Add(this.btnInsert);
            this.panelDatabaseData.Controls.Add(this.btnCurConn);
            resources.ApplyResources(this.panelDatabaseData, "panelDatabaseData");
            this.panelDatabaseData.Name = "panelDatabaseData";
            this.panelDatabaseData.Tag = "DatabaseData";
            // 
            // btnInsert
            // 
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.ForeColor = System.Drawing.Color.Black;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCurConn
            // 
            this.btnCurConn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            resources.ApplyResources(this.btnCurConn, "btnCurConn");
            this.btnCurConn.ForeColor = System.Drawing.Color.Black;
            this.btnCurConn.Name = "btnCurConn";
            this.btnCurConn.UseVisualStyleBackColor = true;
            this.btnCurConn.Click += new System.EventHandler(this.btnCurConn_Click);
            // 
            // panelSelfIncreasingData
            // 
            this.panelSelfIncreasingData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelfIncreasingData.Controls.Add(this.label4);
            this.panelSelfIncreasingData.Controls.Add(this.label3);
            this.panelSelfIncreasingData.Controls.Add(this.label2);
            this.panelSelfIncreasingData.Controls.Add(this.txtRecursiveVariable);
            this.panelSelfIncreasingData.Controls.Add(this.txtQuantity);
            this.panelSelfIncreasingData.Controls.Add(this.txtInitialValue);
            resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
            this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
            this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtRecursiveVariable
            // 
            resources.ApplyResources(this.txtRecursiveVariable, "txtRecursiveVariable");
            this.txtRecursiveVariable.ForeColor = System.Drawing.Color.Black;
            this.txtRecursiveVariable.Name = "txtRecursiveVariable";
            this.txtRecursiveVariable.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.ForeColor = System.Drawing.Color.Black;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // txtInitialValue
            // 
            resources.ApplyResources(this.txtInitialValue, "txtInitialValue");
            this.txtInitialValue.ForeColor = System.Drawing.Color.Black;
            this.txtInitialValue.Name = "txtInitialValue";
            this.txtInitialValue.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // btnStyle
            // 
            this.btnStyle.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnStyle.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStyle, "btnStyle");
            this.btnStyle.ForeColor = System.Drawing.Color.White;
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Tag = "true";
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // panelStyle
            // 
            this.panelStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle.Controls.Add(this.txtFont);
            this.panelStyle.Controls.Add(this.btnDeleteLine);
            this.panelStyle.Controls.Add(this.btnUnderline);
            this.panelStyle.Controls.Add(this.btnItalics);
            this.panelStyle.Controls.Add(this.btnbold);
            this.panelStyle.Controls.Add(this.cmbFontSize);
            this.panelStyle.Controls.Add(this.txtFontSize);
            this.panelStyle.Controls.Add(this.cmbFont);
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.Name = "panelStyle";
            // 
            // txtFont
            // 
            resources.ApplyResources(this.txtFont, "txtFont");
            this.txtFont.ForeColor = System.Drawing.Color.Black;
            this.txtFont.Name = "txtFont";
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnDeleteLine.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnDeleteLine, "btnDeleteLine");
            this.btnDeleteLine.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Tag = "Font";
            this.btnDeleteLine.UseVisualStyleBackColor = false;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnUnderline.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnUnderline, "btnUnderline");
            this.btnUnderline.ForeColor = System.Drawing.Color.Black;
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Tag = "Font";
            this.btnUnderline.UseVisualStyleBackColor = false;
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // btnItalics
            // 
            this.btnItalics.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnItalics.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnItalics, "btnItalics");
            this.btnItalics.ForeColor = System.Drawing.Color.Black;
            this.btnItalics.Name = "btnItalics";
            this.btnItalics.Tag = "Font";
            this.btnItalics.UseVisualStyleBackColor = false;
            this.btnItalics.Click += new System.EventHandler(this.btnItalics_Click);
            // 
            // btnbold
            // 
            this.btnbold.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnbold.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnbold, "btnbold");
            this.btnbold.ForeColor = System.Drawing.Color.Black;
            this.btnbold.Name = "btnbold";
            this.btnbold.Tag = "Font";
            this.btnbold.UseVisualStyleBackColor = false;
            this.btnbold.Click += new System.EventHandler(this.btnbold_Click);
            // 
            // cmbFontSize
            // 
            resources.ApplyResources(this.cmbFontSize, "cmbFontSize");
            this.cmbFontSize.ForeColor = System.Drawing.Color.Black;
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Items.AddRange(new object[] {
            resources.GetString("cmbFontSize.Items"),
            resources.GetString("cmbFontSize.Items1"),
            resources.GetString("cmbFontSize.Items2"),
            resources.GetString("cmbFontSize.Items3"),
            resources.GetString("cmbFontSize.Items4"),
            resources.GetString("cmbFontSize.Items5"),
            resources.GetString("cmbFontSize.Items6"),
            resources.GetString("cmbFontSize.Items7"),
            resources.GetString("cmbFontSize.Items8"),
            resources.GetString("cmbFontSize.Items9"),
            resources.GetString("cmbFontSize.Items10"),
            resources.GetString("cmbFontSize.Items11"),
            resources.GetString("cmbFontSize.Items12"),
            resources.GetString("cmbFontSize.Items13"),
            resources.GetString("cmbFontSize.Items14"),
            resources.GetString("cmbFontSize.Items15"),
            resources.GetString("cmbFontSize.Items16"),
            resources.GetString("cmbFontSize.Items17")});
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Tag = "Font";
            this.cmbFontSize.TextChanged += new System.EventHandler(this.Font_TextChanged);
            // 
            // txtFontSize
            // 
            resources.ApplyResources(this.txtFontSize, "txtFontSize");
            this.txtFontSize.ForeColor = System.Drawing.Color.Black;
            this.txtFontSize.Name = "txtFontSize";
            // 
            // cmbFont
            // 
            resources.ApplyResources(this.cmbFont, "cmbFont");
            this.cmbFont.ForeColor = System.Drawing.Color.Black;
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Tag = "Font";
            this.cmbFont.TextChanged += new System.EventHandler(this.Font_TextChanged);
            // 
            // btnPosition
            // 
            this.btnPosition.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnPosition.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPosition, "btnPosition");
            this.btnPosition.ForeColor = System.Drawing.Color.White;
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Tag = "true";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // panelPosition
            // 
            this.panelPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.labelX);
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.txtX);
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.Name = "panelPosition";
            // 
            // labelwide
            // 
            resources.ApplyResources(this.labelwide, "labelwide");
            this.labelwide.ForeColor = System.Drawing.Color.Black;
            this.labelwide.Name = "labelwide";
            // 
            // labellong
            // 
            resources.ApplyResources(this.labellong, "labellong");
            this.labellong.ForeColor = System.Drawing.Color.Black;
            this.labellong.Name = "labellong";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.ForeColor = System.Drawing.Color.Black;
            this.labelY.Name = "labelY";
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.ForeColor = System.Drawing.Color.Black;
            this.labelX.Name = "labelX";
            // 
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
            // 
            // txtLong
            // 
            resources.ApplyResources(this.txtLong, "txtLong");
            this.txtLong.ForeColor = System.Drawing.Color.Black;
            this.txtLong.Name = "txtLong";
            this.txtLong.Tag = "Rectangle";
            // 
            // txtY
            // 
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Name = "txtY";
            this.txtY.Tag = "Rectangle";
            this.txtY.TextChanged += new System.EventHandler(this.Style_TextChanged);
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.Style_TextChanged);
            // 
            // PanelWindowsFont
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 248, 249);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelWindowsFont";
            this.Load += new System.EventHandler(this.PanelWindowsFont_Load);
            this.panelDataSources.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelPlainText.ResumeLayout(false);
            this.panelPlainText.PerformLayout();
            this.panelDatabaseData.ResumeLayout(false);
            this.panelSelfIncreasingData.ResumeLayout(false);
            this.panelSelfIncreasingData.PerformLayout();
            this.panelStyle.ResumeLayout(false);
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Panel panelDataSources;
        private System.Windows.Forms.Button btnContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ComboBox cmbDataSources;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.Button btnDeleteLine;
        private System.Windows.Forms.Button btnUnderline;
        private System.Windows.Forms.Button btnItalics;
        private System.Windows.Forms.Button btnbold;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.Label txtFontSize;
        private System.Windows.Forms.ComboBox cmbFont;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Panel panelPlainText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Panel panelDatabaseData;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCurConn;
        private System.Windows.Forms.Panel panelSelfIncreasingData;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtInitialValue;
        private System.Windows.Forms.Label txtDataSources;
        private System.Windows.Forms.Label txtFont;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.TextBox txtRecursiveVariable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
