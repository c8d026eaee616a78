using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>Lançamento de despesa, rateado entre contratos.</summary>
    public class MDESLancamento
    {
        public int cdLancamento { get; set; }
        public DateTime dtDespesa { get; set; }
        public string dsDespesa { get; set; }
        public decimal vlDespesa { get; set; }
        /// <summary>
        /// Null unless set. Nothing here checks the contract split against vlDespesa.
        /// </summary>
        public MDESLancamentoContrato[] Contratos { get; set; }
    }
}
