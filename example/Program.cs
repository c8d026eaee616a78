using System;

namespace Example
{
    /// <summary>The start: one command per job of the reports library.</summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string comando = args.Length > 0 ? args[0] : "";
            switch (comando)
            {
                default:
                    Console.Error.WriteLine("uso: Example <comando> [argumentos]");
                    Console.Error.WriteLine("comandos:");
                    return 1;
            }
        }
    }
}
