using System;
using System.IO;
using System.Windows.Forms;
using DrawToolLib;
using WeifenLuo.WinFormsUI.Docking;

namespace DockForms
{
    /// <summary>
    /// 标签文档: a document window that holds one label canvas. It becomes dirty with each change
    /// on the canvas, and clean again when it is saved under a file name.
    /// </summary>
    public class LabelDoc : DockContent
    {
        private DrawArea drawArea = new DrawArea { Dock = DockStyle.Fill };
        private bool dirty;

        /// <summary>
        /// fileName is the label's path, or for a new label its name; a document whose file does
        /// not exist is new until it is saved.
        /// </summary>
        public LabelDoc(string fileName)
        {
            DockAreas = DockAreas.Document | DockAreas.Float;
            Controls.Add(drawArea);
            drawArea.Changed += (sender, e) => Dirty = true;
            IsNewDoc = !File.Exists(fileName);
            SetFileName(fileName);
        }

        /// <summary> Raised when Dirty changes. </summary>
        public event EventHandler DocDirtyEvent;

        public string FileName { get; private set; }

        /// <summary> The folder the label was opened from. </summary>
        public string OpentFilePath { get; set; }

        public bool IsNewDoc { get; private set; }

        public bool Dirty
        {
            get { return dirty; }
            set
            {
                if (dirty == value) return;
                dirty = value;
                DocDirtyEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public DrawArea GetDrawArea()
        {
            return drawArea;
        }

        /// <summary> After a save: the document is known by the saved file and is clean. </summary>
        public void UpdateFileName(string fileName)
        {
            IsNewDoc = false;
            SetFileName(fileName);
            Dirty = false;
        }

        /// <summary> The caller's second argument is not used; the tools go by name alone. </summary>
        public void SetActiveTool(string toolName, string parameter = "")
        {
            drawArea.SetActiveTool(toolName);
        }

        private void SetFileName(string fileName)
        {
            FileName = fileName;
            Name = Text = Path.GetFileNameWithoutExtension(fileName);
        }
    }
}
