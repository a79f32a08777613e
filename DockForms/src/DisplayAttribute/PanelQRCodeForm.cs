/*
 * Property panel that shows one DrawQRCode's settings and reports each edit through the
 * PropertyChanged event as a key and value pair. SetProperty fills the controls from the object,
 * and control handlers turn edits into events whose key is usually the control's Tag text.
 * Choosing a barcode type rebuilds the error-correction list, and the level chosen there is sent
 * as a code where one matches. The content, style and position buttons each hide or show their
 * section by flipping a "true"/"false" string in the button's Tag.
 */
using DataSourceManager.UI;
using DrawToolLib;
using DrawToolLib.SettingDialog;
using MultiLingual;
using System;
using System.Windows.Forms;

namespace DockForms.DisplayAttribute
{
    public partial class PanelQRCodeForm : Form
    {
        /// <summary>
        /// Raised once per changed setting; the key names the property and the value is a string or
        /// a Rectangle.
        /// </summary>
        public event PropertyChangedHandler PropertyChanged;
        public delegate void PropertyChangedHandler(string Key, object Value);

        /// <summary>
        /// Set only by SetProperty; btnInsert_Click writes to its DataSource, so SetProperty must
        /// run before that button is used.
        /// </summary>
        DrawQRCode dg;

        public PanelQRCodeForm()
        {
            // Set before InitializeComponent so that ApplyResources loads the localized texts for
            // the chosen language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            // Removes the items loaded from resources; the list starts empty.
            cmbBarcodeType.Items.Clear();
        }
        /// <summary>
        /// Assigning Text and SelectedIndex here fires the same handlers as user edits, so filling
        /// the form also raises events such as "Data".
        /// </summary>
        public void SetProperty(DrawQRCode dgb)
        {
            dg = dgb;
            labelName.Text = dgb.Name;
            cmbDataSources.SelectedIndex = dgb.DataSource.DataSourceType;
            txtText.Text = dgb.Data;
            // X and Y are written with their handlers detached, so these assignments raise no
            // Rectangle edit.
            txtX.TextChanged -= QRCodeposition_TextChanged;
            txtY.TextChanged -= QRCodeposition_TextChanged;
            txtX.Text = dgb.Rectangle.X.ToString();
            txtY.Text = dgb.Rectangle.Y.ToString();
            txtLong.Text = dgb.Rectangle.Height.ToString();
            txtWide.Text = dgb.Rectangle.Width.ToString();
            txtX.TextChanged += QRCodeposition_TextChanged;
            txtY.TextChanged += QRCodeposition_TextChanged;
            // Barcode type is set before the level, because its handler rebuilds the level list
            // that cmbFixRate.Text is then set against.
            cmbBarcodeType.Text = dgb.QRCodeType;
            cmbFixRate.Text = GetECLevelName(dgb.ECLevel);
        }
        /// <summary>
        /// Any type other than the two shown leaves the level list empty.
        /// </summary>
        void RefreshFixRate(string path)
        {
            cmbFixRate.Items.Clear();
            switch (path)
            {
                case "QR_CODE":
                    cmbFixRate.Items.AddRange(new object[] { "Low", "Medium", "Medium High", "High" });
                    break;
                case "PDF_417":
                    cmbFixRate.Items.AddRange(new object[] { "L0", "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "AUTO" });
                    break;


            }
        }
        /// <summary>
        /// Codes with no match are returned as they are, so PDF levels such as "L3" show unchanged.
        /// </summary>
        string GetECLevelName(string ecl)
        {
            switch (ecl)
            {
                case "L":
                    return "Low";
                case "M":
                    return "Medium";
                case "Q":
                    return "Medium High";
                case "H":
                    return "High";
                default:
                    return ecl;
            }
        }

        void OnPropertyChanged(string Key, object Value)
        {
            // Taken into a local first so the null check and the call use the same delegate; with
            // no subscribers nothing happens.
            PropertyChangedHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(Key, Value);
            }
        }
        /// <summary>
        /// Sends the Tag as key, which for txtText is "Data", with the raw text as value.
        /// </summary>
        private void QRCode_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string key = (string)ctl.Tag;
            object value = ctl.Text;
            OnPropertyChanged(key, value);

        }
        private void ECLevel_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string key = (string)ctl.Tag;
            // The display name goes back to its level code, e.g. "Medium" to "M".
            object value = Array.Find(new[] { "L", "M", "Q", "H" }, l => GetECLevelName(l) == ctl.Text) ?? ctl.Text;
            OnPropertyChanged(key, value);

        }

