/*
 * Gives the docking panel a plain look. The constructor registers one Factories object as every
 * factory the extender asks for, and the library calls it whenever it builds panes, tabs,
 * captions, indicators, splitters and dock windows. Captions and tab strips paint themselves in
 * system colours and take their height from the font. The auto-hide strip has no size and no tabs,
 * and the drag outline draws nothing. The drop indicators are grey squares that report their side
 * while the pointer is over them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockForms
{
    /// <summary>
    /// The docking theme: plain captions with the window's title, plain document tabs, grey drop
    /// markers while a window is dragged, and the library's own docking windows and splitters.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            // The factory object has no fields, so this one instance can serve all eleven factory
            // roles assigned below.
            var f = new Factories();
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.DockWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.WindowSplitterControlFactory = f;
        }

        class Factories : DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockWindowFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IWindowSplitterControlFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new AutoHideStrip(panel); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) { return new DockPanel.DockDragHandler.DockIndicator(handler); }
            public DockOutlineBase CreateDockOutline() { return new Outline(); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
            /// <summary>
            /// A pane indicator stands for the whole pane, so it reports Fill. Panel indicators
            /// report the edge they are made for.
            /// </summary>
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new Indicator(DockStyle.Fill); }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new Indicator(style); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        /// <summary>
        /// No auto-hide tabs: the captions have no pin button. It keeps no size, as Mono ignores
        /// the region that would leave the panel's middle to the windows under it.
        /// </summary>
        class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel) { }
            /// <summary>
            /// The position is kept, but width and height are forced to 0 whatever size the library
            /// asks for.
            /// </summary>
            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) { base.SetBoundsCore(x, y, 0, 0, specified); }
            /// <summary>
            /// With no tabs, every tab gets empty bounds, no point hits anything, and the strip
            /// measures no height.
            /// </summary>
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
            protected override IDockContent HitTest(Point point) { return null; }
            protected override int MeasureHeight() { return 0; }
        }

        class Outline : DockOutlineBase
        {
            /// <summary>
            /// Both hooks are empty, so no outline is shown while a window is dragged.
            /// </summary>
            protected override void OnShow() { }
            protected override void OnClose() { }
        }

        /// <summary> A grey square where a dragged window docks to the side that it stands for. </summary>
        class Indicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
        {
            readonly DockStyle side;

            public Indicator(DockStyle side)
            {
                this.side = side;
                // The indicator is a 24 by 24 square in the dark control colour.
                Size = new Size(24, 24);
                BackColor = SystemColors.ControlDark;
            }

            /// <summary>
            /// The library sets Status, but the indicator looks the same whatever its value.
            /// </summary>
            public DockStyle Status { get; set; }

            public GraphicsPath DisplayingGraphicsPath
            {
                get
                {
                    // Each get builds a new path from the current client rectangle.
                    var path = new GraphicsPath();
                    path.AddRectangle(ClientRectangle);
                    return path;
                }
            }

            public DockStyle HitTest(Point pt)
            {
                // pt is in screen coordinates and is converted to client coordinates first. A
                // hidden indicator reports None, so a drop cannot land on it.
                return Visible && ClientRectangle.Contains(PointToClient(pt)) ? side : DockStyle.None;
            }
        }

        /// <summary> A tool window's title bar. </summary>
        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }

            protected override int MeasureHeight()
            {
                // The caption gets 6 pixels of padding in total; a 15-pixel font gives a 21-pixel
                // caption.
                return Font.Height + 6;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // The whole caption is filled with the active or inactive caption colour,
                // depending on whether the pane is activated.
                e.Graphics.Clear(DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
                // A title too long for the caption is cut short with an ellipsis.
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            protected override void OnRefreshChanges()
            {
                // Any caption change, such as a new title or a change of activation, just
                // repaints.
                Invalidate();
            }
        }

        /// <summary> The tabs of the documents (and of tool windows sharing a pane), side by side. </summary>
        class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane) { }

            protected override int MeasureHeight()
            {
                // The tab strip is 8 pixels taller than the font.
                return Font.Height + 8;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                // Tabs are laid out left to right from 0, each one 12 pixels wider than its text.
                // With texts 40 and 60 pixels wide, the first tab is at 0 and 52 wide, and the
                // second is at 52 and 72 wide.
                int x = 0;
                foreach (Tab t in Tabs)
                {
                    int width = TextRenderer.MeasureText(t.Content.DockHandler.TabText, Font).Width + 12;
                    // The height is one less than the strip's, so the bottom edge of the drawn
                    // border stays inside the control.
                    if (t == tab) return new Rectangle(x, 0, width, Height - 1);
                    x += width;
                }
                // A tab that is not in this strip has empty bounds.
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                // The result is the index of the first tab whose bounds hold the point, or -1 if
                // none does. Each test measures again all the tabs before that one.
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point)) return i;
                return -1;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            public override GraphicsPath GetOutline(int index)
            {
                // An empty path gives no outline for the tab.
                return new GraphicsPath();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                foreach (Tab tab in Tabs)
                {
                    Rectangle r = GetTabBounds(tab);
                    // The active content's tab is filled with the window colour. The other tabs
                    // keep the control colour from the clear above.
                    if (tab.Content == DockPane.ActiveContent) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }

            protected override void OnRefreshChanges()
            {
                // Changes to tab text or to the active content just repaint the strip.
                Invalidate();
            }
        }
    }
}
