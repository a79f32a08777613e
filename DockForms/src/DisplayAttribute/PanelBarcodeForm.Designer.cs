namespace DockForms.DisplayAttribute
{
    partial class PanelBarcodeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelBarcodeForm));
            this.txtWide = new System.Windows.Forms.TextBox();
            this.labelwide = new System.Windows.Forms.Label();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.btnPosition = new System.Windows.Forms.Button();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.labellong = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.txtFontSize = new System.Windows.Forms.Label();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.txtFont = new System.Windows.Forms.Label();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnMiddle = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.cmbDataLocation = new System.Windows.Forms.ComboBox();
            this.txtDataLocation = new System.Windows.Forms.Label();
            this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
            this.txtBarcodeType = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.panelDataSources = new System.Windows.Forms.Panel();
            this.cmbDataSources = new System.Windows.Forms.ComboBox();
            this.txtDataSources = new System.Windows.Forms.Label();
            this.panelSelfIncreasingData = new System.Windows.Forms.Panel();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRecursiveVariable = new System.Windows.Forms.TextBox();
            this.txtInitialValue = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnContent = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPlainText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCurConn = new System.Windows.Forms.Button();
            this.panelPosition.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.panelDataSources.SuspendLayout();
            this.panelSelfIncreasingData.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPlainText.SuspendLayout();
            this.panelDatabaseData.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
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
            // 
            // txtY
            // 
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.ForeColor = System.Drawing.Color.Black;
            this.txtY.Name = "txtY";
            this.txtY.Tag = "Rectangle";
            this.txtY.TextChanged += new System.EventHandler(this.BarCodeposition_TextChanged);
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
            // btnPosition
            // 
            this.btnPosition.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnPosition.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPosition, "btnPosition");
            this.btnPosition.ForeColor = System.Drawing.Color.White;
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Tag = "true";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // panelPosition
            // 
            this.panelPosition.BackColor = System.Drawing.Color.White;
            this.panelPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.txtX);
            this.panelPosition.Controls.Add(this.labelX);
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.Name = "panelPosition";
            // 
            // labellong
            // 
            resources.ApplyResources(this.labellong, "labellong");
            this.labellong.ForeColor = System.Drawing.Color.Black;
            this.labellong.Name = "labellong";
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.BarCodeposition_TextChanged);
            // 
            // btnStyle
            // 
            this.btnStyle.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnStyle.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStyle, "btnStyle");
            this.btnStyle.ForeColor = System.Drawing.Color.White;
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Tag = "true";
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // panelStyle
            // 
            this.panelStyle.BackColor = System.Drawing.Color.White;
            this.panelStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle.Controls.Add(this.cmbFontSize);
            this.panelStyle.Controls.Add(this.txtFontSize);
            this.panelStyle.Controls.Add(this.cmbFont);
            this.panelStyle.Controls.Add(this.txtFont);
            this.panelStyle.Controls.Add(this.btnRight);
            this.panelStyle.Controls.Add(this.btnMiddle);
            this.panelStyle.Controls.Add(this.btnLeft);
            this.panelStyle.Controls.Add(this.cmbDataLocation);
            this.panelStyle.Controls.Add(this.txtDataLocation);
            this.panelStyle.Controls.Add(this.cmbBarcodeType);
            this.panelStyle.Controls.Add(this.txtBarcodeType);
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.Name = "panelStyle";
            // 
            // cmbFontSize
            // 
            resources.ApplyResources(this.cmbFontSize, "cmbFontSize");
            this.cmbFontSize.ForeColor = System.Drawing.Color.Black;
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Items.AddRange(new object[] {
            resources.GetString("cmbFontSize.Items"),
            resources.GetString("cmbFontSize.Items1"),
            resources.GetString("cmbFontSize.Items2"),
            resources.GetString("cmbFontSize.Items3"),
            resources.GetString("cmbFontSize.Items4"),
            resources.GetString("cmbFontSize.Items5"),
            resources.GetString("cmbFontSize.Items6"),
            resources.GetString("cmbFontSize.Items7"),
            resources.GetString("cmbFontSize.Items8"),
            resources.GetString("cmbFontSize.Items9"),
            resources.GetString("cmbFontSize.Items10"),
            resources.GetString("cmbFontSize.Items11"),
            resources.GetString("cmbFontSize.Items12"),
            resources.GetString("cmbFontSize.Items13"),
            resources.GetString("cmbFontSize.Items14"),
            resources.GetString("cmbFontSize.Items15")});
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Tag = "Font";
            this.cmbFontSize.TextChanged += new System.EventHandler(this.BarcodeFont_TextChanged);
            // 
            // txtFontSize
            // 
            resources.ApplyResources(this.txtFontSize, "txtFontSize");
            this.txtFontSize.ForeColor = System.Drawing.Color.Black;
            this.txtFontSize.Name = "txtFontSize";
            // 
            // cmbFont
            // 
            resources.ApplyResources(this.cmbFont, "cmbFont");
            this.cmbFont.ForeColor = System.Drawing.Color.Black;
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Tag = "Font";
            this.cmbFont.TextChanged += new System.EventHandler(this.BarcodeFont_TextChanged);
            // 
            // txtFont
            // 
            resources.ApplyResources(this.txtFont, "txtFont");
            this.txtFont.ForeColor = System.Drawing.Color.Black;
            this.txtFont.Name = "txtFont";
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnRight.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.ForeColor = System.Drawing.Color.Black;
            this.btnRight.Name = "btnRight";
            this.btnRight.Tag = "DisplaPosition";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnMiddle
            // 
            this.btnMiddle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnMiddle.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnMiddle, "btnMiddle");
            this.btnMiddle.ForeColor = System.Drawing.Color.Black;
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.Tag = "DisplaPosition";
            this.btnMiddle.UseVisualStyleBackColor = false;
            this.btnMiddle.Click += new System.EventHandler(this.btnMiddle_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnLeft.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.ForeColor = System.Drawing.Color.Black;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Tag = "DisplaPosition";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // cmbDataLocation
            // 
            resources.ApplyResources(this.cmbDataLocation, "cmbDataLocation");
            this.cmbDataLocation.ForeColor = System.Drawing.Color.Black;
            this.cmbDataLocation.FormattingEnabled = true;
            this.cmbDataLocation.Items.AddRange(new object[] {
            resources.GetString("cmbDataLocation.Items"),
            resources.GetString("cmbDataLocation.Items1")});
            this.cmbDataLocation.Name = "cmbDataLocation";
            this.cmbDataLocation.Tag = "Chkgenerate";
            this.cmbDataLocation.TextChanged += new System.EventHandler(this.BarcodeFont_TextChanged);
            // 
            // txtDataLocation
            // 
            resources.ApplyResources(this.txtDataLocation, "txtDataLocation");
            this.txtDataLocation.ForeColor = System.Drawing.Color.Black;
            this.txtDataLocation.Name = "txtDataLocation";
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
            resources.GetString("cmbBarcodeType.Items4"),
            resources.GetString("cmbBarcodeType.Items5"),
            resources.GetString("cmbBarcodeType.Items6"),
            resources.GetString("cmbBarcodeType.Items7"),
            resources.GetString("cmbBarcodeType.Items8"),
            resources.GetString("cmbBarcodeType.Items9"),
            resources.GetString("cmbBarcodeType.Items10"),
            resources.GetString("cmbBarcodeType.Items11"),
            resources.GetString("cmbBarcodeType.Items12"),
            resources.GetString("cmbBarcodeType.Items13"),
            resources.GetString("cmbBarcodeType.Items14"),
            resources.GetString("cmbBarcodeType.Items15"),
            resources.GetString("cmbBarcodeType.Items16"),
            resources.GetString("cmbBarcodeType.Items17"),
            resources.GetString("cmbBarcodeType.Items18"),
            resources.GetString("cmbBarcodeType.Items19"),
            resources.GetString("cmbBarcodeType.Items20"),
            resources.GetString("cmbBarcodeType.Items21"),
            resources.GetString("cmbBarcodeType.Items22"),
            resources.GetString("cmbBarcodeType.Items23"),
            resources.GetString("cmbBarcodeType.Items24"),
            resources.GetString("cmbBarcodeType.Items25")});
            this.cmbBarcodeType.Name = "cmbBarcodeType";
            this.cmbBarcodeType.Tag = "Type";
            this.cmbBarcodeType.TextChanged += new System.EventHandler(this.BarcodeFont_TextChanged);
            // 
            // txtBarcodeType
            // 
            resources.ApplyResources(this.txtBarcodeType, "txtBarcodeType");
            this.txtBarcodeType.ForeColor = System.Drawing.Color.Black;
            this.txtBarcodeType.Name = "txtBarcodeType";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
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
            // panelSelfIncreasingData
            // 
            this.panelSelfIncreasingData.BackColor = System.Drawing.Color.White;
            this.panelSelfIncreasingData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelfIncreasingData.Controls.Add(this.txtQuantity);
            this.panelSelfIncreasingData.Controls.Add(this.label13);
            this.panelSelfIncreasingData.Controls.Add(this.label1);
            this.panelSelfIncreasingData.Controls.Add(this.txtRecursiveVariable);
            this.panelSelfIncreasingData.Controls.Add(this.txtInitialValue);
            this.panelSelfIncreasingData.Controls.Add(this.label15);
            resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
            this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
            this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.ForeColor = System.Drawing.Color.Black;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // txtRecursiveVariable
            // 
            resources.ApplyResources(this.txtRecursiveVariable, "txtRecursiveVariable");
            this.txtRecursiveVariable.ForeColor = System.Drawing.Color.Black;
            this.txtRecursiveVariable.Name = "txtRecursiveVariable";
            this.txtRecursiveVariable.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // txtInitialValue
            // 
            resources.ApplyResources(this.txtInitialValue, "txtInitialValue");
            this.txtInitialValue.ForeColor = System.Drawing.Color.Black;
            this.txtInitialValue.Name = "txtInitialValue";
            this.txtInitialValue.Validated += new System.EventHandler(this.txtSerialization_Validated);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // btnContent
            // 
            this.btnContent.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.btnContent.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnContent, "btnContent");
            this.btnContent.ForeColor = System.Drawing.Color.White;
            this.btnContent.Name = "btnContent";
            this.btnContent.Tag = "true";
            this.btnContent.UseVisualStyleBackColor = false;
            this.btnContent.Click += new System.EventHandler(this.btnContent_Click);
            // 
            // flowLayoutPanel1
            // 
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
            this.panelPlainText.BackColor = System.Drawing.Color.White;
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
            this.txtText.ForeColor = System.Drawing.Color.Black;
            this.txtText.Name = "txtText";
            this.txtText.Tag = "Data";
            this.txtText.TextChanged += new System.EventHandler(this.Barcode_TextChanged);
            this.txtText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtText_KeyPress);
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
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.ForeColor = System.Drawing.Color.Black;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCurConn
            // 
            this.btnCurConn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            resources.ApplyResources(this.btnCurConn, "btnCurConn");
            this.btnCurConn.ForeColor = System.Drawing.Color.Black;
            this.btnCurConn.Name = "btnCurConn";
            this.btnCurConn.UseVisualStyleBackColor = true;
            this.btnCurConn.Click += new System.EventHandler(this.btnCurConn_Click);
            // 
            // PanelBarcodeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelBarcodeForm";
            this.Load += new System.EventHandler(this.PanelBarcodeForm_Load);
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.panelStyle.ResumeLayout(false);
            this.panelDataSources.ResumeLayout(false);
            this.panelSelfIncreasingData.ResumeLayout(false);
            this.panelSelfIncreasingData.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelPlainText.ResumeLayout(false);
            this.panelPlainText.PerformLayout();
            this.panelDatabaseData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnMiddle;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.ComboBox cmbDataLocation;
        private System.Windows.Forms.Label txtDataLocation;
        private System.Windows.Forms.ComboBox cmbBarcodeType;
        private System.Windows.Forms.Label txtBarcodeType;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Panel panelDataSources;
        private System.Windows.Forms.ComboBox cmbDataSources;
        private System.Windows.Forms.Label txtDataSources;
        private System.Windows.Forms.Panel panelSelfIncreasingData;
        private System.Windows.Forms.Button btnContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelPlainText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Panel panelDatabaseData;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.Label txtFontSize;
        private System.Windows.Forms.ComboBox cmbFont;
        private System.Windows.Forms.Label txtFont;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCurConn;
        private System.Windows.Forms.TextBox txtRecursiveVariable;
        private System.Windows.Forms.TextBox txtInitialValue;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
    }
}
