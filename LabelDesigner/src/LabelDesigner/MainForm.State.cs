using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DrawToolLib;
using obleTix.Hepler;
using PrinterManager;
using PublicTool.HeplerClass;
using WeifenLuo.WinFormsUI.Docking;

namespace LabelDesigner
{
    /// <summary>
    /// The main form's documents, tool windows and state.
    /// </summary>
    public partial class MainForm
    {
        private const int WM_SYSCOMMAND = 0x0112;

        private DrawArea drawArea;
        private DocManager docManager;
        private DockForms.LabelExplorer labelExplorer = new DockForms.LabelExplorer();
        private DockForms.PropertyWindow propertyWindow = new DockForms.PropertyWindow();
        /// <summary>
        /// Whether the grid shows; its spacing is gridSize label pixels (a millimetre).
        /// </summary>
        private bool gridVisible;
        private int gridSize = 8;
        private bool rulerVisible = true;
        private bool ctrlDown;
        /// <summary>
        /// Whether closing keeps the docking layout.
        /// </summary>
        private bool keepDockLayout;
        private Size savedSize;
        private Point savedLocation;
        private FCommonIconsII iconsForm;
        private Dictionary<string, ToolTip> toolTips = new Dictionary<string, ToolTip>();
        private string cloudUserId;
        private string currentLanguage = MultiLingual.LanguageAdmin._DefaultLanguage;
        private int newDocCount;

        public Printer CurrentPrinter { get; private set; }

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// path names a label file to open at start, or is null.
        /// </summary>
        public MainForm(string path)
        {
            InitializeComponent();
            // The buttons whose Tags come from the string table draw these tools.
            DrawArea.ToolAliases[LocalizedStrings.StringTable.GetString(10022)] = "Text";
            DrawArea.ToolAliases[LocalizedStrings.StringTable.GetString(10040)] = "Line";
            DrawArea.ToolAliases[LocalizedStrings.StringTable.GetString(10052)] = "Rectangle";
            DrawArea.ToolAliases[LocalizedStrings.StringTable.GetString(10074)] = "Image";
            docManager = new DocManager(dockPanel);
            docManager.LoadError += ShowLoadError;
            docManager.SaveError += ShowSaveError;
            propertyWindow.ApplyProperty += ApplyDrawProperties;
            dockPanel.Theme = new DockForms.PlainTheme();
            labelExplorer.Show(dockPanel, DockState.DockLeft);
            propertyWindow.Show(dockPanel, DockState.DockRight);
            SetCurrentPrinter(null);
            UpdateGridButton(gridVisible);
            UpdateRulerButton(rulerVisible);
            if (path != null) OpenFile(path);
            SetStateOfControls();
        }

        private DockForms.LabelDoc GetActiveDocument()
        {
            return dockPanel.ActiveDocument as DockForms.LabelDoc;
        }

        /// <summary>
        /// A document window for the label file fileName, or for a new label when it is null; not
        /// shown yet.
        /// </summary>
        private DockForms.LabelDoc CreateDocument(string fileName)
        {
            var doc = new DockForms.LabelDoc(fileName ?? MultiLingual.PublicLanguage._label + ++newDocCount);
            doc.FormClosing += HandleClosingDocument;
            doc.DocDirtyEvent += eventManager_DocDirtyEvent;
            // Under Mono the dock panel does not follow the focus: a document that comes to the
            // front has it look again for the active document.
            doc.VisibleChanged += (sender, e) =>
            {
                dockPanel.SuspendLayout(true);
                dockPanel.ResumeLayout(true, true);
            };
            return doc;
        }

        private void FormCreateNewDoc()
        {
            var newForm = CreateDocument(null);
            newForm.Show(dockPanel);
            drawArea = newForm.GetDrawArea();
            drawArea.CurrentPrinter = CurrentPrinter;
        }

