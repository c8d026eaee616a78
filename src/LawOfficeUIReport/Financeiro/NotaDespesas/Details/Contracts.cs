/*
 * Lays out one block per contract, grouping records by their NRO attribute, with a header showing
 * the TITULO field, and renders the contract's cases in a subreport in the detail section.
 * ReportStart chooses the case subreport: MattersDetailed when the parameters contain "CASODET",
 * otherwise Matters. ReportStart also hooks the subreport's end, so each case run adds its total
 * to ValorTotalReport. The group footer prints that sum, adds it to ValorTotalContratosReport and
 * sets it back to zero for the next contract.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
	public class Contracts : TemplateDespesasTraducao
    {
        #region Propriedades
        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
        public int TipoReportCaso { get; set; }
        #endregion
        #region Propriedades do report internas

        public decimal ValorTotalReport { get; set; }
        public decimal ValorTotalContratosReport { get; set; }
        #endregion
		#region Componentes do report

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.SubReport subRpt1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox lblContrato;
		private DataDynamics.ActiveReports.TextBox txtNomeDoSacado;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox lblTotalContrato;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;

		#endregion
		#region Construtores

		public Contracts()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ValorTotalReport = decimal.Zero;
		}
		#endregion

        #region Eventos

        private void Contracts_ReportStart(object sender, EventArgs ex)
        {
            // IndexOf matches the text anywhere in Parametros, so "A;CASODET" gives 2 and "A;B"
            // gives 1.
            TipoReportCaso = Parametros.IndexOf("CASODET") >= 0 ? 2 : 1;
            
            // Replaces the designer's "SACADO" binding, so each record's CASOS/CASO nodes feed the
            // case subreport.
            subRpt1.DataField = "CASOS/CASO";
            if(2 == TipoReportCaso)
            {
                subRpt1.Report = new MattersDetailed()
                                     {
                                         ModeloAUtilizar = this.ModeloAUtilizar,
                                         TraducaoXML = this.TraducaoXML,
                                         MoedaSaida = this.MoedaSaida,
                                         Parametros = this.Parametros
                                     };
            }
            else
            {
                subRpt1.Report = new Matters()
                                     {
                                         ModeloAUtilizar = this.ModeloAUtilizar,
                                         TraducaoXML = this.TraducaoXML,
                                         MoedaSaida = this.MoedaSaida,
                                         Parametros = this.Parametros
                                     };
            }
            // Without this handler the case totals never reach ValorTotalReport, and every
            // contract footer would show zero.
            subRpt1.Report.ReportEnd += Report_ReportEnd;
            // Clears both totals so a second run of the same instance starts from zero.
            ValorTotalReport = ValorTotalContratosReport = decimal.Zero;

            //
            // Atribuindo tradução
            if (TraducaoXML != null)
            {
                string valorItemTraducao;
                if(TryItemTraducao(1, out valorItemTraducao))
                {
                    lblContrato.Text = valorItemTraducao;
                }

                if (TryItemTraducao(7, out valorItemTraducao))
                {
                    // The currency suffix is appended to the translated text, so the translation
                    // item needs no symbol of its own.
                    lblTotalContrato.Text = valorItemTraducao + " R$";
                }
            }
        }

        /// <summary>
        /// The cast requires the subreport to implement ITemplateDetalheDespesaCaso; both types
        /// assigned in ReportStart are cast this way. Example: case runs totalling 100 and 50 leave
        /// ValorTotalReport at 150.
        /// </summary>
        private void Report_ReportEnd(object sender, EventArgs e)
        {
            //
            // Desde que o valor do evento <b>seja o detalhe caso ou caso.</b>
            ValorTotalReport = ValorTotalReport + 
                               (subRpt1.Report != null ? 
                               ((ITemplateDetalheDespesaCaso)subRpt1.Report).ValorTotalReport : 
                               decimal.Zero);
        }

        /// <summary>
        /// The footer formats after the group's details, so the sum is complete. Example: contract
        /// A with 150 prints 150 and sets the contracts total to 150; contract B with 30 then
        /// prints 30 and raises it to 180.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            txtGrandTotalValor.Value = ValorTotalReport;
            ValorTotalContratosReport += ValorTotalReport;
            ValorTotalReport = decimal.Zero;
        }

        #endregion

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        #region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(Contracts));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblContrato = new DataDynamics.ActiveReports.TextBox();
            this.txtNomeDoSacado = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.lblTotalContrato = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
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
            this.subRpt1});
            this.detail.Height = 0.255F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subRpt1
            // 
            this.subRpt1.CloseBorder = false;
            this.subRpt1.DataField = "SACADO";
            this.subRpt1.Height = 0.14F;
            this.subRpt1.Left = 0F;
            this.subRpt1.Name = "subRpt1";
            this.subRpt1.Report = null;
            this.subRpt1.Top = 0F;
            this.subRpt1.Width = 7.45F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.BackColor = System.Drawing.Color.LightGray;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblContrato,
            this.txtNomeDoSacado});
            this.groupHeader1.DataField = "@NRO";
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.2116667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblContrato
            // 
            this.lblContrato.Height = 0.212F;
            this.lblContrato.Left = 0.05F;
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Style = "font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.lblContrato.Text = "Contrato:";
            this.lblContrato.Top = 0F;
            this.lblContrato.Width = 0.604F;
            // 
            // txtNomeDoSacado
            // 
            this.txtNomeDoSacado.DataField = "TITULO";
            this.txtNomeDoSacado.Height = 0.212F;
            this.txtNomeDoSacado.Left = 0.7F;
            this.txtNomeDoSacado.Name = "txtNomeDoSacado";
            this.txtNomeDoSacado.Style = "font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtNomeDoSacado.Text = "TITULO";
            this.txtNomeDoSacado.Top = 0F;
            this.txtNomeDoSacado.Width = 6.900001F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line4,
            this.lblTotalContrato,
            this.txtGrandTotalValor});
            this.groupFooter1.Height = 0.28125F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 4.99F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.09F;
            this.line4.Width = 2.46F;
            this.line4.X1 = 4.99F;
            this.line4.X2 = 7.45F;
            this.line4.Y1 = 0.09F;
            this.line4.Y2 = 0.09F;
            // 
            // lblTotalContrato
            // 
            this.lblTotalContrato.Height = 0.15F;
            this.lblTotalContrato.Left = 4.99F;
            this.lblTotalContrato.Name = "lblTotalContrato";
            this.lblTotalContrato.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalContrato.Text = "Total do Contrato:";
            this.lblTotalContrato.Top = 0.1F;
            this.lblTotalContrato.Width = 1.175F;
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.391F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; whi" +
                "te-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.1F;
            this.txtGrandTotalValor.Width = 1.044F;
            // 
            // Contracts
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Contracts_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        /// <summary>
        /// Hides the subreport for records without CASOS/CASO nodes, so no empty case block is
        /// drawn.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            subRpt1.Visible = isDetailNodeExists("CASOS/CASO");
        }
    }
}
