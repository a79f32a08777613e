/*
 * Phone-number registration that reuses the email form, with its own number check and an
 * accountType "1" request carrying the number.
 */
using SignInHelper;

namespace SignInPhone.Forms
{
    /// <summary> Registers a phone number account, in the email register form's layout </summary>
    public class PhoneFormRegister : SignInEmail.Forms.EmailFormRegister
    {
        public PhoneFormRegister()
        {
            // The base constructor has already built the controls and set this label to Account.
            label1.Text = language.Phone;
            Text = "Register with phone number";
        }

        protected override string CheckAccount()
        {
            // The number must be 11 digits: a 1, then 3–9, then nine more. "13812345678" passes
            // and "12812345678" fails.
            return Public.IsPhoneNumber(txtAccount.Text) ? null : language.ErrorPhoneNumber;
        }

        protected override SignInHelper.Json.RegistrationReturn1 Send()
        {
            return Public.Post(new Struct.SignIn { phone = txtAccount.Text, signature = "", requestType = "User", fun = fun, appId = Struct.appId, accountType = "1", password = txtPassword.Text });
        }
    }
}
