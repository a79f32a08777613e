/*
 * Takes a phone number or email address and a password, signs them into a form post, and opens the
 * main window when the server's reply matches an expected value. The text boxes start with gray
 * hint text, which btnInit records in pwHui and phoneHui so the Enter handlers clear a box only
 * while it still shows that text. The TextChanged handlers copy each box into the phone and
 * password fields, and m_Login reads those fields rather than the controls. m_Login fills the
 * sendRegisterPost struct, builds a signature over its public fields by reflection, then posts
 * every field, including the new sign.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using obleTix.Properties;
using Newtonsoft.Json;
using PhoneRegistrationForm = SignInPhone.Forms.PhoneFormRegister;

namespace LabelDesigner.AidForm.LoginForm
{
	public class LoginForm : BaseForm
	{
		private string path;

		private Public.SendPost sendRegisterPost;

		private string phone;

		private string password;

		private string pwHui;

		private string phoneHui;

		private IContainer components;

		private Button btnRegister;

		private Label label4;

		private Label label8;

		private Panel panel7;

		private Panel panel10;

		private Button btnLogin;

		private Label label9;

		private Button btnBack;

		private TextBox txtPhone;

		private Panel panel2;

		private Panel panel4;

		private Panel panel5;

		private Panel panel6;

		private TextBox txtPW;

		private Button label6;

		/// <summary>
		/// InitializeComponent must run before btnInit, because btnInit reads the hint text from
		/// txtPW and txtPhone.
		/// </summary>
		public LoginForm(string path)
		{
			phone = string.Empty;
			password = string.Empty;
			pwHui = string.Empty;
			phoneHui = string.Empty;
			components = null;
			InitializeComponent();
			this.path = path;
			btnInit();
		}

		private void btnInit()
		{
			// Resetting to default clears any field not set below, such as timestamp, until
			// m_Login fills it.
			sendRegisterPost = default(Public.SendPost);
			sendRegisterPost.password = Res.GetString("Token_220");
			sendRegisterPost.phone = "";
			sendRegisterPost.sign = "";
			sendRegisterPost.captcha = Res.GetString("Token_276");
			sendRegisterPost.appId = Public.appId;
			sendRegisterPost.email = "";
			sendRegisterPost.type = 1;
			// These values are captured once, straight after InitializeComponent, so they hold the
			// designer's hint text.
			pwHui = txtPW.Text;
			phoneHui = txtPhone.Text;
		}

		private void m_Login(object sender, EventArgs e)
		{
			// The input is tried as a phone number first, then as an email, and type 1 or 2 marks
			// which of the two was filled.
			if (Public.IsPhoneNumber(phone))
			{
				sendRegisterPost.phone = phone;
				sendRegisterPost.type = 1;
			}
			else if (Public.IsEmail(phone))
			{
				sendRegisterPost.email = phone;
				sendRegisterPost.type = 2;
			}
			else
			{
				MessageBox.Show(Res.GetString("Token_280"));
				return;
			}
			if (!string.IsNullOrEmpty(password))
			{
				sendRegisterPost.password = password;
			}
			else
			{
				MessageBox.Show(Res.GetString("Token_303"));
				return;
			}
			try
			{
				string uriString = Public.urlRegister;
				// The timestamp is set before the signing pass, so the signature covers it.
				sendRegisterPost.timestamp = Public.GettimeStamp(DateTime.Now);
				// A SortedDictionary orders the entries by key, so the signed content follows key
				// order, not field order. The field named by Token_319 is signed under another key
				// with Public.appKey, which is never posted.
				IDictionary<string, string> dictionary = new SortedDictionary<string, string>();
				FieldInfo[] fields = sendRegisterPost.GetType().GetFields();
				foreach (FieldInfo fieldInfo in fields)
				{
					if (fieldInfo.Name == Res.GetString("Token_319"))
					{
						dictionary.Add(Res.GetString("Token_341"), Public.appKey);
					}
					else
					{
						dictionary.Add(fieldInfo.Name, fieldInfo.GetValue(sendRegisterPost).ToString());
					}
				}
				// sign is assigned only after the dictionary is built, so the second pass posts
				// the signature together with the values it was computed from.
				sendRegisterPost.sign = Public.SHA(Public.GetSignContent(dictionary));
				NameValueCollection nameValueCollection = new NameValueCollection();
				fields = sendRegisterPost.GetType().GetFields();
				foreach (FieldInfo fieldInfo in fields)
				{
					nameValueCollection.Add(fieldInfo.Name, fieldInfo.GetValue(sendRegisterPost).ToString());
				}
				byte[] bytes;
				using (WebClient webClient = new WebClient())
				{
					bytes = webClient.UploadValues(uriString, "POST", nameValueCollection);
				}
				RootRegisterBean rootRegisterBean = JsonConvert.DeserializeObject<RootRegisterBean>(Encoding.UTF8.GetString(bytes));
				// Only a ret equal to the Token_357 resource counts as success. Any other reply
				// shows the server's msg and leaves this form open for another try.
				if (rootRegisterBean.ret == Res.GetString("Token_357"))
				{
					base.DialogResult = DialogResult.OK;
					Form mainForm = new MainForm(path);
					mainForm.Show();
					Hide();
				}
				else
				{
					MessageBox.Show(rootRegisterBean.msg);
				}
			}
			catch (Exception ex)
			{
				// Failures in the request, the JSON parsing or either reflection loop all end here
				// and only show the exception message.
				MessageBox.Show(ex.Message);
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			// The back button ends the whole application, not just this form.
			Application.Exit();
		}

		private void txtPW_Enter(object sender, EventArgs e)
		{
			// A password the user has typed survives re-entering the box; only the hint text is
			// cleared.
			if (txtPW.Text == pwHui)
			{
				txtPW.Text = "";
				txtPW.ForeColor = Color.Black;
			}
		}

		private void txtPW_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPW.Text))
			{
				txtPW.Text = pwHui;
				// The placeholder shown again is no password.
				password = string.Empty;
				txtPW.ForeColor = Color.Gray;
			}
		}

		private void txtPW_TextChanged(object sender, EventArgs e)
		{
			password = txtPW.Text;
		}

		private void txtPhone_Enter(object sender, EventArgs e)
		{
			if (txtPhone.Text == phoneHui)
			{
				txtPhone.Text = "";
				txtPhone.ForeColor = Color.Black;
			}
		}

		private void txtPhone_Leave(object sender, EventArgs e)
		{
		}

		private void txtPhone_TextChanged(object sender, EventArgs e)
		{
			phone = txtPhone.Text;
		}

		private void toRegister(object sender, EventArgs e)
		{
			// Disposal follows as soon as ShowDialog returns, and the dialog's result is not read.
			using (PhoneRegistrationForm phoneRegistrationForm = new PhoneRegistrationForm())
			{
				phoneRegistrationForm.ShowDialog();
			}
		}

		/// <summary>
		/// Hovering swaps the black and white colours of btnRegister and btnLogin together, so
		/// both must be restored on leave.
		/// </summary>
		private void btnRegister_MouseLeave(object sender, EventArgs e)
		{
			btnRegister.ForeColor = Color.Black;
			btnLogin.BackColor = Color.Black;
			btnLogin.ForeColor = Color.White;
		}

		private void btnRegister_MouseEnter(object sender, EventArgs e)
		{
			btnRegister.ForeColor = Color.White;
			btnLogin.BackColor = Color.White;
			btnLogin.ForeColor = Color.Black;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ApplyResources sets each text box's initial text before its TextChanged handler is
		/// attached, so the hint text never reaches phone or password.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LoginForm));
			btnLogin = new Button();
			label8 = new Label();
			label4 = new Label();
			btnRegister = new Button();
			label9 = new Label();
			label6 = new Button();
			btnBack = new Button();
			panel4 = new Panel();
			panel2 = new Panel();
			panel5 = new Panel();
			txtPhone = new TextBox();
			panel7 = new Panel();
			panel10 = new Panel();
			panel6 = new Panel();
			txtPW = new TextBox();
			panel4.SuspendLayout();
			panel7.SuspendLayout();
			SuspendLayout();
			componentResourceManager.ApplyResources(btnLogin, "btnLogin");
			btnLogin.BackColor = Color.Black;
			btnLogin.FlatAppearance.BorderColor = Color.Black;
			btnLogin.FlatAppearance.MouseDownBackColor = Color.Black;
			btnLogin.FlatAppearance.MouseOverBackColor = Color.Black;
			btnLogin.ForeColor = Color.White;
			btnLogin.Name = "btnLogin";
			btnLogin.UseVisualStyleBackColor = false;
			btnLogin.Click += new EventHandler(m_Login);
			componentResourceManager.ApplyResources(label8, "label8");
			label8.Name = "label8";
			componentResourceManager.ApplyResources(label4, "label4");
			label4.ForeColor = Color.FromArgb(102, 102, 102);
			label4.Name = "label4";
			componentResourceManager.ApplyResources(label6, "label6");
			label6.FlatAppearance.BorderSize = 0;
			label6.ForeColor = Color.Gray;
			label6.Name = "label6";
			label6.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(btnRegister, "btnRegister");
			btnRegister.BackColor = Color.White;
			btnRegister.FlatAppearance.BorderColor = Color.Black;
			btnRegister.FlatAppearance.MouseDownBackColor = Color.Black;
			btnRegister.FlatAppearance.MouseOverBackColor = Color.Black;
			btnRegister.ForeColor = Color.Black;
			btnRegister.Name = "btnRegister";
			btnRegister.UseVisualStyleBackColor = false;
			btnRegister.Click += new EventHandler(toRegister);
			btnRegister.MouseEnter += new EventHandler(btnRegister_MouseEnter);
			btnRegister.MouseLeave += new EventHandler(btnRegister_MouseLeave);
			componentResourceManager.ApplyResources(btnBack, "btnBack");
			btnBack.BackgroundImage = Resources.zc;
			btnBack.FlatAppearance.BorderSize = 0;
			btnBack.Name = "btnBack";
			btnBack.UseVisualStyleBackColor = true;
			btnBack.Click += new EventHandler(btnBack_Click);
			componentResourceManager.ApplyResources(label9, "label9");
			label9.ForeColor = Color.Gray;
			label9.Name = "label9";
			componentResourceManager.ApplyResources(panel4, "panel4");
			panel4.BackgroundImage = Resources.senp1;
			panel4.Controls.Add(panel2);
			panel4.Controls.Add(panel5);
			panel4.Controls.Add(txtPhone);
			panel4.Name = "panel4";
			componentResourceManager.ApplyResources(panel2, "panel2");
			panel2.BackgroundImage = Resources.phoneIcon;
			panel2.Name = "panel2";
			componentResourceManager.ApplyResources(panel5, "panel5");
			panel5.BackColor = Color.FromArgb(238, 238, 238);
			panel5.Name = "panel5";
			componentResourceManager.ApplyResources(txtPhone, "txtPhone");
			txtPhone.BorderStyle = BorderStyle.None;
			txtPhone.ForeColor = Color.Gray;
			txtPhone.Name = "txtPhone";
			txtPhone.TextChanged += new EventHandler(txtPhone_TextChanged);
			txtPhone.Enter += new EventHandler(txtPhone_Enter);
			txtPhone.Leave += new EventHandler(txtPhone_Leave);
			componentResourceManager.ApplyResources(panel7, "panel7");
			panel7.BackgroundImage = Resources.senp1;
			panel7.Controls.Add(panel10);
			panel7.Controls.Add(panel6);
			panel7.Controls.Add(txtPW);
			panel7.Name = "panel7";
			componentResourceManager.ApplyResources(panel10, "panel10");
			panel10.BackgroundImage = Resources.hF;
			panel10.Name = "panel10";
			componentResourceManager.ApplyResources(panel6, "panel6");
			panel6.BackColor = Color.FromArgb(238, 238, 238);
			panel6.Name = "panel6";
			componentResourceManager.ApplyResources(txtPW, "txtPW");
			txtPW.BorderStyle = BorderStyle.None;
			txtPW.ForeColor = Color.Gray;
			txtPW.Name = "txtPW";
			txtPW.TextChanged += new EventHandler(txtPW_TextChanged);
			txtPW.Enter += new EventHandler(txtPW_Enter);
			txtPW.Leave += new EventHandler(txtPW_Leave);
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(btnBack);
			Controls.Add(label6);
			Controls.Add(label9);
			Controls.Add(btnRegister);
			Controls.Add(panel7);
			Controls.Add(panel4);
			Controls.Add(label4);
			Controls.Add(btnLogin);
			Controls.Add(label8);
			Name = "LoginForm";
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			panel7.ResumeLayout(false);
			panel7.PerformLayout();
			ResumeLayout(false);
		}
	}
}
