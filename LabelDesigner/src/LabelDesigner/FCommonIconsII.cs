using System;
using System.Windows.Forms;

namespace LabelDesigner
{
    /// <summary>
    /// The common icons. Choosing one hands its name to CloseEvent, as the tool that draws it,
    /// and closes the window. The icons' pictures are missing: each draws a blank picture.
    /// </summary>
    public class FCommonIconsII : Form
    {
        public delegate void CloseEventdl(string iconName);

        public event CloseEventdl CloseEvent;

        private FlowLayoutPanel panelIcons;

        public FCommonIconsII()
        {
            InitializeComponent();
            for (int i = 1; i <= 12; i++)
            {
                Button btn = new Button { Name = "CommonIcon" + i, Text = i.ToString(), Size = new System.Drawing.Size(40, 40) };
                btn.Click += btnIcon_Click;
                panelIcons.Controls.Add(btn);
            }
        }

        public string CurrentLanguage { get; set; }

        private void btnIcon_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke(((Button)sender).Name);
            Close();
        }

        private void InitializeComponent()
        {
            this.panelIcons = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // panelIcons
            // 
            this.panelIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIcons.Name = "panelIcons";
            // 
            // FCommonIconsII
            // 
            this.ClientSize = new System.Drawing.Size(184, 140);
            this.Controls.Add(this.panelIcons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FCommonIconsII";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
