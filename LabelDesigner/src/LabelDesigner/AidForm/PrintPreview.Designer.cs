namespace LabelDesigner.AidForm
{
    partial class PrintPreview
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
            this.picLabel = new System.Windows.Forms.PictureBox();
            this.panelPages = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).BeginInit();
            this.panelPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLabel
            // 
            this.picLabel.BackColor = System.Drawing.Color.Gray;
            this.picLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLabel.Name = "picLabel";
            this.picLabel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // panelPages
            // 
            this.panelPages.Controls.Add(this.btnPrevious);
            this.panelPages.Controls.Add(this.lblPage);
            this.panelPages.Controls.Add(this.btnNext);
            this.panelPages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPages.Name = "panelPages";
            this.panelPages.Size = new System.Drawing.Size(600, 40);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(200, 8);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 25);
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(245, 8);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(110, 25);
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(360, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 25);
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // PrintPreview
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.picLabel);
            this.Controls.Add(this.panelPages);
            this.MinimizeBox = false;
            this.Name = "PrintPreview";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PrintPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).EndInit();
            this.panelPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picLabel;
        private System.Windows.Forms.Panel panelPages;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Button btnNext;
    }
}
