/*
 * Checks the hour sections of the fee note. GrupoHorasDetalhadas groups the horas.xml rows by
 * case, and the currency string switches its captions and date order. For the per-professional
 * timesheets, TipoSumario picks which total lines print, while the report's total properties still
 * cover the whole case after the run. Each test builds a fresh data source and inspects the text
 * lines that Amostras.LinhasDoPdf returns.
 */
using System;
using System.Data;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.DataSources;
using LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios;
using Xunit;

namespace LawOffice.Tests
{
    public class HorasTests
    {
        private static DataTable Horas()
        {
            // A new table is read on each call, so no two reports share the same rows object.
            var horas = new DataTable();
            horas.ReadXml(Amostras.Caminho("horas.xml"));
            return horas;
        }

        /// <summary>Case 2023/0456: Ana 90+180 min (975,00+1.950,00), Bruno 150+270 min (950,00+1.710,00).</summary>
        private static XMLDataSource ItensDoPrimeiroCaso()
        {
            // The XPath keeps only the ITEM rows of the first CASO under PORCASO, which are the
            // four entries listed above.
            return new XMLDataSource { FileURL = Amostras.Caminho("nota-antiga.xml"), RecordsetPattern = "//PORCASO/CASO[1]/PLANILHAHORAS/ITEM" };
        }

        [Fact]
        public void Horas_AgrupaPorCasoEFechamentoComValoresFormatados()
        {
            var linhas = Amostras.LinhasDoPdf(new GrupoHorasDetalhadas(0, "R$") { DataSource = Horas() });

            Assert.Equal(new[] { "Título: Ação de cobrança – Construtora Horizonte x Banco Atlântico", "Título: Reorganização societária do Grupo Horizonte" },
                linhas.Where(l => l.StartsWith("Título:")));
            // The two cases hold five hour rows in all, and each row carries the hour type text.
            Assert.Equal(5, linhas.Count(l => l.Contains(" Horas debitáveis ")));
            // The amount is the time multiplied by the hourly rate: 90 min is 1.5 h, and 1.5 ×
            // 650,00 = 975,00.
            Assert.Contains("04/03/2024 Ana Paula Ribeiro Sócia Horas debitáveis 01:30:00 650,00 975,00", linhas);
            Assert.Contains("21/03/2024 Ana Paula Ribeiro Sócia Horas debitáveis 02:00:00 650,00 1.300,00", linhas);
            Assert.Contains("Revisão da minuta de alteração contratual", linhas);
        }

        [Fact]
        public void Horas_OutraMoeda_LegendasEmInglesEDatasMesDiaAno()
        {
            var linhas = Amostras.LinhasDoPdf(new GrupoHorasDetalhadas(0, "US$") { DataSource = Horas() });

            Assert.Contains("Matter: 2023/0101 - Collection action – Construtora Horizonte v. Banco Atlântico", linhas);
            Assert.Contains("Date: Professional: Category: Type of hour: Time: Rate /H: Total Amount:", linhas);
            // This is the same entry as 21/03/2024 under R$: the date turns to month/day/year,
            // while the amounts keep their comma decimals.
            Assert.Contains("03/21/2024 Ana Paula Ribeiro Sócia Horas debitáveis 02:00:00 650,00 1.300,00", linhas);
            Assert.DoesNotContain(linhas, l => l.Contains("Rito:"));
        }

        [Theory]
        [InlineData(typeof(NotaHonorarioFuncPlanilhaHoras), 1, "Totais: 04:30 2.925,00", "Totais: 07:00 2.660,00")]
        [InlineData(typeof(NotaHonorarioFuncPlanilhaHoras), 2)]
        [InlineData(typeof(TimeSheetByProfGroup), 1, "Total: 04:30 2.925,00", "Total: 07:00 2.660,00")]
        [InlineData(typeof(TimeSheetByProfGroup), 2, "Total: 11:30 5.585,00")]
        public void PlanilhaPorFuncionario_SubtotaisImpressosETotaisDoCasoAposORun(Type classe, int tipoSumario, params string[] totais)
        {
            var relatorio = (ActiveReport)Activator.CreateInstance(classe);
            // The properties are reached through reflection because the theory mixes two report
            // classes, and the summary type is set before the run.
            classe.GetProperty("TipoSumario").SetValue(relatorio, tipoSumario);
            relatorio.DataSource = ItensDoPrimeiroCaso();

            var linhas = Amostras.LinhasDoPdf(relatorio);

            // Ana has 90+180 = 270 min (04:30) and 2.925,00, and Bruno has 150+270 = 420 min
            // (07:00) and 2.660,00. With type 2, the first class prints no total line and the
            // second prints only the case total.
            Assert.Equal(totais, linhas.Where(l => l.StartsWith("Tota")));
            // Whatever was printed, the totals cover the whole case: 270+420 = 690 min, shown as
            // 11:30, and 2.925,00+2.660,00 = 5.585,00.
            Assert.Equal(690, classe.GetProperty("QtdMinutosReport").GetValue(relatorio));
            Assert.Equal("11:30", classe.GetProperty("QtdMinutosReportText").GetValue(relatorio));
            Assert.Equal(5585m, classe.GetProperty("ValorTotalReport").GetValue(relatorio));
        }

        [Fact]
        public void PlanilhaHoras_UmaLinhaPorLancamentoComADescricaoAbaixo()
        {
            var linhas = Amostras.LinhasDoPdf(new NotaHonorarioPlanilhaHoras { DataSource = ItensDoPrimeiroCaso() });

            // Each of the four entries gives a data line followed by its description line. Index 6
            // is therefore the fourth entry: Bruno's 270 min at 380,00 = 1.710,00.
            Assert.Equal(8, linhas.Count);
            Assert.Equal("03/04/2024 Ana Paula Ribeiro Sócia Horas debitáveis 01:30:00 650,00 975,00", linhas[0]);
            Assert.Equal("Definição da estratégia de defesa com a diretoria de RH", linhas[1]);
            Assert.Equal("10/04/2024 Bruno Tavares Lima Advogado Sênior Horas debitáveis 04:30:00 380,00 1.710,00", linhas[6]);
        }
    }
}
