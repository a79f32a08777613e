namespace DockForms.symeDexAttribute
{
    partial class symeDexTimeForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(symeDexTimeForm));
            this.fntDlg = new System.Windows.Forms.FontDialog();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.btnContent = new System.Windows.Forms.Button();
            this.panelDataSources = new System.Windows.Forms.Panel();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.txtDataType = new System.Windows.Forms.Label();
            this.panelPlainText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.AppointHour = new System.Windows.Forms.DateTimePicker();
            this.txtAppointHour = new System.Windows.Forms.Label();
            this.cmbTimeFormat = new System.Windows.Forms.ComboBox();
            this.txtTimeFormat = new System.Windows.Forms.Label();
            this.cmbTimeType = new System.Windows.Forms.ComboBox();
            this.txtTimeType = new System.Windows.Forms.Label();
            this.panelSelfIncreasingData = new System.Windows.Forms.Panel();
            this.cmbNumberFormat = new System.Windows.Forms.ComboBox();
            this.txtNumberFormat = new System.Windows.Forms.Label();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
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
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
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
            this.btnContent.Click += new System.EventHandler(this.Fold_Click);
            // 
            // panelDataSources
            // 
            resources.ApplyResources(this.panelDataSources, "panelDataSources");
            this.panelDataSources.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg30;
            this.panelDataSources.Controls.Add(this.cmbDataType);
            this.panelDataSources.Controls.Add(this.txtDataType);
            this.panelDataSources.Name = "panelDataSources";
            // 
            // cmbDataType
            // 
            resources.ApplyResources(this.cmbDataType, "cmbDataType");
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.ForeColor = System.Drawing.Color.Black;
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Items.AddRange(new object[] {
            resources.GetString("cmbDataType.Items"),
            resources.GetString("cmbDataType.Items1")});
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Tag = "_DataType";
            this.cmbDataType.SelectedIndexChanged += new System.EventHandler(this.cmbDataType_SelectedIndexChanged);
            // 
            // txtDataType
            // 
            resources.ApplyResources(this.txtDataType, "txtDataType");
            this.txtDataType.ForeColor = System.Drawing.Color.Black;
            this.txtDataType.Name = "txtDataType";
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
            this.panelDatabaseData.Controls.Add(this.AppointHour);
            this.panelDatabaseData.Controls.Add(this.txtAppointHour);
            this.panelDatabaseData.Controls.Add(this.cmbTimeFormat);
            this.panelDatabaseData.Controls.Add(this.txtTimeFormat);
            this.panelDatabaseData.Controls.Add(this.cmbTimeType);
            this.panelDatabaseData.Controls.Add(this.txtTimeType);
            this.panelDatabaseData.Name = "panelDatabaseData";
            this.panelDatabaseData.Tag = "DatabaseData";
            // 
            // AppointHour
            // 
            resources.ApplyResources(this.AppointHour, "AppointHour");
            this.AppointHour.Name = "AppointHour";
            this.AppointHour.ValueChanged += new System.EventHandler(this.AppointHour_ValueChanged);
            // 
            // txtAppointHour
            // 
            resources.ApplyResources(this.txtAppointHour, "txtAppointHour");
            this.txtAppointHour.Name = "txtAppointHour";
            // 
            // cmbTimeFormat
            // 
            resources.ApplyResources(this.cmbTimeFormat, "cmbTimeFormat");
            this.cmbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeFormat.ForeColor = System.Drawing.Color.Black;
            this.cmbTimeFormat.FormattingEnabled = true;
            this.cmbTimeFormat.Items.AddRange(new object[] {
            resources.GetString("cmbTimeFormat.Items"),
            resources.GetString("cmbTimeFormat.Items1"),
            resources.GetString("cmbTimeFormat.Items2"),
            resources.GetString("cmbTimeFormat.Items3"),
            resources.GetString("cmbTimeFormat.Items4"),
            resources.GetString("cmbTimeFormat.Items5"),
            resources.GetString("cmbTimeFormat.Items6"),
            resources.GetString("cmbTimeFormat.Items7"),
            resources.GetString("cmbTimeFormat.Items8"),
            resources.GetString("cmbTimeFormat.Items9"),
            resources.GetString("cmbTimeFormat.Items10"),
            resources.GetString("cmbTimeFormat.Items11"),
            resources.GetString("cmbTimeFormat.Items12"),
            resources.GetString("cmbTimeFormat.Items13")});
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Tag = "TimeFormat";
            this.cmbTimeFormat.SelectedIndexChanged += new System.EventHandler(this.cmbTimeFormat_SelectedIndexChanged);
            // 
            // txtTimeFormat
            // 
            resources.ApplyResources(this.txtTimeFormat, "txtTimeFormat");
            this.txtTimeFormat.Name = "txtTimeFormat";
            // 
            // cmbTimeType
            // 
            resources.ApplyResources(this.cmbTimeType, "cmbTimeType");
            this.cmbTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeType.ForeColor = System.Drawing.Color.Black;
            this.cmbTimeType.FormattingEnabled = true;
            this.cmbTimeType.Items.AddRange(new object[] {
            resources.GetString("cmbTimeType.Items"),
            resources.GetString("cmbTimeType.Items1")});
            this.cmbTimeType.Name = "cmbTimeType";
            this.cmbTimeType.Tag = "_TimeType";
            this.cmbTimeType.SelectedIndexChanged += new System.EventHandler(this.cmbTimeType_SelectedIndexChanged);
            // 
            // txtTimeType
            // 
            resources.ApplyResources(this.txtTimeType, "txtTimeType");
            this.txtTimeType.Name = "txtTimeType";
            // 
            // panelSelfIncreasingData
            // 
            resources.ApplyResources(this.panelSelfIncreasingData, "panelSelfIncreasingData");
            this.panelSelfIncreasingData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg1001;
            this.panelSelfIncreasingData.Controls.Add(this.cmbNumberFormat);
            this.panelSelfIncreasingData.Controls.Add(this.txtNumberFormat);
            this.panelSelfIncreasingData.Name = "panelSelfIncreasingData";
            this.panelSelfIncreasingData.Tag = "SelfIncreasingData";
            // 
            // cmbNumberFormat
            // 
            resources.ApplyResources(this.cmbNumberFormat, "cmbNumberFormat");
            this.cmbNumberFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberFormat.ForeColor = System.Drawing.Color.Black;
            this.cmbNumberFormat.FormattingEnabled = true;
            this.cmbNumberFormat.Items.AddRange(new object[] {
            resources.GetString("cmbNumberFormat.Items"),
            resources.GetString("cmbNumberFormat.Items1")});
            this.cmbNumberFormat.Name = "cmbNumberFormat";
            this.cmbNumberFormat.Tag = "NumberFormat";
            this.cmbNumberFormat.SelectedIndexChanged += new System.EventHandler(this.cmbTimeFormat_SelectedIndexChanged);
            // 
            // txtNumberFormat
            // 
            resources.ApplyResources(this.txtNumberFormat, "txtNumberFormat");
            this.txtNumberFormat.Name = "txtNumberFormat";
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
            this.btnStyle.Click += new System.EventHandler(this.Fold_Click);
            // 
            // panelStyle
            // 
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg130;
            this.panelStyle.Controls.Add(this.label1);
            this.panelStyle.Controls.Add(this.textFont);
            this.panelStyle.Controls.Add(this.updnAutoWrap);
            this.panelStyle.Controls.Add(this.cheAutoWrap);
            this.panelStyle.Controls.Add(this.cmbRotationAngle);
            this.panelStyle.Controls.Add(this.txtRotationAngle);
            this.panelStyle.Name = "panelStyle";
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
            this.cmbRotationAngle.TextChanged += new System.EventHandler(this.cmbRotationAngle_TextChanged);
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
            this.btnPosition.Click += new System.EventHandler(this.Fold_Click);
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
            this.txtY.TextChanged += new System.EventHandler(this.Rectangle_TextChanged);
            // 
            // txtX
            // 
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.ForeColor = System.Drawing.Color.Black;
            this.txtX.Name = "txtX";
            this.txtX.Tag = "Rectangle";
            this.txtX.TextChanged += new System.EventHandler(this.Rectangle_TextChanged);
            // 
            // symeDexTimeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "symeDexTimeForm";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelDataSources.ResumeLayout(false);
            this.panelPlainText.ResumeLayout(false);
            this.panelPlainText.PerformLayout();
            this.panelDatabaseData.ResumeLayout(false);
            this.panelSelfIncreasingData.ResumeLayout(false);
            this.panelStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updnAutoWrap)).EndInit();
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog fntDlg;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.ComboBox cmbRotationAngle;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.Label txtRotationAngle;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.Label labelwide;
        private System.Windows.Forms.Label labellong;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox txtWide;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Button btnPosition;
        private System.Windows.Forms.Panel panelSelfIncreasingData;
        private System.Windows.Forms.Panel panelDatabaseData;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Panel panelPlainText;
        private System.Windows.Forms.ComboBox cmbDataType;
        private System.Windows.Forms.Label txtDataType;
        private System.Windows.Forms.Button btnContent;
        private System.Windows.Forms.Panel panelDataSources;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.ComboBox cmbNumberFormat;
        private System.Windows.Forms.Label txtNumberFormat;
        private System.Windows.Forms.DateTimePicker AppointHour;
        private System.Windows.Forms.Label txtAppointHour;
        private System.Windows.Forms.ComboBox cmbTimeFormat;
        private System.Windows.Forms.Label txtTimeFormat;
        private System.Windows.Forms.ComboBox cmbTimeType;
        private System.Windows.Forms.Label txtTimeType;
        private System.Windows.Forms.CheckBox cheAutoWrap;
        private System.Windows.Forms.NumericUpDown updnAutoWrap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button textFont;
    }
}
