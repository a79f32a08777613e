/*
 * A borderless property panel for one image element on a drawing canvas. SetProperty loads the
 * element's name, rectangle, path, rotation and proportion flag into the controls, and later edits
 * are sent back through HMarkProperty as a key and a value. Edits come from the size and position
 * boxes, the fit-to-canvas button, the proportion box and the rotation list. Loading a picture
 * from disk or through the cloud dialog sends Rectangle, Image and ImageFilePath in that order.
 * Three header buttons each show or hide one section and keep their state as a "true" or "false"
 * string in their Tag.
 */
using DrawToolLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DockForms.Hepler;
using DockForms.Properties;
using MultiLingual;
using PublicTool.HeplerClass;
using PublicTool.Forms;

namespace DockForms.symeDexAttribute
{
    /// <summary>
    /// 插入图片属性
    /// </summary>
    public class briteNixImageForm : Form
    {
        /// <summary>
        /// Size of the canvas, saved by SetProperty. The fit button sends a rectangle of this size
        /// at the origin, so before the first SetProperty that rectangle is 0 by 0.
        /// </summary>
        private Size DrawAreaSize;
        /// <summary>
        /// Every edit goes out through OnPropertyChanged as a key and a value. Keys used here are
        /// "Rectangle", "Image", "ImageFilePath" and the controls' Tags.
        /// </summary>
        private HMarkProperty HMarkProperty;
        private Label labelName;
        private Button btnContent;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panelDatabaseData;
        private Button btnAddLocalPictures;
        private Button btnStyle;
        private Panel panelStyle;
        private ComboBox cmbPicturePath;
        private Label txtImagePath;
        private Button btnPosition;
        private Panel panelPosition;
        /// <summary>
        /// txtLong holds the rectangle's height and txtWide its width.
        /// </summary>
        private TextBox txtWide;
        private Label labelwide;
        private TextBox txtLong;
        private Label labellong;
        private TextBox txtY;
        private Label labelY;
        private TextBox txtX;
        private Label labelX;
        private Button Btn_FitCanvasSize;
        private CheckBox cheKeepProportion;
        private Label txtRotationAngle;
        private ComboBox cmbRotationAngle;
        private Button btnAddCloudImage;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public briteNixImageForm(HMarkProperty tmpHMarkProperty)
        {
            // This is set before InitializeComponent so that ApplyResources loads the texts for
            // the chosen language. It changes the UI culture of the whole calling thread, not just
            // this form.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            HMarkProperty = tmpHMarkProperty;
        }

        /// <summary>
        /// 获取图片信息添加到指定的控件上
        /// </summary>
        /// <param name="dgb">图片信息</param>
        /// <param name="drawAreaSize">绘图区域大小</param>
        public void SetProperty(DrawImage dgb, Size drawAreaSize)
        {
            labelName.Text = dgb.Name;
            DrawAreaSize = drawAreaSize;

            // The handlers come off while the boxes are filled, so loaded values are not echoed
            // back as edits. Removing before adding also keeps each box at one subscription over
            // repeated calls, and removing a handler that is not attached does nothing.
            // InitializeComponent gives txtX and txtY no TextChanged handler, so they start
            // reacting only after the first call.
            txtX.TextChanged -= Image_TextChanged;
            txtY.TextChanged -= Image_TextChanged;
            txtLong.TextChanged -= Image_TextChanged;
            txtWide.TextChanged -= Image_TextChanged;

            txtX.Text = dgb.Rectangle.X.ToString();
            txtY.Text = dgb.Rectangle.Y.ToString();
            txtLong.Text = dgb.Rectangle.Height.ToString();

            txtX.TextChanged += Image_TextChanged;
            txtY.TextChanged += Image_TextChanged;
            // For a locked element the size boxes stay without a handler, so typing a width or
            // height sends nothing.
            if (!dgb.Lock)
            {
                txtLong.TextChanged += Image_TextChanged;
                txtWide.TextChanged += Image_TextChanged;
            }

            // The width is written after the handlers are back. For an unlocked element, a changed
            // width therefore raises Image_TextChanged and sends a Rectangle built from all four
            // boxes.
            txtWide.Text = dgb.Rectangle.Width.ToString();

            cmbPicturePath.Text = dgb.ImageFilePath;
            // Integer division maps the angle to one of the four list entries: 180 gives index 2
            // and 45 gives 0. A changed selection raises the list's TextChanged, which hands the
            // list to SetRotationAngle.
            cmbRotationAngle.SelectedIndex = dgb.AngleRound / 90;
            // A changed value raises CheckedChanged, which sends KeepProportion and enables or
            // disables the size boxes.
            cheKeepProportion.Checked = dgb.KeepProportion;
        }

