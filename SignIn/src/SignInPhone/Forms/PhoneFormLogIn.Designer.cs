namespace SignInPhone.Forms
{
    partial class PhoneFormLogIn
    {
        private System.Windows.Forms.Panel CloseWindow;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox AutomaticLogon;
        private System.Windows.Forms.Button btnSignIn;
        private System.Windows.Forms.Button btnPhoneRegister;
        private System.Windows.Forms.Button btnForgetPassword;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butEmailLogIn;
        private CustomFormStyle.CustomForm customForm;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneFormLogIn));
            this.btnPhoneRegister = new System.Windows.Forms.Button();
            this.AutomaticLogon = new System.Windows.Forms.CheckBox();
            this.btnForgetPassword = new System.Windows.Forms.Button();
            this.btnSignIn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.butEmailLogIn = new System.Windows.Forms.Button();
            this.CloseWindow = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.customForm = new CustomFormStyle.CustomForm();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPhoneRegister
            // 
            resources.ApplyResources(this.btnPhoneRegister, "btnPhoneRegister");
            this.btnPhoneRegister.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPhoneRegister.FlatAppearance.BorderSize = 0;
            this.btnPhoneRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.btnPhoneRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnPhoneRegister.Name = "btnPhoneRegister";
            this.btnPhoneRegister.UseVisualStyleBackColor = true;
            this.btnPhoneRegister.Click += new System.EventHandler(this.btnPhoneRegister_Click);
            // 
            // AutomaticLogon
            // 
            resources.ApplyResources(this.AutomaticLogon, "AutomaticLogon");
            this.AutomaticLogon.Name = "AutomaticLogon";
            this.AutomaticLogon.UseVisualStyleBackColor = true;
            // 
            // btnForgetPassword
            // 
            resources.ApplyResources(this.btnForgetPassword, "btnForgetPassword");
            this.btnForgetPassword.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnForgetPassword.FlatAppearance.BorderSize = 0;
            this.btnForgetPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.btnForgetPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnForgetPassword.Name = "btnForgetPassword";
            this.btnForgetPassword.UseVisualStyleBackColor = true;
            this.btnForgetPassword.Click += new System.EventHandler(this.btnForgetPassword_Click);
            // 
            // btnSignIn
            // 
            resources.ApplyResources(this.btnSignIn, "btnSignIn");
            this.btnSignIn.BackColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.btnSignIn.FlatAppearance.BorderSize = 0;
            this.btnSignIn.ForeColor = System.Drawing.Color.White;
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.UseVisualStyleBackColor = false;
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // butEmailLogIn
            // 
            resources.ApplyResources(this.butEmailLogIn, "butEmailLogIn");
            this.butEmailLogIn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butEmailLogIn.FlatAppearance.BorderSize = 0;
            this.butEmailLogIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.butEmailLogIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butEmailLogIn.Name = "butEmailLogIn";
            this.butEmailLogIn.UseVisualStyleBackColor = true;
            this.butEmailLogIn.Click += new System.EventHandler(this.butEmailLogIn_Click);
            // 
            // CloseWindow
            // 
            resources.ApplyResources(this.CloseWindow, "CloseWindow");
            this.CloseWindow.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Close_n;
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Click += new System.EventHandler(this.CloseWindow_Click);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackgroundImage = global::SignIn.Properties.Resources.SignIn_ComBg;
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.txtPassword);
            this.panel5.Name = "panel5";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Password;
            this.panel2.Name = "panel2";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Click += new System.EventHandler(this.txtPassword_Click);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = global::SignIn.Properties.Resources.SignIn_ComBg;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.txtPhoneNumber);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Phone;
            this.panel4.Name = "panel4";
            // 
            // txtPhoneNumber
            // 
            resources.ApplyResources(this.txtPhoneNumber, "txtPhoneNumber");
            this.txtPhoneNumber.BackColor = System.Drawing.Color.White;
            this.txtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Click += new System.EventHandler(this.txtPhoneNumber_Click);
            this.txtPhoneNumber.TextChanged += new System.EventHandler(this.txtPhoneNumber_TextChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Phone;
            this.panel1.Name = "panel1";
            // 
            // customForm
            // 
            resources.ApplyResources(this.customForm, "customForm");
            this.customForm.BackColor = System.Drawing.Color.Transparent;
            this.customForm.Name = "customForm";
            this.customForm.ShowSizeGrid = false;
            // 
            // PhoneFormLogIn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.butEmailLogIn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CloseWindow);
            this.Controls.Add(this.btnPhoneRegister);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.AutomaticLogon);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnForgetPassword);
            this.Controls.Add(this.btnSignIn);
            this.Controls.Add(this.customForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PhoneFormLogIn";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
