using System;
using System.Windows.Forms;
using SignInHelper;

namespace SignInEmail.Forms
{
    /// <summary> Registers an email account </summary>
    public partial class EmailFormRegister : Form
    {
        protected string fun = "newRegister";     //请求的操作

        public EmailFormRegister()
        {
            InitializeComponent();
            label1.Text = language.Account;
            label2.Text = language.Password;
        }

        /// <summary>
        /// 将账户密码传送至服务端，成功则关闭窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAccount.Text.Length < 3)
                {
                    MessageBox.Show(language.Peea);
                    return;
                }
                else if (txtPassword.Text.Length < 6 || txtPassword.Text.Length > 16)
                {
                    MessageBox.Show(language.Plsbb);
                    return;
                }
                SignInHelper.Json.RegistrationReturn1 jsonResult = Public.Post(new Struct.SignInEmail { phone = "", signature = "", requestType = "User", fun = fun, appId = Struct.appId, email = txtAccount.Text, accountType = "2", password = txtPassword.Text });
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
                SimpleLog_SignIn.Log(Text, es.Message);
            }
        }
    }
}