        /// <summary>
        /// 改变事件使图片也改变
        /// </summary>
        private void Image_TextChanged(object sender, EventArgs e)
        {
            // Nothing is sent until all four boxes hold a number: the KeyPress filter lets through
            // typed digits alone, but a pasted text or a number too large gets in.
            Int32 x, y, wide, height;
            if (Int32.TryParse(txtX.Text, out x) && Int32.TryParse(txtY.Text, out y) && Int32.TryParse(txtWide.Text, out wide) && Int32.TryParse(txtLong.Text, out height))
            {
                //获得输入的X,Y坐标
                Rectangle rect = new Rectangle(x, y, wide, height);
                // All four boxes carry the Tag "Rectangle", so the key is the same whichever box
                // changed. For X 10, Y 20, width 100 and height 50, the value is Rectangle(10, 20,
                // 100, 50).
                string dictionaryName = ((TextBox)sender).Tag.ToString();
                object obj = rect;
                //组成字典传递到主窗口
                HMarkProperty.OnPropertyChanged(dictionaryName, obj);
            }
        }

        /// <summary>
        /// 显示详细：样式
        /// </summary>
        private void btnStyle_Click(object sender, EventArgs e)
        {
            // The Tag starts as "true" from the designer, so the first click hides the panel, and
            // Convert.ToBoolean parses the string back on each click. The _n image marks a shown
            // section and _s a hidden one.
            bool isShow = !Convert.ToBoolean(btnStyle.Tag);
            btnStyle.Tag = isShow.ToString();
            panelStyle.Visible = isShow;

            if (isShow)
                btnStyle.Image = Resources.symeDex_DropDown_n;
            else
                btnStyle.Image = Resources.symeDex_DropDown_s;
        }

        /// <summary>
        /// 显示详细：位置
        /// </summary>
        private void btnPosition_Click(object sender, EventArgs e)
        {
            // Same toggle as the style button, applied to the position panel.
            bool isShow = !Convert.ToBoolean(btnPosition.Tag);
            btnPosition.Tag = isShow.ToString();
            panelPosition.Visible = isShow;

            if (isShow)
                btnPosition.Image = Resources.symeDex_DropDown_n;
            else
                btnPosition.Image = Resources.symeDex_DropDown_s;
        }

        /// <summary>
        /// 组合框不能做键盘输入
        /// </summary>
        private void cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Because every key is swallowed, the path box is filled only by code, from
            // SetProperty or the local load.
            e.Handled = true;  //对键盘输入进行处理
        }

