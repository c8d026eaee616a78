using System.Linq;
using Xunit;

namespace LawOffice.Tests
{
    /// <summary>The expense and fee notes of the samples, exported to PDF as the start program does.</summary>
    public class NotasTests
    {
        [Fact]
        public void Despesas_SampleNotesShowCaseContractAndNetTotals()
        {
            var paginas = NotaPdf.Despesas(NotaPdf.Xml("nota-despesas.xml"));
            string texto = string.Join(" ", paginas);

            foreach (var valor in new[] { "327,30", "164,40", "491,70", "54,70", "546,40", "275.90", "175.90" })
                Assert.Contains(valor, texto);
            Assert.Contains("Página 1 de " + paginas.Length, paginas[0]);
        }

        [Fact]
        public void Honorarios_SampleNoteShowsTimesheetTotalsPrepaidHoursAndNetValue()
        {
            var paginas = NotaPdf.Honorarios(NotaPdf.Xml("nota-honorarios.xml"));
            string texto = string.Join(" ", paginas);

            foreach (var valor in new[] { "5.585,00", "6.385,00", "11.625,00", "21:30", "9.560,00", "11.599,86" })
                Assert.Contains(valor, texto);
            Assert.Single(paginas, p => p.Contains("Honorários de Banco de Horas"));
        }
    }
}
