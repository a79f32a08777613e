/*
 * Exercises DrawArea directly, without the main window. Mouse presses go to the protected Control
 * handlers, and the tests check the objects each tool makes, how ApplyProperties changes them, the
 * pointer's select, move and resize, each editing command with its undo and redo, the label
 * setting dialog, and a save and load round trip. Cases is one flat table that ApplyCases reads
 * three entries at a time; both the property test and the save test build on it. Positions are
 * compared through Boxes, a text form of every bounding box in list order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrawToolLib;
using DrawToolLib.SettingDialog;
using Xunit;

namespace LabelDesigner.Tests
{
    public class DrawAreaTests
    {
        /// <summary>
        /// Runs once, before the first test of this class, to set up the shared test environment.
        /// </summary>
        static DrawAreaTests()
        {
            TestEnv.Init();
        }

        /// <summary> Presses, moves and releases the left button at label points (the face starts 30 px in). </summary>
        static void Mouse(DrawArea area, string action, int x, int y)
        {
            // Each call is a single event. The Down, Move, Up sequence in Drag is what the canvas
            // treats as a drag.
            typeof(Control).GetMethod("OnMouse" + action, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(area, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x + 30, y + 30, 0) });
        }

        static void Drag(DrawArea area, int x1, int y1, int x2, int y2)
        {
            // Drag sends exactly one Move, so the tool sees a single jump from start to end. With
            // equal points it is a plain click.
            Mouse(area, "Down", x1, y1);
            Mouse(area, "Move", x2, y2);
            Mouse(area, "Up", x2, y2);
        }

        static DrawObject Draw(DrawArea area, string tool, int x, int y)
        {
            area.SetActiveTool(tool);
            Drag(area, x, y, x, y);
            return area.SelectedObject;
        }

        static string Boxes(DrawArea area)
        {
            // Each box is written "X Y Width Height", joined by ";" in list order. An empty list
            // gives "", which the delete and cut cases expect.
            return string.Join(";", area.GraphicsList.Select(o => { Rectangle r = o.GetBoundingBox(); return r.X + " " + r.Y + " " + r.Width + " " + r.Height; }));
        }

        /// <summary> Three rectangles at known places on the 400 x 240 label, all selected. </summary>
        static DrawArea ThreeRectangles()
        {
            var area = new DrawArea();
            // No two rectangles overlap: (10,10,80,50), (100,40,40,20) and (200,80,60,30).
            // Together they span x 10 to 260 and y 10 to 110, which the align cases rely on.
            foreach (var r in new[] { new Rectangle(10, 10, 80, 50), new Rectangle(100, 40, 40, 20), new Rectangle(200, 80, 60, 30) })
            {
                // The tool is chosen again for each rectangle because drawing hands control back
                // to the pointer.
                area.SetActiveTool("Rectangle");
                Drag(area, r.X, r.Y, r.Right, r.Bottom);
            }
            area.SelectAll();
            return area;
        }

        /// <summary>
        /// Tool name, expected class and KeyName for each drawing tool. "7301" also gives an image
        /// object.
        /// </summary>
        [Theory]
        [InlineData("Text", typeof(DrawWinText), "DrawText")]
        [InlineData("TimeText", typeof(DrawTimeText), "DrawTimeText")]
        [InlineData("Barcode", typeof(DrawGeneralBarcode), "DrawGeneralBarcode")]
        [InlineData("QRCode", typeof(DrawQRCode), "DrawQRCode")]
        [InlineData("Line", typeof(DrawLine), "Line")]
        [InlineData("Rectangle", typeof(DrawRectangle), "Rectangle")]
        [InlineData("RoundRectangle", typeof(DrawRoundRectangle), "RoundRectangle")]
        [InlineData("Image", typeof(DrawImage), "DrawImage")]
        [InlineData("7301", typeof(DrawImage), "DrawImage")]
        public void EachToolDrawsItsObject(string tool, Type kind, string keyName)
        {
            var area = new DrawArea();
            DrawObject o = Draw(area, tool, 20, 20);
            Assert.IsType(kind, o);
            Assert.Equal(keyName, o.KeyName);
            // The click point becomes the top-left corner of the box, so the object starts at
            // label point (20,20).
            Assert.Equal(new Point(20, 20), o.GetBoundingBox().Location);
            Assert.Same(o, area.GraphicsList[0]);

            // The tool hands back to the pointer: the next press selects instead of drawing.
            Mouse(area, "Down", 300, 200);
            Mouse(area, "Up", 300, 200);
            // The empty click at (300,200) neither adds an object nor leaves one selected.
            Assert.Single(area.GraphicsList);
            Assert.Null(area.SelectedObject);

            using (Bitmap image = area.GetLabelImage())
            {
                // The box is clipped to the image and grown by one pixel on each side, so an
                // outline on the box edge still counts. Any pixel with a red value below 128
                // counts as ink.
                Rectangle box = Rectangle.Intersect(o.GetBoundingBox(), new Rectangle(0, 0, image.Width, image.Height));
                box.Inflate(1, 1);
                bool ink = Enumerable.Range(box.X, box.Width).Any(x => Enumerable.Range(box.Y, box.Height).Any(y => image.GetPixel(x, y).R < 128));
                // Every object except the image leaves dark pixels in its box; the image object is
                // expected to leave none.
                Assert.Equal(!(o is DrawImage), ink);
            }
        }

        /// <summary> Tool, key and value: a change that each property panel can send. </summary>
        static readonly object[] Cases =
        {
            "Text", "Data", "abc", "Text", "Font", new Font("Arial", 20, FontStyle.Bold), "Text", "Rectangle", new Rectangle(5, 6, 70, 30),
            "Text", "AutoWrap", true, "Text", "BoxWidth", 50, "Text", "RowSpacing", 3, "Text", "WordSpacing", 2,
            "Text", "MirrorImage", true, "Text", "AntiBlack", true, "Text", "DataSource", new ComDataSource { DataSourceType = 1 },
            "Text", "FirstValue", "1", "Text", "ColumnName", "Code", "Text", "QuerySql", "select Code from T",
            "Text", "ConnectionStr", "a.xls", "Text", "TableName", "Sheet1", "TimeText", "_DataType", 1,
            "TimeText", "_TimeType", 1, "TimeText", "TimeFormat", "HH:mm", "TimeText", "NumberFormat", "#,##0",
            "Barcode", "Type", BarcodeLib.TYPE.EAN13, "Barcode", "Chkgenerate", false, "Barcode", "DisplaPosition", 3,
            "Barcode", "AngleRound", 180, "Barcode", "EndValue", "0100", "QRCode", "Data", " two\nlines ",
            "QRCode", "ECLevel", "High", "QRCode", "QRCodeType", "PDF_417", "QRCode", "Zoom", 5,
            "Rectangle", "PenWidth", 3, "Rectangle", "DashStyle", 2, "RoundRectangle", "CornerRadius", 20,
            "Image", "Image", Picture(), "Image", "ImageFilePath", "a.png", "Image", "KeepProportion", true
        };

        /// <summary>
        /// A 3 × 2 bitmap, transparent except for a red pixel at (1,1), which the save test looks
        /// for after loading.
        /// </summary>
        static Bitmap Picture()
        {
            var picture = new Bitmap(3, 2);
            picture.SetPixel(1, 1, Color.Red);
            return picture;
        }

        /// <summary> Draws an object for each case and applies the case to it. </summary>
        static DrawArea ApplyCases(Action<DrawObject, string, object> check)
        {
            var area = new DrawArea();
            // Cases holds 34 triples, so 34 objects are drawn, all at (10,10). Entry 3n is the
            // tool, 3n+1 the key and 3n+2 the value. Each object is selected when drawn, which is
            // how ApplyProperties finds its target.
            for (int i = 0; i < Cases.Length; i += 3)
            {
                DrawObject o = Draw(area, (string)Cases[i], 10, 10);
                // Sends the key and value as a panel would, to whatever the canvas has selected.
                area.ApplyProperties((string)Cases[i + 1], Cases[i + 2]);
                check(o, (string)Cases[i + 1], Cases[i + 2]);
            }
            return area;
        }

        [Fact]
        public void ApplyPropertiesSetsEachKeyOnTheSelectedObject()
        {
            var area = new DrawArea();
            // A new canvas has nothing selected, so the call throws a plain Exception carrying
            // exactly this message.
            var e = Assert.Throws<Exception>(() => area.ApplyProperties("Data", "x"));
            Assert.Equal("当前没有需修改的图形或文本。", e.Message);

            area = ApplyCases((o, key, value) =>
            {
                // A key that the object's class lacks is looked up on its DataSource instead.
                object owner = o.GetType().GetProperty(key) != null ? o : (object)o.DataSource;
                Assert.Equal(value, owner.GetType().GetProperty(key).GetValue(owner, null));
            });

            var text = (DrawWinText)Draw(area, "Text", 10, 10);
            // "Text" and "FontName" are keys not in Cases. "Text" is expected to set Data, and
            // "FontName" to switch to the named font.
            area.ApplyProperties("Text", "xyz");
            area.ApplyProperties("FontName", "DejaVu Sans");
            Assert.Equal("xyz", text.Data);
            Assert.Equal("DejaVu Sans", text.Font.Name);
            Size size = text.Rectangle.Size;
            area.ApplyProperties("AngleRound", "90");
            // Turning the text to 90 degrees, with the angle sent as a string, swaps the box's
            // width and height.
            Assert.Equal(new Size(size.Height, size.Width), text.Rectangle.Size);

            // The width follows the code's modules at Zoom pixels each; the pen width comes as text too.
            var barcode = Draw(area, "Barcode", 10, 10);
            int width = barcode.Rectangle.Width;
            area.ApplyProperties("Zoom", 4);
            // Zoom 4 doubling the width means the barcode was drawn at 2 pixels per module.
            Assert.Equal(2 * width, barcode.Rectangle.Width);
            var shape = Draw(area, "Rectangle", 10, 10);
            area.ApplyProperties("PenWidth", "5");
            // The panel sends "5" as text, and PenWidth reads back the number 5.
            Assert.Equal(5, shape.PenWidth);

            // A panel that sends back the value it shows changes nothing: no undo step, no dirty flag.
            int changes = 0;
            area.Changed += (s, a) => changes++;
            // Sending 5 again, now as an int, equals the current value, so the Changed handler
            // above must not run.
            area.ApplyProperties("PenWidth", 5);
            Assert.Equal(0, changes);
            area.Undo();
            // Undo skips the no-op, takes back the "5" step and restores the pen width of 1 that
            // the rectangle was drawn with.
            Assert.Equal(1, area.SelectedObject.PenWidth);
        }

        [Fact]
        public void PointerSelectsMovesAndResizes()
        {
            var area = new DrawArea();
            int selections = 0;
            area.SelectionChanged += (s, e) => selections++;
            area.SetActiveTool("Rectangle");
            Drag(area, 10, 10, 90, 60);
            DrawObject a = area.SelectedObject;
            DrawObject b = Draw(area, "Rectangle", 200, 100);
            Assert.Equal(new Rectangle(10, 10, 80, 50), a.Rectangle);

            // A click inside a, away from its edges, selects it.
            Mouse(area, "Down", 50, 30);
            Mouse(area, "Up", 50, 30);
            Assert.Same(a, area.SelectedObject);
            // Dragging from inside moves the object by the drag. (50,30) to (60,35) is a shift of
            // (10,5), so 10,10 becomes 20,15.
            Drag(area, 50, 30, 60, 35);
            Assert.Equal(new Rectangle(20, 15, 80, 50), a.Rectangle);
            // (100,65) is a's new bottom-right corner (20 + 80, 15 + 50). Dragging that handle by
            // (10,10) grows the box to 90 × 60 without moving its top-left corner.
            Drag(area, 100, 65, 110, 75);
            Assert.Equal(new Rectangle(20, 15, 90, 60), a.Rectangle);
            // Undo takes back only the resize and keeps the move.
            area.Undo();
            Assert.Equal(new Rectangle(20, 15, 80, 50), area.SelectedObject.Rectangle);

            area.SetActiveTool("Text");
            // CancelTool drops the chosen text tool, so the click at (300,200) adds nothing.
            area.CancelTool();
            Mouse(area, "Down", 300, 200);
            Mouse(area, "Up", 300, 200);
            Assert.Equal(2, area.GraphicsList.Count);

            // A band from an empty spot selects what it touches.
            Drag(area, 5, 5, 210, 110);
            // The band from (5,5) to (210,110) reaches both a and b at (200,100), so both are
            // deleted.
            area.DeleteSelection();
            Assert.Empty(area.GraphicsList);
            // Only a lower bound: the clicks, draws and band above each change the selection at
            // least once.
            Assert.True(selections >= 6);
        }

        /// <summary>
        /// Expected boxes after each command on the three rectangles. The centre cases line up on
        /// the span, at x (10 + 260) / 2 = 135 and y (10 + 110) / 2 = 60. AlignHorizontally and
        /// AlignVerticalCenter use the label's middle, 400 / 2 = 200 and 240 / 2 = 120. SameWidth
        /// and SameHeight copy the first box's 80 and 50. SpaceAcross puts the middle box at 90 +
        /// (110 − 40) / 2 = 125. SpaceDown puts it at 60, because its 20 px height fills the 20 px
        /// gap. PasteSelection adds copies 10 px right and down.
        /// </summary>
        [Theory]
        [InlineData("AlignLeft", "10 10 80 50;10 40 40 20;10 80 60 30")]
        [InlineData("AlignVCenter", "95 10 80 50;115 40 40 20;105 80 60 30")]
        [InlineData("AlignRight", "180 10 80 50;220 40 40 20;200 80 60 30")]
        [InlineData("AlignTop", "10 10 80 50;100 10 40 20;200 10 60 30")]
        [InlineData("AlignHCenter", "10 35 80 50;100 50 40 20;200 45 60 30")]
        [InlineData("AlignBottom", "10 60 80 50;100 90 40 20;200 80 60 30")]
        [InlineData("AlignHorizontally", "160 10 80 50;180 40 40 20;170 80 60 30")]
        [InlineData("AlignVerticalCenter", "10 95 80 50;100 110 40 20;200 105 60 30")]
        [InlineData("SameWidth", "10 10 80 50;100 40 80 20;200 80 80 30")]
        [InlineData("SameHeight", "10 10 80 50;100 40 40 50;200 80 60 50")]
        [InlineData("SpaceAcross", "10 10 80 50;125 40 40 20;200 80 60 30")]
        [InlineData("SpaceDown", "10 10 80 50;100 60 40 20;200 80 60 30")]
        [InlineData("MoveObject", "11 10 80 50;101 40 40 20;201 80 60 30")]
        [InlineData("DeleteSelection", "")]
        [InlineData("CutSelection", "")]
        [InlineData("PasteSelection", "10 10 80 50;100 40 40 20;200 80 60 30;20 20 80 50;110 50 40 20;210 90 60 30")]
        public void EachCommandUndoesAndRedoes(string command, string expected)
        {
            DrawArea area = ThreeRectangles();
            // Copies first, so PasteSelection has the three rectangles to paste.
            area.CopySelection();
            string before = Boxes(area);
            int changes = 0;
            area.Changed += (s, e) => changes++;
            MethodInfo method = typeof(DrawArea).GetMethod(command);
            // A command that takes parameters gets (1, 0), the MoveObject offset seen in its
            // expected boxes. Parameterless commands get null.
            method.Invoke(area, method.GetParameters().Length == 0 ? null : new object[] { 1, 0 });
            Assert.Equal(expected, Boxes(area));
            area.Undo();
            Assert.Equal(before, Boxes(area));
            area.Redo();
            Assert.Equal(expected, Boxes(area));
            // Three Changed events are expected: one for the command, one for the undo and one for
            // the redo.
            Assert.Equal(3, changes);
        }

        [Fact]
        public void LabelSettingSetsTheSizeAndOrientation()
        {
            var area = new DrawArea();
            // LabelSetting shows its dialog modally and blocks. A WinForms timer ticks on the UI
            // thread inside the dialog's message loop, so it can fill in the dialog and accept it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<LabelSettingDialog>().FirstOrDefault();
                // Ticks that come before the dialog opens find nothing and wait for the next tick.
                if (dialog == null) return;
                ((NumericUpDown)dialog.Controls["updnWidth"]).Value = 60;
                ((ComboBox)dialog.Controls["cmbRotion"]).SelectedIndex = 1;
                // Setting DialogResult on a modal form closes it, and ShowDialog returns that
                // result.
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
            area.LabelSetting();
            timer.Dispose();
            // A width of 60 gives 480 px, 8 px per unit, and the height stays 240. Entry 1 of the
            // orientation list is 90 degrees.
            Assert.Equal(new Size(480, 240), area.PictureArea.Size);
            Assert.Equal(90, area.PictureArea.rotion);
            area.Undo();
            // The label setting is one undo step, back to 400 × 240.
            Assert.Equal(new Size(400, 240), area.PictureArea.Size);
        }

        [Fact]
        public void SaveAndLoadGiveBackEveryObjectAndProperty()
        {
            DrawArea area = ApplyCases((o, key, value) => { });
            // A size other than the default, so the check shows the label size is saved too.
            area.PictureArea.Size = new Size(480, 200);
            string path = Path.Combine(TestEnv.Dir, "roundtrip.lab"), copy = path + "2";
            // Saving the loaded canvas again and comparing the two files checks every property at
            // once.
            area.SaveLabel(path);
            var loaded = new DrawArea();
            loaded.LoadLabel(path);
            loaded.SaveLabel(copy);

            // What is not read back is saved again as its default, so the two files differ.
            Assert.Equal(File.ReadAllText(path), File.ReadAllText(copy));
            Assert.Equal(area.GraphicsList.Select(o => o.GetType()), loaded.GraphicsList.Select(o => o.GetType()));
            Assert.Equal(new Size(480, 200), loaded.PictureArea.Size);
            // The first text object's InitialValue comes back as an empty string.
            Assert.Equal("", loaded.GraphicsList[0].InitialValue);
            // Entry 24 is the QRCode case. Its leading and trailing spaces and its newline must
            // all survive the round trip.
            Assert.Equal(" two\nlines ", ((DrawQRCode)loaded.GraphicsList[24]).Data);
            // Entry 31 is the image case. The red pixel at (1,1) must survive, compared as ARGB.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)((DrawImage)loaded.GraphicsList[31]).Image).GetPixel(1, 1).ToArgb());
        }
    }
}
