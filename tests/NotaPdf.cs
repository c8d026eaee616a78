/*
 * Helpers that build the expense and fee notes through ReportFactory, passing a sample XML, the
 * sample logo, a fresh temporary XML path and a fresh output path. They read the returned PDF
 * bytes back with PdfPig, either as text per page or as image widths per page.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using LawOfficeUIReport.Financeiro;
using TORMETO.LawOffice.Messages;
using UglyToad.PdfPig;

namespace LawOffice.Tests
{
    /// <summary>Runs the notes as the start program does and reads the exported PDF back, one text per page.</summary>
    internal static class NotaPdf
    {
        public static string Dados(string nome) => Amostras.Caminho(nome);

        public static XmlDocument Xml(string nome)
        {
            var xml = new XmlDocument();
            xml.Load(Dados(nome));
            return xml;
        }

        /// <summary>
        /// Each call names a new Guid folder under the temp directory, so separate calls do not
        /// share an output file.
        /// </summary>
        private static string Saida() => Path.Combine(Path.GetTempPath(), "notas-" + Guid.NewGuid().ToString("N")) + "\\nota.pdf";

        /// <summary>
        /// A new Guid name on every call gives each report its own temporary XML file.
        /// </summary>
        public static string Temp() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");

        public static Bitmap Logo() => new Bitmap(Dados("logo.png"));

        public static string[] Despesas(XmlDocument xml, params MAnexoComBytes[] anexos) => Paginas(DespesasPdf(xml, anexos));

        public static byte[] DespesasPdf(XmlDocument xml, params MAnexoComBytes[] anexos) =>
            ReportFactory.MontaRelatorioDespesas(xml, Logo(), Temp(), Saida(), anexos);

        public static string[] Honorarios(XmlDocument xml) => Paginas(HonorariosPdf(xml));

        public static byte[] HonorariosPdf(XmlDocument xml) => ReportFactory.MontaRelatorioHonorarios(xml, Logo(), Temp(), Saida());

        public static string[] Paginas(byte[] pdf)
        {
            using (var doc = PdfDocument.Open(pdf))
                return doc.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))).ToArray();
        }

        /// <summary>Per page, the width in pixels of its widest image (0 for none).</summary>
        public static int[] LargurasDasImagens(byte[] pdf)
        {
            using (var doc = PdfDocument.Open(pdf))
                return doc.GetPages().Select(p => p.GetImages().Select(i => i.WidthInSamples).DefaultIfEmpty(0).Max()).ToArray();
        }
    }
}
