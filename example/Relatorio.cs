/*
 * Runs a report class chosen by its full name. The type is looked up in two assemblies and
 * created, then bound to an `XMLDataSource` over the data file and pattern. Public properties are
 * set from Name=value arguments before the report runs and is saved. `Grava` is also used by the
 * other commands to write their reports.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports.Export.Pdf;

namespace Example
{
    /// <summary>
    /// relatorio CLASSE DADOS.xml PADRAO SAIDA [Propriedade=valor ...]: runs any report class of
    /// the library over the records PADRAO selects in DADOS.xml, e.g. the older fee note
    /// LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios.NotaHonorarioDetalhes.
    /// </summary>
    public static class Relatorio
    {
        /// <summary>
        /// Searched in this order; the first assembly that resolves the name wins.
        /// </summary>
        private static readonly string[] Assemblies = { "LawOfficeUserInterface", "LawOfficeUIReport" };

        public static int Run(string[] args)
        {
            if (args.Length < 5)
                return Program.Uso();

            Type tipo = null;
            foreach (string assembly in Assemblies)
                tipo = tipo ?? Type.GetType(args[1] + ", " + assembly);
            if (tipo == null || !typeof(ActiveReport).IsAssignableFrom(tipo))
            {
                Console.Error.WriteLine("relatorio: classe de relatório não encontrada: " + args[1]);
                return 1;
            }

            // The class needs a public parameterless constructor, or `Activator` throws.
            ActiveReport relatorio = (ActiveReport)Activator.CreateInstance(tipo);
            // The file path is made absolute from the current directory. `RecordsetPattern`
            // selects the records, e.g. "//CASOS/CASO".
            relatorio.DataSource = new XMLDataSource { FileURL = Path.GetFullPath(args[2]), RecordsetPattern = args[3] };
            for (int i = 5; i < args.Length; i++)
            {
                int igual = args[i].IndexOf('=');
                // The split is at the first '=', so a value may itself contain '='. `igual > 0`
                // rejects an empty name such as "=x" and an argument with no '='. For example,
                // "MoedaSaida=US$" sets `MoedaSaida` to "US$".
                PropertyInfo propriedade = igual > 0 ? tipo.GetProperty(args[i].Substring(0, igual)) : null;
                if (propriedade == null)
                {
                    Console.Error.WriteLine("relatorio: propriedade desconhecida: " + args[i]);
                    return 1;
                }
                // Invariant culture makes "1.5" parse as one and a half whatever the machine's
                // locale.
                propriedade.SetValue(relatorio, Convert.ChangeType(args[i].Substring(igual + 1), propriedade.PropertyType, CultureInfo.InvariantCulture));
            }

            // The document has pages only after `Run`, so it must come before `Grava`.
            relatorio.Run();
            Grava(relatorio, args[4]);
            return 0;
        }

        /// <summary>Writes the run report to <paramref name="saida"/>: a PDF for ".pdf", else the engine's own document file.</summary>
        public static void Grava(ActiveReport relatorio, string saida)
        {
            // The extension test ignores case, so "x.PDF" exports a PDF; any other extension gets
            // the engine's own format.
            if (string.Equals(Path.GetExtension(saida), ".pdf", StringComparison.OrdinalIgnoreCase))
                new PdfExport().Export(relatorio.Document, saida);
            else
                relatorio.Document.Save(saida);
        }
    }
}
