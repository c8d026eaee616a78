/*
 * Declares the summary type, total value and minute count that a report template shares.
 */
namespace LawOfficeUIReport.Financeiro.NotaHonorarios {
    public interface ITemplateDetalheValorMinutos {
        int TipoSumario { get; set; }
        decimal ValorTotalReport { get; set; }
        int QtdMinutosReport { get; set; }
    }
}
