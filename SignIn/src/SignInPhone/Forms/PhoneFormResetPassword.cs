namespace SignInPhone.Forms
{
    /// <summary> Set a new password for a phone number account </summary>
    public partial class PhoneFormResetPassword : PhoneFormRegister
    {
        public PhoneFormResetPassword()
        {
            InitializeComponent();
            fun = "resetPassword";
        }
    }
}
