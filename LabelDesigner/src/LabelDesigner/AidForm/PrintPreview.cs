using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DrawToolLib;
using PubliceTool;

namespace LabelDesigner.AidForm
{
    /// <summary>
    /// The print preview of a label: one page for each of the dataVolume copies, where each object
    /// that allDatas names by its ID shows that copy's value.
    /// </summary>
    public partial class PrintPreview : Form
    {
        public List<AllData> allDatas;
        public int dataVolume;

        private readonly DrawArea drawArea;
        private int page;

        public PrintPreview(DrawArea drawArea, string fileName)
        {
            InitializeComponent();
            this.drawArea = drawArea;
            Text = Path.GetFileName(fileName);
        }

        private void PrintPreview_Load(object sender, EventArgs e)
        {
            ShowPage(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            ShowPage(page - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShowPage(page + 1);
        }

        /// <summary>
        /// Draws copy index: the bound objects take its values for the picture and get their own
        /// back afterwards.
        /// </summary>
        private void ShowPage(int index)
        {
            page = index;
            var own = new Dictionary<DrawObject, object>();
            foreach (AllData data in allDatas)
            {
                DrawObject o = drawArea.GraphicsList.Find(x => x.ID == data.Id);
                if (o == null || data.Data == null || index >= data.Data.Count) continue;
                var p = o.GetType().GetProperty("Data");
                own[o] = p.GetValue(o, null);
                p.SetValue(o, data.Data[index], null);
            }
            if (picLabel.Image != null) picLabel.Image.Dispose();
            picLabel.Image = drawArea.GetLabelImage();
            foreach (var o in own) o.Key.GetType().GetProperty("Data").SetValue(o.Key, o.Value, null);
            lblPage.Text = (index + 1) + " / " + dataVolume;
            btnPrevious.Enabled = index > 0;
            btnNext.Enabled = index < dataVolume - 1;
        }
    }
}
