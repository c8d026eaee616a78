// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): bands, pages and text styles.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using DataDynamics.ActiveReports.Document;
using ArDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>A laid-out slice of a section: items relative to its top-left (x from the left margin).</summary>
    internal sealed class Band
    {
        public float Height;
        public List<PageItem> Items = new List<PageItem>();
        public bool NewPageBefore;
        /// <summary>First band of a PrintAtBottom footer: the height of all its bands, placed at the foot of the page.</summary>
        public float PushToBottom;
        /// <summary>Group headers printed again at the top of a page this band starts.</summary>
        public List<Band> Repeat = new List<Band>();

        public bool IsEmpty { get { return Height <= 0 && Items.Count == 0 && !NewPageBefore; } }

        public Band Shifted(float dx)
        {
            var b = new Band { Height = Height, NewPageBefore = NewPageBefore, PushToBottom = PushToBottom };
            foreach (var i in Items) b.Items.Add(Items2.Copy(i, dx, 0));
            foreach (var r in Repeat) b.Repeat.Add(r.Shifted(dx));
            return b;
        }

        /// <summary>Bands stacked into one.</summary>
        public static Band Stack(List<Band> bands)
        {
            var b = new Band();
            foreach (var part in bands)
            {
                foreach (var i in part.Items) b.Items.Add(Items2.Copy(i, 0, b.Height));
                b.Height += part.Height;
            }
            return b;
        }
    }

    /// <summary>Text whose final form needs the page number / page count (made a plain TextItem on the page).</summary>
    internal sealed class DeferredText : TextItem
    {
        public Func<int, int, string> Fill;
    }

    internal static class Items2
    {
        public static PageItem Copy(PageItem i, float dx, float dy, bool keepDeferred = true)
        {
            PageItem c;
            if (i is TextItem t)
            {
                var d = i as DeferredText;
                var n = d != null && keepDeferred ? new DeferredText { Fill = d.Fill } : new TextItem();
                n.Text = t.Text; n.FontName = t.FontName; n.FontSize = t.FontSize; n.Bold = t.Bold; n.Italic = t.Italic;
                n.Alignment = t.Alignment; n.ForeColor = t.ForeColor; n.BackColor = t.BackColor;
                c = n;
            }
            else if (i is LineItem l)
                c = new LineItem { X2 = l.X2 + dx, Y2 = l.Y2 + dy, LineWeight = l.LineWeight, Dashed = l.Dashed, LineColor = l.LineColor };
            else if (i is BoxItem b)
                c = new BoxItem { FillColor = b.FillColor, LineColor = b.LineColor, LineWeight = b.LineWeight };
            else
                c = new ImageItem { Png = ((ImageItem)i).Png };
            c.X = i.X + dx; c.Y = i.Y + dy; c.Width = i.Width; c.Height = i.Height;
            return c;
        }
    }

    internal interface IBandSink { void Add(Band band); }

    internal sealed class BandCollector : IBandSink
    {
        public readonly List<Band> Bands = new List<Band>();
        public void Add(Band band) { Bands.Add(band); }
    }

    /// <summary>State shared by a report and its sub-reports during one Run().</summary>
    internal sealed class RunContext
    {
        public int PageNumber = 1;
        public readonly Dictionary<Image, byte[]> Png = new Dictionary<Image, byte[]>();

        public byte[] ToPng(Image image)
        {
            byte[] bytes;
            if (!Png.TryGetValue(image, out bytes))
            {
                using (var ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    Png[image] = bytes = ms.ToArray();
                }
            }
            return bytes;
        }
    }

    /// <summary>Places the bands of a top-level report on pages, with page header and footer on each.</summary>
    internal sealed class Paginator : IBandSink
    {
        private readonly ActiveReport report;
        private readonly RunContext context;
        private readonly List<Tuple<TextItem, int, Func<int, int, string>>> placedDeferred = new List<Tuple<TextItem, int, Func<int, int, string>>>();
        private Page page;
        private float y, bodyBottom;
        private bool hasBody, footerKept;
        private Band keptFooter;
        public ReportRunner Runner;

        public Paginator(ActiveReport report, RunContext context) { this.report = report; this.context = context; }

        private PageSettings Settings { get { return report.PageSettings; } }
        private ArDocument Doc { get { return report.Document; } }

        public void Add(Band band)
        {
            if (page == null) StartPage();
            else if (band.NewPageBefore && hasBody) { EndPage(); StartPage(); PlaceRepeats(band); }
            if (band.PushToBottom > 0)
            {
                if (hasBody && y + band.PushToBottom > bodyBottom + 0.001f) { EndPage(); StartPage(); PlaceRepeats(band); }
                y = Math.Max(y, bodyBottom - band.PushToBottom);
            }
            // A band with nothing to print that does not fit opens no page.
            if (hasBody && band.Items.Count > 0 && y + band.Height > bodyBottom + 0.001f) { EndPage(); StartPage(); PlaceRepeats(band); }
            Place(band, y);
            footerKept = false;
            y += band.Height;
            if (band.Height > 0 || band.Items.Count > 0) hasBody = true;
        }

        private void PlaceRepeats(Band band)
        {
            foreach (var r in band.Repeat) { Place(r, y); y += r.Height; hasBody = true; }
        }

        private void StartPage()
        {
            var ps = Settings;
            page = new Page(ps.PaperWidth, ps.PaperHeight,
                new Document.Margins(ps.Margins.Left, ps.Margins.Right, ps.Margins.Top, ps.Margins.Bottom));
            Doc.Pages.Add(page);
            context.PageNumber = Doc.Pages.Count;
            y = ps.Margins.Top;
            hasBody = false;
            var header = Runner.RenderPageSection(Runner.PageHeaderSection);
            if (header != null) { Place(header, y); y += header.Height; }
            var footer = Runner.PageFooterSection;
            float reserve = footer != null && footer.Visible ? Math.Max(0, footer.Height) : 0;
            bodyBottom = ps.PaperHeight - ps.Margins.Bottom - reserve;
        }

        /// <summary>
        /// Called before the next section is formatted: the page footer is formatted now, in the state of the page's
        /// last band, and used if that section's bands start a new page.
        /// </summary>
        public void KeepFooter()
        {
            if (page == null || footerKept) return;
            keptFooter = Runner.RenderPageSection(Runner.PageFooterSection);
            footerKept = true;
        }

        private void EndPage()
        {
            var footer = footerKept ? keptFooter : Runner.RenderPageSection(Runner.PageFooterSection);
            footerKept = false;
            if (footer != null) Place(footer, Settings.PaperHeight - Settings.Margins.Bottom - footer.Height);
        }

        private void Place(Band band, float top)
        {
            float left = Settings.Margins.Left;
            foreach (var item in band.Items)
            {
                var copy = Items2.Copy(item, left, top, false);
                page.Items.Add(copy);
                if (item is DeferredText d)
                    placedDeferred.Add(Tuple.Create((TextItem)copy, context.PageNumber, d.Fill));
            }
        }

        /// <summary>Closes the last page and fills page numbers / counts.</summary>
        public void Finish()
        {
            if (page == null) StartPage();
            EndPage();
            int count = Doc.Pages.Count;
            foreach (var d in placedDeferred) d.Item1.Text = d.Item3(d.Item2, count);
        }
    }

    /// <summary>What a control's Style string sets (CSS-like "key: value" pairs; unknown keys ignored).</summary>
    internal sealed class TextStyle
    {
        public string FontName = "Arial";
        public float FontSize = 10f;
        public bool Bold, Italic, NoWrap;
        public StringAlignment Align = StringAlignment.Near;
        public Color Fore = Color.Black, Back = Color.Transparent;

        public TextStyle With(string css)
        {
            var s = (TextStyle)MemberwiseClone();
            if (string.IsNullOrEmpty(css)) return s;
            foreach (var part in css.Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon < 0) continue;
                string key = part.Substring(0, colon).Trim().ToLowerInvariant();
                string val = part.Substring(colon + 1).Trim();
                string low = val.ToLowerInvariant();
                switch (key)
                {
                    case "font-family":
                        var name = val.Split(',')[0].Trim().Trim('\'', '"');
                        if (name.Length > 0) s.FontName = name;
                        break;
                    case "font-size":
                        float size;
                        string num = low.Replace("pt", "").Trim();
                        if (float.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0) s.FontSize = size;
                        break;
                    case "font-weight":
                        int w;
                        s.Bold = low == "bold" || low == "bolder" || (int.TryParse(low, out w) && w >= 600);
                        break;
                    case "font-style": s.Italic = low == "italic" || low == "oblique"; break;
                    case "text-align":
                        s.Align = low == "right" ? StringAlignment.Far : low == "center" ? StringAlignment.Center : StringAlignment.Near;
                        break;
                    case "white-space": s.NoWrap = low == "nowrap"; break;
                    case "color": s.Fore = ParseColor(val, s.Fore); break;
                    case "background-color": s.Back = ParseColor(val, s.Back); break;
                }
            }
            return s;
        }

        private static Color ParseColor(string text, Color fallback)
        {
            try { return ColorTranslator.FromHtml(text); }
            catch (Exception) { return fallback; }
        }

        /// <summary>The "Normal" rule of the report's style sheet (with its parents), else Arial 10pt.</summary>
        public static TextStyle ForReport(ActiveReport report)
        {
            var s = new TextStyle();
            foreach (var rule in report.StyleSheet.Rules)
                if (string.Equals(rule.Name, "Normal", StringComparison.OrdinalIgnoreCase)) s = s.With(rule.Style);
            return s;
        }
    }
}

