/*
 * Prints the charge summary of a fee note as an ActiveReports subreport over XML records matched
 * by //NOTA. The summary covers gross value, discount, advances, net total and the payer's
 * participation percentage, with nested subreports for taxes and exchange rate. At report start it
 * attaches those subreports, applies translated labels and hides the discount row when the first
 * node's discount text is "0.00". When groupHeader1 formats, it parses hidden copies of the same
 * fields to decide which footers show. The section order places groupHeader4 first and
 * groupFooter4 last, so the participation footer prints after the net total.
 */
#region Using directives

using System;
using System.Globalization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    public class SummaryOfCharges : LawOfficeUIReport.Financeiro.NotaHonorarios.TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblValorDesconto;
        private DataDynamics.ActiveReports.TextBox txtValorDesconto;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox lblValorBruto;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.SubReport subTaxaServices;
        private DataDynamics.ActiveReports.TextBox lblValorLiquido;
        private DataDynamics.ActiveReports.TextBox txtValorLiquido;
        private DataDynamics.ActiveReports.TextBox lblValorAdiantamentos;
        private DataDynamics.ActiveReports.TextBox txtValorAdiantamentos;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        /// <summary>
        /// These three header boxes are invisible and 0.01 tall; they exist only so
        /// groupHeader1_Format can read the bound values of the current record.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtValorAdiantamentosHeader;
        private DataDynamics.ActiveReports.TextBox txtValorDescontoHeader;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter4;
        private DataDynamics.ActiveReports.TextBox lblPercentualPago;
        private DataDynamics.ActiveReports.TextBox txtPercentualParticipacao;
        private DataDynamics.ActiveReports.TextBox txtPercentualParticipacaoHeader;
        private DataDynamics.ActiveReports.Line lnTotal;
        private DataDynamics.ActiveReports.SubReport subRptTaxaCambio;

        /// <summary>
        /// Passed unchanged to the SummaryOfTaxes subreport created at report start.
        /// </summary>
        public String ModeloAUtilizar { get; set; }

        /// <summary>
        /// When null, every label keeps its designer text and the output currency is not appended.
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML { get; set; }

        /// <summary>
        /// Appears only inside the translated net-total label, after three spaces.
        /// </summary>
        public string MoedaSaida { get; set; }

        public SummaryOfCharges()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void SummaryCharges_ReportStart(object sender, System.EventArgs e)
        {
            // Without TXCAMBIO in Parametros, subRptTaxaCambio keeps the null Report set in
            // InitializeComponent and prints nothing.
            if (Parametros.IndexOf("TXCAMBIO") >= 0)
            {
                this.subRptTaxaCambio.DataField = "TAXACAMBIO";
                this.subRptTaxaCambio.Report = new TaxaCambio();
            }

            // Hiding detail also hides line1 and lnTotal, which live in the same section.
            if (isNodeExists("IMPOSTOS/IMPOSTO"))
            {
                this.subTaxaServices.DataField = "IMPOSTOS/IMPOSTO";
                this.subTaxaServices.Report = new SummaryOfTaxes() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML };
            }
            else
            {
                this.detail.Visible = false;
            }

            string strItemTraducao = string.Empty;

            if (this.TraducaoXML != null)
            {
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorAdiantamentos, out strItemTraducao)) { this.lblValorAdiantamentos.Text = strItemTraducao; }

                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorBruto, out strItemTraducao)) { this.lblValorBruto.Text = strItemTraducao; }

                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorDesconto, out strItemTraducao)) { this.lblValorDesconto.Text = strItemTraducao; }

                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosTotaAPagar, out strItemTraducao)) { this.lblValorLiquido.Text = strItemTraducao + "   " + this.MoedaSaida; }

                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosPercentualPagador, out strItemTraducao)) { this.lblPercentualPago.Text = strItemTraducao; }
            }

            // Only the exact text "0.00" hides the discount row, so a missing node and a "0.00"
            // value behave alike, while "0" would leave it visible.
            string strValorDesconto = "0.00";

            if (this.isNodeExists("VALORDESCONTO"))
            {
                // Reads the first node of the document rather than the record being printed.
                strValorDesconto = (this.GetFirstNode().SelectSingleNode("VALORDESCONTO") == null || this.GetFirstNode().SelectSingleNode("VALORDESCONTO").InnerText == null) ? "0.00" :
                    this.GetFirstNode().SelectSingleNode("VALORDESCONTO").InnerText;
            }

            if (strValorDesconto == "0.00")
            {
                this.lblValorDesconto.Visible = false;
                this.txtValorDesconto.Visible = false;
            }
        }

        private void groupFooter1_Format(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Each test needs a non-null value that parses under the invariant culture. For example,
        /// an advance of "150.00" parses to 150 &gt; 0 and shows groupFooter3. A participation of
        /// "60" shows groupFooter4, while "100" or an unparsable value hides it.
        /// </summary>
        private void groupHeader1_Format(object sender, System.EventArgs e)
        {
            decimal dclValorDesconto = 0.0M;
            decimal dclValorAdiantamentos = 0.0M;
            decimal dclPercentualParticipacao = 0.0M;

            this.groupFooter2.Visible = (this.txtValorDescontoHeader.Value != null && decimal.TryParse(this.txtValorDescontoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out dclValorDesconto) && dclValorDesconto > 0.0M);

            this.groupFooter3.Visible = (this.txtValorAdiantamentosHeader.Value != null && decimal.TryParse(this.txtValorAdiantamentosHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out dclValorAdiantamentos) && dclValorAdiantamentos > 0.0M);

            this.groupFooter4.Visible = (this.txtPercentualParticipacaoHeader.Value != null && decimal.TryParse(this.txtPercentualParticipacaoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out dclPercentualParticipacao) && dclPercentualParticipacao < 100.0M);

            // The separator line appears only when at least one of the discount or advances
            // footers is shown.
            this.line1.Visible = this.groupFooter3.Visible || this.groupFooter2.Visible;
        }

        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryOfCharges));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmldatasource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subTaxaServices = new DataDynamics.ActiveReports.SubReport();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lnTotal = new DataDynamics.ActiveReports.Line();
            this.lblValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.lblValorBruto = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtValorAdiantamentosHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDescontoHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentualParticipacaoHeader = new DataDynamics.ActiveReports.TextBox();
            this.subRptTaxaCambio = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblValorLiquido = new DataDynamics.ActiveReports.TextBox();
            this.txtValorLiquido = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.txtValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblPercentualPago = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentualParticipacao = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).BeginInit();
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
            this.subTaxaServices,
            this.line1,
            this.lnTotal});
            this.detail.Height = 0.2291667F;
            this.detail.Name = "detail";
            // 
            // subTaxaServices
            // 
            this.subTaxaServices.CloseBorder = false;
            this.subTaxaServices.Height = 0.15625F;
            this.subTaxaServices.Left = 3.488F;
            this.subTaxaServices.Name = "subTaxaServices";
            this.subTaxaServices.Report = null;
            this.subTaxaServices.ReportName = "subTaxaServices";
            this.subTaxaServices.Top = 0.043F;
            this.subTaxaServices.Width = 3.942F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 4.991F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.1990002F;
            this.line1.Width = 2.47F;
            this.line1.X1 = 4.991F;
            this.line1.X2 = 7.461F;
            this.line1.Y1 = 0.1990002F;
            this.line1.Y2 = 0.1990002F;
            // 
            // lnTotal
            // 
            this.lnTotal.Height = 0F;
            this.lnTotal.Left = 4.991F;
            this.lnTotal.LineWeight = 2F;
            this.lnTotal.Name = "lnTotal";
            this.lnTotal.Top = 0.043F;
            this.lnTotal.Width = 2.479F;
            this.lnTotal.X1 = 4.991F;
            this.lnTotal.X2 = 7.47F;
            this.lnTotal.Y1 = 0.043F;
            this.lnTotal.Y2 = 0.043F;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.CanShrink = true;
            this.lblValorDesconto.Height = 0.167F;
            this.lblValorDesconto.Left = 4.991F;
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblValorDesconto.Text = "Desconto";
            this.lblValorDesconto.Top = 0.537F;
            this.lblValorDesconto.Width = 1.2F;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.CanShrink = true;
            this.txtValorDesconto.DataField = "VALORDESCONTO";
            this.txtValorDesconto.Height = 0.167F;
            this.txtValorDesconto.Left = 6.226F;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.OutputFormat = resources.GetString("txtValorDesconto.OutputFormat");
            this.txtValorDesconto.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDesconto.Text = "R$ 9.999.999,99";
            this.txtValorDesconto.Top = 0.537F;
            this.txtValorDesconto.Width = 1.203999F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "VALORBRUTO";
            this.textBox1.Height = 0.167F;
            this.textBox1.Left = 6.226F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.textBox1.Text = "R$ 9.999.999,99";
            this.textBox1.Top = 0.37F;
            this.textBox1.Width = 1.203999F;
            // 
            // lblValorBruto
            // 
            this.lblValorBruto.Height = 0.167F;
            this.lblValorBruto.Left = 4.991001F;
            this.lblValorBruto.Name = "lblValorBruto";
            this.lblValorBruto.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblValorBruto.Text = "Valor Bruto:";
            this.lblValorBruto.Top = 0.37F;
            this.lblValorBruto.Width = 1.2F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox1,
            this.lblValorBruto,
            this.txtValorAdiantamentosHeader,
            this.txtValorDescontoHeader,
            this.txtPercentualParticipacaoHeader,
            this.subRptTaxaCambio,
            this.lblValorDesconto,
            this.txtValorDesconto});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.7083334F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // txtValorAdiantamentosHeader
            // 
            this.txtValorAdiantamentosHeader.CanShrink = true;
            this.txtValorAdiantamentosHeader.DataField = "VALORADIANTAMENTO";
            this.txtValorAdiantamentosHeader.Height = 0.01F;
            this.txtValorAdiantamentosHeader.Left = 1.74F;
            this.txtValorAdiantamentosHeader.Name = "txtValorAdiantamentosHeader";
            this.txtValorAdiantamentosHeader.OutputFormat = resources.GetString("txtValorAdiantamentosHeader.OutputFormat");
            this.txtValorAdiantamentosHeader.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorAdiantamentosHeader.Text = "R$ 9.999.999,99";
            this.txtValorAdiantamentosHeader.Top = 0.003F;
            this.txtValorAdiantamentosHeader.Visible = false;
            this.txtValorAdiantamentosHeader.Width = 1.203999F;
            // 
            // txtValorDescontoHeader
            // 
            this.txtValorDescontoHeader.CanShrink = true;
            this.txtValorDescontoHeader.DataField = "VALORDESCONTO";
            this.txtValorDescontoHeader.Height = 0.01F;
            this.txtValorDescontoHeader.Left = 0F;
            this.txtValorDescontoHeader.Name = "txtValorDescontoHeader";
            this.txtValorDescontoHeader.OutputFormat = resources.GetString("txtValorDescontoHeader.OutputFormat");
            this.txtValorDescontoHeader.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDescontoHeader.Text = "R$ 9.999.999,99";
            this.txtValorDescontoHeader.Top = 0F;
            this.txtValorDescontoHeader.Visible = false;
            this.txtValorDescontoHeader.Width = 1.203999F;
            // 
            // txtPercentualParticipacaoHeader
            // 
            this.txtPercentualParticipacaoHeader.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacaoHeader.Height = 0.01F;
            this.txtPercentualParticipacaoHeader.Left = 0.406F;
            this.txtPercentualParticipacaoHeader.Name = "txtPercentualParticipacaoHeader";
            this.txtPercentualParticipacaoHeader.OutputFormat = resources.GetString("txtPercentualParticipacaoHeader.OutputFormat");
            this.txtPercentualParticipacaoHeader.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-cha" +
                "r-set: 0";
            this.txtPercentualParticipacaoHeader.Text = "R$ 9.999.999,99";
            this.txtPercentualParticipacaoHeader.Top = 0.104F;
            this.txtPercentualParticipacaoHeader.Visible = false;
            this.txtPercentualParticipacaoHeader.Width = 1.203999F;
            // 
            // subRptTaxaCambio
            // 
            this.subRptTaxaCambio.CloseBorder = false;
            this.subRptTaxaCambio.Height = 0.198F;
            this.subRptTaxaCambio.Left = 3.488F;
            this.subRptTaxaCambio.Name = "subRptTaxaCambio";
            this.subRptTaxaCambio.Report = null;
            this.subRptTaxaCambio.ReportName = "subRptTaxaCambio";
            this.subRptTaxaCambio.Top = 0.104F;
            this.subRptTaxaCambio.Width = 3.942F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblValorLiquido,
            this.txtValorLiquido,
            this.line2});
            this.groupFooter1.Height = 0.2941656F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // lblValorLiquido
            // 
            this.lblValorLiquido.Height = 0.167F;
            this.lblValorLiquido.Left = 4.991F;
            this.lblValorLiquido.Name = "lblValorLiquido";
            this.lblValorLiquido.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo" +
                "-char-set: 0";
            this.lblValorLiquido.Text = "Valor Líquido";
            this.lblValorLiquido.Top = 0.12F;
            this.lblValorLiquido.Width = 1.2F;
            // 
            // txtValorLiquido
            // 
            this.txtValorLiquido.DataField = "VALORLIQUIDO";
            this.txtValorLiquido.Height = 0.167F;
            this.txtValorLiquido.Left = 6.226001F;
            this.txtValorLiquido.Name = "txtValorLiquido";
            this.txtValorLiquido.OutputFormat = resources.GetString("txtValorLiquido.OutputFormat");
            this.txtValorLiquido.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-ch" +
                "ar-set: 0";
            this.txtValorLiquido.Text = "R$ 9.999.999,99";
            this.txtValorLiquido.Top = 0.12F;
            this.txtValorLiquido.Width = 1.203999F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 5F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.1099999F;
            this.line2.Width = 2.47F;
            this.line2.X1 = 5F;
            this.line2.X2 = 7.47F;
            this.line2.Y1 = 0.1099999F;
            this.line2.Y2 = 0.1099999F;
            // 
            // lblValorAdiantamentos
            // 
            this.lblValorAdiantamentos.CanShrink = true;
            this.lblValorAdiantamentos.Height = 0.167F;
            this.lblValorAdiantamentos.Left = 4.990999F;
            this.lblValorAdiantamentos.Name = "lblValorAdiantamentos";
            this.lblValorAdiantamentos.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblValorAdiantamentos.Text = "Adiantamentos";
            this.lblValorAdiantamentos.Top = 0F;
            this.lblValorAdiantamentos.Width = 1.2F;
            // 
            // txtValorAdiantamentos
            // 
            this.txtValorAdiantamentos.CanShrink = true;
            this.txtValorAdiantamentos.DataField = "VALORADIANTAMENTO";
            this.txtValorAdiantamentos.Height = 0.167F;
            this.txtValorAdiantamentos.Left = 6.226F;
            this.txtValorAdiantamentos.Name = "txtValorAdiantamentos";
            this.txtValorAdiantamentos.OutputFormat = resources.GetString("txtValorAdiantamentos.OutputFormat");
            this.txtValorAdiantamentos.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorAdiantamentos.Text = "R$ 9.999.999,99";
            this.txtValorAdiantamentos.Top = 0F;
            this.txtValorAdiantamentos.Width = 1.203999F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtValorAdiantamentos,
            this.lblValorAdiantamentos});
            this.groupFooter3.Height = 0.15625F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // groupHeader4
            // 
            this.groupHeader4.Height = 0F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPercentualPago,
            this.txtPercentualParticipacao});
            this.groupFooter4.Height = 0.25F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // lblPercentualPago
            // 
            this.lblPercentualPago.Height = 0.167F;
            this.lblPercentualPago.Left = 0.5320001F;
            this.lblPercentualPago.Name = "lblPercentualPago";
            this.lblPercentualPago.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: middl" +
                "e; ddo-char-set: 0";
            this.lblPercentualPago.Text = "Sua participação no pagamento desta nota com o percentual de";
            this.lblPercentualPago.Top = 0.06F;
            this.lblPercentualPago.Width = 6.298F;
            // 
            // txtPercentualParticipacao
            // 
            this.txtPercentualParticipacao.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacao.Height = 0.167F;
            this.txtPercentualParticipacao.Left = 6.924F;
            this.txtPercentualParticipacao.Name = "txtPercentualParticipacao";
            this.txtPercentualParticipacao.OutputFormat = resources.GetString("txtPercentualParticipacao.OutputFormat");
            this.txtPercentualParticipacao.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; white-space: nowrap; d" +
                "do-char-set: 0";
            this.txtPercentualParticipacao.Text = "88,99%";
            this.txtPercentualParticipacao.Top = 0.06F;
            this.txtPercentualParticipacao.Width = 0.5059996F;
            // 
            // SummaryOfCharges
            // 
            this.MasterReport = false;
            xmldatasource1.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmldatasource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmldatasource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.47F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SummaryCharges_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
