// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): saving, loading and printing
// a document's pages, and the document's printer.
// The saved file is this stand-in's own plain XML (not the real engine's format):
//   <document name="..."><page width height left right top bottom fontName fontSize fontStyle>
//     <text .../> <line .../> <box .../> <image ...>base64 PNG</image> </page> ... </document>
// All numbers are invariant-culture inches (font sizes in points), colours are ARGB hex.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DataDynamics.ActiveReports.Document
{
    public partial class Document
    {
        private Printer printer;

        /// <summary>The printer the document is printed on; its settings start as the system default printer's.</summary>
        public Printer Printer => printer ?? (printer = new Printer());

        /// <summary>Raised after <see cref="Load"/> replaced the pages (the viewer redraws on it).</summary>
        internal event EventHandler Loaded;

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static string F(float v) => v.ToString("R", Inv);
        private static string C(Color c) => c.ToArgb().ToString("X8", Inv);

        /// <summary>Writes all pages to <paramref name="path"/> in the plain XML format described at the top of this file.</summary>
        public void Save(string path)
        {
            var root = new XElement("document", new XAttribute("name", Name ?? ""));
            foreach (Page p in Pages)
            {
                var e = new XElement("page",
                    new XAttribute("width", F(p.Width)), new XAttribute("height", F(p.Height)),
                    new XAttribute("left", F(p.Margins.Left)), new XAttribute("right", F(p.Margins.Right)),
                    new XAttribute("top", F(p.Margins.Top)), new XAttribute("bottom", F(p.Margins.Bottom)),
                    new XAttribute("fontName", p.Font.Name), new XAttribute("fontSize", F(p.Font.Size)),
                    new XAttribute("fontStyle", ((int)p.Font.Style).ToString(Inv)));
                foreach (var item in p.Items)
                {
                    XElement x;
                    switch (item)
                    {
                        case TextItem t:
                            x = new XElement("text", new XAttribute("text", t.Text ?? ""), new XAttribute("fontName", t.FontName ?? ""),
                                new XAttribute("fontSize", F(t.FontSize)), new XAttribute("bold", t.Bold), new XAttribute("italic", t.Italic),
                                new XAttribute("align", t.Alignment), new XAttribute("fore", C(t.ForeColor)), new XAttribute("back", C(t.BackColor)));
                            break;
                        case LineItem l:
                            x = new XElement("line", new XAttribute("x2", F(l.X2)), new XAttribute("y2", F(l.Y2)),
                                new XAttribute("weight", F(l.LineWeight)), new XAttribute("dashed", l.Dashed), new XAttribute("color", C(l.LineColor)));
                            break;
                        case BoxItem b:
                            x = new XElement("box", new XAttribute("fill", C(b.FillColor)), new XAttribute("color", C(b.LineColor)),
                                new XAttribute("weight", F(b.LineWeight)));
                            break;
                        case ImageItem i:
                            x = new XElement("image", Convert.ToBase64String(i.Png ?? new byte[0]));
                            break;
                        default: continue;
                    }
                    // position first, then the item's own attributes, then content (an image's base64)
                    e.Add(new XElement(x.Name, new XAttribute("x", F(item.X)), new XAttribute("y", F(item.Y)),
                        new XAttribute("w", F(item.Width)), new XAttribute("h", F(item.Height)), x.Attributes(), x.Nodes()));
                }
                root.Add(e);
            }
            new XDocument(root).Save(path);
        }

        /// <summary>Replaces this document's pages with those saved in <paramref name="path"/> by <see cref="Save"/>.</summary>
        public void Load(string path)
        {
            var root = XDocument.Load(path).Root;
            if (root == null || root.Name != "document")
                throw new FormatException("Not a saved report document: " + path);
            Func<XElement, string, float> f = (x, n) => float.Parse((string)x.Attribute(n) ?? "0", Inv);
            Func<XElement, string, Color> c = (x, n) => Color.FromArgb(int.Parse((string)x.Attribute(n) ?? "0", NumberStyles.HexNumber, Inv));
            Func<XElement, string, bool> b = (x, n) => (bool?)x.Attribute(n) ?? false;

            Pages.Clear();
            Name = (string)root.Attribute("name") ?? Name;
            foreach (var e in root.Elements("page"))
            {
                var page = new Page(f(e, "width"), f(e, "height"), new Margins(f(e, "left"), f(e, "right"), f(e, "top"), f(e, "bottom")));
                page.Font = new Font((string)e.Attribute("fontName") ?? "Arial", f(e, "fontSize") > 0 ? f(e, "fontSize") : 10f,
                    (FontStyle)int.Parse((string)e.Attribute("fontStyle") ?? "0", Inv));
                foreach (var x in e.Elements())
                {
                    PageItem item;
                    switch (x.Name.LocalName)
                    {
                        case "text":
                            item = new TextItem
                            {
                                Text = (string)x.Attribute("text"), FontName = (string)x.Attribute("fontName"), FontSize = f(x, "fontSize"),
                                Bold = b(x, "bold"), Italic = b(x, "italic"), ForeColor = c(x, "fore"), BackColor = c(x, "back"),
                                Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), (string)x.Attribute("align") ?? "Near"),
                            };
                            break;
                        case "line":
                            item = new LineItem { X2 = f(x, "x2"), Y2 = f(x, "y2"), LineWeight = f(x, "weight"), Dashed = b(x, "dashed"), LineColor = c(x, "color") };
                            break;
                        case "box":
                            item = new BoxItem { FillColor = c(x, "fill"), LineColor = c(x, "color"), LineWeight = f(x, "weight") };
                            break;
                        case "image":
                            item = new ImageItem { Png = Convert.FromBase64String(x.Value.Trim()) };
                            break;
                        default: continue;
                    }
                    item.X = f(x, "x"); item.Y = f(x, "y"); item.Width = f(x, "w"); item.Height = f(x, "h");
                    page.Items.Add(item);
                }
                Pages.Add(page);
            }
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Prints all pages on <see cref="Printer"/> through System.Drawing.Printing, each page drawn in points
        /// from the paper's top-left corner. <paramref name="showPrintDialog"/> first shows the system print
        /// dialog (cancel prints nothing); <paramref name="showPrintProgressDialog"/> shows the system's progress dialog.
        /// With no valid printer (e.g. none installed) this throws InvalidPrinterException, as System.Drawing.Printing does.
        /// </summary>
        public void Print(bool showPrintDialog, bool showPrintProgressDialog)
        {
            using (var pd = new PrintDocument())
            {
                pd.DocumentName = Name;
                pd.PrinterSettings = Printer.PrinterSettings;
                if (showPrintDialog)
                    using (var dlg = new PrintDialog { Document = pd, AllowSomePages = false })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                if (!pd.PrinterSettings.IsValid)
                    throw new InvalidPrinterException(pd.PrinterSettings);

                pd.PrintController = showPrintProgressDialog
                    ? (PrintController)new PrintControllerWithStatusDialog(new StandardPrintController())
                    : new StandardPrintController();
                int index = 0;
                Action<System.Drawing.Printing.PageSettings> paper = settings =>
                {
                    if (index >= Pages.Count) return;
                    var page = Pages[index];
                    bool landscape = page.Width > page.Height;
                    var size = Printer.FindSize(landscape ? page.Height : page.Width, landscape ? page.Width : page.Height);
                    if (size != null) settings.PaperSize = size;
                    settings.Landscape = landscape;
                };
                paper(pd.DefaultPageSettings); // Mono sizes the whole print job from these
                pd.BeginPrint += (s, e) => index = 0;
                pd.QueryPageSettings += (s, e) => paper(e.PageSettings);
                pd.PrintPage += (s, e) =>
                {
                    if (index < Pages.Count)
                    {
                        // Drawn in points: Mono places printed text right only in this unit.
                        var g = e.Graphics;
                        g.PageUnit = GraphicsUnit.Point;
                        // Graphics origin is the printable area's corner; shift back so page inches are paper inches.
                        var origin = new PointF(-e.PageSettings.HardMarginX / 100f * 72f, -e.PageSettings.HardMarginY / 100f * 72f);
                        PageRenderer.Draw(Pages[index], g, 72f, origin);
                    }
                    index++;
                    e.HasMorePages = index < Pages.Count;
                };
                pd.Print();
            }
        }
    }

    /// <summary>The printer a document prints on: a thin wrapper over System.Drawing.Printing.PrinterSettings.</summary>
    public class Printer
    {
        private PrinterSettings settings;

        /// <summary>The printer's settings; starts as the system default printer's (not valid when none is installed).</summary>
        public PrinterSettings PrinterSettings
        {
            get => settings ?? (settings = new PrinterSettings());
            set => settings = value;
        }

        /// <summary>Name of the printer to print on; empty means the system default printer.</summary>
        public string PrinterName
        {
            get => PrinterSettings.PrinterName;
            set => PrinterSettings.PrinterName = value ?? string.Empty;
        }

        /// <summary>The paper sizes of the printer; empty when the printer is not valid (e.g. none is installed).</summary>
        public PrinterSettings.PaperSizeCollection PaperSizes =>
            PrinterSettings.IsValid ? PrinterSettings.PaperSizes : new PrinterSettings.PaperSizeCollection(new PaperSize[0]);

        private PaperKind paperKind = PaperKind.Letter;

        /// <summary>Paper to print on; when the printer lists this kind it becomes its default page size.</summary>
        public PaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                var size = PaperSizes.Cast<PaperSize>().FirstOrDefault(s => s.Kind == value);
                if (size != null) PrinterSettings.DefaultPageSettings.PaperSize = size;
            }
        }

        /// <summary>A listed paper size within 0.05 inch of the given size (inches), or null.</summary>
        internal PaperSize FindSize(float width, float height) =>
            PaperSizes.Cast<PaperSize>().FirstOrDefault(s => Math.Abs(s.Width - width * 100) <= 5 && Math.Abs(s.Height - height * 100) <= 5);
    }
}
