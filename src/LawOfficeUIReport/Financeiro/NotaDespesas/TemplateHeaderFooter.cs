/*
 * Prints a set of notes, one per XML record, each drawn by a TemplateFolhaRosto subreport inside a
 * shared page footer. For each note, detail_Format builds a new subreport from the node's modelo,
 * idioma and parametros attributes and passes it AnexosDespesas, so AnexosDespesas must be set
 * before the run. From the second note on, each note starts on a new page. The page footer takes
 * the translation XML from the current subreport and uses it to rewrite the page-number format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
	public class TemplateHeaderFooter : TemplateDespesasTraducao
	{
        /// <summary>
        /// Counts the notes formatted so far; it is zero only while the first note is formatted.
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

        #region Propriedades
        public MAnexoComBytes[] AnexosDespesas { get; set; }

        /// <summary>
        /// Reads only the subreport assigned most recently, which is the last note formatted.
        /// Returns false when there is no subreport or it is another type.
        /// </summary>
        public bool HasAnexosEconomia
        {
            get
            {
                if (subReportContent != null)
                {
                    TemplateFolhaRosto rel = subReportContent.Report as TemplateFolhaRosto;
                    if (rel != null)
                    {
                        return rel.HasAnexosParaImpressaoEconomiaMemoria;
                    }
                }
                return false;
            }
        }

        #endregion

        #region Events

        private void TemplateINT_ReportStart(object sender, System.EventArgs e)
        {
            //
            // Usado para primeira criação do report e já setar o subreport
            //
            subReportContent.DataField = ".";
            // A placeholder with empty model and parameters; detail_Format replaces it for every
            // record.
            subReportContent.Report = new TemplateFolhaRosto() {ModeloAUtilizar = "", Parametros = ""};
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The modelo and idioma attributes are required: a missing one throws
            // NullReferenceException, and a non-numeric idioma throws FormatException. A missing
            // parametros falls back to "".
            XmlNode noNota = GetDetailNode(".");

            //
            // Querendo mudar o subreport pq ele é usado para uma nota separada. Nota SEPARADA
            // Ele já é instanciado com o default caso não seja carregar xml notas.
            subReportContent.Report = new TemplateFolhaRosto()
            {
                ModeloAUtilizar = noNota.Attributes["modelo"].Value,
                Idioma = Convert.ToInt32(noNota.Attributes["idioma"].Value),
                Parametros = noNota.Attributes["parametros"] != null ? noNota.Attributes["parametros"].Value : "",
                AnexoDespesas = AnexosDespesas
            };

            // Once set, NewPage.Before stays set for every later note. Example: with three notes,
            // the first has no break and the second and third each start a page.
            if (ccNotas >= 1)
            {
                detail.NewPage = DataDynamics.ActiveReports.NewPage.Before;
			}
            ccNotas++;
		}

        private void pageFooter_Format(object sender, EventArgs e)
        {
            //
            // String do rodapé com paginação vem traduzido a partir da folha de rosto...
            TemplateFolhaRosto subReport = null;
            if ((subReport = subReportContent.Report as TemplateFolhaRosto) != null)
            {
                XmlNode xmlTraducaoLocal;
                // Copying the XML into this report lets TryItemTraducao, which reads TraducaoXML,
                // find the footer text.
                TraducaoXML = xmlTraducaoLocal = subReport.TraducaoXML;
                if(xmlTraducaoLocal != null)
                {
                    string valorItemTraducao;
                    if(TryItemTraducao(6, out valorItemTraducao))
                    {
                        // The translated item uses {0} and {1}; these become the ActiveReports
                        // tokens, so "Pág. {0}/{1}" turns into "Pág. {PageNumber}/{PageCount}".
                        lblInfoPagina.FormatString = valorItemTraducao.
                            Replace("{0}", "{PageNumber}").
                            Replace("{1}", "{PageCount}");
                    }
                }
            }

            //
            // Acho que desse jeito vai pegar o coletor de lixo na carona...
            // RACHA com ActiveReports...
            GC.Collect();
            // Runs a full collection and waits for finalizers on every page footer that is
            // formatted.
            GC.WaitForPendingFinalizers();
        }

        #endregion


		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        #region ActiveReport Designer generated code
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TemplateHeaderFooter));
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
            this.pageFooter.BeforePrint += new System.EventHandler(this.pageFooter_BeforePrint);
            // 
            // Line39
            // 
            this.Line39.Height = 8.201599E-05F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 3F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0F;
            this.Line39.Width = 7.99F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.99F;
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
            xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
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
            this.ReportEnd += new System.EventHandler(this.TemplateHeaderFooter_ReportEnd);
            this.ReportStart += new System.EventHandler(this.TemplateINT_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtRodape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private void pageFooter_BeforePrint(object sender, EventArgs e)
        {
        
        }

        private void TemplateHeaderFooter_ReportEnd(object sender, EventArgs e)
        {
        
        }

    }
}