        private void QRCodeposition_TextChanged(object sender, EventArgs e)
        {
            // This returns early while any box holds no number, such as empty or pasted text.
            int X, Y, wide, Long;
            if (!int.TryParse(txtX.Text, out X) || !int.TryParse(txtY.Text, out Y) || !int.TryParse(txtWide.Text, out wide) || !int.TryParse(txtLong.Text, out Long))
            { return; }
            // All four boxes are read whichever one changed; X=10, Y=20, wide=100, Long=50 gives
            // Rectangle(10, 20, 100, 50), with txtLong as height.
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(X, Y, wide, Long);
            string key = ((TextBox)sender).Tag.ToString();
            object value = r;
            OnPropertyChanged(key, value);
        }

        private void btnContent_Click(object sender, EventArgs e)
        {
            // Tag starts as "true", so the first click gives false, hides the section and stores
            // "False" for the next click.
            bool isShow = !Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = isShow.ToString();
            panelDataSources.Visible = isShow;
            // Showing runs the data-source handler so only the panel for the current selection
            // reappears.
            if (isShow)
                cmbDataSources_SelectedIndexChanged(sender, e);
            else
            {
                panelPlainText.Visible = isShow;
                panelSelfIncreasingData.Visible = isShow;
                panelDatabaseData.Visible = isShow;
            }

        }
        /// <summary>
        /// Runs on every index change, including the one caused by SetProperty.
        /// </summary>
        private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            //隐藏所有
            panelPlainText.Visible = false;
            panelSelfIncreasingData.Visible = false;
            panelDatabaseData.Visible = false;

            // Index 2 shows panelSelfIncreasingData.
            switch (cmbDataSources.SelectedIndex)
            {
                case 0://纯文本
                    panelPlainText.Visible = true;
                    break;
                case 1://数据库数据
                    panelDatabaseData.Visible = true;
                    break;
                case 2://递增数据
                    panelSelfIncreasingData.Visible = true;
                    break;

            }
        }
        private void btnStyle_Click(object sender, EventArgs e)
        {
            bool isShow = !Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = isShow.ToString();
            panelStyle.Visible = isShow;
        }


        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool isShow = !Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = isShow.ToString();
            panelPosition.Visible = isShow;
        }

        /// <summary>
        /// Shared by the combo boxes and by the width, height and two increment boxes, so none of
        /// them accepts typed characters.
        /// </summary>
        private void cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            //不写这样子会导致按键时，触发查询的改变
            e.Handled = true;
        }
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Backspace and the digits 0 to 9 get through, so a minus sign cannot be typed.
            if (e.KeyChar != (char)System.Windows.Forms.Keys.Back)   //(char)是删除键      
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9'))
                {
                    e.Handled = true;//输入非数字字符时，文本框不会变化              
                }
            }
        }



        private void btnCurConn_Click(object sender, EventArgs e)
        {
            using (FrmSelect frm = new FrmSelect())
            {
                frm.ShowDialog();
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            using (ItemInsertDialog ItemInsertDialog = new ItemInsertDialog())
            {
                // The dialog is shown only while IsClose is true; otherwise the click does
                // nothing.
                if (ItemInsertDialog.IsClose)
                    //判断是否要退出
                    if (ItemInsertDialog.ShowDialog() == DialogResult.OK)
                    {
                        OnPropertyChanged("FirstValue", ItemInsertDialog.FirstValue);
                        OnPropertyChanged("ColumnName", ItemInsertDialog.ColumnName);
                        OnPropertyChanged("QuerySql", ItemInsertDialog.QuerySql);
                        OnPropertyChanged("ConnectionStr", ItemInsertDialog.ConnectionStr);
                        OnPropertyChanged("TableName", ItemInsertDialog.TableName);

                        // Written straight onto the drawn object, not sent through
                        // PropertyChanged.
                        dg.DataSource.DataSourceType = 1; //数据库数据
                        // The column name is wrapped in brackets, e.g. column "Serial" becomes
                        // Data "[Serial]".
                        OnPropertyChanged("Data", "[" + ItemInsertDialog.ColumnName + "]");
                    }
            }
        }

        private void cmbBarcodeType_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string key = (string)ctl.Tag;
            object value = ctl.Text;
            OnPropertyChanged(key, value);
            // The type event is raised before the level list is rebuilt for the new type.
            RefreshFixRate(value.ToString());
        }
    }
}