        /// <summary>
        /// 输入的坐标
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is backspace and 48 to 57 are the digits 0 to 9. Everything else is
            // dropped, including a minus sign, so negative values cannot be typed.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 从本地读取图片
        /// </summary>
        private void btnAddLocalPictures_Click(object sender, EventArgs e)
        {
            //new OpenFileDialog对象并设置各项属性
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = PublicLanguage._SelectPicture;
            dialog.Filter = PublicLanguage._AllSupportedImage;
            //判断是否为确定
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Bitmap image = null;
                try
                {
                    //取得文件地址
                    // A Bitmap built from a file name keeps that file open for as long as the
                    // Bitmap lives.
                    image = new Bitmap((dialog.FileName));
                    //赋值X,Y
                    Int32 x = Int32.Parse(txtX.Text);
                    Int32 y = Int32.Parse(txtY.Text);
                    // Writing these boxes can already send Rectangle updates through
                    // Image_TextChanged, first with the new width and the old height. The
                    // Rectangle sent next carries the final size.
                    txtWide.Text = image.Width.ToString();
                    txtLong.Text = image.Height.ToString();
                    Rectangle rect = new Rectangle(x, y, image.Width, image.Height);
                    string dictionaryName = "Rectangle";
                    object obj = rect;
                    HMarkProperty.OnPropertyChanged(dictionaryName, obj);

                    dictionaryName = "Image";
                    obj = image;
                    HMarkProperty.OnPropertyChanged(dictionaryName, obj);

                    dictionaryName = "ImageFilePath";
                    obj = dialog.FileName;
                    HMarkProperty.OnPropertyChanged(dictionaryName, obj);
                    // The path is shown once the image is applied.
                    cmbPicturePath.Text = dialog.FileName;
                }
                catch (Exception)
                {
                    // Any failure, including non-numeric X or Y, ends the load with a message and
                    // nothing further is sent.
                    if (image != null) image.Dispose();
                    MessageBox.Show(PublicLanguage._OpenFailed);
                    return;
                }
            }
        }

        /// <summary>
        /// 图片按比例拉伸
        /// </summary>
        private void Btn_FitCanvasSize_Click(object sender, EventArgs e)
        {
            // Example: a 400 by 300 canvas sends Rectangle(0, 0, 400, 300). The position and size
            // boxes are not updated.
            Rectangle rect = new Rectangle(0, 0, DrawAreaSize.Width, DrawAreaSize.Height);
            string dictionaryName = ((Button)sender).Tag.ToString();
            object obj = rect;
            HMarkProperty.OnPropertyChanged(dictionaryName, obj);
        }

        /// <summary>
        /// 显示详细：内容
        /// </summary>
        private void btnContent_Click(object sender, EventArgs e)
        {
            // Same toggle as the style button, applied to the content panel with the load buttons.
            bool isShow = !Convert.ToBoolean(btnContent.Tag);
            btnContent.Tag = isShow.ToString();
            panelDatabaseData.Visible = isShow;
            if (isShow)
                btnContent.Image = Resources.symeDex_DropDown_n;
            else
            {
                panelDatabaseData.Visible = isShow;
                btnContent.Image = Resources.symeDex_DropDown_s;
            }
        }

        /// <summary>
        /// 保持图片的长宽比例不变
        /// </summary>
        private void cheKeepProportion_CheckedChanged(object sender, EventArgs e)
        {
            string dictionaryName = cheKeepProportion.Tag.ToString();
            object obj = cheKeepProportion.Checked;
            HMarkProperty.OnPropertyChanged(dictionaryName, obj);
            // While the box is checked, the width and height boxes are disabled, so the size
            // changes only through the load buttons or the fit button.
            txtWide.Enabled = txtLong.Enabled = !cheKeepProportion.Checked;
        }

        /// <summary>
        /// 改变图片的旋转角度
        /// </summary>
        private void cmbRotationAngle_TextChanged(object sender, EventArgs e)
        {
            // The list itself is passed on as the sender, together with its Tag "AngleRound" and
            // its selected entry.
            HMarkProperty.SetRotationAngle(sender);
        }

        /// <summary>
        /// 从云端读取图片
        /// </summary>
        private void btnAddCloudImage_Click(object sender, EventArgs e)
        {
            // A non-empty cloud user id is taken as logged in. Otherwise only a prompt to log in
            // is shown.
            if (Post.CloudUserid != string.Empty)
            {
                using (CloudData myForm = new CloudData(Post.CloudUserid))
                {
                    myForm.StartPosition = FormStartPosition.CenterParent;
                    myForm.Currentlang = LanguageAdmin._DefaultLanguage;
                    myForm.FileType = 1;
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        Bitmap image = null;
                        try
                        {
                            // FileToBitmap keeps no file open. For a file that is not an image it
                            // returns null, so reading image.Width throws, and the catch shows the
                            // failure message.
                            image = FileToBitmap(myForm.ReturnFilePath);
                            int x = Int32.Parse(txtX.Text);
                            int y = Int32.Parse(txtY.Text);
                            txtWide.Text = image.Width.ToString();
                            txtLong.Text = image.Height.ToString();
                            Rectangle rect = new Rectangle(x, y, image.Width, image.Height);
                            string dictionaryName = "Rectangle";
                            object obj = rect;
                            HMarkProperty.OnPropertyChanged(dictionaryName, obj);
                            dictionaryName = "Image";
                            obj = image;
                            HMarkProperty.OnPropertyChanged(dictionaryName, obj);
                            dictionaryName = "ImageFilePath";
                            obj = myForm.ReturnFilePath;
                            HMarkProperty.OnPropertyChanged(dictionaryName, obj);
                        }
                        catch (Exception)
                        {
                            if (image != null) image.Dispose();
                            MessageBox.Show(PublicLanguage._OpenFailed);
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(PublicLanguage._PleaseLogIn);
            }
        }

        /// <summary>
        /// 将文件转成Bitmap格式
        /// </summary>
        /// <param name="fileName">文件的路径</param>
        /// <returns></returns>
        private System.Drawing.Bitmap FileToBitmap(string fileName)
        {
            // Opening the file sits outside the try, so a missing or unreadable file throws to the
            // caller. btnAddCloudImage's catch turns that into the failure message.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            // The whole file is copied into memory and the file is closed, so the Bitmap built
            // afterwards does not hold the file.
            byte[] bt = new byte[fs.Length];
            fs.Read(bt, 0, bt.Length);
            fs.Close();
            Stream stream = new MemoryStream(bt);
            // Reading moves the stream's position to its end, so the Seek back to the start is
            // what lets the Bitmap read the data.
            stream.Read(bt, 0, bt.Length);
            stream.Seek(0, SeekOrigin.Begin);
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream(bt);
                // Copying the bitmap detaches it from the stream, which the finally block closes.
                // A Bitmap still tied to a closed stream cannot be drawn; the one read from it is
                // disposed once copied.
                using (System.Drawing.Bitmap read = new System.Drawing.Bitmap(stream))
                    return new System.Drawing.Bitmap(read);
            }
            catch (ArgumentNullException)
            {
                // Bitmap raises ArgumentException for data that is not an image, and that case
                // returns null rather than throwing, so callers must check the result.
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            finally
            {
                // The finally runs after the copy is made, so closing these streams does not
                // affect the returned Bitmap. Closing fs a second time is allowed.
                if (stream != null)
                    stream.Close();
                if (ms != null)
                    ms.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on a call from Dispose(), not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Component Designer generated code

        /// <summary>
        /// Builds the controls, taking texts, sizes and the four rotation entries from the
        /// resources for the current UI culture. The Tags set here are read by the handlers: "true"
        /// is the starting state of the three toggle buttons, "Rectangle" marks the four boxes and
        /// the fit button, and "KeepProportion" and "AngleRound" are keys. Only txtWide and txtLong
        /// get a TextChanged handler here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(briteNixImageForm));
            this.labelName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnContent = new System.Windows.Forms.Button();
            this.panelDatabaseData = new System.Windows.Forms.Panel();
            this.btnAddCloudImage = new System.Windows.Forms.Button();
            this.btnAddLocalPictures = new System.Windows.Forms.Button();
            this.btnStyle = new System.Windows.Forms.Button();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.cmbRotationAngle = new System.Windows.Forms.ComboBox();
            this.txtRotationAngle = new System.Windows.Forms.Label();
            this.cheKeepProportion = new System.Windows.Forms.CheckBox();
            this.Btn_FitCanvasSize = new System.Windows.Forms.Button();
            this.cmbPicturePath = new System.Windows.Forms.ComboBox();
            this.txtImagePath = new System.Windows.Forms.Label();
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
            this.flowLayoutPanel1.SuspendLayout();
            this.panelDatabaseData.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.panelPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.BackColor = System.Drawing.Color.White;
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Name = "labelName";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.labelName);
            this.flowLayoutPanel1.Controls.Add(this.btnContent);
            this.flowLayoutPanel1.Controls.Add(this.panelDatabaseData);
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
            this.btnContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnContent.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnContent.Name = "btnContent";
            this.btnContent.Tag = "true";
            this.btnContent.UseVisualStyleBackColor = false;
            this.btnContent.Click += new System.EventHandler(this.btnContent_Click);
            // 
            // panelDatabaseData
            // 
            resources.ApplyResources(this.panelDatabaseData, "panelDatabaseData");
            this.panelDatabaseData.BackColor = System.Drawing.Color.White;
            this.panelDatabaseData.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg80;
            this.panelDatabaseData.Controls.Add(this.btnAddCloudImage);
            this.panelDatabaseData.Controls.Add(this.btnAddLocalPictures);
            this.panelDatabaseData.Name = "panelDatabaseData";
            this.panelDatabaseData.Tag = "DatabaseData";
            // 
            // btnAddCloudImage
            // 
            resources.ApplyResources(this.btnAddCloudImage, "btnAddCloudImage");
            this.btnAddCloudImage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnAddCloudImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.btnAddCloudImage.ForeColor = System.Drawing.Color.Black;
            this.btnAddCloudImage.Name = "btnAddCloudImage";
            this.btnAddCloudImage.Tag = "Image";
            this.btnAddCloudImage.UseVisualStyleBackColor = true;
            this.btnAddCloudImage.Click += new System.EventHandler(this.btnAddCloudImage_Click);
            // 
            // btnAddLocalPictures
            // 
            resources.ApplyResources(this.btnAddLocalPictures, "btnAddLocalPictures");
            this.btnAddLocalPictures.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnAddLocalPictures.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.btnAddLocalPictures.ForeColor = System.Drawing.Color.Black;
            this.btnAddLocalPictures.Name = "btnAddLocalPictures";
            this.btnAddLocalPictures.Tag = "Image";
            this.btnAddLocalPictures.UseVisualStyleBackColor = true;
            this.btnAddLocalPictures.Click += new System.EventHandler(this.btnAddLocalPictures_Click);
            // 
            // btnStyle
            // 
            resources.ApplyResources(this.btnStyle, "btnStyle");
            this.btnStyle.FlatAppearance.BorderSize = 0;
            this.btnStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnStyle.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Tag = "true";
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // panelStyle
            // 
            resources.ApplyResources(this.panelStyle, "panelStyle");
            this.panelStyle.BackColor = System.Drawing.Color.White;
            this.panelStyle.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg80;
            this.panelStyle.Controls.Add(this.cmbRotationAngle);
            this.panelStyle.Controls.Add(this.txtRotationAngle);
            this.panelStyle.Controls.Add(this.cheKeepProportion);
            this.panelStyle.Controls.Add(this.Btn_FitCanvasSize);
            this.panelStyle.Controls.Add(this.cmbPicturePath);
            this.panelStyle.Controls.Add(this.txtImagePath);
            this.panelStyle.Name = "panelStyle";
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
            // cheKeepProportion
            // 
            resources.ApplyResources(this.cheKeepProportion, "cheKeepProportion");
            this.cheKeepProportion.Name = "cheKeepProportion";
            this.cheKeepProportion.Tag = "KeepProportion";
            this.cheKeepProportion.UseVisualStyleBackColor = true;
            this.cheKeepProportion.CheckedChanged += new System.EventHandler(this.cheKeepProportion_CheckedChanged);
            // 
            // Btn_FitCanvasSize
            // 
            resources.ApplyResources(this.Btn_FitCanvasSize, "Btn_FitCanvasSize");
            this.Btn_FitCanvasSize.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Btn_FitCanvasSize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(146)))), ((int)(((byte)(178)))));
            this.Btn_FitCanvasSize.ForeColor = System.Drawing.Color.Black;
            this.Btn_FitCanvasSize.Name = "Btn_FitCanvasSize";
            this.Btn_FitCanvasSize.Tag = "Rectangle";
            this.Btn_FitCanvasSize.UseVisualStyleBackColor = false;
            this.Btn_FitCanvasSize.Click += new System.EventHandler(this.Btn_FitCanvasSize_Click);
            // 
            // cmbPicturePath
            // 
            resources.ApplyResources(this.cmbPicturePath, "cmbPicturePath");
            this.cmbPicturePath.ForeColor = System.Drawing.Color.Black;
            this.cmbPicturePath.FormattingEnabled = true;
            this.cmbPicturePath.Name = "cmbPicturePath";
            this.cmbPicturePath.Tag = "Type";
            this.cmbPicturePath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_KeyPress);
            // 
            // txtImagePath
            // 
            resources.ApplyResources(this.txtImagePath, "txtImagePath");
            this.txtImagePath.ForeColor = System.Drawing.Color.Black;
            this.txtImagePath.Name = "txtImagePath";
            // 
            // btnPosition
            // 
            resources.ApplyResources(this.btnPosition, "btnPosition");
            this.btnPosition.FlatAppearance.BorderSize = 0;
            this.btnPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(249)))));
            this.btnPosition.Image = global::DockForms.Properties.Resources.symeDex_DropDown_n;
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Tag = "true";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // panelPosition
            // 
            resources.ApplyResources(this.panelPosition, "panelPosition");
            this.panelPosition.BackColor = System.Drawing.Color.White;
            this.panelPosition.BackgroundImage = global::DockForms.Properties.Resources.symeDex_Bg80;
            this.panelPosition.Controls.Add(this.txtWide);
            this.panelPosition.Controls.Add(this.labelwide);
            this.panelPosition.Controls.Add(this.txtLong);
            this.panelPosition.Controls.Add(this.labellong);
            this.panelPosition.Controls.Add(this.txtY);
            this.panelPosition.Controls.Add(this.labelY);
            this.panelPosition.Controls.Add(this.txtX);
            this.panelPosition.Controls.Add(this.labelX);
            this.panelPosition.Name = "panelPosition";
            // 
            // txtWide
            // 
            resources.ApplyResources(this.txtWide, "txtWide");
            this.txtWide.ForeColor = System.Drawing.Color.Black;
            this.txtWide.Name = "txtWide";
            this.txtWide.Tag = "Rectangle";
            this.txtWide.TextChanged += new System.EventHandler(this.Image_TextChanged);
            this.txtWide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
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
            this.txtLong.TextChanged += new System.EventHandler(this.Image_TextChanged);
            this.txtLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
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
            this.txtX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.ForeColor = System.Drawing.Color.Black;
            this.labelX.Name = "labelX";
            // 
            // briteNixImageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "briteNixImageForm";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelDatabaseData.ResumeLayout(false);
            this.panelStyle.ResumeLayout(false);
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
