/*
 * Checks how LanguageAdmin picks the program language from CardsLang/LanguageDefine.xml under
 * TestEnv.Dir, and how PublicLanguage loads its texts. Before each file test, the define file is
 * rewritten with both elements empty.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MultiLingual;
using Tools;
using Xunit;

namespace LabelDesigner.Tests
{
    public class LanguageTests
    {
        static readonly string DefinePath = TestEnv.Dir + "CardsLang/LanguageDefine.xml";

        static void ResetDefineFile()
        {
            File.WriteAllText(DefinePath, "<Language><SystemLanguage></SystemLanguage><DefaultLanguage></DefaultLanguage></Language>");
        }

        [Fact]
        public void FirstRunStoresTheSystemLanguageCode()
        {
            ResetDefineFile();
            var culture = Thread.CurrentThread.CurrentCulture;
            // With no stored language, the culture's two-letter code is used, so ko-KR gives "ko".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
            try
            {
                Assert.Equal("ko", LanguageAdmin.ReadDefaultLanguage());
            }
            finally
            {
                // Restored in finally, so later tests on this thread keep their own culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("ko", XmlHelper<object>.Read(DefinePath, "Language//SystemLanguage", ""));
            Assert.Equal("ko", XmlHelper<object>.Read(DefinePath, "Language//DefaultLanguage", ""));
            Assert.Equal("ko", LanguageAdmin._DefaultLanguage);
        }

        [Fact]
        public void LaterRunReadsTheStoredLanguage()
        {
            ResetDefineFile();
            // A stored system language marks a later run, so the stored default is read instead of
            // the culture.
            XmlHelper<object>.Update(DefinePath, "Language//SystemLanguage", "", "en");
            LanguageAdmin.WriteDefaultLanguage("en-US");
            Assert.Equal("en-US", LanguageAdmin.ReadDefaultLanguage());
            Assert.Equal("en-US", LanguageAdmin._DefaultLanguage);
            LanguageAdmin.WriteDefaultLanguage("");
            // An empty stored default falls back to "zh".
            Assert.Equal("zh", LanguageAdmin.ReadDefaultLanguage());
        }

        [Fact]
        public void GetXMLValueFillsTheFieldsFromTheFile()
        {
            // Each call refills the static text fields for the given language and replaces the
            // previous language's values.
            PublicLanguage.GetXMLValue("zh");
            Assert.Equal("保存成功。", PublicLanguage._SaveSuccessful);
            PublicLanguage.GetXMLValue("en-US");
            Assert.Equal("Saved successfully.", PublicLanguage._SaveSuccessful);
            Assert.Equal("Label files (*.lab)|*.lab", PublicLanguage._LabelFile);
        }
    }
}
