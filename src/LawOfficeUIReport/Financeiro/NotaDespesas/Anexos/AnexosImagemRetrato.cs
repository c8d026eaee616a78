/*
 * A single-page report that shows one attachment. The constructor binds a one-element array
 * holding the chosen attachment. When the detail is formatted, the code reads that record's fields
 * by name and turns a PDF into a PNG of its first page. It then fills the name box and the picture
 * through `AnexosRetrato`. The page is letter size, and the 8.95-inch detail is kept together on
 * it.
 */
using System;
using System.ComponentModel;
using System.IO;
using DataDynamics.ActiveReports;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Anexos
{
    /// <summary>
    /// Uma página retrato com a imagem do anexo da posição indicada (impressão econômica,
    /// PRINTANEXOECON: a página é juntada ao fim da nota). De um anexo PDF mostra a primeira página.
    /// </summary>
    public class AnexosImagemRetrato : DataDynamics.ActiveReports.ActiveReport
    {
        #region Componentes do report
        private PageHeader pageHeader;
        private Detail detail;
        private TextBox txtNomeAnexo;
        private Picture picAnexo;
        private PageFooter pageFooter;
        #endregion

        public AnexosImagemRetrato()
        {
            InitializeComponent();
        }

        /// <summary>O registro do relatório é o anexo da posição <paramref name="indice"/>.</summary>
        public AnexosImagemRetrato(int indice, params MAnexoComBytes[] anexos)
            : this()
        {
            // `indice` must lie within `anexos`, or the indexing throws. The one-element source
            // makes the detail run once.
            this.DataSource = new MAnexoComBytes[] { anexos[indice] };
        }

        #region Eventos
        private void detail_Format(object sender, EventArgs e)
        {
            // `as` yields null when the field does not hold a byte array.
            byte[] bytes = Fields["dnArquivo"].Value as byte[];
            // The content type is compared to "pdf" ignoring case. `Notas.Anexo` stores the
            // extension without its dot, so "a.PDF" gives "PDF", which matches.
            if (string.Equals(Convert.ToString(Fields["dsTipoConteudo"].Value), "pdf", StringComparison.OrdinalIgnoreCase))
                bytes = PrimeiraPaginaDoPdf(bytes);

            txtNomeAnexo.Text = AnexosRetrato.NomeDoAnexo(Convert.ToString(Fields["dsNome"].Value), Convert.ToString(Fields["dsNomeArquivo"].Value));
            picAnexo.Image = AnexosRetrato.CarregaImagem(bytes);
        }
        #endregion

        /// <summary>A primeira página do PDF como PNG; null se o PDF não puder ser lido.</summary>
        private static byte[] PrimeiraPaginaDoPdf(byte[] pdf)
        {
            // Null or empty input returns null without opening the PDF library.
            if (pdf == null || pdf.Length == 0)
                return null;
            try
            {
                using (var entrada = new MemoryStream(pdf))
                using (var saida = new MemoryStream())
                {
                    var documento = new Aspose.Pdf.Document(entrada);
                    if (documento.Pages.Count == 0)
                        return null;
                    // Aspose page indexes start at 1, so `Pages[1]` is the first page. At 150 dpi,
                    // a letter page of 8.5 by 11 inches comes out at about 1275 by 1650 pixels.
                    new Aspose.Pdf.Devices.PngDevice(new Aspose.Pdf.Devices.Resolution(150)).Process(documento.Pages[1], saida);
                    return saida.ToArray();
                }
            }
            catch (Exception)
            {
                // Any failure, such as an unreadable PDF, gives null instead of an exception.
                return null;
            }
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
            this.detail.Height = 8.95F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtNomeAnexo
            // 
            this.txtNomeAnexo.Height = 0.2F;
            this.txtNomeAnexo.Left = 0F;
            this.txtNomeAnexo.Name = "txtNomeAnexo";
            this.txtNomeAnexo.Style = "font-size: 8.25pt; font-weight: bold; white-space: nowrap; vertical-align: middle; ddo-char-set: 0";
            this.txtNomeAnexo.Text = "dsNome";
            this.txtNomeAnexo.Top = 0F;
            this.txtNomeAnexo.Width = 6.5F;
            // 
            // picAnexo
            // 
            this.picAnexo.Height = 8.65F;
            this.picAnexo.Left = 0F;
            this.picAnexo.Name = "picAnexo";
            this.picAnexo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
            this.picAnexo.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.picAnexo.Top = 0.25F;
            this.picAnexo.Width = 6.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // AnexosImagemRetrato
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
