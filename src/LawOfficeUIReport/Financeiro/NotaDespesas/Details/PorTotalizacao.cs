/*
 * Renders the TOTAL records under TOTALIZACAO as description and value rows, with a bold subtotal
 * of VALOR in the group footer. The constructor builds the layout and hooks ReportStart.
 * ReportStart runs before any record is read and rewrites the column and total captions from
 * MoedaSaida and, when TraducaoXML is set, from the translation items.
 */
using System;
using System.ComponentModel;
using System.Xml;
using DataDynamics.ActiveReports;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    /// <summary>
    /// Nota de despesas só com totais (modelo MODDESP2): uma linha por DESPESAS/TOTALIZACAO/TOTAL,
    /// com a descrição e o valor na moeda de saída, e o total geral no fim.
    /// </summary>
    public class PorTotalizacao : TemplateDespesasTraducao
    {
        #region Propriedades
        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
        #endregion

        #region Componentes do report
        private PageHeader pageHeader;
        private GroupHeader groupHeader1;
        private Label lblDescritivo;
        private Label lblValor;
        private Detail detail;
        private TextBox txtDescricao;
        private TextBox txtValor;
        private Line line1;
        private GroupFooter groupFooter1;
        private TextBox lblTotal;
        private TextBox txtTotalValor;
        private Line line2;
        private PageFooter pageFooter;
        #endregion

        public PorTotalizacao()
        {
            InitializeComponent();
        }

        #region Eventos
        private void PorTotalizacao_ReportStart(object sender, EventArgs e)
        {
            // Builds the currency suffix: MoedaSaida "EUR" gives " (EUR)". A null or empty
            // MoedaSaida gives an empty suffix, so the designer caption "Valor (R$)" is left as it
            // is.
            string moeda = string.IsNullOrEmpty(MoedaSaida) ? string.Empty : " (" + MoedaSaida + ")";
            string traducao;

            // Sem tradução os títulos ficam em português; a moeda de saída vai no título do valor.
            if (!string.IsNullOrEmpty(moeda))
                lblValor.Text = "Valor" + moeda;

            // A translated value caption gets the same suffix again, so the currency still shows
            // under translation. Any item that is not found keeps the caption set before it.
            if (TraducaoXML != null)
            {
                if (TryItemTraducao(104, out traducao))
                    lblDescritivo.Text = traducao;
                if (TryItemTraducao(109, out traducao))
                    lblValor.Text = traducao + moeda;
                if (TryItemTraducao(13, out traducao))
                    lblTotal.Text = traducao;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblDescritivo = new DataDynamics.ActiveReports.Label();
            this.lblValor = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescricao = new DataDynamics.ActiveReports.TextBox();
            this.txtValor = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblTotal = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDescritivo,
            this.lblValor});
            this.groupHeader1.Height = 0.1666666F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblDescritivo
            // 
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.332F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.01F;
            this.lblDescritivo.Width = 1.5F;
            // 
            // lblValor
            // 
            this.lblValor.Height = 0.151F;
            this.lblValor.HyperLink = null;
            this.lblValor.Left = 6.075F;
            this.lblValor.Name = "lblValor";
            this.lblValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.lblValor.Text = "Valor (R$)";
            this.lblValor.Top = 0.01F;
            this.lblValor.Width = 1.35F;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDescricao,
            this.txtValor,
            this.line1});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataField = "DESCRICAO";
            this.txtDescricao.Height = 0.15F;
            this.txtDescricao.Left = 0.332F;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Style = "font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricao.Text = "TOTAL/DESCRICAO";
            this.txtDescricao.Top = 0.02F;
            this.txtDescricao.Width = 5.63F;
            // 
            // txtValor
            // 
            this.txtValor.DataField = "VALOR";
            this.txtValor.Height = 0.15F;
            this.txtValor.Left = 6.475F;
            this.txtValor.Name = "txtValor";
            this.txtValor.OutputFormat = "#,##0.00";
            this.txtValor.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValor.Text = "9.999.999,99";
            this.txtValor.Top = 0.02F;
            this.txtValor.Width = 0.95F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.33F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.01F;
            this.line1.Width = 7.12F;
            this.line1.X1 = 0.33F;
            this.line1.X2 = 7.45F;
            this.line1.Y1 = 0.01F;
            this.line1.Y2 = 0.01F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTotal,
            this.txtTotalValor,
            this.line2});
            this.groupFooter1.Height = 0.18F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.15F;
            this.lblTotal.Left = 5.83F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotal.Text = "Total:";
            this.lblTotal.Top = 0.02F;
            this.lblTotal.Width = 0.6F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALOR";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.475F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = "#,##0.00";
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "9.999.999,99";
            this.txtTotalValor.Top = 0.02F;
            this.txtTotalValor.Width = 0.95F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 5.515F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01F;
            this.line2.Width = 1.935F;
            this.line2.X1 = 5.515F;
            this.line2.X2 = 7.45F;
            this.line2.Y1 = 0.01F;
            this.line2.Y2 = 0.01F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // PorTotalizacao
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//TOTALIZACAO/TOTAL";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PorTotalizacao_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
