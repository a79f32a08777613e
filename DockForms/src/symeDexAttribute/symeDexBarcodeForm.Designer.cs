using System;
using System.Drawing;
using System.Windows.Forms;

namespace DockForms.symeDexAttribute
{
    partial class symeDexBarcodeForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(symeDexBarcodeForm));
			this.labelName = new global::System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
			this.btnContent = new global::System.Windows.Forms.Button();
			this.panelDataSources = new global::System.Windows.Forms.Panel();
			this.cmbDataSources = new global::System.Windows.Forms.ComboBox();
			this.txtDataSources = new global::System.Windows.Forms.Label();
			this.panelPlainText = new global::System.Windows.Forms.Panel();
			this.txtText = new global::System.Windows.Forms.TextBox();
			this.panelDatabaseData = new global::System.Windows.Forms.Panel();
			this.btnInsert = new global::System.Windows.Forms.Button();
			this.btnCurConn = new global::System.Windows.Forms.Button();
			this.panelSelfIncreasingData = new global::System.Windows.Forms.Panel();
			this.txtInitialValue = new global::System.Windows.Forms.TextBox();
			this.txtQuantity = new global::System.Windows.Forms.TextBox();
			this.label13 = new global::System.Windows.Forms.Label();
			this.label1 = new global::System.Windows.Forms.Label();
			this.txtRecursiveVariable = new global::System.Windows.Forms.TextBox();
			this.label15 = new global::System.Windows.Forms.Label();
			this.btnStyle = new global::System.Windows.Forms.Button();
			this.panelStyle = new global::System.Windows.Forms.Panel();
			this.label2 = new global::System.Windows.Forms.Label();
			this.textFont = new global::System.Windows.Forms.Button();
			this.updnZoom = new global::System.Windows.Forms.NumericUpDown();
			this.txtZoom = new global::System.Windows.Forms.Label();
			this.cmbRotationAngle = new global::System.Windows.Forms.ComboBox();
			this.txtRotationAngle = new global::System.Windows.Forms.Label();
			this.btnRight = new global::System.Windows.Forms.Button();
			this.btnMiddle = new global::System.Windows.Forms.Button();
			this.btnLeft = new global::System.Windows.Forms.Button();
			this.cmbDataLocation = new global::System.Windows.Forms.ComboBox();
			this.txtDataLocation = new global::System.Windows.Forms.Label();
			this.cmbBarcodeType = new global::System.Windows.Forms.ComboBox();
			this.txtBarcodeType = new global::System.Windows.Forms.Label();
			this.btnPosition = new global::System.Windows.Forms.Button();
			this.panelPosition = new global::System.Windows.Forms.Panel();
			this.labellong = new global::System.Windows.Forms.Label();
			this.txtWide = new global::System.Windows.Forms.TextBox();
			this.labelwide = new global::System.Windows.Forms.Label();
			this.txtLong = new global::System.Windows.Forms.TextBox();
			this.txtY = new global::System.Windows.Forms.TextBox();
			this.labelY = new global::System.Windows.Forms.Label();
			this.txtX = new global::System.Windows.Forms.TextBox();
			this.labelX = new global::System.Windows.Forms.Label();
			this.fntDlg = new System.Windows.Forms.FontDialog();
			this.flowLayoutPanel1.SuspendLayout();
			this.panelDataSources.SuspendLayout();
			this.panelPlainText.SuspendLayout();
			this.panelDatabaseData.SuspendLayout();
			this.panelSelfIncreasingData.SuspendLayout();
			this.panelStyle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updnZoom)).BeginInit();
			this.panelPosition.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelName
			// 
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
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
			this.panelDataSources.BackColor = System.Drawing.Color.White;
			this.panelDataSources.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg30;
			resources.ApplyResources(this.panelDataSources, "panelDataSources");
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
            resources.GetString("cmbDataSources.Items1")});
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
			this.panelPlainText.BackColor = System.Drawing.Color.White;
			this.panelPlainText.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
			resources.ApplyResources(this.panelPlainText, "panelPlainText");
			this.panelPlainText.Controls.Add(this.txtText);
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
			this.panelDatabaseData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
			resources.ApplyResources(this.panelDatabaseData, "panelDatabaseData");
			this.panelDatabaseData.Controls.Add(this.btnInsert);
			this.panelDatabaseData.Controls.Add(this.btnCurConn);
			this.panelDatabaseData.Name = "panelDatabaseData";
			this.panelDatabaseData.Tag = "DatabaseData";
			// 
			// btnInsert
			// 
			this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
			resources.ApplyResources(this.btnInsert, "btnInsert");
			this.btnInsert.ForeColor = System.Drawing.Color.Black;
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// btnCurConn
			// 
			this.btnCurConn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btnCurConn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
			resources.ApplyResources(this.btnCurConn, "btnCurConn");
			this.btnCurConn.ForeColor = System.Drawing.Color.Black;
			this.btnCurConn.Name = "btnCurConn";
			this.btnCurConn.UseVisualStyleBackColor = true;
			this.btnCurConn.Click += new System.EventHandler(this.btnCurConn_Click);
			// 
			// panelSelfIncreasingData
			// 
			this.panelSelfIncreasingData.BackColor = System.Drawing.Color.White;
			this.panelSelfIncreasingData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
			resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
			this.panelSelfIncreasingData.Controls.Add(this.txtInitialValue);
			this.panelSelfIncreasingData.Controls.Add(this.txtQuantity);
			this.panelSelfIncreasingData.Controls.Add(this.label13);
			this.panelSelfIncreasingData.Controls.Add(this.label1);
			this.panelSelfIncreasingData.Controls.Add(this.txtRecursiveVariable);
			this.panelSelfIncreasingData.Controls.Add(this.label15);
			this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
			this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
			// 
			// txtInitialValue
			// 
			resources.ApplyResources(this.txtInitialValue, "txtInitialValue");
			this.txtInitialValue.ForeColor = System.Drawing.Color.Black;
			this.txtInitialValue.Name = "txtInitialValue";
			this.txtInitialValue.Validated += new System.EventHandler(this.txtSerialization_Validated);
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
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Name = "label15";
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
			this.panelStyle.BackColor = System.Drawing.Color.White;
			this.panelStyle.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg150;
			resources.ApplyResources(this.panelStyle, "panelStyle");
			this.panelStyle.Controls.Add(this.label2);
			this.panelStyle.Controls.Add(this.textFont);
			this.panelStyle.Controls.Add(this.updnZoom);
			this.panelStyle.Controls.Add(this.txtZoom);
			this.panelStyle.Controls.Add(this.cmbRotationAngle);
			this.panelStyle.Controls.Add(this.txtRotationAngle);
			this.panelStyle.Controls.Add(this.btnRight);
			this.panelStyle.Controls.Add(this.btnMiddle);
			this.panelStyle.Controls.Add(this.btnLeft);
			this.panelStyle.Controls.Add(this.cmbDataLocation);
			this.panelStyle.Controls.Add(this.txtDataLocation);
			this.panelStyle.Controls.Add(this.cmbBarcodeType);
			this.panelStyle.Controls.Add(this.txtBarcodeType);
			this.panelStyle.Name = "panelStyle";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// textFont
			// 
			this.textFont.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.textFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
			resources.ApplyResources(this.textFont, "textFont");
			this.textFont.ForeColor = System.Drawing.Color.Black;
			this.textFont.Name = "textFont";
			this.textFont.Tag = "Font";
			this.textFont.UseVisualStyleBackColor = true;
			this.textFont.Click += new System.EventHandler(this.btnFont_Click);
			// 
			// updnZoom
			// 
			resources.ApplyResources(this.updnZoom, "updnZoom");
			this.updnZoom.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.updnZoom.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.updnZoom.Name = "updnZoom";
			this.updnZoom.Tag = "Zoom";
			this.updnZoom.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.updnZoom.ValueChanged += new System.EventHandler(this.updnZoom_ValueChanged);
			// 
			// txtZoom
			// 
			resources.ApplyResources(this.txtZoom, "txtZoom");
			this.txtZoom.ForeColor = System.Drawing.Color.Black;
			this.txtZoom.Name = "txtZoom";
			// 
			// cmbRotationAngle
			// 
			this.cmbRotationAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbRotationAngle, "cmbRotationAngle");
			this.cmbRotationAngle.ForeColor = System.Drawing.Color.Black;
			this.cmbRotationAngle.FormattingEnabled = true;
			this.cmbRotationAngle.Items.AddRange(new object[] {
            resources.GetString("cmbRotationAngle.Items"),
            resources.GetString("cmbRotationAngle.Items1"),
            resources.GetString("cmbRotationAngle.Items2"),
            resources.GetString("cmbRotationAngle.Items3")});
			this.cmbRotationAngle.Name = "cmbRotationAngle";
			this.cmbRotationAngle.Tag = "AngleRound";
			this.cmbRotationAngle.TextChanged += new System.EventHandler(this.BarcodeFont_TextChanged);
			// 
			// txtRotationAngle
			// 
			resources.ApplyResources(this.txtRotationAngle, "txtRotationAngle");
			this.txtRotationAngle.ForeColor = System.Drawing.Color.Black;
			this.txtRotationAngle.Name = "txtRotationAngle";
			// 
			// btnRight
			// 
			this.btnRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			resources.ApplyResources(this.btnRight, "btnRight");
			this.btnRight.ForeColor = System.Drawing.Color.Black;
			this.btnRight.Name = "btnRight";
			this.btnRight.Tag = "DisplaPosition";
			this.btnRight.UseVisualStyleBackColor = false;
			this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
			// 
			// btnMiddle
			// 
			this.btnMiddle.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			resources.ApplyResources(this.btnMiddle, "btnMiddle");
			this.btnMiddle.ForeColor = System.Drawing.Color.Black;
			this.btnMiddle.Name = "btnMiddle";
			this.btnMiddle.Tag = "DisplaPosition";
			this.btnMiddle.UseVisualStyleBackColor = false;
			this.btnMiddle.Click += new System.EventHandler(this.btnMiddle_Click);
			// 
			// btnLeft
			// 
			this.btnLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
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
            resources.GetString("cmbBarcodeType.Items25"),
            resources.GetString("cmbBarcodeType.Items26")});
			this.cmbBarcodeType.Name = "cmbBarcodeType";
			this.cmbBarcodeType.Tag = "Type";
			this.cmbBarcodeType.Validated += new System.EventHandler(this.cmbBarcodeType_Validated);
			// 
			// txtBarcodeType
			// 
			resources.ApplyResources(this.txtBarcodeType, "txtBarcodeType");
			this.txtBarcodeType.ForeColor = System.Drawing.Color.Black;
			this.txtBarcodeType.Name = "txtBarcodeType";
			// 
			// btnPosition
			// 
			this.btnPosition.BackgroundImage = global::DockForms.Properties.Resources.symeDex_DropDown_n;
			resources.ApplyResources(this.btnPosition, "btnPosition");
			this.btnPosition.FlatAppearance.BorderSize = 0;
			this.btnPosition.ForeColor = System.Drawing.Color.White;
			this.btnPosition.Name = "btnPosition";
			this.btnPosition.Tag = "true";
			this.btnPosition.UseVisualStyleBackColor = false;
			this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
			// 
			// panelPosition
			// 
			this.panelPosition.BackColor = System.Drawing.Color.White;
			this.panelPosition.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg80;
			resources.ApplyResources(this.panelPosition, "panelPosition");
			this.panelPosition.Controls.Add(this.labellong);
			this.panelPosition.Controls.Add(this.txtWide);
			this.panelPosition.Controls.Add(this.labelwide);
			this.panelPosition.Controls.Add(this.txtLong);
			this.panelPosition.Controls.Add(this.txtY);
			this.panelPosition.Controls.Add(this.labelY);
			this.panelPosition.Controls.Add(this.txtX);
			this.panelPosition.Controls.Add(this.labelX);
			this.panelPosition.Name = "panelPosition";
			// 
			// labellong
			// 
			resources.ApplyResources(this.labellong, "labellong");
			this.labellong.ForeColor = System.Drawing.Color.Black;
			this.labellong.Name = "labellong";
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
			// txtX
			// 
			resources.ApplyResources(this.txtX, "txtX");
			this.txtX.ForeColor = System.Drawing.Color.Black;
			this.txtX.Name = "txtX";
			this.txtX.Tag = "Rectangle";
			this.txtX.TextChanged += new System.EventHandler(this.BarCodeposition_TextChanged);
			// 
			// labelX
			// 
			resources.ApplyResources(this.labelX, "labelX");
			this.labelX.ForeColor = System.Drawing.Color.Black;
			this.labelX.Name = "labelX";
			// 
			// symeDexBarcodeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.flowLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "symeDexBarcodeForm";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panelDataSources.ResumeLayout(false);
			this.panelPlainText.ResumeLayout(false);
			this.panelPlainText.PerformLayout();
			this.panelDatabaseData.ResumeLayout(false);
			this.panelSelfIncreasingData.ResumeLayout(false);
			this.panelSelfIncreasingData.PerformLayout();
			this.panelStyle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updnZoom)).EndInit();
			this.panelPosition.ResumeLayout(false);
			this.panelPosition.PerformLayout();
			this.ResumeLayout(false);
		}
        #endregion

        private Label labelName;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnContent;
        private ComboBox cmbDataLocation;
        private Label txtDataLocation;
        private Button btnStyle;
        private Button btnPosition;
        private TextBox txtY;
        private TextBox txtX;
        private Panel panelDataSources;
        private Panel panelPlainText;
        private Panel panelDatabaseData;
        private Panel panelSelfIncreasingData;
        private Panel panelStyle;
        private ComboBox cmbDataSources;
        private Label txtDataSources;
        private Panel panelPosition;
        private Label labelY;
        private Label labelX;
        private TextBox txtText;
        private TextBox txtQuantity;
        private Label label13;
        private Label label1;
        private TextBox txtRecursiveVariable;
        private Label label15;
        private Button btnInsert;
        private Button btnCurConn;
        private Label label2;
        private Button textFont;
        private Label txtRotationAngle;
        private FontDialog fntDlg;
        private NumericUpDown updnZoom;
        private Label txtZoom;
        private ComboBox cmbRotationAngle;
        private Button btnRight;
        private Button btnMiddle;
        private Button btnLeft;
        private ComboBox cmbBarcodeType;
        private Label txtBarcodeType;
        private TextBox txtInitialValue;
        private TextBox txtWide;
        private Label labelwide;
        private TextBox txtLong;
        private Label labellong;
    }
}
