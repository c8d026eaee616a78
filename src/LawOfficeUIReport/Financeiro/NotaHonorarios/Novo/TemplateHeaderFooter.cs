/*
 * Master report over an XML source whose records are //NOTAS/NOTA. ReportStart puts in a
 * placeholder fee sheet, and each detail Format replaces it with a sheet built from the current
 * note's attributes and counts the note for page breaks. The page footer then reads that sheet's
 * translation XML to localize the page-number text. The footer therefore depends on detail_Format
 * having set subReportContent.Report for the note being printed.
 */
using System;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo
{
    /// <summary>
    /// Master report of the fee note: one TemplateFolhaRosto per NOTA record, each NOTA after the
    /// first on a new page, and a page footer with the note's PAGINARODAPE and the page count.
    /// The fee note has no attachments.
    /// </summary>
	public class TemplateHeaderFooter : TemplateHonorariosTraducao
	{
        /// <summary>
        /// Number of NOTA records formatted so far; zero means the next note is the first.
        /// </summary>
        private int ccNotas = 0;

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.SubReport subReportContent;
		private DataDynamics.ActiveReports.Line Line39;
		private DataDynamics.ActiveReports.TextBox txtRodape;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.ReportInfo lblInfoPagina;

        public TemplateHeaderFooter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// DataField "." passes the current NOTA node itself to the subreport as its data.
        /// </summary>
        private void TemplateHeaderFooter_ReportStart(object sender, System.EventArgs e)
        {
            //
            // Usado para primeira criação do report e já setar o subreport
            //
            subReportContent.DataField = ".";
            // A default fee sheet until detail_Format builds one from each note's attributes.
            subReportContent.Report = new TemplateFolhaRosto() { ModeloAUtilizar = "", Parametros = "" };
        }

        /// <summary>
        /// Runs once per NOTA record.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The current NOTA: "modelo" and "idioma" are required, "parametros" falls back to
            // empty (TemplateFolhaRosto calls IndexOf on it).
            XmlNode noNota = GetDetailNode(".");

            //
            // Uma folha de rosto nova para cada nota, com o modelo, o idioma e os parâmetros dela.
            subReportContent.Report = new TemplateFolhaRosto()
            {
                ModeloAUtilizar = noNota.Attributes["modelo"].Value,
                Idioma = Convert.ToInt32(noNota.Attributes["idioma"].Value),
                Parametros = noNota.Attributes["parametros"] != null ? noNota.Attributes["parametros"].Value : ""
            };

            // Every note after the first starts on its own page.
            if (ccNotas >= 1)
            {
                // Once set, the break stays on for the rest of the run; with three notes the
                // breaks fall before the second and third.
                detail.NewPage = DataDynamics.ActiveReports.NewPage.Before;
            }
            ccNotas++;
		}

        private void pageFooter_Format(object sender, EventArgs e)
        {
            //
            // String do rodapé com paginação vem traduzido a partir da folha de rosto...
            // A note without item 6 goes back to the Portuguese text, so it does not keep the
            // language of the note before it.
            string formatoPagina = "Página {PageNumber} de {PageCount}";
            TemplateFolhaRosto subReport = null;
            // When Report is null or not a TemplateFolhaRosto, the cast yields null and the
            // Portuguese default stays.
            if ((subReport = subReportContent.Report as TemplateFolhaRosto) != null)
            {
                XmlNode xmlTraducaoLocal;
                // Sets this report's TraducaoXML to the current sheet's before the item lookup
                // below.
                TraducaoXML = xmlTraducaoLocal = subReport.TraducaoXML;
                if (xmlTraducaoLocal != null)
                {
                    string valorItemTraducao;
                    // Item 6 holds "... {0} ... {1}": page number and page count.
                    if (TryItemTraducao(6, out valorItemTraducao))
                    {
                        // For example, "Page {0} of {1}" becomes "Page {PageNumber} of
                        // {PageCount}", which the ReportInfo control fills at print time.
                        formatoPagina = valorItemTraducao.
                            Replace("{0}", "{PageNumber}").
                            Replace("{1}", "{PageCount}");
                    }
                }
            }
            // Assigned on every footer, so each page uses the format of the note that is current
            // when the page is printed.
            lblInfoPagina.FormatString = formatoPagina;
        }

        #endregion

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        #region ActiveReport Designer generated code
		/// <summary>
		/// The XML data source makes each NOTA a record, and txtRodape is bound to that record's
		/// PAGINARODAPE field.
		/// </summary>
		private void InitializeComponent()
		{
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subReportContent = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.txtRodape = new DataDynamics.ActiveReports.TextBox();
            this.lblInfoPagina = new DataDynamics.ActiveReports.ReportInfo();
            ((System.ComponentModel.ISupportInitialize)(this.txtRodape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoPagina)).BeginInit();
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
            this.subReportContent});
            this.detail.Height = 0.1145834F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subReportContent
            // 
            this.subReportContent.CloseBorder = false;
            this.subReportContent.DataField = ".";
            this.subReportContent.Height = 0.09842521F;
            this.subReportContent.Left = 0F;
            this.subReportContent.Name = "subReportContent";
            this.subReportContent.Report = null;
            this.subReportContent.Top = 0F;
            this.subReportContent.Width = 7.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.txtRodape,
            this.lblInfoPagina});
            this.pageFooter.Height = 0.18675F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Line39
            // 
            this.Line39.Height = 8.201599E-05F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 3F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0F;
            this.Line39.Width = 7.5F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.5F;
            this.Line39.Y1 = 0F;
            this.Line39.Y2 = 8.201599E-05F;
            // 
            // txtRodape
            // 
            this.txtRodape.DataField = "PAGINARODAPE";
            this.txtRodape.Height = 0.1507874F;
            this.txtRodape.Left = 0F;
            this.txtRodape.Name = "txtRodape";
            this.txtRodape.Style = "font-size: 6pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtRodape.Text = ".: texto do rodapé :.";
            this.txtRodape.Top = 0.01798423F;
            this.txtRodape.Width = 5.5F;
            // 
            // lblInfoPagina
            // 
            this.lblInfoPagina.FormatString = "Página {PageNumber} de {PageCount}";
            this.lblInfoPagina.Height = 0.1507874F;
            this.lblInfoPagina.Left = 5.594F;
            this.lblInfoPagina.Name = "lblInfoPagina";
            this.lblInfoPagina.Style = "font-size: 6pt; text-align: right; ddo-char-set: 0";
            this.lblInfoPagina.Top = 0.018F;
            this.lblInfoPagina.Width = 1.875F;
            // 
            // TemplateHeaderFooter
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTAS/NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.TemplateHeaderFooter_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtRodape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
