/*
 * Lays out an ActiveReports subreport that prints charge rows (date, employee, category,
 * description and value) from XML data, with a subtotal footer and a grand-total footer. At
 * ReportStart the date column takes the current culture's short date pattern, the columns are
 * arranged, and translated header texts are applied. DataInitialize uses TipoSumario to choose
 * which total footer is visible. Each footer's Format event copies the total it shows into
 * ValorTotalReport.
 */
using System;
using System.ComponentModel;
using System.Xml;
using LawOfficeUIReport.Common;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Collections.Generic;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
	/// <summary>
	/// Summary description for DetailedChargesCustomCols.
	/// </summary>
	public class DetailedChargesCustomCols : TemplateDespesasTraducao, LawOfficeUIReport.Financeiro.NotaDespesas.ITemplateDetalheDespesaCaso
	{

		public string MoedaSaida { get; set; }
		public bool ExibeCategoria { get; set; }
		public bool ExibeFuncionario { get; set; }

		/// <summary>
		/// TipoSumario starts at 0. DataInitialize reads it later, so callers must set it before
		/// the report runs.
		/// </summary>
		public DetailedChargesCustomCols()
		{
			//This call is required by the Windows Form Designer.
			TipoSumario = 0;
			InitializeComponent();
		}

		private void DetailedCharges_DataInitialize(object sender, System.EventArgs eventArgs)
		{
			// Only one total footer keeps its 0.18 height. Any TipoSumario value outside the two
			// cases collapses both footers, so no total prints.
			switch (TipoSumario)
			{
				case (int)enumTipoSumario.NoFinalDoCaso:
					groupFooter1.Height = 0.18f;
					groupFooter2.Height = 0.0f;
					break;
				case (int)enumTipoSumario.NoFinalDoRelatorio:
					groupFooter2.Height = 0.18f;
					groupFooter1.Height = 0.0f;
					break;
				default:
					groupFooter1.Height = groupFooter2.Height = 0.0f;
					break;
			}
		}

		private void detail_Format(object sender, System.EventArgs eventArgs)
		{
		}

		private void groupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			// Convert.ToDecimal turns a null Value into 0, so an empty group leaves
			// ValorTotalReport at 0 rather than throwing.
			ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
		}

		private void groupFooter2_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// Both BeforePrint and Format write the grand total here, so whichever event fires
			// last sets the value.
			ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void groupFooter2_Format(object sender, System.EventArgs eArgs)
		{
			ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
		}

		private void DetailedCharges_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.txtData.OutputFormat =
				System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			// Calling the header handler here arranges the columns before the first group renders.
			// Re-running it per group gives the same positions, because every Left value comes
			// from fixed designer values.
			groupHeader1_Format(sender, eArgs);
			Traduz();
		}


		private void groupHeader1_Format(object sender, EventArgs e)
		{
			ARControl labelProSerDisplayed = null;
			// Worked example with category only: the category column moves to 0.942, so the
			// description starts at 0.942+1.043+0.1 = 2.085 and is 6.475-2.085 ≈ 4.39 wide. With
			// both columns or neither, the description starts after the category column at 3.198.
			if (this.ExibeCategoria && !this.ExibeFuncionario)
			{
				this.lblCategoria.Left = this.txtCategoria.Left = this.lblProfissional.Left;
				labelProSerDisplayed = this.lblCategoria;
			}
			else if (!this.ExibeCategoria && this.ExibeFuncionario)
			{
				labelProSerDisplayed = this.lblProfissional;
			}
			else
			{
				labelProSerDisplayed = this.lblCategoria;
			}
			if (labelProSerDisplayed != null)
			{
				this.lblDescritivo.Left = this.txtDescricaoAtividade.Left = labelProSerDisplayed.Left + labelProSerDisplayed.Width + 0.1f;
				// The description always stretches to the left edge of the value column.
				this.lblDescritivo.Width = this.txtDescricaoAtividade.Width = this.lblValorCalculado.Left - this.lblDescritivo.Left;
				// Visibility follows the flags even when the category column has been moved into
				// the employee slot.
				this.lblProfissional.Visible = this.txtFuncionario.Visible = ExibeFuncionario;
				this.lblCategoria.Visible = this.txtCategoria.Visible = ExibeCategoria;
			}
		}



		public int TipoSumario { get; set; }
		//Internal Variables that receive the Total of the Report
		public decimal ValorTotalReport { get; set; }

		public override XmlNode TraducaoXML { get; set; }

		/// <summary>
		/// Set once the labels are translated, so later ReportStart runs skip the lookup.
		/// </summary>
		private bool blTraduziuGrid;
		/// <summary>
		/// Does nothing unless TraducaoXML is set before ReportStart. Any id that TryItemTraducao
		/// fails on keeps the designer text.
		/// </summary>
		private void Traduz()
		{
			if ((TraducaoXML != null) && !blTraduziuGrid)
			{
				string strLabel;
				if (TryItemTraducao(103, out strLabel))
				{
					lblData.Text = strLabel;
				}

				if (TryItemTraducao(104, out strLabel))
				{
					lblDescritivo.Text = strLabel;
				}

				if (TryItemTraducao(109, out strLabel))
				{
					lblValorCalculado.Text = strLabel;
				}
				if (TryItemTraducao(13, out strLabel))
				{
					// One translated text serves both "Total:" labels.
					lblTotalizacao.Text = lblTotalizacao2.Text = strLabel;
				}
				if (TryItemTraducao(29, out strLabel))
				{
					this.lblCategoria.Text = strLabel;
				}
				if (TryItemTraducao(19, out strLabel))
				{
					this.lblProfissional.Text = strLabel;
				}

				this.blTraduziuGrid = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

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
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao2;
		private DataDynamics.ActiveReports.Label lblData;
		private DataDynamics.ActiveReports.Label lblDescritivo;
		private DataDynamics.ActiveReports.Label lblValorCalculado;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox txtFuncionario;
		private DataDynamics.ActiveReports.TextBox txtCategoria;
		private DataDynamics.ActiveReports.Label lblProfissional;
		private DataDynamics.ActiveReports.Label lblCategoria;

		/// <summary>
		/// groupHeader2 wraps groupHeader1, so txtTotalValor sums VALORFATURADO per inner group and
		/// txtGrandTotalValor sums it over the outer group.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetailedChargesCustomCols));
			DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtData = new DataDynamics.ActiveReports.TextBox();
			this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
			this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtFuncionario = new DataDynamics.ActiveReports.TextBox();
			this.txtCategoria = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblData = new DataDynamics.ActiveReports.Label();
			this.lblDescritivo = new DataDynamics.ActiveReports.Label();
			this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
			this.lblProfissional = new DataDynamics.ActiveReports.Label();
			this.lblCategoria = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
			this.line4 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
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
			this.txtData,
			this.txtVlLancamento,
			this.txtDescricaoAtividade,
			this.Line2,
			this.txtFuncionario,
			this.txtCategoria});
			this.detail.Height = 0.18F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtData
			// 
			this.txtData.DataField = "DATA";
			this.txtData.Height = 0.15F;
			this.txtData.Left = 0.332F;
			this.txtData.Name = "txtData";
			this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
			this.txtData.Style = "font-size: 6.75pt; ddo-char-set: 0";
			this.txtData.Text = "10/01/2006";
			this.txtData.Top = 0.022F;
			this.txtData.Width = 0.59F;
			// 
			// txtVlLancamento
			// 
			this.txtVlLancamento.DataField = "VALORFATURADO";
			this.txtVlLancamento.Height = 0.15F;
			this.txtVlLancamento.Left = 6.475004F;
			this.txtVlLancamento.Name = "txtVlLancamento";
			this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
			this.txtVlLancamento.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtVlLancamento.Text = "US$ 9.999.999,99";
			this.txtVlLancamento.Top = 0.02083335F;
			this.txtVlLancamento.Width = 0.9499995F;
			// 
			// txtDescricaoAtividade
			// 
			this.txtDescricaoAtividade.DataField = "DESCRICAO";
			this.txtDescricaoAtividade.Height = 0.15F;
			this.txtDescricaoAtividade.Left = 3.158F;
			this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
			this.txtDescricaoAtividade.Style = "font-size: 6.75pt; ddo-char-set: 0";
			this.txtDescricaoAtividade.Text = "dsDescricao";
			this.txtDescricaoAtividade.Top = 0.019F;
			this.txtDescricaoAtividade.Width = 3.3F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.33F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.01F;
			this.Line2.Width = 7.120004F;
			this.Line2.X1 = 0.33F;
			this.Line2.X2 = 7.450004F;
			this.Line2.Y1 = 0.01F;
			this.Line2.Y2 = 0.01F;
			// 
			// txtFuncionario
			// 
			this.txtFuncionario.DataField = "NOMEFAVORECIDO";
			this.txtFuncionario.Height = 0.15F;
			this.txtFuncionario.Left = 0.942F;
			this.txtFuncionario.Name = "txtFuncionario";
			this.txtFuncionario.Style = "font-size: 6.75pt; ddo-char-set: 0";
			this.txtFuncionario.Text = "dsFuncionario";
			this.txtFuncionario.Top = 0.019F;
			this.txtFuncionario.Width = 1.043F;
			// 
			// txtCategoria
			// 
			this.txtCategoria.DataField = "CATEGORIA";
			this.txtCategoria.Height = 0.151F;
			this.txtCategoria.HyperLink = null;
			this.txtCategoria.Left = 2.055F;
			this.txtCategoria.Name = "txtCategoria";
			this.txtCategoria.Style = "font-size: 6.75pt; font-weight: normal; white-space: inherit; ddo-char-set: 0";
			this.txtCategoria.Text = "dsCategoria";
			this.txtCategoria.Top = 0.021F;
			this.txtCategoria.Width = 1.043F;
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
			this.lblValorCalculado,
			this.lblProfissional,
			this.lblCategoria});
			this.groupHeader1.Height = 0.1666666F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// lblData
			// 
			this.lblData.Height = 0.151F;
			this.lblData.HyperLink = null;
			this.lblData.Left = 0.332F;
			this.lblData.Name = "lblData";
			this.lblData.Style = "font-size: 6.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
			this.lblData.Text = "Data";
			this.lblData.Top = 0.01F;
			this.lblData.Width = 0.59F;
			// 
			// lblDescritivo
			// 
			this.lblDescritivo.Height = 0.151F;
			this.lblDescritivo.HyperLink = null;
			this.lblDescritivo.Left = 3.158F;
			this.lblDescritivo.Name = "lblDescritivo";
			this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
			this.lblDescritivo.Text = "Descritivo";
			this.lblDescritivo.Top = 0.01F;
			this.lblDescritivo.Width = 1.5F;
			// 
			// lblValorCalculado
			// 
			this.lblValorCalculado.Height = 0.151F;
			this.lblValorCalculado.HyperLink = null;
			this.lblValorCalculado.Left = 6.475003F;
			this.lblValorCalculado.Name = "lblValorCalculado";
			this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.lblValorCalculado.Text = "Valor (R$)";
			this.lblValorCalculado.Top = 0.01F;
			this.lblValorCalculado.Width = 0.9500005F;
			// 
			// lblProfissional
			// 
			this.lblProfissional.Height = 0.151F;
			this.lblProfissional.HyperLink = null;
			this.lblProfissional.Left = 0.942F;
			this.lblProfissional.Name = "lblProfissional";
			this.lblProfissional.Style = "font-size: 6.75pt; font-weight: bold; white-space: inherit; ddo-char-set: 0";
			this.lblProfissional.Text = "Profissional";
			this.lblProfissional.Top = 0.01F;
			this.lblProfissional.Width = 1.043F;
			// 
			// lblCategoria
			// 
			this.lblCategoria.Height = 0.151F;
			this.lblCategoria.HyperLink = null;
			this.lblCategoria.Left = 2.055F;
			this.lblCategoria.Name = "lblCategoria";
			this.lblCategoria.Style = "font-size: 6.75pt; font-weight: bold; white-space: inherit; ddo-char-set: 0";
			this.lblCategoria.Text = "Categoria";
			this.lblCategoria.Top = 0.01F;
			this.lblCategoria.Width = 1.043F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtTotalValor,
			this.lblTotalizacao,
			this.line3});
			this.groupFooter1.Height = 0.18F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// txtTotalValor
			// 
			this.txtTotalValor.DataField = "VALORFATURADO";
			this.txtTotalValor.Height = 0.15F;
			this.txtTotalValor.Left = 6.475F;
			this.txtTotalValor.Name = "txtTotalValor";
			this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
			this.txtTotalValor.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtTotalValor.SummaryGroup = "groupHeader1";
			this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValor.Text = "US$ 9.999.999,99";
			this.txtTotalValor.Top = 0.01F;
			this.txtTotalValor.Width = 0.9500005F;
			// 
			// lblTotalizacao
			// 
			this.lblTotalizacao.Height = 0.15F;
			this.lblTotalizacao.Left = 5.83F;
			this.lblTotalizacao.Name = "lblTotalizacao";
			this.lblTotalizacao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalizacao.Text = "Total:";
			this.lblTotalizacao.Top = 0.01F;
			this.lblTotalizacao.Width = 0.41F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 5.515F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.00999999F;
			this.line3.Width = 1.935001F;
			this.line3.X1 = 5.515F;
			this.line3.X2 = 7.450001F;
			this.line3.Y1 = 0.00999999F;
			this.line3.Y2 = 0.00999999F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.CanShrink = true;
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtGrandTotalValor,
			this.lblTotalizacao2,
			this.line4});
			this.groupFooter2.Height = 0.33625F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
			this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
			// 
			// txtGrandTotalValor
			// 
			this.txtGrandTotalValor.DataField = "VALORFATURADO";
			this.txtGrandTotalValor.Height = 0.15F;
			this.txtGrandTotalValor.Left = 6.475F;
			this.txtGrandTotalValor.Name = "txtGrandTotalValor";
			this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
			this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
			this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
			this.txtGrandTotalValor.Top = 0.18F;
			this.txtGrandTotalValor.Width = 0.95F;
			// 
			// lblTotalizacao2
			// 
			this.lblTotalizacao2.Height = 0.15F;
			this.lblTotalizacao2.Left = 5.83F;
			this.lblTotalizacao2.Name = "lblTotalizacao2";
			this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalizacao2.Text = "Total:";
			this.lblTotalizacao2.Top = 0.18F;
			this.lblTotalizacao2.Width = 0.41F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 5.515F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.18F;
			this.line4.Width = 1.935001F;
			this.line4.X1 = 5.515F;
			this.line4.X2 = 7.450001F;
			this.line4.Y1 = 0.18F;
			this.line4.Y2 = 0.18F;
			// 
			// DetailedChargesCustomCols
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
			this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
