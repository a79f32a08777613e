namespace PublicTool
{
    partial class LanguageDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbb_language = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbb_language
            // 
            this.cbb_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_language.Items.AddRange(new object[] {
            "中文",
            "English",
            "日本語"});
            this.cbb_language.Location = new System.Drawing.Point(20, 20);
            this.cbb_language.Name = "cbb_language";
            this.cbb_language.Size = new System.Drawing.Size(220, 24);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(40, 64);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(85, 28);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(135, 64);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(85, 28);
            this.btn_cancel.Text = "Cancel";
            // 
            // LanguageDialog
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(260, 110);
            this.Controls.Add(this.cbb_language);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageDialog";
            this.ShowInTaskbar = false;
            this.Text = "Language";
            this.Load += new System.EventHandler(this.LanguageDialog_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbb_language;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
