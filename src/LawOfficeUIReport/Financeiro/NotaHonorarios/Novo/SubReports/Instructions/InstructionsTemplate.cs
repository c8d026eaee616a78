/*
 * Prints each PARAPAGAMENTO element under NOTA/INSTRUCOES as one 0.2-inch line. The text box is
 * bound to the element's own text through the "." data field, and detail_Format hides the line
 * when that text is blank. As a subreport (MasterReport is false) with zero-height page header and
 * footer, it adds only its detail lines to the host report.
 */
using System;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions
{
    /// <summary>
    /// The note's payment instructions: one line of text per INSTRUCOES/PARAPAGAMENTO record,
    /// printed under the summary of charges.
    /// </summary>
    public class InstructionsTemplate : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox txtParaPagamento;

        public string ModeloAUtilizar { get; set; }

        public InstructionsTemplate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per record, after the bound value has replaced the design-time caption, so the
        /// check tests the record's text.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // An empty PARAPAGAMENTO prints nothing, not a blank line.
            this.detail.Visible = !string.IsNullOrWhiteSpace(this.txtParaPagamento.Text);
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
            this.txtParaPagamento = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtParaPagamento)).BeginInit();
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
            this.txtParaPagamento});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtParaPagamento
            // 
            this.txtParaPagamento.DataField = ".";
            this.txtParaPagamento.Height = 0.17F;
            this.txtParaPagamento.Left = 0F;
            this.txtParaPagamento.Name = "txtParaPagamento";
            this.txtParaPagamento.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtParaPagamento.Text = "Instruções para pagamento";
            this.txtParaPagamento.Top = 0.015F;
            this.txtParaPagamento.Width = 7.42F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // InstructionsTemplate
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTA/INSTRUCOES/PARAPAGAMENTO";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtParaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
