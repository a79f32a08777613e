using System;
using System.Windows.Forms;
using SignInHelper;

namespace SignInPhone.Forms
{
    /// <summary> Registers a phone number account </summary>
    public partial class PhoneFormRegister : Form
    {
        protected string fun = "newRegister";//The operating type

        public PhoneFormRegister()
        {
            InitializeComponent();
            label1.Text = language.Phone;
            label2.Text = language.Password;
        }

        /// <summary> Send the account to the server, close when it succeeds </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Public.IsPhoneNumber(txtAccount.Text))
                {
                    MessageBox.Show(language.ErrorPhoneNumber);
                    return;
                }
                if (txtPassword.Text.Length < 6 || txtPassword.Text.Length > 16)
                {
                    MessageBox.Show(language.Plsbb);
                    return;
                }
                SignInHelper.Json.RegistrationReturn1 rr = Public.Post(new Struct.SignIn { phone = txtAccount.Text, signature = "", requestType = "User", fun = fun, appId = Struct.appId, accountType = "1", password = txtPassword.Text });
                if (rr.Success.ToLower() == "true")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(rr.Reason);
                }
            }
            catch (Exception es)
            {
                SimpleLog_SignIn.Log(Text, es.Message);
            }
        }
    }
}
