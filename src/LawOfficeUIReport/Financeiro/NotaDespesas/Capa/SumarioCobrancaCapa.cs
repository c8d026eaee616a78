/*
 * Lays out a billing summary block that reports render as a subreport: the gross value, optional
 * tax, discount and advance lines, the total payable, and an optional payer participation line. At
 * report start it attaches a tax subreport when tax nodes exist, otherwise hiding the detail
 * section. It then applies translated labels and writes the output currency into every currency
 * label. While formatting, groupHeader1 reads hidden bound copies of the discount, advance and
 * percentage fields to decide which footers appear.
 */
namespace LawOfficeUIReport.Financeiro.NotaDespesas.Capa
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Resources;
	using System.Runtime.CompilerServices;
    using System.Xml;

    using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	public class SumarioCobrancaCapa : TemplateDespesasTraducao
	{
		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private TextBox lblValorDesconto;
		private TextBox txtValorDesconto;
		private TextBox textBox1;
		private TextBox lblValorBruto;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private SubReport subTaxaServices;
		private TextBox lblTotalAPagar;
		private TextBox textBox4;
		private TextBox lblValorAdiantamentos;
		private TextBox txtValorAdiantamentos;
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
		/// <summary>
		/// Hidden, 0.01-high copies placed in groupHeader1 so the raw discount, advance and
		/// percentage values can be read in its Format handler, before the footers showing them are
		/// laid out.
		/// </summary>
		private TextBox txtValorDescontoHeader;
		private TextBox txtValorAdiantamentosHeader;
        private GroupHeader groupHeader4;
        private GroupFooter groupFooter4;
        private TextBox lblPercentualPagador;
        private TextBox txtPercentualParticipacao;
        private TextBox txtPercentualParticipacaoHeader;

        /// <summary>
        /// Passed unchanged to the SummaryOfTaxes subreport.
        /// </summary>
        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }

        public SumarioCobrancaCapa()
		{
			InitializeComponent();
		}

        private void SummaryCharges_ReportStart(object sender, EventArgs e)
        {
            // Hiding detail here also feeds the line1 decision in groupHeader1_Format, which runs
            // later.
            if (isNodeExists("IMPOSTOS/IMPOSTO"))
            {
                subTaxaServices.DataField = "IMPOSTOS/IMPOSTO";
                subTaxaServices.Report = new SummaryOfTaxes() { ModeloAUtilizar = ModeloAUtilizar, TraducaoXML = TraducaoXML, MoedaSaida = MoedaSaida };
            }
            else
            {
                this.detail.Visible = false;
            }

            string cRetorno;
            // Only keys that are found replace a label; the others keep their designer text.
            if (TraducaoXML != null)
            {
                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_ADIANTAMENTOS, out cRetorno))
                    lblValorAdiantamentos.Text = cRetorno;

                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_DESCONTO, out cRetorno))
                    lblValorDesconto.Text = cRetorno;

                if (TryItemTraducao(LabelPTraducao.NOTA_DESPESAS_PAGAR, out cRetorno))
                    lblTotalAPagar.Text = cRetorno;

                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_BRUTO, out cRetorno))
                    lblValorBruto.Text = cRetorno;

                if (TryItemTraducao(LabelPTraducao.PERCENTUAL_PARTICIPACAO_PAGADOR, out cRetorno))
                    lblPercentualPagador.Text = cRetorno;
            }

            lblMoeda.Text = lblMoedaD.Text = lblMoedaA.Text = lblMoedaTotal.Text = MoedaSaida;
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null, unparsable or non-positive discount or advance hides its footer. For example,
        /// "0.00" hides the footer and "150.50" shows it. The participation footer shows only below
        /// 100, so "60" shows it and "100" hides it.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            decimal valor = 0.0m;

            groupFooter3.Visible = txtValorDescontoHeader.Value != null
                && decimal.TryParse(txtValorDescontoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor)
                && valor > decimal.Zero;

            groupFooter2.Visible = txtValorAdiantamentosHeader.Value != null
                && decimal.TryParse(txtValorAdiantamentosHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor)
                && valor > decimal.Zero;

            groupFooter4.Visible = txtPercentualParticipacaoHeader.Value != null
                && decimal.TryParse(txtPercentualParticipacaoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor)
                && valor < 100m;

            // The separator is drawn only when a tax, discount or advance line sits between the
            // gross value and the total.
            line1.Visible = detail.Visible || groupFooter3.Visible || groupFooter2.Visible;
        }
		

		#region ActiveReports Designer generated code
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}


        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SumarioCobrancaCapa));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subTaxaServices = new DataDynamics.ActiveReports.SubReport();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.lblValorBruto = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblMoeda = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDescontoHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtValorAdiantamentosHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentualParticipacaoHeader = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblMoedaTotal = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalAPagar = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.txtValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.lblMoedaD = new DataDynamics.ActiveReports.TextBox();
            this.lblMoedaA = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblPercentualPagador = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentualParticipacao = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoeda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).BeginInit();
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
            this.lblValorDesconto.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblValorDesconto.Text = "Desconto";
            this.lblValorDesconto.Top = 1.490116E-08F;
            this.lblValorDesconto.Width = 1.7F;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.CanShrink = true;
            this.txtValorDesconto.DataField = "VALORDESCONTO";
            this.txtValorDesconto.Height = 0.167F;
            this.txtValorDesconto.Left = 3.076F;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.OutputFormat = resources.GetString("txtValorDesconto.OutputFormat");
            this.txtValorDesconto.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDesconto.Text = "R$ 9.999.999,99";
            this.txtValorDesconto.Top = 0F;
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
            this.groupHeader1.CanGrow = false;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox1,
            this.lblValorBruto,
            this.lblMoeda,
            this.line1,
            this.txtValorDescontoHeader,
            this.txtValorAdiantamentosHeader,
            this.txtPercentualParticipacaoHeader});
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblMoeda
            // 
            this.lblMoeda.Height = 0.167F;
            this.lblMoeda.Left = 2.003F;
            this.lblMoeda.Name = "lblMoeda";
            this.lblMoeda.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; " +
                "ddo-char-set: 0";
            this.lblMoeda.Text = "R$";
            this.lblMoeda.Top = 0.17F;
            this.lblMoeda.Width = 1.033F;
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
            // txtPercentualParticipacaoHeader
            // 
            this.txtPercentualParticipacaoHeader.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacaoHeader.Height = 0.01F;
            this.txtPercentualParticipacaoHeader.Left = 0F;
            this.txtPercentualParticipacaoHeader.Name = "txtPercentualParticipacaoHeader";
            this.txtPercentualParticipacaoHeader.OutputFormat = resources.GetString("txtPercentualParticipacaoHeader.OutputFormat");
            this.txtPercentualParticipacaoHeader.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-ch" +
                "ar-set: 0";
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
            this.lblMoedaTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: middle" +
                "; ddo-char-set: 0";
            this.lblMoedaTotal.Text = "R$";
            this.lblMoedaTotal.Top = 0.08000001F;
            this.lblMoedaTotal.Width = 1.033F;
            // 
            // lblTotalAPagar
            // 
            this.lblTotalAPagar.Height = 0.167F;
            this.lblTotalAPagar.Left = 0.04000092F;
            this.lblTotalAPagar.Name = "lblTotalAPagar";
            this.lblTotalAPagar.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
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
            this.textBox4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; white-space: nowrap; ddo" +
                "-char-set: 0";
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
            this.lblValorAdiantamentos.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
                "; ddo-char-set: 0";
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
            this.lblMoedaD.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
                "; ddo-char-set: 0";
            this.lblMoedaD.Text = "R$";
            this.lblMoedaD.Top = 0F;
            this.lblMoedaD.Width = 1.033F;
            // 
            // lblMoedaA
            // 
            this.lblMoedaA.Height = 0.167F;
            this.lblMoedaA.Left = 2.003F;
            this.lblMoedaA.Name = "lblMoedaA";
            this.lblMoedaA.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
                "; ddo-char-set: 0";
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
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblValorDesconto,
            this.lblMoedaD,
            this.txtValorDesconto});
            this.groupFooter3.Height = 0.167F;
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
            this.lblPercentualPagador,
            this.txtPercentualParticipacao});
            this.groupFooter4.Height = 0.25F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // lblPercentualPagador
            // 
            this.lblPercentualPagador.CanShrink = true;
            this.lblPercentualPagador.Height = 0.167F;
            this.lblPercentualPagador.Left = 0F;
            this.lblPercentualPagador.Name = "lblPercentualPagador";
            this.lblPercentualPagador.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middl" +
                "e; ddo-char-set: 0";
            this.lblPercentualPagador.Text = "Sua participação no pagamento desta nota com o percentual de";
            this.lblPercentualPagador.Top = 0.06F;
            this.lblPercentualPagador.Width = 3.85F;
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
            this.txtPercentualParticipacao.Top = 0.06F;
            this.txtPercentualParticipacao.Width = 0.3809996F;
            // 
            // SummaryCharges
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: no" +
                        "rmal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SummaryCharges_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoeda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoedaA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
