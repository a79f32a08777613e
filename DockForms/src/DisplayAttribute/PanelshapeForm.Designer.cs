namespace DockForms.DisplayAttribute
{
    partial class PanelshapeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelshapeForm));
            this.txtWide = new System.Windows.Forms.TextBox();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.btnPosition = new System.Windows.Forms.Button();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.labelwide = new System.Windows.Forms.Label();
            this.labellong = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.btnStyle = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.cmbDashStyle1 = new System.Windows.Forms.ComboBox();
            this.PenWith1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbShapeType = new System.Windows.Forms.ComboBox();
            this.txtLineType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPosition.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
            this.txtWide.TextChanged += new System.EventHandler(this.Shape_TextChanged);
            this.txtWide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtLong
            // 
            resources.ApplyResources(this.txtLong, "txtLong");
            this.txtLong.ForeColor = System.Drawing.Color.Black;
            this.txtLong.Name = "txtLong";
            this.txtLong.Tag = "Rectangle";
            this.txtLong.TextChanged += new System.EventHandler(this.Shape_TextChanged);
            this.txtLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtY
            // 
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Name = "txtY";
            this.txtY.Tag = "Rectangle";
            this.txtY.TextChanged += new System.EventHandler(this.Shape_TextChanged);
            this.txtY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // btnPosition
            // 
            this.btnPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnPosition.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPosition, "btnPosition");
            this.btnPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Tag = "true";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // panelPosition
            // 
            this.panelPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.labelX);
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.txtX);
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.Name = "panelPosition";
            // 
            // labelwide
            // 
            resources.ApplyResources(this.labelwide, "labelwide");
            this.labelwide.ForeColor = System.Drawing.Color.Black;
            this.labelwide.Name = "labelwide";
            // 
            // labellong
            // 
            resources.ApplyResources(this.labellong, "labellong");
            this.labellong.ForeColor = System.Drawing.Color.Black;
            this.labellong.Name = "labellong";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.ForeColor = System.Drawing.Color.Black;
            this.labelY.Name = "labelY";
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.ForeColor = System.Drawing.Color.Black;
            this.labelX.Name = "labelX";
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.Shape_TextChanged);
            this.txtX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // btnStyle
            // 
            this.btnStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnStyle.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStyle, "btnStyle");
            this.btnStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Tag = "true";
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.labelName);
            this.flowLayoutPanel1.Controls.Add(this.btnStyle);
            this.flowLayoutPanel1.Controls.Add(this.panelStyle);
            this.flowLayoutPanel1.Controls.Add(this.btnPosition);
            this.flowLayoutPanel1.Controls.Add(this.panelPosition);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panelStyle
            // 
            this.panelStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle.Controls.Add(this.cmbDashStyle1);
            this.panelStyle.Controls.Add(this.PenWith1);
            this.panelStyle.Controls.Add(this.label2);
            this.panelStyle.Controls.Add(this.cmbShapeType);
            this.panelStyle.Controls.Add(this.txtLineType);
            this.panelStyle.Controls.Add(this.label1);
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.Name = "panelStyle";
            // 
            // cmbDashStyle1
            // 
            resources.ApplyResources(this.cmbDashStyle1, "cmbDashStyle1");
            this.cmbDashStyle1.ForeColor = System.Drawing.Color.Black;
            this.cmbDashStyle1.FormattingEnabled = true;
            this.cmbDashStyle1.Items.AddRange(new object[] {
            resources.GetString("cmbDashStyle1.Items"),
            resources.GetString("cmbDashStyle1.Items1"),
            resources.GetString("cmbDashStyle1.Items2")});
            this.cmbDashStyle1.Name = "cmbDashStyle1";
            this.cmbDashStyle1.Tag = "DashStyle";
            this.cmbDashStyle1.SelectedIndexChanged += new System.EventHandler(this.cmbDashStyle_SelectedIndexChanged);
            // 
            // PenWith1
            // 
            resources.ApplyResources(this.PenWith1, "PenWith1");
            this.PenWith1.Name = "PenWith1";
            this.PenWith1.Tag = "PenWidth";
            this.PenWith1.TextChanged += new System.EventHandler(this.PenWith_TextChanged);
            this.PenWith1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PenWith_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // cmbShapeType
            // 
            resources.ApplyResources(this.cmbShapeType, "cmbShapeType");
            this.cmbShapeType.ForeColor = System.Drawing.Color.Black;
            this.cmbShapeType.FormattingEnabled = true;
            this.cmbShapeType.Name = "cmbShapeType";
            this.cmbShapeType.Tag = "Type";
            this.cmbShapeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtLineType
            // 
            resources.ApplyResources(this.txtLineType, "txtLineType");
            this.txtLineType.ForeColor = System.Drawing.Color.Black;
            this.txtLineType.Name = "txtLineType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // PanelshapeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelshapeForm";
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelStyle.ResumeLayout(false);
            this.panelStyle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.ComboBox cmbShapeType;
        private System.Windows.Forms.Label txtLineType;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PenWith1;
        private System.Windows.Forms.ComboBox cmbDashStyle1;
    }
}
