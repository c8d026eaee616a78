/*
 * Exports each expense-note sample to PDF through NotaPdf and checks the page texts it returns.
 * Most tests load an XML sample, sometimes edit its NOTA elements first, then search one page or
 * all pages joined by spaces. Figures use comma decimals in most samples and point decimals in the
 * cover sample, so each expectation follows its own note. The attachment tests pass extra files
 * built by Anexo and also check the widths of the images embedded in the PDF.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LawOfficeUIReport.Financeiro;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace LawOffice.Tests
{
    /// <summary>Each variant of the expense note, run on its sample in example/dados and read back from the PDF.</summary>
    public class DespesasTests
    {
        /// <summary>
        /// Samples follow the name nota-despesas-&lt;variant&gt;.xml, and the result is indexed as
        /// one string per page.
        /// </summary>
        private static string[] Nota(string arquivo) => NotaPdf.Despesas(NotaPdf.Xml("nota-despesas-" + arquivo + ".xml"));

        private static void Contem(string texto, params string[] partes)
        {
            foreach (var parte in partes) Assert.Contains(parte, texto);
        }

        /// <summary>An attachment file as the start program builds it: bytes, name, extension as content type.</summary>
        private static MAnexoComBytes Anexo(string nome) => new MAnexoComBytes
        {
            dnArquivo = File.ReadAllBytes(NotaPdf.Dados(Path.Combine("anexos", nome))),
            dsNome = Path.GetFileNameWithoutExtension(nome),
            dsNomeArquivo = nome,
            dsTipoConteudo = Path.GetExtension(nome).TrimStart('.'),
            dtAnexo = DateTime.Today
        };

        [Fact]
        public void Moddesp1_CaseContractServicesAndNetTotalsInPtBr()
        {
            // Joining the pages lets a figure pass wherever its page break falls. The totals
            // chain: 399,75 + 133,05 = 532,80, plus 1.399,74 gives the sub-total 1.932,54, and
            // 1.932,54 - 32,54 discount - 400,00 advances = 1.500,00 net.
            string texto = string.Join(" ", Nota("moddesp1"));
            Contem(texto, "03/05/2024", "399,75", "133,05", "532,80", "1.399,74", "Sub-total 1.932,54",
                "Desconto", "32,54", "Adiantamentos", "400,00", "Valor Líquido", "1.500,00", "Observações:");
            // This variant must not print the share line that the cover tests expect.
            Assert.DoesNotContain("Sua participação", texto);
        }

        [Fact]
        public void Capa_CoverWithTaxesShareNetAndSignatureOnItsOwnPage()
        {
            var paginas = Nota("capa");
            Contem(paginas[0], "Prestação de Assessoria Jurídica", "ISS retido", "2.00%", "57.98", "32.54", "400.00",
                "842.02", "60.00%", "São Paulo/SP, 6/3/2024", "OAB/SP 12.345");
            Assert.DoesNotContain("Contrato:", paginas[0]);
            Contem(paginas.Last(), "Valor Líquido", "842.02");
        }

        [Fact]
        public void Capa_InPtBrTheShareLineShowsOnTheCoverAndInTheSummary()
        {
            // Only the idioma attribute changes, yet the share must then read 60,00% with a comma,
            // where the unchanged cover sample shows 60.00%.
            var xml = NotaPdf.Xml("nota-despesas-capa.xml");
            ((XmlElement)xml.SelectSingleNode("//NOTA")).SetAttribute("idioma", "106");
            var paginas = NotaPdf.Despesas(xml);

            const string parte = "Sua participação no pagamento desta nota com o percentual de 60,00%";
            Assert.Contains(parte, paginas[0]);
            Assert.Contains(parte, paginas.Last());
        }

        [Fact]
        public void Capa_SignatureFlagFirstInTheParametersStillSigns()
        {
            var xml = NotaPdf.Xml("nota-despesas-capa.xml");
            ((XmlElement)xml.SelectSingleNode("//NOTA")).SetAttribute("parametros", "ASSIN;CAPA");
            // With ASSIN placed before CAPA, the cover must still carry the place, date and
            // registration line of the signature.
            Contem(NotaPdf.Despesas(xml)[0], "São Paulo/SP, 6/3/2024", "OAB/SP 12.345");
        }

        [Fact]
        public void Colunas_EachNoteStartsAPageWithItsOwnColumn()
        {
            var paginas = Nota("colunas");
            Assert.Equal(2, paginas.Length); // no blank page after the last note
            Contem(paginas[0], "Categoria", "Custas judiciais", "Página 1 de 2");
            Contem(paginas[1], "D-000234/2024", "Profissional", "Tribunal de Justiça", "Página 2 de 2");
            // The first note's category value must not carry over to the second note's page.
            Assert.DoesNotContain("Custas judiciais", paginas[1]);
        }

        [Fact]
        public void Casodet_CasesShowTypeExternalNumberProcedureAndFile()
        {
            Contem(Nota("casodet")[0], "P-0457", "Judicial cível", "1001234-11.2024.8.26.0100", "Procedimento comum",
                "399,75", "532,80", "1.932,54");
        }

        [Fact]
        public void DuasNotas_EachPageHasTheFooterOfItsOwnNote()
        {
            var xml = NotaPdf.Xml("nota-despesas.xml");
            var notas = xml.SelectNodes("//NOTA");
            // Each NOTA gets a distinct footer, so any page can be traced to the note that
            // produced it.
            for (int n = 0; n < notas.Count; n++) notas[n]["PAGINARODAPE"].InnerText = "Rodapé da nota " + (n + 1);
            var paginas = NotaPdf.Despesas(xml);
            // The first page carrying the second note's number marks where the first note ends;
            // requiring it above 1 makes the first note span at least two pages.
            int segunda = Array.FindIndex(paginas, p => p.Contains("D-000119/2024"));

            Assert.True(segunda > 1);
            // Pages of the second note must use the label Page instead of Página, so page labels
            // also follow each note.
            for (int i = 0; i < paginas.Length; i++)
                Contem(paginas[i], i < segunda ? "Rodapé da nota 1" : "Rodapé da nota 2", i < segunda ? "Página" : "Page");
        }

        [Fact]
        public void Moddesp2_TotalsReplaceContractsAndServices()
        {
            // Contract and service lines must be absent here; only category totals such as
            // 1.399,74 remain.
            string texto = string.Join(" ", Nota("moddesp2"));
            Contem(texto, "Taxas e publicações", "1.399,74", "1.932,54");
            Assert.DoesNotContain("Contrato:", texto);
            Assert.DoesNotContain("Professional Services", texto);
        }

        [Fact]
        public void Traduzida_GermanLabelsDatesAndFigures()
        {
            var paginas = Nota("traduzida");
            Contem(paginas[0], "Rechnungsdatum:", "03.06.2024", "Vertrag:", "Datum", "06.05.2024", "1.035,00", "1.284,50",
                "Nettobetrag", "5,6521", "Seite 1 von 1");
            Assert.DoesNotContain("Data emissão", paginas[0]);
        }

        [Fact]
        public void PrintAnexo_NoteWithAttachmentsEndsWithOnePagePerImage()
        {
            // The note gets a PNG and a two-page PDF attachment, in that order.
            var pdf = NotaPdf.DespesasPdf(NotaPdf.Xml("nota-despesas-anexos.xml"), Anexo("comprovante.png"), Anexo("recibo.pdf"));
            var paginas = NotaPdf.Paginas(pdf);
            Assert.Equal(5, paginas.Length);
            // the logo (240 px) on every page; the image itself, then each PDF page at 300 dpi, on the attachment pages
            Assert.Equal(new[] { 240, 400, 2550, 2550, 240 }, NotaPdf.LargurasDasImagens(pdf));
            // The attachment pages sit between the report pages, and the note's last page comes
            // after them without the attachment title.
            Contem(paginas[1], "Anexos por Despesas", "comprovante");
            Assert.Contains("recibo_page1", paginas[2]);
            Assert.Contains("recibo_page2", paginas[3]);
            Assert.Contains("D-000239/2024", paginas[4]);
            Assert.DoesNotContain("Anexos por Despesas", paginas[4]);
        }

        [Fact]
        public void PrintAnexoEcon_AttachmentPageAppendedAfterTheReport()
        {
            // Here the single attachment page comes after the report and holds nothing but the
            // attachment's own text.
            var pdf = NotaPdf.DespesasPdf(NotaPdf.Xml("nota-despesas-economia.xml"), Anexo("recibo.pdf"));
            var paginas = NotaPdf.Paginas(pdf);
            Assert.Equal(2, paginas.Length);
            Assert.Equal(new[] { 240, 1275 }, NotaPdf.LargurasDasImagens(pdf)); // the logo, then the PDF's first page at 150 dpi
            Assert.Contains("D-000240/2024", paginas[0]);
            Assert.Equal("recibo", paginas[1]);
        }

        [Fact]
        public void NullDocument_ReturnsNullAndWritesNothing()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "nula-" + Guid.NewGuid().ToString("N"));
            // Both document arguments are null, and the output paths point into a folder that does
            // not exist yet, so any write would leave a trace.
            Assert.Null(ReportFactory.MontaRelatorioDespesas(null, null, pasta + ".xml", pasta + "\\nota.pdf"));
            Assert.False(File.Exists(pasta + ".xml"));
            Assert.False(Directory.Exists(pasta));
        }
    }
}
