using System;
using System.Linq;
using System.Windows.Forms;
using CustomControls.CloudControls;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using Xunit;
using static LabelDesigner.Tests.CloudDataTests;

namespace LabelDesigner.Tests
{
    public class CloudTemplatesTests : IDisposable
    {
        readonly CloudShareTemplates form;
        readonly ButtonEx folder;

        public CloudTemplatesTests()
        {
            SignInCloudUser();
            form = new CloudShareTemplates(Post.CloudUserid);
            form.Show();
            Until(() => Folders(form).Any());
            folder = Create(form, "Labels");
            var menu = Field<ContextMenuStrip>(form, "cms_FolderRight");
            menu.Tag = folder;
            menu.Show(form, 0, 0);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void CreateFolder()
        {
            Assert.Equal("Labels", folder.realname);
        }

        [Fact]
        public void RenameFolder()
        {
            Answer(() => Call(form, "tsmi_FolderRename_Click", Field<ToolStripMenuItem>(form, "tsmi_FolderRename"), EventArgs.Empty), "Designs");
            Until(() => Folders(form)[1].realname == "Designs");
        }

        [Fact]
        public void DeleteFolder()
        {
            TestEnv.Dialogs(() => Call(form, "tsmi_FolderDelete_Click", Field<ToolStripMenuItem>(form, "tsmi_FolderDelete"), EventArgs.Empty));
            Until(() => Folders(form).Count == 1);
        }
    }
}
