/*
 * Tests the shared cloud template window against a signed-in cloud user. The constructor shows the
 * window and adds a folder named Labels once the window lists at least one folder. It then makes
 * that folder the Tag of the folder right-click menu and shows the menu, as a right-click would
 * leave it. Tests register templates by posting straight to the add-file address, then check the
 * tiles' names and order after refreshing and sorting, and the folder menu's create, rename and
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CustomControls.CloudControls;
using CloudLabelItem = CustomControls.VELRERIA.CloudLabelItem;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using Xunit;
using static LabelDesigner.Tests.CloudDataTests;

namespace LabelDesigner.Tests
{
    public class CloudTemplatesTests : IDisposable
    {
        readonly CloudShareTemplates form;
        /// <summary>
        /// The folder made for this test: its Tag is sent as FolderGUID when templates are added,
        /// and the folder menu acts on it.
        /// </summary>
        readonly ButtonEx folder;

        public CloudTemplatesTests()
        {
            SignInCloudUser();
            form = new CloudShareTemplates(Post.CloudUserid);
            form.Show();
            // The new folder is added after the listed ones, so the rename test finds it at index
            // 1 and deleting it leaves a count of 1.
            Until(() => Folders(form).Any());
            folder = Create(form, "Labels");
            var menu = Field<ContextMenuStrip>(form, "cms_FolderRight");
            // The rename and delete tests call the menu items' handlers directly, so the menu's
            // Tag must already name the folder.
            menu.Tag = folder;
            menu.Show(form, 0, 0);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary> Registers a template of that name and size in the folder, its picture an uploaded 8x8 image. </summary>
        void AddTemplate(string name, string width, string height)
        {
            // Each call rewrites one temp file with a blank 8x8 picture; the key it uploads under
            // serves as both the 300 and the 600 dpi picture.
            string file = Path.Combine(Path.GetTempPath(), "CloudTemplatesTests.png");
            new System.Drawing.Bitmap(8, 8).Save(file);
            string key = Tools.UploadToQiniuCloud.UploadData("t.png", file, true).key;
            new WebClient().UploadValues(Post.urlCloudTemplateAddFile, new NameValueCollection { { "userid", Post.CloudUserid }, { "FolderGUID", (string)folder.Tag }, { "name", name }, { "width", width }, { "height", height }, { "KeyForImage300Dpi", key }, { "KeyForImage600Dpi", key } });
        }

        /// <summary>
        /// The tile names in display order, so a sequence comparison also checks the sort.
        /// </summary>
        List<string> Tiles()
        {
            return Field<FlowLayoutPanel>(form, "flp_content2").Controls.OfType<CloudLabelItem>().Select(t => t.Labelname).ToList();
        }

        [Fact]
        public void TemplatesListWithThumbnailsAndSortByNameAndSize()
        {
            AddTemplate("beta", "9", "50");
            AddTemplate("alpha", "100", "20");
            AddTemplate("gamma", "40", "30");
            Call(form, "btn_refresh_Click", Field<Button>(form, "btn_refresh"), EventArgs.Empty);
            var tiles = Field<FlowLayoutPanel>(form, "flp_content2").Controls;
            Until(() => tiles.OfType<CloudLabelItem>().Count(t => t.PanelImageBackgroundImage.Width == 140) == 3);
            // Before any sort, tiles keep the order in which the templates were added.
            Assert.Equal(new[] { "beta", "alpha", "gamma" }, Tiles());

            // The thumbnails download off the window's thread: with a slow server the window answers.
            Assert.True(LongestPumpWhileTheServerWaits(() => Call(form, "ButtonExButtonSingleClick", Folders(form).Last(), null)) < TimeSpan.FromSeconds(1));
            Until(() => tiles.OfType<CloudLabelItem>().Count(t => t.PanelImageBackgroundImage.Width == 140) == 3);
            // Kept to check that the tiles replaced by sorting are disposed.
            Control first = tiles[0];

            // Each click on a sort button ascends, then descends; sizes order by width as numbers.
            Button name = Field<Button>(form, "btn_nameSort"), size = Field<Button>(form, "btn_sizeSort");
            name.PerformClick();
            Until(() => Tiles().SequenceEqual(new[] { "alpha", "beta", "gamma" }));
            name.PerformClick();
            Until(() => Tiles().SequenceEqual(new[] { "gamma", "beta", "alpha" }));
            size.PerformClick();
            // Widths are beta 9, gamma 40 and alpha 100. Compared as text, "100" < "40" < "9"
            // would give alpha, gamma, beta, so this first ascending result shows a numeric sort.
            Until(() => Tiles().SequenceEqual(new[] { "beta", "gamma", "alpha" }));
            size.PerformClick();
            Until(() => Tiles().SequenceEqual(new[] { "alpha", "gamma", "beta" }));
            // The tiles taken away are disposed.
            Assert.True(first.IsDisposed);
        }

        [Fact]
        public void CreateFolder()
        {
            Assert.Equal("Labels", folder.realname);
        }

        [Fact]
        public void RenameFolder()
        {
            // Answer gives "Designs" to the name prompt that the rename opens.
            Answer(() => Call(form, "tsmi_FolderRename_Click", Field<ToolStripMenuItem>(form, "tsmi_FolderRename"), EventArgs.Empty), "Designs");
            Until(() => Folders(form)[1].realname == "Designs");
        }

        [Fact]
        public void DeleteFolder()
        {
            // Dialogs answers the confirmation that the delete opens, so only the folder that
            // existed before is left.
            TestEnv.Dialogs(() => Call(form, "tsmi_FolderDelete_Click", Field<ToolStripMenuItem>(form, "tsmi_FolderDelete"), EventArgs.Empty));
            Until(() => Folders(form).Count == 1);
        }
    }
}
