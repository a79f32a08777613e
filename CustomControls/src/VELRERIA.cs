using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.VELRERIA
{
    public class TextBoxEx2 : CYK.TextBoxEx2
    {
    }

    public class ButtonEx : CloudControls.ButtonEx
    {
    }

    /// <summary>
    /// 云模板块：缩略图、名称、尺寸，右键菜单操作
    /// </summary>
    public class CloudLabelItem : UserControl
    {
        public event EventHandler OpenFileClick;
        public event EventHandler UpdownFileClick;
        public event EventHandler EditFileClick;
        public event EventHandler MobileFileClick;
        public event EventHandler RenameFileClick;
        public event EventHandler DeleteFileClick;
        public event EventHandler EditValidatedFileClick;
        public event EventHandler MobileStateEvent;

        private readonly Panel panelImage = new Panel { Location = new Point(9, 9), Size = new Size(140, 140), BackgroundImageLayout = ImageLayout.Center };
        private readonly Label lblName = new Label { Location = new Point(9, 155), Size = new Size(140, 28) };
        private readonly Label lblSize = new Label { Location = new Point(9, 185), Size = new Size(140, 16) };
        private ToolStripItem tsmiMove;

        public CloudLabelItem()
        {
            Size = new Size(158, 210);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.AddRange(new Control[] { panelImage, lblName, lblSize });
        }

        /// <summary>
        /// 右键菜单在窗口线程上创建（Mono 下菜单在构造时即创建窗口，块在工作线程上构造）
        /// </summary>
        protected override void OnHandleCreated(EventArgs args)
        {
            base.OnHandleCreated(args);
            if (ContextMenuStrip != null)
                return;
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("Open", null, (s, e) => OpenFileClick?.Invoke(this, e));
            ContextMenuStrip.Items.Add("Download", null, (s, e) => UpdownFileClick?.Invoke(this, e));
            ContextMenuStrip.Items.Add("Edit", null, (s, e) => EditFileClick?.Invoke(this, e));
            tsmiMove = ContextMenuStrip.Items.Add("Move", null, (s, e) => MobileFileClick?.Invoke(this, e));
            ContextMenuStrip.Items.Add("Rename", null, (s, e) => RenameFileClick?.Invoke(this, e));
            ContextMenuStrip.Items.Add("Delete", null, (s, e) => DeleteFileClick?.Invoke(this, e));
            ContextMenuStrip.Opening += (s, e) => MobileStateEvent?.Invoke(this, e);
        }

        public string Labelname { get { return lblName.Text; } set { lblName.Text = value; } }
        public string Labelsize { get { return lblSize.Text; } set { lblSize.Text = value; } }
        public int LabelGuid { get; set; }
        public int LabelParentGuid { get; set; }
        public Image PanelImageBackgroundImage { get { return panelImage.BackgroundImage; } set { panelImage.BackgroundImage = value; } }
        /// <summary>
        /// 可移动到其他文件夹
        /// </summary>
        public bool IsMobileStatus { get { return tsmiMove.Enabled; } set { tsmiMove.Enabled = value; } }
    }
}
