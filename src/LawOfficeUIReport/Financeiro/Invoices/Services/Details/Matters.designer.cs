using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.Invoices.Services.Details
{
	/// <summary>
	/// Summary description for Matters.
	/// </summary>
	public class Matters : DataDynamics.ActiveReports.ActiveReport
	{

		#region ActiveReport Designer generated code

		private DataDynamics.ActiveReports.PageHeader pageHeader = null;
		private DataDynamics.ActiveReports.Detail detail = null;
		private DataDynamics.ActiveReports.PageFooter pageFooter = null;
		private DataDynamics.ActiveReports.SubReport subRpt1 = null;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
		private DataDynamics.ActiveReports.TextBox NomeSacado = null;
		private DataDynamics.ActiveReports.TextBox txtTitulo = null;
		private DataDynamics.ActiveReports.Line line1 = null;

		/// <summary>
		/// Variável indica qual modelo de conta será utilizado
		/// </summary>
		public string ModeloAUtilizar { get; set; }


		public Matters()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Ao iniciar o relatório, a subreport recebe a planilha de horas do caso
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Matters_ReportStart(object sender, EventArgs e)
		{
			this.subRpt1.DataField = "PLANILHAHORAS/ITEM";
			this.subRpt1.Report = new LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios.TimeSheetByProfGroup() { TipoSumario = 1 };
		}



		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Matters));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.NomeSacado = new DataDynamics.ActiveReports.TextBox();
			this.txtTitulo = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.NomeSacado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).BeginInit();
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
			// 
			// subRpt1
			// 
			this.subRpt1.CloseBorder = false;
			this.subRpt1.DataField = "SACADO";
			this.subRpt1.Height = 0.161F;
			this.subRpt1.Left = 0.05F;
			this.subRpt1.Name = "subRpt1";
			this.subRpt1.Report = null;
			this.subRpt1.Top = 0F;
			this.subRpt1.Width = 7.55F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.NomeSacado,
																								this.txtTitulo,
																								this.line1});
			this.groupHeader1.DataField = "@ID";
			this.groupHeader1.Height = 0.17F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// NomeSacado
			// 
			this.NomeSacado.DataField = "TITULO/@label";
			this.NomeSacado.Height = 0.15F;
			this.NomeSacado.Left = 0F;
			this.NomeSacado.Name = "NomeSacado";
			this.NomeSacado.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.NomeSacado.Text = "Título:";
			this.NomeSacado.Top = 0F;
			this.NomeSacado.Width = 0.69F;
			// 
			// txtTitulo
			// 
			this.txtTitulo.DataField = "TITULO";
			this.txtTitulo.Height = 0.15F;
			this.txtTitulo.Left = 0.7F;
			this.txtTitulo.Name = "txtTitulo";
			this.txtTitulo.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.txtTitulo.Text = "CASO/TITULO";
			this.txtTitulo.Top = 0F;
			this.txtTitulo.Width = 6.900001F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 3F;
			this.line1.Name = "line1";
			this.line1.Top = 0.16F;
			this.line1.Width = 7.9F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.9F;
			this.line1.Y1 = 0.16F;
			this.line1.Y2 = 0.16F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// Matters
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.6F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
						"; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
						"ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Matters_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.NomeSacado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

	}
}
