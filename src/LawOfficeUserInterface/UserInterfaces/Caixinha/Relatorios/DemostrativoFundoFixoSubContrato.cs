/*
 * Lays out an ActiveReports sub-report that lists expense rows with client, contract, process,
 * percentage, amount and category columns under a header row. A footer sums the amounts.
 * InitializeComponent builds every control, binds the text boxes to data fields, and adds the
 * sections in print order.
 */
#region Cï¿½digo gerado pelo Controlador

using System;
using System.Data;
using System.ComponentModel;

namespace LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios
{
	public class DemostrativoFundoFixoSubContrato : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.GroupHeader groupHeaderContratos;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtContrato;
		private DataDynamics.ActiveReports.TextBox txtProcesso;
		private DataDynamics.ActiveReports.Label lblCliente;
		private DataDynamics.ActiveReports.Label lblContrato;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label lblValorTotal;
		private DataDynamics.ActiveReports.TextBox txtValorTotal;
		/// <summary>
		/// Footer total bound to vlDespesa, the same field as txtValorTotal. It is summed as a
		/// subtotal that restarts for each groupHeaderContratos group.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtValorTotalDespesas;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Label lblProcesso;
		private DataDynamics.ActiveReports.TextBox txtCliente;
		private DataDynamics.ActiveReports.TextBox txtCategoria;
		private DataDynamics.ActiveReports.TextBox txtPorcentagem;
		private DataDynamics.ActiveReports.Label lblCategoria;
		private DataDynamics.ActiveReports.Label lblPorcentagem;
		private DataDynamics.ActiveReports.Detail Detail;

