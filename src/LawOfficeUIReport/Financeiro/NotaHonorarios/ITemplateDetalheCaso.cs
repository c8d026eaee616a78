/*
 * Declares the grouping type, total value, minute count and summary flag that a report template
 * exposes.
 */
namespace LawOfficeUIReport.Financeiro.NotaHonorarios {
    public interface ITemplateDetalheCaso {
        int TipoGrupamentoUsado { get; }
        decimal ValorTotalReport { get; set; }
        int QtdMinutosReport { get; set; }
        bool TemResumoValores { get; set; }
    }
}
