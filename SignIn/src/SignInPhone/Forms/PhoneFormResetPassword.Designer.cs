namespace SignInPhone.Forms
{
    partial class PhoneFormResetPassword
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneFormResetPassword));
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // PhoneFormResetPassword
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PhoneFormResetPassword";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
