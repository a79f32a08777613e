/*
 * Keeps the interface language choice in an XML settings file under the startup folder, and reads
 * the language names listed for an area. On the first run, when SystemLanguage is empty,
 * ReadDefaultLanguage maps the thread culture to a short code and stores it as both the system and
 * the default language. On later runs it returns the stored default. The result is also cached in
 * the public static _DefaultLanguage. GetLanguageList loads the same file and returns the item
 * texts of the area whose Language child matches the given code.
 */
using System;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using Tools;

namespace MultiLingual
{
    public class LanguageAdmin
    {
        public static String Lang = "CardsLang";
        /// <summary>
        /// The path is built from the startup folder once, when the class is first used. All three
        /// methods read or write this one file.
        /// </summary>
        private static String LanguageDefine = Application.StartupPath + "\\CardsLang\\LanguageDefine.xml";
        /// <summary>
        /// 默认语言定义
        /// </summary>
        private const String DefaultLanguage = "Language//DefaultLanguage";
        /// <summary>
        /// Get default Language
        /// </summary>
        public static String _DefaultLanguage;
        public static String ReadDefaultLanguage()
        {   // 若是首次打开，获取操作系统语言初始设置项目默认语言
            // An empty SystemLanguage value is taken to mean the first run. Once it has been
            // written, every later call takes the else branch.
            if (XmlHelper<object>.Read(LanguageDefine
                    , "Language//SystemLanguage"
                    , ""
                    ) == "")
            {  //  If starting Language is not found.  //
                // Then create one  //
                _DefaultLanguage = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                // Culture names that are not listed fall back to "en". For example "de-DE" becomes
                // "en", while "zh-TW" keeps its full name because the plain "zh" code is used for
                // zh-CN.
                switch (_DefaultLanguage)
                {
                    case "zh-CN":
                        _DefaultLanguage = "zh";
                        break;
                    case "en-US":
                        _DefaultLanguage = "en";
                        break;
                    case "zh-TW":
                        _DefaultLanguage = "zh-TW";
                        break;
                    case "ru-RU":
                        _DefaultLanguage = "ru";
                        break;
                    case "ko-KR":
                        _DefaultLanguage = "ko";
                        break;
                    case "es-ES":
                        _DefaultLanguage = "es";
                        break;

                    default:
                        _DefaultLanguage = "en";
                        break;
                }
                // Storing the mapped code in SystemLanguage marks the first run as done, and the
                // next line also makes it the default language.
                XmlHelper<object>.Update(LanguageDefine
                    , "Language//SystemLanguage"
                    , ""
                    , _DefaultLanguage
                    );
                // Create one
                WriteDefaultLanguage(_DefaultLanguage);
                return _DefaultLanguage;
            }
            else
            {
                // 读取默认语言，并为其赋值
                String returnValue = XmlHelper<object>.Read(LanguageDefine
                    , LanguageAdmin.DefaultLanguage
                    , ""
                    );

                // An empty stored default falls back to "zh", which differs from the first-run
                // fallback of "en".
                _DefaultLanguage = returnValue.Length == 0 ? "zh" : returnValue;
                return _DefaultLanguage;
            }
        }
        public static void WriteDefaultLanguage(String lang)
        {
            XmlHelper<object>.Update(LanguageDefine, DefaultLanguage, "", lang);
        }
        /// <summary>
        /// Returns an empty list when no Area matches lang. Otherwise the list holds the text of
        /// each Item in document order.
        /// </summary>
        public static IList GetLanguageList(String lang)
        {
            //读取语言列表
            IList li = new ArrayList();
            XmlReader xmlReader = new XmlTextReader(LanguageDefine) { XmlResolver = null };
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlReader);
                XmlNode root = doc.DocumentElement;
                // Selects the Item elements under the List of the Area whose Language child text
                // equals lang. For example, "en" matches Area[Language='en'].
                XmlNodeList nodeList = root.SelectNodes("/Language/List/Area[Language='" + lang + "']/List/Item");
                foreach (XmlNode item in nodeList)
                {
                    li.Add(item.InnerText);
                }
            }
            finally
            {
                // Close also runs when loading or selection throws, so the file is not left open.
                xmlReader.Close();
            }
            return li;
        }
    }
}
