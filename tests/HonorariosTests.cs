/*
 * Checks fee notes exported to PDF from the nota-honorarios samples, mostly by joining the pages
 * that carry a note's number and searching that text or the part after a summary title. Four
 * samples are exported at most once per run through lazily built entries shared among tests, while
 * tests that edit the XML export their own copy. Theories pair note numbers with the switches or
 * layouts each note is expected to show. One test reads word positions straight from the PDF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;

namespace LawOffice.Tests
{
    /// <summary>The fee-note variants of the samples example/dados/nota-honorarios-*.xml, exported to PDF.</summary>
    public class HonorariosTests
    {
        /// <summary>
        /// Lazy defers each export until a test first asks for its sample, and the static
        /// dictionary keeps the result for the rest of the run.
        /// </summary>
        private static readonly Dictionary<string, Lazy<string[]>> Exportadas = new[]
            { "modelos", "parametros", "banco", "traduzida" }
            .ToDictionary(n => n, n => new Lazy<string[]>(() => NotaPdf.Honorarios(NotaPdf.Xml("nota-honorarios-" + n + ".xml"))));

        private static string[] Paginas(string amostra) => Exportadas[amostra].Value;

        /// <summary>The text of the pages of one NOTA (each of its pages shows its NRO).</summary>
        private static string Nota(string amostra, string nro) => string.Join(" ", Paginas(amostra).Where(p => p.Contains(nro)));

        /// <summary>The text after the title of the summary per professional.</summary>
        private static string Sumario(string texto, string titulo = "Sumário por Funcionário") =>
            texto.Substring(texto.IndexOf(titulo, StringComparison.Ordinal));

        // Same hours in every NOTA: case 1 04:15 / 2.050,00 (an item of 00:45 / 450,00), case 2 01:45 / 497,50,
        // contract 06:00 / 2.547,50; Carla Mendes has one item.
        [Theory]
        [InlineData("000301", true, true, false)]   // MODHON1: DetalhesDeCobranca
        [InlineData("000302", true, false, false)]  // MODHONHORA
        [InlineData("000303", false, true, false)]  // MODHONVALOR
        [InlineData("000304", true, true, true)]    // MODHONFUNC: grouped by professional
        [InlineData("000305", true, false, true)]   // MODHONFUNCHORA
        [InlineData("000306", false, true, true)]   // MODHONFUNCVALOR
        [InlineData("000307", true, false, true)]   // MODHONDTFUHRS: professional column
        [InlineData("000308", true, true, true)]    // MODHONDTFUHRSV
        [InlineData("000309", false, true, true)]   // MODHONDTFUV
        [InlineData("000310", true, true, true)]    // MODHONDTFUCAHRV
        public void Modelos_TimesheetShowsItemsAndTheTotalsOfItsLayout(string nro, bool horas, bool valor, bool profissional)
        {
            // Everything before the summary title is treated as the timesheet; IndexOf returning
            // -1 would make Substring throw, so each note must include that summary.
            string texto = Nota("modelos", nro);
            string timesheet = texto.Substring(0, texto.IndexOf("Sumário por Funcionário", StringComparison.Ordinal));

            Assert.Contains("Pesquisa de jurisprudência sobre multa locatícia", timesheet);
            Assert.Equal(profissional, timesheet.Contains("Carla Mendes"));
            // The contract hours add up as 04:15 + 01:45 = 06:00, and the values as 2.050,00 +
            // 497,50 = 2.547,50; each figure must appear exactly when its flag is set.
            foreach (var horasCasoContrato in new[] { "00:45", "04:15", "01:45", "06:00" })
                Assert.Equal(horas, timesheet.Contains(horasCasoContrato));
            foreach (var valorCasoContrato in new[] { "450,00", "2.050,00", "497,50", "2.547,50" })
                Assert.Equal(valor, timesheet.Contains(valorCasoContrato));
            // Case and contract total labels print in every layout listed, whichever figures they
            // show.
            Assert.Contains("Total do Caso:", timesheet);
            Assert.Contains("Total do Contrato:", timesheet);
        }

        [Theory]
        [InlineData("000301", "02:15 1.350,00")]   // PlanilhaHorasPorFuncHoraValor
        [InlineData("000302", "02:15")]            // PlanilhaHorasPorFuncHora
        [InlineData("000303", "1.350,00")]         // PlanilhaHorasPorFuncValor
        [InlineData("000310", "Sócia 600,00 02:15 1.350,00")] // PlanilhaHorasPorFuncHoraValorProfCategoria
        public void Sumario_VariantOfTheModelShowsEachProfessional(string nro, string ana)
        {
            string sumario = Sumario(Nota("modelos", nro));

            // In the last row, category and rate come before the figures: 02:15 at 600,00 an hour
            // gives 1.350,00.
            Assert.Contains("Ana Paula Ribeiro " + ana, sumario);
            Assert.Contains("Carla Mendes", sumario);
            // The contract total 06:00 appears in the summary only when the variant shows hours,
            // and the value column header only when it shows values.
            Assert.Equal(ana.Contains(":"), sumario.Contains("06:00"));
            Assert.Equal(ana.Contains(","), sumario.Contains("Valor horas (R$)"));
        }

        [Fact]
        public void Sumario_SumfuncvdhOfItsOwnNoteOrdersByRateAndAgruparFoldsTheCategory()
        {
            var xml = NotaPdf.Xml("nota-honorarios-sumarios.xml");
            // SelectSingleNode returns the first match, so the clone copies the second NOTA, gets
            // TOTCASO as its only parameter and a new number, and is placed first in the document.
            var semVdh = (XmlElement)xml.SelectSingleNode("//NOTA[2]").CloneNode(true); // first in the file, by category
            semVdh.SetAttribute("parametros", "TOTCASO");
            semVdh["NRO"].InnerText = "000340/2024";
            xml.DocumentElement.PrependChild(semVdh);
            string[] paginas = NotaPdf.Honorarios(xml);

            foreach (var nro in new[] { "000340", "000341", "000342", "000343" })
            {
                string sumario = Sumario(string.Join(" ", paginas.Where(p => p.Contains(nro))));
                int socio = sumario.IndexOf("Bruno Tavares Lima"), senior = sumario.IndexOf("Ana Paula Ribeiro"), estagiario = sumario.IndexOf("Estagiário");
                // The prepended note must order senior, then estagiario, then socio, while every
                // other note orders socio, senior, estagiario; the summary text serves as the
                // failure message.
                Assert.True(nro == "000340" ? senior >= 0 && senior < estagiario && estagiario < socio : socio >= 0 && socio < senior && senior < estagiario, sumario);
                // One professional present in other samples must be absent from every summary
                // here.
                Assert.DoesNotContain("Carla Mendes", sumario);
            }
        }

        [Fact]
        public void DuasNotas_EachPageHasTheFooterOfItsOwnNote()
        {
            var xml = NotaPdf.Xml("nota-honorarios.xml");
            var notas = xml.SelectNodes("//NOTA");
            for (int n = 0; n < notas.Count; n++) notas[n]["PAGINARODAPE"].InnerText = "Rodapé da nota " + (n + 1);
            string[] paginas = NotaPdf.Honorarios(xml);
            // The first page holding the second note's number splits the pages, and a value above
            // 1 means the first note spans at least two pages.
            int segunda = Array.FindIndex(paginas, p => p.Contains("000246/2024"));

            Assert.True(segunda > 1);
            for (int i = 0; i < paginas.Length; i++)
            {
                Assert.Contains(i < segunda ? "Rodapé da nota 1" : "Rodapé da nota 2", paginas[i]);
                Assert.Contains(i < segunda ? "Página" : "Page", paginas[i]);
            }
        }

        [Fact]
        public void BancoHoras_PrepaidItemsPrintOnTheirOwnPageWithTheirSummary()
        {
            string[] paginas = Paginas("banco");
            // The page with the prepaid title splits the export: ordinary hours come before it and
            // prepaid hours from it onward, each part with its own summary.
            int banco = Array.FindIndex(paginas, p => p.Contains("Honorários de Banco de Horas"));
            string normal = string.Join(" ", paginas.Take(banco)), prepago = string.Join(" ", paginas.Skip(banco));

            Assert.True(banco > 0);
            Assert.DoesNotContain("Levantamento das notas fiscais de exportação", normal);
            Assert.Contains("Horas excedentes – pedido de transferência de crédito", normal);
            Assert.Contains("Ana Paula Ribeiro 03:15 1.950,00", Sumario(normal));
            Assert.Contains("Levantamento das notas fiscais de exportação", prepago);
            Assert.DoesNotContain("Horas excedentes", prepago);
            string sumario = Sumario(prepago);
            Assert.Contains("Ana Paula Ribeiro 02:00", sumario);
            Assert.Contains("Bruno Tavares Lima 05:00", sumario);
            Assert.Contains("08:30", sumario);
        }

        // Contract: 1.500,00 fixed fee; case 1 03:30 = 1.475,00 + 400,00 fixed = 1.875,00; case 2 01:30 = 525,00.
        [Theory]
        [InlineData("000321", true, true, false, true)]    // TOTCASO;SOLICITANTE
        [InlineData("000323", false, false, false, false)] // NOTOTCONTR
        [InlineData("000324", true, true, true, true)]     // SOLICITANTE;TOTCASOCONTRH+V
        public void Parametros_CaseAndContractFootersAndRequesterFollowTheSwitches(string nro, bool caso, bool contrato, bool empilhado, bool solicitante)
        {
            // The contract total is the fixed fee plus both cases, 1.500,00 + 1.875,00 + 525,00 =
            // 3.900,00, and it must be followed directly by the summary title.
            string texto = Nota("parametros", nro);

            Assert.Contains("Honorários mensais fixos de partido (março/2024) 1.500,00", texto);
            Assert.Equal(caso, texto.Contains("Total do Caso:") && texto.Contains("1.875,00") && texto.Contains("525,00"));
            Assert.Equal(contrato, texto.Contains("Total do Contrato:") && texto.Contains("3.900,00 Sumário"));
            // Among the rows, only the one with TOTCASOCONTRH+V expects the stacked label.
            Assert.Equal(empilhado, texto.Contains("Valor total do caso:"));
            Assert.Equal(solicitante, texto.Contains("Lúcia Prado"));
        }

        [Fact]
        public void Parametros_SignatureAndStackedTotalsFlagsCountFirstInTheParameters()
        {
            var xml = NotaPdf.Xml("nota-honorarios-parametros.xml");
            ((XmlElement)xml.SelectSingleNode("//NOTA[1]")).SetAttribute("parametros", "ASSIN;CAPA;TOTCASO");
            ((XmlElement)xml.SelectSingleNode("//NOTA[4]")).SetAttribute("parametros", "TOTCASOCONTRH+V");
            // Both edited notes now start their parameter list with the flag under test: ASSIN
            // comes before CAPA, and TOTCASOCONTRH+V stands alone instead of following
            // SOLICITANTE.
            string[] paginas = NotaPdf.Honorarios(xml);

            Assert.Contains("São Paulo/SP, 05/04/2024", paginas[0]);
            Assert.Contains("Valor total do caso:", string.Join(" ", paginas.Where(p => p.Contains("000324"))));
        }

        // MODHONHORA: a contract whose hours are zeroed and whose first case has a fixed fee, then the same contract
        // with its hours (04:15, 01:45, 06:00).
        [Theory]
        [InlineData("TOTCASO")]          // Matters
        [InlineData("TOTCASO;CASODET")]  // MattersDetailed
        public void Horas_EachCaseAndContractFooterShowsItsOwnHoursAndValue(string parametros)
        {
            var xml = NotaPdf.Xml("nota-honorarios-modelos.xml");
            // Only NOTA 000302/2024 is kept, and its parameter list is replaced by the theory's
            // value.
            foreach (XmlNode outra in xml.SelectNodes("//NOTA[NRO!='000302/2024']")) outra.ParentNode.RemoveChild(outra);
            ((XmlElement)xml.SelectSingleNode("//NOTA")).SetAttribute("parametros", parametros);
            var contrato = xml.SelectSingleNode("//CONTRATO");
            // The clone is taken before the minutes are zeroed, so the appended copy keeps the
            // real hours while the original loses them; the copy sits beside the original, outside
            // the nodes the zeroing selects.
            var comHoras = (XmlElement)contrato.CloneNode(true);
            comHoras.SetAttribute("NRO", "CT-2024/202");
            contrato.ParentNode.AppendChild(comHoras);
            foreach (XmlNode minutos in contrato.SelectNodes(".//ITEM/MINUTOS")) minutos.InnerText = "0";
            // A fixed-fee entry of 400.00 goes into the first case of the original contract, which
            // is then expected to total 2.450,00, the case's 2.050,00 plus 400,00.
            var fixo = xml.CreateElement("RESUMOSERVICOS");
            fixo.InnerXml = "<VALOR><DATA>2024-03-20</DATA><NOME>Ana Paula Ribeiro</NOME><DESCRICAO>Parecer</DESCRICAO>"
                + "<VALORFATURADO>400.00</VALORFATURADO></VALOR>";
            contrato.SelectSingleNode(".//CASO").AppendChild(fixo);
            string texto = string.Join(" ", NotaPdf.Honorarios(xml));

            foreach (var total in new[] { "Caso: 2.450,00", "Caso: 04:15", "Caso: 01:45", "Contrato: 06:00" })
                Assert.Contains("Total do " + total, texto);
        }

        [Fact]
        public void TotCasoContrHV_StackedCaseTotalsEndAboveTheNextCaseTitle()
        {
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(NotaPdf.HonorariosPdf(NotaPdf.Xml("nota-honorarios-parametros.xml"))))
            {
                // The first page holding the word caso: is the one with the first stacked case
                // total.
                var palavras = pdf.GetPages().Select(p => p.GetWords().ToList()).First(p => p.Any(w => w.Text == "caso:"));
                var valorDoCaso = palavras.First(w => w.Text == "caso:").BoundingBox; // "Valor total do caso:" of the first case
                var tituloSeguinte = palavras.First(w => w.Text == "Acordo").BoundingBox;

                // PDF coordinates grow upward, so a label bottom above the title's top means the
                // stacked total ends before the next case title starts.
                Assert.True(valorDoCaso.Bottom > tituloSeguinte.Top, valorDoCaso + " / " + tituloSeguinte);
            }
        }

        [Fact]
        public void CasoDet_CasesShowTheirDetailsAndOwnTotals()
        {
            string texto = Nota("parametros", "000322");

            foreach (var detalhe in new[] { "Tipo: Societário", "JUCESP 1.234.567/24-0", "Rito: Registro", "Pasta: SOC-0611", "Rito: Extrajudicial" })
                Assert.Contains(detalhe, texto);
            // Only the text from that case's title onward is searched, so 525,00 must come from
            // that case or a later part.
            Assert.Contains("525,00", texto.Substring(texto.IndexOf("Acordo de acionistas", StringComparison.Ordinal)));
            Assert.DoesNotContain("925,00", texto);
            Assert.DoesNotContain("4.300,00", texto);
        }

        [Fact]
        public void Capa_CoverPageHasChargesTaxesBankDataAndSignature()
        {
            string[] paginas = Paginas("parametros");

            // Cover arithmetic: 3.900,00 - 300,00 discount = 3.600,00; 1,50% of that is 54,00;
            // subtracting 54,00, 167,40 and 500,00 in advances leaves 2.878,60.
            foreach (var figura in new[] { "Prestação de Assessoria Jurídica", "3.900,00", "Desconto", "300,00", "1,50%", "54,00",
                "167,40", "Adiantamentos", "500,00", "Total a Pagar", "2.878,60", "Conta corrente 98.765-4", "São Paulo/SP, 05/04/2024" })
                Assert.Contains(figura, paginas[0]);
            // The cover fills its own page, so the address line first appears on the second page.
            Assert.DoesNotContain("12º andar", paginas[0]);
            Assert.Contains("12º andar", paginas[1]);
            Assert.DoesNotContain("12º andar", Paginas("traduzida")[0]);   // a short cover still fills its page
            Assert.Contains("Taxa de câmbio (US$ / R$): 4,9962", Nota("parametros", "000321"));
            Assert.Contains("Os honorários fixos de partido são devidos", Nota("parametros", "000321"));
        }

        [Fact]
        public void Capa_InPtBrTheShareShowsWithItsPercentSignOnTheCoverAndInTheSummary()
        {
            var xml = NotaPdf.Xml("nota-honorarios-traduzida.xml");
            ((XmlElement)xml.SelectSingleNode("//NOTA")).SetAttribute("idioma", "106");
            // Pages are narrowed to note 000351 before taking the first and last, because the
            // sample holds more than one note.
            string[] paginas = NotaPdf.Honorarios(xml).Where(p => p.Contains("000351")).ToArray();

            const string parte = "Your share of this invoice, at the percentage of 60,00%"; // its TRADUCAO is English
            Assert.Contains(parte, paginas[0]);
            Assert.Contains(parte, paginas.Last());
        }

        [Theory]
        [InlineData("000351", "Matter total:", "3/5/2024", "Summary by professional", "1,520.00", "Your share of this invoice")]
        [InlineData("000352", "Summe Mandat:", "05.03.2024", "Übersicht je Mitarbeiter", "1.350,00", "Seite")]
        [InlineData("000353", "Total do Caso:", "04/03/2024", "Sumário por Funcionário", "1.400,00", "Página")]
        public void Traduzida_LabelsDatesAndNumbersFollowTheNote(string nro, string rotulo, string data, string titulo, string valor, string outro)
        {
            // Each note of this sample carries its own language, so the label, date pattern,
            // summary title and number format all follow it.
            string texto = Nota("traduzida", nro);

            Assert.Contains(rotulo, texto);
            Assert.Contains(data, texto);
            Assert.Contains(outro, texto);
            // The value is searched only after that note's own summary title.
            Assert.Contains(valor, Sumario(texto, titulo));
        }
    }
}
