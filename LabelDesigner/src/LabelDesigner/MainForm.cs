/*
 * Handles the main window of the label designer: file commands, keyboard shortcuts, tool and
 * alignment commands, view toggles, language choice and the close sequence. The drawArea field
 * holds the drawing surface of the active document; OnDocumentActivated sets it, or sets it to
 * null when no document is open, and most command handlers do nothing or fail quietly while it is
 * null. The ruler, grid and printer settings live on the form and are copied onto each draw area
 * when it becomes active or is opened. Saving and image export let docManager pick the target
 * path, then copy a record file out of a backup directory under the application folder. On close,
 * docManager is asked about each dirty document in turn, and any Cancel stops the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrawToolLib;
using ExpandMethod;
using obleTix;
using LabelDesigner.AidForm;
using LabelDesigner.Hepler;
using PrinterManager;
using PublicTool.HeplerClass;
using WeifenLuo.WinFormsUI.Docking;

namespace LabelDesigner
{
    /// <summary>
    ///     Summary description for MainForm.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Passes a property change to the selected shapes of the active draw area. If drawArea is
        /// null, the call throws and ends up in the same catch as any other error.
        /// </summary>
        private void ApplyDrawProperties(string property, object value)
        {
            try
            {
                drawArea.ApplyProperties(property, value);
            }
            catch (Exception ex)
            {
                // This message says there is no shape or text to modify. It is ignored so that
                // changing a property with nothing selected does nothing, while any other error is
                // shown and logged.
                if (ex.Message != "当前没有需修改的图形或文本。")
                {
                    MessageBox.Show(this, ex.Message);
                    SimpleLog.Log(ex.Message);
                }
            }

            // This runs even when the apply failed, so a font change always refreshes the explorer
            // tree for the active document. GetActiveDocument must not return null here.
            if (property.Equals("FontName")) labelExplorer.RefreshExplorer(GetActiveDocument().Name, drawArea);
        }

        /// <summary>
        /// Runs when a document's dirty state changes, so the caption and the document views stay
        /// in line with it.
        /// </summary>
        public void eventManager_DocDirtyEvent(object sender, EventArgs e)
        {
            UpdateCaption();
            UpdateDocumentViews();
        }

        private void OnDocumentActivated(object sender, EventArgs e)
        {
            if (dockPanel.DocumentsCount > 0 && dockPanel.ActiveDocument != null)
            {
                // The cast assumes every document in the dock panel is a LabelDoc.
                var currentDoc = (DockForms.LabelDoc)dockPanel.ActiveDocument;
                drawArea = currentDoc.GetDrawArea();
                // Ruler and grid visibility are settings of the whole window, so they are applied
                // again to whichever draw area becomes active. A null grid value hides the grid;
                // otherwise gridSize sets the spacing.
                drawArea.RulerVisible = rulerVisible;
                drawArea.GridsVisible = gridVisible ? (int?)gridSize : null;

                BindDocument(currentDoc);
            }
            else
            {
                // With no active document, drawArea is null, and the handlers below check for that
                // before they touch it.
                drawArea = null;
            }

            UpdateCaption();
            UpdateDocumentViews();
        }

        private void ShowLoadError(Exception exception, SerializationEventArgs args)
        {
            // Setting args.Error tells the serializer that raised the event that the load failed.
            // The save version below does the same.
            MessageBoxEx.Show(this, $"Error reading the file [{args.FileName}].\n\tDetails: {exception.Message}",
                Application.ProductName);
            args.Error = true;
        }

        private void ShowSaveError(Exception exception, SerializationEventArgs args)
        {
            MessageBoxEx.Show(this, $"Error writing the file [{args.FileName}].\n\tDetails: {exception.Message}",
                Application.ProductName);
            args.Error = true;
        }

        private void OnZoomSelected(object sender, EventArgs e)
        {
            var zoomInOut = (CustomControls.StatusStripZoomInOut)sender;
            // The menu item's Tag holds a percentage, so a Tag of "150" gives a zoom factor of
            // 1.5f.
            float zoomValue = float.Parse(zoomInOut.Tag.ToString()) / 100;
            SetZoom(zoomValue);
        }

        private void ToggleGrid(object sender, EventArgs e)
        {
            // The assignment inside the argument flips the field first, so the button image and
            // the draw area both get the new state.
            UpdateGridButton(gridVisible = !gridVisible);

            if (drawArea != null) drawArea.GridsVisible = gridVisible ? (int?)gridSize : null;
        }

        private void ToggleRuler(object sender, EventArgs e)
        {
            // The ruler toggle works the same way as the grid toggle above. If no document is
            // open, only the button changes, and the setting is applied when a document next
            // becomes active.
            UpdateRulerButton(rulerVisible = !rulerVisible);

            if (drawArea != null) drawArea.RulerVisible = rulerVisible;
        }

        private void UpdateRulerButton(bool visible)
        {
            // The image is chosen from the field, not the parameter. Both callers set the field
            // before calling, so the two agree.
            if (rulerVisible)
            {
                rulerButton.Image = obleTix.Properties.Resources.ImageResource181();
            }
            else
            {
                rulerButton.Image = obleTix.Properties.Resources.ImageResource182();
            }
        }

        private void UpdateGridButton(bool visible)
        {
            if (gridVisible)
            {
                gridsButton.Image = obleTix.Properties.Resources.ImageResource15();
            }
            else
            {
                gridsButton.Image = obleTix.Properties.Resources.ImageResource16();
            }
        }

        private void HandleCanvasMouse(object sender, MouseEventArgs e)
        {
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+O is handled before the drawArea check so a file can be opened when no document
            // exists. Modifiers must equal Control exactly, so Ctrl+Shift combinations fall
            // through.
            if (e.Modifiers == Keys.Control)
                switch (e.KeyCode)
                {
                    case Keys.O:
                        OpenFile(null, null);
                        break;
                }

            // Every shortcut below acts on the active draw area, so without a document they are
            // skipped, and so is SetStateOfControls.
            if (drawArea == null) return;

            if (e.Modifiers == Keys.Control)
                switch (e.KeyCode)
                {
                    case Keys.A:
                        drawArea.SelectAll();
                        break;
                    case Keys.X:
                        drawArea.CutSelection();
                        break;
                    case Keys.C:
                        drawArea.CopySelection();
                        break;
                    case Keys.V:
                        drawArea.PasteSelection();
                        break;
                    case Keys.Z:
                        drawArea.Undo();
                        break;
                    case Keys.Y:
                        drawArea.Redo();
                        break;
                    case Keys.H:
                        using (var dlg = new PublicTool.HelpDialog())
                        {
                            dlg.StartPosition = FormStartPosition.CenterParent;
                            dlg.ShowDialog();
                        }

                        break;

                    case Keys.S:
                        // Ctrl+S calls the save-as path, which always saves with SaveType.SaveNew.
                        SaveDocumentAs(null, null);
                        break;

                    case Keys.P:
                        FileMenuItem_PrintView_Click(null, null);
                        break;
                }
            else
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        drawArea.DeleteSelection();
                        break;
                    // ctrlDown is set on a plain key press and cleared by OnKeyUp on the release
                    // of any key.
                    case Keys.ControlKey:
                        ctrlDown = true;
                        break;
                    case Keys.Escape:
                        drawArea.CancelTool();
                        break;
                }

            // After any handled or unhandled key, the state of the controls is refreshed to match
            // the selection and the undo state.
            SetStateOfControls();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees arrow keys before child controls do. With no draw area, the keys
            // go straight to the default handling.
            if (drawArea == null) return base.ProcessCmdKey(ref msg, keyData);

            switch (keyData)
            {
                case Keys.Right:
                    // Each arrow key moves the selection one unit in its direction, and the
                    // property grid is reloaded so its position values match. The key is still
                    // passed on to the base method afterwards.
                    drawArea.MoveObject(1, 0);
                    propertyWindow.SetPropertyGrid(drawArea);
                    break;
                case Keys.Left:
                    drawArea.MoveObject(-1, 0);
                    propertyWindow.SetPropertyGrid(drawArea);
                    break;
                case Keys.Up:
                    drawArea.MoveObject(0, -1);
                    propertyWindow.SetPropertyGrid(drawArea);
                    break;
                case Keys.Down:
                    drawArea.MoveObject(0, 1);
                    propertyWindow.SetPropertyGrid(drawArea);
                    break;
                case Keys.Space:
                    break;
                case Keys.Escape:
                    drawArea.ClearSelection();
                    break;
                case Keys.PageUp:
                    break;
                case Keys.PageDown:
                    break;
                case Keys.End:
                    break;
                case Keys.Home:
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            ctrlDown = false;
        }

        /// <summary>
        /// Turns a key into the text a user would type. The range checks rely on D0..D9 and
        /// NumPad0..NumPad9 being consecutive enum values. D5 becomes "5" by dropping the first
        /// letter, NumPad7 becomes "7", and any other key, such as A, keeps its enum name.
        /// </summary>
        private string KeyToText(Keys key)
        {
            if (key >= Keys.D0 && key <= Keys.D9)
                return key.ToString().Remove(0, 1);
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
                return key.ToString().Replace("NumPad", "");
            return key.ToString();
        }

        public void SetCurrentPrinter(Printer cprinter)
        {
            // A null printer is replaced by a new Printer, so CurrentPrinter is never null after
            // this call. New documents opened later get the same object in OpenFile.
            if (cprinter is null)
            {
                cprinter = new Printer();
            }

            CurrentPrinter = cprinter;
            if (drawArea != null) drawArea.CurrentPrinter = CurrentPrinter;
        }


        private void OnNewDocumentClicked(object sender, EventArgs e)
        {
            try
            {
                // Any error while the new-document form is created is shown and logged rather than
                // passed up to the menu.
                FormCreateNewDoc();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, ex.Message);
                SimpleLog.Log(ex);
            }
        }

        private void OpenFile(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                // Only .lab files are offered. RestoreDirectory puts the process's current
                // directory back after the dialog closes.
                fileDialog.InitialDirectory = Application.StartupPath;
                fileDialog.Filter = "Mark files (*.lab)|*.lab";
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    OpenFile(fileDialog.FileName);
            }
        }

        /// <summary>
        /// Opens the label file filepath in a new document window.
        /// </summary>
        private void OpenFile(string filepath)
        {
            // The folder of the opened file is stored on the document. The print preview passes it
            // to Preview.Save as OpentFilePath.
            string orginalpath = new FileInfo(filepath).DirectoryName;
            var newForm = CreateDocument(filepath);
            newForm.OpentFilePath = orginalpath;
            // drawArea is set here before the window is shown, so the printer can be attached
            // before activation runs.
            drawArea = newForm.GetDrawArea();

            drawArea.CurrentPrinter = CurrentPrinter;

            // In SystemMdi style the document becomes an MDI child of this form; otherwise the
            // dock panel hosts it.
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                newForm.MdiParent = this;
                newForm.Show();
            }
            else
            {
                newForm.Show(dockPanel);
            }

            try
            {
                // The window is shown before the file is read. A failed or throwing load closes
                // the window again, so no empty document is left behind.
                if (!docManager.OpenDocument(filepath)) newForm.Close();
            }
            catch (Exception ex)
            {
                newForm.Close();
                MessageBoxEx.Show(this, ex.Message);
                SimpleLog.Log(ex);
            }
        }

        private void SaveDocumentAs(object sender, EventArgs e)
        {
            try
            {
                // The backup directory is created if missing and then passed to Preview.DelectDir
                // before saving. The saved record file is read back from this directory.
                string path = AppDomain.CurrentDomain.BaseDirectory + DocManager.BackFileDirName;
                Directory.CreateDirectory(path);
                Preview.DelectDir(path);

                DockForms.LabelDoc currentDoc = (DockForms.LabelDoc)dockPanel.ActiveDocument;
                string fileName = currentDoc.FileName;
                // docManager picks the target path. It comes back through fileName, and a false
                // result means nothing was saved and the method returns.
                bool saved = docManager.SaveDocumen(SaveType.SaveNew, ref fileName, "", "Mark files(*.lab)|*.lab");

                if (saved)
                {
                    currentDoc.UpdateFileName(fileName);
                    UpdateCaption();

                    // The target is deleted first because File.Copy without the overwrite flag
                    // throws if the destination exists. The record file is then copied to the
                    // chosen name and removed from the backup directory.
                    if (File.Exists(fileName)) File.Delete(fileName);
                    File.Copy(path + DocManager.RecordFileName + ".lgp", fileName);
                    File.Delete(path + DocManager.RecordFileName + ".lgp");
                }
                else
                {
                    return;
                }

                // Any exception from the steps above, including no active document, shows the
                // save-failed message instead of the success message.
                CheckTemplates();

                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._SaveSuccessful);
            }
            catch (Exception ec)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._SaveFailed);
            }
        }

        private void ExportImage(object sender, EventArgs e)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + DocManager.BackFileDirName;
                Directory.CreateDirectory(path);
                Preview.DelectDir(path);

                DockForms.LabelDoc currentDoc = (DockForms.LabelDoc)dockPanel.ActiveDocument;
                string fileName = currentDoc.FileName;
                // Same flow as SaveDocumentAs, but the dialog offers .png files and the draw
                // area's rotation is passed to the image writer.
                bool saved = docManager.SaveDocumen(SaveType.SaveNew, ref fileName, "", "MaxPic files(*.png)|*.png");

                if (saved)
                {
                    // If the image writer reports failure, the method stops before any file is
                    // copied.
                    if (!ImageExport.ImageWriter.SaveImage(fileName, drawArea.PictureArea.rotion))
                    {
                        PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._SaveFailed);
                        return;
                    }

                    if (File.Exists(fileName)) File.Delete(fileName);
                    // The file copied to the chosen path is the record file named with
                    // BackGround_MaxPic_RecordFileName in the backup directory.
                    File.Copy(path + DocManager.RecordFileName + DocManager.BackGround_MaxPic_RecordFileName, fileName);
                    File.Delete(path + DocManager.RecordFileName + ".lgp");
                }
                else
                {
                    return;
                }

                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._SaveSuccessful);
            }
            catch (Exception ec)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._SaveFailed);
            }
        }

        private void SetActiveToolFromControl(object sender, EventArgs e)
        {
            try
            {
                // The sender's Tag names the tool to activate. If there is no active document or
                // no Tag, the call throws and the user is told to create a task first.
                GetActiveDocument().SetActiveTool((sender as Control).Tag.ToString(), "");
            }
            catch
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._CreateTheTaskFirst);
            }
        }

        private void SetActiveToolFromMenu(object sender, EventArgs e)
        {
            try
            {
                // Menu items use the same Tag convention and the same fallback message as the
                // toolbar version above.
                GetActiveDocument().SetActiveTool((sender as ToolStripMenuItem).Tag.ToString(), "");
            }
            catch (Exception ex)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._CreateTheTaskFirst);
            }
        }

        private void OnAlignLeft(object sender, EventArgs e)
        {
            // The alignment commands act on the current selection and do nothing while no document
            // is active.
            if (drawArea != null) drawArea.AlignLeft();
        }

        private void OnAlignVCenter(object sender, EventArgs e)
        {
            if (drawArea != null) drawArea.AlignVCenter();
        }

        private void OnAlignRight(object sender, EventArgs e)
        {
            if (drawArea != null) drawArea.AlignRight();
        }

        private void OnAlignTop(object sender, EventArgs e)
        {
            if (drawArea != null) drawArea.AlignTop();
        }

        private void OnAlignHCenter(object sender, EventArgs e)
        {
            if (drawArea != null) drawArea.AlignHCenter();
        }

        private void OnAlignBottom(object sender, EventArgs e)
        {
            if (drawArea != null) drawArea.AlignBottom();
        }

        private void OnUndo(object sender, EventArgs e)
        {
            try
            {
                // Undo, redo and the sizing and spacing commands below log exceptions without
                // showing them, so a failed command leaves the user with no message.
                if (drawArea != null) drawArea.Undo();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnRedo(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.Redo();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnSameWidth(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.SameWidth();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnSameHeight(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.SameHeight();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnSpaceAcross(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.SpaceAcross();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnSpaceDown(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.SpaceDown();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnAlignHorizontally(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.AlignHorizontally();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void OnAlignVerticalCenter(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.AlignVerticalCenter();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        protected void FileMenuItem_PrintView_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast and FileName read throw when no document is active, and that lands in
                // the catch below as a preview failure.
                using (var preview = new PrintPreview(drawArea, ((DockForms.LabelDoc)dockPanel.ActiveDocument).FileName))
                {
                    preview.StartPosition = FormStartPosition.CenterParent;
                    var currentDoc = (DockForms.LabelDoc)dockPanel.ActiveDocument;
                    // The document has to be saved through Preview.Save before preview data can be
                    // built; if that fails, the preview is not shown.
                    if (!Preview.Save(docManager, currentDoc.FileName, currentDoc.OpentFilePath, currentDoc))
                    {
                        SimpleLog.Log("Preview save failed");
                        PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._PreviewFailed);
                        return;
                    }

                    // GetPrintData builds the print data from the shape list and writes the data
                    // volume back into the preview through the ref argument. A null result means
                    // there is nothing to preview.
                    preview.allDatas = Preview.GetPrintData(drawArea.GraphicsList, ref preview.dataVolume);
                    if (preview.allDatas != null)
                    {
                        preview.ShowDialog();
                    }
                    else
                    {
                        SimpleLog.Log("Preview data is empty");
                        PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._PreviewFailed);
                    }
                }
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex.ToString());
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._PreviewFailed);
            }
        }

        private void OnLabelSetting(object sender, EventArgs e)
        {
            try
            {
                if (drawArea != null) drawArea.LabelSetting();
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
            }
        }

        private void ShowLabelExplorer(object sender, EventArgs e)
        {
            labelExplorer.Show();
        }

        private void ShowPropertyWindow(object sender, EventArgs e)
        {
            propertyWindow.Show();
        }

        private void ChangeLanguage(object sender, EventArgs e)
        {
            using (var dlg = new PublicTool.LanguageDialog())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.currentlang = currentLanguage;
                // Nothing is written unless the dialog is confirmed and a different language is
                // picked.
                if (dlg.ShowDialog() == DialogResult.OK)
                    if (!currentLanguage.Equals(dlg.currentlang))
                    {
                        string language = "";
                        // The display name is mapped to a culture name. Any name not listed falls
                        // back to zh-CN.
                        switch (dlg.currentlang)
                        {
                            case "中文":
                                language = "zh-CN";
                                break;
                            case "English":
                                language = "en-US";
                                break;
                            case "日本語":
                                language = "ja-JP";
                                break;
                            default:
                                language = "zh-CN";
                                break;
                        }

                        // The new language is stored as the default first, so it takes effect at
                        // the next start even if the user declines the restart.
                        MultiLingual.LanguageAdmin.WriteDefaultLanguage(language);
                        if (MessageBoxEx.Show(this, MultiLingual.PublicLanguage._Restart,
                                MultiLingual.PublicLanguage._Prompt,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Exit asks the message loop to close the windows, and then a new
                            // instance is started from this assembly's file.
                            Application.Exit();
                            Process.Start(Assembly.GetExecutingAssembly().Location);
                        }
                    }
            }
        }

        private void OnTitleBarMouseDown(object sender, MouseEventArgs e)
        {
            // Lets the user move the window by pressing on the custom title bar. The two native
            // calls hand the drag over to the system.
            try
            {
                //释放掉windows消息
                ReleaseCapture();
                //发送标题栏鼠标拖动消息
                SendMessage(Handle, WM_SYSCOMMAND, 0xf012, 0);
            }
            catch (TypeLoadException)
            {
                //没有 user32 的这两个函数（如 Mono）时按下标题栏不做任何事
            }
        }

        private void OnExitClicked(object sender, EventArgs e)
        {
            // Closing the form runs the FormClosing handlers, including ConfirmDocumentsOnClose.
            this.Close();
        }

        private void SaveDockLayout(object sender, CancelEventArgs e)
        {
            // The layout file lives next to the executable.
            var xmlFormat = Path.Combine(
                Path.GetDirectoryName(Application.ExecutablePath),
                "DockPanelLayout.xml");
            // When layout keeping is off, any saved layout file is deleted, so an old layout is
            // not found at the next start.
            if (keepDockLayout)
                dockPanel.SaveAsXml(xmlFormat);
            else if (File.Exists(xmlFormat))
                File.Delete(xmlFormat);
        }

        /// <summary>
        /// Only a close started by the user is checked, and only when the active document is dirty.
        /// The other labels with changes are asked in turn only after the active document returns "OK".
        /// </summary>
        private void ConfirmDocumentsOnClose(object sender, FormClosingEventArgs e)
        {
            // Closes raised by the system, such as shutdown, skip all prompts. A close with a
            // clean active document also skips the other dirty documents.
            if (e.CloseReason == CloseReason.UserClosing)
                if (GetActiveDocument() != null &&
                    GetActiveDocument().Dirty)
                {
                    // docManager returns the user's answer as a string. "OK" and "No" let the
                    // close continue, while "Cancel" sets e.Cancel so the whole window stays open.
                    string closeResult = docManager.CloseDocument(GetActiveDocument(),
                        GetActiveDocument().IsNewDoc ? SaveType.SaveNew : SaveType.Save,
                        GetActiveDocument().FileName);
                    if (closeResult == "Cancel") e.Cancel = true;

                    if (closeResult == "OK")
                    {
                        // The labels are the dock panel's documents (no MDI children in its window style).
                        DockForms.LabelDoc active = GetActiveDocument();
                        // The list is copied with ToArray so that closing documents inside the
                        // loop cannot change the sequence being walked. The active document is
                        // left out because it was just handled.
                        foreach (var currentDoc in dockPanel.Documents.OfType<DockForms.LabelDoc>().Where(d => d != active && d.Dirty).ToArray())
                        {
                            string closeChildResult = docManager.CloseDocument(currentDoc,
                                currentDoc.IsNewDoc ? SaveType.SaveNew : SaveType.Save, currentDoc.FileName);
                            // The first Cancel stops the close, and no later documents are asked
                            // about.
                            if (closeChildResult == "Cancel")
                            {
                                e.Cancel = true;
                                break;
                            }

                            // Only documents whose answer is "OK" are closed here. For any other
                            // answer the loop just moves on to the next document.
                            if (closeChildResult == "OK") CloseChildDocument(currentDoc, e);
                        }
                    }
                    else if (closeResult == "No")
                    {
                        // "No" means the user chose not to save, so the dirty flag is cleared and
                        // the close goes ahead without asking again.
                        GetActiveDocument().Dirty = false;
                    }
                }
        }
    }
}
