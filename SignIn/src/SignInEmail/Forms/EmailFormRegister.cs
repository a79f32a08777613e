/*
 * Form that checks an account and password, sends them to the sign-in server, and closes with OK
 * on success. CheckAccount, Send and fun are overridable, so derived forms keep the layout and
 * button flow while changing the rule, the request or the operation.
 */
using System;
using System.Windows.Forms;
using SignInHelper;

namespace SignInEmail.Forms
{
    /// <summary> Registers an email account </summary>
    public partial class EmailFormRegister : Form
    {
        /// <summary>
        /// Sent as the request's fun field; a derived form may set it in its constructor, for
        /// example to "resetPassword".
        /// </summary>
        protected string fun = "newRegister";     //请求的操作

        public EmailFormRegister()
        {
            InitializeComponent();
            label1.Text = language.Account;
            label2.Text = language.Password;
        }

        /// <summary> The message for an account that can't be sent, or null </summary>
        protected virtual string CheckAccount()
        {
            return txtAccount.Text.Length < 3 ? language.Peea : null;
        }

        /// <summary> Sends the account and password for the operation fun </summary>
        protected virtual SignInHelper.Json.RegistrationReturn1 Send()
        {
            // Fields are empty strings rather than null because Public.Post calls ToString on
            // every field. Post then fills in timestamp and replaces signature.
            return Public.Post(new Struct.SignInEmail { phone = "", signature = "", requestType = "User", fun = fun, appId = Struct.appId, email = txtAccount.Text, accountType = "2", password = txtPassword.Text });
        }

        /// <summary>
        /// 将账户密码传送至服务端，成功则关闭窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The account is checked first, then the password length of 6 to 16 inclusive, so
                // "12345" is refused before any request.
                string error = CheckAccount();
                if (error != null)
                {
                    MessageBox.Show(error);
                    return;
                }
                else if (txtPassword.Text.Length < 6 || txtPassword.Text.Length > 16)
                {
                    MessageBox.Show(language.Plsbb);
                    return;
                }
                SignInHelper.Json.RegistrationReturn1 jsonResult = Send();
                if (jsonResult.Success.ToLower() == "true")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(jsonResult.Reason);
                }
            }
            catch (Exception es)
            {
                // Errors, such as a failed request or a reply without Success, are logged under
                // the form's title and not shown.
                SimpleLog_SignIn.Log(Text, es.Message);
            }
        }
    }
}
