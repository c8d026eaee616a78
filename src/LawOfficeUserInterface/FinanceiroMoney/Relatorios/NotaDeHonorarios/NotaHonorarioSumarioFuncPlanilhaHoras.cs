/*
 * Totals a case's hour-sheet items per employee and overall, printing nothing per item, since the
 * detail band has zero height. groupHeader1 breaks on NOME, so each groupFooter1 shows one
 * employee's summed MINUTOS and VALORFATURADO. groupHeader2 has no DataField, so its group spans
 * every record and groupFooter2 shows the same sums over all of them. DataInitialize reads
 * TipoSumario to hide one of the two footers, and both footers' Format handlers rewrite the summed
 * minutes as hours:minutes through FormataMinutos.
 */
using System;
using LawOfficeUserInterface.Financeiro.Honorarios.Report;

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	/// <summary>
	/// Sumário da planilha de horas de um caso: uma linha por funcionário (NOME) com as horas e o
	/// valor somados, e a linha de totais. Os registros são os PLANILHAHORAS/ITEM do caso, que devem
	/// vir ordenados por NOME.
	/// </summary>
	public class NotaHonorarioSumarioFuncPlanilhaHoras : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		/// <summary>
		/// Breaks on NOME, so unsorted items split one employee across several footer rows.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label lblTitulo;
		private DataDynamics.ActiveReports.Label lblFuncionario;
		private DataDynamics.ActiveReports.Label lblHoras;
		private DataDynamics.ActiveReports.Label lblValorCalculado;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox txtNome;
		private DataDynamics.ActiveReports.TextBox txtTotalHoras;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
		private DataDynamics.ActiveReports.Line line2;

		/// <summary>
		/// Lido só no DataInitialize, então deve ser definido antes de o relatório rodar. 1 mostra
		/// apenas as linhas por funcionário, 2 apenas a linha de totais; outro valor mostra as duas.
		/// </summary>
		public int TipoSumario { get; set; }

		public NotaHonorarioSumarioFuncPlanilhaHoras()
		{
			InitializeComponent();
		}

		private void NotaHonorarioSumarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
		{
			switch (TipoSumario)
			{
				case TipoSumarioEnum.FuncionarioGrupo:
					this.groupFooter2.Visible = false;
					break;
				case 2:
					this.groupFooter1.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Runs as each employee footer is formatted, when Value already holds that group's MINUTOS
		/// subtotal; replacing Text shows it as hours:minutes instead of the raw sum.
		/// </summary>
		private void groupFooter1_Format(object sender, EventArgs e)
		{
			this.txtTotalHoras.Text = FormataMinutos(this.txtTotalHoras.Value);
		}

		/// <summary>
		/// Same rewrite for the overall sum, for example 90 plus 60 minutes across two employees
		/// prints 02:30.
		/// </summary>
		private void groupFooter2_Format(object sender, EventArgs e)
		{
			this.txtGrandTotalMinutos.Text = FormataMinutos(this.txtGrandTotalMinutos.Value);
		}

		/// <summary>
		/// Minutos somados no formato horas:minutos, por exemplo 150 dá "02:30".
		/// </summary>
		private static string FormataMinutos(object valor)
		{
			// A fractional numeric sum is rounded here, and the hour part is not capped, so 6000
			// minutes gives 100:00.
			int minutos = Convert.ToInt32(valor);
			return string.Format("{0:00}:{1:00}", minutos / 60, minutos % 60);
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblTitulo = new DataDynamics.ActiveReports.Label();
			this.lblFuncionario = new DataDynamics.ActiveReports.Label();
			this.lblHoras = new DataDynamics.ActiveReports.Label();
			this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtNome = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
			this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
			this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblTitulo,
						this.lblFuncionario,
						this.lblHoras,
						this.lblValorCalculado,
						this.line1});
			this.groupHeader2.Height = 0.4F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// lblTitulo
			// 
			this.lblTitulo.Height = 0.1875F;
			this.lblTitulo.Left = 0F;
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.lblTitulo.Text = "Sumário por funcionário";
			this.lblTitulo.Top = 0.02F;
			this.lblTitulo.Width = 3F;
			// 
			// lblFuncionario
			// 
			this.lblFuncionario.Height = 0.151F;
			this.lblFuncionario.Left = 0.302F;
			this.lblFuncionario.Name = "lblFuncionario";
			this.lblFuncionario.Style = "font-size: 8.25pt; white-space: nowrap; ddo-char-set: 0";
			this.lblFuncionario.Text = "Funcionário";
			this.lblFuncionario.Top = 0.22F;
			this.lblFuncionario.Width = 2F;
			// 
			// lblHoras
			// 
			this.lblHoras.Height = 0.151F;
			this.lblHoras.Left = 5.5F;
			this.lblHoras.Name = "lblHoras";
			this.lblHoras.Style = "font-size: 8.25pt; text-align: center; white-space: nowrap; ddo-char-set: 0";
			this.lblHoras.Text = "Horas";
			this.lblHoras.Top = 0.22F;
			this.lblHoras.Width = 0.48F;
			// 
			// lblValorCalculado
			// 
			this.lblValorCalculado.Height = 0.151F;
			this.lblValorCalculado.Left = 6.025F;
			this.lblValorCalculado.Name = "lblValorCalculado";
			this.lblValorCalculado.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.lblValorCalculado.Text = "Valor (R$)";
			this.lblValorCalculado.Top = 0.22F;
			this.lblValorCalculado.Width = 0.95F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.39F;
			this.line1.Width = 7F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7F;
			this.line1.Y1 = 0.39F;
			this.line1.Y2 = 0.39F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.DataField = "NOME";
			this.groupHeader1.Height = 0F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.txtNome,
						this.txtTotalHoras,
						this.txtTotalValor});
			this.groupFooter1.Height = 0.18F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// txtNome
			// 
			this.txtNome.DataField = "NOME";
			this.txtNome.Height = 0.15F;
			this.txtNome.Left = 0.302F;
			this.txtNome.Name = "txtNome";
			this.txtNome.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtNome.Text = "dsNomeFuncionario";
			this.txtNome.Top = 0.015F;
			this.txtNome.Width = 5F;
			// 
			// txtTotalHoras
			// 
			this.txtTotalHoras.DataField = "MINUTOS";
			this.txtTotalHoras.Height = 0.15F;
			this.txtTotalHoras.Left = 5.5F;
			this.txtTotalHoras.Name = "txtTotalHoras";
			this.txtTotalHoras.Style = "font-size: 8pt; text-align: center; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalHoras.SummaryGroup = "groupHeader1";
			this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalHoras.Text = "30:00";
			this.txtTotalHoras.Top = 0.015F;
			this.txtTotalHoras.Width = 0.48F;
			// 
			// txtTotalValor
			// 
			this.txtTotalValor.DataField = "VALORFATURADO";
			this.txtTotalValor.Height = 0.15F;
			this.txtTotalValor.Left = 6.025F;
			this.txtTotalValor.Name = "txtTotalValor";
			this.txtTotalValor.OutputFormat = "#,##0.00";
			this.txtTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalValor.SummaryGroup = "groupHeader1";
			this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValor.Text = "9.999.999,99";
			this.txtTotalValor.Top = 0.015F;
			this.txtTotalValor.Width = 0.95F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblTotalizacao,
						this.txtGrandTotalMinutos,
						this.txtGrandTotalValor,
						this.line2});
			this.groupFooter2.Height = 0.2F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
			// 
			// lblTotalizacao
			// 
			this.lblTotalizacao.Height = 0.15F;
			this.lblTotalizacao.Left = 4.761F;
			this.lblTotalizacao.Name = "lblTotalizacao";
			this.lblTotalizacao.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalizacao.Text = "Totais:";
			this.lblTotalizacao.Top = 0.03F;
			this.lblTotalizacao.Width = 0.698F;
			// 
			// txtGrandTotalMinutos
			// 
			this.txtGrandTotalMinutos.DataField = "MINUTOS";
			this.txtGrandTotalMinutos.Height = 0.15F;
			this.txtGrandTotalMinutos.Left = 5.5F;
			this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
			this.txtGrandTotalMinutos.Style = "font-size: 8pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-char-set: 1";
			this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
			this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtGrandTotalMinutos.Text = "30:00";
			this.txtGrandTotalMinutos.Top = 0.03F;
			this.txtGrandTotalMinutos.Width = 0.48F;
			// 
			// txtGrandTotalValor
			// 
			this.txtGrandTotalValor.DataField = "VALORFATURADO";
			this.txtGrandTotalValor.Height = 0.15F;
			this.txtGrandTotalValor.Left = 6.025F;
			this.txtGrandTotalValor.Name = "txtGrandTotalValor";
			this.txtGrandTotalValor.OutputFormat = "#,##0.00";
			this.txtGrandTotalValor.Style = "font-size: 8pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
			this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtGrandTotalValor.Text = "9.999.999,99";
			this.txtGrandTotalValor.Top = 0.03F;
			this.txtGrandTotalValor.Width = 0.95F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 2F;
			this.line2.Name = "line2";
			this.line2.Top = 0.01F;
			this.line2.Width = 7F;
			this.line2.X1 = 0F;
			this.line2.X2 = 7F;
			this.line2.Y1 = 0.01F;
			this.line2.Y2 = 0.01F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// NotaHonorarioSumarioFuncPlanilhaHoras
			// 
			this.MasterReport = false;
			xmlDataSource1.RecordsetPattern = "//PLANILHAHORAS/ITEM";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.DataInitialize += new System.EventHandler(this.NotaHonorarioSumarioFuncPlanilhaHoras_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
