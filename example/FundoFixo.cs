using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios;
using TORMETO.LawOffice.Messages;

namespace Example
{
    /// <summary>
    /// fundo-fixo LIBERACOES.xml SAIDA: the petty-cash statement (DemostrativoFundoFixo) of the
    /// releases serialized in LIBERACOES.xml (an MCXALiberacao[] written by XmlSerializer).
    /// </summary>
    public static class FundoFixo
    {
        public static int Run(string[] args)
        {
            if (args.Length != 3)
                return Program.Uso();

            MCXALiberacao[] liberacoes;
            using (FileStream arquivo = File.OpenRead(args[1]))
                liberacoes = (MCXALiberacao[])new XmlSerializer(typeof(MCXALiberacao[])).Deserialize(arquivo);

            // The report groups by account, then status, then release, and breaks a group at each
            // change of key, so the releases must come in that order.
            MCXALiberacao[] ordenadas = liberacoes
                .OrderBy(l => l.cdContaFinanceira)
                .ThenBy(l => l.cdSituacaoLiberacao)
                .ThenBy(l => l.cdLiberacao)
                .ToArray();

            DemostrativoFundoFixo relatorio = new DemostrativoFundoFixo(ordenadas);
            relatorio.Run();
            Relatorio.Grava(relatorio, args[2]);
            return 0;
        }
    }
}
