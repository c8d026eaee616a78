/*
 * Gives names to the translation item numbers (IDDOMINIO) for the discount, advances, gross value,
 * amount payable and payer share captions of the expense summary.
 */
namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
    /// <summary>Itens de tradução (IDDOMINIO) do sumário de cobrança.</summary>
    public static class LabelPTraducao
    {
        public const int DESPESAS_VALOR_DESCONTO = 11;
        public const int DESPESAS_VALOR_ADIANTAMENTOS = 12;
        public const int DESPESAS_VALOR_BRUTO = 16;
        public const int NOTA_DESPESAS_PAGAR = 17;
        public const int PERCENTUAL_PARTICIPACAO_PAGADOR = 39;
    }
}
