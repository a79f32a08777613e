/*
 * Tests the cloud data window (CloudData) against the local CloudServer program. Each test signs
 * in a new user id, opens the window and waits for its folder list. Helpers reach private controls
 * and handlers by reflection, pump WinForms messages until a condition holds steadily, and answer
 * modal dialogs from a timer. Folders and files are created through the endpoints the window uses.
 * One test holds the server's Gate lock to measure how long the window's message loop blocks on a
 * slow server.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomControls.CloudControls;
using MultiLingual;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using Xunit;

namespace LabelDesigner.Tests
{
    public class CloudDataTests : IDisposable
    {
        /// <summary>
        /// The trailing "/" lets Files + name form a path; the folder is shared by all tests, so
        /// files of the same name are overwritten.
        /// </summary>
        static readonly string Files = Path.Combine(Path.GetTempPath(), "CloudDataTests") + "/";
        readonly CloudData form;

        public CloudDataTests()
        {
            SignInCloudUser();
            Directory.CreateDirectory(Files);
            form = new CloudData(Post.CloudUserid);
            form.Show();
            // A new user has no folders, but the list endpoint always puts "All" first, so any
            // button means the first listing has arrived.
            Until(() => Folders(form).Any());
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary> Starts the stand-in server and signs in a new user, who has no folders yet. </summary>
        internal static void SignInCloudUser()
        {
            TestEnv.Init();
            TestEnv.SetStatic(typeof(LanguageAdmin), "_DefaultLanguage", "en-US");
            PublicLanguage.GetXMLValue("en-US");
            TestEnv.StartCloudServer();
            Post.CloudUserid = Guid.NewGuid().ToString("N");
        }

        /// <summary> Pumps messages until done holds for 0.2 s (the windows list files on worker tasks). </summary>
        internal static void Until(Func<bool> done, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            // At most 400 rounds of about 25 ms (roughly 10 s); stops once done has held for 8
            // checks in a row (about 0.2 s), and any false check resets held to 0.
            for (int i = 0, held = 0; i < 400 && held < 8; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
                held = done() ? held + 1 : 0;
            }
            // Checked again after the loop so that a timeout fails with the caller's line in the
            // message.
            Assert.True(done(), "Until at line " + line);
        }

        /// <summary>
        /// Holds the stand-in server for 2 s, as a slow network would, runs act and pumps the
        /// window's messages meanwhile; returns the longest single pump.
        /// </summary>
        internal static TimeSpan LongestPumpWhileTheServerWaits(Action act)
        {
            // The server's main loop locks this private static Gate around each request, so
            // holding it here makes every request wait 2 s.
            object gate = typeof(global::CloudServer.Program).GetField("Gate", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var held = new ManualResetEventSlim();
            var server = new Thread(() =>
            {
                lock (gate)
                {
                    held.Set();
                    Thread.Sleep(2000);
                }
            });
            server.Start();
            // Waits until the lock is taken before act runs, so act's requests are sure to queue
            // behind it.
            held.Wait();
            act();
            TimeSpan longest = TimeSpan.Zero;
            // Each DoEvents is timed on its own; a handler that waited on the server inside the
            // pump would make one pump last close to the remaining 2 s.
            while (server.IsAlive)
            {
                var pump = System.Diagnostics.Stopwatch.StartNew();
                Application.DoEvents();
                if (pump.Elapsed > longest) longest = pump.Elapsed;
                Thread.Sleep(10);
            }
            return longest;
        }

        internal static object Call(object o, string method, params object[] args)
        {
            // Looks up the method by name alone so private event handlers can be run; args must
            // match its parameters.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static List<ButtonEx> Folders(Form f)
        {
            return Field<FlowLayoutPanel>(f, "flp_content1").Controls.OfType<ButtonEx>().ToList();
        }

        static List<CloudDataLableItem> Items(Form f)
        {
            return Field<FlowLayoutPanel>(f, "flp_content2").Controls.OfType<CloudDataLableItem>().ToList();
        }

        /// <summary> Like TestEnv.Dialogs, but types the name (when given) into the name dialog before OK. </summary>
        internal static void Answer(Action act, string name)
        {
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop inside act, which lets the tick close that dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the dialog currently waiting for an
                // answer.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                if (f is FCloudCreateEditII && name != null) ((FCloudCreateEditII)f).txtfoldername = name;
                f.DialogResult = DialogResult.OK;
                f.Close();
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing stops the timer, so dialogs after act are not answered.
                timer.Dispose();
            }
        }

        internal static ButtonEx Create(Form f, string name)
        {
            // The count before the click lets the wait spot the new button, which is then assumed
            // to be the last one.
            int count = Folders(f).Count;
            Answer(() => Call(f, "btn_create_Click", null, EventArgs.Empty), name);
            Until(() => Folders(f).Count > count);
            return Folders(f).Last();
        }

        /// <summary>
        /// Uploads a file into a folder as the upload button does after its file dialog (which the
        /// tests leave out), then refreshes the window.
        /// </summary>
        void Upload(ButtonEx folder, string name)
        {
            // PNG names get a real 8×8 bitmap so a thumbnail can be decoded; other names get 100
            // zero bytes.
            if (name.EndsWith(".png")) new System.Drawing.Bitmap(8, 8).Save(Files + name);
            else File.WriteAllBytes(Files + name, new byte[100]);
            // unique prefixes the key with a GUID, so repeated uploads of the same name in the
            // shared folder keep separate store entries.
            var value = Tools.UploadToQiniuCloud.UploadData(name, Files + name, true);
            // tid is the folder's id kept in the button's Tag; the server turns the key into a
            // file store address.
            new WebClient().UploadValues(Post.CloudDataAddFile, new NameValueCollection { { "url", value.key }, { "name", name }, { "user_id", Post.CloudUserid }, { "tid", (string)folder.Tag } });
            Call(form, "btn_refresh_Click", null, EventArgs.Empty);
        }

        /// <summary> A folder with a picture and a sheet, listed in the window. </summary>
        ButtonEx Seed()
        {
            ButtonEx folder = Create(form, "Photos");
            Upload(folder, "cat.png");
            Upload(folder, "prices.xlsx");
            Until(() => Items(form).Count == 2);
            // The folder button is read again after the refreshes instead of reusing the one
            // Create returned.
            return Folders(form).Last();
        }

        CloudDataLableItem Item(string name)
        {
            Until(() => Items(form).Any(i => i.SetLableName == name));
            return Items(form).First(i => i.SetLableName == name);
        }

        [Fact]
        public void CreateFolderProposesTheNextFreeName()
        {
            Create(form, null);
            Create(form, null);
            // "All" comes from the server; with no name typed, the window proposes Folder1, then
            // Folder2.
            Assert.Equal(new[] { "All", "Folder1", "Folder2" }, Folders(form).Select(b => b.realname));
        }

        [Fact]
        public void UploadedFilesAreListedWithThumbnails()
        {
            ButtonEx folder = Seed();
            Assert.Equal(new[] { "cat.png", "prices.xlsx" }, Items(form).Select(i => i.SetLableName));
            Until(() => Items(form)[0].SetPictureBox != null);
            // The thumbnail has the 8×8 size of the uploaded bitmap.
            Assert.Equal(new System.Drawing.Size(8, 8), Items(form)[0].SetPictureBox.Size);
            Assert.NotNull(Items(form)[1].SetPictureBox);

            // The thumbnails download off the window's thread: with a slow server the window answers.
            Assert.True(LongestPumpWhileTheServerWaits(() => Call(form, "ButtonExButtonSingleClick", folder, null)) < TimeSpan.FromSeconds(1));
            Until(() => Items(form).Count == 2 && Items(form)[0].SetPictureBox != null);

            // An upload with the upload button that the server fails (its list held open) shows the failure.
            List<string> texts;
            // Opening clouddata.json with FileShare.None makes the server's table read throw, so
            // the add request gets a 500 answer.
            using (File.Open(Path.Combine(global::CloudServer.Program.DataDir, "clouddata.json"), FileMode.Open, FileAccess.Read, FileShare.None))
                texts = MainFormTests.Modal(() => Call(form, "btn_updown_Click", null, EventArgs.Empty), MainFormTests.FileName(Files + "cat.png"));
            // The last text shown in a dialog must be the upload failure message.
            Assert.Equal(PublicLanguage._UploadFailed, texts.Last());
        }

        [Fact]
        public void SearchListsTheMatchingNames()
        {
            Seed();
            CloudDataLableItem cat = Item("cat.png");
            Field<CustomControls.CYK.TextBoxEx2>(form, "txt_search").TextBoxText = "pri";
            // A '\r' key press is what starts the search with the typed text.
            Call(form, "txt_search_TextBoxKeyPress", null, new KeyPressEventArgs('\r'));
            Until(() => Items(form).Count == 1);
            Assert.Equal("prices.xlsx", Items(form)[0].SetLableName);
            // The rows taken away are disposed.
            Assert.True(cat.IsDisposed);
        }

        [Fact]
        public void NameSortOrdersTheList()
        {
            Seed();
            Button name = Field<Button>(form, "btn_sort_name");
            // The first click sorts by name ascending, the second reverses it.
            Call(form, "btn_sort_MouseDown", name, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Until(() => Items(form).Select(i => i.SetLableName).SequenceEqual(new[] { "cat.png", "prices.xlsx" }));
            Call(form, "btn_sort_MouseDown", name, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Until(() => Items(form).Select(i => i.SetLableName).SequenceEqual(new[] { "prices.xlsx", "cat.png" }));
        }

        [Fact]
        public void RenameKeepsTheExtension()
        {
            Seed();
            // Only "dog" is typed; the window keeps ".png" from the old name.
            Answer(() => Call(form, "CloudLabelItemRenameFileClick", Item("cat.png"), EventArgs.Empty), "dog");
            Item("dog.png");
        }

        [Fact]
        public void MoveToAnotherFolder()
        {
            Seed();
            CloudDataLableItem item = Item("prices.xlsx");
            // Selecting the new empty "Sheets" folder clears the file list first.
            Call(form, "ButtonExButtonSingleClick", Create(form, "Sheets"), null);
            Until(() => Items(form).Count == 0);
            // The move dialog is accepted as shown, and the file then appears in the current
            // "Sheets" view.
            Answer(() => Call(form, "CloudLabelItemMobileFileClick", item, EventArgs.Empty), null);
            Until(() => Items(form).Count == 1 && Items(form)[0].SetLableName == "prices.xlsx");
        }

        [Fact]
        public void DownloadReplacesAFileOfTheSameName()
        {
            Seed();
            string target = Files + "copy.xlsx";
            // The target starts at 1000 bytes, more than the 100-byte source, so equality shows
            // the old file was replaced and not partly overwritten.
            File.WriteAllBytes(target, new byte[1000]);
            Assert.True(HttpDown.HttpDownload(Item("prices.xlsx").ItemFileUrl, target));
            Assert.Equal(File.ReadAllBytes(Files + "prices.xlsx"), File.ReadAllBytes(target));
        }

        [Fact]
        public void OpenClosesWithTheDownloadedFile()
        {
            Seed();
            Call(form, "CloudLabelItemOpenClick", Item("cat.png"), EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // ReturnFilePath points at the downloaded copy, whose bytes equal the uploaded
            // picture.
            Assert.Equal(File.ReadAllBytes(Files + "cat.png"), File.ReadAllBytes(form.ReturnFilePath));
        }

        [Fact]
        public void DeleteAFileThenItsFolder()
        {
            ButtonEx folder = Seed();
            Assert.Contains(PublicLanguage._ExecuteSucc, TestEnv.Dialogs(() => Call(form, "CloudLabelItemDeleteFileClick", Item("cat.png"), EventArgs.Empty)));
            Until(() => Items(form).Count == 1);
            var menu = Field<ContextMenuStrip>(form, "cms_FolderRight");
            // The folder menu gets the folder in its Tag and is shown, as a right click would do,
            // before its delete item is clicked.
            menu.Tag = folder;
            menu.Show(form, 0, 0);
            TestEnv.Dialogs(() => Call(form, "tsmi_FolderDelete_Click", Field<ToolStripMenuItem>(form, "tsmi_FolderDelete"), EventArgs.Empty));
            // Only "All" is left once the folder is gone.
            Until(() => Folders(form).Count == 1);
        }
    }
}
