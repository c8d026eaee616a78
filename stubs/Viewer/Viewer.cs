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
        // Control tree (the code focuses Controls[0].Controls[3].Controls[0].Controls[0], Viewer3.cs:216, so the
        // page canvas sits at exactly that place):
        //   this.Controls[0]  body            Panel; only the strip docks (top), the rest is laid out by hand, since
        //                                   docking several children would tie their layout to this child order
        //     [0] strip                       ToolStrip with the Toolbar's tools (tools that do not fit go to its overflow menu)
        //     [1] toc                         TreeView of the table of contents (hidden until the TOC tool)
        //     [2] tocSplit                    thin bar between the contents and the pages
        //     [3] pageArea                    Panel
        //           [0] scroller              Panel, AutoScroll
        //                 [0] canvas          the pages, focusable (arrow/page keys, wheel)
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly TreeView toc = new TreeView { Visible = false };
        private readonly Panel tocSplit = new Panel { Visible = false, BackColor = SystemColors.ControlDark };
        private readonly Panel pageArea = new Panel();
        private readonly Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private readonly PageCanvas canvas;

        private ARDocument document;
        private readonly Stack<int> back = new Stack<int>(), forward = new Stack<int>();
        private EditTool zoomBox, pageBox;
        private Tool first, previous, next, last, backTool, forwardTool;
        private int overflowed; // tools in the strip's overflow menu after its last layout

        public Viewer()
        {
            canvas = new PageCanvas(this);
            ReportViewer = new ReportViewer(this);
            TableOfContents = new TableOfContents(toc);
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
            pageArea.Controls.Add(scroller);
            body.Controls.Add(strip);
            body.Controls.Add(toc);
            body.Controls.Add(tocSplit);
            body.Controls.Add(pageArea);
            body.Layout += (s, e) => LayoutBody();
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
                back.Clear(); forward.Clear();
                ReportViewer.SetPage(0);
                RefreshView();
            }
        }

        public ReportViewer ReportViewer { get; }
        public TableOfContents TableOfContents { get; }
        public TB.Toolbar Toolbar { get; }
        /// <summary>Kept only (tab titles are not shown).</summary>
        public int TabTitleLength { get; set; }

        private ResourceManager localize;

        /// <summary>
        /// Strings for the built-in tools: "&lt;Tool&gt;.Caption" and "&lt;Tool&gt;.ToolTip" (tool names as in AddBuiltInTools);
        /// strings the manager does not have, or a manager whose resources are missing, leave the English ones.
        /// </summary>
        public ResourceManager Localize
        {
            get => localize;
            set
            {
                localize = value;
                if (value == null) return;
                foreach (var tool in Toolbar.Tools.Where(t => t.BuiltInName != null))
                {
                    var caption = Lookup(tool.BuiltInName + ".Caption");
                    var tip = Lookup(tool.BuiltInName + ".ToolTip");
                    if (caption != null && tool is TB.Button) tool.Caption = caption;
                    if (tip != null) tool.ToolTip = tip;
                }
            }
        }

        private string Lookup(string key)
        {
            try { return localize.GetString(key); }
            catch (MissingManifestResourceException) { return null; }
            catch (InvalidOperationException) { return null; }
        }

        /// <summary>Raised on every toolbar click, before a built-in tool does its own action.</summary>
        public event ToolClickEventHandler ToolClick;

        private void OnDocumentLoaded(object sender, EventArgs e)
        {
            back.Clear(); forward.Clear();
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
            Func<string, string, string, Action, Tool> button = (name, caption, tip, action) =>
            {
                var b = new TB.Button { Caption = caption, ToolTip = tip, ButtonStyle = ButtonStyle.TextOnly };
                return AddBuiltIn(b, ++id, name, action);
            };
            Action separator = () => AddBuiltIn(new Separator(), ++id, null, null);

            button("TableOfContents", "Contents", "Table of contents", () => { toc.Visible = !toc.Visible; LayoutBody(); });  // 0
            separator();                                                                                                 // 1
            button("Print", "&Print...", "Print", PrintDocument);                                                        // 2
            separator();                                                                                                 // 3
            button("Copy", "Copy", "Copy the text of the current page", CopyPage);                                      // 4
            button("Find", "Find", "Find (not available)", null);                                                        // 5
            separator();                                                                                                 // 6
            button("SinglePage", "Single", "Single page view", () => ReportViewer.ViewType = ViewType.Normal);          // 7
            button("MultiplePage", "Multiple", "Multiple page view", () => ReportViewer.ViewType = ViewType.PageView);   // 8
            button("Continuous", "Continuous", "Continuous view", () => ReportViewer.ViewType = ViewType.Continuous);   // 9
            separator();                                                                                                 // 10
            button("ZoomOut", "-", "Zoom out", () => ReportViewer.Zoom = ReportViewer.Zoom / 1.25f);                     // 11
            button("ZoomIn", "+", "Zoom in", () => ReportViewer.Zoom = ReportViewer.Zoom * 1.25f);                       // 12
            zoomBox = new EditTool { Choices = new[] { "50%", "75%", "100%", "125%", "150%", "200%", "400%" }, Width = 80, Commit = CommitZoom };
            AddBuiltIn(zoomBox, ++id, "Zoom", null).ToolTip = "Zoom";                                                  // 13
            separator();                                                                                                 // 14
            first = button("FirstPage", "|<", "First page", () => GoTo(0));                                              // 15
            previous = button("PreviousPage", "<", "Previous page", () => GoTo(ReportViewer.CurrentPage - PageStep));    // 16
            pageBox = new EditTool { Width = 90, Commit = CommitPage };
            AddBuiltIn(pageBox, ++id, "PageNumber", null).ToolTip = "Page";                                            // 17
            next = button("NextPage", ">", "Next page", () => GoTo(ReportViewer.CurrentPage + PageStep));                // 18
            last = button("LastPage", ">|", "Last page", () => GoTo(PageCount - 1));                                     // 19
            separator();                                                                                                 // 20
            backTool = button("Back", "Back", "Back to the page shown before", () => Step(back, forward));              // 21
            forwardTool = button("Forward", "Forward", "Forward", () => Step(forward, back));                           // 22
            button("Annotations", "Annotations", "Annotations (not available)", null);                                  // 23
        }

        private Tool AddBuiltIn(Tool tool, int id, string name, Action action)
        {
            tool.Id = tool.BuiltInId = id;
            tool.BuiltInName = name;
            tool.BuiltInAction = action;
            Toolbar.Tools.Add(tool);
            return tool;
        }

        private void PrintDocument()
        {
            try { document.Print(true, true); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void CopyPage()
        {
            if (PageCount == 0) return;
            var text = string.Join(Environment.NewLine, document.Pages[ReportViewer.CurrentPage].Items.OfType<TextItem>()
                .OrderBy(t => t.Y).ThenBy(t => t.X).Select(t => t.Text));
            if (text.Length > 0) Clipboard.SetText(text);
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

        internal int PageCount => document?.Pages.Count ?? 0;

        private int PageStep => ReportViewer.ViewType == ViewType.PageView ? Math.Max(1, ReportViewer.MultiplePageCols * ReportViewer.MultiplePageRows) : 1;

        /// <summary>Shows the page at <paramref name="index"/> (0-based), remembering the one shown before for Back.</summary>
        internal void GoTo(int index)
        {
            index = Math.Max(0, Math.Min(index, PageCount - 1));
            if (PageCount == 0 || index == ReportViewer.CurrentPage) { UpdateTools(); return; }
            back.Push(ReportViewer.CurrentPage);
            forward.Clear();
            ShowPage(index);
        }

        private void Step(Stack<int> from, Stack<int> to)
        {
            if (from.Count == 0) return;
            to.Push(ReportViewer.CurrentPage);
            ShowPage(Math.Min(from.Pop(), Math.Max(0, PageCount - 1)));
        }

        private void ShowPage(int index)
        {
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
            backTool.Enabled = back.Count > 0;
            forwardTool.Enabled = forward.Count > 0;
        }

        private void LayoutBody()
        {
            int w = body.ClientSize.Width, h = body.ClientSize.Height;
            int top = strip.Height;
            int left = 0;
            tocSplit.Visible = toc.Visible;
            if (toc.Visible)
            {
                toc.SetBounds(0, top, Math.Min(toc.Width, w / 2), h - top);
                tocSplit.SetBounds(toc.Width, top, 3, h - top);
                left = toc.Width + 3;
            }
            pageArea.SetBounds(left, top, Math.Max(0, w - left), Math.Max(0, h - top));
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

            protected override bool IsInputKey(Keys keyData) =>
                keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.PageUp || keyData == Keys.PageDown
                || keyData == Keys.Home || keyData == Keys.End || base.IsInputKey(keyData);

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                int page = viewer.ReportViewer.CurrentPage;
                switch (e.KeyCode)
                {
                    case Keys.Up: viewer.ScrollBy(-40); break;
                    case Keys.Down: viewer.ScrollBy(40); break;
                    case Keys.PageUp: viewer.GoTo(page - viewer.PageStep); break;
                    case Keys.PageDown: viewer.GoTo(page + viewer.PageStep); break;
                    case Keys.Home: viewer.GoTo(0); break;
                    case Keys.End: viewer.GoTo(viewer.PageCount - 1); break;
                }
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

    /// <summary>The viewer's table of contents pane (the documents carry no bookmarks: it holds only its title).</summary>
    public class TableOfContents
    {
        private readonly TreeView tree;
        internal TableOfContents(TreeView tree) { this.tree = tree; tree.Width = 200; Text = "Table Of Contents"; }

        public int Width { get => tree.Width; set => tree.Width = value; }

        public string Text
        {
            get => tree.Nodes.Count > 0 ? tree.Nodes[0].Text : "";
            set { tree.Nodes.Clear(); tree.Nodes.Add(value ?? ""); }
        }
    }
}
