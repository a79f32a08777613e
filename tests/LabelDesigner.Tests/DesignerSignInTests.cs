/*
 * Tests the main window's sign-in button, its sign-out menu item and its cloud data commands
 * against the cloud server that TestEnv starts. The static constructor runs once: it prepares
 * languages, saves a 7x5 picture and registers the account through the email register form. Each
 * test gets a new, signed-out MainForm. Run performs an action while a 50 ms timer answers every
 * modal window that opens: it fills the login window, drives the cloud data window through
 * UseCloudData, types Picture into a file window, or closes any other window. The signIn flag
 * steers Run, and listed carries UseCloudData's result back to the test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls.CloudControls;
using DrawToolLib;
using MultiLingual;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using SignInEmail.Forms;
using Xunit;

namespace LabelDesigner.Tests
{
    /// <summary> The designer's sign-in and its cloud data jobs, against the stand-in server. </summary>
    public class DesignerSignInTests : IDisposable
    {
        /// <summary>
        /// Registered by the static constructor and typed into each login window that Run answers.
        /// </summary>
        const string Email = "designer@example.com", Password = "secret1";
        /// <summary>
        /// Saved at 7x5, the size the image test expects back from the cloud.
        /// </summary>
        static readonly string Picture = Path.Combine(Path.GetTempPath(), "DesignerSignInTests.png");
        MainForm form;
        /// <summary> Whether the login window signs in (else it is closed), and the files that the cloud data window listed last. </summary>
        bool signIn = true;
        /// <summary>
        /// Set by UseCloudData to the names of the files in the new folder after an upload.
        /// </summary>
        List<string> listed;

        static DesignerSignInTests()
        {
            TestEnv.Init();
            TestEnv.StartCloudServer();
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            LanguageAdmin._DefaultLanguage = "en-US";
            PublicLanguage.GetXMLValue("en-US");
            new Bitmap(7, 5).Save(Picture);
            SignInHelper.Struct.appId = "id";
            SignInHelper.LanguageAdmin._DefaultLanguage = "en";
            SignInHelper.language.GetXMLValue("en");
            // The register form is never shown, so its button is pressed with Press rather than
            // PerformClick. Dialogs answers the windows that registering opens.
            var register = new EmailFormRegister();
            register.Controls.Find("txtAccount", true)[0].Text = Email;
            register.Controls.Find("txtPassword", true)[0].Text = Password;
            TestEnv.Dialogs(() => Press(register.Controls.Find("btnOK", true)[0]));
        }

        public DesignerSignInTests()
        {
            form = SignedOut();
        }

        /// <summary>
        /// A shown main window, nobody signed in. Post is named only in methods that run after the
        /// static constructor: Mono sets up Post's addresses when it compiles the first method that
        /// names it.
        /// </summary>
        static MainForm SignedOut()
        {
            // The tests read an empty CloudUserid as signed out and a non-empty one as signed in.
            Post.CloudUserid = string.Empty;
            var f = new MainForm(null);
            f.Show();
            return f;
        }

        public void Dispose()
        {
            // Every label document is marked not dirty before the window is disposed.
            foreach (var doc in form.Controls.OfType<WeifenLuo.WinFormsUI.Docking.DockPanel>().Single().Documents.OfType<DockForms.LabelDoc>()) doc.Dirty = false;
            form.Dispose();
            // Reset because CloudUserid is static and would otherwise carry over into the next
            // test.
            Post.CloudUserid = string.Empty;
        }

        static void Press(Control button)
        {
            // Raising Click through the protected OnClick also works on a window that is not
            // shown, where Button.PerformClick does nothing because the button cannot be selected.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        static T Get<T>(object o, string field)
        {
            // Type.GetField only finds private fields declared on the object's own runtime type;
            // an unknown name returns null, and GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static List<CloudDataLableItem> Items(Form cloud)
        {
            return Get<FlowLayoutPanel>(cloud, "flp_content2").Controls.OfType<CloudDataLableItem>().ToList();
        }

        /// <summary>
        /// Runs act and answers the modal windows that it opens as the user does the job: signs in,
        /// uploads Picture into a new folder of the cloud data (FileType 0) or chooses its first
        /// picture (FileType 1); returns their titles.
        /// </summary>
        List<string> Run(Action act)
        {
            var titles = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the most recently opened unanswered modal window, so a window opened from
                // another modal window is answered first.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !answered.Contains(x));
                if (f == null) return;
                answered.Add(f);
                titles.Add(f.Text);
                // A window with an editable drop-down combo box is treated as a file window:
                // Picture is typed into the box and the window's AcceptButton is clicked.
                ComboBox fileName = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (f is EmailFormLogIn && signIn)
                {
                    f.Controls.Find("txtAccount", true)[0].Text = Email;
                    f.Controls.Find("txtPassword", true)[0].Text = Password;
                    // Posted with BeginInvoke so the press runs after this Tick handler has
                    // returned.
                    f.BeginInvoke((Action)(() => Press(f.Controls.Find("btnSignIn", true)[0])));
                }
                else if (f is CloudData) f.BeginInvoke((Action)(() => UseCloudData((CloudData)f)));
                else if (fileName != null)
                {
                    fileName.Text = Picture;
                    f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick);
                }
                else
                {
                    // With signIn false, the login window is cancelled; any other window is closed
                    // with OK.
                    f.DialogResult = f is EmailFormLogIn ? DialogResult.Cancel : DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                // act returns only once its modal windows close; the timer ticks meanwhile inside
                // their message loops.
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return titles;
        }

        void UseCloudData(CloudData cloud)
        {
            if (cloud.FileType == 1)
            {
                // The picture opens once its thumbnail, which is downloaded to the same file, is in.
                CloudDataTests.Until(() => Items(cloud).Any(i => i.SetPictureBox != null));
                // Opens the first listed picture through its right-click menu.
                CloudJobsTests.OpenFromMenu(Items(cloud).First());
                return;
            }
            // The folder count is taken first so the new folder can be recognised once the count
            // grows; the last folder is then selected as the new one.
            int count = CloudDataTests.Folders(cloud).Count;
            CloudDataTests.Call(cloud, "btn_create_Click", null, EventArgs.Empty);
            CloudDataTests.Until(() => CloudDataTests.Folders(cloud).Count > count);
            CloudDataTests.Call(cloud, "ButtonExButtonSingleClick", CloudDataTests.Folders(cloud).Last(), null);
            // The file window that follows is answered by Run with Picture, so the folder should
            // then list that one file.
            CloudDataTests.Call(cloud, "btn_updown_Click", null, EventArgs.Empty);
            CloudDataTests.Until(() => Items(cloud).Any());
            listed = Items(cloud).Select(i => i.SetLableName).ToList();
            cloud.Close();
        }

        [Fact]
        public void SignInShowsTheHeadPictureAndSignOutAsksAgain()
        {
            Button button = Get<Button>(form, "signInButton");
            var menu = Get<ContextMenuStrip>(form, "signInMenu");
            var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Run(button.PerformClick);
            Assert.NotEmpty(Post.CloudUserid);
            // After sign-in, the button's pixel at (0,0) is SteelBlue; after sign-out, it differs.
            Assert.Equal(Color.SteelBlue.ToArgb(), ((Bitmap)button.BackgroundImage).GetPixel(0, 0).ToArgb());

            CloudDataTests.Call(form, "ShowToolMenu", button, left);
            Assert.True(menu.Visible);
            signIn = false;
            // With signIn false, sign-out leads to one login window, which Run cancels, so its
            // title is the only one returned.
            Assert.Equal(new[] { "Sign in with email" }, Run(Get<ToolStripMenuItem>(form, "signOutItem").PerformClick));
            Assert.Empty(Post.CloudUserid);
            Assert.NotEqual(Color.SteelBlue.ToArgb(), ((Bitmap)button.BackgroundImage).GetPixel(0, 0).ToArgb());
            // The menu is hidden first so that the next check concerns only the second call, made
            // while signed out.
            menu.Hide();
            CloudDataTests.Call(form, "ShowToolMenu", button, left);
            Assert.False(menu.Visible);
        }

        [Fact]
        public void CloudDataSignsInFirstAndUploadsAFile()
        {
            List<string> titles = Run(Get<Button>(form, "cloudDataButton").PerformClick);
            // Cloud data asks for sign-in before anything else when nobody is signed in.
            Assert.Equal("Sign in with email", titles[0]);
            Assert.Equal(new[] { Path.GetFileName(Picture) }, listed);
        }

        [Fact]
        public void CloudPictureGoesIntoTheImageObject()
        {
            // A new, non-empty id counts as signed in and gives this test a cloud of its own.
            Post.CloudUserid = Guid.NewGuid().ToString("N");
            // This first run uploads Picture, which the image panel's cloud button later offers as
            // the first picture.
            Run(Get<Button>(form, "cloudDataButton").PerformClick);
            CloudDataTests.Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            DrawArea area = Get<DrawArea>(form, "drawArea");
            // Drawing with the Image tool leaves an image object selected, so the property window
            // shows the image panel.
            area.SetActiveTool("Image");
            foreach (string action in new[] { "OnMouseDown", "OnMouseUp" })
                CloudDataTests.Call(area, action, new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));

            Control panel = Get<DockForms.PropertyWindow>(form, "propertyWindow").Controls[0];
            Assert.IsType<DockForms.symeDexAttribute.briteNixImageForm>(panel);
            Run(() => CloudDataTests.Call(panel, "btnAddCloudImage_Click", null, EventArgs.Empty));
            // A 7x5 image shows that the picture uploaded from Picture was placed into the object.
            Assert.Equal(new Size(7, 5), ((DrawImage)area.SelectedObject).Image.Size);
        }
    }
}
