namespace DockForms.symeDexAttribute
{
    partial class symeDexWindowsFont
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(symeDexWindowsFont));
            this.labelName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnContent = new System.Windows.Forms.Button();
            this.panelDataSources = new System.Windows.Forms.Panel();
            this.cmbDataSources = new System.Windows.Forms.ComboBox();
            this.txtDataSources = new System.Windows.Forms.Label();
            this.panelPlainText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCurConn = new System.Windows.Forms.Button();
            this.panelSelfIncreasingData = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecursiveVariable = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtInitialValue = new System.Windows.Forms.TextBox();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.btnAntiBlack = new System.Windows.Forms.Button();
            this.btnMirrorImage = new System.Windows.Forms.Button();
            this.cmbWordSpacing = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbRowSpacing = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textFont = new System.Windows.Forms.Button();
            this.updnAutoWrap = new System.Windows.Forms.NumericUpDown();
            this.cheAutoWrap = new System.Windows.Forms.CheckBox();
            this.cmbRotationAngle = new System.Windows.Forms.ComboBox();
            this.txtRotationAngle = new System.Windows.Forms.Label();
            this.btnPosition = new System.Windows.Forms.Button();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.labelwide = new System.Windows.Forms.Label();
            this.labellong = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.txtWide = new System.Windows.Forms.TextBox();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.fntDlg = new System.Windows.Forms.FontDialog();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelDataSources.SuspendLayout();
            this.panelPlainText.SuspendLayout();
            this.panelDatabaseData.SuspendLayout();
            this.panelSelfIncreasingData.SuspendLayout();
            this.panelStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnAutoWrap)).BeginInit();
            this.panelPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.labelName);
            this.flowLayoutPanel1.Controls.Add(this.btnContent);
            this.flowLayoutPanel1.Controls.Add(this.panelDataSources);
            this.flowLayoutPanel1.Controls.Add(this.panelPlainText);
            this.flowLayoutPanel1.Controls.Add(this.panelDatabaseData);
            this.flowLayoutPanel1.Controls.Add(this.panelSelfIncreasingData);
            this.flowLayoutPanel1.Controls.Add(this.btnStyle);
            this.flowLayoutPanel1.Controls.Add(this.panelStyle);
            this.flowLayoutPanel1.Controls.Add(this.btnPosition);
            this.flowLayoutPanel1.Controls.Add(this.panelPosition);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnContent
            // 
            resources.ApplyResources(this.btnContent, "btnContent");
            this.btnContent.FlatAppearance.BorderSize = 0;
            this.btnContent.ForeColor = System.Drawing.Color.White;
            this.btnContent.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnContent.Name = "btnContent";
            this.btnContent.Tag = "true";
            this.btnContent.UseVisualStyleBackColor = false;
            this.btnContent.Click += new System.EventHandler(this.btnContent_Click);
            // 
            // panelDataSources
            // 
            resources.ApplyResources(this.panelDataSources, "panelDataSources");
            this.panelDataSources.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg30;
            this.panelDataSources.Controls.Add(this.cmbDataSources);
            this.panelDataSources.Controls.Add(this.txtDataSources);
            this.panelDataSources.Name = "panelDataSources";
            // 
            // cmbDataSources
            // 
            resources.ApplyResources(this.cmbDataSources, "cmbDataSources");
            this.cmbDataSources.ForeColor = System.Drawing.Color.Black;
            this.cmbDataSources.FormattingEnabled = true;
            this.cmbDataSources.Items.AddRange(new object[] {
            resources.GetString("cmbDataSources.Items"),
            resources.GetString("cmbDataSources.Items1"),
            resources.GetString("cmbDataSources.Items2")});
            this.cmbDataSources.Name = "cmbDataSources";
            this.cmbDataSources.SelectedIndexChanged += new System.EventHandler(this.cmbDataSources_SelectedIndexChanged);
            // 
            // txtDataSources
            // 
            resources.ApplyResources(this.txtDataSources, "txtDataSources");
            this.txtDataSources.ForeColor = System.Drawing.Color.Black;
            this.txtDataSources.Name = "txtDataSources";
            // 
            // panelPlainText
            // 
            resources.ApplyResources(this.panelPlainText, "panelPlainText");
            this.panelPlainText.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
            this.panelPlainText.Controls.Add(this.txtText);
            this.panelPlainText.Name = "panelPlainText";
            this.panelPlainText.Tag = "PlainText";
            // 
            // txtText
            // 
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.ForeColor = System.Drawing.Color.Black;
            this.txtText.Name = "txtText";
            this.txtText.Tag = "Data";
            // 
            // panelDatabaseData
            // 
            resources.ApplyResources(this.panelDatabaseData, "panelDatabaseData");
            this.panelDatabaseData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
            this.panelDatabaseData.Controls.Add(this.btnInsert);
            this.panelDatabaseData.Controls.Add(this.btnCurConn);
            this.panelDatabaseData.Name = "panelDatabaseData";
            this.panelDatabaseData.Tag = "DatabaseData";
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.btnInsert.ForeColor = System.Drawing.Color.Black;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCurConn
            // 
            resources.ApplyResources(this.btnCurConn, "btnCurConn");
            this.btnCurConn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCurConn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.btnCurConn.ForeColor = System.Drawing.Color.Black;
            this.btnCurConn.Name = "btnCurConn";
            this.btnCurConn.UseVisualStyleBackColor = true;
            this.btnCurConn.Click += new System.EventHandler(this.btnCurConn_Click);
            // 
            // panelSelfIncreasingData
            // 
            resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
            this.panelSelfIncreasingData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
            this.panelSelfIncreasingData.Controls.Add(this.label4);
            this.panelSelfIncreasingData.Controls.Add(this.label3);
            this.panelSelfIncreasingData.Controls.Add(this.label2);
            this.panelSelfIncreasingData.Controls.Add(this.txtRecursiveVariable);
            this.panelSelfIncreasingData.Controls.Add(this.txtQuantity);
            this.panelSelfIncreasingData.Controls.Add(this.txtInitialValue);
            this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
            this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtRecursiveVariable
            // 
            resources.ApplyResources(this.txtRecursiveVariable, "txtRecursiveVariable");
            this.txtRecursiveVariable.ForeColor = System.Drawing.Color.Black;
            this.txtRecursiveVariable.Name = "txtRecursiveVariable";
            this.txtRecursiveVariable.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.ForeColor = System.Drawing.Color.Black;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // txtInitialValue
            // 
            resources.ApplyResources(this.txtInitialValue, "txtInitialValue");
            this.txtInitialValue.ForeColor = System.Drawing.Color.Black;
            this.txtInitialValue.Name = "txtInitialValue";
            this.txtInitialValue.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // btnStyle
            // 
            resources.ApplyResources(this.btnStyle, "btnStyle");
            this.btnStyle.FlatAppearance.BorderSize = 0;
            this.btnStyle.ForeColor = System.Drawing.Color.White;
            this.btnStyle.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Tag = "true";
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // panelStyle
            // 
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg130;
            this.panelStyle.Controls.Add(this.btnAntiBlack);
            this.panelStyle.Controls.Add(this.btnMirrorImage);
            this.panelStyle.Controls.Add(this.cmbWordSpacing);
            this.panelStyle.Controls.Add(this.label6);
            this.panelStyle.Controls.Add(this.cmbRowSpacing);
            this.panelStyle.Controls.Add(this.label5);
            this.panelStyle.Controls.Add(this.label1);
            this.panelStyle.Controls.Add(this.textFont);
            this.panelStyle.Controls.Add(this.updnAutoWrap);
            this.panelStyle.Controls.Add(this.cheAutoWrap);
            this.panelStyle.Controls.Add(this.cmbRotationAngle);
            this.panelStyle.Controls.Add(this.txtRotationAngle);
            this.panelStyle.Name = "panelStyle";
            // 
            // btnAntiBlack
            // 
            resources.ApplyResources(this.btnAntiBlack, "btnAntiBlack");
            this.btnAntiBlack.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnAntiBlack.ForeColor = System.Drawing.Color.Black;
            this.btnAntiBlack.Name = "btnAntiBlack";
            this.btnAntiBlack.Tag = "AntiBlack";
            this.btnAntiBlack.UseVisualStyleBackColor = false;
            this.btnAntiBlack.Click += new System.EventHandler(this.Switch_Click);
            // 
            // btnMirrorImage
            // 
            resources.ApplyResources(this.btnMirrorImage, "btnMirrorImage");
            this.btnMirrorImage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnMirrorImage.ForeColor = System.Drawing.Color.Black;
            this.btnMirrorImage.Name = "btnMirrorImage";
            this.btnMirrorImage.Tag = "MirrorImage";
            this.btnMirrorImage.UseVisualStyleBackColor = false;
            this.btnMirrorImage.Click += new System.EventHandler(this.Switch_Click);
            // 
            // cmbWordSpacing
            // 
            resources.ApplyResources(this.cmbWordSpacing, "cmbWordSpacing");
            this.cmbWordSpacing.ForeColor = System.Drawing.Color.Black;
            this.cmbWordSpacing.FormattingEnabled = true;
            this.cmbWordSpacing.Items.AddRange(new object[] {
            resources.GetString("cmbWordSpacing.Items"),
            resources.GetString("cmbWordSpacing.Items1"),
            resources.GetString("cmbWordSpacing.Items2"),
            resources.GetString("cmbWordSpacing.Items3"),
            resources.GetString("cmbWordSpacing.Items4")});
            this.cmbWordSpacing.Name = "cmbWordSpacing";
            this.cmbWordSpacing.Tag = "WordSpacing";
            this.cmbWordSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRowSpacing_KeyPress);
            this.cmbWordSpacing.Validated += new System.EventHandler(this.cmbRowSpacing_Validated);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // cmbRowSpacing
            // 
            resources.ApplyResources(this.cmbRowSpacing, "cmbRowSpacing");
            this.cmbRowSpacing.ForeColor = System.Drawing.Color.Black;
            this.cmbRowSpacing.FormattingEnabled = true;
            this.cmbRowSpacing.Items.AddRange(new object[] {
            resources.GetString("cmbRowSpacing.Items"),
            resources.GetString("cmbRowSpacing.Items1"),
            resources.GetString("cmbRowSpacing.Items2"),
            resources.GetString("cmbRowSpacing.Items3"),
            resources.GetString("cmbRowSpacing.Items4")});
            this.cmbRowSpacing.Name = "cmbRowSpacing";
            this.cmbRowSpacing.Tag = "RowSpacing";
            this.cmbRowSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRowSpacing_KeyPress);
            this.cmbRowSpacing.Validated += new System.EventHandler(this.cmbRowSpacing_Validated);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // textFont
            // 
            resources.ApplyResources(this.textFont, "textFont");
            this.textFont.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.textFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.textFont.ForeColor = System.Drawing.Color.Black;
            this.textFont.Name = "textFont";
            this.textFont.Tag = "Font";
            this.textFont.UseVisualStyleBackColor = true;
            this.textFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // updnAutoWrap
            // 
            resources.ApplyResources(this.updnAutoWrap, "updnAutoWrap");
            this.updnAutoWrap.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.updnAutoWrap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnAutoWrap.Name = "updnAutoWrap";
            this.updnAutoWrap.Tag = "BoxWidth";
            this.updnAutoWrap.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.updnAutoWrap.ValueChanged += new System.EventHandler(this.updnAutoWrap_ValueChanged);
            // 
            // cheAutoWrap
            // 
            resources.ApplyResources(this.cheAutoWrap, "cheAutoWrap");
            this.cheAutoWrap.Name = "cheAutoWrap";
            this.cheAutoWrap.Tag = "AutoWrap";
            this.cheAutoWrap.UseVisualStyleBackColor = true;
            this.cheAutoWrap.CheckedChanged += new System.EventHandler(this.cheAutoWrap_CheckedChanged);
            // 
            // cmbRotationAngle
            // 
            resources.ApplyResources(this.cmbRotationAngle, "cmbRotationAngle");
            this.cmbRotationAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRotationAngle.ForeColor = System.Drawing.Color.Black;
            this.cmbRotationAngle.FormattingEnabled = true;
            this.cmbRotationAngle.Items.AddRange(new object[] {
            resources.GetString("cmbRotationAngle.Items"),
            resources.GetString("cmbRotationAngle.Items1"),
            resources.GetString("cmbRotationAngle.Items2"),
            resources.GetString("cmbRotationAngle.Items3")});
            this.cmbRotationAngle.Name = "cmbRotationAngle";
            this.cmbRotationAngle.Tag = "AngleRound";
            this.cmbRotationAngle.TextChanged += new System.EventHandler(this.RotationAngle_TextChanged);
            // 
            // txtRotationAngle
            // 
            resources.ApplyResources(this.txtRotationAngle, "txtRotationAngle");
            this.txtRotationAngle.ForeColor = System.Drawing.Color.Black;
            this.txtRotationAngle.Name = "txtRotationAngle";
            // 
            // btnPosition
            // 
            resources.ApplyResources(this.btnPosition, "btnPosition");
            this.btnPosition.FlatAppearance.BorderSize = 0;
            this.btnPosition.ForeColor = System.Drawing.Color.White;
            this.btnPosition.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Tag = "true";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // panelPosition
            // 
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg80;
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.labelX);
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.txtX);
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
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
            // 
            // txtLong
            // 
            resources.ApplyResources(this.txtLong, "txtLong");
            this.txtLong.ForeColor = System.Drawing.Color.Black;
            this.txtLong.Name = "txtLong";
            this.txtLong.Tag = "Rectangle";
            // 
            // txtY
            // 
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Name = "txtY";
            this.txtY.Tag = "Rectangle";
            this.txtY.TextChanged += new System.EventHandler(this.Style_TextChanged);
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.Style_TextChanged);
            // 
            // symeDexWindowsFont
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "symeDexWindowsFont";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelDataSources.ResumeLayout(false);
            this.panelPlainText.ResumeLayout(false);
            this.panelPlainText.PerformLayout();
            this.panelDatabaseData.ResumeLayout(false);
            this.panelSelfIncreasingData.ResumeLayout(false);
            this.panelSelfIncreasingData.PerformLayout();
            this.panelStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updnAutoWrap)).EndInit();
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Panel panelDataSources;
        private System.Windows.Forms.Button btnContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ComboBox cmbDataSources;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Panel panelPlainText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Panel panelDatabaseData;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCurConn;
        private System.Windows.Forms.Panel panelSelfIncreasingData;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtInitialValue;
        private System.Windows.Forms.Label txtDataSources;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.TextBox txtRecursiveVariable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbRotationAngle;
        private System.Windows.Forms.Label txtRotationAngle;
        private System.Windows.Forms.FontDialog fntDlg;
        private System.Windows.Forms.CheckBox cheAutoWrap;
        private System.Windows.Forms.NumericUpDown updnAutoWrap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button textFont;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbRowSpacing;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbWordSpacing;
        private System.Windows.Forms.Button btnAntiBlack;
        private System.Windows.Forms.Button btnMirrorImage;
    }
}
