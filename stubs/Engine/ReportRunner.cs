// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): one run of a report over its records.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// ReportStart, open the data, DataInitialize, then per record FetchData, group breaks, sections
    /// (Format, then if visible BeforePrint, layout, AfterPrint), and ReportEnd. Sections become bands
    /// handed to a sink: the pages of a top-level report, or the parent section of a sub-report.
    /// </summary>
    internal sealed class ReportRunner
    {
        private sealed class Total
        {
            public decimal Sum;
            public decimal? Max;
            public void Reset() { Sum = 0; Max = null; }
        }

        private readonly ActiveReport report;
        private readonly IBandSink sink;
        private readonly RunContext context;
        private readonly List<GroupHeader> headers = new List<GroupHeader>();
        private readonly List<GroupFooter> footers = new List<GroupFooter>();
        private readonly Dictionary<TextBox, Total> totals = new Dictionary<TextBox, Total>();
        private readonly TextStyle baseStyle;
        private ReportHeader reportHeader;
        private ReportFooter reportFooter;
        private Detail detail;
        private Band[] openRepeats;
        private RecordSet records;
        private int bound = -1;
        private List<string> boundNames;

        public PageHeader PageHeaderSection { get; private set; }
        public PageFooter PageFooterSection { get; private set; }

        public ReportRunner(ActiveReport report, IBandSink sink, RunContext context)
        {
            this.report = report; this.sink = sink; this.context = context;
            foreach (var s in report.Sections.Items)
            {
                if (s is GroupHeader gh) headers.Add(gh);
                else if (s is GroupFooter gf) footers.Add(gf);
                else if (s is Detail d) detail = d;
                else if (s is PageHeader ph) PageHeaderSection = ph;
                else if (s is PageFooter pf) PageFooterSection = pf;
                else if (s is ReportHeader rh) reportHeader = rh;
                else if (s is ReportFooter rf) reportFooter = rf;
            }
            openRepeats = new Band[headers.Count];
            baseStyle = TextStyle.ForReport(report);
        }

        private IEnumerable<ARControl> AllControls
        {
            get { return report.Sections.Items.SelectMany(s => s.Controls.Items); }
        }

        /// <summary>The footer closing the group of header level k (footers pair with headers from the inside out).</summary>
        private GroupFooter FooterOf(int level)
        {
            int i = headers.Count - 1 - level;
            return i >= 0 && i < footers.Count ? footers[i] : null;
        }

        public void Execute(Action beforeEnd)
        {
            report.OnReportStart();
            records = RecordSet.Open(report);
            report.OnDataInitialize();
            records.Refresh();
            boundNames = AllControls.Select(c => c.DataField).Concat(headers.Select(h => h.DataField))
                .Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList();
            foreach (var tb in AllControls.OfType<TextBox>())
                if (tb.SummaryType != SummaryType.None && tb.SummaryType != SummaryType.PageCount) totals[tb] = new Total();

            records.SetPosition(0);
            Emit(reportHeader, records.Count > 0 ? 0 : -1, headers.Count);

            string[] previousKeys = null;
            int previous = -1;
            for (int i = 0; ; i++)
            {
                records.SetPosition(i);
                report.OnFetchData(new ActiveReport.FetchEventArgs(i >= records.Count));
                if (i >= records.Count) break;

                var keys = headers.Select(h => Key(h, i)).ToArray();
                int level = 0;
                if (previous >= 0)
                {
                    level = headers.Count;
                    for (int k = 0; k < headers.Count; k++)
                        if (keys[k] != previousKeys[k]) { level = k; break; }
                    CloseGroups(level, previous);
                }
                OpenGroups(level);
                Accumulate(i);
                for (int k = level; k < headers.Count; k++)
                {
                    var bands = Emit(headers[k], i, k);
                    if (headers[k].RepeatStyle != RepeatStyle.None && bands != null && bands.Count > 0)
                        openRepeats[k] = Band.Stack(bands);
                }
                Emit(detail, i, headers.Count);
                previous = i;
                previousKeys = keys;
            }
            if (previous >= 0) CloseGroups(0, previous);
            Emit(reportFooter, previous, 0);

            beforeEnd?.Invoke();
            report.OnReportEnd();
        }

        private string Key(GroupHeader header, int index)
        {
            if (string.IsNullOrEmpty(header.DataField)) return "";
            return Convert.ToString(records.GetValue(index, header.DataField), CultureInfo.InvariantCulture) ?? "";
        }

        private void CloseGroups(int level, int lastRecord)
        {
            for (int k = headers.Count - 1; k >= level; k--)
            {
                Emit(FooterOf(k), lastRecord, k + 1);
                openRepeats[k] = null;
            }
        }

        private void OpenGroups(int level)
        {
            var names = new HashSet<string>(headers.Skip(level).Select(h => h.Name ?? ""), StringComparer.OrdinalIgnoreCase);
            foreach (var t in totals)
            {
                var tb = t.Key;
                // A PageTotal summary is reset only at a group break whose name matches its
                // SummaryGroup, never at a new page, whereas ActiveReports restarts a page total
                // on each page.
                if (tb.SummaryType == SummaryType.GrandTotal || tb.SummaryRunning == SummaryRunning.All) continue;
                if (!string.IsNullOrEmpty(tb.SummaryGroup) && names.Contains(tb.SummaryGroup)) t.Value.Reset();
            }
        }

        private void Accumulate(int index)
        {
            foreach (var t in totals)
            {
                var v = RecordSet.ToNumber(records.GetValue(index, t.Key.DataField));
                if (v == null) continue;
                t.Value.Sum += v.Value;
                t.Value.Max = t.Value.Max == null ? v : Math.Max(t.Value.Max.Value, v.Value);
            }
        }

        /// <summary>Page header/footer of a top-level report, formatted and laid out as one band (null if not shown).</summary>
        public Band RenderPageSection(Section section)
        {
            if (section == null) return null;
            Bind(section, bound);
            section.RaiseFormat(report);
            if (!section.Visible) return null;
            section.RaiseBeforePrint(report);
            if (section.Height <= 0) { section.RaiseAfterPrint(report); return null; }
            var band = Band.Stack(Layout(section, bound, new List<Band>()));
            section.RaiseAfterPrint(report);
            return band;
        }

        /// <summary>Formats one section instance; if shown, lays it out and hands its bands to the sink.</summary>
        private List<Band> Emit(Section section, int record, int repeatLevels)
        {
            if (section == null) return null;
            (sink as Paginator)?.KeepFooter();
            Bind(section, record);
            section.RaiseFormat(report);
            if (!section.Visible) { BindChildren(section, record); return null; }
            // A visible section of height 0 prints nothing, but its handlers still run (the code
            // collapses footers to height 0 and reads totals in their BeforePrint).
            section.RaiseBeforePrint(report);
            if (section.Height <= 0) { section.RaiseAfterPrint(report); return null; }
            var repeat = openRepeats.Take(repeatLevels).Where(b => b != null).ToList();
            var bands = Layout(section, record, repeat);
            if (section is GroupFooter footer && footer.PrintAtBottom && bands.Count > 0) bands[0].PushToBottom = bands.Sum(b => b.Height);
            foreach (var b in bands) sink.Add(b);
            section.RaiseAfterPrint(report);
            return bands;
        }

        /// <summary>Sets the current record's field values, summaries and page numbers on the section's controls.</summary>
        private void Bind(Section section, int record)
        {
            bound = record;
            records.FillFields(report.Fields, record, boundNames);
            foreach (var c in section.Controls.Items)
            {
                if (c is TextBox tb)
                {
                    // Only the Max summary function is kept apart here: Count, Avg, Min and every
                    // other SummaryFunc show the running sum, whereas ActiveReports computes each
                    // function it offers.
                    Total total;
                    if (tb.SummaryType == SummaryType.PageCount) tb.Value = context.PageNumber;
                    else if (totals.TryGetValue(tb, out total)) tb.Value = tb.SummaryFunc == SummaryFunc.Max ? (total.Max ?? 0m) : total.Sum;
                    else if (!string.IsNullOrEmpty(tb.DataField)) tb.Value = records.GetValue(record, tb.DataField);
                }
                else if (c is Label lb && !string.IsNullOrEmpty(lb.DataField))
                    lb.Text = Convert.ToString(records.GetValue(record, lb.DataField), CultureInfo.CurrentCulture);
            }
        }

        private static float TopOf(ARControl c)
        {
            return c is Line l ? Math.Min(l.Y1, l.Y2) : c.Top;
        }

        private static float BottomOf(ARControl c)
        {
            return c is Line l ? Math.Max(l.Y1, l.Y2) : c.Top + c.Height;
        }

        /// <summary>
        /// Lays out a section: its controls, cut at each sub-report (whose output is inserted, growing the
        /// section) and at each page break.
        /// </summary>
        private List<Band> Layout(Section section, int record, List<Band> repeat)
        {
            var result = new List<Band>();
            var own = new List<Band>();
            var pending = section.Controls.Items.Where(c => c.Visible && !(c is SubReport) && !(c is PageBreak))
                .OrderBy(TopOf).ToList();
            var cuts = section.Controls.Items.Where(c => c is PageBreak ? c.Visible : c is SubReport).OrderBy(c => c.Top).ToList();
            bool shrink = section.CanShrink;
            float cursor = 0;
            bool breakNext = false;

            Band Take(float from, float to, float height)
            {
                var band = new Band { Height = Math.Max(0, height), NewPageBefore = breakNext, Repeat = repeat };
                breakNext = false;
                var taken = pending.Where(c => TopOf(c) < to || to < 0).ToList();
                var growth = taken.OfType<TextBox>().Select(tb => new { tb, g = Growth(tb) }).Where(x => x.g > 0).ToList();
                foreach (var c in taken)
                {
                    // controls below a growing text box move down with it
                    float shift = growth.Where(x => x.tb != c && x.tb.Top + x.tb.Height <= TopOf(c) + 0.001f).Select(x => x.g).DefaultIfEmpty(0).Max();
                    Draw(c, band, from - shift);
                    pending.Remove(c);
                }
                if (growth.Count > 0 && band.Height > 0) band.Height += growth.Max(x => x.g);
                return band;
            }

            foreach (var cut in cuts)
            {
                float top = Math.Max(cut.Top, cursor);
                var before = Take(cursor, top, top - cursor);
                if (!before.IsEmpty) { result.Add(before); own.Add(before); }
                cursor = top;
                if (cut is PageBreak) { breakNext = true; continue; }

                var sub = (SubReport)cut;
                var child = sub.Visible && sub.Report != null ? RunChild(sub, record, repeat) : new List<Band>();
                float childHeight = child.Sum(b => b.Height);
                var side = Take(top, top + sub.Height, 0);          // controls beside the sub-report
                if (child.Count > 0)
                {
                    child[0].Items.InsertRange(0, side.Items);
                    child[0].NewPageBefore |= side.NewPageBefore;
                }
                result.AddRange(child);
                if (childHeight < sub.Height && !(shrink || sub.CanShrink) || child.Count == 0 && side.Items.Count > 0)
                {
                    var pad = new Band { Height = (shrink || sub.CanShrink) ? 0 : Math.Max(0, sub.Height - childHeight), Repeat = repeat };
                    if (child.Count == 0) { pad.Items.AddRange(side.Items); pad.NewPageBefore = side.NewPageBefore; }
                    result.Add(pad); own.Add(pad);
                }
                cursor = top + sub.Height;
            }
            float restHeight = section.Height - cursor;
            // CanShrink: the section ends at its lowest visible control, the blank below is dropped;
            // CanGrow: it reaches down to hold that control.
            float lowest = pending.Select(c => BottomOf(c) - cursor).DefaultIfEmpty(0).Max();
            if (shrink) restHeight = Math.Min(restHeight, lowest);
            if (section.CanGrow) restHeight = Math.Max(restHeight, lowest);
            var rest = Take(cursor, -1, restHeight);
            result.Add(rest); own.Add(rest);

            if (section.BackColor.A > 0)
                foreach (var b in own.Where(b => b.Height > 0))
                    b.Items.Insert(0, new BoxItem { X = 0, Y = 0, Width = report.PrintWidth, Height = b.Height, FillColor = section.BackColor });
            if (section.NewPage == NewPage.Before) result[0].NewPageBefore = true;
            return result.Where(b => !b.IsEmpty).ToList();
        }

        /// <summary>
        /// The sub-reports of a section that is not shown still get the current record's nodes (they are not
        /// run): code reads their record count afterwards.
        /// </summary>
        private void BindChildren(Section section, int record)
        {
            foreach (var sub in section.Controls.Items.OfType<SubReport>())
                if (sub.Report != null && sub.Report.DataSource is XMLDataSource) BindChild(sub, record);
        }

        /// <summary>With an XML parent, the sub-report's records are the nodes its DataField selects from the current record.</summary>
        private void BindChild(SubReport sub, int record)
        {
            var child = sub.Report;
            if (records is XmlRecords && !string.IsNullOrEmpty(sub.DataField))
            {
                XmlNodeList nodes = null;
                var node = records.Node(record);
                if (node != null)
                {
                    try { nodes = node.SelectNodes(sub.DataField); }
                    catch (System.Xml.XPath.XPathException) { nodes = null; }
                }
                if (nodes == null) nodes = new XmlDocument().SelectNodes("/*");
                if (child.DataSource is XMLDataSource xml) xml.NodeList = nodes;
                else if (child.DataSource == null) child.DataSource = new XMLDataSource { NodeList = nodes };
            }
        }

        /// <summary>Runs a sub-report to the end (ReportEnd included) and returns its bands, placed at the control.</summary>
        private List<Band> RunChild(SubReport sub, int record, List<Band> repeat)
        {
            var child = sub.Report;
            BindChild(sub, record);
            var collector = new BandCollector();
            new ReportRunner(child, collector, context).Execute(null);
            var bands = new List<Band>();
            foreach (var b in collector.Bands)
            {
                var s = b.Shifted(sub.Left);
                s.Repeat = repeat.Concat(s.Repeat).ToList();
                bands.Add(s);
            }
            return bands;
        }

        /// <summary>Adds the page items of one control to a band whose top is at section height 'top'.</summary>
        private void Draw(ARControl c, Band band, float top)
        {
            if (c is TextBox tb) DrawWrapped(tb, band, top);
            else if (c is Label lb) DrawText(lb, lb.Text, lb.Style, null, band, top);
            else if (c is ReportInfo ri)
            {
                string format = ri.FormatString ?? "{PageNumber}";
                Func<int, int, string> fill = (n, count) => format.Replace("{PageNumber}", n.ToString(CultureInfo.CurrentCulture))
                    .Replace("{PageCount}", count.ToString(CultureInfo.CurrentCulture));
                DrawText(ri, fill(context.PageNumber, context.PageNumber), ri.Style, null, band, top, fill);
            }
            else if (c is Line l)
            {
                // Only LineStyle.Dash gives a dashed line here, and any other style is drawn
                // solid, whereas ActiveReports also draws dotted and dash-dot lines and leaves a
                // transparent line undrawn.
                band.Items.Add(new LineItem
                {
                    X = l.X1, Y = l.Y1 - top, X2 = l.X2, Y2 = l.Y2 - top,
                    Width = Math.Abs(l.X2 - l.X1), Height = Math.Abs(l.Y2 - l.Y1),
                    LineWeight = l.LineWeight, Dashed = l.LineStyle == LineStyle.Dash
                });
            }
            else if (c is Shape)
                band.Items.Add(new BoxItem { X = c.Left, Y = c.Top - top, Width = c.Width, Height = c.Height, LineColor = Color.Black });
            else if (c is Picture p && p.LoadedImage != null)
                DrawPicture(p, band, top);
        }

        /// <summary>Extra height a text box needs to show its text wrapped in its width.</summary>
        private float Growth(TextBox tb)
        {
            if (!tb.Visible) return 0;
            var s = baseStyle.With(tb.Style);
            if (s.NoWrap) return 0;
            int n = TextWrap.Lines(tb.Text, s, tb.Width).Count;
            return n <= 1 ? 0 : Math.Max(0, n * TextWrap.LineHeight(s.FontSize) - tb.Height);
        }

        private void DrawWrapped(TextBox tb, Band band, float top)
        {
            var s = baseStyle.With(tb.Style);
            var lines = s.NoWrap ? null : TextWrap.Lines(tb.Text, s, tb.Width);
            if (lines == null || lines.Count <= 1) { DrawText(tb, tb.Text, tb.Style, tb.AlignmentSet, band, top); return; }
            float lineHeight = TextWrap.LineHeight(s.FontSize);
            for (int i = 0; i < lines.Count; i++)
            {
                DrawText(tb, lines[i], tb.Style, tb.AlignmentSet, band, top - i * lineHeight);
                band.Items[band.Items.Count - 1].Height = lineHeight;
            }
        }

        private void DrawText(ARControl c, string text, string style, TextAlignment? alignment, Band band, float top,
            Func<int, int, string> fill = null)
        {
            var s = baseStyle.With(style);
            if (fill == null && c is TextBox tb && tb.SummaryType == SummaryType.PageCount && tb.Value is int shown && shown == context.PageNumber)
            {
                bool running = tb.SummaryRunning != SummaryRunning.None;
                string format = tb.OutputFormat;
                fill = (n, count) => TextBox.FormatValue(running ? n : count, format);
            }
            var item = fill == null ? new TextItem() : new DeferredText { Fill = fill };
            item.Text = text ?? ""; item.X = c.Left; item.Y = c.Top - top; item.Width = c.Width; item.Height = c.Height;
            item.FontName = s.FontName; item.FontSize = s.FontSize; item.Bold = s.Bold; item.Italic = s.Italic;
            item.Alignment = alignment == null ? s.Align
                : alignment == TextAlignment.Right ? StringAlignment.Far
                : alignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            item.ForeColor = s.Fore; item.BackColor = s.Back;
            band.Items.Add(item);
        }

        private void DrawPicture(Picture p, Band band, float top)
        {
            var image = p.LoadedImage;
            float w = p.Width, h = p.Height, x = p.Left, y = p.Top - top;
            if (image.Width > 0 && image.Height > 0)
            {
                float iw = image.Width / Math.Max(1f, image.HorizontalResolution);
                float ih = image.Height / Math.Max(1f, image.VerticalResolution);
                // With any size mode but Zoom, this stub keeps the image's aspect and only shrinks
                // it to fit. ActiveReports stretches the image to fill the control with Stretch,
                // and shows it at full size cut to the control with Clip.
                float scale = p.SizeMode == SizeModes.Zoom ? Math.Min(w / iw, h / ih) : Math.Min(1f, Math.Min(w / iw, h / ih));
                float dw = iw * scale, dh = ih * scale;
                // Only TopRight and Center move the image here, so a bottom alignment is drawn at
                // the top left, whereas ActiveReports puts it at the bottom of the control.
                if (p.PictureAlignment == PictureAlignment.TopRight) x += w - dw;
                else if (p.PictureAlignment == PictureAlignment.Center) { x += (w - dw) / 2; y += (h - dh) / 2; }
                w = dw; h = dh;
            }
            band.Items.Add(new ImageItem { X = x, Y = y, Width = w, Height = h, Png = context.ToPng(image) });
        }
    }
}
