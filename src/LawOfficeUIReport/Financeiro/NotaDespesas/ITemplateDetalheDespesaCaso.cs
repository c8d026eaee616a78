namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
    /// <summary>
    /// Sincroniza o "reportTemplate" nos dois tipos de relatórios (Detalhado ou Sumarizado).
    /// </summary>
    public interface ITemplateDetalheDespesaCaso
    {        
        /// <summary>
        /// Running total of the expense report, shared by the detailed and summarized report
        /// templates.
        /// </summary>
        decimal ValorTotalReport { get; set; }
    }
}
