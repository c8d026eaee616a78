/*
 * Prints one block for each CONTRATO element under HONORARIOS/PORCONTRATO: a grey group header
 * with the NRO attribute and TITULO, then a subreport that lists that contract's cases through
 * NotaHonorarioGrupoCaso. ReportStart creates the child report once for the run and copies
 * ModeloAUtilizar into it, so a later change to the property does not reach the child.
 */
using System;

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	/// <summary>
	/// Planilha de horas agrupada por contrato, um registro por CONTRATO: o cabeçalho do contrato
	/// e, abaixo, os seus casos (CASOS/CASO) em NotaHonorarioGrupoCaso.
	/// </summary>
	public class NotaHonorarioGrupoContrato : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox lblDescContrato;
		private DataDynamics.ActiveReports.TextBox lblNroContrato;
		private DataDynamics.ActiveReports.TextBox txtNroContrato;
		private DataDynamics.ActiveReports.TextBox lblTituloContrato;
		private DataDynamics.ActiveReports.TextBox txtTituloContrato;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.SubReport subRptCasos;

		/// <summary>
		/// Passado a NotaHonorarioGrupoCaso, que escolhe por ele a planilha de cada caso; defina
		/// antes de o relatório rodar.
		/// </summary>
		public string ModeloAUtilizar { get; set; }

		public NotaHonorarioGrupoContrato()
		{
			InitializeComponent();
		}

		private void NotaHonorarioGrupoContrato_ReportStart(object sender, EventArgs e)
		{
			// The path is relative to the current CONTRATO record, so each contract's subreport
			// sees only its own CASO elements.
			subRptCasos.DataField = "CASOS/CASO";
			NotaHonorarioGrupoCaso rptCasos = new NotaHonorarioGrupoCaso();
			rptCasos.ModeloAUtilizar = ModeloAUtilizar;
			subRptCasos.Report = rptCasos;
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
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblDescContrato = new DataDynamics.ActiveReports.TextBox();
			this.lblNroContrato = new DataDynamics.ActiveReports.TextBox();
			this.txtNroContrato = new DataDynamics.ActiveReports.TextBox();
			this.lblTituloContrato = new DataDynamics.ActiveReports.TextBox();
			this.txtTituloContrato = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subRptCasos = new DataDynamics.ActiveReports.SubReport();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDescContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNroContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNroContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTituloContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// groupHeader1
			// 
			this.groupHeader1.BackColor = System.Drawing.Color.Gainsboro;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblDescContrato,
						this.lblNroContrato,
						this.txtNroContrato,
						this.lblTituloContrato,
						this.txtTituloContrato,
						this.line1});
			this.groupHeader1.DataField = "@NRO";
			this.groupHeader1.Height = 0.441F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblDescContrato
			// 
			this.lblDescContrato.Height = 0.1968504F;
			this.lblDescContrato.Left = 0.177F;
			this.lblDescContrato.Name = "lblDescContrato";
			this.lblDescContrato.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblDescContrato.Text = "Contrato";
			this.lblDescContrato.Top = 0.115F;
			this.lblDescContrato.Width = 1F;
			// 
			// lblNroContrato
			// 
			this.lblNroContrato.Height = 0.1968504F;
			this.lblNroContrato.Left = 1.415F;
			this.lblNroContrato.Name = "lblNroContrato";
			this.lblNroContrato.Style = "font-size: 9pt; ddo-char-set: 0";
			this.lblNroContrato.Text = "Nro:";
			this.lblNroContrato.Top = 0F;
			this.lblNroContrato.Width = 0.448F;
			// 
			// txtNroContrato
			// 
			this.txtNroContrato.DataField = "@NRO";
			this.txtNroContrato.Height = 0.1875F;
			this.txtNroContrato.Left = 2.147F;
			this.txtNroContrato.Name = "txtNroContrato";
			this.txtNroContrato.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.txtNroContrato.Text = "@NRO";
			this.txtNroContrato.Top = 0.009F;
			this.txtNroContrato.Width = 4.743F;
			// 
			// lblTituloContrato
			// 
			this.lblTituloContrato.Height = 0.184F;
			this.lblTituloContrato.Left = 1.415F;
			this.lblTituloContrato.Name = "lblTituloContrato";
			this.lblTituloContrato.Style = "font-size: 9pt; ddo-char-set: 0";
			this.lblTituloContrato.Text = "Título:";
			this.lblTituloContrato.Top = 0.227F;
			this.lblTituloContrato.Width = 0.448F;
			// 
			// txtTituloContrato
			// 
			this.txtTituloContrato.DataField = "TITULO";
			this.txtTituloContrato.Height = 0.1875F;
			this.txtTituloContrato.Left = 2.147F;
			this.txtTituloContrato.Name = "txtTituloContrato";
			this.txtTituloContrato.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.txtTituloContrato.Text = "CONTRATO/TITULO";
			this.txtTituloContrato.Top = 0.224F;
			this.txtTituloContrato.Width = 4.743F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.Top = 0.439F;
			this.line1.Width = 7.5F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.5F;
			this.line1.Y1 = 0.439F;
			this.line1.Y2 = 0.439F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.subRptCasos});
			this.detail.Height = 0.3F;
			this.detail.Name = "detail";
			// 
			// subRptCasos
			// 
			this.subRptCasos.CloseBorder = false;
			this.subRptCasos.Height = 0.239F;
			this.subRptCasos.Left = 0F;
			this.subRptCasos.Name = "subRptCasos";
			this.subRptCasos.Report = null;
			this.subRptCasos.ReportName = "subRptCasos";
			this.subRptCasos.Top = 0.03F;
			this.subRptCasos.Width = 7.5F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// NotaHonorarioGrupoContrato
			// 
			this.MasterReport = false;
			xmlDataSource1.RecordsetPattern = "//HONORARIOS/PORCONTRATO/CONTRATO";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.ReportStart += new System.EventHandler(this.NotaHonorarioGrupoContrato_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblDescContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNroContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNroContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTituloContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
