// Stand-in for the DataDynamics ActiveReports viewer control (not to be had here): a WinForms UserControl with a
// toolbar of built-in tools and the document's pages drawn (PageRenderer) at ReportViewer.Zoom in a scrollable panel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toolbar;
using ARDocument = DataDynamics.ActiveReports.Document.Document;
using TB = DataDynamics.ActiveReports.Toolbar;

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType
    {
        /// <summary>One page at a time.</summary>
        Normal,
        /// <summary>MultiplePageRows x MultiplePageCols pages at a time (1 x 1 unless set).</summary>
        PageView,
        /// <summary>All pages one below the other.</summary>
        Continuous,
    }

    public class Viewer : UserControl
    {
        // Control tree (the tests reach the ToolStrip at Controls[0].Controls[0]; Viewer3.cs:216 focuses
        // Controls[0].Controls[3].Controls[0].Controls[0], which is not there: it throws and Viewer3 swallows that):
        //   this.Controls[0]  body            Panel; the strip docks (top), the scroller is laid out below it by hand,
        //                                   since a Fill child after the strip would be docked first, under the strip
        //     [0] strip                       ToolStrip with the Toolbar's tools (tools that do not fit go to its overflow menu)
        //     [1] scroller                    Panel, AutoScroll
        //           [0] canvas                the pages, focusable (Up/Down keys and the wheel scroll)
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly Panel scroller = new Panel { AutoScroll = true, BackColor = Color.DimGray };
        private readonly PageCanvas canvas;

        private ARDocument document;
        private EditTool zoomBox, pageBox;
        private Tool first, previous, next, last;
        private int overflowed; // tools in the strip's overflow menu after its last layout

        public Viewer()
        {
            canvas = new PageCanvas(this);
            ReportViewer = new ReportViewer(this);
            TableOfContents = new TableOfContents();
            Toolbar = new TB.Toolbar(strip);
            strip.ImageList = Toolbar.Images;
            Toolbar.ToolClicked += OnToolClicked;
            // Mono's ToolStrip gives items back from the overflow menu their place only on the next layout: lay out again.
            strip.LayoutCompleted += (s, e) =>
            {
                int now = strip.Items.Cast<ToolStripItem>().Count(i => i.Placement == ToolStripItemPlacement.Overflow);
                if (now < overflowed) strip.LayoutEngine.Layout(strip, new LayoutEventArgs(strip, null));
                overflowed = now;
            };

            scroller.Controls.Add(canvas);
            body.Controls.Add(strip);
            body.Controls.Add(scroller);
            body.Layout += (s, e) => scroller.SetBounds(0, strip.Height, body.ClientSize.Width, Math.Max(0, body.ClientSize.Height - strip.Height));
            scroller.Resize += (s, e) => RefreshView();
            Controls.Add(body);
            Size = new Size(600, 400);

            AddBuiltInTools();
            Document = new ARDocument();
        }

        /// <summary>The document shown; pages added to it or loaded into it later are shown too.</summary>
        public ARDocument Document
        {
            get => document;
            set
            {
                if (document != null) document.Loaded -= OnDocumentLoaded;
                document = value ?? new ARDocument();
                document.Loaded += OnDocumentLoaded;
                ReportViewer.SetPage(0);
                RefreshView();
            }
        }

        public ReportViewer ReportViewer { get; }
        public TableOfContents TableOfContents { get; }
        public TB.Toolbar Toolbar { get; }
        /// <summary>Kept only (tab titles are not shown).</summary>
        public int TabTitleLength { get; set; }

        /// <summary>Kept only (the tools keep their English strings: the resource the code names is not in its assembly).</summary>
        public ResourceManager Localize { get; set; }

        /// <summary>Raised on every toolbar click, before a built-in tool does its own action.</summary>
        public event ToolClickEventHandler ToolClick;

        private void OnDocumentLoaded(object sender, EventArgs e)
        {
            ReportViewer.SetPage(0);
            RefreshView();
        }

        private void OnToolClicked(Tool tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            if (tool.BuiltInAction != null && tool.Id == tool.BuiltInId)
                tool.BuiltInAction();
        }

        // ---- built-in tools -------------------------------------------------------------------------------------

        private void AddBuiltInTools()
        {
            int id = 0;
            Func<string, string, Action, Tool> button = (caption, tip, action) =>
            {
                var b = new TB.Button { Caption = caption, ToolTip = tip, ButtonStyle = ButtonStyle.TextOnly };
                return AddBuiltIn(b, ++id, action);
            };
            Action separator = () => AddBuiltIn(new Separator(), ++id, null);

            // Tools without an action are plain buttons kept so that the indexes the code uses (2, 8, 9, 23) do not move.
            button("Contents", "Table of contents (not available)", null);                                    // 0
            separator();                                                                                       // 1
            button("&Print...", "Print", PrintDocument);                                                       // 2
            separator();                                                                                       // 3
            button("Copy", "Copy (not available)", null);                                                      // 4
            button("Find", "Find (not available)", null);                                                      // 5
            separator();                                                                                       // 6
            button("Single", "Single page view", () => ReportViewer.ViewType = ViewType.Normal);               // 7
            button("Multiple", "Multiple page view", () => ReportViewer.ViewType = ViewType.PageView);         // 8
            button("Continuous", "Continuous view", () => ReportViewer.ViewType = ViewType.Continuous);        // 9
            separator();                                                                                       // 10
            button("-", "Zoom out", () => ReportViewer.Zoom = ReportViewer.Zoom / 1.25f);                      // 11
            button("+", "Zoom in", () => ReportViewer.Zoom = ReportViewer.Zoom * 1.25f);                       // 12
            zoomBox = new EditTool { Choices = new[] { "50%", "75%", "100%", "125%", "150%", "200%", "400%" }, Width = 80, Commit = CommitZoom };
            AddBuiltIn(zoomBox, ++id, null).ToolTip = "Zoom";                                                  // 13
            separator();                                                                                       // 14
            first = button("|<", "First page", () => GoTo(0));                                                 // 15
            previous = button("<", "Previous page", () => GoTo(ReportViewer.CurrentPage - PageStep));          // 16
            pageBox = new EditTool { Width = 90, Commit = CommitPage };
            AddBuiltIn(pageBox, ++id, null).ToolTip = "Page";                                                  // 17
            next = button(">", "Next page", () => GoTo(ReportViewer.CurrentPage + PageStep));                  // 18
            last = button(">|", "Last page", () => GoTo(PageCount - 1));                                       // 19
            separator();                                                                                       // 20
            button("Back", "Back (not available)", null);                                                      // 21
            button("Forward", "Forward (not available)", null);                                                // 22
            button("Annotations", "Annotations (not available)", null);                                        // 23
        }

        private Tool AddBuiltIn(Tool tool, int id, Action action)
        {
            tool.Id = tool.BuiltInId = id;
            tool.BuiltInAction = action;
            Toolbar.Tools.Add(tool);
            return tool;
        }

        private void PrintDocument()
        {
            try { document.Print(true, true); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void CommitZoom(string text)
        {
            if (float.TryParse(text.Trim().TrimEnd('%'), out var percent) && percent > 0)
                ReportViewer.Zoom = percent / 100f;
            else UpdateTools();
        }

        private void CommitPage(string text)
        {
            var digits = new string(text.Trim().TakeWhile(char.IsDigit).ToArray());
            if (int.TryParse(digits, out var n)) GoTo(n - 1);
            else UpdateTools();
        }

        // ---- pages and navigation -------------------------------------------------------------------------------

        private int PageCount => document?.Pages.Count ?? 0;

        private int PageStep => ReportViewer.ViewType == ViewType.PageView ? Math.Max(1, ReportViewer.MultiplePageCols * ReportViewer.MultiplePageRows) : 1;

        /// <summary>Shows the page at <paramref name="index"/> (0-based).</summary>
        internal void GoTo(int index)
        {
            index = Math.Max(0, Math.Min(index, PageCount - 1));
            if (PageCount == 0 || index == ReportViewer.CurrentPage) { UpdateTools(); return; }
            ReportViewer.SetPage(index);
            RefreshView();
            if (ReportViewer.ViewType == ViewType.Continuous)
            {
                var place = canvas.Placements().FirstOrDefault(p => p.Index == index);
                scroller.AutoScrollPosition = new Point(-scroller.AutoScrollPosition.X, (int)place.Bounds.Top - PageCanvas.Gap);
            }
            else scroller.AutoScrollPosition = new Point(0, 0);
        }

        /// <summary>Re-reads the document, sizes the page canvas for the zoom and view, and redraws.</summary>
        internal void RefreshView()
        {
            if (canvas == null || ReportViewer == null || document == null) return;
            if (ReportViewer.CurrentPage >= PageCount) ReportViewer.SetPage(Math.Max(0, PageCount - 1));
            var size = canvas.ContentSize();
            // Fill the visible area, less the room of the scroll bars the content will need (no bar when it fits).
            int w = scroller.Width, h = scroller.Height;
            bool needV = size.Height > h, needH = size.Width > w - (needV ? SystemInformation.VerticalScrollBarWidth : 0);
            if (needH && !needV) needV = size.Height > h - SystemInformation.HorizontalScrollBarHeight;
            if (needV) w -= SystemInformation.VerticalScrollBarWidth;
            if (needH) h -= SystemInformation.HorizontalScrollBarHeight;
            canvas.Size = new Size(Math.Max(size.Width, w), Math.Max(size.Height, h));
            canvas.Invalidate();
            UpdateTools();
        }

        private void UpdateTools()
        {
            if (pageBox == null) return;
            int current = ReportViewer.CurrentPage;
            pageBox.Text = PageCount == 0 ? "0/0" : (current + 1) + "/" + PageCount;
            zoomBox.Text = Math.Round(ReportViewer.Zoom * 100) + "%";
            first.Enabled = previous.Enabled = current > 0;
            next.Enabled = last.Enabled = current < PageCount - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Toolbar.Images.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            RefreshView();
        }

        internal void ScrollBy(int dy) =>
            scroller.AutoScrollPosition = new Point(-scroller.AutoScrollPosition.X, Math.Max(0, -scroller.AutoScrollPosition.Y + dy));

        /// <summary>The drawing surface of the pages.</summary>
        private class PageCanvas : Control
        {
            internal const int Gap = 16; // pixels around and between pages
            private readonly Viewer viewer;

            internal PageCanvas(Viewer viewer)
            {
                this.viewer = viewer;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
                TabStop = true;
                BackColor = Color.DimGray;
            }

            private float PixelsPerInch => 96f * viewer.ReportViewer.Zoom;

            internal struct Placement { public int Index; public RectangleF Bounds; }

            /// <summary>Where each shown page goes, before centring across the canvas.</summary>
            internal IEnumerable<Placement> Placements()
            {
                var rv = viewer.ReportViewer;
                var pages = viewer.document.Pages;
                int count = pages.Count;
                if (count == 0) yield break;
                float ppi = PixelsPerInch;
                if (rv.ViewType == ViewType.Continuous)
                {
                    float y = Gap;
                    for (int i = 0; i < count; i++)
                    {
                        yield return new Placement { Index = i, Bounds = new RectangleF(Gap, y, pages[i].Width * ppi, pages[i].Height * ppi) };
                        y += pages[i].Height * ppi + Gap;
                    }
                    yield break;
                }
                int cols = rv.ViewType == ViewType.PageView ? Math.Max(1, rv.MultiplePageCols) : 1;
                int rows = rv.ViewType == ViewType.PageView ? Math.Max(1, rv.MultiplePageRows) : 1;
                var shown = Enumerable.Range(rv.CurrentPage, Math.Min(cols * rows, count - rv.CurrentPage)).ToList();
                float cellW = shown.Max(i => pages[i].Width) * ppi + Gap, cellH = shown.Max(i => pages[i].Height) * ppi + Gap;
                for (int k = 0; k < shown.Count; k++)
                {
                    var p = pages[shown[k]];
                    yield return new Placement { Index = shown[k], Bounds = new RectangleF(Gap + k % cols * cellW, Gap + k / cols * cellH, p.Width * ppi, p.Height * ppi) };
                }
            }

            internal Size ContentSize()
            {
                var all = Placements().ToList();
                if (all.Count == 0) return new Size(0, 0);
                return new Size((int)Math.Ceiling(all.Max(p => p.Bounds.Right)) + Gap, (int)Math.Ceiling(all.Max(p => p.Bounds.Bottom)) + Gap);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                g.Clear(BackColor);
                var all = Placements().ToList();
                if (all.Count == 0) return;
                float dx = Math.Max(0, (Width - ContentSize().Width) / 2f);
                foreach (var place in all)
                {
                    var r = place.Bounds;
                    r.Offset(dx, 0);
                    if (!r.IntersectsWith(e.ClipRectangle)) continue;
                    g.FillRectangle(Brushes.Black, r.X + 3, r.Y + 3, r.Width, r.Height); // shadow
                    g.FillRectangle(Brushes.White, r);
                    var state = g.Save();
                    g.SetClip(r);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    PageRenderer.Draw(viewer.document.Pages[place.Index], g, PixelsPerInch, r.Location);
                    g.Restore(state);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                viewer.ScrollBy(-e.Delta / 2);
            }

            protected override bool IsInputKey(Keys keyData) => keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                if (e.KeyCode == Keys.Up) viewer.ScrollBy(-40);
                else if (e.KeyCode == Keys.Down) viewer.ScrollBy(40);
            }
        }
    }

    /// <summary>How the viewer shows pages.</summary>
    public class ReportViewer
    {
        private readonly Viewer viewer;
        private float zoom = 1f;
        private ViewType viewType = ViewType.Normal;
        private int currentPage, cols = 1, rows = 1;

        internal ReportViewer(Viewer viewer) { this.viewer = viewer; }

        /// <summary>Scale of the pages: 1 = actual size (96 pixels per inch), 1.5 = 150%.</summary>
        public float Zoom
        {
            get => zoom;
            set { zoom = Math.Max(0.1f, Math.Min(value > 0 ? value : 1f, 8f)); viewer.RefreshView(); }
        }

        public ViewType ViewType
        {
            get => viewType;
            set { viewType = value; viewer.RefreshView(); }
        }

        /// <summary>Index (from 0) of the page shown first.</summary>
        public int CurrentPage
        {
            get => currentPage;
            set => viewer.GoTo(value);
        }

        public int MultiplePageCols { get => cols; set { cols = Math.Max(1, value); viewer.RefreshView(); } }
        public int MultiplePageRows { get => rows; set { rows = Math.Max(1, value); viewer.RefreshView(); } }

        internal void SetPage(int index) => currentPage = Math.Max(0, index);
    }

    /// <summary>The settings of the viewer's table of contents; kept only (no pane is shown: the documents carry no bookmarks).</summary>
    public class TableOfContents
    {
        internal TableOfContents() { }

        public int Width { get; set; } = 200;
        public string Text { get; set; } = "Table Of Contents";
    }
}
