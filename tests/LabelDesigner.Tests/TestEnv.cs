using System;
using System.Reflection;

namespace LabelDesigner.Tests
{
    /// <summary>
    /// Makes the test domain look like the program's folder: under Mono the test domain's base
    /// directory lacks the trailing separator that the code's "BaseDirectory + name" paths need,
    /// and Application.StartupPath is the test host's folder, so the paths read at type load are
    /// pointed at the test output.
    /// </summary>
    public static class TestEnv
    {
        public static readonly string Dir;

        static TestEnv()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
            Dir = AppDomain.CurrentDomain.BaseDirectory;
            SetStatic(typeof(MultiLingual.LanguageAdmin), "LanguageDefine", Dir + "CardsLang/LanguageDefine.xml");
        }

        public static void Init()
        {
        }

        public static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }
    }
}
