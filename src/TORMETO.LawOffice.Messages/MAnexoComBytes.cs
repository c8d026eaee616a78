using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>Anexo (de despesa, andamento ou processo) com o conteúdo do arquivo.</summary>
    public class MAnexoComBytes
    {
        public int? cdAndamento { get; set; }
        public int? cdArquivista { get; set; }
        public int? cdDespesa { get; set; }
        public int? cdProcesso { get; set; }
        public byte[] dnArquivo { get; set; }
        public string dsNome { get; set; }
        public string dsNomeArquivo { get; set; }
        /// <summary>Extensão do arquivo, como "pdf" ou "png".</summary>
        public string dsTipoConteudo { get; set; }
        public DateTime? dtAnexo { get; set; }
        public DateTime? dtArquivamento { get; set; }
    }
}
