/*
 * Prints a two-line block for each TAXACAMBIO element: a bold caption with the origin and
 * destination currencies, the bound TAXA with four decimals, and a smaller line joining the quote
 * date and its source. detail_Format rebuilds the caption and that line for every record from
 * child texts read through TextoDoNo, which turns a missing node into an empty string so the
 * formatting needs no null checks.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using DataDynamics.ActiveReports;

namespace LawOfficeUIReport.Financeiro
{
    /// <summary>
    /// Linha da taxa de câmbio da nota (RESUMOVALORES/TAXACAMBIO, parâmetro TXCAMBIO): as moedas de
    /// origem e de destino, a taxa usada na conversão, a data da cotação e a fonte.
    /// </summary>
    public class TaxaCambio : LawOfficeUIReport.Financeiro.NotaHonorarios.TemplateHonorariosTraducao
    {
        #region Componentes do report
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox lblTaxaCambio;
        private TextBox txtTaxa;
        private TextBox txtCotacao;
        #endregion

        public TaxaCambio()
        {
            InitializeComponent();
        }

        #region Eventos
        private void detail_Format(object sender, EventArgs e)
        {
            string origem = TextoDoNo("MOEDAORIGEM");
            string destino = TextoDoNo("MOEDADESTINO");
            string data = TextoDoNo("DATA");
            string fonte = TextoDoNo("FONTE");

            // The currency form is used if either code is present: with only MOEDADESTINO = USD
            // the caption reads "Taxa de câmbio ( / USD):".
            lblTaxaCambio.Text = (origem.Length > 0 || destino.Length > 0)
                ? string.Format("Taxa de câmbio ({0} / {1}):", origem, destino)
                : "Taxa de câmbio:";

            // A data vem em ISO (yyyy-MM-dd) e é mostrada no padrão curto da cultura corrente.
            DateTime dtCotacao;
            // If parsing fails, the trimmed raw text is printed unchanged.
            if (DateTime.TryParse(data, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtCotacao))
                data = dtCotacao.ToString("d");

            // The dash separator appears only when both parts exist; otherwise the one non-empty
            // part, or nothing, is shown.
            if (data.Length > 0 && fonte.Length > 0)
                txtCotacao.Text = data + " – " + fonte;
            else
                txtCotacao.Text = data + fonte;
        }

        private string TextoDoNo(string xpath)
        {
            XmlNode no = GetDetailNode(xpath);
            return no != null ? no.InnerText.Trim() : string.Empty;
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
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblTaxaCambio = new DataDynamics.ActiveReports.TextBox();
            this.txtTaxa = new DataDynamics.ActiveReports.TextBox();
            this.txtCotacao = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxaCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCotacao)).BeginInit();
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
            this.lblTaxaCambio,
            this.txtTaxa,
            this.txtCotacao});
            this.detail.Height = 0.34F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lblTaxaCambio
            // 
            this.lblTaxaCambio.Height = 0.167F;
            this.lblTaxaCambio.Left = 0.04F;
            this.lblTaxaCambio.Name = "lblTaxaCambio";
            this.lblTaxaCambio.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.lblTaxaCambio.Text = "Taxa de câmbio:";
            this.lblTaxaCambio.Top = 0F;
            this.lblTaxaCambio.Width = 2.5F;
            // 
            // txtTaxa
            // 
            this.txtTaxa.DataField = "TAXA";
            this.txtTaxa.Height = 0.167F;
            this.txtTaxa.Left = 2.92F;
            this.txtTaxa.Name = "txtTaxa";
            this.txtTaxa.OutputFormat = "#,##0.0000";
            this.txtTaxa.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtTaxa.Text = "9,9999";
            this.txtTaxa.Top = 0F;
            this.txtTaxa.Width = 1.02F;
            // 
            // txtCotacao
            // 
            this.txtCotacao.Height = 0.15F;
            this.txtCotacao.Left = 0.04F;
            this.txtCotacao.Name = "txtCotacao";
            this.txtCotacao.Style = "font-size: 6.75pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtCotacao.Text = "TAXACAMBIO/DATA – TAXACAMBIO/FONTE";
            this.txtCotacao.Top = 0.17F;
            this.txtCotacao.Width = 3.9F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // TaxaCambio
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//TAXACAMBIO";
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
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxaCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCotacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
