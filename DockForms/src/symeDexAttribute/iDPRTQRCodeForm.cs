/*
 * A docked property panel for one QR or PDF417 code mark. SetProperty copies the mark's data
 * source, text, rectangle, barcode type, error-correction level and zoom into the controls. Each
 * edit then goes back through HMarkProperty.OnPropertyChanged as a key/value pair, where the key
 * is usually the sending control's Tag. Three header buttons fold their panels open or shut, and
 * the data-source combo chooses which content panel is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DockForms.Hepler;
using DrawToolLib;
using DrawToolLib.SettingDialog;
using System.Globalization;
using System.Threading;
using DataSourceManager.UI;
using MultiLingual;
using CustomControls;

namespace DockForms.symeDexAttribute
{
    public partial class iDPRTQRCodeForm : Form
    {

        DrawQRCode dg;
        /// <summary>
        /// Receives every edited value; the form calls OnPropertyChanged on it and holds no copy of
        /// the values itself.
        /// </summary>
        HMarkProperty HMarkProperty;

        public iDPRTQRCodeForm(HMarkProperty tmpHMarkProperty)
        {
            // Set before InitializeComponent so that ApplyResources picks up the strings and
            // layout for the configured language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            HMarkProperty = tmpHMarkProperty;
        }


        public void SetProperty(DrawQRCode dgb)
        {
            dg = dgb;
            labelName.Text = dgb.Name;


            // Setting the index can raise SelectedIndexChanged, which for index 0 sends
            // DataSourceType 0 back. Setting txtText below likewise sends "Data" back through
            // QRCode_TextChanged.
            cmbDataSources.SelectedIndex = dgb.DataSource.DataSourceType;
            /**********数据源*********/

            txtText.Text = dgb.Data;   

            // The handlers are detached so that setting X or Y does not send a rectangle built
            // from the new values and the ones still left in the other boxes.
            txtX.TextChanged -= new EventHandler(QRCodeposition_TextChanged);
            txtY.TextChanged -= new EventHandler(QRCodeposition_TextChanged);
            txtX.Text = dgb.Rectangle.X.ToString();

            txtY.Text = dgb.Rectangle.Y.ToString();
            // txtLong holds the height and txtWide the width. These two boxes have no TextChanged
            // handler, so filling them sends nothing.
            txtLong.Text = dgb.Rectangle.Height.ToString();
            txtWide.Text = dgb.Rectangle.Width.ToString();
            txtX.TextChanged += new EventHandler(QRCodeposition_TextChanged);
            txtY.TextChanged += new EventHandler(QRCodeposition_TextChanged);

            // This must come before the fix-rate text, because its TextChanged handler sends
            // QRCodeType and refills cmbFixRate's list for that type.
            cmbBarcodeType.Text = dgb.QRCodeType;

            cmbFixRate.Text = GetECLevelName(dgb.ECLevel);

            // NumericUpDown throws if Zoom falls outside the designer range of 2 to 50.
            updnZoom.Value = (decimal)dgb.Zoom;
        }

     

        /// <summary>
        /// 刷新纠错等级
        /// </summary>
        /// <param name="path"></param>
        private void RefreshFixRate(string path)
        {
            // For a type other than QR_CODE or PDF_417, the list is left empty.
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
        /// Maps a QR level code to its display name, such as "Q" to "Medium High". Codes without a
        /// match, such as the PDF417 "L3", come back unchanged.
        /// </summary>
        private string GetECLevelName(string ecl) 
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


        /// <summary>
        /// QRCode公共属性
        /// </summary>
        #region "QRCode公共属性"

        private void QRCode_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string Key = (string)ctl.Tag;
            object Value = ctl.Text;
            HMarkProperty.OnPropertyChanged(Key, Value);
        }

        private void ECLevel_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string Key = (string)ctl.Tag;
            // The display name goes back to its level code, e.g. "Medium" to "M".
            object Value = Array.Find(new[] { "L", "M", "Q", "H" }, l => GetECLevelName(l) == ctl.Text) ?? ctl.Text;
            HMarkProperty.OnPropertyChanged(Key, Value);
        }
       
        private void QRCodeposition_TextChanged(object sender, EventArgs e)
        {
            // Nothing is sent until all four boxes hold a number.
            int X, Y, wide, Long;
            if (!int.TryParse(txtX.Text, out X) || !int.TryParse(txtY.Text, out Y) || !int.TryParse(txtWide.Text, out wide) || !int.TryParse(txtLong.Text, out Long))
            {
                return;
            }

            // Long is the height here, so X=10, Y=20, wide=100 and Long=50 give Rectangle(10, 20,
            // 100, 50).
            Rectangle rectangle = new Rectangle(X, Y, wide, Long);
            // Tag is "Rectangle" for both X and Y, so either box sends the whole rectangle.
            string Key = ((TextBox)sender).Tag.ToString();
            object Value = rectangle;
            HMarkProperty.OnPropertyChanged(Key, Value);
        }
        #endregion

        #region "文本类型"

        private void btnContent_Click(object sender, EventArgs e)
        {
            // Tag holds the current open state as "True" or "False". The designer starts it as
            // "true", so the first click folds the section.
            bool isShow = !System.Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = isShow.ToString();
            panelDataSources.Visible = isShow;

            if (isShow)
            {
                btnContent.Image = DockForms.Properties.Resources.symeDex_DropDown_n;

                // Reopening runs the selector logic so that only the content panel for the current
                // source comes back.
                cmbDataSources_SelectedIndexChanged(sender, e);

            }
            else
            {
                // All three content panels are hidden as well, since they sit outside
                // panelDataSources in the flow layout.
                panelPlainText.Visible = isShow;
                panelSelfIncreasingData.Visible = isShow;
                panelDatabaseData.Visible = isShow;

                btnContent.Image = DockForms.Properties.Resources.symeDex_DropDown_s;
            }

        }

        private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)
        {

            panelPlainText.Visible = false;
            panelSelfIncreasingData.Visible = false;
            panelDatabaseData.Visible = false;

            // Index 1 shows the database panel and 2 the self-increasing panel.
            switch (cmbDataSources.SelectedIndex)
            {
                case 0:
                    panelPlainText.Visible = true;
                    // Only plain text sends a type change here. The database type is sent with its
                    // ComDataSource in btnInsert_Click.
                    HMarkProperty.OnPropertyChanged("DataSourceType", 0);//改回纯文本
                    break;
                case 1:
                    panelDatabaseData.Visible = true;        
                    break;
                case 2:
                    panelSelfIncreasingData.Visible = true;
                    break;
            }


        }
       
        #endregion

        #region "样式属性"

        private void btnStyle_Click(object sender, EventArgs e)
        {
            bool isShow = !System.Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = isShow.ToString();
            panelStyle.Visible = isShow;
            if (isShow)
                btnStyle.Image = DockForms.Properties.Resources.symeDex_DropDown_n;
            else
                btnStyle.Image = DockForms.Properties.Resources.symeDex_DropDown_s;

        }
        #endregion

        #region "位置和大小"

        private void btnPosition_Click(object sender, EventArgs e)
        {
            bool isShow = !System.Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = isShow.ToString();
            panelPosition.Visible = isShow;
            if (isShow)
                btnPosition.Image = DockForms.Properties.Resources.symeDex_DropDown_n;
            else
                btnPosition.Image = DockForms.Properties.Resources.symeDex_DropDown_s;

        }
        #endregion

        private void cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so combos and the boxes using this handler change
            // only by selection or from code.
            e.Handled = true;
        }

        /// <summary>
        /// 限制只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is allowed through so digits can be deleted. Every other non-digit,
            // including '-', is rejected.
            if (e.KeyChar == (char)Keys.Back)
            { return; }

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 连接字符串
        /// </summary>
        private void btnCurConn_Click(object sender, EventArgs e)
        {
            using (FrmSelect fs = new FrmSelect())
            {
                fs.ShowDialog();
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            using (ItemInsertDialog ii = new ItemInsertDialog())
            {
                // The dialog is shown only when its IsClose is true. Nothing is sent unless it
                // returns OK.
                if (ii.IsClose && ii.ShowDialog() == DialogResult.OK)
                {
                    ComDataSource ds = new ComDataSource();
                    ds.FirstValue = ii.FirstValue;
                    ds.ColumnName = ii.ColumnName;
                    ds.QuerySql = ii.QuerySql;
                    ds.ConnectionStr = ii.ConnectionStr;
                    ds.ConnectType = ii.ConnectType;
                    ds.ColumnName = ii.ColumnName;
                    ds.TableName = ii.TableName;
                    // Type 1 matches the database index in cmbDataSources.
                    ds.DataSourceType = 1;

                    HMarkProperty.OnPropertyChanged("DataSource", ds);
                    // The data becomes the column name in brackets, so column Name gives "[Name]".
                    HMarkProperty.OnPropertyChanged("Data", "[" + ii.ColumnName + "]");
                }
            }
        }

        private void cmbBarcodeType_TextChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            string Key = (string)ctl.Tag;
            object Value = ctl.Text;
            HMarkProperty.OnPropertyChanged(Key, Value);

            //refresh while change...
            RefreshFixRate(Value.ToString());
        }

        private void updnZoom_ValueChanged(object sender, EventArgs e)
        {
            string Key = ((NumericUpDown)sender).Tag.ToString();
            // The decimal is cast to int before sending.
            object Value = (int)updnZoom.Value;
            HMarkProperty.OnPropertyChanged(Key, Value);
        }
    }
}
