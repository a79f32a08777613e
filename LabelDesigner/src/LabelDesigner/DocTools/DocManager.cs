using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DockForms;
using DrawToolLib;
using MultiLingual;
using PublicTool.HeplerClass;
using WeifenLuo.WinFormsUI.Docking;

namespace LabelDesigner
{
    public enum SaveType
    {
        Save,
        SaveNew,
        SaveAs
    }

    public class SerializationEventArgs : EventArgs
    {
        public SerializationEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        /// <summary>
        /// Set by the error handler to stop the load or the save.
        /// </summary>
        public bool Error { get; set; }
    }

    /// <summary>
    /// Opens, saves and closes the label documents of a dock panel. A save writes the label into
    /// the record file BackFile\name.lgp beside the program (with the picture name_MaxPic.png for
    /// a picture), which the caller copies to the chosen file.
    /// </summary>
    public class DocManager
    {
        public static string BackFileDirName = "BackFile\\";
        public static string BackGround_MaxPic_RecordFileName = "_MaxPic.png";
        /// <summary>
        /// The name, without extension, and the folder of the file last saved.
        /// </summary>
        public static string RecordFileName = "";
        public static string RecordFilePath = "";

        private readonly DockPanel dockPanel;

        public DocManager(DockPanel dockPanel)
        {
            this.dockPanel = dockPanel;
        }

        public event Action<Exception, SerializationEventArgs> LoadError;
        public event Action<Exception, SerializationEventArgs> SaveError;

        private DrawArea ActiveArea
        {
            get { return ((LabelDoc)dockPanel.ActiveDocument).GetDrawArea(); }
        }

        /// <summary>
        /// Loads the label file into the active document; false if it could not be read.
        /// </summary>
        public bool OpenDocument(string fileName)
        {
            var args = new SerializationEventArgs(fileName);
            try
            {
                ActiveArea.LoadLabel(fileName);
            }
            catch (Exception ex)
            {
                LoadError?.Invoke(ex, args);
            }
            return !args.Error;
        }

        /// <summary>
        /// Asks for the file name with filter in the folder path, unless a plain save has a full
        /// one, and writes the active label's record file; false if the user cancels or the write
        /// fails.
        /// </summary>
        public bool SaveDocumen(SaveType type, ref string fileName, string path, string filter)
        {
            if (type != SaveType.Save || !Path.IsPathRooted(fileName ?? ""))
                using (var dialog = new SaveFileDialog { Filter = filter, InitialDirectory = path, FileName = Path.GetFileName(fileName) })
                {
                    if (dialog.ShowDialog(dockPanel.FindForm()) != DialogResult.OK) return false;
                    fileName = dialog.FileName;
                }

            var args = new SerializationEventArgs(fileName);
            try
            {
                RecordFileName = Path.GetFileNameWithoutExtension(fileName);
                RecordFilePath = Path.GetDirectoryName(fileName);
                string record = AppDomain.CurrentDomain.BaseDirectory + BackFileDirName + RecordFileName;
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + BackFileDirName);
                ActiveArea.SaveLabel(record + ".lgp");
                if (filter.Contains("*.png"))
                    using (Bitmap image = ActiveArea.GetLabelImage())
                    using (FileStream file = File.Create(record + BackGround_MaxPic_RecordFileName))
                        image.Save(file, ImageFormat.Png);
            }
            catch (Exception ex)
            {
                SaveError?.Invoke(ex, args);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks whether to save the document's changes. Returns "OK" when it has been saved,
        /// "Cancel" when the user cancels, and "No" when the changes are to be dropped.
        /// </summary>
        public string CloseDocument(LabelDoc doc, SaveType type, string fileName)
        {
            doc.Activate();
            switch (MessageBoxEx.Show(dockPanel.FindForm(), PublicLanguage._IsSave, doc.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    if (!SaveDocumen(type, ref fileName, doc.OpentFilePath, PublicLanguage._LabelFile)) return "Cancel";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + BackFileDirName + RecordFileName + ".lgp", fileName, true);
                    return "OK";
                case DialogResult.No:
                    return "No";
                default:
                    return "Cancel";
            }
        }
    }
}
