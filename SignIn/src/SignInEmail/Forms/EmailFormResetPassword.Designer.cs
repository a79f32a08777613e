namespace SignInEmail.Forms
{
    partial class EmailFormResetPassword
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailFormResetPassword));
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EmailFormResetPassword
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "EmailFormResetPassword";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
