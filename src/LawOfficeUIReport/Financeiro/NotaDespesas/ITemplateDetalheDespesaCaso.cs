namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
    /// <summary>
    /// TK.24506 - Criado esta chamada.
    /// Lembrar se alterar citações sobre esse item colocando citação neste comentário de TK.
    /// Atualmente esse TK citado está sendo utilizado para sincronizar o "reportTemplate" nos dois tipos de relatórios (Detalha ou Sumarizado)
    /// Para atender conforme solicitado no TK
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
