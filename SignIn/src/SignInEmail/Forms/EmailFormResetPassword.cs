namespace SignInEmail.Forms
{
    /// <summary> Sets a new password for an email account </summary>
    public partial class EmailFormResetPassword : EmailFormRegister
    {
        public EmailFormResetPassword()
        {
            InitializeComponent();
            fun = "resetPassword";
        }
    }
}
