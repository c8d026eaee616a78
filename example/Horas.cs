using System;
using System.Data;
using LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios;

namespace Example
{
    /// <summary>
    /// horas DADOS.xml SAIDA [versaoFechamento] [moedaSaida]: the hours worked per case
    /// (GrupoHorasDetalhadas) over a DataTable read from DADOS.xml, which carries its own schema.
    /// </summary>
    public static class Horas
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3 || args.Length > 5)
                return Program.Uso();

            DataTable horas = new DataTable();
            horas.ReadXml(args[1]);
            int versaoFechamento = args.Length > 3 ? int.Parse(args[3]) : 0;
            string moedaSaida = args.Length > 4 ? args[4] : "R$";

            GrupoHorasDetalhadas relatorio = new GrupoHorasDetalhadas(versaoFechamento, moedaSaida);
            relatorio.DataSource = horas;
            relatorio.Run();
            Relatorio.Grava(relatorio, args[2]);
            return 0;
        }
    }
}
