/*
 * Renders a fee-note section that groups hour-sheet records by case number, with a shaded header
 * showing the number and title, a detail band holding two subreports, and a totals footer. When
 * the report starts, ModeloAUtilizar decides which report classes fill the two subreport slots, so
 * it has to be set before the report runs. After each group's details, the footer copies the hour
 * and value totals out of the hour-sheet subreport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using LawOfficeUserInterface.Financeiro.Honorarios.Report;

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	public class NotaHonorarioGrupoCaso : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox NomeSacado;
		private DataDynamics.ActiveReports.TextBox txtNomeDoSacado;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.SubReport subRptPlanilhaHoras;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.TextBox textBox2;
		private DataDynamics.ActiveReports.TextBox lblDescCaso;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao;
		private DataDynamics.ActiveReports.TextBox txtTotalHoras;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;

		#region Propriedades

		/// <summary>
		/// Compared as an exact, case-sensitive string in ReportStart; null or any unlisted value
		/// falls through to the default pair of subreports.
		/// </summary>
		public string ModeloAUtilizar { get; set; }

		#endregion

		private void NotaHonorarioGrupoCaso_ReportStart(object sender, EventArgs e)
		{
			// Both subreports read the same item nodes of each detail record, so the list and the
			// summary cover the same rows.
			subRptPlanilhaHoras.DataField = "PLANILHAHORAS/ITEM";
			subSumarioFunc.DataField = "PLANILHAHORAS/ITEM";
			if ("CasoFuncionario" == ModeloAUtilizar || "ContratoCasoFuncionario" == ModeloAUtilizar)
			{
				subRptPlanilhaHoras.Report = new NotaHonorarioPlanilhaHoras();
				subSumarioFunc.Report = new NotaHonorarioSumarioFuncPlanilhaHoras();
			}
			else if ("CasoGrupoFuncionario" == ModeloAUtilizar || "ContratoCasoGrupoFuncionario" == ModeloAUtilizar)
			{
				// The grouping variants set FuncionarioGrupo on both instances so the list and its
				// summary group the same way.
				subRptPlanilhaHoras.Report = new NotaHonorarioFuncPlanilhaHoras
											 {
												 TipoSumario = TipoSumarioEnum.FuncionarioGrupo
											 };
				subSumarioFunc.Report = new NotaHonorarioSumarioFuncPlanilhaHoras
										{
											TipoSumario = TipoSumarioEnum.FuncionarioGrupo
										};
			}
			else
			{
				subRptPlanilhaHoras.Report = new NotaHonorarioFuncPlanilhaHoras();
				subSumarioFunc.Report = new NotaHonorarioSumarioFuncPlanilhaHoras();
			}
		}

		/// <summary>
		/// The footer prints after the group's detail rows, so the subreport's totals are already
		/// accumulated when they are read here.
		/// </summary>
		private void groupFooter1_BeforePrint(object sender, EventArgs e)
		{
			// Totals are copied only from this subreport type; with other types, neither footer
			// box is set here.
			if(subRptPlanilhaHoras.Report is NotaHonorarioFuncPlanilhaHoras)
			{
				NotaHonorarioFuncPlanilhaHoras subRpt = (NotaHonorarioFuncPlanilhaHoras)subRptPlanilhaHoras.Report;
				txtTotalHoras.Text = subRpt.QtdMinutosReportText;
				txtTotalValor.Value = subRpt.ValorTotalReport;
			}
		}

		public int QtdMinutosReport { get; set; }
		
		public decimal ValorTotalReport { get; set; }

		#region ActiveReports Designer generated code
				
        private DataDynamics.ActiveReports.SubReport subSumarioFunc;

        
				protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region Designer Generated Code
		public NotaHonorarioGrupoCaso()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NotaHonorarioGrupoCaso));
			DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subRptPlanilhaHoras = new DataDynamics.ActiveReports.SubReport();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.NomeSacado = new DataDynamics.ActiveReports.TextBox();
			this.txtNomeDoSacado = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.lblDescCaso = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.subSumarioFunc = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NomeSacado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescCaso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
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
						this.subRptPlanilhaHoras,
						this.label1,
						this.subSumarioFunc});
			this.detail.Height = 0.7920001F;
			this.detail.Name = "detail";
			// 
			// subRptPlanilhaHoras
			// 
			this.subRptPlanilhaHoras.CloseBorder = false;
			this.subRptPlanilhaHoras.Height = 0.239F;
			this.subRptPlanilhaHoras.Left = 0.2F;
			this.subRptPlanilhaHoras.Name = "subRptPlanilhaHoras";
			this.subRptPlanilhaHoras.Report = null;
			this.subRptPlanilhaHoras.ReportName = "subReport1";
			this.subRptPlanilhaHoras.Top = 0.26F;
			this.subRptPlanilhaHoras.Width = 7.29F;
			// 
			// label1
			// 
			this.label1.Height = 0.1979167F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "";
			this.label1.Text = "Planilha de horas";
			this.label1.Top = 0F;
			this.label1.Width = 7.49F;
			// 
			// NomeSacado
			// 
			this.NomeSacado.Height = 0.184F;
			this.NomeSacado.Left = 1.415F;
			this.NomeSacado.Name = "NomeSacado";
			this.NomeSacado.Style = "font-size: 9pt; ddo-char-set: 0";
			this.NomeSacado.Text = "\'Título:";
			this.NomeSacado.Top = 0.227F;
			this.NomeSacado.Width = 0.4480001F;
			// 
			// txtNomeDoSacado
			// 
			this.txtNomeDoSacado.DataField = "TITULO";
			this.txtNomeDoSacado.Height = 0.1875F;
			this.txtNomeDoSacado.Left = 2.147F;
			this.txtNomeDoSacado.Name = "txtNomeDoSacado";
			this.txtNomeDoSacado.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.txtNomeDoSacado.Text = "CASO/TITULO";
			this.txtNomeDoSacado.Top = 0.224F;
			this.txtNomeDoSacado.Width = 4.743F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.BackColor = System.Drawing.Color.Gainsboro;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.NomeSacado,
						this.txtNomeDoSacado,
						this.textBox1,
						this.textBox2,
						this.lblDescCaso,
						this.line1});
			this.groupHeader1.DataField = "@NRO";
			this.groupHeader1.Height = 0.441F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.1968504F;
			this.textBox1.Left = 1.415F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt; ddo-char-set: 0";
			this.textBox1.Text = "Nro:";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.4480001F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "@NRO";
			this.textBox2.Height = 0.1875F;
			this.textBox2.Left = 2.147F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.textBox2.Text = "@NRO";
			this.textBox2.Top = 0.009000001F;
			this.textBox2.Width = 4.743F;
			// 
			// lblDescCaso
			// 
			this.lblDescCaso.Height = 0.1968504F;
			this.lblDescCaso.Left = 0.1769999F;
			this.lblDescCaso.Name = "lblDescCaso";
			this.lblDescCaso.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblDescCaso.Text = "Caso";
			this.lblDescCaso.Top = 0.115F;
			this.lblDescCaso.Width = 0.4690001F;
			// 
			// line1
			// 
			this.line1.Height = 0.0009999871F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.439F;
			this.line1.Width = 7.5F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.5F;
			this.line1.Y1 = 0.439F;
			this.line1.Y2 = 0.44F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.line4,
						this.lblTotalizacao,
						this.txtTotalHoras,
						this.txtTotalValor});
			this.groupFooter1.Height = 0.2916666F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.BeforePrint += new System.EventHandler(this.groupFooter1_BeforePrint);
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0F;
			this.line4.LineStyle = DataDynamics.ActiveReports.LineStyle.Solid;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.25F;
			this.line4.Width = 7.5F;
			this.line4.X1 = 0F;
			this.line4.X2 = 7.5F;
			this.line4.Y1 = 0.25F;
			this.line4.Y2 = 0.25F;
			// 
			// lblTotalizacao
			// 
			this.lblTotalizacao.Height = 0.1875F;
			this.lblTotalizacao.Left = 4.942F;
			this.lblTotalizacao.Name = "lblTotalizacao";
			this.lblTotalizacao.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalizacao.Text = "Total:";
			this.lblTotalizacao.Top = 0.02F;
			this.lblTotalizacao.Width = 0.698F;
			// 
			// txtTotalHoras
			// 
			this.txtTotalHoras.Height = 0.188F;
			this.txtTotalHoras.Left = 5.7F;
			this.txtTotalHoras.Name = "txtTotalHoras";
			this.txtTotalHoras.Style = "font-size: 8pt; text-align: center; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalHoras.Text = "30:00:00";
			this.txtTotalHoras.Top = 0.02F;
			this.txtTotalHoras.Width = 0.48F;
			// 
			// txtTotalValor
			// 
			this.txtTotalValor.Height = 0.188F;
			this.txtTotalValor.Left = 6.23F;
			this.txtTotalValor.Name = "txtTotalValor";
			this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
			this.txtTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalValor.Text = "US$ 9.999.999,99";
			this.txtTotalValor.Top = 0.02F;
			this.txtTotalValor.Width = 0.95F;
			// 
			// subSumarioFunc
			// 
			this.subSumarioFunc.CloseBorder = false;
			this.subSumarioFunc.Height = 0.239F;
			this.subSumarioFunc.Left = 0.2F;
			this.subSumarioFunc.Name = "subSumarioFunc";
			this.subSumarioFunc.Report = null;
			this.subSumarioFunc.ReportName = "subSumarioFunc";
			this.subSumarioFunc.Top = 0.553F;
			this.subSumarioFunc.Width = 7.29F;
			// 
			// NotaHonorarioGrupoCaso
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
			xmlDataSource1.RecordsetPattern = "//*";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
						"nt-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
						"ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.NotaHonorarioGrupoCaso_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NomeSacado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescCaso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
		#endregion
	}
}
