using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>Liberação de fundo fixo (caixinha) de um funcionário, com as despesas lançadas contra ela.</summary>
    public class MCXALiberacao
    {
        /// <summary>
        /// Each cd/ds pair carries a code and its description. They are set separately, so nothing
        /// here keeps them consistent.
        /// </summary>
        public int cdContaFinanceira { get; set; }
        public string dsContaFinanceira { get; set; }
        public int cdSituacaoLiberacao { get; set; }
        public string dsSituacaoLiberacao { get; set; }
        public int cdLiberacao { get; set; }
        public string dsNomeFuncionarioFavorecido { get; set; }
        public DateTime dtUltimaLiberacao { get; set; }
        public DateTime dtAjuste { get; set; }
        public decimal vlTotalLiberado { get; set; }
        public decimal vlDespesas { get; set; }
        public decimal vlAjuste { get; set; }
        /// <summary>
        /// Null unless set.
        /// </summary>
        public MDESLancamento[] DespesasLancamentos { get; set; }
    }
}
