/*
 * Drives the docked tool windows against a real canvas. Each test draws objects by feeding mouse
 * presses to a DrawArea through Control's protected handlers, then works a PropertyWindow, a
 * LabelExplorer or a LabelDoc and checks what reaches the drawn object. The property window is
 * wired as in the main window: edits in its controls flow through ApplyProperty into
 * DrawArea.ApplyProperties, and selections flow back into its panel. Private handlers and fields
 * are reached by reflection. Each test builds its own canvas and windows and shares only the
 * language set in the constructor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DockForms;
using DrawToolLib;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace LabelDesigner.Tests
{
    public class DockFormsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test and builds each
        /// panel in the one known language "en".
        /// </summary>
        public DockFormsTests()
        {
            TestEnv.Init();
            MultiLingual.LanguageAdmin._DefaultLanguage = "en";
        }

        /// <summary> Draws with the tool at a label point, as a click with it does. </summary>
        static DrawObject Draw(DrawArea area, string tool, int x, int y)
        {
            // The tool stays armed until the press. Down then Up at one point with no move makes a
            // click, and the +30 turns label point (10,10) into control point (40,40).
            area.SetActiveTool(tool);
            foreach (string action in new[] { "Down", "Up" })
                typeof(Control).GetMethod("OnMouse" + action, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(area, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x + 30, y + 30, 0) });
            // The object just drawn is expected to be left selected, so this reads it back.
            return area.SelectedObject;
        }

        /// <summary> A canvas whose property window sends its changes to it, as the main window wires them. </summary>
        static PropertyWindow Window(DrawArea area)
        {
            var window = new PropertyWindow();
            window.ApplyProperty += area.ApplyProperties;
            // Ties the window to this canvas, so drawing or selecting an object there shows that
            // object's panel in the window.
            window.SetPropertyGrid(area);
            return window;
        }

        static T Ctl<T>(Control parent, string name) where T : Control
        {
            // Searches every nested control. With no match, [0] throws IndexOutOfRangeException,
            // and with several controls of the same name the first one found wins.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static object Read(object o, string path)
        {
            // Walks a dotted path one public property at a time, so "Rectangle.X" reads Rectangle
            // and then its X. An unknown name makes GetProperty return null, and the call then
            // throws NullReferenceException.
            foreach (string name in path.Split('.')) o = o.GetType().GetProperty(name).GetValue(o, null);
            return o;
        }

        /// <summary>
        /// Each case types one value into one panel control and reads one property of the drawn
        /// object. "12345678901" is above Int32.MaxValue (2147483647), and the expected 10 is the
        /// drawn position, so such an entry leaves the coordinate as drawn. "Dot" reads back as
        /// "2", the value of DashStyle.Dot, and "High" is expected to be kept as "H".
        /// </summary>
        [Theory]
        [InlineData("Barcode", "txtText", "4711", "Data", "4711")]
        [InlineData("QRCode", "cmbFixRate", "High", "ECLevel", "H")]
        [InlineData("QRCode", "txtX", "12345678901", "Rectangle.X", "10")]
        [InlineData("Barcode", "txtY", "12345678901", "Rectangle.Y", "10")]
        [InlineData("Text", "txtText", "Hello", "Data", "Hello")]
        [InlineData("Text", "txtY", "44", "Rectangle.Y", "44")]
        [InlineData("TimeText", "cmbRotationAngle", "90", "AngleRound", "90")]
        [InlineData("Image", "txtX", "25", "Rectangle.X", "25")]
        [InlineData("Image", "txtX", "12345678901", "Rectangle.X", "10")]
        [InlineData("Line", "cmbDashStyle1", "Dot", "DashStyle", "2")]
        [InlineData("RoundRectangle", "updnCornerRadius", "20", "CornerRadius", "20")]
        public void EachPanelChangesTheSelectedObject(string tool, string control, string value, string property, string expected)
        {
            var area = new DrawArea();
            PropertyWindow window = Window(area);
            DrawObject o = Draw(area, tool, 10, 10);

            Control c = Ctl<Control>(window, control);
            // The corner-radius spinner is set through Value, parsed from the case's text. Every
            // other control takes the value as its Text.
            if (c is NumericUpDown) ((NumericUpDown)c).Value = decimal.Parse(value);
            else c.Text = value;

            // Reads through area.SelectedObject, so the edit must have reached the object that the
            // canvas still has selected.
            Assert.Equal(expected, Read(area.SelectedObject, property).ToString());
        }

        [Fact]
        public void SerialNumberGivesItsEndValue()
        {
            var area = new DrawArea();
            PropertyWindow window = Window(area);
            Draw(area, "Text", 10, 10);
            // Start 0005, step 2 and quantity 3 give an end of 5 + 2 × 3 = 11. The leading zeros
            // stay in InitialValue, and DataSourceType is expected to become 2.
            Ctl<TextBox>(window, "txtInitialValue").Text = "0005";
            Ctl<TextBox>(window, "txtRecursiveVariable").Text = "2";
            Ctl<TextBox>(window, "txtQuantity").Text = "3";
            // The window's first child is the panel form now shown. Its Validated handler is
            // private, so it is called by reflection with a null sender and null arguments,
            // because no focus change happens here to raise it.
            Form panel = (Form)window.Controls[0];
            panel.GetType().GetMethod("txtSerialization_Validated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, null });

            DrawObject o = area.SelectedObject;
            Assert.Equal("0005 2 11 2", o.InitialValue + " " + o.AddedValue + " " + o.EndValue + " " + o.DataSource.DataSourceType);
            // Clearing the box and selecting the object again makes the panel refill it with 3,
            // which matches (11 − 5) / 2.
            Ctl<TextBox>(window, "txtQuantity").Text = "";
            area.SelectObject(o);
            Assert.Equal("3", Ctl<TextBox>(window, "txtQuantity").Text);

            // A step of 0 gives no quantity to show, and the panel still fills.
            Ctl<TextBox>(window, "txtRecursiveVariable").Text = "0";
            panel.GetType().GetMethod("txtSerialization_Validated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, null });
            area.SelectObject(o);
            // Trace: the end is 5 + 0 × 3 = 5, and the quantity box is left empty.
            Assert.Equal("0005 0 5 ", o.InitialValue + " " + o.AddedValue + " " + o.EndValue + " " + Ctl<TextBox>(window, "txtQuantity").Text);
        }

        /// <summary> After the font that the font button hands on, an X edit keeps the box that the new font gives. </summary>
        [Fact]
        public void PositionEditAfterAFontChangeKeepsTheFittedBox()
        {
            var area = new DrawArea();
            PropertyWindow window = Window(area);
            DrawObject o = Draw(area, "Text", 10, 10);
            // The panel is a private field of PropertyWindow, so it is read by reflection.
            // OnPropertyChanged is sent as the font button would send it, with a 20-point sans
            // serif font that is expected to refit the text box.
            var panel = (DockForms.Hepler.HMarkProperty)typeof(PropertyWindow).GetField("HMarkProperty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            panel.OnPropertyChanged("Font", new Font(FontFamily.GenericSansSerif, 20));
            // The size is taken after the refit, so the check catches an X edit that recomputes
            // the size or brings back the old one.
            Size fitted = o.Rectangle.Size;
            Ctl<TextBox>(window, "txtX").Text = "30";
            // Only X may change, to 30. Y stays at the drawn 10 and the size stays as fitted.
            Assert.Equal(new Rectangle(new Point(30, 10), fitted), o.Rectangle);
        }

        [Fact]
        public void ShowingAnObjectLeavesItAsItIs()
        {
            var area = new DrawArea();
            DrawObject first = Draw(area, "Barcode", 10, 10);
            // Resizes the first barcode directly on the canvas, before any property window exists,
            // so its box differs from the one a default panel would hold.
            area.ApplyProperties("Rectangle", new Rectangle(10, 10, 300, 120));
            DrawObject second = Draw(area, "Barcode", 50, 150);
            // Made after both objects exist, so the window first learns of them through the
            // selections below.
            PropertyWindow window = Window(area);

            // Switching from the first object to the second is where panel values could be written
            // back. The first box must stay 10,10,300,120, and the panel must show the second
            // object's 50 and 150.
            area.SelectObject(first);
            area.SelectObject(second);

            Assert.Equal(new Rectangle(10, 10, 300, 120), first.Rectangle);
            Assert.Equal("50 150", Ctl<TextBox>(window, "txtX").Text + " " + Ctl<TextBox>(window, "txtY").Text);
        }

        static void Click(TreeView tree, TreeNode node)
        {
            // OnNodeMouseClick is protected on TreeView. Calling it raises NodeMouseClick as a
            // left click on the node would, without a real mouse.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        [Fact]
        public void ExplorerListsTheObjectsAndSelectsTheChosenOne()
        {
            var area = new DrawArea();
            Draw(area, "Text", 10, 10);
            Draw(area, "Rectangle", 100, 100);
            var explorer = new LabelExplorer();
            // The tree is filled once, for the label named Label1. Later canvas changes reach it
            // without another RefreshExplorer call, as the checks after the delete show.
            explorer.RefreshExplorer("Label1", area);
            TreeView tree = explorer.Controls.OfType<TreeView>().Single();
            TreeNode root = tree.Nodes[0];
            // The root shows the label's name. Each child shows the object kind with a running
            // number from 1, in drawing order: Text1, then Rectangle2.
            Assert.Equal("Label1: Text1 Rectangle2", root.Text + ": " + string.Join(" ", root.Nodes.Cast<TreeNode>().Select(n => n.Text)));

            Click(tree, root.Nodes[0]);
            // Choosing the first node selects the canvas's first object.
            Assert.Same(area.GraphicsList[0], area.SelectedObject);

            // The list follows the canvas, with the objects that undo brings back.
            area.DeleteSelection();
            // Deleting the selected object leaves one child under the root.
            Assert.Single(tree.Nodes[0].Nodes);
            area.Undo();
            // After the undo, the restored object is clicked in the refreshed tree and is selected
            // again.
            Click(tree, tree.Nodes[0].Nodes[0]);
            Assert.Same(area.GraphicsList[0], area.SelectedObject);
        }

        [Fact]
        public void DocumentIsDirtyAfterAChangeUntilSaved()
        {
            // A fresh document has no file, so it is new. The handler counts every DocDirtyEvent
            // raised.
            var doc = new LabelDoc("Label1");
            int raised = 0;
            doc.DocDirtyEvent += (s, e) => raised++;
            Assert.True(doc.IsNewDoc);
            // Drawing on the document's own canvas is the change that makes it dirty.
            Draw(doc.GetDrawArea(), "Text", 10, 10);
            Assert.True(doc.Dirty);
            // Giving the document a file name clears both Dirty and IsNewDoc.
            doc.UpdateFileName(TestEnv.Dir + "Label1.lab");
            Assert.False(doc.Dirty || doc.IsNewDoc);
            // Name stays Label1 even with a file path, and the event is expected to have fired
            // twice across the draw and the rename.
            Assert.Equal("Label1 2", doc.Name + " " + raised);
        }

        [Fact]
        public void DocumentsAndToolWindowsDockWithThePlainTheme()
        {
            // The form is disposed at the end. It must be shown so the dock panel gets a handle
            // and a real layout.
            using (var form = new Form { Size = new Size(800, 600) })
            {
                // The theme is set while the dock panel is still empty.
                var dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
                form.Controls.Add(dockPanel);
                form.Show();
                var doc = new LabelDoc("Label1");
                doc.Show(dockPanel);
                var window = new PropertyWindow();
                window.Show(dockPanel, DockState.DockRight);
                new LabelExplorer().Show(dockPanel, DockState.DockLeft);
                // Lets pending layout and paint messages run, so the panes and their captions get
                // real sizes.
                Application.DoEvents();

                Assert.Same(doc, dockPanel.ActiveDocument);
                Assert.Equal(DockState.DockRight, window.DockState);
                // The right-hand pane has a caption taller than 0, so PlainTheme gave the tool
                // window a visible caption.
                Assert.True(window.Pane.Controls.OfType<DockPaneCaptionBase>().Single().Height > 0);
            }
        }
    }
}
