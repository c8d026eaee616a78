// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): draws a laid-out page
// with System.Drawing. Used by Document.Print and the Viewer control.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace DataDynamics.ActiveReports.Document
{
    internal static class PageRenderer
    {
        /// <summary>
        /// Draws the page's items on <paramref name="g"/> (in its PageUnit) with the page's top-left
        /// corner at <paramref name="origin"/>, at <paramref name="pixelsPerInch"/>. The page background is not painted.
        /// </summary>
        public static void Draw(Page page, Graphics g, float pixelsPerInch, PointF origin)
        {
            Func<float, float> px = v => v * pixelsPerInch;
            foreach (var item in page.Items)
            {
                var rect = new RectangleF(origin.X + px(item.X), origin.Y + px(item.Y), px(item.Width), px(item.Height));
                switch (item)
                {
                    case TextItem t: DrawTextItem(g, t, rect, pixelsPerInch); break;
                    case LineItem l:
                        using (var pen = new Pen(l.LineColor, Math.Max(1f, l.LineWeight * pixelsPerInch / 72f)))
                        {
                            if (l.Dashed) pen.DashStyle = DashStyle.Dash;
                            g.DrawLine(pen, rect.X, rect.Y, origin.X + px(l.X2), origin.Y + px(l.Y2));
                        }
                        break;
                    case BoxItem b:
                        if (b.FillColor.A > 0)
                            using (var brush = new SolidBrush(b.FillColor)) g.FillRectangle(brush, rect);
                        if (b.LineColor.A > 0)
                            using (var pen = new Pen(b.LineColor, Math.Max(1f, b.LineWeight * pixelsPerInch / 72f)))
                                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                        break;
                    case ImageItem i:
                        if (i.Png == null || i.Png.Length == 0) break;
                        try
                        {
                            using (var ms = new MemoryStream(i.Png))
                            using (var img = Image.FromStream(ms))
                                g.DrawImage(img, rect);
                        }
                        catch (ArgumentException) { } // not an image: drawn as nothing
                        break;
                }
            }
        }

        /// <summary>True when the box is tall enough for more than one line, so the text wraps in it.</summary>
        public static bool Wraps(TextItem t) => t.Height >= t.FontSize / 72f * 2.2f;

        private static void DrawTextItem(Graphics g, TextItem t, RectangleF rect, float pixelsPerInch)
        {
            if (t.BackColor.A > 0)
                using (var brush = new SolidBrush(t.BackColor)) g.FillRectangle(brush, rect);
            if (string.IsNullOrEmpty(t.Text)) return;
            var style = (t.Bold ? FontStyle.Bold : FontStyle.Regular) | (t.Italic ? FontStyle.Italic : FontStyle.Regular);
            float size = Math.Max(1f, t.FontSize / 72f * pixelsPerInch);
            using (var font = new Font("DejaVu Sans", size, style, GraphicsUnit.World)) // the font PdfExport draws with
            using (var brush = new SolidBrush(t.ForeColor))
            using (var format = new StringFormat { Alignment = t.Alignment, LineAlignment = StringAlignment.Near })
            {
                if (!Wraps(t)) format.FormatFlags |= StringFormatFlags.NoWrap;
                format.FormatFlags |= StringFormatFlags.NoClip;
                // Clipped to the box's width (a font size above and below it, so no glyph is cut at its top or bottom).
                var state = g.Save();
                g.SetClip(new RectangleF(rect.X, rect.Y - size, rect.Width, rect.Height + 2 * size), CombineMode.Intersect);
                g.DrawString(t.Text, font, brush, rect, format);
                g.Restore(state);
            }
        }
    }
}
