using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Pdf;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace LawOffice.Tests
{
    /// <summary>The example's sample inputs, and a report's PDF read back as lines of text.</summary>
    internal static class Amostras
    {
        private static readonly string Raiz = AcharRaiz(AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>Full path of a sample shipped in example/dados.</summary>
        public static string Caminho(string arquivo)
        {
            return Path.Combine(Raiz, "example", "dados", arquivo);
        }

        /// <summary>
        /// Runs the report under pt-BR, exports it to PDF and returns the text of every page as lines: the
        /// words on one baseline, left to right, joined by a space.
        /// </summary>
        public static List<string> LinhasDoPdf(ActiveReport relatorio)
        {
            string pdf = Path.Combine(Path.GetTempPath(), "amostra-" + Guid.NewGuid().ToString("N") + ".pdf");
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                relatorio.Run();
                new PdfExport().Export(relatorio.Document, pdf);
                var linhas = new List<string>();
                using (PdfDocument documento = PdfDocument.Open(pdf))
                    foreach (Page pagina in documento.GetPages())
                        linhas.AddRange(Linhas(pagina.GetWords()));
                return linhas;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
                File.Delete(pdf);
            }
        }

        private static IEnumerable<string> Linhas(IEnumerable<Word> palavras)
        {
            var linhas = new List<List<Word>>();
            foreach (Word palavra in palavras.OrderByDescending(p => p.BoundingBox.Bottom))
            {
                List<Word> ultima = linhas.LastOrDefault();
                if (ultima != null && ultima[0].BoundingBox.Bottom - palavra.BoundingBox.Bottom < 3)
                    ultima.Add(palavra);
                else
                    linhas.Add(new List<Word> { palavra });
            }
            return linhas.Select(l => string.Join(" ", l.OrderBy(p => p.BoundingBox.Left).Select(p => p.Text)));
        }

        private static string AcharRaiz(string pasta)
        {
            while (!File.Exists(Path.Combine(pasta, "LawOffice.sln")))
                pasta = Path.GetDirectoryName(pasta.TrimEnd(Path.DirectorySeparatorChar));
            return pasta;
        }
    }
}
