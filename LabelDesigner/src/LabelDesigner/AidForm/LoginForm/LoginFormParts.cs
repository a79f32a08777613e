// What LoginForm (an older sign-in gate that nothing opens) needs: its base form, its answer and
// the signing of SignInHelper.Public with the fields it posts.
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LabelDesigner.AidForm.LoginForm
{
    public class BaseForm : Form
    {
    }

    public class Public : SignInHelper.Public
    {
        public static string appKey => SignInHelper.Struct.appKey;
        public static string appId => SignInHelper.Struct.appId;

        public static bool IsEmail(string email)
        {
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public struct SendPost
        {
            public string phone;
            public string email;
            public string password;
            public string captcha;
            public string appId;
            public int type;
            public string timestamp;
            public string sign;
        }
    }

    public class RootRegisterBean
    {
        public string ret;
        public string msg;
    }
}
