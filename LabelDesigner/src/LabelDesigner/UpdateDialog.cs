using System.Windows.Forms;
using MultiLingual;

namespace LabelDesigner
{
    /// <summary>
    /// Checks for updates. No update service is known to the program, so the version that runs
    /// is the latest one.
    /// </summary>
    public class UpdateDialog : Form
    {
        private Label labelVersion;
        private Button btnOK;

        public UpdateDialog(string language)
        {
            InitializeComponent();
            Text = PublicLanguage._CheckForUpdates;
            // The label is 50 pixels tall, which fits two lines: the localized message, then the
            // running product version.
            labelVersion.Text = PublicLanguage._ICTLV + "\n" + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.labelVersion = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(20, 20);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(300, 50);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(245, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // UpdateDialog
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(340, 120);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateDialog";
            this.ResumeLayout(false);
        }
    }
}
