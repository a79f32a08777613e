using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CustomControls.VELRERIA;
using DrawToolLib;
using MultiLingual;
using Newtonsoft.Json;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using Xunit;
using static LabelDesigner.Tests.CloudDataTests;

namespace LabelDesigner.Tests
{
    /// <summary> The designer's cloud template commands against the stand-in server. </summary>
    public class CloudJobsTests : IDisposable
    {
        readonly MainForm form;
        readonly string folder = "Folder" + Guid.NewGuid().ToString("N");

        public CloudJobsTests()
        {
            SignInCloudUser();
            new WebClient().UploadValues(Post.urlCloudTemplateAddFolder, new NameValueCollection { { "name", folder }, { "user_id", Post.CloudUserid } });
            form = new MainForm(null);
            form.Show();
        }

        public void Dispose()
        {
            foreach (var doc in Control<WeifenLuo.WinFormsUI.Docking.DockPanel>("dockPanel").Documents.OfType<DockForms.LabelDoc>()) doc.Dirty = false;
            form.Close();
            form.Dispose();
        }

        DrawArea Area
        {
            get { return (DrawArea)typeof(MainForm).GetField("drawArea", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        }

        T Control<T>(string name)
        {
            return Field<T>(form, name);
        }

        /// <summary>
        /// Runs act, handing each modal window that opens to answer (a message box is answered Yes
        /// if it asks Yes or No, else OK, as is any window without answer) until done holds of the
        /// windows' messages, or titles.
        /// </summary>
        static List<string> Modal(Action act, Func<List<string>, bool> done, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !answered.Contains(x));
                if (f == null) return;
                answered.Add(f);
                var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                if (answer != null && field == null)
                    try
                    {
                        answer(f);
                    }
                    catch (Exception ex)
                    {
                        // Left to the message loop it would open a window that nothing answers.
                        failure = ex;
                    }
                    finally
                    {
                        if (f.DialogResult == DialogResult.None) f.Close();
                    }
                else
                {
                    f.DialogResult = texts.Last() == PublicLanguage._FileCobertura ? DialogResult.Yes : DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                act();
                if (failure != null) throw failure;
                Until(() => done(texts));
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary> Uploads the active label with the upload button, into the folder that the folder dialog offers first. </summary>
        List<string> Upload()
        {
            return Modal(() => Control<Button>("uploadButton").PerformClick(), texts => texts.Contains(PublicLanguage._UploadSucceeded));
        }

        /// <summary> Makes a new label with a rectangle and uploads it. </summary>
        List<string> UploadNewLabel()
        {
            Control<Button>("newButton").PerformClick();
            Area.SetActiveTool("Rectangle");
            foreach (string action in new[] { "OnMouseDown", "OnMouseUp" })
                Call(Area, action, new MouseEventArgs(MouseButtons.Left, 1, 60, 60, 0));
            return Upload();
        }

        static List<Post.NewRoot.DataItem2> Templates(string name)
        {
            byte[] data = new WebClient().UploadValues(Post.urlCloudTemplateList, new NameValueCollection { { "user_id", Post.CloudUserid } });
            return JsonConvert.DeserializeObject<Post.NewRoot.Root>(System.Text.Encoding.UTF8.GetString(data)).data.Single(f => f.name == name).data;
        }

        /// <summary> The new label that an opened template gives shows the uploaded label's picture, at its size. </summary>
        void AssertShowsTheUploadedLabel(Size size)
        {
            var image = Assert.IsType<DrawImage>(Area.GraphicsList.Single());
            Assert.Equal(size, Area.PictureArea.Size);
            Assert.Equal(new Rectangle(Point.Empty, size), image.Rectangle);
            Assert.Equal((int)(size.Width * 600 / 203.2), image.Image.Width);
        }

        [Fact]
        public void UploadSendsTheLabelsPicturesAndOverwritesWithConsent()
        {
            Assert.Equal(new[] { PublicLanguage._CloudTemplates, PublicLanguage._UploadSucceeded }, UploadNewLabel());
            Post.NewRoot.DataItem2 first = Templates(folder).Single();
            Assert.Equal(Area.PictureArea.Size.Width.ToString(), first.width);
            using (var picture = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(first.file_pc))))
                Assert.Equal((int)(Area.PictureArea.Size.Height * 600 / 203.2), picture.Height);

            Assert.Equal(new[] { PublicLanguage._CloudTemplates, PublicLanguage._FileCobertura, PublicLanguage._UploadSucceeded }, Upload());
            Post.NewRoot.DataItem2 again = Templates(folder).Single();
            Assert.Equal(first.name, again.name);
            Assert.NotEqual(first.file_pc, again.file_pc);
        }

        [Fact]
        public void ACloudTemplateOpensAsANewLabel()
        {
            UploadNewLabel();
            Size size = Area.PictureArea.Size;
            Modal(() => Control<Button>("cloudTemplatesButton").PerformClick(), texts => texts.Count == 1, f =>
            {
                var tiles = Field<FlowLayoutPanel>(f, "flp_content2").Controls;
                // The tile is opened once it shows its thumbnail, as a user would see it.
                Until(() => tiles.Count == 1 && ((CloudLabelItem)tiles[0]).PanelImageBackgroundImage.Width == 140);
                OpenFromMenu(tiles[0]);
            });
            Until(() => Area.GraphicsList.Count == 1 && Area.GraphicsList[0] is DrawImage);
            AssertShowsTheUploadedLabel(size);
        }

        /// <summary> Chooses Open in a tile's or row's right-click menu, which the window's thread must own to draw and take clicks. </summary>
        internal static void OpenFromMenu(Control item)
        {
            Assert.False(item.ContextMenuStrip.InvokeRequired);
            item.ContextMenuStrip.Items[0].PerformClick();
        }

        /// <summary>
        /// The shared templates: the folder's name is a category whose templates come ten a page as
        /// the list scrolls; a search finds them by name; opening one gives a new label. The first
        /// category shows at once, a slow thumbnail holds nothing up, a failed request is shown.
        /// </summary>
        [Fact]
        public void SharedTemplatesByCategoryPagesAndSearchOpenAsANewLabel()
        {
            UploadNewLabel();
            Size size = Area.PictureArea.Size;
            Post.NewRoot.DataItem2 template = Templates(folder).Single();
            string tag = Guid.NewGuid().ToString("N");
            var fields = new NameValueCollection { { "userid", Post.CloudUserid }, { "FolderGUID", "" }, { "width", "1" }, { "height", "1" }, { "KeyForImage300Dpi", "a" }, { "KeyForImage600Dpi", "b" } };
            byte[] list = new WebClient().UploadValues(Post.urlCloudTemplateList, new NameValueCollection { { "user_id", Post.CloudUserid } });
            fields["FolderGUID"] = JsonConvert.DeserializeObject<Post.NewRoot.Root>(System.Text.Encoding.UTF8.GetString(list)).data.Single(f => f.name == folder).id.ToString();
            for (int i = 0; i < 10; i++)
            {
                fields["name"] = tag + i;
                new WebClient().UploadValues(Post.urlCloudTemplateAddFile, fields);
            }
            // The first of them has its thumbnail on a host that answers when released (at the latest after 30 s).
            var host = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            host.Start();
            bool asked = false, served = false;
            var release = new System.Threading.ManualResetEvent(false);
            new System.Threading.Thread(() =>
            {
                using (var client = host.AcceptTcpClient())
                {
                    asked = true;
                    release.WaitOne(30000);
                    served = true;
                    byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    client.GetStream().Write(answer, 0, answer.Length);
                }
                host.Stop();
            }) { IsBackground = true }.Start();
            var table = global::CloudServer.Program.Load<global::CloudServer.CloudTable>("cloudtemplates");
            table.folders.Single(x => x.name == folder).data.Single(x => x.name == tag + 0).image_address = "http://127.0.0.1:" + ((IPEndPoint)host.LocalEndpoint).Port + "/0.png";
            global::CloudServer.Program.Save("cloudtemplates", table);

            string refused = Assert.Throws<WebException>(() => new WebClient().DownloadString("http://127.0.0.1:1/")).Message, shown = null;
            Modal(() => Control<Button>("sharedTemplatesButton").PerformClick(), texts => texts.Count == 1, f =>
            {
                var cards = Field<FlowLayoutPanel>(f, "panelSheet").Controls;
                // The first category shows without a click.
                Until(() => cards.Count > 0 && cards[0].Tag != null);
                Func<Button> category = () => Field<FlowLayoutPanel>(f, "panelButtons").Controls.OfType<Button>().SingleOrDefault(b => b.Text == folder);
                Until(() => category() != null);
                Assert.False(category().InvokeRequired);
                Call(f, "btn_Click", category(), EventArgs.Empty);
                Until(() => cards.Count == 10);
                // The window goes on while a thumbnail is still on its way.
                Until(() => asked);
                Assert.False(served);
                release.Set();
                // The first page fits without a scroll bar; the wheel over it asks for the next.
                var sheet = Field<FlowLayoutPanel>(f, "panelSheet");
                Action wheel = () => Call(sheet, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                wheel();
                Until(() => cards.Count == 11);
                // Scrolled to its end, the sheet asks for no more; back from another list, its first page asks again.
                sheet.AutoScrollPosition = new Point(0, sheet.VerticalScroll.Maximum);
                wheel();

                var search = Field<CustomControls.CYK.TextBoxEx2>(f, "bgTextBoxEx_searcher");
                search.TextBoxText = tag;
                Call(f, "bgTextBoxEx1_searcher_ButtonClick", null, EventArgs.Empty);
                Until(() => cards.Count == 10 && cards.Cast<Control>().All(c => c.Tag.ToString().Contains("," + tag)));

                // Without an answering server a category click shows the failure; the window stays.
                // (The message box needs a timer of its own: Modal's is busy running this.)
                var boxes = new Timer { Interval = 50 };
                boxes.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != f && x.Modal && x.Visible);
                    if (box == null) return;
                    shown = Field<string>(box, "msgbox_text");
                    box.Close();
                };
                boxes.Start();
                Tools.ServerSetting.CloudServer = "http://127.0.0.1:1/";
                try
                {
                    Call(f, "btn_Click", category(), EventArgs.Empty);
                }
                finally
                {
                    Tools.ServerSetting.CloudServer = TestEnv.CloudServerUrl;
                    boxes.Dispose();
                }
                Assert.Equal(refused, shown);

                search.TextBoxText = search.TextBoxDefaultText;
                Call(f, "btn_Click", category(), EventArgs.Empty);
                Until(() => cards.Count == 10 && cards[0].Tag.ToString() == template.file_pc + "," + template.name);
                wheel();
                Until(() => cards.Count == 11);
                Call(f, "HttpDownload", cards[0], new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            });
            Until(() => Area.GraphicsList.Count == 1 && Area.GraphicsList[0] is DrawImage);
            AssertShowsTheUploadedLabel(size);
        }
    }
}
