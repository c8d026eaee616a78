/*
 * Lists the taxes in the bound XML as one 0.18-inch row for each IMPOSTO element found at any
 * depth (pattern //IMPOSTO). Each row shows DESCRICAO, ALIQUOTA with a percent sign, a currency
 * column and VALOR with two decimals. The currency column is not bound to data: ReportStart fills
 * it once from MoedaSaida, so every row shows the same text, and MoedaSaida has to be set before
 * the report runs.
 */
using System;
using System.ComponentModel;
using System.Xml;
using DataDynamics.ActiveReports;

namespace LawOfficeUIReport.Financeiro
{
    /// <summary>
    /// Impostos da nota (RESUMOVALORES/IMPOSTOS/IMPOSTO): uma linha por imposto com a descrição, a
    /// alíquota e o valor na moeda de saída. Usado pelos sumários de cobrança das notas de despesas e
    /// de honorários, e pelos das capas.
    /// </summary>
    public class SummaryOfTaxes : LawOfficeUIReport.Financeiro.NotaHonorarios.TemplateHonorariosTraducao
    {
        #region Propriedades
        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
        #endregion

        #region Componentes do report
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtDescricao;
        private TextBox txtAliquota;
        private TextBox txtMoeda;
        private TextBox txtValor;
        #endregion

        public SummaryOfTaxes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void SummaryOfTaxes_ReportStart(object sender, EventArgs e)
        {
            // Sem moeda de saída (os sumários principais não a passam) a coluna fica vazia.
            txtMoeda.Text = MoedaSaida ?? string.Empty;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// In "#,##0.00'%'" the quoted percent sign is a literal, so ALIQUOTA 5 prints as 5.00%
        /// with the current culture's separators and is not multiplied by 100.
        /// </summary>
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescricao = new DataDynamics.ActiveReports.TextBox();
            this.txtAliquota = new DataDynamics.ActiveReports.TextBox();
            this.txtMoeda = new DataDynamics.ActiveReports.TextBox();
            this.txtValor = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoeda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).BeginInit();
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
            this.txtDescricao,
            this.txtAliquota,
            this.txtMoeda,
            this.txtValor});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataField = "DESCRICAO";
            this.txtDescricao.Height = 0.167F;
            this.txtDescricao.Left = 0.04F;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Style = "font-size: 8.25pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtDescricao.Text = "IMPOSTO/DESCRICAO";
            this.txtDescricao.Top = 0F;
            this.txtDescricao.Width = 1.9F;
            // 
            // txtAliquota
            // 
            this.txtAliquota.DataField = "ALIQUOTA";
            this.txtAliquota.Height = 0.167F;
            this.txtAliquota.Left = 1.96F;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.OutputFormat = "#,##0.00'%'";
            this.txtAliquota.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtAliquota.Text = "99,99%";
            this.txtAliquota.Top = 0F;
            this.txtAliquota.Width = 0.62F;
            // 
            // txtMoeda
            // 
            this.txtMoeda.Height = 0.167F;
            this.txtMoeda.Left = 2.62F;
            this.txtMoeda.Name = "txtMoeda";
            this.txtMoeda.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtMoeda.Text = "R$";
            this.txtMoeda.Top = 0F;
            this.txtMoeda.Width = 0.3F;
            // 
            // txtValor
            // 
            this.txtValor.DataField = "VALOR";
            this.txtValor.Height = 0.167F;
            this.txtValor.Left = 2.92F;
            this.txtValor.Name = "txtValor";
            this.txtValor.OutputFormat = "#,##0.00";
            this.txtValor.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValor.Text = "9.999.999,99";
            this.txtValor.Top = 0F;
            this.txtValor.Width = 1.02F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // SummaryOfTaxes
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//IMPOSTO";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.94F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SummaryOfTaxes_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoeda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
