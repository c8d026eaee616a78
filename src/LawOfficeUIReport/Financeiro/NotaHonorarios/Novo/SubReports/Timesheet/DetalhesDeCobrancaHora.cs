/*
 * Lays out timesheet items from XML records as rows of date, description, an optional requester
 * and time, and converts minute counts to hh:mm text in each row and in the totals. ReportStart
 * sets the date format and applies translated labels once. DataInitialize then uses TipoSumario to
 * pick which footer shows. During printing, the header and detail handlers use the "SOLICITANTE"
 * parameter to show or hide the requester column. The footer handlers leave the latest minute and
 * value totals in QtdMinutosReport and ValorTotalReport.
 */
using DataDynamics.ActiveReports;
using System.Windows.Forms;
using System.Xml;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Threading;


namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet
{
	public class DetalhesDeCobrancaHora : TemplateHonorariosTraducao, LawOfficeUIReport.Financeiro.NotaHonorarios.ITemplateDetalheValorMinutos
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtData;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao2;
		private DataDynamics.ActiveReports.Label lblData;
		private DataDynamics.ActiveReports.Label lblDescritivo;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Label lblHora;
		private DataDynamics.ActiveReports.TextBox txtQtdeHoras;
		private DataDynamics.ActiveReports.TextBox txtTotalHoras;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
		private DataDynamics.ActiveReports.TextBox txtVlLancamento;
		private DataDynamics.ActiveReports.Line lnHeader;
		private DataDynamics.ActiveReports.TextBox txtSolicitante;
		private DataDynamics.ActiveReports.Label lblSolicitante;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividadeQndTemSolicitante;

        public string ModeloAUtilizar { get; set; }

		public override XmlNode TraducaoXML {get;set;}
		private float _initialWidthDescricao {get;set;}

		public DetalhesDeCobrancaHora()
		{
			// The default of 0 collapses both total footers unless the caller sets TipoSumario
			// before the data initializes.
			TipoSumario = 0;
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must come after InitializeComponent, because that is where
			// txtDescricaoAtividade is created.
			_initialWidthDescricao = txtDescricaoAtividade.Width;

		}

		private void DetailedCharges_DataInitialize(object sender, System.EventArgs eArgs)
		{
			// A value of 1 shows only the per-group subtotal and 2 shows only the grand total. Any
			// other value zeroes both footers, and since CanShrink is set they take no space.
			switch (TipoSumario)
			{
				case 1:
					this.groupFooter1.Height = 0.18f;
					this.groupFooter2.Height = 0.0f;
					break;
				case 2:
					this.groupFooter2.Height = 0.18f;
					this.groupFooter1.Height = 0.0f;
					break;
				default:
					this.groupFooter1.Height = groupFooter2.Height = 0.0f;
					break;
			}
		}

		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			object valorMinutos = this.txtQtdeHoras.Value;
			int minutos;
			if (valorMinutos != null && int.TryParse(valorMinutos.ToString(), out minutos))
			{
				// Integer division happens before Truncate. For example, 135 minutes becomes
				// 135/60 = 2 and 135%60 = 15, which prints "02:15". Totals of 100 hours or more
				// print extra digits, so 6000 minutes prints "100:00".
				string valorConvertido = String.Format("{0:00}:{1:00}", Decimal.Truncate(minutos / 60), Decimal.Truncate(minutos % 60));
				this.txtQtdeHoras.Text = valorConvertido;
			}
		}

		private void groupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			object valorMinutos = this.txtTotalHoras.Value;
			int minutos;
			// The value is the MINUTOS subtotal for groupHeader1, and it is replaced in place by
			// its hh:mm string.
			if (int.TryParse(valorMinutos.ToString(),out minutos ))
			{
				this.txtTotalHoras.Value = String.Format("{0:00}:{1:00}", Decimal.Truncate(minutos / 60), Decimal.Truncate(minutos % 60));
				
			}
			// If the parse fails, TryParse leaves minutos at 0, so 0 minutes is reported. Each
			// group footer overwrites these totals, so they hold the most recent group.
			QtdMinutosReport = minutos;
			ValorTotalReport = Convert.ToDecimal(this.txtTotalValor.Value);
		}

		private void groupFooter2_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// The numeric subtotals are read before the minutes box is overwritten with hh:mm
			// text.
			QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
			ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
			string txtMinutosDezembalado = String.Format("{0:00}:{1:00}", Decimal.Truncate(this.QtdMinutosReport / 60), Decimal.Truncate(this.QtdMinutosReport % 60));
			this.txtGrandTotalMinutos.Text = txtMinutosDezembalado;
		}

		private void DetailedCharges_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Dates follow the short date pattern of the running thread's culture.
			this.txtData.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			Traduz();
		}

		private void Traduz()
		{
			// The blTraduziuGrid flag limits translation to once per instance. A key that
			// TryItemTraducao cannot resolve keeps the label's designer text.
			if (TraducaoXML != null && !this.blTraduziuGrid)
			{
				string itemTraducao;
				if (TryItemTraducao(103, out itemTraducao))
				{
					this.lblData.Text = itemTraducao;
				}
				if (TryItemTraducao(104, out itemTraducao))
				{
					this.lblDescritivo.Text = itemTraducao;
				}
				if (TryItemTraducao(13, out itemTraducao))
				{
					// Both total labels share one translation key.
					this.lblTotalizacao.Text = this.lblTotalizacao2.Text = itemTraducao;
				}
				if (TryItemTraducao(20, out itemTraducao))
				{
					this.lblHora.Text = itemTraducao;
				}
				if (TryItemTraducao(110, out itemTraducao))
				{
					this.lblSolicitante.Text = itemTraducao;
				}
				this.blTraduziuGrid = true;
			}
		}

		/// <summary>
		/// Selects the visible footer in DetailedCharges_DataInitialize.
		/// </summary>
		public int TipoSumario {get;set;}
		public decimal ValorTotalReport { get; set; }
		public int QtdMinutosReport { get; set; }
		/// <summary>
		/// Set by Traduz after the first translation.
		/// </summary>
		public bool blTraduziuGrid { get; set; }

		private void groupHeader1_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// Moving lblDescritivo right by the requester label's width gives 0.924 + 1.5 = 2.424,
			// which lines the header up with txtDescricaoAtividadeQndTemSolicitante.
			if (Parametros.Contains("SOLICITANTE"))
			{
				this.lblSolicitante.Visible = true;
				this.lblDescritivo.Location = new PointF( lblSolicitante.Location.X + lblSolicitante.Width,this.lblDescritivo.Location.Y);
			}
			else
			{
				this.lblSolicitante.Visible = false;
				this.lblDescritivo.Location = new PointF( lblSolicitante.Location.X ,this.lblDescritivo.Location.Y);
			}
		}

		private void detail_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// Both description boxes bind DESCRICAO. The 4.4-wide box at 2.424 sits beside the
			// requester column, and the 5.9-wide box replaces it when there is no requester.
			if (this.Parametros.Contains("SOLICITANTE"))
			{
				this.txtSolicitante.Visible = true;
				this.txtDescricaoAtividade.Visible = false;
				this.txtDescricaoAtividadeQndTemSolicitante.Visible = true;
			}
			else
			{
				this.txtSolicitante.Visible = false;
				this.txtDescricaoAtividade.Visible = true;
				this.txtDescricaoAtividadeQndTemSolicitante.Visible = false;
			}
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Section order nests groupHeader2 outside groupHeader1, so the groupHeader2 SubTotal
        /// boxes sum over more rows than the groupHeader1 ones.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaHora));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtSolicitante = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblDescritivo = new DataDynamics.ActiveReports.Label();
            this.lblHora = new DataDynamics.ActiveReports.Label();
            this.lblSolicitante = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.txtDescricaoAtividadeQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividadeQndTemSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtQtdeHoras,
            this.txtData,
            this.txtVlLancamento,
            this.txtDescricaoAtividade,
            this.Line2,
            this.txtSolicitante,
            this.txtDescricaoAtividadeQndTemSolicitante});
            this.detail.Height = 0.194F;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtQtdeHoras
            // 
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15F;
            this.txtQtdeHoras.Left = 6.955F;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.02F;
            this.txtQtdeHoras.Width = 0.48F;
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.322F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.022F;
            this.txtData.Width = 0.59F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 0.01F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.02083335F;
            this.txtVlLancamento.Visible = false;
            this.txtVlLancamento.Width = 0.01F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.9239999F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.019F;
            this.txtDescricaoAtividade.Width = 5.9F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.3400003F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.120001F;
            this.Line2.X1 = 0.3400003F;
            this.Line2.X2 = 7.460001F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15F;
            this.txtSolicitante.Left = 0.924F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.022F;
            this.txtSolicitante.Width = 1.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblData,
            this.lblDescritivo,
            this.lblHora,
            this.lblSolicitante});
            this.groupHeader1.Height = 0.1453333F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.322F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.01F;
            this.lblData.Width = 0.59F;
            // 
            // lblDescritivo
            // 
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.9239999F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.01F;
            this.lblDescritivo.Width = 1.5F;
            // 
            // lblHora
            // 
            this.lblHora.Height = 0.151F;
            this.lblHora.HyperLink = null;
            this.lblHora.Left = 6.955F;
            this.lblHora.Name = "lblHora";
            this.lblHora.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblHora.Text = "Horas";
            this.lblHora.Top = 0.01F;
            this.lblHora.Width = 0.48F;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.151F;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 0.924F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.01000001F;
            this.lblSolicitante.Width = 1.5F;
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
            this.txtTotalHoras.Left = 6.955F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.01F;
            this.txtTotalHoras.Width = 0.48F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 0.01F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01000001F;
            this.txtTotalValor.Visible = false;
            this.txtTotalValor.Width = 0.9500005F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 6.461F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.01F;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 6.46F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 1.000044F;
            this.line3.X1 = 6.46F;
            this.line3.X2 = 7.460044F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lnHeader});
            this.groupHeader2.Height = 0.02F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // lnHeader
            // 
            this.lnHeader.Height = 0F;
            this.lnHeader.Left = 0.23F;
            this.lnHeader.LineWeight = 1F;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Top = 0.01F;
            this.lnHeader.Width = 7.23F;
            this.lnHeader.X1 = 0.23F;
            this.lnHeader.X2 = 7.46F;
            this.lnHeader.Y1 = 0.01F;
            this.lnHeader.Y2 = 0.01F;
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
            this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 6.955F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.18F;
            this.txtGrandTotalMinutos.Visible = true;
            this.txtGrandTotalMinutos.Width = 0.48F;
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 0.01F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Visible = false;
            this.txtGrandTotalValor.Width = 0.95F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 6.461F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 6.46F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 1.000044F;
            this.line4.X1 = 6.46F;
            this.line4.X2 = 7.460044F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            // 
            // txtDescricaoAtividadeQndTemSolicitante
            // 
            this.txtDescricaoAtividadeQndTemSolicitante.DataField = "DESCRICAO";
            this.txtDescricaoAtividadeQndTemSolicitante.Height = 0.15F;
            this.txtDescricaoAtividadeQndTemSolicitante.Left = 2.424F;
            this.txtDescricaoAtividadeQndTemSolicitante.Name = "txtDescricaoAtividadeQndTemSolicitante";
            this.txtDescricaoAtividadeQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividadeQndTemSolicitante.Text = "dsDescricao";
            this.txtDescricaoAtividadeQndTemSolicitante.Top = 0.022F;
            this.txtDescricaoAtividadeQndTemSolicitante.Width = 4.4F;
            // 
            // DetalhesDeCobrancaHora
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividadeQndTemSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
	}
}
