/*
 * Tests the sign-in library's e-mail and phone forms for registering, logging in and resetting a
 * password against a cloud server started by TestEnv. Most forms are never shown: a test fills
 * their text boxes, calls the protected OnClick through reflection and checks the messages that
 * TestEnv.Dialogs returns. The Signin tests call the blocking MainForm.Signin while a WinForms
 * timer looks for the log-in forms it opens and acts on them. Static settings changed by a test,
 * such as the thread culture or the cloud server address, are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using SignInEmail.Forms;
using SignInHelper;
using SignInPhone;
using SignInPhone.Forms;
using Xunit;

namespace LabelDesigner.Tests
{
    using MainForm = SignInPhone.MainForm;

    public class SignInTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the server, app id and English texts are
        /// set up again before every test.
        /// </summary>
        public SignInTests()
        {
            TestEnv.StartCloudServer();
            Struct.appId = "id";
            LanguageAdmin._DefaultLanguage = "en";
            language.GetXMLValue("en");
        }

        static Control Find(Form form, params string[] names)
        {
            // Names are tried in the order given, so one call covers both the e-mail and the phone
            // form. First throws if none of the names matches a control.
            return names.Select(n => form.Controls.Find(n, true).FirstOrDefault()).First(c => c != null);
        }

        static List<string> Press(Form form, params string[] button)
        {
            // Calling OnClick directly reaches the click handler on a form that has never been
            // shown, and on controls that are not buttons.
            return TestEnv.Dialogs(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(form, button), new object[] { EventArgs.Empty }));
        }

        /// <summary> Types the account and password into the form, presses its button and returns the messages shown. </summary>
        static List<string> Submit(Form form, string account, string password)
        {
            Find(form, "txtAccount", "txtPhoneNumber").Text = account;
            Find(form, "txtPassword").Text = password;
            // E-mail forms are tried with btnOK first and phone forms with btnSignIn, because Find
            // takes the first name that matches.
            return Press(form, "btnOK", "btnSignIn");
        }

        [Fact]
        public void ButtonOpensTheEmailLogin()
        {
            Assert.Equal(new[] { "Sign in with email" }, Press(new MainForm(), "button1"));
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The button opens a different form under a Chinese culture. Restoring the culture in
            // finally keeps later tests on this thread in English.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                Assert.Equal(new[] { "Sign in with phone number" }, Press(new MainForm(), "button1"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RegisteredEmailSignsInAndSigninReturnsIt()
        {
            var register = new EmailFormRegister();
            Assert.Empty(Submit(register, "reg@example.com", "secret1"));
            Assert.Equal(DialogResult.OK, register.DialogResult);
            string account = null, userId = null, headPic = null;
            bool ok = false;
            // Signin shows its log-in form modally and blocks. This UI timer still ticks inside
            // that modal loop, so it can find the form and fill it in.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                EmailFormLogIn login = Application.OpenForms.OfType<EmailFormLogIn>().FirstOrDefault();
                if (login == null) return;
                // The timer is stopped before Submit so that no later tick fills in the form a
                // second time.
                timer.Stop();
                Submit(login, "reg@example.com", "secret1");
                // If the log-in failed, the form is closed so that Signin returns and the test
                // does not hang.
                if (login.DialogResult != DialogResult.OK) login.Close();
            };
            timer.Start();
            ok = MainForm.Signin("en", "key", "id", Color.Red, out account, out userId, out headPic);
            timer.Dispose();
            Assert.True(ok);
            Assert.Equal("reg@example.com", account);
            // The head picture URL is built from the returned user id. The download checks that
            // the server really serves the file.
            Assert.Equal(TestEnv.CloudServerUrl + "files/head_" + userId + ".png", headPic);
            Assert.NotEmpty(new WebClient().DownloadData(headPic));
        }

        [Fact]
        public void AutomaticLogonFillsTheNextLoginForm()
        {
            Submit(new EmailFormRegister(), "auto@example.com", "secret1");
            var login = new EmailFormLogIn();
            ((CheckBox)Find(login, "AutomaticLogon")).Checked = true;
            Submit(login, "auto@example.com", "secret1");
            // The saved file must not contain the password as plain text, yet the next form shows
            // it again.
            Assert.DoesNotContain("secret1", File.ReadAllText(TestEnv.Dir + "AccountPassword.xml"));
            var next = new EmailFormLogIn();
            Assert.Equal("auto@example.com", Find(next, "txtAccount").Text);
            Assert.Equal("secret1", Find(next, "txtPassword").Text);
            Submit(new PhoneFormRegister(), "13700137000", "secret2");
            var phone = new PhoneFormLogIn();
            ((CheckBox)Find(phone, "AutomaticLogon")).Checked = true;
            Submit(phone, "13700137000", "secret2");
            Assert.DoesNotContain("secret2", File.ReadAllText(TestEnv.Dir + "AccountPassword.xml"));
            Assert.Equal("secret2", Find(new PhoneFormLogIn(), "txtPassword").Text);
            // After the phone log-in, the e-mail form also shows secret2, so a single saved record
            // is shared by both kinds of form.
            Assert.Equal("secret2", Find(new EmailFormLogIn(), "txtPassword").Text);
            ((CheckBox)Find(next, "AutomaticLogon")).Checked = false;
            // Signing in with the box unchecked clears the saved account, so a new form starts
            // empty.
            Press(next, "btnSignIn");
            Assert.Equal("", Find(new EmailFormLogIn(), "txtAccount").Text);
        }

        [Fact]
        public void WrongPasswordShowsTheServersReason()
        {
            Submit(new EmailFormRegister(), "wrong@example.com", "secret1");
            var login = new EmailFormLogIn();
            Assert.Equal(new[] { "The password is wrong." }, Submit(login, "wrong@example.com", "secret2"));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void ShortEmailOrPasswordShowsTheFormsMessage()
        {
            Assert.Equal(new[] { language.Peea }, Submit(new EmailFormLogIn(), "ab", "secret1"));
            // The first call uses an account with no address part, the second a five-character
            // password. Each expects the matching message from the language texts.
            Assert.Equal(new[] { language.Plsbb }, Submit(new EmailFormLogIn(), "ab@example.com", "12345"));
        }

        [Fact]
        public void ResetPasswordThenSignInWithTheNewOne()
        {
            Submit(new EmailFormRegister(), "reset@example.com", "secret1");
            var reset = new EmailFormResetPassword();
            Assert.Empty(Submit(reset, "reset@example.com", "newpass1"));
            Assert.Equal(DialogResult.OK, reset.DialogResult);
            var login = new EmailFormLogIn();
            Assert.Empty(Submit(login, "reset@example.com", "newpass1"));
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void PhoneNumberRegistersAndSignsIn()
        {
            Assert.Empty(Submit(new PhoneFormRegister(), "13800138000", "secret1"));
            var login = new PhoneFormLogIn();
            Assert.Empty(Submit(login, "13800138000", "secret1"));
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("13800138000", Struct.accountNumber);
            // A ten-digit number fails the format check.
            Assert.Equal(new[] { language.ErrorPhoneNumber }, Submit(new PhoneFormLogIn(), "1380013800", "secret1"));
            // Port 1 on the local host has no server, so the log-in gets back exactly one
            // non-empty error. The address is static, so finally puts the test server back.
            TestEnv.SetStatic(typeof(Tools.ServerSetting), "CloudServer", "http://127.0.0.1:1/");
            try
            {
                var offline = new PhoneFormLogIn();
                Assert.NotEmpty(Assert.Single(Submit(offline, "13800138000", "secret1")));
                Assert.NotEqual(DialogResult.OK, offline.DialogResult);
            }
            finally
            {
                TestEnv.SetStatic(typeof(Tools.ServerSetting), "CloudServer", TestEnv.CloudServerUrl);
            }
        }

        /// <summary> Runs Signin, handing each sign-in form that it shows, and its number, to onForm. </summary>
        static bool Signin(Action<Form, int> onForm, out string account, out string userId, out string headPic)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms in seen are skipped, so each form is handed over once. Its number is its
                // place in the order the forms were found.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && (x is EmailFormLogIn || x is PhoneFormLogIn) && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                int number = seen.Count;
                // BeginInvoke runs onForm after the tick handler has returned, so a modal form
                // opened by onForm is not nested inside the tick.
                f.BeginInvoke((Action)(() => onForm(f, number)));
            };
            timer.Start();
            try
            {
                return MainForm.Signin("en", "key", "id", Color.Red, out account, out userId, out headPic);
            }
            finally
            {
                // Disposing the timer in finally stops the polling even when Signin throws.
                timer.Dispose();
            }
        }

        static void Click(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// From Signin's e-mail form to the phone form, back and to it again: the phone sign-in ends
        /// Signin with that account; closing the phone form ends it with false.
        /// </summary>
        [Fact]
        public void PhoneSignInAfterSwitchingEndsSignin()
        {
            Assert.Empty(Submit(new PhoneFormRegister(), "13900139000", "secret1"));
            string account, userId, headPic;
            Assert.True(Signin((f, number) =>
            {
                // Trace: form 1 (e-mail) switches to phone, 2 (phone) goes back to e-mail, 3
                // switches to phone again, and form 4 signs in.
                if (number < 4) Click(f, f is EmailFormLogIn ? "butPhoneLogIn" : "butEmailLogIn");
                else Submit(f, "13900139000", "secret1");
            }, out account, out userId, out headPic));
            Assert.Equal("13900139000", account);
            Assert.Equal(TestEnv.CloudServerUrl + "files/head_" + userId + ".png", headPic);
            // Form 1 switches to phone and form 2 is closed, so Signin returns false.
            Assert.False(Signin((f, number) => Click(f, number == 1 ? "butPhoneLogIn" : "CloseWindow"), out account, out userId, out headPic));
        }

        [Fact]
        public void SignatureIsTheDigestOfTheSortedPairs()
        {
            // Keys are sorted, so "a" comes before "appKey" and "appKey" before "b", and the pairs
            // are joined with "&".
            Assert.Equal("a=1&appKey=k&b=2", Public.GetSignContent(new Dictionary<string, string> { { "b", "2" }, { "appKey", "k" }, { "a", "1" } }));
            // The expected value is the lowercase hexadecimal SHA-1 digest of "abc".
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Public.SHA("abc"));
        }
    }
}
