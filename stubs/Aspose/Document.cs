// Stand-in for the Aspose.Pdf library (not to be had here: paid licence): opens a PDF with PdfPig 0.1.16 and
// keeps, per page, its size and the words and images on it, which is what PngDevice draws.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;

namespace Aspose.Pdf
{
    public class Document
    {
        /// <summary>Reads the whole PDF from <paramref name="input"/> (from its current position).</summary>
        public Document(Stream input)
        {
            var bytes = new MemoryStream();
            input.CopyTo(bytes);
            var pages = new List<Page>();
            using (var pdf = PdfDocument.Open(bytes.ToArray()))
                for (int n = 1; n <= pdf.NumberOfPages; n++)
                    pages.Add(new Page(pdf.GetPage(n)));
            Pages = new PageCollection(pages);
        }

        public PageCollection Pages { get; }
    }

    /// <summary>The document's pages, numbered from 1.</summary>
    public class PageCollection
    {
        private readonly List<Page> pages;
        internal PageCollection(List<Page> pages) { this.pages = pages; }

        public int Count => pages.Count;
        public Page this[int number] => pages[number - 1];
    }

    /// <summary>One PDF page: size in points, words and images with positions in points from the top-left corner.</summary>
    public class Page
    {
        internal Page(UglyToad.PdfPig.Content.Page page)
        {
            Width = page.Width;
            Height = page.Height;
            foreach (var w in page.GetWords())
            {
                var first = w.Letters.FirstOrDefault();
                if (first == null) continue;
                Words.Add(new Word
                {
                    Text = w.Text,
                    X = w.BoundingBox.Left,
                    Baseline = Height - first.StartBaseLine.Y,
                    Size = first.PointSize > 0 ? first.PointSize : Math.Max(1, w.BoundingBox.Height),
                    Bold = (first.FontName ?? "").IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0,
                    Italic = (first.FontName ?? "").IndexOf("Italic", StringComparison.OrdinalIgnoreCase) >= 0
                          || (first.FontName ?? "").IndexOf("Oblique", StringComparison.OrdinalIgnoreCase) >= 0,
                });
            }
            foreach (var img in page.GetImages())
            {
                byte[] data;
                if (!img.TryGetPng(out data)) data = img.RawMemory.ToArray(); // e.g. JPEG bytes, which System.Drawing reads
                var b = img.BoundingBox;
                Images.Add(new PageImage { Data = data, X = b.Left, Y = Height - b.Top, Width = b.Width, Height = b.Height });
            }
        }

        internal double Width { get; }
        internal double Height { get; }
        internal List<Word> Words { get; } = new List<Word>();
        internal List<PageImage> Images { get; } = new List<PageImage>();

        internal class Word { public string Text; public double X, Baseline, Size; public bool Bold, Italic; }
        internal class PageImage { public byte[] Data; public double X, Y, Width, Height; }
    }
}
