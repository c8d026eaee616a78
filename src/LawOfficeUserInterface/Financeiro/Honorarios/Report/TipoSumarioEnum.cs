namespace LawOfficeUserInterface.Financeiro.Honorarios.Report
{
    /// <summary>Tipos de sumário das planilhas de horas (valores de <c>TipoSumario</c>).</summary>
    public static class TipoSumarioEnum
    {
        /// <summary>Subtotal por funcionário.</summary>
        public const int FuncionarioGrupo = 1;
    }
}
