using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DrawToolLib;
using PubliceTool;

namespace LabelDesigner.AidForm
{
    /// <summary>
    /// The print preview of a label: so far it shows the label's picture; allDatas holds the
    /// values each object prints and dataVolume the number of copies.
    /// </summary>
    public class PrintPreview : Form
    {
        public List<AllData> allDatas;
        public int dataVolume;

        public PrintPreview(DrawArea drawArea, string fileName)
        {
            Text = Path.GetFileName(fileName);
            BackgroundImage = drawArea.GetLabelImage();
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new System.Drawing.Size(600, 400);
        }
    }
}
