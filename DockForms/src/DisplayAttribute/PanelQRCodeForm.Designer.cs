namespace DockForms.DisplayAttribute
{
    partial class PanelQRCodeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelQRCodeForm));
            this.labelName = new System.Windows.Forms.Label();
            this.panelDataSources = new System.Windows.Forms.Panel();
            this.cmbDataSources = new System.Windows.Forms.ComboBox();
            this.txtDataSources = new System.Windows.Forms.Label();
            this.panelSelfIncreasingData = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRecursiveVariable = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnContent = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPlainText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCurConn = new System.Windows.Forms.Button();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.cmbFixRate = new System.Windows.Forms.ComboBox();
            this.txtECLevel = new System.Windows.Forms.Label();
            this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
            this.txtBarcodeType = new System.Windows.Forms.Label();
            this.btnPosition = new System.Windows.Forms.Button();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.txtWide = new System.Windows.Forms.TextBox();
            this.labelwide = new System.Windows.Forms.Label();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.labellong = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.labelX = new System.Windows.Forms.Label();
            this.panelDataSources.SuspendLayout();
            this.panelSelfIncreasingData.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPlainText.SuspendLayout();
            this.panelDatabaseData.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.panelPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
            // 
            // panelDataSources
            // 
            this.panelDataSources.BackColor = System.Drawing.Color.White;
            this.panelDataSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataSources.Controls.Add(this.cmbDataSources);
            this.panelDataSources.Controls.Add(this.txtDataSources);
            resources.ApplyResources(this.panelDataSources, "panelDataSources");
            this.panelDataSources.Name = "panelDataSources";
            // 
            // cmbDataSources
            // 
            resources.ApplyResources(this.cmbDataSources, "cmbDataSources");
            this.cmbDataSources.FormattingEnabled = true;
            this.cmbDataSources.Items.AddRange(new object[] {
            resources.GetString("cmbDataSources.Items"),
            resources.GetString("cmbDataSources.Items1")});
            this.cmbDataSources.Name = "cmbDataSources";
            this.cmbDataSources.SelectedIndexChanged += new System.EventHandler(this.cmbDataSources_SelectedIndexChanged);
            this.cmbDataSources.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtDataSources
            // 
            resources.ApplyResources(this.txtDataSources, "txtDataSources");
            this.txtDataSources.ForeColor = System.Drawing.Color.Black;
            this.txtDataSources.Name = "txtDataSources";
            // 
            // panelSelfIncreasingData
            // 
            this.panelSelfIncreasingData.BackColor = System.Drawing.Color.White;
            this.panelSelfIncreasingData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelfIncreasingData.Controls.Add(this.label2);
            this.panelSelfIncreasingData.Controls.Add(this.label13);
            this.panelSelfIncreasingData.Controls.Add(this.txtRecursiveVariable);
            this.panelSelfIncreasingData.Controls.Add(this.textBox7);
            this.panelSelfIncreasingData.Controls.Add(this.textBox8);
            this.panelSelfIncreasingData.Controls.Add(this.label15);
            resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
            this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
            this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // txtRecursiveVariable
            // 
            resources.ApplyResources(this.txtRecursiveVariable, "txtRecursiveVariable");
            this.txtRecursiveVariable.ForeColor = System.Drawing.Color.Black;
            this.txtRecursiveVariable.Name = "txtRecursiveVariable";
            // 
            // textBox7
            // 
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.ForeColor = System.Drawing.Color.Black;
            this.textBox7.Name = "textBox7";
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // textBox8
            // 
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.ForeColor = System.Drawing.Color.Black;
            this.textBox8.Name = "textBox8";
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // btnContent
            // 
            this.btnContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btnContent.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnContent, "btnContent");
            this.btnContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnContent.Name = "btnContent";
            this.btnContent.Tag = "true";
            this.btnContent.UseVisualStyleBackColor = false;
            this.btnContent.Click += new System.EventHandler(this.btnContent_Click);
            // 
            // flowLayoutPanel1
            // 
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
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panelPlainText
            // 
            this.panelPlainText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlainText.Controls.Add(this.txtText);
            resources.ApplyResources(this.panelPlainText, "panelPlainText");
            this.panelPlainText.Name = "panelPlainText";
            this.panelPlainText.Tag = "PlainText";
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            this.txtText.Tag = "Data";
            this.txtText.TextChanged += new System.EventHandler(this.QRCode_TextChanged);
            // 
            // panelDatabaseData
            // 
            this.panelDatabaseData.BackColor = System.Drawing.Color.White;
            this.panelDatabaseData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDatabaseData.Controls.Add(this.btnInsert);
            this.panelDatabaseData.Controls.Add(this.btnCurConn);
            resources.ApplyResources(this.panelDatabaseData, "panelDatabaseData");
            this.panelDatabaseData.Name = "panelDatabaseData";
            this.panelDatabaseData.Tag = "DatabaseData";
            // 
            // btnInsert
            // 
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.ForeColor = System.Drawing.Color.Black;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCurConn
            // 
            this.btnCurConn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnCurConn, "btnCurConn");
            this.btnCurConn.ForeColor = System.Drawing.Color.Black;
            this.btnCurConn.Name = "btnCurConn";
            this.btnCurConn.UseVisualStyleBackColor = true;
            this.btnCurConn.Click += new System.EventHandler(this.btnCurConn_Click);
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
            // panelStyle
            // 
            this.panelStyle.BackColor = System.Drawing.Color.White;
            this.panelStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle.Controls.Add(this.cmbFixRate);
            this.panelStyle.Controls.Add(this.txtECLevel);
            this.panelStyle.Controls.Add(this.cmbBarcodeType);
            this.panelStyle.Controls.Add(this.txtBarcodeType);
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.Name = "panelStyle";
            // 
            // cmbFixRate
            // 
            resources.ApplyResources(this.cmbFixRate, "cmbFixRate");
            this.cmbFixRate.ForeColor = System.Drawing.Color.Black;
            this.cmbFixRate.FormattingEnabled = true;
            this.cmbFixRate.Items.AddRange(new object[] {
            resources.GetString("cmbFixRate.Items"),
            resources.GetString("cmbFixRate.Items1"),
            resources.GetString("cmbFixRate.Items2"),
            resources.GetString("cmbFixRate.Items3")});
            this.cmbFixRate.Name = "cmbFixRate";
            this.cmbFixRate.Tag = "ECLevel";
            this.cmbFixRate.TextChanged += new System.EventHandler(this.ECLevel_TextChanged);
            this.cmbFixRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtECLevel
            // 
            resources.ApplyResources(this.txtECLevel, "txtECLevel");
            this.txtECLevel.ForeColor = System.Drawing.Color.Black;
            this.txtECLevel.Name = "txtECLevel";
            // 
            // cmbBarcodeType
            // 
            resources.ApplyResources(this.cmbBarcodeType, "cmbBarcodeType");
            this.cmbBarcodeType.ForeColor = System.Drawing.Color.Black;
            this.cmbBarcodeType.FormattingEnabled = true;
            this.cmbBarcodeType.Items.AddRange(new object[] {
            resources.GetString("cmbBarcodeType.Items"),
            resources.GetString("cmbBarcodeType.Items1"),
            resources.GetString("cmbBarcodeType.Items2"),
            resources.GetString("cmbBarcodeType.Items3"),
            resources.GetString("cmbBarcodeType.Items4")});
            this.cmbBarcodeType.Name = "cmbBarcodeType";
            this.cmbBarcodeType.Tag = "QRCodeType";
            this.cmbBarcodeType.TextChanged += new System.EventHandler(this.cmbBarcodeType_TextChanged);
            this.cmbBarcodeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtBarcodeType
            // 
            resources.ApplyResources(this.txtBarcodeType, "txtBarcodeType");
            this.txtBarcodeType.ForeColor = System.Drawing.Color.Black;
            this.txtBarcodeType.Name = "txtBarcodeType";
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
            this.panelPosition.BackColor = System.Drawing.Color.White;
            this.panelPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.txtX);
            this.panelPosition.Controls.Add(this.labelX);
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.Name = "panelPosition";
            // 
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
            this.txtWide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // labelwide
            // 
            resources.ApplyResources(this.labelwide, "labelwide");
            this.labelwide.ForeColor = System.Drawing.Color.Black;
            this.labelwide.Name = "labelwide";
            // 
            // txtLong
            // 
            resources.ApplyResources(this.txtLong, "txtLong");
            this.txtLong.ForeColor = System.Drawing.Color.Black;
            this.txtLong.Name = "txtLong";
            this.txtLong.Tag = "Rectangle";
            this.txtLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // labellong
            // 
            resources.ApplyResources(this.labellong, "labellong");
            this.labellong.ForeColor = System.Drawing.Color.Black;
            this.labellong.Name = "labellong";
            // 
            // txtY
            // 
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Name = "txtY";
            this.txtY.Tag = "Rectangle";
            this.txtY.TextChanged += new System.EventHandler(this.QRCodeposition_TextChanged);
            this.txtY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.ForeColor = System.Drawing.Color.Black;
            this.labelY.Name = "labelY";
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.QRCodeposition_TextChanged);
            this.txtX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.ForeColor = System.Drawing.Color.Black;
            this.labelX.Name = "labelX";
            // 
            // PanelQRCodeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelQRCodeForm";
            this.panelDataSources.ResumeLayout(false);
            this.panelSelfIncreasingData.ResumeLayout(false);
            this.panelSelfIncreasingData.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelPlainText.ResumeLayout(false);
            this.panelPlainText.PerformLayout();
            this.panelDatabaseData.ResumeLayout(false);
            this.panelStyle.ResumeLayout(false);
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Panel panelDataSources;
        private System.Windows.Forms.ComboBox cmbDataSources;
        private System.Windows.Forms.Label txtDataSources;
        private System.Windows.Forms.Panel panelSelfIncreasingData;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelPlainText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Panel panelDatabaseData;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCurConn;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.ComboBox cmbFixRate;
        private System.Windows.Forms.Label txtECLevel;
        private System.Windows.Forms.ComboBox cmbBarcodeType;
        private System.Windows.Forms.Label txtBarcodeType;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox txtRecursiveVariable;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
    }
}
