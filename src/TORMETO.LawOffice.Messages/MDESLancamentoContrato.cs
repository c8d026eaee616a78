namespace TORMETO.LawOffice.Messages
{
    /// <summary>Parte de um lançamento de despesa atribuída a um contrato.</summary>
    public class MDESLancamentoContrato
    {
        public string dsContrato { get; set; }
        public string dsProcesso { get; set; }
        public string dsCliente { get; set; }
        public string dsCategoria { get; set; }
        public decimal pctDespesa { get; set; }
        public decimal vlDespesa { get; set; }
    }
}
