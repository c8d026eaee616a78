/*
 * Prints each attachment record as one portrait page. The constructor binds the array as the data
 * source, ReportStart resets the page counter, and each detail Format sets the page break, the
 * name and the picture from the current record's fields. Two static helpers, NomeDoAnexo and
 * CarregaImagem, give the name fallback and the decoded image, so they can be called without
 * running the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DataDynamics.ActiveReports;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Anexos
{
    /// <summary>
    /// Anexos das despesas impressos depois da nota (parâmetro PRINTANEXO): cada anexo recebido em uma
    /// página retrato, com o nome no alto e a imagem abaixo. Bytes que não são uma imagem mostram a
    /// imagem de anexo corrompido.
    /// </summary>
    public class AnexosRetrato : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>Quantos anexos já foram formatados; a partir do segundo cada um abre uma página.</summary>
        private int qtdAnexosImpressos;

        #region Componentes do report
        private PageHeader pageHeader;
        private Detail detail;
        private TextBox txtNomeAnexo;
        private Picture picAnexo;
        private PageFooter pageFooter;
        #endregion

        public AnexosRetrato()
        {
            InitializeComponent();
        }

        /// <summary>Os registros do relatório são os anexos, na ordem recebida.</summary>
        public AnexosRetrato(MAnexoComBytes[] anexos)
            : this()
        {
            // A null array becomes an empty one, so the report gets zero records rather than a
            // null source.
            this.DataSource = anexos ?? new MAnexoComBytes[0];
        }

        #region Eventos
        private void AnexosRetrato_ReportStart(object sender, EventArgs e)
        {
            // The counter is a field, so it is reset here; without this a second run of the same
            // instance would break the page before its first attachment.
            qtdAnexosImpressos = 0;
        }

        /// <summary>
        /// Runs once per attachment record, in data-source order.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The first record gets no break and every later one gets a break before it; for
            // example, three attachments give breaks before the second and third only.
            detail.NewPage = qtdAnexosImpressos > 0 ? NewPage.Before : NewPage.None;
            qtdAnexosImpressos++;

            // Convert.ToString turns a null field value into an empty string, so NomeDoAnexo falls
            // back to the file name.
            txtNomeAnexo.Text = NomeDoAnexo(Convert.ToString(Fields["dsNome"].Value), Convert.ToString(Fields["dsNomeArquivo"].Value));
            // The "as" cast yields null for a value that is not a byte array, which CarregaImagem
            // turns into the corrupted-attachment image.
            picAnexo.Image = CarregaImagem(Fields["dnArquivo"].Value as byte[]);
        }
        #endregion

        /// <summary>O nome do anexo, ou o nome do arquivo quando ele não tem nome.</summary>
        internal static string NomeDoAnexo(string dsNome, string dsNomeArquivo)
        {
            // For example, ("", "a.pdf") gives "a.pdf", ("Recibo", "a.pdf") gives "Recibo", and
            // (null, null) gives "".
            return string.IsNullOrEmpty(dsNome) ? (dsNomeArquivo ?? string.Empty) : dsNome;
        }

        /// <summary>
        /// A imagem dos bytes do anexo; bytes vazios ou que não são uma imagem dão a imagem de anexo
        /// corrompido.
        /// </summary>
        internal static Image CarregaImagem(byte[] bytes)
        {
            // Null or zero-length bytes skip decoding and go straight to the corrupted-attachment
            // image.
            if (bytes != null && bytes.Length > 0)
            {
                try
                {
                    // A imagem é copiada para não depender do stream depois de carregada.
                    using (var stream = new MemoryStream(bytes))
                    using (var imagem = Image.FromStream(stream))
                        return new Bitmap(imagem);
                }
                catch (ArgumentException)
                {
                }
                catch (OutOfMemoryException)
                {
                    // GDI+ reports some unknown formats this way.
                }
            }
            // Reached for empty bytes and for any decode failure caught above.
            return Properties.Resources.imagem_corrompida;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtNomeAnexo = new DataDynamics.ActiveReports.TextBox();
            this.picAnexo = new DataDynamics.ActiveReports.Picture();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNomeAnexo,
            this.picAnexo});
            this.detail.Height = 7F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtNomeAnexo
            // 
            this.txtNomeAnexo.Height = 0.2F;
            this.txtNomeAnexo.Left = 0.04F;
            this.txtNomeAnexo.Name = "txtNomeAnexo";
            this.txtNomeAnexo.Style = "font-size: 8.25pt; font-weight: bold; white-space: nowrap; vertical-align: middle; ddo-char-set: 0";
            this.txtNomeAnexo.Text = "dsNome";
            this.txtNomeAnexo.Top = 0.05F;
            this.txtNomeAnexo.Width = 7.35F;
            // 
            // picAnexo
            // 
            this.picAnexo.Height = 6.65F;
            this.picAnexo.Left = 0.04F;
            this.picAnexo.Name = "picAnexo";
            this.picAnexo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
            this.picAnexo.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.picAnexo.Top = 0.3F;
            this.picAnexo.Width = 7.35F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // AnexosRetrato
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.42F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.AnexosRetrato_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
