using System;
using System.Windows.Forms;
using DrawToolLib;
using WeifenLuo.WinFormsUI.Docking;

namespace DockForms
{
    /// <summary>
    /// 标签浏览器: the active label's objects under its name; choosing one selects it on the
    /// canvas. The list follows the canvas's changes.
    /// </summary>
    public class LabelExplorer : DockContent
    {
        private TreeView treeObjects = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private DrawArea drawArea;
        private string docName;

        public LabelExplorer()
        {
            Text = "Explorer";
            DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            HideOnClose = true;
            Controls.Add(treeObjects);
            treeObjects.NodeMouseClick += TreeObjects_NodeMouseClick;
        }

        /// <summary> Lists the objects of drawArea under docName; null clears the list. </summary>
        public void RefreshExplorer(string docName, DrawArea drawArea)
        {
            if (this.drawArea != drawArea)
            {
                if (this.drawArea != null)
                {
                    this.drawArea.Changed -= DrawArea_Changed;
                    this.drawArea.SelectionChanged -= DrawArea_SelectionChanged;
                }
                this.drawArea = drawArea;
                if (drawArea != null)
                {
                    drawArea.Changed += DrawArea_Changed;
                    drawArea.SelectionChanged += DrawArea_SelectionChanged;
                }
            }
            this.docName = docName;
            treeObjects.Nodes.Clear();
            if (drawArea == null) return;
            TreeNode root = treeObjects.Nodes.Add(docName);
            foreach (DrawObject o in drawArea.GraphicsList)
                root.Nodes.Add(new TreeNode(o.Name) { Tag = o });
            root.Expand();
        }

        private void DrawArea_Changed(object sender, EventArgs e)
        {
            RefreshExplorer(docName, drawArea);
        }

        /// <summary> A label loaded from a file changes the objects without a change of its own. </summary>
        private void DrawArea_SelectionChanged(object sender, EventArgs e)
        {
            if (treeObjects.Nodes.Count == 0 || treeObjects.Nodes[0].Nodes.Count != drawArea.GraphicsList.Count)
                RefreshExplorer(docName, drawArea);
        }

        private void TreeObjects_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag is DrawObject) drawArea.SelectObject((DrawObject)e.Node.Tag);
        }
    }
}