        /// <summary>
        /// A click on the document's canvas ends in HandleCanvasMouse; binding again replaces the
        /// earlier handler.
        /// </summary>
        private void BindDocument(DockForms.LabelDoc doc)
        {
            doc.GetDrawArea().MouseUp -= HandleCanvasMouse;
            doc.GetDrawArea().MouseUp += HandleCanvasMouse;
        }

        private void UpdateCaption()
        {
            var doc = GetActiveDocument();
            Text = titleLabel.Text = doc == null ? Application.ProductName : Application.ProductName + " - " + doc.FileName + (doc.Dirty ? " *" : "");
        }

        private void UpdateDocumentViews()
        {
            propertyWindow.SetPropertyGrid(drawArea);
            labelExplorer.RefreshExplorer(GetActiveDocument()?.Name, drawArea);
            SetStateOfControls();
        }

        private void SetZoom(float zoom)
        {
            if (drawArea != null) drawArea.Zoom = zoom;
        }

        /// <summary>
        /// The commands that work on a label are enabled only while one is open.
        /// </summary>
        private void SetStateOfControls()
        {
            saveButton.Enabled = exportButton.Enabled = previewButton.Enabled = undoButton.Enabled = redoButton.Enabled = alignPanel.Enabled = drawArea != null;
        }

        /// <summary>
        /// Writes the active label's two pictures that a template upload sends,
        /// Template\name_300Dpi.png and Template\name_600Dpi.png beside the program.
        /// </summary>
        private void CheckTemplates()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "Template\\";
            Directory.CreateDirectory(path);
            path += Path.GetFileNameWithoutExtension(GetActiveDocument().FileName);
            using (Bitmap image = drawArea.GetLabelImage())
                foreach (int dpi in new[] { 300, 600 })
                    using (var picture = new Bitmap(image, (int)(image.Width * dpi / 203.2), (int)(image.Height * dpi / 203.2)))
                    using (FileStream file = File.Create(path + "_" + dpi + "Dpi.png"))
                        picture.Save(file, ImageFormat.Png);
        }

        /// <summary>
        /// The document has been saved, so it closes without asking again.
        /// </summary>
        private void CloseChildDocument(object sender, FormClosingEventArgs e)
        {
            ((DockForms.LabelDoc)sender).Dirty = false;
        }

        /// <summary>
        /// Opens a template that was fetched to path, a label's 600 dpi picture (CheckTemplates), as a
        /// new label of that label's size that shows the picture.
        /// </summary>
        private void OpenTemplate(string path)
        {
            FormCreateNewDoc();
            using (Bitmap picture = PublicTool.HeplerClass.HttpDown.ReadImageFile(path))
            {
                drawArea.PictureArea.Size = new Size((int)Math.Round(picture.Width * 203.2 / 600), (int)Math.Round(picture.Height * 203.2 / 600));
                drawArea.GraphicsList.Add(new DrawImage { ID = 1, Name = "Image1", Rectangle = new Rectangle(Point.Empty, drawArea.PictureArea.Size), Image = new Bitmap(picture) });
            }
            // The zoom set again fits the canvas to the label's new size.
            drawArea.Zoom = drawArea.Zoom;
            UpdateDocumentViews();
        }

        /// <summary>
        /// Writes the pictures of the active label for its upload, then uploads it on the UI thread.
        /// </summary>
        private void WriteAndUploadTemplate()
        {
            CheckTemplates();
            InvokeOnUiThread();
        }

        /// <summary>
        /// Uploads the active label as a cloud template into the folder that the user picks.
        /// </summary>
        private void UploadActiveTemplate(string message)
        {
            if (UploadTemplate.Upload(this, currentLanguage, PublicTool.HeplerClass.Post.CloudUserid, GetActiveDocument().FileName, drawArea.PictureArea.Size))
                MessageBoxEx.Show(this, MultiLingual.PublicLanguage._UploadSucceeded);
        }
    }
}
