namespace TORMETO.LawOffice.Messages.Reports
{
    /// <summary>Lançamento de despesa por contrato, para relatórios.</summary>
    public class MRptDESLancamentoContrato
    {
    }
}
