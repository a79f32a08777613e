/*
 * Handles the main window's toolbar buttons and document events: closing a changed label document
 * goes through docManager and may be cancelled or handed to CloseChildDocument. Mouse presses on
 * tool buttons either pop up a menu near the button, open an icon picker, or select a drawing tool
 * on the active document, and hovering shows a tooltip cached per control. Cloud actions share the
 * static Post.CloudUserid: when it is empty, SignInUser runs first, and only a non-empty id lets
 * the template dialogs or the background upload task run. Buttons and controls are told apart by
 * comparing their Tag or Name with string-table entries.
 */
using DockForms;
using ExpandMethod;
using obleTix;
using obleTix.Properties;
using LabelDesigner.Hepler;
using MultiLingual;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace LabelDesigner
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 文檔關閉前的事件 Event before document close
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e"> FormClosingEventArgs</param>
        private void HandleClosingDocument(object sender, FormClosingEventArgs e)
        {
            // The cast expects the handler to be attached only to LabelDoc forms; any other sender
            // throws InvalidCastException.
            DockForms.LabelDoc frm = (DockForms.LabelDoc)sender;
            // Only user-initiated closes prompt for saving; closes with any other CloseReason skip
            // the check and let the document close even when Dirty.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //如果文檔已更改，則要求用戶保存. 如果用戶取消，那麼取消關閉
                if (frm.Dirty)
                {
                    // A new document is passed SaveType.Save and an existing one SaveType.SaveAs,
                    // along with its current file name; the returned string is matched against
                    // string-table entries to decide what happens next.
                    string result = docManager.CloseDocument(frm, frm.IsNewDoc ? SaveType.Save : SaveType.SaveAs, frm.FileName);
                    if (result == LocalizedStrings.StringTable.GetString(8726))
                    {
                        // Setting Cancel keeps the document open; with any result other than the
                        // two checked entries the close goes ahead unchanged.
                        e.Cancel = true;
                    }
                    else if (result == LocalizedStrings.StringTable.GetString(8708))
                    {
                        // For this result, the same sender and event arguments are passed on to
                        // CloseChildDocument.
                        CloseChildDocument(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// 最小化窗口 Minimize the window
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e"> EventArgs</param>
        private void MinimizeOnClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 切換最大化窗口 Toggle the maximized window
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e"> EventArgs</param>
        private void ToggleFullScreen(object sender, EventArgs e)
        {
            // The form counts as expanded only when its size equals the working area exactly. For
            // a 1920x1040 working area, a 1200x800 form has its size and position saved and grows
            // to 1920x1040 at (0,0); the next call sees 1920x1040 and restores 1200x800 at the
            // saved spot.
            if (this.Size == new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height))
            {
                // savedSize and savedLocation hold whatever the last expand stored; if the form
                // already has working-area size before any expand, they still hold their initial
                // field values.
                this.Size = savedSize;
                this.Location = savedLocation;
            }
            else
            {
                savedSize = this.Size;
                savedLocation = this.Location;
                this.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
                this.Location = new System.Drawing.Point(0, 0);
            }
        }

        /// <summary>
        /// 工具按鈕的Mouse鼠標按下事件 Mouse down event of the tool buttons
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">MouseEventArgs </param>
        private void ShowToolMenu(object sender, MouseEventArgs e)
        {

            // The left button opens the settings or account menu or makes the button's tool
            // active; any other mouse button opens the per-tool option menus or the icon picker
            // instead.
            if (e.Button == MouseButtons.Left)
            {
                // Tag is read through ToString, so the sender must be a Button with a non-null Tag
                // or this throws.
                string tag = ((Button)sender).Tag.ToString();
                if (tag == LocalizedStrings.StringTable.GetString(9992))
                {
                    this.setMenu.Show();
                    Point pt1 = this.PointToScreen(this.setButton.Location);
                    // The menu is shown first and then moved 10 pixels right and 30 below the
                    // point returned by the form's PointToScreen for setButton.Location, which
                    // matches the button's screen position only when its parent is the form
                    // itself.
                    setMenu.Location = new Point(pt1.X + 10, pt1.Y + 30);
                }
                else if (tag == LocalizedStrings.StringTable.GetString(10002))
                {
                    // The account menu appears only after sign-in has set CloudUserid; when signed
                    // out, a left press on this button does nothing here.
                    if (!string.IsNullOrEmpty( PublicTool.HeplerClass.Post.CloudUserid))
                    {
                        this.signInMenu.Show();
                        Point pt3 = this.PointToScreen(this.signInButton.Location);
                        signInMenu.Location = new Point(pt3.X +10, pt3.Y + 30);

                    }
                }
                else
                {
                    // Any other tag falls through to SetActiveToolFromControl, which receives the
                    // same sender and arguments.
                    this.SetActiveToolFromControl(sender, e);
                }
            }
            else
            {
                string tag = ((Button)sender).Tag.ToString();
                if (tag == LocalizedStrings.StringTable.GetString(10022))
                {
                    this.alignMenu.Show();
                    Point pt1 = this.PointToScreen(this.winTextButton.Location);
                    // Each menu is placed at a fixed pixel shift from a button's screen point:
                    // 82,133 from winTextButton here, 82,402 from lineButton, 82,471 from
                    // rectangleButton and 82,334 from imageButton for the icon form.
                    alignMenu.Location = new Point(pt1.X + 82, pt1.Y + 133);
                }
                else if (tag == LocalizedStrings.StringTable.GetString(10040))
                {
                    this.lineMenu.Show();
                    Point pt2 = this.PointToScreen(this.lineButton.Location);
                    lineMenu.Location = new Point(pt2.X + 82, pt2.Y + 402);
                }
                else if (tag == LocalizedStrings.StringTable.GetString(10052))
                {
                    this.rectangleMenu.Show();
                    Point pt3 = this.PointToScreen(this.rectangleButton.Location);
                    rectangleMenu.Location = new Point(pt3.X + 82, pt3.Y + 471);
                }
                else if (tag == LocalizedStrings.StringTable.GetString(10074))
                {
                    // An open icon picker is closed first, so each press builds a fresh one; a
                    // form shown with Show is disposed by Close, which the following IsDisposed
                    // check relies on.
                    iconsForm?.Close();
                    if (iconsForm == null || (iconsForm!=null && iconsForm.IsDisposed==true))
                    {
                        Point pt4 = this.PointToScreen(this.imageButton.Location);
                        // A manual start position together with Show(this) makes the picker an
                        // owned window that stays in front of the main form, placed beside the
                        // image button.
                        iconsForm = new FCommonIconsII { StartPosition= FormStartPosition.Manual, Location = new Point(pt4.X +82, pt4.Y  + 334),TopLevel = true };
                        iconsForm.CurrentLanguage = currentLanguage;
                        // When the picker closes, it reports the chosen icon name to
                        // OnToolSelected, which passes it to the active document as the current
                        // tool.
                        iconsForm.CloseEvent += new FCommonIconsII.CloseEventdl(OnToolSelected);

                        iconsForm.Show(this);
                    }
                }
            }
        }


        /// <summary>
        /// 繪製工具 Drawing tools
        /// </summary>
        /// <param name="iconName">工具名叫 The name of the tool</param>
        private void OnToolSelected(string iconName)
        {
            try
            {
                // A null or empty name is ignored without any message.
                if (!string.IsNullOrEmpty(iconName))
                {
                    // Without an active document the user is told to create one first, and no tool
                    // is set.
                    if (GetActiveDocument() == null)
                    {
                        MessageBox.Show(MultiLingual.PublicLanguage._CreateTheTaskFirst);
                        return;
                    }
                    GetActiveDocument()?.SetActiveTool(iconName);
                }
               
            }
            catch
            {
                // Any exception from finding the document or setting the tool shows the same
                // message as a missing document.
                MessageBox.Show(MultiLingual.PublicLanguage._CreateTheTaskFirst);
                return;
            }
        }

        /// <summary>
        /// 顯示按鈕提示 Show the tooltip of a button
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs	</param>
        private void ShowButtonToolTip(object sender, EventArgs e)
        {
            // toolTips is searched one entry at a time by the control's Name; when nothing
            // matches, FirstOrDefault returns a default KeyValuePair whose Key is null, which the
            // next check detects.
            KeyValuePair<string, ToolTip> pairs = toolTips.Where(pair => pair.Key == ((Control)sender).Name).FirstOrDefault();
            ToolTip toolTip1;
            if(string.IsNullOrEmpty(pairs.Key))
            {
                // A tooltip is created once per control name and cached, so repeated hovers reuse
                // it rather than adding new ToolTip instances; it stays up for 5 seconds, appears
                // after half a second, and shows even while the form is inactive.
                toolTip1 = new ToolTip()
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true
                };
                toolTips.AddOrReplace(((Control)sender).Name, toolTip1);
            }
            else
            {
                toolTip1 = pairs.Value;
            }
            // Activation is reset on every hover because the sign-in branch below can turn it off.
            toolTip1.Active = true;
            string controlName = ((Control)sender).Name;
            // Each control Name is compared with a string-table entry, and on a match the text is
            // attached to the matching button field; a Name with no match gets no text here.
            if (controlName == LocalizedStrings.StringTable.GetString(10088))
                toolTip1.SetToolTip(alignLeftButton, MultiLingual.PublicLanguage._AlignLeft);
            else if (controlName == LocalizedStrings.StringTable.GetString(10136))
                toolTip1.SetToolTip(alignVCenterButton, MultiLingual.PublicLanguage._AlignVCenter);
            else if (controlName == LocalizedStrings.StringTable.GetString(10190))
                toolTip1.SetToolTip(alignRightButton, MultiLingual.PublicLanguage._AlignRight);
            else if (controlName == LocalizedStrings.StringTable.GetString(10240))
                toolTip1.SetToolTip(alignTopButton, MultiLingual.PublicLanguage._AlignTop);
            else if (controlName == LocalizedStrings.StringTable.GetString(10286))
                toolTip1.SetToolTip(alignHCenterButton, MultiLingual.PublicLanguage._AlignHCenter);
            else if (controlName == LocalizedStrings.StringTable.GetString(10340))
                toolTip1.SetToolTip(alignBottomButton, MultiLingual.PublicLanguage._AlignBottom);
            else if (controlName == LocalizedStrings.StringTable.GetString(10392))
                toolTip1.SetToolTip(sameWidthButton, MultiLingual.PublicLanguage._SameWidth);
            else if (controlName == LocalizedStrings.StringTable.GetString(10440))
                toolTip1.SetToolTip(sameHeightButton, MultiLingual.PublicLanguage._SameHeight);
            else if (controlName == LocalizedStrings.StringTable.GetString(10490))
                toolTip1.SetToolTip(spaceAcrossButton, MultiLingual.PublicLanguage._SpaceAcross);
            else if (controlName == LocalizedStrings.StringTable.GetString(10542))
                toolTip1.SetToolTip(spaceDownButton, MultiLingual.PublicLanguage._SpaceDown);
            else if (controlName == LocalizedStrings.StringTable.GetString(10590))
                toolTip1.SetToolTip(horizontallyButton, MultiLingual.PublicLanguage._Horizontally);
            else if (controlName == LocalizedStrings.StringTable.GetString(10644))
                toolTip1.SetToolTip(verticalCenteringButton, MultiLingual.PublicLanguage._VerticalCentering);
            else if (controlName == LocalizedStrings.StringTable.GetString(10022))
                toolTip1.SetToolTip(winTextButton, MultiLingual.PublicLanguage._WinText);
            else if (controlName == LocalizedStrings.StringTable.GetString(10708))//条形码
                toolTip1.SetToolTip(barcodeButton, MultiLingual.PublicLanguage._Barcode);
            else if (controlName == LocalizedStrings.StringTable.GetString(10740))
                toolTip1.SetToolTip(qrCodeButton, MultiLingual.PublicLanguage._QRCode);
            else if (controlName == LocalizedStrings.StringTable.GetString(10074))
                toolTip1.SetToolTip(imageButton, MultiLingual.PublicLanguage._Image);
            else if (controlName == LocalizedStrings.StringTable.GetString(10040))
                toolTip1.SetToolTip(lineButton, MultiLingual.PublicLanguage._Line);
            else if (controlName == LocalizedStrings.StringTable.GetString(10052))
                toolTip1.SetToolTip(rectangleButton, MultiLingual.PublicLanguage._Rectangle);
            else if (controlName == LocalizedStrings.StringTable.GetString(10756))
            {
                toolTip1.SetToolTip(signInButton, MultiLingual.PublicLanguage._SignIn);
                // Once a user is signed in, the sign-in button's tooltip is switched off, and
                // ShowToolMenu opens the account menu for that button instead.
                if (!string.IsNullOrEmpty(PublicTool.HeplerClass.Post.CloudUserid)) toolTip1.Active = false;
            }
            else if (controlName == LocalizedStrings.StringTable.GetString(10780))
                toolTip1.SetToolTip(languageButton, MultiLingual.PublicLanguage._Language);
            else if (controlName == LocalizedStrings.StringTable.GetString(10808))
                toolTip1.SetToolTip(setButton, MultiLingual.PublicLanguage._Set);
        }
        /// <summary>
        ///  The function that be called when button click
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void ExportDocument(object sender, EventArgs e)
        {
            try
            {
                // The export folder under the application base directory is created if missing and
                // then passed to Hepler.Preview.DelectDir before saving; CreateDirectory does
                // nothing when the folder already exists.
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + LocalizedStrings.StringTable.GetString(10826));
                Hepler.Preview.DelectDir(AppDomain.CurrentDomain.BaseDirectory + LocalizedStrings.StringTable.GetString(10826));
                string picFormat = LocalizedStrings.StringTable.GetString(8770);

                // A non-LabelDoc active document makes the cast throw, and a null one makes the
                // FileName read throw; both land in the catch and show the _EFPCANTP message.
                DockForms.LabelDoc labelDoc = (DockForms.LabelDoc)dockPanel.ActiveDocument;
                string path = labelDoc.FileName;
                // path is passed by ref, so after the call it holds whatever path SaveDocumen set,
                // and that value is what ExportRecorder.WritePicture receives.
                var saved = this.docManager.SaveDocumen(SaveType.SaveNew, ref path, labelDoc.OpentFilePath, picFormat);
                if (saved == true)
                {
                    // Only a true result records the picture and reports success; any other result
                    // shows nothing.
                    ExportRecorder.WritePicture(path);
                    PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._Exportsuccessful);
                }
            }
            catch
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, MultiLingual.PublicLanguage._EFPCANTP);
            }
        }

        /// <summary>
        /// Empty event handler
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void DoNothing(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// sign in
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void SignInUser(object sender, EventArgs e)
        {
            string accountNumber = string.Empty;
            string userId = string.Empty;
            string headPic = string.Empty;
            // Sign-in runs only when no user id is stored, otherwise the method does nothing,
            // which is why SignOutUser clears the id before calling it.
            if (string.IsNullOrEmpty(PublicTool.HeplerClass.Post.CloudUserid))
            {
                
                // The sign-in dialog returns true and hands back the account number, user id and
                // avatar address through out parameters; the two string-table entries and the
                // colour are passed straight to it.
                if (SignInPhone.MainForm.Signin(currentLanguage, LocalizedStrings.StringTable.GetString(10840), LocalizedStrings.StringTable.GetString(10916), Color.FromArgb(129, 146, 178), out accountNumber, out userId, out headPic))
                {
                // The id is stored both in the static Post.CloudUserid, which the other cloud
                // handlers test, and in the form's cloudUserId field.
                PublicTool.HeplerClass.Post.CloudUserid = cloudUserId = userId;
                // If a successful dialog still returns an empty id, the button image is left
                // unchanged.
                if (string.IsNullOrEmpty(PublicTool.HeplerClass.Post.CloudUserid)) return;
                    // Without an avatar address, a built-in resource image is used.
                    if (string.IsNullOrEmpty(headPic))
                    {
                        signInButton.BackgroundImage = Resources.ImageResource7();
                    }
                    else
                {
                        string readIconPath = AppDomain.CurrentDomain.BaseDirectory + LocalizedStrings.StringTable.GetString(10992);

                        if (System.IO.File.Exists(readIconPath))
                        {
                            // Any earlier avatar file is deleted first, so a failed download
                            // cannot leave an old image behind to be loaded.
                            System.IO.File.Delete(readIconPath);
                        }
                    bool downloaded = PublicTool.HeplerClass.HttpDown.HttpDownload(headPic, readIconPath);
                    if (!downloaded)
                    {
                            System.IO.File.Delete(readIconPath);
                    }
                    if (downloaded == true)
                        {
                        // The image is copied into a new Bitmap and the original disposed because
                        // Image.FromFile keeps the file locked until disposal; this lets the next
                        // sign-in delete and rewrite the file.
                        Image image = Image.FromFile(readIconPath);
                        signInButton.BackgroundImage = new Bitmap(image);
                        image.Dispose();
                    }
                }
                }
            
            }
        }
        /// <summary>
        /// The cloud event
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void OpenCloudTemplate(object sender, EventArgs e)
        {

            // A missing user is asked to sign in first; the second check lets the handler go on
            // only if that sign-in produced an id, so cancelling the dialog ends it.
            if (PublicTool.HeplerClass.Post.CloudUserid == string.Empty) SignInUser(null, null);
            if (PublicTool.HeplerClass.Post.CloudUserid != string.Empty)
            {
                // The button's Tag selects one of three dialogs; any other tag does nothing.
                string tag = ((Button)sender).Tag.ToString();
                if (tag == LocalizedStrings.StringTable.GetString(11094))
                {
                        // Each dialog is modal and disposed by using; only an OK result opens the
                        // template at the dialog's Path.
                        using (CloudShareTemplates openCloud = new CloudShareTemplates(PublicTool.HeplerClass.Post.CloudUserid))
                        {
                            openCloud.StartPosition = FormStartPosition.CenterParent;
                            openCloud.Currentlang = currentLanguage;
                            if (openCloud.ShowDialog() == DialogResult.OK)
                            {
                                OpenTemplate(openCloud.Path);
                            }

                        }
                }
                else if (tag == LocalizedStrings.StringTable.GetString(96))
                {
                        using (CloudData cloudData = new CloudData(PublicTool.HeplerClass.Post.CloudUserid))
                        {
                            cloudData.StartPosition = FormStartPosition.CenterParent;
                            cloudData.Currentlang =currentLanguage;
                            // CloudData is given FileType 0, and its OK result is not acted on
                            // here.
                            cloudData.FileType = 0;
                            if (cloudData.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                }
                else if (tag == LocalizedStrings.StringTable.GetString(7520))
                {
                        // Unlike the two cloud dialogs, SharedTemplates is built without the user
                        // id.
                        using (obleTix.AidForm.SharedTemplates sharedTemplates = new obleTix.AidForm.SharedTemplates())
                        {
                            sharedTemplates.StartPosition = FormStartPosition.CenterParent;
                            sharedTemplates.Currentlang = currentLanguage;
                            if (sharedTemplates.ShowDialog() == DialogResult.OK)
                            {
                                OpenTemplate(sharedTemplates.Path);
                            }

                        }
                }
            }

        }
        /// <summary>
        /// The update of the event
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void ShowUpdateDialog(object sender, EventArgs e)
        {
            // The update dialog is modal and disposed on return; its result is checked, but
            // nothing follows an OK.
            using (UpdateDialog updateViewer = new UpdateDialog(currentLanguage))
            {
                updateViewer.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (updateViewer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                }
            }
        }
        /// <summary>
        /// 啟動後台任務 Start a background task
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void StartBackgroundTask(object sender, EventArgs e)
        {
            // This uses the same sign-in gate as OpenCloudTemplate: prompt when the id is empty,
            // continue only when it is set afterwards.
            if (PublicTool.HeplerClass.Post.CloudUserid == string.Empty) SignInUser(null, null);
            if (PublicTool.HeplerClass.Post.CloudUserid != string.Empty)
            {
                // With no active document there is nothing to upload, so no task is started.
                if(GetActiveDocument() == null)
                {
                    return;
                }
                // WriteAndUploadTemplate runs on a thread-pool thread. Any control access from it must go
                // through InvokeOnUiThread.
                Task taskA = new Task(WriteAndUploadTemplate);
                // Start queues WriteAndUploadTemplate on the thread pool; the task is neither
                // awaited nor kept, so this handler returns at once and exceptions inside the task
                // are not seen here.
                taskA.Start();
            }
        }

        /// <summary>
        /// 在UI線程上調用 Invoke on the UI thread
        /// </summary>
        private void InvokeOnUiThread()
        {
            // UploadActiveTemplate takes a string, and it is invoked with an empty string as its
            // only argument.
            Action<string> action = UploadActiveTemplate;
            // Invoke blocks the calling thread until UploadActiveTemplate has run on the UI thread. If it is
            // called from the UI thread itself, it runs directly.
            this.Invoke(action, new object[] { "" });
        }
        /// <summary>
        /// 退出登錄
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs</param>
        private void SignOutUser(object sender, EventArgs e)
        {
            // Clearing the id makes the SignInUser call below show the sign-in dialog at once; the
            // resource image marks the signed-out state if that prompt is cancelled.
            PublicTool.HeplerClass.Post.CloudUserid = string.Empty;
            signInButton.BackgroundImage = Resources.ImageResource160();
            SignInUser(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only when disposing is true, that is, on an explicit
            // Dispose and not on the finalizer path; base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
