/*
 * Builds the fixed-fund statement from release records, deserialized from a sample XML or made in
 * code. Each report is rendered through Amostras.LinhasDoPdf, and the resulting lines are matched
 * by pattern: three-digit codes for beneficiaries, day/month/year for expense rows, and three
 * money columns for each subtotal. Releases are passed already sorted by account, status and
 * release code.
 */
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
            // The contract share is its percentage applied to the expense: 40,00 of 800,00 gives
            // 320,00.
            Assert.Contains(linhas, l => l.Contains("CT-2024/007 22.145.876-3 40,00 320,00"));
            // Subtotals read released, spent and adjustment: 1.500,00 - 1.210,00 (410,00 + 800,00)
            // = 290,00; 800,00 - 735,50 (235,50 + 500,00) = 64,50; 1.000,00 - 620,00 = 380,00.
            Assert.Equal(new[] { "1.500,00 1.210,00 290,00", "800,00 735,50 64,50", "1.000,00 620,00 380,00" },
                linhas.Where(l => Regex.IsMatch(l, @"^[\d.]+,\d\d [\d.]+,\d\d [\d.]+,\d\d$")));
        }

        /// <summary>
        /// The adjustment is derived as total minus expenses, and a release built without items
        /// gets null DespesasLancamentos rather than an empty array.
        /// </summary>
        private static MCXALiberacao Liberacao(int codigo, decimal total, decimal despesas, params MDESLancamento[] lancamentos) =>
            new MCXALiberacao
            {
                cdContaFinanceira = 1, dsContaFinanceira = "Caixa", cdSituacaoLiberacao = 1, dsSituacaoLiberacao = "Em aberto",
                cdLiberacao = codigo, dsNomeFuncionarioFavorecido = "Favorecido " + codigo, dtUltimaLiberacao = new System.DateTime(2024, 3, 1),
                dtAjuste = new System.DateTime(2024, 3, 31), vlTotalLiberado = total, vlDespesas = despesas, vlAjuste = total - despesas,
                DespesasLancamentos = lancamentos.Length > 0 ? lancamentos : null,
            };

        [Fact]
        public void FundoFixo_StatusSomaSuasLiberacoes_LiberacaoOuDespesaSemItensNadaRepete()
        {
            var contrato = new MDESLancamentoContrato { dsContrato = "CT-1", dsProcesso = "P-1", dsCliente = "Cliente", dsCategoria = "Custas", pctDespesa = 100, vlDespesa = 300 };
            // Both releases share account and status, and only the first has expense items, one of
            // them carrying a contract.
            var relatorio = new DemostrativoFundoFixo(new[]
            {
                Liberacao(1, 900, 540,
                    new MDESLancamento { cdLancamento = 1, dtDespesa = new System.DateTime(2024, 3, 5), dsDespesa = "Custas", vlDespesa = 300, Contratos = new[] { contrato } },
                    new MDESLancamento { cdLancamento = 2, dtDespesa = new System.DateTime(2024, 3, 6), dsDespesa = "Correio", vlDespesa = 240 }),
                Liberacao(2, 600, 450),
            });

            var linhas = Amostras.LinhasDoPdf(relatorio);

            Assert.Equal(new[] { "05/03/2024 Custas 300,00", "06/03/2024 Correio 240,00" }, linhas.Where(l => Regex.IsMatch(l, @"^\d\d/\d\d/\d{4} ")));
            // The contract line must print once, under its own expense, and not again for the
            // release without items.
            Assert.Single(linhas, l => l.Contains("CT-1"));
            // One status subtotal sums both releases: 900 + 600 = 1.500,00 and 540 + 450 = 990,00,
            // leaving 510,00.
            Assert.Equal(new[] { "1.500,00 990,00 510,00" }, linhas.Where(l => Regex.IsMatch(l, @"^[\d.]+,\d\d [\d.]+,\d\d [\d.]+,\d\d$")));
        }
    }
}
