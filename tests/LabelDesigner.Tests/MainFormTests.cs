/*
 * Runs the whole MainForm as a user would. The form is shown; handlers and private fields are
 * reached by reflection through Call and Get; canvas clicks go to the active DrawArea; and modal
 * windows are answered by Modal, whose timer ticks inside each dialog's message loop. Files go to
 * unique temp paths, and the English texts are loaded once in the static constructor. Close clears
 * every document's dirty flag, so teardown shows no prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrawToolLib;
using LabelDesigner;
using MultiLingual;
using Tools;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace LabelDesigner.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Private and public instance members, used for every reflective lookup in this class.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static MainFormTests()
        {
            TestEnv.Init();
            // Mono's file dialogs start in the desktop folder, which they need to exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // Loading the English texts makes PublicLanguage fields such as _SaveSuccessful match
            // what the windows show.
            LanguageAdmin._DefaultLanguage = "en-US";
            PublicLanguage.GetXMLValue("en-US");
        }

        internal static MainForm Start(string path = null)
        {
            // A null path opens no file. A path opens that label as if it came from the command
            // line.
            var form = new MainForm(path);
            form.Show();
            return form;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Takes the first method, public or private, with this name and argument count.
            // Overloads with the same count are not told apart, and a missing method makes First
            // throw.
            return target.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        internal static T Get<T>(MainForm form, string field)
        {
            return (T)typeof(MainForm).GetField(field, Any).GetValue(form);
        }

        internal static DrawArea Area(MainForm form)
        {
            return Get<DrawArea>(form, "drawArea");
        }

        static DockForms.LabelDoc Doc(MainForm form)
        {
            // GetActiveDocument is private, and the cast expects a LabelDoc.
            return (DockForms.LabelDoc)Call(form, "GetActiveDocument");
        }

        /// <summary> A left click on the canvas at a label point (the face starts 30 px in). </summary>
        internal static DrawObject ClickCanvas(MainForm form, int x, int y)
        {
            foreach (string action in new[] { "OnMouseDown", "OnMouseUp" })
                Call(Area(form), action, new MouseEventArgs(MouseButtons.Left, 1, x + 30, y + 30, 0));
            // Returns whatever the canvas has selected after the click, such as the object that an
            // armed tool just drew.
            return Area(form).SelectedObject;
        }

        /// <summary> A new label with a text, a barcode and a rectangle, none selected. </summary>
        static MainForm StartWithObjects()
        {
            MainForm form = Start();
            // Makes the label the objects go on. The tool is chosen again for each object because
            // drawing hands control back to the pointer.
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            foreach (var tool in new[] { Tuple.Create("Text", 10, 10), Tuple.Create("Barcode", 120, 40), Tuple.Create("Rectangle", 60, 150) })
            {
                Area(form).SetActiveTool(tool.Item1);
                ClickCanvas(form, tool.Item2, tool.Item3);
            }
            Area(form).ClearSelection();
            return form;
        }

        internal static void Close(MainForm form)
        {
            // Marking every label clean lets the form close without a save prompt that nothing
            // would answer.
            foreach (var doc in form.Controls.OfType<DockPanel>().Single().Documents.OfType<DockForms.LabelDoc>()) doc.Dirty = false;
            form.Close();
            form.Dispose();
        }

        static string Boxes(DrawArea area)
        {
            // Each box is written by Rectangle.ToString, as "{X=10,Y=10,Width=w,Height=h}", and
            // the boxes are joined by ";".
            return string.Join(";", area.GraphicsList.Select(o => o.GetBoundingBox().ToString()));
        }

        static Action<Form> Press(DialogResult result)
        {
            return f =>
            {
                // Setting DialogResult and then closing ends a modal window with that result.
                f.DialogResult = result;
                f.Close();
            };
        }

        /// <summary>
        /// Types path into a file dialog (Mono's own form) and accepts it, after the timer's tick,
        /// so that a message that the dialog shows is answered too.
        /// </summary>
        internal static Action<Form> FileName(string path)
        {
            return f =>
            {
                // The file name box is the first combo box with an editable drop-down.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick);
            };
        }

        /// <summary>
        /// Runs act and answers the modal windows that it opens, in turn, with answers (OK when
        /// they run out); returns each one's message, or its title.
        /// </summary>
        internal static List<string> Modal(Action act, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            // Every window answered so far. Checking against it means each dialog gets exactly one
            // answer.
            var answered = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, so it keeps running inside the nested
            // message loop of each modal window that act opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A window answered already may still be listed while it closes.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !answered.Contains(x));
                if (f == null) return;
                answered.Add(f);
                // A window with a private msgbox_text field is a message box, and its text is
                // recorded. Any other window gives its title.
                var field = f.GetType().GetField("msgbox_text", Any);
                // After the text is added, texts.Count is this window's 1-based turn, so
                // answers[Count − 1] answers it. Windows beyond the list of answers get OK.
                texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                (texts.Count <= answers.Length ? answers[texts.Count - 1] : Press(DialogResult.OK))(f);
            };
            timer.Start();
            try
            {
                // act returns only after every modal window it opened has closed.
                act();
            }
            finally
            {
                // Disposed in finally, so a failing act does not leave the timer answering windows
                // in later tests.
                timer.Dispose();
            }
            return texts;
        }

        internal static string TempFile(string extension)
        {
            // A GUID in "N" format (32 hex digits) gives each name its own file in the temp
            // folder.
            return Path.Combine(Path.GetTempPath(), "MainFormTest" + Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void StartsWithTheToolWindowsDockedAndMakesNewLabels()
        {
            MainForm form = Start();
            // Both tool windows are docked at start, and with no label open there is no canvas.
            Assert.Equal(DockState.DockLeft, Get<DockForms.LabelExplorer>(form, "labelExplorer").DockState);
            Assert.Equal(DockState.DockRight, Get<DockForms.PropertyWindow>(form, "propertyWindow").DockState);
            Assert.Null(Area(form));

            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            // Each click adds a document and makes it active. Its canvas becomes the form's
            // drawArea, and its title appears in the form's caption.
            Assert.Equal(2, form.Controls.OfType<DockPanel>().Single().DocumentsCount);
            Assert.Same(Doc(form).GetDrawArea(), Area(form));
            Assert.Contains(Doc(form).Text, form.Text);
            Close(form);
        }

        /// <summary> The tool buttons (left click), their menus' items and the common icons each draw their object. </summary>
        [Fact]
        public void EachToolButtonAndMenuItemDrawsItsObject()
        {
            MainForm form = Start();
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // Maps a field name to the class that a draw with it should make. Buttons go through
            // ShowToolMenu with a left click, and menu items through PerformClick.
            var cases = new Dictionary<string, Type>
            {
                { "winTextButton", typeof(DrawWinText) }, { "timeButton", typeof(DrawTimeText) }, { "barcodeButton", typeof(DrawGeneralBarcode) },
                { "qrCodeButton", typeof(DrawQRCode) }, { "imageButton", typeof(DrawImage) }, { "lineButton", typeof(DrawLine) },
                { "rectangleButton", typeof(DrawRectangle) }, { "textItem", typeof(DrawWinText) }, { "timeTextItem", typeof(DrawTimeText) },
                { "lineItem", typeof(DrawLine) }, { "rectangleItem", typeof(DrawRectangle) }, { "roundRectangleItem", typeof(DrawRoundRectangle) }
            };
            foreach (var c in cases)
            {
                object control = Get<object>(form, c.Key);
                if (control is Button) Call(form, "ShowToolMenu", control, left);
                else ((ToolStripMenuItem)control).PerformClick();
                // Each draw at (20,20) is checked at once, so all twelve objects pile up at that
                // point for the edit loop below.
                Assert.IsType(c.Value, ClickCanvas(form, 20, 20));
            }

            // A right click on the image button opens the common icons; choosing one draws it.
            Call(form, "ShowToolMenu", Get<Button>(form, "imageButton"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Form icons = Get<Form>(form, "iconsForm");
            // Choosing the first icon disposes the icons window and arms an image tool for the
            // next click.
            icons.Controls[0].Controls.OfType<Button>().First().PerformClick();
            Assert.True(icons.IsDisposed);
            Assert.IsType<DrawImage>(ClickCanvas(form, 200, 100));

            // A right click on the text button opens its menu at the same place each time.
            var right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            var menu = Get<ContextMenuStrip>(form, "alignMenu");
            Call(form, "ShowToolMenu", Get<Button>(form, "winTextButton"), right);
            Point first = menu.Location;
            menu.Close();
            Call(form, "ShowToolMenu", Get<Button>(form, "winTextButton"), right);
            Assert.Equal(first, menu.Location);
            menu.Close();

            // Each object takes an edit from the property window.
            foreach (DrawObject o in Area(form).GraphicsList.ToList())
            {
                Area(form).SelectObject(o);
                // Sent as the property window's ApplyProperty would send it. No message may open,
                // and each of the 13 objects, including the icon image, must move to (3,4).
                Assert.Empty(Modal(() => Call(form, "ApplyDrawProperties", "Rectangle", new Rectangle(3, 4, 50, 40))));
                Assert.Equal(new Point(3, 4), Area(form).SelectedObject.Rectangle.Location);
            }
            Close(form);
        }

        [Fact]
        public void WithoutALabelAToolAsksToCreateOneFirst()
        {
            MainForm form = Start();
            // With no label open, a left click on a tool button opens exactly one message.
            List<string> texts = Modal(() => Call(form, "ShowToolMenu", Get<Button>(form, "barcodeButton"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { PublicLanguage._CreateTheTaskFirst }, texts);
            Close(form);
        }

        [Fact]
        public void KeysEditTheSelection()
        {
            MainForm form = StartWithObjects();
            DrawArea area = Area(form);
            // OnKeyDown is the form's key handler, called here with a null sender.
            Action<Keys> key = k => Call(form, "OnKeyDown", null, new KeyEventArgs(k));
            // The arrow keys and Esc go through ProcessCmdKey, with an empty Message.
            Func<Keys, bool> cmdKey = k =>
            {
                var msg = new Message();
                return (bool)Call(form, "ProcessCmdKey", msg, k);
            };
            string start = Boxes(area);

            key(Keys.Control | Keys.A);
            cmdKey(Keys.Right);
            cmdKey(Keys.Down);
            Assert.Equal(start.Split(';').Length, Boxes(area).Split(';').Length);
            // Right and then Down each move the selection 1 px. The text at (10,10) ends at
            // (11,11), and no object is added.
            Assert.Equal(new Point(11, 11), area.GraphicsList[0].GetBoundingBox().Location);
            key(Keys.Control | Keys.Z);
            key(Keys.Control | Keys.Z);
            // Each arrow press is its own undo step, so two Ctrl+Z restore the start.
            Assert.Equal(start, Boxes(area));
            key(Keys.Control | Keys.Y);
            // Ctrl+Y redoes only the first step, the move right, giving (11,10).
            Assert.Equal(new Point(11, 10), area.GraphicsList[0].GetBoundingBox().Location);

            key(Keys.Control | Keys.C);
            key(Keys.Control | Keys.V);
            // The paste adds three copies and leaves them selected, so Delete removes those and
            // keeps the originals.
            Assert.Equal(6, area.GraphicsList.Count);
            key(Keys.Delete);
            Assert.Equal(3, area.GraphicsList.Count);
            key(Keys.Control | Keys.A);
            key(Keys.Control | Keys.X);
            Assert.Empty(area.GraphicsList);
            key(Keys.Control | Keys.V);
            // The cut left all three objects on the clipboard for this paste.
            Assert.Equal(3, area.GraphicsList.Count);
            cmdKey(Keys.Escape);
            // Esc through ProcessCmdKey clears the selection.
            Assert.Null(area.SelectedObject);

            // Esc in the key handler drops a chosen tool, so the next click selects.
            area.SetActiveTool("Barcode");
            key(Keys.Escape);
            // (380,220) is clear of the three objects, so a click there with the barcode tool
            // still armed would add a fourth.
            ClickCanvas(form, 380, 220);
            Assert.Equal(3, area.GraphicsList.Count);

            // A pasted text's panel takes the focus; the undo that takes that panel away leaves it in the window.
            // The redo brings the text back selected, for Delete.
            area.SelectObject(area.GraphicsList.OfType<DrawWinText>().First());
            key(Keys.Control | Keys.C);
            key(Keys.Control | Keys.V);
            key(Keys.Control | Keys.Z);
            Assert.True(form.ContainsFocus);
            key(Keys.Control | Keys.Y);
            key(Keys.Delete);
            // Redo then Delete removes the pasted text, leaving three objects.
            Assert.Equal(3, area.GraphicsList.Count);
            Close(form);
        }

        /// <summary> Each align, same-size and spacing button does its own command on the selection. </summary>
        [Fact]
        public void AlignButtonsRunTheirCommands()
        {
            MainForm form = StartWithObjects();
            DrawArea area = Area(form);
            var commands = new Dictionary<string, Action<DrawArea>>
            {
                { "alignLeftButton", a => a.AlignLeft() }, { "alignVCenterButton", a => a.AlignVCenter() }, { "alignRightButton", a => a.AlignRight() },
                { "alignTopButton", a => a.AlignTop() }, { "alignHCenterButton", a => a.AlignHCenter() }, { "alignBottomButton", a => a.AlignBottom() },
                { "sameWidthButton", a => a.SameWidth() }, { "sameHeightButton", a => a.SameHeight() }, { "spaceAcrossButton", a => a.SpaceAcross() },
                { "spaceDownButton", a => a.SpaceDown() }, { "horizontallyButton", a => a.AlignHorizontally() }, { "verticalCenteringButton", a => a.AlignVerticalCenter() }
            };
            // All three objects are selected, so each command has objects to line up.
            area.SelectAll();
            string start = Boxes(area);
            foreach (var c in commands)
            {
                Get<Button>(form, c.Key).PerformClick();
                string done = Boxes(area);
                // Every button must move something, so the start layout must not already satisfy
                // any of the commands.
                Assert.NotEqual(start, done);
                area.Undo();
                // After the undo, the same command run directly on the canvas must give the same
                // boxes as the button did.
                c.Value(area);
                Assert.Equal(done, Boxes(area));
                // Back to the start before the next button.
                area.Undo();
            }
            Close(form);
        }

        [Fact]
        public void ZoomGridRulerAndLabelSettings()
        {
            MainForm form = StartWithObjects();
            DrawArea area = Area(form);
            Get<ToolStripItem>(form, "zoom150Item").PerformClick();
            Assert.Equal(1.5f, area.Zoom);
            Get<ToolStripItem>(form, "zoom50Item").PerformClick();
            Assert.Equal(0.5f, area.Zoom);

            Get<Button>(form, "gridsButton").PerformClick();
            // The grid button toggles GridsVisible between 8 and null.
            Assert.Equal(8, area.GridsVisible);
            Get<Button>(form, "gridsButton").PerformClick();
            Assert.Null(area.GridsVisible);
            // The ruler starts switched on.
            Assert.True(area.RulerVisible);
            Get<Button>(form, "rulerButton").PerformClick();
            Assert.False(area.RulerVisible);

            // The settings take effect on the next label as well.
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            Assert.False(Area(form).RulerVisible);

            Modal(() => Get<ToolStripItem>(form, "labelSettingItem").PerformClick(), f =>
            {
                f.Controls.OfType<NumericUpDown>().First().Value = 70;
                f.DialogResult = DialogResult.OK;
            });
            // A width of 70 in the dialog gives 560 px on the active label, 8 px per unit.
            Assert.Equal(70 * 8, Area(form).PictureArea.Size.Width);
            Close(form);
        }

        /// <summary> Save As writes the .lab; opening it, from the dialog or from the command line, brings every object back. </summary>
        [Fact]
        public void SaveAsThenOpenBringsEveryObjectBack()
        {
            MainForm form = StartWithObjects();
            string boxes = Boxes(Area(form));
            string path = TempFile(".lab");
            // The save dialog gets the path, and the success message is the last window answered.
            List<string> texts = Modal(() => Call(form, "SaveDocumentAs", null, EventArgs.Empty), FileName(path));
            Assert.Equal(PublicLanguage._SaveSuccessful, texts.Last());
            Assert.True(File.Exists(path));
            Assert.Equal(path, Doc(form).FileName);
            Assert.False(Doc(form).Dirty);
            // Saving also writes a preview PNG named after the file under Template in TestEnv.Dir.
            Assert.True(File.Exists(TestEnv.Dir + "Template/" + Path.GetFileNameWithoutExtension(path) + "_600Dpi.png"));

            Doc(form).Close();
            // Closing the only document leaves no canvas.
            Assert.Null(Area(form));
            // The two-argument OpenFile is the menu handler, which shows the open dialog.
            Modal(() => Call(form, "OpenFile", null, EventArgs.Empty), FileName(path));
            Assert.Equal(boxes, Boxes(Area(form)));
            // OpentFilePath holds the folder of the opened file, not its full path.
            Assert.Equal(Path.GetDirectoryName(path), Doc(form).OpentFilePath);
            Close(form);

            // Start(path) opens the label as from the command line, and the explorer lists its
            // three objects.
            form = Start(path);
            Assert.Equal(boxes, Boxes(Area(form)));
            Assert.Equal(path, Doc(form).FileName);
            Assert.Equal(3, Get<DockForms.LabelExplorer>(form, "labelExplorer").Controls.OfType<TreeView>().Single().Nodes[0].Nodes.Count);
            Close(form);
        }

        [Fact]
        public void AFileThatIsNoLabelIsReportedAndItsWindowClosed()
        {
            string path = TempFile(".lab");
            File.WriteAllText(path, "no label");
            MainForm form = Start();
            // The one-argument OpenFile opens the given path with no dialog. Its single message
            // names the file.
            List<string> texts = Modal(() => Call(form, "OpenFile", path));
            Assert.Contains(path, texts.Single());
            // The document made for the file is closed, leaving none.
            Assert.Equal(0, form.Controls.OfType<DockPanel>().Single().DocumentsCount);
            Close(form);
        }

        [Fact]
        public void ExportImageWritesThePictureOfTheLabel()
        {
            MainForm form = StartWithObjects();
            // Turned 90 degrees, so the export has a turned orientation to apply.
            Area(form).PictureArea.rotion = 90;
            string path = TempFile(".png");
            List<string> texts = Modal(() => Call(form, "ExportImage", null, EventArgs.Empty), FileName(path));
            Assert.Equal(PublicLanguage._SaveSuccessful, texts.Last());
            using (var image = new Bitmap(path))
            using (Bitmap label = Area(form).GetLabelImage())
            {
                // The picture is turned as the label's orientation says.
                Assert.Equal(new Size(label.Height, label.Width), image.Size);
                label.RotateFlip(RotateFlipType.Rotate90FlipNone);
                // (200,30) lies inside both images. After the canvas picture is turned the same
                // way, the pixel there must match.
                Assert.Equal(label.GetPixel(200, 30), image.GetPixel(200, 30));
            }
            Close(form);
        }

        /// <summary> Closing with unsaved changes asks first: Cancel keeps the window, Yes saves, No drops them. </summary>
        [Fact]
        public void ClosingWithChangesAsksFirst()
        {
            MainForm form = StartWithObjects();
            List<string> texts = Modal(form.Close, Press(DialogResult.Cancel));
            Assert.Equal(new[] { PublicLanguage._IsSave }, texts);
            Assert.True(form.Visible);

            // The cancelled close kept the changes, so the next close asks again.
            string path = TempFile(".lab");
            // Yes leads to a Save As dialog, answered with a new temp path, and the form then
            // closes.
            texts = Modal(form.Close, Press(DialogResult.Yes), FileName(path));
            Assert.Equal(PublicLanguage._IsSave, texts.FirstOrDefault());
            Assert.True(form.IsDisposed || !form.Visible);
            form = Start(path);
            Assert.Equal(3, Area(form).GraphicsList.Count);

            // An opened label is saved to its own file without a dialog.
            ClickCanvas(form, 125, 45);
            Area(form).DeleteSelection();
            Assert.Single(Modal(form.Close, Press(DialogResult.Yes)));
            form = Start(path);
            // The saved file kept two of the three objects.
            Assert.Equal(2, Area(form).GraphicsList.Count);
            Area(form).SelectAll();
            Area(form).DeleteSelection();
            // No closes the form without saving, and the file is then checked to still hold
            // Graphics_Values.
            Modal(form.Close, Press(DialogResult.No));
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Contains("Graphics_Values", File.ReadAllText(path));

            // With two changed labels, the other one is asked after the active one is saved.
            form = StartWithObjects();
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            Area(form).SetActiveTool("Text");
            ClickCanvas(form, 10, 10);
            // Answers in turn: Yes for the active label, the file name for its Save As, then
            // Cancel for the second label.
            texts = Modal(form.Close, Press(DialogResult.Yes), FileName(TempFile(".lab")), Press(DialogResult.Cancel));
            Assert.Equal(2, texts.Count(t => t == PublicLanguage._IsSave));
            // Cancelling the second prompt keeps the form open.
            Assert.True(form.Visible);
            Close(form);
        }

        [Fact]
        public void CtrlHShowsHelpAndTheUpdateDialogShowsTheVersion()
        {
            MainForm form = StartWithObjects();
            // Ctrl+H opens a window titled Help. The update item opens a window whose message or
            // title is the update text.
            Assert.Equal(new[] { "Help" }, Modal(() => Call(form, "OnKeyDown", null, new KeyEventArgs(Keys.Control | Keys.H))));
            Assert.Equal(new[] { PublicLanguage._CheckForUpdates }, Modal(() => Get<ToolStripItem>(form, "updateItem").PerformClick()));
            Close(form);
        }

        /// <summary>
        /// The language dialog opens on the language in use, and OK on it changes nothing; another
        /// language is written as its code and asks to restart.
        /// </summary>
        [Fact]
        public void LanguageChangeWritesTheChoiceAndAsksToRestart()
        {
            string define = TestEnv.Dir + "CardsLang/LanguageDefine.xml";
            File.WriteAllText(define, "<Language><SystemLanguage>en</SystemLanguage><DefaultLanguage>en-US</DefaultLanguage></Language>");
            // Read before the window is made, as the program's start does (another test may have left another language).
            LanguageAdmin.ReadDefaultLanguage();
            MainForm form = Start();
            object shown = null;
            List<string> texts = Modal(() => Get<Button>(form, "languageButton").PerformClick(), f =>
            {
                // Records the entry shown when the dialog opens, then accepts it unchanged.
                shown = f.Controls.OfType<ComboBox>().Single().SelectedItem;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.Equal("English", shown);
            // Only the language dialog opened, so keeping the same language brings no restart
            // prompt.
            Assert.Single(texts);
            Assert.Equal("en-US", XmlHelper<object>.Read(define, "Language//DefaultLanguage", ""));
            texts = Modal(() => Get<Button>(form, "languageButton").PerformClick(), f =>
            {
                // Choosing another entry writes its code, ja-JP here, and a restart prompt
                // follows, answered with No.
                f.Controls.OfType<ComboBox>().Single().SelectedItem = "日本語";
                ((Button)f.AcceptButton).PerformClick();
            }, Press(DialogResult.No));
            Assert.Equal(PublicLanguage._Restart, texts.Last());
            Assert.Equal("ja-JP", XmlHelper<object>.Read(define, "Language//DefaultLanguage", ""));
            Assert.Equal("ja-JP", LanguageAdmin.ReadDefaultLanguage());
            // Put back to empty elements, so other tests start from a first run.
            File.WriteAllText(define, "<Language><SystemLanguage></SystemLanguage><DefaultLanguage></DefaultLanguage></Language>");
            Close(form);
        }

        [Fact]
        public void FullScreenAndBackThenExit()
        {
            MainForm form = Start();
            Rectangle bounds = form.Bounds;
            Get<Button>(form, "fullScreenButton").PerformClick();
            // Full screen fills the working area, the screen minus taskbars. A second press
            // restores the earlier bounds.
            Assert.Equal(SystemInformation.WorkingArea.Size, form.Size);
            Get<Button>(form, "fullScreenButton").PerformClick();
            Assert.Equal(bounds, form.Bounds);
            Get<Button>(form, "minimizeButton").PerformClick();
            // Exit closes the form even after minimizing. The closed form is disposed, or at least
            // hidden.
            Get<Button>(form, "exitButton").PerformClick();
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
