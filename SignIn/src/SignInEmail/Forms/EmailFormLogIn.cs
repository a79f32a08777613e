/*
 * Runs an email sign-in dialog that posts a signed form to a login endpoint and reports the
 * outcome through DialogResult and the shared Struct.accountNumber. The two text boxes feed signIn
 * through their TextChanged handlers, and the same handlers swap a grey placeholder in and out.
 * Init must run after InitializeComponent because it fills the boxes, which fires those handlers.
 * btnSignIn_Click validates signIn, signs its public fields, posts them, and on success saves or
 * clears the remembered credentials in the AccountPassword store. Other buttons open the phone
 * login, registration and password reset dialogs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using SignInHelper;
using Newtonsoft.Json;
using System.Reflection;
using SignInHelper.Json;
using System.Threading;
using System.Globalization;

namespace SignInEmail.Forms
{
    public partial class EmailFormLogIn : Form
    {
        /// <summary>
        /// Every public field of this object becomes one posted form field, and all but signature
        /// are also signed.
        /// </summary>
        SignInHelper.Struct.SignInEmail signIn;             //账户密码实体区
        /// <summary>
        /// Store name passed to LanguageAdmin.Read and updateinfo; the paths below select the
        /// remembered flag, account and password inside it.
        /// </summary>
        const string AccountPassword = "AccountPassword.xml";                       //账户密码参数

        #region 构造函数区
        /// <summary>
        /// 登录窗体的构造函数
        /// </summary>
        public EmailFormLogIn()
        {
            // Set before InitializeComponent so that ApplyResources loads control text for the
            // chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            // Runs after InitializeComponent because the controls do not exist before it; this
            // replaces the red from the designer with the shared Struct.BackgroundColor.
            btnSignIn.BackColor = btnForgetPassword.FlatAppearance.MouseDownBackColor = btnEmailRegister.FlatAppearance.MouseDownBackColor = Struct.BackgroundColor;
            Init();

            ShowInTaskbar = false;
        }
        #endregion

        #region 空间事件区
        /// <summary>
        /// 账户密码变量初始化
        /// </summary>
        private void Init()
        {
            // signIn has to exist before any Text is set below, because each assignment raises
            // TextChanged, which writes into signIn.email or signIn.password.
            signIn = new SignInHelper.Struct.SignInEmail();
            signIn.phone = "";
            signIn.signature = "";
            signIn.requestType = "User";
            signIn.fun = "newLogin";
            signIn.appId = Struct.appId;
            signIn.email = "";
            signIn.accountType = "2";
            signIn.password = "";

            //加载账户和密码
            string check = LanguageAdmin.Read(AccountPassword, "/AccountPassword/AutomaticLogon", "");    //自动登录的复选框
            // bool.Parse accepts only "true" or "false" text, ignoring case and surrounding
            // spaces; any other stored value throws out of the constructor.
            if (bool.Parse(check))
            {
                this.AutomaticLogon.Checked = true; 
                // Masking is set before the text arrives because the restored password contains no
                // placeholder, so PasswordTextChanged leaves PasswordChar unchanged.
                txtPassword.PasswordChar = '*';
                this.txtAccount.Text = LanguageAdmin.Read(AccountPassword, "/AccountPassword/Account", "");
                this.txtPassword.Text = LanguageAdmin.Unprotect(LanguageAdmin.Read(AccountPassword, "/AccountPassword/Password", ""));
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            // An empty accountNumber tells the caller that nobody signed in.
            Struct.accountNumber = string.Empty;
            this.DialogResult = DialogResult.No;
            base.Dispose();
            this.Close();   
        }

        /// <summary>
        /// 点击账户输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAccount_Click(object sender, EventArgs e)
        {
            if (txtAccount.Text == language.Account) txtAccount.Text = "";
        }

        /// <summary>
        /// 点击密码输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == language.Password) txtPassword.Text = "";
        }

        /// <summary>
        /// 登录按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSignIn_Click(object sender, EventArgs e)
        {
            try
            {
                #region 进行邮箱登陆
                // At least 3 characters of email are required. While the box shows its
                // placeholder, signIn.email holds the placeholder text and is checked like typed
                // input.
                if (signIn.email.Length < 3)
                {
                    MessageBox.Show(language.Peea);
                    return;
                }
                else if (signIn.password.Length < 6 || signIn.password.Length > 16)
                {
                    MessageBox.Show(language.Plsbb);
                    return;
                }

                string method_url = Public.urlRegister;                 //登录接口
                // The timestamp is set before the signing loop so that it is covered by the
                // signature.
                signIn.timestamp = Public.GettimeStamp(DateTime.Now);

                #region 组建签名
                // The sorted dictionary orders the signed pairs by key, so the signed text does
                // not depend on the order in which the fields are declared.
                IDictionary<string, string> sData = new System.Collections.Generic.SortedDictionary<string, string>();       //用来签名的参数
                NameValueCollection form = new NameValueCollection();                                                         //用来组成混血表格的参数
                // In place of its own signature field, appKey is added, so the key is signed but
                // never posted, and the old signature value does not enter the hash. Add throws if
                // a key repeats.
                foreach (FieldInfo info in signIn.GetType().GetFields())
                {
                    if (info.Name == "signature")
                    {
                        sData.Add("appKey", Struct.appKey);                   //key,只是用在签名不参与打包
                    }
                    else
                    {
                        sData.Add(info.Name, info.GetValue(signIn).ToString());     //value
                    }
                }


                //signature
                signIn.signature = Public.SHA(Public.GetSignContent(sData));
                //组成table表格
                form = new NameValueCollection();
                // This second pass runs after the signature has been assigned, so the posted form
                // carries the fresh signature and no appKey.
                foreach (FieldInfo info in signIn.GetType().GetFields())
                {
                    form.Add(info.Name, info.GetValue(signIn).ToString());
                }
                #endregion

                //将账户密码传送至服务端进行核实
                byte[] responseArray;
                using (System.Net.WebClient wc = new System.Net.WebClient())
                {
                    wc.Headers.Add("language", LanguageAdmin.LanguageMappingTable(LanguageAdmin._DefaultLanguage));
                    // UploadValues sends the form URL-encoded and blocks this thread until the
                    // reply arrives; network errors throw into the catch below.
                    responseArray = wc.UploadValues(method_url, "POST", form);
                }

                string returnValue = System.Text.Encoding.UTF8.GetString(responseArray);


                // Any failure to parse the reply, or a missing field used below, also ends up in
                // the catch.
                RegistrationReturn1 jsonResult = JsonConvert.DeserializeObject<RegistrationReturn1>(returnValue);
                if (jsonResult.Success.ToLower() == "true")                                                        //登陆成功
                {
                    Public.userId = jsonResult.data.userid;                                                        //存储ID
                    Public.head_pic = jsonResult.data.head_pic;
                    // When the box is unchecked, the stored flag is set to false and the saved
                    // account and password are blanked, so the next Init leaves the boxes empty.
                    if (this.AutomaticLogon.Checked)                                                              //保存账户密码，已选择自动登录
                        SetDefaultAccountPassword("true", signIn.email, signIn.password);
                    else                                                                                           //不选择自动登录
                        SetDefaultAccountPassword("false", "", "");

                    // The caller reads accountNumber after getting DialogResult.OK.
                    Struct.accountNumber = this.signIn.email;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    Struct.accountNumber = string.Empty;
                    MessageBox.Show(jsonResult.Reason);  
                }
                #endregion
            }
            catch (Exception es)
            {
                // Errors are logged and shown, and the dialog stays open so the user can try
                // again.
                SimpleLog_SignIn.Log("登录", es.Message);
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// 修改默认值
        /// </summary>
        /// <param name="check"></param>                 //是否记住密码
        /// <param name="Account"></param>                //账户
        /// <param name="Password"></param>               //密码（为当前用户加密后保存）
        private void SetDefaultAccountPassword(string check, string Account, string Password)
        {
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/AutomaticLogon", "", check);
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/Account", "", Account);
            // The password goes through LanguageAdmin.Protect; Init reverses it with Unprotect.
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/Password", "", LanguageAdmin.Protect(Password));
        }
        #endregion

        #region 文本输入框区
        /// <summary>
        /// 账户输入框改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            // This handler runs again whenever AccountTextChanged rewrites the text, so
            // signIn.email ends up equal to the final box content.
            signIn.email = this.txtAccount.Text;
            AccountTextChanged(this.txtAccount, language.Account.Length, language.Account);
        }

        /// <summary>
        /// 密码输入框改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            signIn.password = this.txtPassword.Text;
            PasswordTextChanged(this.txtPassword, language.Password.Length, language.Password);
        }
        /// <summary>
        /// 账户输入框函数
        /// </summary>
        /// <param name="TB"></param>       //输入框
        /// <param name="Length"></param>   //输入字节长度
        /// <param name="text"></param>     //文本内容
        private void AccountTextChanged(TextBox TB, int Length, string text)
        {
            #region 账户
            // An empty box gets the placeholder back. For example, if the placeholder is 5
            // characters and the user types "a" into it, the text is 6 characters long and
            // contains the placeholder, so the next branch strips it and leaves "a".
            if (TB.Text.Length < 1)                                                 //还原编辑框中的初始化文字
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);                       //默认显示文字颜色
            }
            else if (TB.Text.Length > Length && TB.Text.Contains(text))             //清除编辑框中的输入框文字
            {
                TB.Text = TB.Text.Replace(text, "");
                TB.Select(TB.Text.Length, 0);                                      //将光标放到文字末尾
                TB.ForeColor = Color.Black;                                        //输入文字颜色
            }
            #endregion
        }

        /// <summary>
        /// 密码输入框函数
        /// </summary>
        /// <param name="TB"></param>       //输入框
        /// <param name="Length"></param>   //输入字节长度
        /// <param name="text"></param>     //文本内容
        private void PasswordTextChanged(TextBox TB, int Length, string text)
        {
            #region 密码
            if (TB.Text.Length < 1)                                                 //还原编辑框中的初始化文字
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);                       //默认显示文字颜色
                TB.PasswordChar = Convert.ToChar(0);
            }
            else if (TB.Text.Length > Length && TB.Text.Contains(text))             //清除编辑框中的输入框文字
            {
                TB.Text = TB.Text.Replace(text, "");
                TB.Select(TB.Text.Length, 0);                                      //将光标放到文字末尾
                TB.ForeColor = Color.Black;                                        //输入文字颜色
                TB.PasswordChar = '*';
            }
            #endregion
        }
        #endregion

        #region 其他按键
        /// <summary>
        /// 跳转至手机登录窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butPhoneLogIn_Click(object sender, EventArgs e)
        {
            SignInPhone.Forms.PhoneFormLogIn win = new SignInPhone.Forms.PhoneFormLogIn();
            win.StartPosition = FormStartPosition.CenterScreen;
            // The phone dialog is modal, and its result is copied as this dialog's result.
            this.DialogResult = win.ShowDialog(this);//手机登录的结果即本窗口的结果
        }

        /// <summary>
        /// 跳转至Email注册账户窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Disposed on exit; the registration result does not change this form.
            using (EmailFormRegister win = new EmailFormRegister())
            {
                win.StartPosition = FormStartPosition.CenterParent;
                if (win.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// 跳转至手机注册账户窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPhoneRegister_Click(object sender, EventArgs e)
        {
            // The registration form is shown modelessly and this dialog closes right after, so
            // this method does not dispose the new form.
            SignInPhone.Forms.PhoneFormRegister win = new SignInPhone.Forms.PhoneFormRegister();
            win.StartPosition = FormStartPosition.CenterParent;
            win.Show();
            this.Close();
        }

        /// <summary>
        /// 跳转至邮箱重置密码窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForgetPassword_Click(object sender, EventArgs e)
        {
            // The reset dialog's result does not change this form; using disposes it on return.
            using (EmailFormResetPassword win = new EmailFormResetPassword())
            {
                win.StartPosition = FormStartPosition.CenterParent;
                if (win.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }
        #endregion
    }
}
