// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): what a laid-out page holds.
// The layout (ActiveReport.Run) adds these items; PdfExport, XlsExport, Document.Save/Load, printing and the
// Viewer read them. All positions and sizes are in inches from the page's top-left corner.
using System.Drawing;

namespace DataDynamics.ActiveReports.Document
{
    internal abstract class PageItem
    {
        public float X, Y, Width, Height;
    }

    /// <summary>One line of text in its box.</summary>
    internal class TextItem : PageItem
    {
        public string Text;
        public string FontName = "Arial";
        public float FontSize = 10f;
        public bool Bold, Italic;
        public StringAlignment Alignment = StringAlignment.Near;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Transparent;
    }

    /// <summary>A line from (X, Y) to (X2, Y2).</summary>
    internal class LineItem : PageItem
    {
        public float X2, Y2;
        public float LineWeight = 1f;
        public bool Dashed;
        public Color LineColor = Color.Black;
    }

    /// <summary>A rectangle, filled and/or outlined.</summary>
    internal class BoxItem : PageItem
    {
        public Color FillColor = Color.Transparent;
        public Color LineColor = Color.Transparent;
        public float LineWeight = 1f;
    }

    /// <summary>An image (PNG bytes) stretched into its box.</summary>
    internal class ImageItem : PageItem
    {
        public byte[] Png;
    }
}
