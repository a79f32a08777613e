/*
 * Shows a borderless white panel holding one label whose text comes from the resources for the
 * chosen language. Its SetProperty accepts a barcode and leaves the panel as it is. It also
 * exposes a PropertyChanged event that carries a key and a value.
 */
using DrawToolLib;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DockForms.symeDexAttribute
{
    public class symeDexNullForm : Form
    {
        private Label txtuncheck;
        /// <summary>
        /// Subscribers receive a key naming the property and its new value.
        /// </summary>
        public delegate void PropertyChangedHandler(string Key, object Value);
        public event PropertyChangedHandler PropertyChanged;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  构造函数
        /// </summary>
        public symeDexNullForm()
        {
            // This is set before InitializeComponent so the label text is loaded for the chosen
            // language. It applies to the whole calling thread.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MultiLingual.LanguageAdmin._DefaultLanguage);

            InitializeComponent();
        }

        /// <summary>
        /// 未选中对象时无属性可设置
        /// </summary>
        /// <param name="dgb">二维码信息</param>
        public void SetProperty(DrawGeneralBarcode dgb)
        {
        }

        #region Component Designer generated code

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

        #endregion Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(symeDexNullForm));
            this.txtuncheck = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtuncheck
            // 
            resources.ApplyResources(this.txtuncheck, "txtuncheck");
            this.txtuncheck.ForeColor = System.Drawing.Color.Black;
            this.txtuncheck.Name = "txtuncheck";
            // 
            // symeDexNullForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtuncheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "symeDexNullForm";
            this.ResumeLayout(false);
        }
    }
}
