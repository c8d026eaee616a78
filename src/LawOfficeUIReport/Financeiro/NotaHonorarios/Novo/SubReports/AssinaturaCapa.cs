/*
 * Prints a signature block for each NOTA record: a "city, date" line, a signature rule, and the
 * office name and OAB number bound from EMISSOR/ESCRITORIO. InitializeComponent binds the fields
 * and hooks detail_Format. For each record, detail_Format replaces the EMISSAO binding on
 * txtLocalData with the composed place and date, and hides the OAB box when its text is blank.
 */
using System;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// Signature block of the cover letter (the ASSIN parameter), bound to the NOTA record: place
    /// and issue date, the signature line, and the issuing office's name and OAB registration
    /// from EMISSOR/ESCRITORIO. Used by the fee cover and by the expense cover.
    /// </summary>
    public class AssinaturaCapa : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox txtLocalData;
        private DataDynamics.ActiveReports.Line lineAssinatura;
        private DataDynamics.ActiveReports.TextBox txtNomeEscritorio;
        private DataDynamics.ActiveReports.TextBox txtOAB;

        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }

        public AssinaturaCapa()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // "Cidade, data de emissão": the date in the short pattern of the thread culture,
            // which the cover's parent set from the note's language.
            XmlNode noCidade = GetDetailNode("EMISSOR/ESCRITORIO/CIDADE");
            XmlNode noEmissao = GetDetailNode("EMISSAO");

            // A missing CIDADE node becomes an empty string, so the join below only has to test
            // lengths.
            string local = noCidade != null ? noCidade.InnerText.Trim() : "";
            string data = "";
            DateTime dtEmissao;
            if (noEmissao != null)
            {
                // A value that does not parse as a date is printed as is, trimmed, instead of
                // being dropped.
                data = DateTime.TryParse(noEmissao.InnerText, out dtEmissao) ? dtEmissao.ToString("d") : noEmissao.InnerText.Trim();
            }

            // The comma appears only between two non-empty parts. With no city only the date
            // prints, and with neither part the box is empty.
            if (local.Length > 0 && data.Length > 0)
                txtLocalData.Text = local + ", " + data;
            else
                txtLocalData.Text = local + data;

            // Reads the text already bound from EMISSOR/ESCRITORIO/OAB, so a blank registration
            // leaves no empty line under the office name.
            txtOAB.Visible = !string.IsNullOrWhiteSpace(txtOAB.Text);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtLocalData = new DataDynamics.ActiveReports.TextBox();
            this.lineAssinatura = new DataDynamics.ActiveReports.Line();
            this.txtNomeEscritorio = new DataDynamics.ActiveReports.TextBox();
            this.txtOAB = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEscritorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAB)).BeginInit();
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
            this.txtLocalData,
            this.lineAssinatura,
            this.txtNomeEscritorio,
            this.txtOAB});
            this.detail.Height = 1F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtLocalData
            // 
            this.txtLocalData.DataField = "EMISSAO";
            this.txtLocalData.Height = 0.17F;
            this.txtLocalData.Left = 0.02F;
            this.txtLocalData.Name = "txtLocalData";
            this.txtLocalData.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtLocalData.Text = "Cidade, data de emissão";
            this.txtLocalData.Top = 0.05F;
            this.txtLocalData.Width = 7.2F;
            // 
            // lineAssinatura
            // 
            this.lineAssinatura.Height = 0F;
            this.lineAssinatura.Left = 2.15F;
            this.lineAssinatura.LineWeight = 1F;
            this.lineAssinatura.Name = "lineAssinatura";
            this.lineAssinatura.Top = 0.6F;
            this.lineAssinatura.Width = 3F;
            this.lineAssinatura.X1 = 2.15F;
            this.lineAssinatura.X2 = 5.15F;
            this.lineAssinatura.Y1 = 0.6F;
            this.lineAssinatura.Y2 = 0.6F;
            // 
            // txtNomeEscritorio
            // 
            this.txtNomeEscritorio.DataField = "EMISSOR/ESCRITORIO/NOME";
            this.txtNomeEscritorio.Height = 0.17F;
            this.txtNomeEscritorio.Left = 0.65F;
            this.txtNomeEscritorio.Name = "txtNomeEscritorio";
            this.txtNomeEscritorio.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtNomeEscritorio.Text = "Nome do Escritório";
            this.txtNomeEscritorio.Top = 0.63F;
            this.txtNomeEscritorio.Width = 6F;
            // 
            // txtOAB
            // 
            this.txtOAB.DataField = "EMISSOR/ESCRITORIO/OAB";
            this.txtOAB.Height = 0.15F;
            this.txtOAB.Left = 0.65F;
            this.txtOAB.Name = "txtOAB";
            this.txtOAB.Style = "font-size: 7pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.txtOAB.Text = "OAB";
            this.txtOAB.Top = 0.8F;
            this.txtOAB.Width = 6F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // AssinaturaCapa
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEscritorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
