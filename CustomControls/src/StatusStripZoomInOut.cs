using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A zoom choice of the status strip; its Tag holds the zoom in percent.
    /// </summary>
    public class StatusStripZoomInOut : ToolStripStatusLabel
    {
    }
}
