namespace LawOfficeUIReport.Financeiro.NotaHonorarios
{
    public static class TemplateHonorarios
    {
        /// <summary>Rodapé dos sumários por funcionário: 1 somente advogados, 2 somente cliente.</summary>
        public enum TipoSumario { VencedorDoVerso = 1, Vencido = 2 }
    }

    /// <summary>Agrupamento do resumo de lançamentos (1 por serviço).</summary>
    public static class AGRUPAPOR
    {
        public const int VALOR = 1;
    }

    /// <summary>Itens de tradução (IDDOMINIO) dos casos.</summary>
    public static class ITENS
    {
        public const int TITULO_APRESENTACAO = 2;
        public const int TOTAL_DO_CASO = 8;
        public const int VALORTOTALDOCASO = 42;
    }
}

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>Totais que o detalhe do caso mostra (ITemplateDetalheCaso.TipoGrupamentoUsado).</summary>
    public enum GrupamentoPorCasoContrato { GrupamentoContrato = 1, NaoExiste = 2, GrupamentoCaso = 3 }

    /// <summary>Itens de tradução (IDDOMINIO) do resumo de encargos.</summary>
    public enum eReportItemTraducao
    {
        ResumoEncargosValorDesconto = 11,
        ResumoEncargosValorAdiantamentos = 12,
        ResumoEncargosTotaAPagar = 17,
        ResumoEncargosValorBruto = 27,
        ResumoEncargosPercentualPagador = 39
    }
}

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ResumoValores
{
    public static class lblSemanticaProduto
    {
        /// <summary>Itens de tradução (IDDOMINIO) do resumo de lançamentos.</summary>
        public enum Textos7 { Data = 103, Descricao = 104, Solicitante = 110, Valor = 14, Subtotal = 15 }
    }
}
