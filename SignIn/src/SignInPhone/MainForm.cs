/*
 * Shows a modal login dialog and returns the signed-in account. Signin stores the app key, app id,
 * background color and language in SignInHelper's static fields and loads the sign-in texts. It
 * then opens the phone login form when the thread culture is zh-CN, and the email form otherwise.
 * On OK it copies the account number, user id and head picture out of the static fields. A
 * cancelled dialog returns false, and any exception is shown in a message box and also returns
 * false.
 */
using SignInPhone.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SignInPhone
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender,EventArgs e)
        {
            string accountNumber = string.Empty;
            string userId = string.Empty;
            string headPic = string.Empty;
            // LanguageMappingTable has no case for "pt", so the language header is sent as "pt"
            // unchanged. This handler discards the out values.
            Signin("pt", "YOUR_APP_KEY", "YOUR_APP_ID", Color.FromArgb(129, 146, 178), out accountNumber, out userId, out headPic);
        }

        /// <summary> Signin It is used to log in </summary>
        /// <param name="languge">Language Type</param>
        /// <param name="appKey">Company unique identification(AppKey)</param>
        /// <param name="appId">Company unique identification(AppId)</param>
        /// <param name="Back">Background color</param>
        /// <param name="accountNumber">Account Number ( According to the situation returns Phone number or Email address )</param>
        /// <param name="userId">userId</param>
        public static bool Signin(string languge, string appKey, string appId, Color Back, out string accountNumber, out string userId, out string head_pic)
        {
            accountNumber = string.Empty;
            userId = string.Empty;
            head_pic = string.Empty;
            try
            {
                SignInHelper.Struct.appKey = appKey;
                SignInHelper.Struct.appId = appId;
                SignInHelper.Struct.BackgroundColor = Back;
                // Post reads Struct.appKey and _DefaultLanguage when it signs a request and sets
                // its header, so these must be set before a form is shown.
                SignInHelper.LanguageAdmin._DefaultLanguage = languge;
                // If SignInLanguage.xml has no section named languge, or the section lacks an
                // element for one of the text fields, this throws; the catch below then returns
                // false.
                SignInHelper.language.GetXMLValue(languge);
                string Language = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                // The choice of form follows the thread culture, not languge: with languge "en" on
                // a zh-CN machine, the phone form still opens.
                if(Language=="zh-CN")
                {
                    using (PhoneFormLogIn loginForm = new PhoneFormLogIn())
                    {
                        loginForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        if (loginForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            accountNumber = SignInHelper.Struct.accountNumber;
                            userId = SignInHelper.Public.userId;
                            head_pic = SignInHelper.Public.head_pic;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    using (SignInEmail.Forms.EmailFormLogIn loginForm = new SignInEmail.Forms.EmailFormLogIn())
                    {
                        loginForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        if (loginForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            accountNumber = SignInHelper.Struct.accountNumber;
                            userId = SignInHelper.Public.userId;
                            head_pic = SignInHelper.Public.head_pic;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
