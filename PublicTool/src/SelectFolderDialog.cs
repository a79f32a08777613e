/*
 * Dialog that loads the user's cloud template folders from the server when it is constructed and
 * lists them by name. After OK, FGuid gives the chosen folder's id as a string. The request runs
 * synchronously, so construction waits for the answer.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace PublicTool.Forms
{
    /// <summary>
    /// Picks one of the user's cloud template folders; FGuid is its id.
    /// </summary>
    public class SelectFolderDialog : Form
    {
        private ListBox lstFolders;
        private Button btnOK;

        public SelectFolderDialog(string currentlang, string userid)
        {
            InitializeComponent();
            Text = MultiLingual.PublicLanguage._CloudTemplates;
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("language", currentlang);
                // Posts user_id as a form field with the caller's language in a header, then reads
                // the reply as UTF-8 JSON.
                byte[] response = wc.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateList, "POST", new NameValueCollection { { "user_id", userid } });
                var root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(Encoding.UTF8.GetString(response));
                // The folder with id 0 stands for all folders and holds no files of its own.
                lstFolders.DisplayMember = "name";
                lstFolders.DataSource = root.data.Where(f => f.id != 0).ToList();
            }
            catch (Exception ex)
            {
                // A failed request or an unreadable reply, including one with no data list, is
                // only logged, and the list stays empty.
                SimpleLog.Log(ex);
            }
        }

        public string FGuid
        {
            // With nothing selected this is null, not an empty string.
            get { return ((PublicTool.HeplerClass.Post.NewRoot.DataItem1)lstFolders.SelectedItem)?.id.ToString(); }
        }

        private void InitializeComponent()
        {
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstFolders
            // 
            this.lstFolders.Location = new System.Drawing.Point(12, 12);
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(260, 160);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(197, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // SelectFolderDialog
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(284, 215);
            this.Controls.Add(this.lstFolders);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SelectFolderDialog";
            this.ResumeLayout(false);
        }
    }
}
