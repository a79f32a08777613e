using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.CloudControls
{
    /// <summary>
    /// 文件夹按钮：单击、双击分别通知
    /// </summary>
    public class ButtonEx : Button
    {
        /// <summary>
        /// 完整名称（Text 可能被截断）
        /// </summary>
        public string realname { get; set; }
        public event MouseEventHandler ButtonSingleClick;
        public event MouseEventHandler ButtonDoubleClick;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            (e.Clicks > 1 ? ButtonDoubleClick : ButtonSingleClick)?.Invoke(this, e);
        }
    }

    /// <summary>
    /// 云数据文件行：缩略图、名称、时间和操作按钮
    /// </summary>
    public class CloudDataLableItem : UserControl
    {
        public event EventHandler OpenClickNew;
        public event EventHandler UpdownClickNew;
        public event EventHandler MouseEnterNew;
        public event EventHandler MobileFileClick;
        public event EventHandler RenameFileClick;
        public event EventHandler DeleteFileClick;
        public event MouseEventHandler MouseDoubleClickNew;

        private readonly PictureBox picture = new PictureBox { Location = new Point(10, 10), Size = new Size(54, 54), SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label lblName = new Label { Location = new Point(80, 12), AutoSize = true };
        private readonly Label lblTime = new Label { Location = new Point(80, 42), AutoSize = true, ForeColor = Color.Gray };
        private readonly Button btnMove = new Button { Text = "Move" };

        public CloudDataLableItem()
        {
            BackColor = Color.FromArgb(234, 234, 234);
            Button btnDelete = new Button { Text = "Delete" }, btnRename = new Button { Text = "Rename" }, btnDown = new Button { Text = "Download" };
            btnDelete.Click += (s, e) => DeleteFileClick?.Invoke(this, e);
            btnRename.Click += (s, e) => RenameFileClick?.Invoke(this, e);
            btnMove.Click += (s, e) => MobileFileClick?.Invoke(this, e);
            btnDown.Click += (s, e) => UpdownClickNew?.Invoke(this, e);
            foreach (Button b in new[] { btnDelete, btnRename, btnMove, btnDown })
            {
                b.Dock = DockStyle.Right;
                b.Width = 80;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                Controls.Add(b);
            }
            Controls.AddRange(new Control[] { picture, lblName, lblTime });
            foreach (Control c in new Control[] { this, picture, lblName, lblTime })
            {
                c.MouseEnter += (s, e) => MouseEnterNew?.Invoke(this, e);
                c.MouseDoubleClick += (s, e) => MouseDoubleClickNew?.Invoke(this, e);
            }
        }

        /// <summary>
        /// 右键菜单在窗口线程上创建（Mono 下菜单在构造时即创建窗口，行控件在工作线程上构造）
        /// </summary>
        protected override void OnHandleCreated(EventArgs args)
        {
            base.OnHandleCreated(args);
            if (IsRightClick && ContextMenuStrip == null)
            {
                ContextMenuStrip = new ContextMenuStrip();
                ContextMenuStrip.Items.Add("Open", null, (s, e) => OpenClickNew?.Invoke(this, e));
            }
        }

        /// <summary>
        /// 右键菜单可打开文件（选择文件时）
        /// </summary>
        public bool IsRightClick { get; set; }
        /// <summary>
        /// 可移动到其他文件夹
        /// </summary>
        public bool IsMove { get { return btnMove.Enabled; } set { btnMove.Enabled = value; } }
        public Font CtlFont { get { return Font; } set { Font = value; } }
        public string SetLableName { get { return lblName.Text; } set { lblName.Text = value; } }
        public string SetLableTime { get { return lblTime.Text; } set { lblTime.Text = value; } }
        public Image SetPictureBox { get { return picture.Image; } set { picture.Image = value; } }
        public int ItemGuid { get; set; }
        public int ItemParentGuid { get; set; }
        public string ItemFileUrl { get; set; }
    }
}
