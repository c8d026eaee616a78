/*
 * Builds the expense and fee notes from the command line. The note XML file is loaded into an
 * XmlDocument, and `ReportFactory` receives it together with the logo read from the program's
 * "dados" folder, a fresh temporary XML path and an optional output path. `Despesas` also turns
 * every argument from the fourth on into an attachment. `Resultado` prints either the byte count
 * and output path or a shown message, and returns 0 either way. `Carrega`, `TempXml`, `Logo` and
 * `Anexo` are also used by the viewers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using LawOfficeUIReport.Financeiro;
using TORMETO.LawOffice.Messages;

namespace Example
{
    /// <summary>The expense and fee notes of ReportFactory.</summary>
    public static class Notas
    {
        /// <summary>despesas NOTA.xml [SAIDA|-] [ANEXO ...]</summary>
        public static int Despesas(string[] args)
        {
            if (args.Length < 2) return Program.Uso();
            // Attachments start at `args[3]`, so the output slot must be filled first; "-" fills
            // it without naming a file. For example, "despesas n.xml - a.pdf" gives no output path
            // and one attachment.
            var anexos = args.Skip(3).Select(Anexo).ToArray();
            byte[] pdf = ReportFactory.MontaRelatorioDespesas(Carrega(args[1]), Logo(), TempXml(), Saida(args), anexos);
            return Resultado(pdf, Saida(args));
        }

        /// <summary>honorarios NOTA.xml [SAIDA]</summary>
        public static int Honorarios(string[] args)
        {
            if (args.Length < 2) return Program.Uso();
            byte[] pdf = ReportFactory.MontaRelatorioHonorarios(Carrega(args[1]), Logo(), TempXml(), Saida(args));
            return Resultado(pdf, Saida(args));
        }

        internal static XmlDocument Carrega(string caminho)
        {
            var xml = new XmlDocument();
            xml.Load(caminho);
            return xml;
        }

        /// <summary>
        /// Null when there is no third argument or it is "-". For example, {"despesas","n.xml"}
        /// gives null.
        /// </summary>
        private static string Saida(string[] args) => args.Length > 2 && args[2] != "-" ? args[2] : null;

        /// <summary>
        /// Each call builds a new name from a 32-hex-digit GUID ("N" format), so runs do not
        /// collide; the file itself is not created here.
        /// </summary>
        internal static string TempXml() => Path.Combine(Path.GetTempPath(), "nota-" + Guid.NewGuid().ToString("N") + ".xml");

        /// <summary>The office logo shipped beside the program.</summary>
        public static Image Logo() => Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", "logo.png"));

        /// <summary>An attachment file: its bytes, its name and its extension as the content type.</summary>
        public static MAnexoComBytes Anexo(string caminho) => new MAnexoComBytes
        {
            dnArquivo = File.ReadAllBytes(caminho),
            dsNome = Path.GetFileNameWithoutExtension(caminho),
            dsNomeArquivo = Path.GetFileName(caminho),
            dsTipoConteudo = Path.GetExtension(caminho).TrimStart('.'),
            dtAnexo = DateTime.Today
        };

        private static int Resultado(byte[] pdf, string saida)
        {
            // A null result prints the shown message; otherwise it prints the PDF length and the
            // output path.
            Console.WriteLine(pdf == null ? "relatório mostrado" : string.Format("{0} bytes em {1}", pdf.Length, saida));
            return 0;
        }
    }
}
