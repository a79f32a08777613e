namespace SignInEmail.Forms
{
    partial class EmailFormLogIn
    {
        private System.Windows.Forms.Panel CloseWindow;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox AutomaticLogon;
        private System.Windows.Forms.Button btnSignIn;
        private System.Windows.Forms.Button btnEmailRegister;
        private System.Windows.Forms.Button btnForgetPassword;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button butPhoneLogIn;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailFormLogIn));
            this.btnEmailRegister = new System.Windows.Forms.Button();
            this.AutomaticLogon = new System.Windows.Forms.CheckBox();
            this.btnForgetPassword = new System.Windows.Forms.Button();
            this.btnSignIn = new System.Windows.Forms.Button();
            this.CloseWindow = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butPhoneLogIn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.customForm = new CustomFormStyle.CustomForm();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEmailRegister
            // 
            this.btnEmailRegister.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEmailRegister.FlatAppearance.BorderSize = 0;
            this.btnEmailRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.btnEmailRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnEmailRegister, "btnEmailRegister");
            this.btnEmailRegister.Name = "btnEmailRegister";
            this.btnEmailRegister.UseVisualStyleBackColor = true;
            this.btnEmailRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // AutomaticLogon
            // 
            resources.ApplyResources(this.AutomaticLogon, "AutomaticLogon");
            this.AutomaticLogon.Name = "AutomaticLogon";
            this.AutomaticLogon.UseVisualStyleBackColor = true;
            // 
            // btnForgetPassword
            // 
            this.btnForgetPassword.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnForgetPassword.FlatAppearance.BorderSize = 0;
            this.btnForgetPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.btnForgetPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnForgetPassword, "btnForgetPassword");
            this.btnForgetPassword.Name = "btnForgetPassword";
            this.btnForgetPassword.UseVisualStyleBackColor = true;
            this.btnForgetPassword.Click += new System.EventHandler(this.btnForgetPassword_Click);
            // 
            // btnSignIn
            // 
            this.btnSignIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.btnSignIn.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSignIn, "btnSignIn");
            this.btnSignIn.ForeColor = System.Drawing.Color.White;
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.UseVisualStyleBackColor = false;
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // CloseWindow
            // 
            this.CloseWindow.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Close_n;
            resources.ApplyResources(this.CloseWindow, "CloseWindow");
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Click += new System.EventHandler(this.CloseWindow_Click);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::SignIn.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.txtPassword);
            this.panel5.Name = "panel5";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Password;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Click += new System.EventHandler(this.txtPassword_Click);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::SignIn.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.txtAccount);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Phone;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.Color.White;
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtAccount, "txtAccount");
            this.txtAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Click += new System.EventHandler(this.txtAccount_Click);
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SignIn.Properties.Resources.SignIn_Phone;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // butPhoneLogIn
            // 
            this.butPhoneLogIn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.butPhoneLogIn.FlatAppearance.BorderSize = 0;
            this.butPhoneLogIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.butPhoneLogIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.butPhoneLogIn, "butPhoneLogIn");
            this.butPhoneLogIn.Name = "butPhoneLogIn";
            this.butPhoneLogIn.UseVisualStyleBackColor = true;
            this.butPhoneLogIn.Click += new System.EventHandler(this.butPhoneLogIn_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // customForm
            // 
            this.customForm.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.customForm, "customForm");
            this.customForm.Name = "customForm";
            this.customForm.ShowSizeGrid = false;
            // 
            // EmailFormLogIn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butPhoneLogIn);
            this.Controls.Add(this.CloseWindow);
            this.Controls.Add(this.btnEmailRegister);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.AutomaticLogon);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnForgetPassword);
            this.Controls.Add(this.btnSignIn);
            this.Controls.Add(this.customForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EmailFormLogIn";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private CustomFormStyle.CustomForm customForm;
    }
}
