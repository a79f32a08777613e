using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DrawToolLib.Hepler;
using DrawToolLib.SettingDialog;

namespace DrawToolLib
{
    /// <summary>
    /// The commands. Each change keeps the label as it was before (its saved form) for undo; the
    /// same form serves cut, copy and paste and the label's file.
    /// </summary>
    public partial class DrawArea
    {
        static string clipboard;
        readonly Stack<string> undoList = new Stack<string>(), redoList = new Stack<string>();

        #region Selection

        public void SelectObject(DrawObject o)
        {
            selection.Clear();
            if (o != null) selection.Add(o);
            Selected();
        }

        public void SelectAll()
        {
            selection.Clear();
            selection.AddRange(GraphicsList);
            Selected();
        }

        public void ClearSelection()
        {
            selection.Clear();
            Selected();
        }

        public void CancelTool()
        {
            SetActiveTool("Pointer");
        }

        void Selected()
        {
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void AddObject(DrawObject o)
        {
            o.ID = GraphicsList.Count == 0 ? 1 : GraphicsList.Max(x => x.ID) + 1;
            o.Name = o.KeyName.Replace("Draw", "") + o.ID;
            GraphicsList.Add(o);
            selection.Add(o);
        }

        #endregion

        #region Edit

        public void CopySelection()
        {
            if (selection.Count > 0) clipboard = ToXml(selection).OuterXml;
        }

        public void CutSelection()
        {
            CopySelection();
            DeleteSelection();
        }

        /// <summary> Adds the copied objects a little below and right of where they were, selected. </summary>
        public void PasteSelection()
        {
            if (clipboard == null) return;
            selection.Clear();
            Change(() =>
            {
                foreach (DrawObject o in ReadObjects(Parse(clipboard)))
                {
                    o.Move(10, 10);
                    AddObject(o);
                }
            });
            Selected();
        }

        public void DeleteSelection()
        {
            Change(() => GraphicsList.RemoveAll(selection.Contains));
            ClearSelection();
        }

        public void Undo()
        {
            if (undoList.Count > 0) Restore(redoList, undoList.Pop());
        }

        public void Redo()
        {
            if (redoList.Count > 0) Restore(undoList, redoList.Pop());
        }

        /// <summary>
        /// Puts the label back as xml holds it, keeping the present one on the other list. The
        /// selection stays, and the objects that come back are selected.
        /// </summary>
        void Restore(Stack<string> other, string xml)
        {
            other.Push(Snapshot());
            List<int> ids = selection.Select(o => o.ID).ToList(), present = GraphicsList.Select(o => o.ID).ToList();
            Read(Parse(xml));
            selection.AddRange(GraphicsList.Where(o => ids.Contains(o.ID) || !present.Contains(o.ID)));
            OnChanged();
            Selected();
        }

        void Change(Action change)
        {
            string old = Snapshot();
            change();
            Commit(old);
        }

        /// <summary> Keeps old for undo if the label is no longer as it was. </summary>
        void Commit(string old)
        {
            if (Snapshot() == old) return;
            undoList.Push(old);
            redoList.Clear();
            OnChanged();
        }

        void OnChanged()
        {
            Invalidate();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the selected object's property that key names to value, as the property panels send
        /// them: "Text" is the data, "FontName" the font's family, and the data source's own keys
        /// go to its DataSource. A key that the object does not have is left.
        /// </summary>
        public void ApplyProperties(string key, object value)
        {
            DrawObject o = SelectedObject;
            if (o == null) throw new Exception("当前没有需修改的图形或文本。");
            if (key == "Text") key = "Data";
            object target = o;
            PropertyInfo p = o.GetType().GetProperty(key == "FontName" ? "Font" : key);
            if (key == "FontName" && p != null)
            {
                var font = (Font)p.GetValue(o, null);
                value = new Font(value.ToString(), font.Size, font.Style);
            }
            if (p == null)
            {
                target = o.DataSource;
                p = typeof(ComDataSource).GetProperty(key);
            }
            if (p == null) return;
            value = UtilsHelper.ToValue(value, p.PropertyType);
            Change(() =>
            {
                Rectangle r = o.Rectangle;
                // A quarter turn turns the box with the content.
                if (key == "AngleRound" && ((int)value - o.AngleRound) % 180 != 0) o.Rectangle = new Rectangle(r.X, r.Y, r.Height, r.Width);
                p.SetValue(target, value, null);
                if (key != "Rectangle") o.Fit();
            });
        }

        public void MoveObject(int dx, int dy)
        {
            Change(() => selection.ForEach(o => o.Move(dx, dy)));
        }

        /// <summary> Asks for the label's size and orientation. </summary>
        public void LabelSetting()
        {
            using (var dlg = new LabelSettingDialog(PictureArea.Size, PictureArea.rotion))
                if (dlg.ShowDialog() == DialogResult.OK)
                    Change(() =>
                    {
                        PictureArea.Size = dlg.LabelSize;
                        PictureArea.rotion = dlg.Rotion;
                        UpdateScroll();
                    });
        }

        #endregion

        #region Align

        public void AlignLeft()
        {
            Align(Union(), (b, u) => new Point(u.Left - b.Left, 0));
        }

        public void AlignVCenter()
        {
            Align(Union(), CenterX);
        }

        public void AlignRight()
        {
            Align(Union(), (b, u) => new Point(u.Right - b.Right, 0));
        }

        public void AlignTop()
        {
            Align(Union(), (b, u) => new Point(0, u.Top - b.Top));
        }

        public void AlignHCenter()
        {
            Align(Union(), CenterY);
        }

        public void AlignBottom()
        {
            Align(Union(), (b, u) => new Point(0, u.Bottom - b.Bottom));
        }

        /// <summary> Centres each selected object across the label. </summary>
        public void AlignHorizontally()
        {
            Align(new Rectangle(Point.Empty, PictureArea.Size), CenterX);
        }

        /// <summary> Centres each selected object down the label. </summary>
        public void AlignVerticalCenter()
        {
            Align(new Rectangle(Point.Empty, PictureArea.Size), CenterY);
        }

        /// <summary> Gives the selected objects the first selected one's width. </summary>
        public void SameWidth()
        {
            SameSize(true);
        }

        public void SameHeight()
        {
            SameSize(false);
        }

        /// <summary> Spaces the selected objects evenly between the leftmost and the rightmost. </summary>
        public void SpaceAcross()
        {
            Space(true);
        }

        public void SpaceDown()
        {
            Space(false);
        }

        static Point CenterX(Rectangle b, Rectangle u)
        {
            return new Point(u.X + (u.Width - b.Width) / 2 - b.X, 0);
        }

        static Point CenterY(Rectangle b, Rectangle u)
        {
            return new Point(0, u.Y + (u.Height - b.Height) / 2 - b.Y);
        }

        Rectangle Union()
        {
            return selection.Select(o => o.GetBoundingBox()).DefaultIfEmpty().Aggregate(Rectangle.Union);
        }

        /// <summary> Moves each selected object by what move gives for its box and the box it aligns to. </summary>
        void Align(Rectangle to, Func<Rectangle, Rectangle, Point> move)
        {
            Change(() => selection.ForEach(o =>
            {
                Point d = move(o.GetBoundingBox(), to);
                o.Move(d.X, d.Y);
            }));
        }

        void SameSize(bool width)
        {
            if (selection.Count == 0) return;
            Size s = selection[0].Rectangle.Size;
            Change(() => selection.ForEach(o =>
            {
                Rectangle r = o.Rectangle;
                o.Rectangle = new Rectangle(r.Location, width ? new Size(s.Width, r.Height) : new Size(r.Width, s.Height));
            }));
        }

        void Space(bool across)
        {
            if (selection.Count < 3) return;
            Func<Rectangle, int> start = b => across ? b.X : b.Y, length = b => across ? b.Width : b.Height;
            List<DrawObject> order = selection.OrderBy(o => start(o.GetBoundingBox())).ToList();
            Rectangle first = order[0].GetBoundingBox(), last = order.Last().GetBoundingBox();
            float gap = (start(last) + length(last) - start(first) - order.Sum(o => length(o.GetBoundingBox()))) / (order.Count - 1f), at = start(first);
            Change(() => order.ForEach(o =>
            {
                Rectangle b = o.GetBoundingBox();
                int d = (int)Math.Round(at) - start(b);
                o.Move(across ? d : 0, across ? 0 : d);
                at += length(b) + gap;
            }));
        }

        #endregion

        #region File

        /// <summary> Writes the label with its objects to an XML file. </summary>
        public void SaveLabel(string path)
        {
            File.WriteAllText(path, Snapshot());
        }

        /// <summary> Reads a label that SaveLabel wrote; the undo lists start empty. </summary>
        public void LoadLabel(string path)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(path);
            Read(doc);
            undoList.Clear();
            redoList.Clear();
            Selected();
        }

        /// <summary>
        /// The label face and the objects; each object is a Graphics_Values element whose first
        /// child, Type, is its KeyName, then one child for each property.
        /// </summary>
        XmlDocument ToXml(IEnumerable<DrawObject> objects)
        {
            var doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("Label"));
            UtilsHelper.WriteProps((XmlElement)root.AppendChild(doc.CreateElement("PictureArea")), PictureArea);
            foreach (DrawObject o in objects)
            {
                var e = (XmlElement)root.AppendChild(doc.CreateElement("Graphics_Values"));
                e.SetAttribute("Class", o.GetType().Name);
                e.AppendChild(doc.CreateElement("Type")).InnerText = o.KeyName;
                UtilsHelper.WriteProps(e, o);
            }
            return doc;
        }

        static XmlDocument Parse(string xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            return doc;
        }

        static List<DrawObject> ReadObjects(XmlDocument doc)
        {
            return doc.DocumentElement.SelectNodes("Graphics_Values").Cast<XmlElement>().Select(e =>
            {
                var o = (DrawObject)Activator.CreateInstance(Type.GetType("DrawToolLib." + e.GetAttribute("Class")));
                UtilsHelper.ReadProps(o, e.ChildNodes.OfType<XmlElement>().Skip(1));
                return o;
            }).ToList();
        }

        void Read(XmlDocument doc)
        {
            UtilsHelper.ReadProps(PictureArea, doc.DocumentElement["PictureArea"].ChildNodes.OfType<XmlElement>());
            GraphicsList.Clear();
            GraphicsList.AddRange(ReadObjects(doc));
            selection.Clear();
            UpdateScroll();
        }

        string Snapshot()
        {
            return ToXml(GraphicsList).OuterXml;
        }

        #endregion
    }
}
