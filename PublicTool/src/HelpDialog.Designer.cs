namespace PublicTool
{
    partial class HelpDialog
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
            this.txt_help = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_help
            // 
            this.txt_help.Location = new System.Drawing.Point(12, 12);
            this.txt_help.Multiline = true;
            this.txt_help.Name = "txt_help";
            this.txt_help.ReadOnly = true;
            this.txt_help.Size = new System.Drawing.Size(336, 200);
            this.txt_help.Text = "Ctrl+O\tOpen a label file\r\nCtrl+S\tSave as\r\nCtrl+P\tPrint preview\r\nCtrl+A\tSelect all\r\nCtrl+X\tCut\r\nCtrl+C\tCopy\r\nCtrl+V\tPaste\r\nCtrl+Z\tUndo\r\nCtrl+Y\tRedo\r\nDelete\tDelete the selection\r\nEsc\tCancel the tool\r\nCtrl+H\tThis help";
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(273, 222);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.Text = "OK";
            // 
            // HelpDialog
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(360, 262);
            this.Controls.Add(this.txt_help);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpDialog";
            this.ShowInTaskbar = false;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_help;
        private System.Windows.Forms.Button btn_ok;
    }
}
