// Stand-in for the DataDynamics ActiveReports PDF export (not to be had here): writes a document's pages to a real
// PDF through PDFsharp 6.2.4, every font drawn with DejaVu Sans (regular and bold) from Debian's fonts-dejavu-core.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using DataDynamics.ActiveReports.Document;
using ARDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfExport
    {
        /// <summary>Writes every page of <paramref name="document"/> to <paramref name="filePath"/> (overwritten), each at its own size.</summary>
        public void Export(ARDocument document, string filePath)
        {
            DejaVuFontResolver.Install();
            using (var pdf = new PdfDocument())
            {
                pdf.Info.Title = document.Name ?? "";
                foreach (Page page in document.Pages)
                {
                    var pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(page.Width);
                    pdfPage.Height = XUnit.FromInch(page.Height);
                    using (var gfx = XGraphics.FromPdfPage(pdfPage))
                        foreach (var item in page.Items)
                            DrawItem(gfx, item);
                }
                if (pdf.PageCount == 0) pdf.AddPage(); // a PDF needs at least one page
                using (var stream = File.Create(filePath))
                    pdf.Save(stream, false);
            }
        }

        private static double Pt(float inches) => inches * 72.0;
        private static XColor X(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        private static void DrawItem(XGraphics gfx, PageItem item)
        {
            var rect = new XRect(Pt(item.X), Pt(item.Y), Pt(item.Width), Pt(item.Height));
            switch (item)
            {
                case TextItem t: DrawText(gfx, t, rect); break;
                case LineItem l:
                    var pen = new XPen(X(l.LineColor), Math.Max(0.25, l.LineWeight));
                    if (l.Dashed) pen.DashStyle = XDashStyle.Dash;
                    gfx.DrawLine(pen, rect.X, rect.Y, Pt(l.X2), Pt(l.Y2));
                    break;
                case BoxItem b:
                    XBrush fill = b.FillColor.A > 0 ? new XSolidBrush(X(b.FillColor)) : null;
                    XPen outline = b.LineColor.A > 0 ? new XPen(X(b.LineColor), Math.Max(0.25, b.LineWeight)) : null;
                    if (fill != null || outline != null) gfx.DrawRectangle(outline, fill, rect);
                    break;
                case ImageItem i:
                    if (i.Png == null || i.Png.Length == 0 || rect.Width <= 0 || rect.Height <= 0) break;
                    try
                    {
                        using (var ms = new MemoryStream(i.Png))
                        using (var img = XImage.FromStream(ms))
                            gfx.DrawImage(img, rect);
                    }
                    catch (Exception) { } // bytes PDFsharp cannot read as an image are left out
                    break;
            }
        }

        private static void DrawText(XGraphics gfx, TextItem t, XRect rect)
        {
            if (t.BackColor.A > 0) gfx.DrawRectangle(new XSolidBrush(X(t.BackColor)), rect);
            if (string.IsNullOrEmpty(t.Text)) return;
            var style = t.Bold ? (t.Italic ? XFontStyleEx.BoldItalic : XFontStyleEx.Bold) : (t.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
            var font = new XFont(t.FontName ?? "Arial", t.FontSize > 0 ? t.FontSize : 10, style);
            var brush = new XSolidBrush(X(t.ForeColor));
            var format = new XStringFormat
            {
                Alignment = t.Alignment == StringAlignment.Center ? XStringAlignment.Center
                          : t.Alignment == StringAlignment.Far ? XStringAlignment.Far : XStringAlignment.Near,
                LineAlignment = XLineAlignment.Near,
            };
            double lineHeight = font.GetHeight();
            double y = rect.Y;
            var lines = Lines(gfx, font, t.Text, PageRenderer.Wraps(t) ? rect.Width : double.MaxValue).ToList();
            // Clipped to the box's width (a font size above and below its lines, so no glyph is cut at its top or bottom).
            gfx.Save();
            gfx.IntersectClip(new XRect(rect.X, rect.Y - font.Size, rect.Width, Math.Max(rect.Height, lines.Count * lineHeight) + 2 * font.Size));
            foreach (var line in lines)
            {
                gfx.DrawString(line, font, brush, new XRect(rect.X, y, rect.Width, lineHeight), format);
                y += lineHeight;
            }
            gfx.Restore();
        }

        /// <summary>The text's lines: split at line breaks, then word-wrapped to <paramref name="width"/> points.</summary>
        private static IEnumerable<string> Lines(XGraphics gfx, XFont font, string text, double width)
        {
            foreach (var para in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (width == double.MaxValue || gfx.MeasureString(para, font).Width <= width) { yield return para; continue; }
                var line = "";
                foreach (var word in para.Split(' '))
                {
                    var next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && gfx.MeasureString(next, font).Width > width) { yield return line; line = word; }
                    else line = next;
                }
                yield return line;
            }
        }
    }

    /// <summary>Gives PDFsharp the DejaVu Sans font files for every family name (bold from DejaVuSans-Bold, italic simulated).</summary>
    internal class DejaVuFontResolver : IFontResolver
    {
        private const string Dir = "/usr/share/fonts/truetype/dejavu/";
        private static readonly object Gate = new object();

        /// <summary>Sets this resolver once, unless the program already set one of its own.</summary>
        public static void Install()
        {
            lock (Gate)
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            bool haveBold = File.Exists(Dir + "DejaVuSans-Bold.ttf");
            return new FontResolverInfo(bold && haveBold ? "DejaVuSans-Bold" : "DejaVuSans", bold && !haveBold, italic);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(Dir + faceName + ".ttf");
    }
}
