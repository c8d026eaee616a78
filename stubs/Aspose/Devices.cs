// Stand-in for the Aspose.Pdf library (not to be had here: paid licence): renders a page read by the stand-in
// Aspose.Pdf.Document to a PNG with System.Drawing — white page of the page's size at the given resolution, its
// images and its words (DejaVu Sans / the system sans-serif) at their places. Vector graphics are not drawn.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Aspose.Pdf.Devices
{
    public class Resolution
    {
        public Resolution(int value) { X = Y = value; }
        public int X { get; }
        public int Y { get; }
    }

    public abstract class PageDevice
    {
        /// <summary>Renders <paramref name="page"/> into <paramref name="output"/>.</summary>
        public abstract void Process(Page page, Stream output);
    }

    public class PngDevice : PageDevice
    {
        private readonly Resolution resolution;

        public PngDevice(Resolution resolution) { this.resolution = resolution ?? new Resolution(150); }

        public override void Process(Page page, Stream output)
        {
            double sx = resolution.X / 72.0, sy = resolution.Y / 72.0; // points to pixels
            int w = Math.Max(1, (int)Math.Round(page.Width * sx)), h = Math.Max(1, (int)Math.Round(page.Height * sy));
            using (var bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                bmp.SetResolution(resolution.X, resolution.Y);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    foreach (var img in page.Images)
                    {
                        try
                        {
                            using (var ms = new MemoryStream(img.Data))
                            using (var image = Image.FromStream(ms))
                                g.DrawImage(image, (float)(img.X * sx), (float)(img.Y * sy), (float)(img.Width * sx), (float)(img.Height * sy));
                        }
                        catch (ArgumentException) { } // an image encoding System.Drawing cannot read is left out
                    }
                    var family = FontFamily.GenericSansSerif;
                    foreach (var word in page.Words)
                    {
                        var style = (word.Bold ? FontStyle.Bold : FontStyle.Regular) | (word.Italic ? FontStyle.Italic : FontStyle.Regular);
                        float px = (float)(word.Size * sy);
                        using (var font = new Font(family, Math.Max(1f, px), style, GraphicsUnit.Pixel))
                        {
                            // DrawString takes the top of the line; move up from the baseline by the font's ascent.
                            float ascent = px * family.GetCellAscent(style) / family.GetEmHeight(style);
                            g.DrawString(word.Text, font, Brushes.Black, (float)(word.X * sx), (float)(word.Baseline * sy) - ascent,
                                StringFormat.GenericTypographic);
                        }
                    }
                }
                bmp.Save(output, ImageFormat.Png);
            }
        }
    }
}
