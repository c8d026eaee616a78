/*
 * Picks a command handler from the first argument and passes it the whole array, so each handler
 * reads its own arguments from index 1. A missing or unknown command prints the usage and exits
 * with 1.
 */
using System;

namespace Example
{
    /// <summary>The start: one command per job of the reports library.</summary>
    public static class Program
    {
        /// <summary>
        /// The `abrir` command runs a Windows Forms message loop, which needs a single-threaded
        /// apartment thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // No arguments becomes the empty string, which no case matches, so it falls to the
            // usage.
            string comando = args.Length > 0 ? args[0] : "";
            switch (comando)
            {
                case "horas":
                    return Horas.Run(args);
                case "relatorio":
                    return Relatorio.Run(args);
                case "fundo-fixo":
                    return FundoFixo.Run(args);
                case "despesas":
                    return Notas.Despesas(args);
                case "honorarios":
                    return Notas.Honorarios(args);
                case "teste-despesas":
                    return Viewers.TesteDespesas(args);
                case "abrir":
                    return Viewers.Abrir(args);
                default:
                    return Uso();
            }
        }

        /// <summary>Prints the usage and returns 1.</summary>
        public static int Uso()
        {
            // The usage goes to standard error so standard output is left for results. The return
            // of 1 lets a handler `return Program.Uso();` directly as its exit code.
            Console.Error.WriteLine("uso: Example <comando> [argumentos]");
            Console.Error.WriteLine("comandos:");
            Console.Error.WriteLine("  horas DADOS.xml SAIDA [versaoFechamento] [moedaSaida]");
            Console.Error.WriteLine("  relatorio CLASSE DADOS.xml PADRAO SAIDA [Propriedade=valor ...]");
            Console.Error.WriteLine("  fundo-fixo LIBERACOES.xml SAIDA");
            Console.Error.WriteLine("  despesas NOTA.xml [SAIDA|-] [ANEXO ...]");
            Console.Error.WriteLine("  honorarios NOTA.xml [SAIDA]");
            Console.Error.WriteLine("  teste-despesas NOTA.xml");
            Console.Error.WriteLine("  abrir ARQUIVO [TITULO]");
            return 1;
        }
    }
}
