// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): a laid-out page.
using System.Collections.Generic;
using System.Drawing;

namespace DataDynamics.ActiveReports.Document
{
    public class Margins
    {
        public float Left, Right, Top, Bottom;
        public Margins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    }

    public class Page
    {
        public Page(float width, float height, Margins margins)
        {
            Width = width; Height = height; Margins = margins;
        }

        /// <summary>Size of the page in inches.</summary>
        public float Width { get; set; }
        public float Height { get; set; }
        public Margins Margins { get; }
        public Font Font { get; set; } = new Font("Arial", 10f);
        internal List<PageItem> Items { get; } = new List<PageItem>();

        /// <summary>Size in inches of text wrapped in the given width (inches).</summary>
        public SizeF MeasureParagraphHeight(string text, float width, Font font, StringFormat format)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                // Measured in pixels (Mono's GDI+ ignores PageUnit when measuring), returned in inches.
                g.PageUnit = GraphicsUnit.Pixel;
                var px = g.MeasureString(text ?? "", font, new SizeF(width * g.DpiX, 100000f), format);
                return new SizeF(px.Width / g.DpiX, px.Height / g.DpiY);
            }
        }

        /// <summary>Draws text in the page's Font in the given box (inches).</summary>
        public void DrawText(string text, float x, float y, float width, float height)
        {
            Items.Add(new TextItem
            {
                Text = text, X = x, Y = y, Width = width, Height = height,
                FontName = Font.Name, FontSize = Font.Size, Bold = Font.Bold, Italic = Font.Italic
            });
        }
    }
}
