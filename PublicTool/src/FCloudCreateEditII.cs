/*
 * A dialog that either takes a new folder name or lets the user pick a target folder from a
 * dropdown. The caller sets its properties before showing it and reads txtfoldername or
 * SelectFolderItem once it returns OK. On load, IsShowCombobox picks which input is shown, folders
 * feeds the dropdown, and IsCreate turns on the search for a unique default name.
 */
using iDPRTForm;
using MultiLingual;
using static PublicTool.HeplerClass.Post;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PublicTool.Forms
{
    public partial class FCloudCreateEditII : iDPRTFormBase
    {
        public  string txtfoldername
        {
            get { return txt_newname.Text; }
            set { txt_newname.Text = value; }
        }
        public List<FolderClass> folders { set; get; }
        public string FormText { set; get; }

        /// <summary>
        /// 下拉选中的文件夹
        /// </summary>
        public FolderClass SelectFolderItem
        {
            get
            {
                // Returns null when nothing is selected, for example when the filtered list is
                // empty.
                return (FolderClass)cbb_folders.SelectedItem;
            }
        } 

        /// <summary>
        /// 显示文件夹列表(移动文件夹或文件)
        /// </summary>
        public bool IsShowCombobox { set; get; }
        public bool IsCreate { set; get; }

        /// <summary>
        /// 当前文件夹GUID
        /// </summary>
        public int CurFolderGuid { set; get; }
        public FCloudCreateEditII()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The combo shows each item's value property and reports its key property; binding goes
        /// through a BindingSource.
        /// </summary>
        private void BindDataCoboBox<T>(ComboBox comboBox, List<T> list, string key, string value)
        {
            BindingSource ds = new BindingSource();
            ds.DataSource = list;

            comboBox.DataSource = ds;
            comboBox.ValueMember = key;
            comboBox.DisplayMember = value;
        }


        private void FCloudCreateEditII_Load(object sender, EventArgs e)
        {
            this.Title = FormText;

            this.btnSetup.BackColor = BtnBackgroundColor;
            this.btnClose.BackColor = BtnBackgroundColor;
            //控制下拉隱藏顯示
            this.cbb_folders.Visible = IsShowCombobox;
            // The dropdown and the name box take turns, so only one input is visible at a time.
            this.pl_newname.Visible = this.txt_newname.Visible = !IsShowCombobox;
            //设置位置
            this.cbb_folders.Location = pl_newname.Location;


            if (IsShowCombobox)
            {
                // Entries with FGuid of zero or less are left out.
                BindDataCoboBox(this.cbb_folders,
                    folders.Where(o => o.FGuid > 0 && o.FGuid != CurFolderGuid).ToList(),
                    "FGuid",
                    "FName");
                // Preselect the current folder when present; otherwise the first entry, if any.
                var obj = cbb_folders.Items.Cast<FolderClass>().Where(o => o.FGuid == CurFolderGuid).FirstOrDefault();
                if (obj == null && cbb_folders.Items.Count > 0) this.cbb_folders.SelectedIndex = 0;
                else this.cbb_folders.SelectedItem = obj;
            }

            if (IsCreate)
            {
                string foldername = txt_newname.Text;
                // Raises the trailing number until no folder has the name: with "New Folder1" and
                // "New Folder2" taken, the name becomes "New Folder3". A name without trailing
                // digits stops the loop unchanged.
                while (folders != null && folders.Count(o => o.FName == foldername) > 0)
                {
                    Regex r = new Regex(@"(\d+)$", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    Match m = r.Match(foldername);
                    if (!m.Success)
                    {
                        break;
                    }
                    // Only the trailing digits are removed, so "A1B1" becomes "A1B2".
                    foldername = foldername.Remove(m.Index);
                    int num;
                    // Leading zeros are lost ("Dir007" becomes "Dir8"). Digits beyond int range
                    // parse as 0, so "F99999999999" becomes "F1".
                    int.TryParse(m.Groups[0].Value, out num);
                    foldername = string.Format("{0}{1}", foldername, ++num);
                }

                txt_newname.Text = foldername;
            }

        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            string name = this.txt_newname.Text;
            // An empty name blocks OK only in name-entry mode; in dropdown mode the text box is
            // ignored.
            if (string.IsNullOrEmpty(name) && !IsShowCombobox)
            {
                MessageBox.Show(Parent, PublicLanguage._CloudTemplatesAddFolderConfirmation);
            }
            else this.DialogResult = DialogResult.OK;           
        }
 

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a dialog opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
