/*
 * Lays out an ActiveReports subreport of timesheet items (date, professional, optional requester,
 * category, hourly rate, minutes and billed value), with a subtotal footer for groupHeader1 and a
 * grand-total footer for groupHeader2. Minutes arrive as integer counts, and each Format handler
 * rewrites them as "hh:mm" text after the sums are taken. TipoSumario, read at DataInitialize,
 * picks which footer gets height, and those footers' Format handlers copy their totals into
 * QtdMinutosReport and ValorTotalReport for the caller. ReportStart sets the date format and
 * applies translated captions once. A "SOLICITANTE" entry in Parametros switches the requester
 * column on in both the header and the detail rows.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Threading;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet
{
	public class DetalhesDeCobrancaDataFuncDescCatHoraValor
        : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos
	{
        public string ModeloAUtilizar { get; set; }

        public override XmlNode TraducaoXML { get; set; }

        public string MoedaSaida { get; set; }

        /// <summary>
        /// 1= somente horas
        /// 2= somente valor
        /// </summary>
        public int TipoSumario { get; set; }

        public decimal ValorTotalReport { get; set; }
        public int QtdMinutosReport { get; set; }

        /// <summary>
        /// Holds the designer width of lblProfissional (2.65), so groupHeader2_BeforePrint can
        /// shrink it and later restore it.
        /// </summary>
        private float _initialWidthProfissional { get; set; }

        /// <summary>
        /// Becomes true after the first translation pass, so Traduz never relabels the captions or
        /// appends the currency twice.
        /// </summary>
        public bool blTraduziuGrid { get; set; }

		public DetalhesDeCobrancaDataFuncDescCatHoraValor()
		{
            TipoSumario = 0;

			InitializeComponent();

            // Must run after InitializeComponent, since the label does not exist before then.
            _initialWidthProfissional = lblProfissional.Width;
		}

		private void DetailedCharges_DataInitialize(object sender, System.EventArgs eArgs)
		{
            // Value 1 gives groupFooter1 0.18 height, and value 2 gives it to groupFooter2
            // instead. Any other value, including the constructor's 0, sets both footers to height
            // 0.
            switch (TipoSumario)
            {
                case 1: //somente horas
                    this.groupFooter1.Height = 0.18f;
                    this.groupFooter2.Height = 0f;
                    break;
                case 2: //somente valor
                    this.groupFooter2.Height = 0.18f;
                    this.groupFooter1.Height = 0f;
                    break;
                default:
                    this.groupFooter1.Height = this.groupFooter2.Height = 0f;
                    break;
            }
		}

		private void detail_Format(object sender, System.EventArgs eArgs)
		{
            int minutos;
            object objMinutos = txtQtdeHoras.Value;

            if (objMinutos != null && int.TryParse(objMinutos.ToString(), out minutos))
            {
                // Integer division splits the count: 135 minutes gives 135/60 = 2 and 135%60 = 15,
                // which prints "02:15". Counts of 6000 or more print three hour digits, e.g.
                // "100:00".
                string minutos_convertido = string.Format("{0:00}:{1:00}", decimal.Truncate(minutos / 60), decimal.Truncate(minutos % 60));
                txtQtdeHoras.Text = minutos_convertido;
            }
		}

        private void groupHeader1_Format(object sender, EventArgs e)
        {
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            object objMinutos = txtTotalHoras.Value;
            int minutos;
            // When parsing fails, TryParse leaves minutos at 0, so QtdMinutosReport below becomes
            // 0 and the box keeps its raw value.
            if (int.TryParse(objMinutos.ToString(), out minutos))
            {
                txtTotalHoras.Value = string.Format("{0:00}:{1:00}",
                                                    decimal.Truncate(minutos / 60),
                                                    decimal.Truncate(minutos % 60));
            }
            // Publishes the subtotal to the caller. When groupFooter2 formats later, it overwrites
            // both values with the grand totals.
            QtdMinutosReport = minutos;
            ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
        }

        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // Reads the summed minute count before the Text is replaced with "hh:mm", because the
            // conversion below needs the number.
            QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);

            string minutos_convertido = string.Format("{0:00}:{1:00}", decimal.Truncate(QtdMinutosReport / 60), decimal.Truncate(QtdMinutosReport % 60));
            txtGrandTotalMinutos.Text = minutos_convertido;
        }

        private void DetailedCharges_ReportStart(object sender, EventArgs e)
        {
            // Replaces the designer's resource date format with the current thread culture's short
            // date pattern.
            txtData.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Traduz();
        }

        private void Traduz()
        {
            // Each TryItemTraducao lookup that fails leaves that label's designer text in place.
            if( TraducaoXML != null && !blTraduziuGrid )
            {
                string valorTraduzido;

                if (TryItemTraducao(103, out valorTraduzido)) { lblData.Text = valorTraduzido; }
                if( TryItemTraducao(19, out valorTraduzido) ) { lblProfissional.Text = valorTraduzido; }
                if (TryItemTraducao(29, out valorTraduzido)) { lblCategoria.Text = valorTraduzido; }
                if( TryItemTraducao(109, out valorTraduzido) ) { lblValorCalculado.Text = valorTraduzido; }
                if (TryItemTraducao(13, out valorTraduzido)) { lblTotalizacao.Text = lblTotalizacao2.Text = valorTraduzido; }
                if (TryItemTraducao(20, out valorTraduzido)) { lblHora.Text = valorTraduzido; }
                if (TryItemTraducao(40, out valorTraduzido)) { lblValorHoraProf.Text = valorTraduzido; }
                if (TryItemTraducao(110, out valorTraduzido)) { lblSolicitante.Text = valorTraduzido; }
                
                // Appends the output currency in parentheses, e.g. "Valor" with MoedaSaida "USD"
                // becomes "Valor (USD)". This runs even when the lookup for that label failed.
                lblValorCalculado.Text = string.Format("{0} ({1})", lblValorCalculado.Text, MoedaSaida);
                blTraduziuGrid = true;
            }
        }

        private void groupHeader2_BeforePrint(object sender, EventArgs e)
        {
            if( Parametros.Contains("SOLICITANTE") )
            {
                lblSolicitante.Visible = true;
                // The widths give 2.65 - 1.192 = 1.458, which matches the narrower name box shown
                // in the detail rows.
                lblProfissional.Width = _initialWidthProfissional - lblSolicitante.Width;
            }
            else
            {
                lblSolicitante.Visible = false;
                lblProfissional.Width = _initialWidthProfissional;
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Both name boxes are bound to NOME. This swaps the 2.65-wide lblFuncionario for the
            // 1.458-wide box, which leaves room for txtSolicitante at left 2.39.
            if( Parametros.Contains("SOLICITANTE") )
            {
                txtSolicitante.Visible = true;
                lblFuncionario.Visible = false;
                txtdsFuncionarioQndTemSolicitante.Visible = true;
            }
            else
            {
                txtSolicitante.Visible = false;
                lblFuncionario.Visible = true;
                txtdsFuncionarioQndTemSolicitante.Visible = false;
            }
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;

		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtData;
		private DataDynamics.ActiveReports.TextBox txtVlLancamento;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox lblTotalizacao2;
        private Label lblData;
        private Label lblCategoria;
        private Label lblValorCalculado;
        private Line line4;
        private Label lblHora;
        /// <summary>
        /// Bound to raw MINUTOS, and detail_Format replaces its text with "hh:mm" on each row.
        /// </summary>
        private TextBox txtQtdeHoras;
        private TextBox txtTotalHoras;
        /// <summary>
        /// Sums MINUTOS over groupHeader2, and groupFooter2_Format converts the sum to "hh:mm".
        /// </summary>
        private TextBox txtGrandTotalMinutos;
        private TextBox lblFuncionario;
        private Line lnHeader;
        private Label lblProfissional;
        private TextBox txtCategoria;
        private TextBox txtValorHora;
        private Label lblValorHoraProf;
        private TextBox txtSolicitante;
        private Label lblSolicitante;
        private TextBox txtdsFuncionarioQndTemSolicitante;
		
		/// <summary>
		/// Builds the sections in print order: page header, groupHeader2, groupHeader1, detail, the
		/// two footers, then the page footer. It also binds the subreport to an XML source whose
		/// recordset pattern selects the ITEM nodes.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaDataFuncDescCatHoraValor));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.txtCategoria = new DataDynamics.ActiveReports.TextBox();
            this.txtValorHora = new DataDynamics.ActiveReports.TextBox();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtSolicitante = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblCategoria = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.lblHora = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.lblProfissional = new DataDynamics.ActiveReports.Label();
            this.lblValorHoraProf = new DataDynamics.ActiveReports.Label();
            this.lblSolicitante = new DataDynamics.ActiveReports.Label();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.txtdsFuncionarioQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoraProf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsFuncionarioQndTemSolicitante)).BeginInit();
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
            this.txtDescricaoAtividade,
            this.txtData,
            this.Line2,
            this.lblFuncionario,
            this.txtCategoria,
            this.txtValorHora,
            this.txtQtdeHoras,
            this.txtVlLancamento,
            this.txtSolicitante,
            this.txtdsFuncionarioQndTemSolicitante});
            this.detail.Height = 0.3935F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.39F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.22F;
            this.txtDescricaoAtividade.Width = 7.05F;
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.342F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.033F;
            this.txtData.Width = 0.59F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.34F;
            this.Line2.LineWeight = 1.5F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.120001F;
            this.Line2.X1 = 0.34F;
            this.Line2.X2 = 7.460001F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.DataField = "NOME";
            this.lblFuncionario.Height = 0.15F;
            this.lblFuncionario.Left = 0.932F;
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.lblFuncionario.Text = "dsNomeFuncionario";
            this.lblFuncionario.Top = 0.031F;
            this.lblFuncionario.Width = 2.65F;
            // 
            // txtCategoria
            // 
            this.txtCategoria.DataField = "CATEGORIA";
            this.txtCategoria.Height = 0.15F;
            this.txtCategoria.Left = 3.602F;
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtCategoria.Text = "dsCategoria";
            this.txtCategoria.Top = 0.031F;
            this.txtCategoria.Width = 1.438F;
            // 
            // txtValorHora
            // 
            this.txtValorHora.DataField = "VALORVENDA";
            this.txtValorHora.Height = 0.15F;
            this.txtValorHora.Left = 5.050001F;
            this.txtValorHora.Name = "txtValorHora";
            this.txtValorHora.OutputFormat = resources.GetString("txtValorHora.OutputFormat");
            this.txtValorHora.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.txtValorHora.Text = "US$ 9.999.999,99";
            this.txtValorHora.Top = 0.03183335F;
            this.txtValorHora.Width = 0.9F;
            // 
            // txtQtdeHoras
            // 
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15F;
            this.txtQtdeHoras.Left = 5.97F;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.031F;
            this.txtQtdeHoras.Width = 0.48F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 6.485001F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.03183335F;
            this.txtVlLancamento.Width = 0.9499995F;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15F;
            this.txtSolicitante.Left = 2.39F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.03300001F;
            this.txtSolicitante.Width = 1.192F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.342F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.02500001F;
            this.lblData.Width = 0.59F;
            // 
            // lblCategoria
            // 
            this.lblCategoria.Height = 0.151F;
            this.lblCategoria.HyperLink = null;
            this.lblCategoria.Left = 3.602F;
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblCategoria.Text = "Categoria";
            this.lblCategoria.Top = 0.025F;
            this.lblCategoria.Width = 1.438F;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.485F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle" +
                "; white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.02500001F;
            this.lblValorCalculado.Width = 0.9500003F;
            // 
            // lblHora
            // 
            this.lblHora.Height = 0.151F;
            this.lblHora.HyperLink = null;
            this.lblHora.Left = 5.97F;
            this.lblHora.Name = "lblHora";
            this.lblHora.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-char-set: 0";
            this.lblHora.Text = "Horas";
            this.lblHora.Top = 0.025F;
            this.lblHora.Width = 0.48F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalHoras,
            this.txtTotalValor,
            this.lblTotalizacao,
            this.line3});
            this.groupFooter1.Height = 0.18F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtTotalHoras
            // 
            this.txtTotalHoras.DataField = "MINUTOS";
            this.txtTotalHoras.Height = 0.15F;
            this.txtTotalHoras.Left = 5.97F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; d" +
                "do-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.02f;
            this.txtTotalHoras.Width = 0.48f;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.485F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.02f;
            this.txtTotalValor.Width = 0.9500005F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 5.541F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.02f;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 5.46F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01f;
            this.line3.Width = 2.0F;
            this.line3.X1 = 5.46f;
            this.line3.X2 = 7.46f;
            this.line3.Y1 = 0.01f;
            this.line3.Y2 = 0.01f;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lnHeader,
            this.lblData,
            this.lblProfissional,
            this.lblCategoria,
            this.lblHora,
            this.lblValorCalculado,
            this.lblValorHoraProf,
            this.lblSolicitante});
            this.groupHeader2.Height = 0.1811667F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.BeforePrint += new System.EventHandler(this.groupHeader2_BeforePrint);
            // 
            // lnHeader
            // 
            this.lnHeader.Height = 0F;
            this.lnHeader.Left = 0.23F;
            this.lnHeader.LineWeight = 1.5F;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Top = 0.01F;
            this.lnHeader.Width = 7.23F;
            this.lnHeader.X1 = 0.23F;
            this.lnHeader.X2 = 7.46F;
            this.lnHeader.Y1 = 0.01F;
            this.lnHeader.Y2 = 0.01F;
            // 
            // lblProfissional
            // 
            this.lblProfissional.Height = 0.151F;
            this.lblProfissional.HyperLink = null;
            this.lblProfissional.Left = 0.9319998F;
            this.lblProfissional.Name = "lblProfissional";
            this.lblProfissional.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblProfissional.Text = "Profissional";
            this.lblProfissional.Top = 0.02500002F;
            this.lblProfissional.Width = 2.65F;
            // 
            // lblValorHoraProf
            // 
            this.lblValorHoraProf.Height = 0.151F;
            this.lblValorHoraProf.HyperLink = null;
            this.lblValorHoraProf.Left = 5.05F;
            this.lblValorHoraProf.Name = "lblValorHoraProf";
            this.lblValorHoraProf.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle" +
                "; white-space: nowrap; ddo-char-set: 0";
            this.lblValorHoraProf.Text = "Hora Prof. (R$)";
            this.lblValorHoraProf.Top = 0.025F;
            this.lblValorHoraProf.Width = 0.9F;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.151F;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 2.39F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.025F;
            this.lblSolicitante.Width = 1.192F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.CanShrink = true;
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalMinutos,
            this.txtGrandTotalValor,
            this.lblTotalizacao2,
            this.line4});
            this.groupFooter2.Height = 0.33625F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 5.97F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; " +
                "ddo-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.18f;
            this.txtGrandTotalMinutos.Visible = true;
            this.txtGrandTotalMinutos.Width = 0.48F;
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.485F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; d" +
                "do-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18f;
            this.txtGrandTotalValor.Width = 0.95F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 5.541F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18f;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.46F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18f;
            this.line4.Width = 2.0F;
            this.line4.X1 = 5.46f;
            this.line4.X2 = 7.46f;
            this.line4.Y1 = 0.18f;
            this.line4.Y2 = 0.18f;
            // 
            // txtdsFuncionarioQndTemSolicitante
            // 
            this.txtdsFuncionarioQndTemSolicitante.DataField = "NOME";
            this.txtdsFuncionarioQndTemSolicitante.Height = 0.15F;
            this.txtdsFuncionarioQndTemSolicitante.Left = 0.932F;
            this.txtdsFuncionarioQndTemSolicitante.Name = "txtdsFuncionarioQndTemSolicitante";
            this.txtdsFuncionarioQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtdsFuncionarioQndTemSolicitante.Text = "dsNomeFuncionario";
            this.txtdsFuncionarioQndTemSolicitante.Top = 0.03300001F;
            this.txtdsFuncionarioQndTemSolicitante.Width = 1.458F;
            // 
            // DetalhesDeCobrancaDataFuncDescCatHoraValor
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.460001F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
                        ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoraProf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsFuncionarioQndTemSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
