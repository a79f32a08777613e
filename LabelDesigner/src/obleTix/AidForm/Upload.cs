using System.Windows.Forms;

namespace obleTix.AidForm
{
    /// <summary>
    /// Picks the shared-template category, given by its tags and texts, for an upload.
    /// </summary>
    public class Upload : Form
    {
        private ComboBox cmbType;
        private Button btnOK;

        public Upload(object[] tags, object[] texts)
        {
            InitializeComponent();
            // A null list leaves the drop-down empty, and a DropDownList takes no typed entry, so
            // nothing can be picked.
            if (texts != null) cmbType.Items.AddRange(texts);
        }

        private void InitializeComponent()
        {
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(20, 20);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(220, 21);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(165, 55);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // Upload
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(260, 95);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Upload";
            this.Text = "Upload";
            this.ResumeLayout(false);
        }
    }
}
