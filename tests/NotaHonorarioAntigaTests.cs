/*
 * Runs NotaHonorarioDetalhes over the nota-antiga.xml notes under both layout models and checks
 * the case sections, the per-professional subtotals and the case totals. A second test appends a
 * modified copy of the note and checks that each value summary shows its own note's figure.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using DataDynamics.ActiveReports.DataSources;
using LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios;
using Xunit;

namespace LawOffice.Tests
{
    public class NotaHonorarioAntigaTests
    {
        [Theory]
        [InlineData("CasoGrupoFuncionario")]
        [InlineData("ContratoCasoGrupoFuncionario")]
        public void NotaAntiga_CasosComSubtotaisPorFuncionarioETotalDoCaso(string modelo)
        {
            var nota = new NotaHonorarioDetalhes { ModeloAUtilizar = modelo };
            nota.DataSource = new XMLDataSource { FileURL = Amostras.Caminho("nota-antiga.xml"), RecordsetPattern = "//NOTA" };

            var linhas = Amostras.LinhasDoPdf(nota);

            Assert.Contains("Valor líquido: 8.000,00", linhas);
            // Only the contract-based model prints contract numbers; the case-only model prints
            // none.
            Assert.Equal(modelo.StartsWith("Contrato") ? new[] { "Nro: CT-2023/041", "Nro: CT-2024/007" } : new string[0],
                linhas.Where(l => l.StartsWith("Nro: CT-")));
            Assert.Equal(new[] { "Nro: 2023/0456", "Nro: 2024/0033" }, linhas.Where(l => l.StartsWith("Nro: 20")));
            // Each case has one Totais line per professional: 2023/0456 has 04:30 and 07:00, and
            // 2024/0033 has 01:00 and 05:30.
            Assert.Equal(new[] { "Totais: 04:30 2.925,00", "Totais: 07:00 2.660,00", "Totais: 01:00 650,00", "Totais: 05:30 2.090,00" },
                linhas.Where(l => l.StartsWith("Totais:")));
            Assert.Contains("Bruno Tavares Lima 05:30 2.090,00", linhas);
            // The case totals add those subtotals: 04:30+07:00 = 11:30 with 2.925,00+2.660,00 =
            // 5.585,00, and 01:00+05:30 = 06:30 with 650,00+2.090,00 = 2.740,00.
            Assert.Equal(new[] { "Total: 11:30 5.585,00", "Total: 06:30 2.740,00" }, linhas.Where(l => l.StartsWith("Total:")));
            // The payment text is the second-to-last line of the output.
            Assert.Equal("Pagamento por boleto bancário ou depósito identificado até o vencimento.", linhas[linhas.Count - 2]);
        }

        [Fact]
        public void NotaAntiga_DuasNotas_CadaResumoMostraASuaNota()
        {
            var xml = new XmlDocument();
            xml.Load(Amostras.Caminho("nota-antiga.xml"));
            // This is a deep copy of the first NOTA, given a different net value so that the two
            // summaries can be told apart.
            var segunda = xml.SelectSingleNode("//NOTA").CloneNode(true);
            // The XML holds a dot decimal, and the note prints it as 1.234,00.
            segunda.SelectSingleNode("RESUMOVALORES/VALORLIQUIDO").InnerText = "1234.00";
            xml.DocumentElement.AppendChild(segunda);
            // The notes go into a uniquely named temporary file because the data source reads them
            // from a file path.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            xml.Save(arquivo);
            var nota = new NotaHonorarioDetalhes();
            nota.DataSource = new XMLDataSource { FileURL = arquivo, RecordsetPattern = "//NOTA" };

            Assert.Equal(new[] { "Valor líquido: 8.000,00", "Valor líquido: 1.234,00" },
                Amostras.LinhasDoPdf(nota).Where(l => l.StartsWith("Valor líquido:")));
        }
    }
}
