using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Newtonsoft.Json;
using Tools;

namespace SignInHelper
{
    /// <summary> What the caller of Signin hands in and gets back, and the fields that the forms post </summary>
    public class Struct
    {
        public static string appKey;
        public static string appId;
        public static Color BackgroundColor;
        public static string accountNumber;

        /// <summary> The fields of a request by phone number </summary>
        public class SignIn
        {
            public string phone;
            public string signature;
            public string requestType;
            public string fun;
            public string appId;
            public string accountType;
            public string password;
            public string timestamp;
        }

        /// <summary> The fields of a request by email </summary>
        public class SignInEmail
        {
            public string phone;
            public string signature;
            public string requestType;
            public string fun;
            public string appId;
            public string email;
            public string accountType;
            public string password;
            public string timestamp;
        }
    }

    /// <summary> The server address, the request signature and what the login hands back </summary>
    public class Public
    {
        public static string urlRegister => Tools.ServerSetting.CloudServer + "user";
        public static string userId;
        public static string head_pic;

        /// <summary> Seconds since 1970-01-01 UTC </summary>
        public static string GettimeStamp(DateTime time)
        {
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        /// <summary> The key=value pairs sorted by key and joined with &amp; </summary>
        public static string GetSignContent(IDictionary<string, string> parameters)
        {
            return string.Join("&", parameters.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
        }

        /// <summary> The SHA-1 digest of the content in lower-case hex </summary>
        public static string SHA(string content)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(content)).Select(b => b.ToString("x2")));
            }
        }

        public static bool IsPhoneNumber(string phone)
        {
            return Regex.IsMatch(phone, @"^1[3-9]\d{9}$");
        }

        /// <summary> Stamps, signs and posts the fields of a request as the login forms do, and reads the answer </summary>
        public static Json.RegistrationReturn1 Post(object request)
        {
            FieldInfo[] fields = request.GetType().GetFields();
            request.GetType().GetField("timestamp").SetValue(request, GettimeStamp(DateTime.Now));
            IDictionary<string, string> sData = new SortedDictionary<string, string>();
            foreach (FieldInfo info in fields)
            {
                if (info.Name == "signature") sData.Add("appKey", Struct.appKey);
                else sData.Add(info.Name, info.GetValue(request).ToString());
            }
            request.GetType().GetField("signature").SetValue(request, SHA(GetSignContent(sData)));
            NameValueCollection form = new NameValueCollection();
            foreach (FieldInfo info in fields)
            {
                form.Add(info.Name, info.GetValue(request).ToString());
            }
            WebClient wc = new WebClient();
            wc.Headers.Add("language", LanguageAdmin.LanguageMappingTable(LanguageAdmin._DefaultLanguage));
            return JsonConvert.DeserializeObject<Json.RegistrationReturn1>(Encoding.UTF8.GetString(wc.UploadValues(urlRegister, "POST", form)));
        }
    }

    /// <summary> The language of the sign-in, and AccountPassword.xml beside the program </summary>
    public class LanguageAdmin
    {
        public static string _DefaultLanguage;

        public static string Read(string file, string node, string attribute)
        {
            return XmlHelper<object>.Read(AppDomain.CurrentDomain.BaseDirectory + file, node, attribute);
        }

        public static void updateinfo(string file, string node, string attribute, string value)
        {
            XmlHelper<object>.Update(AppDomain.CurrentDomain.BaseDirectory + file, node, attribute, value);
        }

        /// <summary> The password as AccountPassword.xml keeps it: protected for the current user, in Base64 </summary>
        public static string Protect(string password)
        {
            return password.Length == 0 ? "" : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary> The password back from AccountPassword.xml; "" when the current user did not protect it </summary>
        public static string Unprotect(string stored)
        {
            try
            {
                return stored.Length == 0 ? "" : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary> The culture name that the server reads from the language header </summary>
        public static string LanguageMappingTable(string language)
        {
            switch (language)
            {
                case "zh": return "zh-CN";
                case "en": return "en-US";
                case "ru": return "ru-RU";
                case "ko": return "ko-KR";
                case "es": return "es-ES";
                default: return language;
            }
        }
    }

    /// <summary> The sign-in texts, read from SignInLanguage.xml beside the program </summary>
    public class language
    {
        public static string Phone;
        public static string Password;
        public static string Account;
        public static string ErrorPhoneNumber;
        public static string Plsbb;
        public static string Peea;

        /// <summary> Fills each text from the element of its name in the section of languge </summary>
        public static void GetXMLValue(string languge)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(AppDomain.CurrentDomain.BaseDirectory + "SignInLanguage.xml");
            XmlNode section = doc.DocumentElement.SelectSingleNode(languge);
            foreach (FieldInfo field in typeof(language).GetFields())
            {
                field.SetValue(null, section[field.Name].InnerText);
            }
        }
    }

    public class SimpleLog_SignIn
    {
        public static void Log(string step, string message)
        {
            SimpleLog.Log(step + ": " + message);
        }
    }
}

namespace SignInHelper.Json
{
    /// <summary> The server's answer to a sign-in request </summary>
    public class RegistrationReturn1
    {
        public string Success;
        public string Reason;
        public Data data;
    }

    public class Data
    {
        public string userid;
        public string head_pic;
    }
}
