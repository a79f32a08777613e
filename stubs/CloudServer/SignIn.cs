// Stand-in for the cloud service's sign-in: accounts made by the register forms, kept by email or
// phone number in the "accounts" table; login checks the password, reset sets a new one. The
// request signature is made with the app key, which is not sent, so it is taken as given.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace CloudServer
{
    public class SignInAccount
    {
        public string password;
        public string userid;
    }

    public static partial class Program
    {
        /// <summary> The "user" endpoint: fun is newRegister, newLogin or resetPassword. </summary>
        static object User(Request req)
        {
            var accounts = Load<Dictionary<string, SignInAccount>>("accounts");
            string name = req.Form["accountType"] == "2" ? req.Form["email"] : req.Form["phone"];
            SignInAccount account;
            accounts.TryGetValue(name ?? "", out account);
            string fun = req.Form["fun"];
            if (fun == "newRegister")
            {
                if (account != null) return SignInAnswer(null, req, "This account is already registered.");
                account = accounts[name] = new SignInAccount { password = req.Form["password"], userid = (accounts.Count + 1).ToString() };
                using (var bmp = new Bitmap(64, 64))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                    bmp.Save(FilePath("head_" + account.userid + ".png"), ImageFormat.Png);
                }
            }
            else if (account == null) return SignInAnswer(null, req, "This account is not registered.");
            else if (fun == "resetPassword") account.password = req.Form["password"];
            else if (fun != "newLogin") return SignInAnswer(null, req, "Unknown fun: " + fun);
            else if (account.password != req.Form["password"]) return SignInAnswer(null, req, "The password is wrong.");
            Save("accounts", accounts);
            return SignInAnswer(account, req, "");
        }

        static object SignInAnswer(SignInAccount account, Request req, string reason)
        {
            return new
            {
                Success = account != null ? "true" : "false",
                Reason = reason,
                data = account == null ? null : new { userid = account.userid, head_pic = req.FilesUrl + "head_" + account.userid + ".png" }
            };
        }
    }
}
