using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace LawOffice.Tests
{
    public class FundoFixoTests
    {
        [Fact]
        public void FundoFixo_DespesasPorLiberacaoComContratosESubtotaisComAjuste()
        {
            MCXALiberacao[] liberacoes;
            using (FileStream arquivo = File.OpenRead(Amostras.Caminho("liberacoes.xml")))
                liberacoes = (MCXALiberacao[])new XmlSerializer(typeof(MCXALiberacao[])).Deserialize(arquivo);
            var relatorio = new DemostrativoFundoFixo(liberacoes
                .OrderBy(l => l.cdContaFinanceira).ThenBy(l => l.cdSituacaoLiberacao).ThenBy(l => l.cdLiberacao).ToArray());

            var linhas = Amostras.LinhasDoPdf(relatorio);

            Assert.Equal(new[] { "101 Mariana Costa", "102 Rafael Nunes", "201 Luciana Prado" },
                linhas.Where(l => Regex.IsMatch(l, @"^\d{3} ")).Select(l => l.Substring(0, l.IndexOf(" 0"))));
            Assert.Equal(new[]
                {
                    "05/03/2024 Custas de distribuição – ação de cobrança 410,00",
                    "12/03/2024 Cópias autenticadas e reconhecimento de firma 800,00",
                    "09/02/2024 Diligência ao Fórum de São José dos Campos 235,50",
                    "20/02/2024 Motoboy – protocolo de petições 500,00",
                    "08/03/2024 Taxa de desarquivamento de autos 620,00",
                },
                linhas.Where(l => Regex.IsMatch(l, @"^\d\d/\d\d/\d{4} ")));
            Assert.Equal(8, linhas.Count(l => l.Contains(" CT-")));
            Assert.Contains(linhas, l => l.Contains("CT-2024/007 22.145.876-3 40,00 320,00"));
            Assert.Equal(new[] { "1.500,00 1.210,00 290,00", "800,00 735,50 64,50", "1.000,00 620,00 380,00" },
                linhas.Where(l => Regex.IsMatch(l, @"^[\d.]+,\d\d [\d.]+,\d\d [\d.]+,\d\d$")));
        }
    }
}