namespace DataDynamics.ActiveReports
{
    /// <summary>Splits text into lines that fit a width (word wrap), measured with System.Drawing.</summary>
    internal static class TextWrap
    {
        private static Graphics graphics;
        private static readonly object gate = new object();

        /// <summary>Line height in inches for a font size in points.</summary>
        public static float LineHeight(float points) { return points * 1.2f / 72f; }

        public static List<string> Lines(string text, TextStyle style, float width)
        {
            var lines = new List<string>();
            if (string.IsNullOrEmpty(text)) { lines.Add(text ?? ""); return lines; }
            try
            {
                lock (gate)
                {
                    if (graphics == null) { graphics = Graphics.FromImage(new Bitmap(1, 1)); graphics.PageUnit = GraphicsUnit.Pixel; }
                    // Measured in DejaVu Sans, the font PdfExport draws every text with, whatever fonts the machine has.
                    using (var font = new Font("DejaVu Sans", style.FontSize, (style.Bold ? FontStyle.Bold : 0) | (style.Italic ? FontStyle.Italic : 0)))
                    {
                        foreach (var paragraph in text.Replace("\r\n", "\n").Split('\n'))
                        {
                            string line = "";
                            foreach (var word in paragraph.Split(' '))
                            {
                                string candidate = line.Length == 0 ? word : line + " " + word;
                                if (line.Length > 0 && graphics.MeasureString(candidate, font, PointF.Empty, StringFormat.GenericTypographic).Width > width * graphics.DpiX)
                                {
                                    lines.Add(line);
                                    line = word;
                                }
                                else line = candidate;
                            }
                            lines.Add(line);
                        }
                    }
                }
            }
            catch (Exception)
            {
                lines.Clear();
                lines.Add(text);
            }
            return lines;
        }
    }
}
