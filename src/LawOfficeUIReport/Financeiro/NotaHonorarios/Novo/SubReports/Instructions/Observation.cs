/*
 * Prints the bold caption "Observações:" with the OBS child text of each NOTA element 0.2 inch
 * below it, both in one 0.4-inch detail band. detail_Format hides the whole band when OBS is
 * blank, so the caption never prints on its own. The page header and footer have zero height, so
 * nothing else is added to the host report.
 */
using System;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions
{
    /// <summary>
    /// The note's observations: the OBS text of the NOTA record under its caption.
    /// </summary>
    public class Observation : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblObservacao;
        private DataDynamics.ActiveReports.TextBox txtObservacao;

        public string ModeloAUtilizar { get; set; }

        public Observation()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The record is the NOTA itself; without OBS text nothing is printed, caption included.
            this.detail.Visible = !string.IsNullOrWhiteSpace(this.txtObservacao.Text);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// The //NOTA pattern matches every NOTA element in the bound XML, so a document with
        /// several NOTA elements prints one observation block for each.
        /// </summary>
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblObservacao = new DataDynamics.ActiveReports.TextBox();
            this.txtObservacao = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).BeginInit();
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
            this.lblObservacao,
            this.txtObservacao});
            this.detail.Height = 0.4F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lblObservacao
            // 
            this.lblObservacao.Height = 0.17F;
            this.lblObservacao.Left = 0F;
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblObservacao.Text = "Observações:";
            this.lblObservacao.Top = 0.03F;
            this.lblObservacao.Width = 7.42F;
            // 
            // txtObservacao
            // 
            this.txtObservacao.DataField = "OBS";
            this.txtObservacao.Height = 0.17F;
            this.txtObservacao.Left = 0F;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtObservacao.Text = "Observações da nota";
            this.txtObservacao.Top = 0.2F;
            this.txtObservacao.Width = 7.42F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // Observation
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.42F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
