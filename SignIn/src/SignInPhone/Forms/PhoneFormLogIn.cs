using CustomFormStyle;
using Newtonsoft.Json.Linq;
using SignInHelper;
using SignInPhone.Forms;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SignInPhone.Forms
{
    /// <summary> Phone number  Sign in </summary>
    public partial class PhoneFormLogIn : Form
    {
        Struct.SignIn signIn;//Registered incoming parameter type
        const string AccountPassword = "AccountPassword.xml";//Default  Automatic Logon  The file path

        /// <summary> Constructors </summary>
        public PhoneFormLogIn()
        {
            // The UI culture must be set before InitializeComponent, because ApplyResources reads
            // the localized resources for the culture current at that moment.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            btnSignIn.BackColor = btnPhoneRegister.FlatAppearance.MouseDownBackColor = btnForgetPassword.FlatAppearance.MouseDownBackColor = Struct.BackgroundColor;
            Init();
            this.ShowInTaskbar = false;
        }
        /// <summary>  Initialize the parameter </summary>
        void Init()
        {
            signIn = new Struct.SignIn();
            signIn.phone = "";
            signIn.signature = "";
            signIn.requestType = "User";//The request type is fixed
            signIn.fun = "newLogin";//The operating type is set
            signIn.appId = Struct.appId;
            signIn.accountType = "1";
            signIn.password = "";
            string check = LanguageAdmin.Read(AccountPassword, "/AccountPassword/AutomaticLogon", "");//Judge  Automatic Logon Status
            // The stored value must parse as a boolean. SetDefaultAccountPassword writes only
            // "true" or "false", and any other value throws here inside the constructor.
            if (bool.Parse(check))
            {//If the  Automatic Logon  Have been opened , The content of the corresponding feedback and Password
                AutomaticLogon.Checked = true;
                // The mask is set before the text so the restored password never shows in clear.
                // Assigning Text fires TextChanged, which copies both values into signIn.
                txtPassword.PasswordChar = '*';
                txtPhoneNumber.Text = LanguageAdmin.Read(AccountPassword, "/AccountPassword/Account", "");
                // The password was stored through Protect in SetDefaultAccountPassword, so it must
                // be read back through Unprotect.
                txtPassword.Text = LanguageAdmin.Unprotect(LanguageAdmin.Read(AccountPassword, "/AccountPassword/Password", ""));
            }
        }

        /// <summary>  Close the </summary>
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No; Dispose(); Close();//close 
        }
        void txtPhoneNumber_Click(object sender, EventArgs e)
        {
            if (txtPhoneNumber.Text == language.Phone)
            {
                txtPhoneNumber.Text = "";
            }
        }
        void txtPassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == language.Password)
            {
                txtPassword.Text = "";
            }
        }
        /// <summary>  Log in </summary>
        private void btnSignIn_Click(object sender, EventArgs e)
        {
            try
            {
                // signIn.phone mirrors the text box, so when the box is empty it holds the hint
                // text.
                if (!Public.IsPhoneNumber(signIn.phone))
                {//Check whether the phone number is correct
                    MessageBox.Show(language.ErrorPhoneNumber);
                    return;
                }
                // Passwords of 6 to 16 characters inclusive are accepted.
                if (signIn.password.Length < 6 || signIn.password.Length > 16)
                {//Check the  Password  Is it correct?
                    MessageBox.Show(language.Plsbb);
                    return;
                }
                string apiUrl = Public.urlRegister;//Request for an interface 
                // The timestamp is set before signing so that it is covered by the signature.
                signIn.timestamp = Public.GettimeStamp(DateTime.Now);//deliver timeStamp
                IDictionary<string, string> ApiRequest = new SortedDictionary<string, string>();//The interface used 
                // Every public field of signIn is signed except signature, whose slot carries
                // appKey instead; appKey is signed but never sent. The SortedDictionary orders
                // keys, so field order does not matter. Each field must be non-null because
                // ToString is called on it.
                foreach (var info in signIn.GetType().GetFields())
                {//The record 
                    if (info.Name == "signature")
                    {//Remove signature and add appKey cooperate 
                        ApiRequest.Add("appKey", Struct.appKey);
                    }
                    else
                    {
                        ApiRequest.Add(info.Name, info.GetValue(signIn).ToString());
                    }
                }
                // The signature must be computed before the collection is built so the posted form
                // carries the new value and not the one from the previous attempt.
                signIn.signature = Public.SHA(Public.GetSignContent(ApiRequest));
                //List to add parameters 
                NameValueCollection collection = new NameValueCollection();
                foreach (var info in signIn.GetType().GetFields())
                {
                    collection.Add(info.Name, info.GetValue(signIn).ToString());
                }
                //Send the sign-in request through POST 
                byte[] responseArray;
                using (WebClient webClient = new WebClient())
                {
                    webClient.Headers.Add("language", LanguageAdmin.LanguageMappingTable(LanguageAdmin._DefaultLanguage));
                    responseArray = webClient.UploadValues(apiUrl, "POST", collection);
                }
                string return_Json = System.Text.Encoding.UTF8.GetString(responseArray);
                //Deserialize the JSON response 
                SignInHelper.Json.RegistrationReturn1 rr;
                rr = Newtonsoft.Json.JsonConvert.DeserializeObject<SignInHelper.Json.RegistrationReturn1>(return_Json);
                if (rr.Success.ToLower() == "true")
                {
                    Public.userId = rr.data.userid;
                    Public.head_pic = rr.data.head_pic;
                    if (AutomaticLogon.Checked)
                        SetDefaultAccountPassword("true", txtPhoneNumber.Text, txtPassword.Text);//Default  Automatic Logon  And preservation PhoneNumber and the protected Password
                    else SetDefaultAccountPassword("false", "", "");
                    Struct.accountNumber = signIn.phone;//Return account number phone
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {//Show the reason the sign-in failed 
                    MessageBox.Show(rr.Reason);
                }
            }
            catch (Exception ex)
            {//Show why the sign-in could not be made
                MessageBox.Show(ex.Message);
            }
        }
        void SetDefaultAccountPassword(string check, string PhoneNumber, string Password)
        {
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/AutomaticLogon", "", check);
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/Account", "", PhoneNumber);
            LanguageAdmin.updateinfo(AccountPassword, "/AccountPassword/Password", "", LanguageAdmin.Protect(Password));
        }
        /// <summary>  Sign in to the phone number has changed </summary>
        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            signIn.phone = txtPhoneNumber.Text;
            AccountTextChanged(txtPhoneNumber, language.Phone.Length, language.Phone);
        }
        /// <summary>  Enter the password has changed </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            signIn.password = txtPassword.Text;
            PasswordTextChanged(txtPassword, language.Password.Length, language.Password);
        }

        /// <summary>  The phone number and email account Changed  The input box sets the prompt text </summary>
        void AccountTextChanged(TextBox TB, int Length, string text)
        {
            // Setting Text from inside this handler fires TextChanged again. On re-entry neither
            // branch matches, so the recursion stops. Example: with a 5-character hint, typing "1"
            // gives 6 characters that contain the hint, so the text becomes "1".
            if (TB.Text.Length < 1)
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
            }
            else if (TB.Text.Length > Length && TB.Text.Contains(text))
            {
                TB.Text = TB.Text.Replace(text, "");
                TB.Select(TB.Text.Length, 0);
                TB.ForeColor = Color.Black;
            }
        }
        void PasswordTextChanged(TextBox TB, int Length, string text)
        {
            if (TB.Text.Length < 1)
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
                // A PasswordChar of zero shows the hint unmasked; the mask returns once real input
                // replaces the hint.
                TB.PasswordChar = Convert.ToChar(0);
            }
            else if (TB.Text.Length > Length && TB.Text.Contains(text))
            {
                TB.Text = TB.Text.Replace(text, "");
                TB.Select(TB.Text.Length, 0);
                TB.ForeColor = Color.Black;
                TB.PasswordChar = '*';
            }
        }

        /// <summary>  Switch to email login interface </summary>
        private void butEmailLogIn_Click(object sender, EventArgs e)
        {
            SignInEmail.Forms.EmailFormLogIn emailLogIn = new SignInEmail.Forms.EmailFormLogIn();
            // The email form's result becomes this form's result. When this form is shown modally,
            // any value other than None closes it.
            emailLogIn.StartPosition = FormStartPosition.CenterParent; this.DialogResult = emailLogIn.ShowDialog(this);//The email sign-in's result is this window's
        }
        /// <summary>  Switch to Phone Register </summary>
        private void btnPhoneRegister_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the dialog, so the using block releases it.
            using (PhoneFormRegister _PhoneFormRegister = new PhoneFormRegister())
            {
                _PhoneFormRegister.StartPosition = FormStartPosition.CenterParent;
                if (_PhoneFormRegister.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }
        /// <summary>  Switch to EmailFormRegister </summary>
        private void btnEmailRegister_Click(object sender, EventArgs e)
        {
            var _EmailFormRegister = new SignInEmail.Forms.EmailFormRegister();
            _EmailFormRegister.StartPosition = FormStartPosition.CenterParent;
            // The register form is shown modelessly, and this form then closes.
            _EmailFormRegister.Show();
            this.Close();
        }
        /// <summary>  Switch to password reset </summary>
        private void btnForgetPassword_Click(object sender, EventArgs e)
        {
            using (PhoneFormResetPassword _PhoneFormResetPassword = new PhoneFormResetPassword())
            {
                _PhoneFormResetPassword.StartPosition = FormStartPosition.CenterParent;
                if (_PhoneFormResetPassword.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }


    }
}
