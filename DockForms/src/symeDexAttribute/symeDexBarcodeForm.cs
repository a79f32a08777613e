/*
 * Edits the properties of one barcode shape and reports every change to the shared HMarkProperty
 * object. The constructor binds key filters from that object, SetProperty copies a
 * DrawGeneralBarcode into the controls, and each edit handler then calls
 * HMarkProperty.OnPropertyChanged, using the control's Tag string as the property name and a
 * converted value. The fields font and type are shared between handlers: SetProperty sets font,
 * and GetBarcodeType sets type, which txtText_KeyPress then uses to filter keys. The Content,
 * Style and Position buttons each keep a "true"/"False" string in their Tag to show or hide the
 * panel below them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using DockForms.Hepler;
using System.Globalization;
using MultiLingual;


namespace DockForms.symeDexAttribute
{
	public partial class symeDexBarcodeForm : System.Windows.Forms.Form
	{
		public symeDexBarcodeForm(HMarkProperty tmpHMarkProperty)
		{
			// The UI culture is set before InitializeComponent, because ApplyResources reads the
			// localized texts and sizes for the current UI culture.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageAdmin._DefaultLanguage);
			
			InitializeComponent();
			// The key handlers bound below are methods of this object, so it is stored first and
			// must be a live instance.
			HMarkProperty = tmpHMarkProperty;
			// The list order matches Displaposition: value 1 is index 0 (left), 2 is middle and 3
			// is right.
			positionButtons = new List<Button>() { btnLeft, btnMiddle, btnRight };

			//下拉框内容不允许编辑
			cmbDataLocation.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
			cmbBarcodeType.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
			cmbDataSources.KeyPress += new KeyPressEventHandler(HMarkProperty.NoInputAllowed_KeyPress);
			//只能输入数字
			txtY.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);
			txtX.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);

			//只能输入带短划线和非字母数字
			txtInitialValue.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
			txtRecursiveVariable.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbersAndDash_KeyPress);
			txtQuantity.KeyPress += new KeyPressEventHandler(HMarkProperty.OnlyNumbers_KeyPress);

			// The barcode type box's TextChanged is bound here, unlike the rotation and data
			// location boxes, which the designer binds; all three go to BarcodeFont_TextChanged
			// and are told apart by Tag.
			cmbBarcodeType.TextChanged += new EventHandler(BarcodeFont_TextChanged);
		}


		#region 全局分配

		/// <summary>
		/// Each of these patterns is matched against a single typed character in txtText_KeyPress.
		/// regDashQuote accepts '-' or '"', regDashPlusQuote also accepts '+', and regChinese
		/// accepts characters in the U+4E00–U+9FA5 range.
		/// </summary>
		System.Text.RegularExpressions.Regex regDigits = new System.Text.RegularExpressions.Regex("^[0-9]*$");
		System.Text.RegularExpressions.Regex regLetters = new System.Text.RegularExpressions.Regex("^[A-Za-z]+$");
		System.Text.RegularExpressions.Regex regDashQuote = new System.Text.RegularExpressions.Regex("[-\"]+");
		System.Text.RegularExpressions.Regex regDashPlusQuote = new System.Text.RegularExpressions.Regex("[-+\"]+");
		System.Text.RegularExpressions.Regex regChinese = new System.Text.RegularExpressions.Regex("^[\u4e00-\u9fa5]{0,}$");

		/// <summary>
		/// Holds the shape last passed to SetProperty.
		/// </summary>
		DrawToolLib.DrawGeneralBarcode dg;

		/// <summary>
		/// One-based: 1 left, 2 middle, 3 right.
		/// </summary>
		int displaposition;

		/// <summary>
		/// 显示位置按钮：左、中、右
		/// </summary>
		List<Button> positionButtons;

		HMarkProperty HMarkProperty;

		/// <summary>
		/// Set only by GetBarcodeType. Until that runs it holds the enum's default value, and
		/// txtText_KeyPress filters keys by whatever it holds.
		/// </summary>
		BarcodeLib.TYPE type;

		/// <summary>
		/// The font of the shape last loaded. It seeds both font dialogs and is not updated when a
		/// dialog returns a new font.
		/// </summary>
		Font font;

		/// <summary>
		/// Setting this only recolors the buttons: the one at index value - 1 gets the selected
		/// colors with no border, and the others get a 1-pixel border. For example, 2 highlights
		/// btnMiddle. A value outside 1–3 leaves no button highlighted. Reporting the change is
		/// left to SetDisplayPosition.
		/// </summary>
		int Displaposition
		{
			set
			{
				displaposition = value;
				for (int a = 0; a < positionButtons.Count; a++)
				{
					if (a == displaposition - 1)
					{
						positionButtons[a].BackColor = HMarkProperty.btnBackn;
						positionButtons[a].ForeColor = HMarkProperty.btnBacks;
						positionButtons[a].FlatAppearance.BorderSize = 0;
					}
					else
					{
						positionButtons[a].BackColor = HMarkProperty.btnBacks;
						positionButtons[a].ForeColor = HMarkProperty.btnFontBacks;
						positionButtons[a].FlatAppearance.BorderSize = 1;
					}
				}
			}
			get { return displaposition; }
		}

		#endregion

		#region 属性方法部分
		/// <summary>
		/// 设置属性
		/// </summary>
		/// <param name="dgb">要设置属性的线段</param>
		public void SetProperty(DrawToolLib.DrawGeneralBarcode dgb)
		{
			dg = dgb;
			// This only recolors the position buttons; no change is reported for loading it.
			Displaposition = dgb.DisplaPosition;

			labelName.Text = dgb.Name;
			txtText.Text = dgb.Data;

			// Builds a summary such as "Arial, 12pt, Bold" as the font button's text.
			textFont.Text = dgb.Font.Name + ", " + dgb.Font.Size.ToString() + "pt, " + dgb.Font.Style.ToString();

			font = dgb.Font;

			// The stored type is used directly as a list index. Setting it raises
			// cmbDataSources_SelectedIndexChanged, which shows the matching sub-panel.
			cmbDataSources.SelectedIndex = dgb.DataSource.DataSourceType;

			txtInitialValue.Text = dgb.InitialValue;
			txtRecursiveVariable.Text = dgb.AddedValue;
			long end, initial, added;
			// The quantity is derived with integer division. For example, end 100, initial 10 and
			// step 5 give (100 - 10) / 5 = 18. If any value does not parse, or the step is 0, the
			// box is cleared.
			if (long.TryParse(dgb.EndValue, out end) && long.TryParse(dgb.InitialValue, out initial) && long.TryParse(dgb.AddedValue, out added) && added != 0)
			{

				txtQuantity.Text = ((end - initial) / added).ToString();
			}
			else
			{
				txtQuantity.Text = "";
			}
			// The X and Y handlers are detached while the four boxes are set, so no rectangle is
			// sent that mixes the new values with the old ones.
			txtX.TextChanged -= BarCodeposition_TextChanged;
			txtY.TextChanged -= BarCodeposition_TextChanged;
			txtX.Text = dgb.Rectangle.X.ToString();

			txtY.Text = dgb.Rectangle.Y.ToString();
			txtLong.Text = dgb.Rectangle.Height.ToString();
			txtWide.Text = dgb.Rectangle.Width.ToString();
			txtX.TextChanged += BarCodeposition_TextChanged;
			txtY.TextChanged += BarCodeposition_TextChanged;

			// Setting the text raises BarcodeFont_TextChanged, which calls GetBarcodeType. That
			// updates the type field used by the key filter and reports Type back.
			cmbBarcodeType.Text = dgb.Type.ToString();

			// False maps to index 0 and true to index 1. The resulting text change is reported
			// back as Chkgenerate.
			cmbDataLocation.SelectedIndex = Convert.ToInt32(dgb.Chkgenerate);
			// The angle is stored in degrees and shown as one of four entries; for example, 270 /
			// 90 selects index 3.
			cmbRotationAngle.SelectedIndex = dgb.AngleRound / 90;
			// NumericUpDown throws if the value is outside its range, which the designer sets to
			// 2–50.
			updnZoom.Value = (decimal)dgb.Zoom;
			txtText.Focus();
		}


		/// <summary>
		/// 失去焦点的时候保存序列化数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSerialization_Validated(object sender, EventArgs e)
		{
			// The three boxes are passed together whenever any one of them is validated, so the
			// quantity goes out as typed and is not recomputed here.
			HMarkProperty.Serialization(txtInitialValue.Text, txtRecursiveVariable.Text, txtQuantity.Text);
		}

		/// <summary>
		/// 内容编辑框
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Barcode_TextChanged(object sender, EventArgs e)
		{
			// The Tag of txtText is "Data", so the text is reported as the Data property.
			Control ctl = (Control)sender;
			string name = (string)ctl.Tag;
			object value = ctl.Text;
			// For EAN13 and JAN13, only a text of 12 or 13 characters is reported. An 11-character
			// text is dropped, and every other type reports each change.
			switch (cmbBarcodeType.Text)
			{
				case "EAN13":
					if (ctl.Text.Length < 12 || ctl.Text.Length > 13)
					{
						return;
					}
					break;
				case "JAN13":
					if (ctl.Text.Length < 12 || ctl.Text.Length > 13)
					{
						return;
					}
					break;
				default:
					break;
			}

			HMarkProperty.OnPropertyChanged(name, value);
		}

		private void BarcodeFont_TextChanged(object sender, EventArgs e)
		{
			// Three Tags are handled: the data location box reports a bool, the type box a
			// BarcodeLib.TYPE, and the rotation box an angle in degrees. Any other Tag reports
			// nothing.
			ComboBox cmb = (ComboBox)sender;
			string name = (string)cmb.Tag;
			object value = null;
			switch (name)
			{
				case "Chkgenerate":
					// Any non-zero index gives true, so index 1 is true and index 0 is false; -1,
					// when nothing is selected, also gives true.
					value = Convert.ToBoolean(cmb.SelectedIndex);
					HMarkProperty.OnPropertyChanged(name, value);
					break;
				case "Type":
					value = GetBarcodeType(cmbBarcodeType.Text);
					HMarkProperty.OnPropertyChanged(name, value);
					break;
				case "AngleRound":
					// Index 2, for example, reports 2 * 90 = 180.
					value = cmb.SelectedIndex * 90;
					HMarkProperty.OnPropertyChanged(name, value);
					break;
			}
		}

		#endregion

		#region 事件处理
		/// <summary>
		/// 内容按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnContent_Click(object sender, EventArgs e)
		{
			// Convert.ToBoolean parses the Tag's "true"/"False" text without regard to case. The
			// toggled value is written back as text for the next click.
			bool content = !Convert.ToBoolean(btnContent.Tag);

			btnContent.Tag = content.ToString();
			panelDataSources.Visible = content;

			if (content)
			{
				// When opening, the data-source handler runs again so that only the sub-panel for
				// the current selection reappears.
				cmbDataSources_SelectedIndexChanged(sender, e);
				btnContent.Image = Properties.Resources.symeDex_DropDown_n;
			}
			else
			{
				// The three sub-panels are siblings of panelDataSources in the flow panel, not its
				// children, so hiding it does not hide them; they are hidden explicitly.
				panelPlainText.Visible = content;
				panelSelfIncreasingData.Visible = content;
				panelDatabaseData.Visible = content;
				btnContent.Image = Properties.Resources.symeDex_DropDown_s;
			}
		}

		/// <summary>
		/// 数据源下拉事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbDataSources_SelectedIndexChanged(object sender, EventArgs e)
		{
			// All sub-panels are hidden first so that exactly one shows for indexes 0–2. Only
			// plain text (index 0) reports a DataSourceType change; the other two only switch
			// panels.
			panelPlainText.Visible = false;
			panelSelfIncreasingData.Visible = false;
			panelDatabaseData.Visible = false;

			switch (cmbDataSources.SelectedIndex)
			{
				case 0:
					panelPlainText.Visible = true;
					HMarkProperty.OnPropertyChanged("DataSourceType", 0);//改回纯文本
					break;
				case 1:
					panelDatabaseData.Visible = true;
					break;
				case 2:
					panelSelfIncreasingData.Visible = true;
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// 样式按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnStyle_Click(object sender, EventArgs e)
		{
			// Uses the same Tag toggle as btnContent_Click, but for a single panel.
			bool style = !Convert.ToBoolean(btnStyle.Tag);

			btnStyle.Tag = style.ToString();
			panelStyle.Visible = style;

			if (style) btnStyle.Image = Properties.Resources.symeDex_DropDown_n;
			else btnStyle.Image = Properties.Resources.symeDex_DropDown_s;
		}

		/// <summary>
		/// 位置按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPosition_Click(object sender, EventArgs e)
		{
			bool position = !Convert.ToBoolean(btnPosition.Tag);

			btnPosition.Tag = position.ToString();
			panelPosition.Visible = position;

			if (position) btnPosition.Image = Properties.Resources.symeDex_DropDown_n;
			else btnPosition.Image = Properties.Resources.symeDex_DropDown_s;
		}

		///<summary>
		///文本框输入后的事件
		///</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BarCodeposition_TextChanged(object sender, EventArgs e)
		{
			// All four boxes must hold a number. Width and height have no handler of their own, so
			// their values go out with the next X or Y change.
			int x, y, width, heigth;
			if (!(int.TryParse(txtX.Text, out x) && int.TryParse(txtY.Text, out y) && int.TryParse(txtWide.Text, out width) && int.TryParse(txtLong.Text, out heigth)))
			{
				return;
			}
				// X and Y both carry the Tag "Rectangle", so the whole rectangle is reported under
				// that name. For example, X 10, Y 20, width 100 and height 40 give Rectangle(10,
				// 20, 100, 40). The height comes from txtLong and the width from txtWide.
				Rectangle rect = new Rectangle(x, y, width, heigth);

				string strName = ((TextBox)sender).Tag.ToString();
				object value = rect;
				HMarkProperty.OnPropertyChanged(strName, value);
		}


		/// <summary>
		/// 根据名称获取条码类型
		/// </summary>
		/// <param name="text"></param>
		private BarcodeLib.TYPE GetBarcodeType(string text)
		{
			//条形码生成类循环出来和自己写的条形码类型不同
			type = BarcodeLib.TYPE.CODE128;
			// Spaces are removed first, so "CODE 128" matches "CODE128". Besides returning the
			// type, this sets the type field. Unmatched text shows a message and returns the
			// CODE128 set just above.
			switch (text.Replace(" ", ""))
			{
				case "UPCA":
					type = BarcodeLib.TYPE.UPCA;
					break;
				case "UPCE":
					type = BarcodeLib.TYPE.UPCE;
					break;
				case "UPC_SUPPLEMENTAL_2DIGIT":
					type = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
					break;
				case "UPC_SUPPLEMENTAL_5DIGIT":
					type = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
					break;
				case "EAN13":
					type = BarcodeLib.TYPE.EAN13;
					break;
				case "JAN13":
					type = BarcodeLib.TYPE.JAN13;
					break;
				case "EAN8":
					type = BarcodeLib.TYPE.EAN8;
					break;
				case "ITF14":
					type = BarcodeLib.TYPE.ITF14;
					break;
				case "Codabar":
					type = BarcodeLib.TYPE.Codabar;
					break;
				case "PostNet":
					type = BarcodeLib.TYPE.PostNet;
					break;
				case "BOOKLAND":
					type = BarcodeLib.TYPE.BOOKLAND;
					break;
				case "CODE11":
					type = BarcodeLib.TYPE.CODE11;
					break;
				case "CODE39":
					type = BarcodeLib.TYPE.CODE39;
					break;
				case "CODE39Extended":
					type = BarcodeLib.TYPE.CODE39Extended;
					break;
				case "CODE39_Mod43":
					type = BarcodeLib.TYPE.CODE39_Mod43;
					break;
				case "CODE93":
					type = BarcodeLib.TYPE.CODE93;
					break;
				case "LOGMARS":
					type = BarcodeLib.TYPE.LOGMARS;
					break;
				case "MSI_Mod10":
					type = BarcodeLib.TYPE.MSI_Mod10;
					break;
				case "Interleaved2of5":
					type = BarcodeLib.TYPE.Interleaved2of5;
					break;
				case "Standard2of5":
					type = BarcodeLib.TYPE.Standard2of5;
					break;
				case "CODE128":
					type = BarcodeLib.TYPE.CODE128;
					break;
				case "CODE128A":
					type = BarcodeLib.TYPE.CODE128A;
					break;
				case "CODE128B":
					type = BarcodeLib.TYPE.CODE128B;
					break;
				case "CODE128C":
					type = BarcodeLib.TYPE.CODE128C;
					break;
				case "TELEPEN":
					type = BarcodeLib.TYPE.TELEPEN;
					break;
				case "FIM":
					type = BarcodeLib.TYPE.FIM;
					break;
				case "PHARMACODE":
					type = BarcodeLib.TYPE.PHARMACODE;
					break;
				case "GS1_128":
					type = BarcodeLib.TYPE.GS1_128;
					break;
				default:
					MessageBox.Show("Please specify the encoding type.");
					break;
			}
			return type;
		}

		/// <summary>
		/// 数据库连接按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCurConn_Click(object sender, EventArgs e)
		{
			// Both database buttons hand the work to HMarkProperty, and nothing is reported from
			// this form.
			HMarkProperty.DatabaseDialog();
		}

		/// <summary>
		/// 插入数据按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnInsert_Click(object sender, EventArgs e)
		{
			HMarkProperty.InsertData();
		}

		/// <summary>
		/// 左按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnLeft_Click(object sender, EventArgs e)
		{
			// The value is set before SetDisplayPosition so that the reported number is the new
			// one. The button's Tag, "DisplaPosition", is the property name.
			Displaposition = 1;
			SetDisplayPosition(sender);
		}

		/// <summary>
		/// 中间按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMiddle_Click(object sender, EventArgs e)
		{
			Displaposition = 2;
			SetDisplayPosition(sender);
		}

		/// <summary>
		/// 右按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRight_Click(object sender, EventArgs e)
		{
			Displaposition = 3;
			SetDisplayPosition(sender);
		}

		private void SetDisplayPosition(object sender)
		{
			Control ctl = (Control)sender;
			HMarkProperty.OnPropertyChanged((string)ctl.Tag, Displaposition);
		}

		/// <summary>
		/// 数据输入验证
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtText_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace is always accepted. For every other key, Handled = true rejects the
			// character, and each case below sets it from the current type field.
			if (e.KeyChar == (char)Keys.Back)
				return;

			e.Handled = true;
			switch (type)
			{
				case BarcodeLib.TYPE.Codabar:
					// Codabar accepts digits, ASCII letters, '-', '+' and '"'.
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regLetters.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE11:
					// For CODE11, '-' is accepted and 'A' is rejected.
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashQuote.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE39:
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE39Extended:
					// regChinese matches CJK ideographs, so this case rejects only those characters.
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE39_Mod43:
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE93:
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.LOGMARS:
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString()) && !regDashPlusQuote.IsMatch(e.KeyChar.ToString());
					break;

				//CODE128系列
				case BarcodeLib.TYPE.CODE128:
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE128A:
					// CODE128A rejects both CJK ideographs and ASCII letters, so digits and
					// symbols remain.
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString()) || regLetters.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.CODE128B:
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString());

					break;

				case BarcodeLib.TYPE.TELEPEN:
					e.Handled = regChinese.IsMatch(e.KeyChar.ToString());
					break;

				case BarcodeLib.TYPE.FIM:
					// FIM accepts only ASCII letters.
					e.Handled = !regLetters.IsMatch(e.KeyChar.ToString());
					break;

				default:
					// Types without a case of their own, such as EAN13 or UPCA, accept digits
					// only.
					e.Handled = !regDigits.IsMatch(e.KeyChar.ToString());
					break;
			}
		}

		/// <summary>
		/// 字体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFont_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			string name = (string)btn.Tag;
			try
			{
				string language = LanguageAdmin.ReadDefaultLanguage();
				// The custom dialog gets "en" in place of "pt".
				language = language == "pt" ? "en" : language;				
				// Any exception from building or showing the custom dialog falls through to the
				// standard FontDialog below. A chosen font is reported under the button's Tag,
				// "Font".
				using (CustomControl.FontDialogEx dlg = new CustomControl.FontDialogEx(font,language))
				{
					if (dlg.ShowDialog() == DialogResult.OK)
						HMarkProperty.OnPropertyChanged(name, dlg.Font);
				}
			}
			catch (Exception)
			{
				fntDlg.AllowSimulations = true;
				fntDlg.AllowVectorFonts = true;
				fntDlg.AllowVerticalFonts = true;
				// The fallback dialog limits sizes to 4–200 points and hides the color and apply
				// options.
				fntDlg.MaxSize = 200;
				fntDlg.MinSize = 4;
				fntDlg.ShowApply = false;
				fntDlg.ShowColor = false;
				fntDlg.ShowEffects = true;
				fntDlg.Font = font;

				if (fntDlg.ShowDialog() == DialogResult.OK)
					HMarkProperty.OnPropertyChanged(name, fntDlg.Font);
			}
		}
		#endregion

		#region 编码放大

		private void updnZoom_ValueChanged(object sender, EventArgs e)
		{
			string name = ((NumericUpDown)sender).Tag.ToString();
			// The decimal is truncated to int. The designer range keeps it between 2 and 50.
			object value = (int)updnZoom.Value;
			HMarkProperty.OnPropertyChanged(name, value);
		}

		#endregion

		#region 重登入

		private void cmbBarcodeType_Validated(object sender, EventArgs e)
		{
			// When the type box is validated, fixed sample data suited to the chosen type replaces
			// the content. An unlisted type leaves the string empty.
			string strbar = "";
			switch (cmbBarcodeType.Text.Replace(" ", ""))
			{
				case "UPCA":
					strbar = "614141999996";
					break;
				case "UPCE":
					strbar = "04029311";
					break;
				case "UPC_SUPPLEMENTAL_2DIGIT":
					strbar = "55";
					break;
				case "UPC_SUPPLEMENTAL_5DIGIT":
					strbar = "12345";
					break;
				case "EAN13":
					strbar = "2112345678917";
					break;
				case "JAN13":
					strbar = "4912345678917";
					break;
				case "EAN8":
					strbar = "21234569";
					break;
				case "ITF14":
					strbar = "10614141999993";
					break;
				case "Codabar":
					strbar = "A12345678A";
					break;
				case "PostNet":
					strbar = "12345";
					break;
				case "BOOKLAND":
					strbar = "9781234567891";
					break;
				case "CODE11":
					strbar = "12345678";
					break;
				case "CODE39":
					strbar = "12345678";
					break;
				case "CODE39Extended":
					strbar = "978012345";
					break;
				case "CODE39_Mod43":
					strbar = "978012345";
					break;
				case "CODE93":
					strbar = "12345678";
					break;
				case "MSI_Mod10":
					strbar = "012345678910";
					break;
				case "Interleaved2of5":
					strbar = "012345678910";
					break;
				case "Standard2of5":
					strbar = "012345678910";
					break;
				case "CODE128":
					strbar = "12345678910";
					break;
				case "CODE128A":
					strbar = "012345678910";
					break;
				case "CODE128B":
					strbar = "012345678910";
					break;
				case "CODE128C":
					strbar = "012345678910";
					break;
				case "TELEPEN":
					strbar = "12345678";
					break;
				case "FIM":
					strbar = "A";
					break;
				case "PHARMACODE":
					strbar = "123";
					break;
				case "LOGMARS":
					strbar = "12345678";
					break;
				case "GS1_128":
					strbar = "00000123000017";
					// GS1_128 also reports Zoom 2, but the zoom box itself is not changed.
					HMarkProperty.OnPropertyChanged("Zoom", 2);
					break;
			}

			HMarkProperty.OnPropertyChanged("Data", strbar);
			// Setting the text raises Barcode_TextChanged, which reports Data a second time,
			// subject to its EAN13/JAN13 length check.
			txtText.Text = strbar;
		}

		#endregion
	}
}
