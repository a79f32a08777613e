namespace PublicTool.Forms
{
    partial class CloudData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudData));
            this.tlp_Content1 = new System.Windows.Forms.TableLayoutPanel();
            this.pl_content1_Top = new System.Windows.Forms.Panel();
            this.flp_content1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_default = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_sort_date = new System.Windows.Forms.Button();
            this.btn_sort_name = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btn_create = new System.Windows.Forms.Button();
            this.btn_updown = new System.Windows.Forms.Button();
            this.lbl_hide = new System.Windows.Forms.Label();
            this.txt_search = new CustomControls.CYK.TextBoxEx2();
            this.pl_Content2 = new System.Windows.Forms.Panel();
            this.flp_content2 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cms_FolderRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_FolderRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_FolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp_Content1.SuspendLayout();
            this.pl_content1_Top.SuspendLayout();
            this.flp_content1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pl_Content2.SuspendLayout();
            this.cms_FolderRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Content1
            // 
            resources.ApplyResources(this.tlp_Content1, "tlp_Content1");
            this.tlp_Content1.Controls.Add(this.pl_content1_Top, 0, 0);
            this.tlp_Content1.Controls.Add(this.pl_Content2, 0, 1);
            this.tlp_Content1.Name = "tlp_Content1";
            // 
            // pl_content1_Top
            // 
            this.pl_content1_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pl_content1_Top.Controls.Add(this.flp_content1);
            this.pl_content1_Top.Controls.Add(this.panel1);
            resources.ApplyResources(this.pl_content1_Top, "pl_content1_Top");
            this.pl_content1_Top.Name = "pl_content1_Top";
            this.pl_content1_Top.Click += new System.EventHandler(this.CloudData_Click);
            // 
            // flp_content1
            // 
            resources.ApplyResources(this.flp_content1, "flp_content1");
            this.flp_content1.Controls.Add(this.btn_default);
            this.flp_content1.Name = "flp_content1";
            this.flp_content1.Click += new System.EventHandler(this.CloudData_Click);
            // 
            // btn_default
            // 
            this.btn_default.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btn_default, "btn_default");
            this.btn_default.ForeColor = System.Drawing.Color.Black;
            this.btn_default.Name = "btn_default";
            this.btn_default.Tag = "0";
            this.btn_default.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.lbl_hide);
            this.panel1.Controls.Add(this.txt_search);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btn_sort_date, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_sort_name, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_refresh, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_create, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_updown, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btn_sort_date
            // 
            resources.ApplyResources(this.btn_sort_date, "btn_sort_date");
            this.btn_sort_date.FlatAppearance.BorderSize = 0;
            this.btn_sort_date.Name = "btn_sort_date";
            this.btn_sort_date.Tag = "0";
            this.toolTip.SetToolTip(this.btn_sort_date, resources.GetString("btn_sort_date.ToolTip"));
            this.btn_sort_date.UseVisualStyleBackColor = true;
            this.btn_sort_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_sort_MouseDown);
            // 
            // btn_sort_name
            // 
            resources.ApplyResources(this.btn_sort_name, "btn_sort_name");
            this.btn_sort_name.FlatAppearance.BorderSize = 0;
            this.btn_sort_name.Name = "btn_sort_name";
            this.btn_sort_name.Tag = "0";
            this.toolTip.SetToolTip(this.btn_sort_name, resources.GetString("btn_sort_name.ToolTip"));
            this.btn_sort_name.UseVisualStyleBackColor = true;
            this.btn_sort_name.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_sort_MouseDown);
            // 
            // btn_refresh
            // 
            resources.ApplyResources(this.btn_refresh, "btn_refresh");
            this.btn_refresh.FlatAppearance.BorderSize = 0;
            this.btn_refresh.Image = global::PublicTool.Properties.Resources.symeDex_Refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Tag = "";
            this.toolTip.SetToolTip(this.btn_refresh, resources.GetString("btn_refresh.ToolTip"));
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_create
            // 
            resources.ApplyResources(this.btn_create, "btn_create");
            this.btn_create.FlatAppearance.BorderSize = 0;
            this.btn_create.Image = global::PublicTool.Properties.Resources.symeDex_New;
            this.btn_create.Name = "btn_create";
            this.btn_create.Tag = "New Folder";
            this.toolTip.SetToolTip(this.btn_create, resources.GetString("btn_create.ToolTip"));
            this.btn_create.UseVisualStyleBackColor = true;
            this.btn_create.Click += new System.EventHandler(this.btn_create_Click);
            // 
            // btn_updown
            // 
            resources.ApplyResources(this.btn_updown, "btn_updown");
            this.btn_updown.FlatAppearance.BorderSize = 0;
            this.btn_updown.Image = global::PublicTool.Properties.Resources.symeDex_Cloud;
            this.btn_updown.Name = "btn_updown";
            this.toolTip.SetToolTip(this.btn_updown, resources.GetString("btn_updown.ToolTip"));
            this.btn_updown.UseVisualStyleBackColor = true;
            this.btn_updown.Click += new System.EventHandler(this.btn_updown_Click);
            // 
            // lbl_hide
            // 
            resources.ApplyResources(this.lbl_hide, "lbl_hide");
            this.lbl_hide.Name = "lbl_hide";
            // 
            // txt_search
            // 
            this.txt_search.BackColors = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            resources.ApplyResources(this.txt_search, "txt_search");
            this.txt_search.IsAutoClear = true;
            this.txt_search.IsEnter = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.PanelPadding = new System.Windows.Forms.Padding(10, 10, 14, 2);
            this.txt_search.TextBoxDefaultText = "请输入标签名称/大小";
            this.txt_search.TextBoxReadOnly = false;
            this.txt_search.TextBoxText = "请输入标签名称/大小";
            this.txt_search.ClearButtonClick += new CustomControls.CYK.TextBoxEx2.ClearButtonClickEventHandler(this.txt_search_ClearButtonClick);
            this.txt_search.TextBoxKeyPress += new CustomControls.CYK.TextBoxEx2.TextBoxKeyPressEventHandler(this.txt_search_TextBoxKeyPress);
            // 
            // pl_Content2
            // 
            this.pl_Content2.Controls.Add(this.flp_content2);
            resources.ApplyResources(this.pl_Content2, "pl_Content2");
            this.pl_Content2.Name = "pl_Content2";
            this.pl_Content2.Click += new System.EventHandler(this.CloudData_Click);
            // 
            // flp_content2
            // 
            resources.ApplyResources(this.flp_content2, "flp_content2");
            this.flp_content2.BackgroundImage = global::PublicTool.Properties.Resources.Temporarilynodata;
            this.flp_content2.Name = "flp_content2";
            this.flp_content2.Click += new System.EventHandler(this.CloudData_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 250;
            // 
            // cms_FolderRight
            // 
            this.cms_FolderRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_FolderRename,
            this.tsmi_FolderDelete});
            this.cms_FolderRight.Name = "cms_FolderRight";
            resources.ApplyResources(this.cms_FolderRight, "cms_FolderRight");
            // 
            // tsmi_FolderRename
            // 
            this.tsmi_FolderRename.Name = "tsmi_FolderRename";
            resources.ApplyResources(this.tsmi_FolderRename, "tsmi_FolderRename");
            this.tsmi_FolderRename.Click += new System.EventHandler(this.tsmi_FolderRename_Click);
            // 
            // tsmi_FolderDelete
            // 
            this.tsmi_FolderDelete.Name = "tsmi_FolderDelete";
            resources.ApplyResources(this.tsmi_FolderDelete, "tsmi_FolderDelete");
            this.tsmi_FolderDelete.Click += new System.EventHandler(this.tsmi_FolderDelete_Click);
            // 
            // CloudData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlp_Content1);
            this.DoubleBuffered = false;
            this.Name = "CloudData";
            this.Load += new System.EventHandler(this.CloudData_Load);
            this.Controls.SetChildIndex(this.tlp_Content1, 0);
            this.tlp_Content1.ResumeLayout(false);
            this.pl_content1_Top.ResumeLayout(false);
            this.flp_content1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pl_Content2.ResumeLayout(false);
            this.cms_FolderRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp_Content1;
        private System.Windows.Forms.Panel pl_Content2;
        private System.Windows.Forms.FlowLayoutPanel flp_content2;
        private System.Windows.Forms.FlowLayoutPanel flp_content1;
        private System.Windows.Forms.Button btn_default;
        private CustomControls.CYK.TextBoxEx2 txt_search;
        private System.Windows.Forms.Label lbl_hide;
        private System.Windows.Forms.Button btn_create;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Button btn_updown;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip cms_FolderRight;
        private System.Windows.Forms.ToolStripMenuItem tsmi_FolderRename;
        private System.Windows.Forms.ToolStripMenuItem tsmi_FolderDelete;
        private System.Windows.Forms.Button btn_sort_date;
        private System.Windows.Forms.Button btn_sort_name;
        private System.Windows.Forms.Panel pl_content1_Top;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
