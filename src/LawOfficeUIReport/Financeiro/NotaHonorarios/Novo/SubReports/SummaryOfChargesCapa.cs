/*
 * Builds the summary-of-charges block of a fee note from each NOTA record: gross value, optional
 * discount and advances, total to pay, and a payer-percentage line, with the taxes subreport in
 * the detail band. When the report starts, it wires up or hides the taxes subreport, applies
 * translated labels and stamps the output currency on all four currency labels. Each band's Format
 * handler then reads the bound values and hides the discount, advances or percentage band when its
 * value does not qualify.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// Summary description for SummaryOfCharges.
    /// </summary>
    public class SummaryOfChargesCapa : TemplateHonorariosTraducao
    {
        private PageHeader pageHeader;

        private Detail detail;
        private PageFooter pageFooter;
        private TextBox lblValorDesconto;
        private TextBox txtValorDesconto;
        /// <summary>
        /// Bound to VALORBRUTO and shown in groupHeader1 next to lblValorBruto.
        /// </summary>
        private TextBox textBox1;
        private TextBox lblValorBruto;
        /// <summary>
        /// somente para habilitar \ desabilitar a subquery de taxas e despesas
        /// </summary>
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private SubReport subTaxaServices;
        private TextBox lblTotalAPagar;
        /// <summary>
        /// Bound to VALORLIQUIDO; the total to pay shown in groupFooter1.
        /// </summary>
        private TextBox textBox4;
        private TextBox lblValorAdiantamentos;
        private TextBox txtValorAdiantamentos;

        /// <summary>
        /// Defines wether this subreport will be formatted in a Eua or Tej format
        /// </summary>
        public string ModeloAUtilizar { get; set; }
        private Line line1;
        private Line line2;
        private TextBox lblMoeda;
        private TextBox lblMoedaD;
        private TextBox lblMoedaA;
        private TextBox lblMoedaTotal;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;
        private GroupHeader groupHeader4;
        private GroupFooter groupFooter4;
        private TextBox txtPercentualParticipacao;
        private TextBox lblPercentualPagador;
        /// <summary>
        /// A hidden copy of PCTPARTICIPACAO in groupHeader1, read by groupHeader1_Format to decide
        /// whether groupFooter4 is shown.
        /// </summary>
        private TextBox txtPercentualParticipacaoHeader;

        public override XmlNode TraducaoXML { get;set; }

        public string MoedaSaida { get; set; }

        /// <summary>
        /// ModeloAUtilizar, TraducaoXML and MoedaSaida must be set before the report runs, because
        /// ReportStart reads them and passes them to SummaryOfTaxes.
        /// </summary>
        public SummaryOfChargesCapa()
        {
            InitializeComponent();
        }

        void SummaryCharges_ReportStart(object sender, EventArgs e)
        {
            // Identifica se o node IMPOSTOS / IMPOSTO existe, caso não exista desabilita a
            if (this.isNodeExists("IMPOSTOS/IMPOSTO"))
            {
                // dados em escopo
                this.subTaxaServices.DataField = "IMPOSTOS/IMPOSTO";

                // seta para o próximo report a ser executado este atributo para uso do subreport subTaxaService para ser personalizado Eua ou Tej
                this.subTaxaServices.Report = new SummaryOfTaxes() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, MoedaSaida = this.MoedaSaida };
            }
            else
            {
                // With no tax rows, the whole detail band is hidden, so the empty subreport takes
                // no space.
                this.detail.Visible = false;
            }

            string traducao;
            // Without translation XML the designer's Portuguese label texts stay, and any item
            // TryItemTraducao does not find also keeps its default.
            if (this.TraducaoXML != null)
            {
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorAdiantamentos, out traducao)) this.lblValorAdiantamentos.Text = traducao;
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorDesconto, out traducao)) this.lblValorDesconto.Text = traducao;
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosTotaAPagar, out traducao)) this.lblTotalAPagar.Text = traducao;
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosValorBruto, out traducao)) this.lblValorBruto.Text = traducao;
                if (this.TryItemTraducao((int)eReportItemTraducao.ResumoEncargosPercentualPagador, out traducao)) this.lblPercentualPagador.Text = traducao;
            }

            // Replaces the designer placeholder currency on all four amount lines with the same
            // output currency.
            this.lblMoedaD.Text = this.lblMoeda.Text = this.lblMoedaA.Text = this.lblMoedaTotal.Text = this.MoedaSaida;

        }

        
        #region Controle Exibição

        /// <summary>
        /// Attached to the Format events of groupFooter1, groupFooter2, groupHeader3 and
        /// groupFooter3, so visibility is recomputed each time any of them is formatted.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            var valor = 0.0m;

            // A band shows only when its value parses with invariant culture and is above zero,
            // for example "12.50" gives 12.50 and shows the discount, while null, "0" or
            // unparsable text hides it.
            this.groupFooter3.Visible = this.txtValorDesconto.Value != null && decimal.TryParse(this.txtValorDesconto.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0;
            this.groupHeader3.Visible = this.txtValorDesconto.Value != null && decimal.TryParse(this.txtValorDesconto.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0;
            // The advances band groupFooter2 follows the same rule using VALORADIANTAMENTO.
            this.groupFooter2.Visible = this.txtValorAdiantamentos.Value != null && decimal.TryParse(this.txtValorAdiantamentos.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0;

        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // groupHeader1 is formatted before groupFooter4 in the section order, so this decision
            // is made in time. A share of 60 shows the percentage line, while 100 or anything
            // unparsable hides it.
            var valor = 0.0m;
            // percentual participação do report no layout EUA
            this.groupFooter4.Visible = this.txtPercentualParticipacaoHeader.Value != null && decimal.TryParse(this.txtPercentualParticipacaoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor < 100;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Region Region Active Reports Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryOfChargesCapa));
            DataDynamics.ActiveReports.DataSources.XMLDataSource dataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            pageHeader = new DataDynamics.ActiveReports.PageHeader();
            detail = new DataDynamics.ActiveReports.Detail();
            subTaxaServices = new DataDynamics.ActiveReports.SubReport();
            line1 = new DataDynamics.ActiveReports.Line();
            lblValorDesconto = new DataDynamics.ActiveReports.TextBox();
            txtValorDesconto = new DataDynamics.ActiveReports.TextBox();
            textBox1 = new DataDynamics.ActiveReports.TextBox();
            lblValorBruto = new DataDynamics.ActiveReports.TextBox();
            pageFooter = new DataDynamics.ActiveReports.PageFooter();
            groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            lblMoeda = new DataDynamics.ActiveReports.TextBox();
            txtPercentualParticipacaoHeader = new DataDynamics.ActiveReports.TextBox();
            groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            lblMoedaTotal = new DataDynamics.ActiveReports.TextBox();
            lblTotalAPagar = new DataDynamics.ActiveReports.TextBox();
            textBox4 = new DataDynamics.ActiveReports.TextBox();
            line2 = new DataDynamics.ActiveReports.Line();
            lblValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            txtValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            lblMoedaD = new DataDynamics.ActiveReports.TextBox();
            lblMoedaA = new DataDynamics.ActiveReports.TextBox();
            groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            txtPercentualParticipacao = new DataDynamics.ActiveReports.TextBox();
            lblPercentualPagador = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoeda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).BeginInit();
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
            this.subTaxaServices});
            this.detail.Height = 0.2604167F;
            this.detail.Name = "detail";
            // 
            // subTaxaServices
            // 
            this.subTaxaServices.CloseBorder = false;
            this.subTaxaServices.Height = 0.15625F;
            this.subTaxaServices.Left = 0F;
            this.subTaxaServices.Name = "subTaxaServices";
            this.subTaxaServices.Report = null;
            this.subTaxaServices.ReportName = "subTaxaServices";
            this.subTaxaServices.Top = 0.05F;
            this.subTaxaServices.Width = 4.5F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.04000014F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.347F;
            this.line1.Width = 4.24998F;
            this.line1.X1 = 0.04000014F;
            this.line1.X2 = 4.28998F;
            this.line1.Y1 = 0.347F;
            this.line1.Y2 = 0.347F;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.CanShrink = true;
            this.lblValorDesconto.Height = 0.167F;
            this.lblValorDesconto.Left = 0.04F;
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblValorDesconto.Text = "Desconto";
            this.lblValorDesconto.Top = 0.07300001F;
            this.lblValorDesconto.Width = 1.7F;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.CanShrink = true;
            this.txtValorDesconto.DataField = "VALORDESCONTO";
            this.txtValorDesconto.Height = 0.167F;
            this.txtValorDesconto.Left = 3.086F;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.OutputFormat = resources.GetString("txtValorDesconto.OutputFormat");
            this.txtValorDesconto.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDesconto.Text = "R$ 9.999.999,99";
            this.txtValorDesconto.Top = 0.07300001F;
            this.txtValorDesconto.Width = 1.203999F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "VALORBRUTO";
            this.textBox1.Height = 0.167F;
            this.textBox1.Left = 3.086F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.textBox1.Text = "R$ 9.999.999,99";
            this.textBox1.Top = 0.17F;
            this.textBox1.Width = 1.203999F;
            // 
            // lblValorBruto
            // 
            this.lblValorBruto.Height = 0.167F;
            this.lblValorBruto.Left = 0.0400002F;
            this.lblValorBruto.Name = "lblValorBruto";
            this.lblValorBruto.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblValorBruto.Text = "Valor Bruto:";
            this.lblValorBruto.Top = 0.17F;
            this.lblValorBruto.Width = 1.7F;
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
            this.lblMoeda,
            this.line1,
            this.txtPercentualParticipacaoHeader});
            this.groupHeader1.Height = 0.3229167F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblMoeda
            // 
            this.lblMoeda.Height = 0.167F;
            this.lblMoeda.Left = 2.003F;
            this.lblMoeda.Name = "lblMoeda";
            this.lblMoeda.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblMoeda.Text = "R$";
            this.lblMoeda.Top = 0.17F;
            this.lblMoeda.Width = 1.033F;
            // 
            // txtPercentualParticipacaoHeader
            // 
            this.txtPercentualParticipacaoHeader.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacaoHeader.Height = 0.01F;
            this.txtPercentualParticipacaoHeader.Left = 0F;
            this.txtPercentualParticipacaoHeader.Name = "txtPercentualParticipacaoHeader";
            this.txtPercentualParticipacaoHeader.OutputFormat = resources.GetString("txtPercentualParticipacaoHeader.OutputFormat");
            this.txtPercentualParticipacaoHeader.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-cha" +
                "r-set: 0";
            this.txtPercentualParticipacaoHeader.Text = "R$ 9.999.999,99";
            this.txtPercentualParticipacaoHeader.Top = 0F;
            this.txtPercentualParticipacaoHeader.Visible = false;
            this.txtPercentualParticipacaoHeader.Width = 1.203999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblMoedaTotal,
            this.lblTotalAPagar,
            this.textBox4,
            this.line2});
            this.groupFooter1.Height = 0.247F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // lblMoedaTotal
            // 
            this.lblMoedaTotal.Height = 0.167F;
            this.lblMoedaTotal.Left = 2.003F;
            this.lblMoedaTotal.Name = "lblMoedaTotal";
            this.lblMoedaTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblMoedaTotal.Text = "R$";
            this.lblMoedaTotal.Top = 0.08000001F;
            this.lblMoedaTotal.Width = 1.033F;
            // 
            // lblTotalAPagar
            // 
            this.lblTotalAPagar.Height = 0.167F;
            this.lblTotalAPagar.Left = 0.04000092F;
            this.lblTotalAPagar.Name = "lblTotalAPagar";
            this.lblTotalAPagar.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblTotalAPagar.Text = "Total a Pagar";
            this.lblTotalAPagar.Top = 0.08000001F;
            this.lblTotalAPagar.Width = 1.7F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "VALORLIQUIDO";
            this.textBox4.Height = 0.167F;
            this.textBox4.Left = 3.076001F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-" +
                "char-set: 0";
            this.textBox4.Text = "R$ 9.999.999,99";
            this.textBox4.Top = 0.08000001F;
            this.textBox4.Width = 1.203999F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.04000086F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.0699999F;
            this.line2.Width = 4.249979F;
            this.line2.X1 = 0.04000086F;
            this.line2.X2 = 4.28998F;
            this.line2.Y1 = 0.0699999F;
            this.line2.Y2 = 0.0699999F;
            // 
            // lblValorAdiantamentos
            // 
            this.lblValorAdiantamentos.CanShrink = true;
            this.lblValorAdiantamentos.Height = 0.167F;
            this.lblValorAdiantamentos.Left = 0.04F;
            this.lblValorAdiantamentos.Name = "lblValorAdiantamentos";
            this.lblValorAdiantamentos.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblValorAdiantamentos.Text = "Adiantamentos";
            this.lblValorAdiantamentos.Top = 0F;
            this.lblValorAdiantamentos.Width = 1.7F;
            // 
            // txtValorAdiantamentos
            // 
            this.txtValorAdiantamentos.CanShrink = true;
            this.txtValorAdiantamentos.DataField = "VALORADIANTAMENTO";
            this.txtValorAdiantamentos.Height = 0.167F;
            this.txtValorAdiantamentos.Left = 3.076F;
            this.txtValorAdiantamentos.Name = "txtValorAdiantamentos";
            this.txtValorAdiantamentos.OutputFormat = resources.GetString("txtValorAdiantamentos.OutputFormat");
            this.txtValorAdiantamentos.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorAdiantamentos.Text = "R$ 9.999.999,99";
            this.txtValorAdiantamentos.Top = 0F;
            this.txtValorAdiantamentos.Width = 1.203999F;
            // 
            // lblMoedaD
            // 
            this.lblMoedaD.Height = 0.167F;
            this.lblMoedaD.Left = 2.003F;
            this.lblMoedaD.Name = "lblMoedaD";
            this.lblMoedaD.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblMoedaD.Text = "R$";
            this.lblMoedaD.Top = 0.07300001F;
            this.lblMoedaD.Width = 1.033F;
            // 
            // lblMoedaA
            // 
            this.lblMoedaA.Height = 0.167F;
            this.lblMoedaA.Left = 2.003F;
            this.lblMoedaA.Name = "lblMoedaA";
            this.lblMoedaA.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblMoedaA.Text = "R$";
            this.lblMoedaA.Top = 0F;
            this.lblMoedaA.Width = 1.033F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblValorAdiantamentos,
            this.lblMoedaA,
            this.txtValorAdiantamentos});
            this.groupFooter2.Height = 0.167F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblValorDesconto,
            this.lblMoedaD,
            this.txtValorDesconto});
            this.groupHeader3.Height = 0.3021666F;
            this.groupHeader3.Name = "groupHeader3";
            this.groupHeader3.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // groupHeader4
            // 
            this.groupHeader4.Height = 0F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPercentualParticipacao,
            this.lblPercentualPagador});
            this.groupFooter4.Height = 0.25F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // txtPercentualParticipacao
            // 
            this.txtPercentualParticipacao.CanShrink = true;
            this.txtPercentualParticipacao.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacao.Height = 0.167F;
            this.txtPercentualParticipacao.Left = 3.898999F;
            this.txtPercentualParticipacao.Name = "txtPercentualParticipacao";
            this.txtPercentualParticipacao.OutputFormat = resources.GetString("txtPercentualParticipacao.OutputFormat");
            this.txtPercentualParticipacao.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtPercentualParticipacao.Text = "88.77%";
            this.txtPercentualParticipacao.Top = 0.063F;
            this.txtPercentualParticipacao.Width = 0.3809996F;
            // 
            // lblPercentualPagador
            // 
            this.lblPercentualPagador.CanShrink = true;
            this.lblPercentualPagador.Height = 0.167F;
            this.lblPercentualPagador.Left = 2.756715E-07F;
            this.lblPercentualPagador.Name = "lblPercentualPagador";
            this.lblPercentualPagador.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblPercentualPagador.Text = "Sua participação no pagamento desta nota com o percentual de";
            this.lblPercentualPagador.Top = 0.063F;
            this.lblPercentualPagador.Width = 3.85F;
            // 
            // SummaryOfChargesCapa
            // 
            this.MasterReport = false;
            dataSource.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            dataSource.RecordsetPattern = "//NOTA";
            this.DataSource = dataSource;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
                        "t: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SummaryCharges_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoeda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
