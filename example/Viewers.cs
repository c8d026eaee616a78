using System;
using System.IO;
using System.Windows.Forms;
using LawOfficeUIReport.Common;
using LawOfficeUIReport.Financeiro;

namespace Example
{
    /// <summary>The viewers: the page-stamped expense note and Viewer3 over a saved report document.</summary>
    public static class Viewers
    {
        /// <summary>teste-despesas NOTA.xml</summary>
        public static int TesteDespesas(string[] args)
        {
            if (args.Length < 2) return Program.Uso();
            ReportFactory.TestMontaRelatorioDespesas(Notas.Carrega(args[1]), Notas.Logo(), Notas.TempXml());
            return 0;
        }

        /// <summary>abrir ARQUIVO [TITULO]: a document written by Document.Save, shown in Viewer3.</summary>
        public static int Abrir(string[] args)
        {
            if (args.Length < 2) return Program.Uso();
            using (var form = new Viewer3())
            {
                form.SetReportData(args.Length > 2 ? args[2] : Path.GetFileName(args[1]), Path.GetFullPath(args[1]));
                form.ReportLoading += (s, e) => Console.WriteLine("carregando " + args[1]);
                form.ReportLoaded += (s, e) => Console.WriteLine("carregado: {0} páginas", e.Arg.Document.Pages.Count);
                form.Show();
                Application.Run(form);
            }
            return 0;
        }
    }
}
