using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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

        /// <summary> The stand-in server's address in the tests: a free port, so that test runs may overlap. </summary>
        public static readonly string CloudServerUrl;

        static TestEnv()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
            Dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = Dir;
            SetStatic(typeof(MultiLingual.LanguageAdmin), "LanguageDefine", Dir + "CardsLang/LanguageDefine.xml");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            CloudServerUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            SetStatic(typeof(Tools.ServerSetting), "CloudServer", CloudServerUrl);
            // Under Mono a synchronous web request waits on the thread pool for its own pool work, so the
            // thumbnails that the cloud windows fetch side by side hold every pool thread of a two-core
            // machine and come in one by one, slower than the tests wait.
            ThreadPool.SetMinThreads(32, 32);
        }

        public static void Init()
        {
        }

        public static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }

        static bool serverStarted;

        /// <summary> Starts the stand-in server once, in this process, with an empty data folder. </summary>
        public static void StartCloudServer()
        {
            if (serverStarted) return;
            serverStarted = true;
            string data = Path.Combine(Path.GetTempPath(), "CloudServerTest" + Guid.NewGuid().ToString("N"));
            new Thread(() => global::CloudServer.Program.Main(new[] { CloudServerUrl, data })) { IsBackground = true }.Start();
            for (int i = 0; i < 100 && global::CloudServer.Program.DataDir == null; i++) Thread.Sleep(50);
            Thread.Sleep(200);
        }

        /// <summary>
        /// Runs act and answers every modal window that it opens (message boxes included) with
        /// answer; returns the text of each, the message for a message box, else the title.
        /// </summary>
        public static List<string> Dialogs(Action act, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible) continue;
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                    f.DialogResult = answer;
                    f.Close();
                    break;
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
