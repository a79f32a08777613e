namespace DrawToolLib.SettingDialog
{
    partial class LabelSettingDialog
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
            this.lblWidth = new System.Windows.Forms.Label();
            this.updnWidth = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.updnHeight = new System.Windows.Forms.NumericUpDown();
            this.lblRotion = new System.Windows.Forms.Label();
            this.cmbRotion = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.updnWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(12, 15);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Text = "Width (mm)";
            // 
            // updnWidth
            // 
            this.updnWidth.DecimalPlaces = 1;
            this.updnWidth.Location = new System.Drawing.Point(110, 12);
            this.updnWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.updnWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.updnWidth.Name = "updnWidth";
            this.updnWidth.Size = new System.Drawing.Size(120, 20);
            this.updnWidth.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(12, 45);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Text = "Height (mm)";
            // 
            // updnHeight
            // 
            this.updnHeight.DecimalPlaces = 1;
            this.updnHeight.Location = new System.Drawing.Point(110, 42);
            this.updnHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.updnHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.updnHeight.Name = "updnHeight";
            this.updnHeight.Size = new System.Drawing.Size(120, 20);
            this.updnHeight.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // lblRotion
            // 
            this.lblRotion.AutoSize = true;
            this.lblRotion.Location = new System.Drawing.Point(12, 75);
            this.lblRotion.Name = "lblRotion";
            this.lblRotion.Text = "Orientation";
            // 
            // cmbRotion
            // 
            this.cmbRotion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRotion.Items.AddRange(new object[] { "0°", "90°", "180°", "270°" });
            this.cmbRotion.Location = new System.Drawing.Point(110, 72);
            this.cmbRotion.Name = "cmbRotion";
            this.cmbRotion.Size = new System.Drawing.Size(120, 21);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(74, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // LabelSettingDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 145);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.updnWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.updnHeight);
            this.Controls.Add(this.lblRotion);
            this.Controls.Add(this.cmbRotion);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Label setting";
            ((System.ComponentModel.ISupportInitialize)(this.updnWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown updnWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown updnHeight;
        private System.Windows.Forms.Label lblRotion;
        private System.Windows.Forms.ComboBox cmbRotion;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