		/// <summary>
		/// Controls are placed between BeginInit and EndInit calls. Header, detail and footer are
		/// added to Sections in that order, which is the order they print in.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemostrativoFundoFixoSubContrato));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtContrato = new DataDynamics.ActiveReports.TextBox();
			this.txtProcesso = new DataDynamics.ActiveReports.TextBox();
			this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtCliente = new DataDynamics.ActiveReports.TextBox();
			this.txtCategoria = new DataDynamics.ActiveReports.TextBox();
			this.txtPorcentagem = new DataDynamics.ActiveReports.TextBox();
			this.groupHeaderContratos = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCliente = new DataDynamics.ActiveReports.Label();
			this.lblContrato = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.lblValorTotal = new DataDynamics.ActiveReports.Label();
			this.lblProcesso = new DataDynamics.ActiveReports.Label();
			this.lblCategoria = new DataDynamics.ActiveReports.Label();
			this.lblPorcentagem = new DataDynamics.ActiveReports.Label();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtValorTotalDespesas = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcesso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcentagem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProcesso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPorcentagem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotalDespesas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.txtContrato,
																						  this.txtProcesso,
																						  this.txtValorTotal,
																						  this.txtCliente,
																						  this.txtCategoria,
																						  this.txtPorcentagem});
			this.Detail.Height = 0.2520834F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtContrato
			// 
			this.txtContrato.DataField = "dsContrato";
			this.txtContrato.Height = 0.2F;
			this.txtContrato.Left = 1.29F;
			this.txtContrato.Name = "txtContrato";
			this.txtContrato.OutputFormat = resources.GetString("txtContrato.OutputFormat");
			this.txtContrato.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
			this.txtContrato.Text = null;
			this.txtContrato.Top = 0F;
			this.txtContrato.Width = 1.564F;
			// 
			// txtProcesso
			// 
			this.txtProcesso.DataField = "dsProcesso";
			this.txtProcesso.Height = 0.2F;
			this.txtProcesso.Left = 2.854F;
			this.txtProcesso.Name = "txtProcesso";
			this.txtProcesso.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
			this.txtProcesso.Text = null;
			this.txtProcesso.Top = 0F;
			this.txtProcesso.Width = 1.189F;
			// 
			// txtValorTotal
			// 
			this.txtValorTotal.DataField = "vlDespesa";
			this.txtValorTotal.Height = 0.2F;
			this.txtValorTotal.Left = 4.818F;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
			this.txtValorTotal.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; text-align: right";
			this.txtValorTotal.Text = null;
			this.txtValorTotal.Top = 0F;
			this.txtValorTotal.Width = 1.107F;
			// 
			// txtCliente
			// 
			this.txtCliente.DataField = "dsCliente";
			this.txtCliente.Height = 0.2F;
			this.txtCliente.Left = 0F;
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.OutputFormat = resources.GetString("txtCliente.OutputFormat");
			this.txtCliente.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
			this.txtCliente.Text = null;
			this.txtCliente.Top = 0F;
			this.txtCliente.Width = 1.259F;
			// 
			// txtCategoria
			// 
			this.txtCategoria.DataField = "dsCategoria";
			this.txtCategoria.Height = 0.2F;
			this.txtCategoria.Left = 5.925F;
			this.txtCategoria.Name = "txtCategoria";
			this.txtCategoria.OutputFormat = resources.GetString("txtCategoria.OutputFormat");
			this.txtCategoria.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
			this.txtCategoria.Text = null;
			this.txtCategoria.Top = 0F;
			this.txtCategoria.Width = 1.051F;
			// 
			// txtPorcentagem
			// 
			this.txtPorcentagem.DataField = "pctDespesa";
			this.txtPorcentagem.Height = 0.2F;
			this.txtPorcentagem.Left = 4.043F;
			this.txtPorcentagem.Name = "txtPorcentagem";
			this.txtPorcentagem.OutputFormat = resources.GetString("txtPorcentagem.OutputFormat");
			this.txtPorcentagem.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; text-align: right";
			this.txtPorcentagem.Text = null;
			this.txtPorcentagem.Top = 0F;
			this.txtPorcentagem.Width = 0.7750001F;
			// 
			// groupHeaderContratos
			// 
			this.groupHeaderContratos.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																										this.lblCliente,
																										this.lblContrato,
																										this.line1,
																										this.lblValorTotal,
																										this.lblProcesso,
																										this.lblCategoria,
																										this.lblPorcentagem});
			this.groupHeaderContratos.Height = 0.236611F;
			this.groupHeaderContratos.Name = "groupHeaderContratos";
			// 
			// lblCliente
			// 
			this.lblCliente.Height = 0.2F;
			this.lblCliente.HyperLink = null;
			this.lblCliente.Left = 0.031F;
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Top = 0F;
			this.lblCliente.Width = 1.259F;
			// 
			// lblContrato
			// 
			this.lblContrato.Height = 0.2F;
			this.lblContrato.HyperLink = null;
			this.lblContrato.Left = 1.29F;
			this.lblContrato.Name = "lblContrato";
			this.lblContrato.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal";
			this.lblContrato.Text = "Contrato";
			this.lblContrato.Top = 0F;
			this.lblContrato.Width = 1.564F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.0004186631F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.237F;
			this.line1.Width = 10.25858F;
			this.line1.X1 = 10.259F;
			this.line1.X2 = 0.0004186631F;
			this.line1.Y1 = 0.237F;
			this.line1.Y2 = 0.237F;
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.Height = 0.2F;
			this.lblValorTotal.HyperLink = null;
			this.lblValorTotal.Left = 4.818F;
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal; text-a" +
				"lign: center";
			this.lblValorTotal.Text = "Vl. despesas";
			this.lblValorTotal.Top = 0F;
			this.lblValorTotal.Width = 1.107F;
			// 
			// lblProcesso
			// 
			this.lblProcesso.Height = 0.2F;
			this.lblProcesso.HyperLink = null;
			this.lblProcesso.Left = 2.854F;
			this.lblProcesso.Name = "lblProcesso";
			this.lblProcesso.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal";
			this.lblProcesso.Text = "Processo";
			this.lblProcesso.Top = 0F;
			this.lblProcesso.Width = 1.189F;
			// 
			// lblCategoria
			// 
			this.lblCategoria.Height = 0.2F;
			this.lblCategoria.HyperLink = null;
			this.lblCategoria.Left = 5.925F;
			this.lblCategoria.Name = "lblCategoria";
			this.lblCategoria.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal";
			this.lblCategoria.Text = "Categoria";
			this.lblCategoria.Top = 0F;
			this.lblCategoria.Width = 1.051F;
			// 
			// lblPorcentagem
			// 
			this.lblPorcentagem.Height = 0.2F;
			this.lblPorcentagem.HyperLink = null;
			this.lblPorcentagem.Left = 4.043F;
			this.lblPorcentagem.Name = "lblPorcentagem";
			this.lblPorcentagem.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; font-weight: normal; text-a" +
				"lign: center";
			this.lblPorcentagem.Text = "%";
			this.lblPorcentagem.Top = 0F;
			this.lblPorcentagem.Width = 0.7750003F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtValorTotalDespesas,
																							   this.line2});
			this.groupFooter2.Height = 0.3291667F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// txtValorTotalDespesas
			// 
			this.txtValorTotalDespesas.DataField = "vlDespesa";
			this.txtValorTotalDespesas.Height = 0.2F;
			this.txtValorTotalDespesas.Left = 4.71F;
			this.txtValorTotalDespesas.Name = "txtValorTotalDespesas";
			this.txtValorTotalDespesas.OutputFormat = resources.GetString("txtValorTotalDespesas.OutputFormat");
			this.txtValorTotalDespesas.Style = "font-size: 9pt; font-weight: bold; text-align: right; ddo-font-vertical: none";
			this.txtValorTotalDespesas.SummaryGroup = "groupHeaderContratos";
			this.txtValorTotalDespesas.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtValorTotalDespesas.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtValorTotalDespesas.Text = null;
			this.txtValorTotalDespesas.Top = 0F;
			this.txtValorTotalDespesas.Width = 1.056F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 4.71F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 2.265584F;
			this.line2.X1 = 4.71F;
			this.line2.X2 = 6.975584F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// DemostrativoFundoFixoSubContrato
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.4F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0.6F;
			this.PageSettings.Margins.Top = 0.4F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.983334F;
			this.Script = "public void Detail_Format()\n{\n\n}";
			this.Sections.Add(this.groupHeaderContratos);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter2);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
				"old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.DemostrativoFundoFixo_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcesso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcentagem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProcesso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCategoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPorcentagem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotalDespesas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public DemostrativoFundoFixoSubContrato(TORMETO.LawOffice.Messages.MDESLancamentoContrato[] lancamentosContrato)
		{
			InitializeComponent();
		}
		
		#region Event Handlers

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{

		}

		private void DemostrativoFundoFixo_ReportStart(object sender, System.EventArgs eArgs)
		{

		}

		#endregion

	}
}
