// Stand-in for the DataDynamics ActiveReports spreadsheet export (not to be had here): writes the text of a
// document's pages as a plain XML spreadsheet (the SpreadsheetML 2003 format, which spreadsheet programs open
// even under a .xls name). One worksheet; pages follow one another; a row per distinct text top (Y), a column
// per distinct text left (X) over the whole document. Lines, boxes and images are not exported.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DataDynamics.ActiveReports.Document;
using ARDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports.Export.Xls
{
    public class XlsExport
    {
        /// <summary>When false, each row is as tall as the space down to the next row (else the program sizes rows).</summary>
        public bool AutoRowHeight { get; set; } = true;
        public bool DisplayGridLines { get; set; } = true;
        /// <summary>When false, the vertical gap between rows is kept as row height; when true rows are packed.</summary>
        public bool RemoveVerticalSpace { get; set; }
        /// <summary>When true, a text wider than its column spans (merges) the columns it covers.</summary>
        public bool UseCellMerging { get; set; }

        private const float Snap = 0.05f; // inches: positions closer than this share a row or column
        private static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public void Export(ARDocument document, string filePath)
        {
            var texts = document.Pages.Select(p => p.Items.OfType<TextItem>().Where(t => !string.IsNullOrEmpty(t.Text)).ToList()).ToList();

            // Column starts: distinct X of all texts, merged when closer than Snap.
            var cols = new List<float>();
            foreach (var x in texts.SelectMany(l => l).Select(t => t.X).OrderBy(x => x))
                if (cols.Count == 0 || x - cols[cols.Count - 1] >= Snap) cols.Add(x);
            Func<float, int> colOf = x => { int i = cols.FindLastIndex(c => c <= x + Snap / 2); return Math.Max(0, i); };

            var styles = new Dictionary<string, XElement>();
            Func<TextItem, string> styleOf = t =>
            {
                var h = t.Alignment == StringAlignment.Center ? "Center" : t.Alignment == StringAlignment.Far ? "Right" : "Left";
                var id = "s" + (t.Bold ? "b" : "n") + h;
                if (!styles.ContainsKey(id))
                    styles[id] = new XElement(Ss + "Style", new XAttribute(Ss + "ID", id),
                        new XElement(Ss + "Alignment", new XAttribute(Ss + "Horizontal", h), new XAttribute(Ss + "Vertical", "Top")),
                        new XElement(Ss + "Font", new XAttribute(Ss + "Bold", t.Bold ? "1" : "0")));
                return id;
            };

            var table = new XElement(Ss + "Table");
            for (int c = 0; c < cols.Count; c++)
            {
                float w = c + 1 < cols.Count ? cols[c + 1] - cols[c] : 1f;
                table.Add(new XElement(Ss + "Column", new XAttribute(Ss + "Width", F(w * 72))));
            }

            foreach (var pageTexts in texts)
            {
                // Rows: texts grouped by their top, within Snap of the row's first text.
                var rows = new List<List<TextItem>>();
                foreach (var t in pageTexts.OrderBy(t => t.Y).ThenBy(t => t.X))
                    if (rows.Count > 0 && t.Y - rows[rows.Count - 1][0].Y < Snap) rows[rows.Count - 1].Add(t);
                    else rows.Add(new List<TextItem> { t });

                for (int r = 0; r < rows.Count; r++)
                {
                    var row = new XElement(Ss + "Row");
                    if (!AutoRowHeight)
                    {
                        float h = RemoveVerticalSpace || r + 1 == rows.Count ? rows[r].Max(t => t.Height) : rows[r + 1][0].Y - rows[r][0].Y;
                        // 409 points is the tallest row spreadsheet programs take
                        row.Add(new XAttribute(Ss + "AutoFitHeight", "0"), new XAttribute(Ss + "Height", F(Math.Min(Math.Max(h, 0.1f) * 72, 409f))));
                    }
                    int nextFree = 0;
                    foreach (var t in rows[r].OrderBy(t => t.X))
                    {
                        int col = Math.Max(colOf(t.X), nextFree);
                        var cell = new XElement(Ss + "Cell", new XAttribute(Ss + "Index", col + 1), new XAttribute(Ss + "StyleID", styleOf(t)));
                        int last = col;
                        if (UseCellMerging)
                        {
                            while (last + 1 < cols.Count && cols[last + 1] < t.X + t.Width - Snap && !rows[r].Any(o => o != t && colOf(o.X) == last + 1)) last++;
                            if (last > col) cell.Add(new XAttribute(Ss + "MergeAcross", last - col));
                        }
                        cell.Add(new XElement(Ss + "Data", new XAttribute(Ss + "Type", "String"), t.Text));
                        row.Add(cell);
                        nextFree = last + 1;
                    }
                    table.Add(row);
                }
            }

            var options = new XElement(XNamespace.Get("urn:schemas-microsoft-com:office:excel") + "WorksheetOptions");
            if (!DisplayGridLines) options.Add(new XElement(options.Name.Namespace + "DoNotDisplayGridlines"));

            var workbook = new XElement(Ss + "Workbook",
                new XAttribute(XNamespace.Xmlns + "ss", Ss.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "x", options.Name.NamespaceName),
                new XElement(Ss + "Styles", styles.Values),
                new XElement(Ss + "Worksheet", new XAttribute(Ss + "Name", "Sheet1"), table, options));
            new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""), workbook).Save(filePath);
        }

        private static string F(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
