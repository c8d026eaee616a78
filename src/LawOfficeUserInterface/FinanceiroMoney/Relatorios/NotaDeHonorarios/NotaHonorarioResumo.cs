/*
 * Prints gross, discounts and net amounts, read from the RESUMOVALORES child of each matched
 * record, as a right-hand block with a rule above the bold net line. The zero-height page header
 * and footer leave only the detail band.
 */
namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	/// <summary>
	/// Resumo dos valores da nota: valor bruto, descontos e valor líquido de RESUMOVALORES, um
	/// registro por NOTA.
	/// </summary>
	public class NotaHonorarioResumo : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label lblResumo;
		private DataDynamics.ActiveReports.Label lblValorBruto;
		/// <summary>
		/// The #,##0.00 output format uses the current culture's separators, so 1234.5 prints as
		/// 1.234,50 under pt-BR.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtValorBruto;
		private DataDynamics.ActiveReports.Label lblValorDesconto;
		private DataDynamics.ActiveReports.TextBox txtValorDesconto;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label lblValorLiquido;
		private DataDynamics.ActiveReports.TextBox txtValorLiquido;

		public string ModeloAUtilizar { get; set; }

		public NotaHonorarioResumo()
		{
			InitializeComponent();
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
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblResumo = new DataDynamics.ActiveReports.Label();
			this.lblValorBruto = new DataDynamics.ActiveReports.Label();
			this.txtValorBruto = new DataDynamics.ActiveReports.TextBox();
			this.lblValorDesconto = new DataDynamics.ActiveReports.Label();
			this.txtValorDesconto = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.lblValorLiquido = new DataDynamics.ActiveReports.Label();
			this.txtValorLiquido = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblResumo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorBruto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorLiquido)).BeginInit();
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
						this.lblResumo,
						this.lblValorBruto,
						this.txtValorBruto,
						this.lblValorDesconto,
						this.txtValorDesconto,
						this.line1,
						this.lblValorLiquido,
						this.txtValorLiquido});
			this.detail.Height = 0.86F;
			this.detail.Name = "detail";
			// 
			// lblResumo
			// 
			this.lblResumo.Height = 0.1979167F;
			this.lblResumo.Left = 0F;
			this.lblResumo.Name = "lblResumo";
			this.lblResumo.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblResumo.Text = "Resumo";
			this.lblResumo.Top = 0F;
			this.lblResumo.Width = 2F;
			// 
			// lblValorBruto
			// 
			this.lblValorBruto.Height = 0.1875F;
			this.lblValorBruto.Left = 4.2F;
			this.lblValorBruto.Name = "lblValorBruto";
			this.lblValorBruto.Style = "font-size: 9pt; ddo-char-set: 0";
			this.lblValorBruto.Text = "Valor bruto:";
			this.lblValorBruto.Top = 0.2F;
			this.lblValorBruto.Width = 1.5F;
			// 
			// txtValorBruto
			// 
			this.txtValorBruto.DataField = "RESUMOVALORES/VALORBRUTO";
			this.txtValorBruto.Height = 0.1875F;
			this.txtValorBruto.Left = 5.94F;
			this.txtValorBruto.Name = "txtValorBruto";
			this.txtValorBruto.OutputFormat = "#,##0.00";
			this.txtValorBruto.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtValorBruto.Text = "9.999.999,99";
			this.txtValorBruto.Top = 0.2F;
			this.txtValorBruto.Width = 0.95F;
			// 
			// lblValorDesconto
			// 
			this.lblValorDesconto.Height = 0.1875F;
			this.lblValorDesconto.Left = 4.2F;
			this.lblValorDesconto.Name = "lblValorDesconto";
			this.lblValorDesconto.Style = "font-size: 9pt; ddo-char-set: 0";
			this.lblValorDesconto.Text = "Descontos:";
			this.lblValorDesconto.Top = 0.4F;
			this.lblValorDesconto.Width = 1.5F;
			// 
			// txtValorDesconto
			// 
			this.txtValorDesconto.DataField = "RESUMOVALORES/VALORDESCONTO";
			this.txtValorDesconto.Height = 0.1875F;
			this.txtValorDesconto.Left = 5.94F;
			this.txtValorDesconto.Name = "txtValorDesconto";
			this.txtValorDesconto.OutputFormat = "#,##0.00";
			this.txtValorDesconto.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtValorDesconto.Text = "9.999.999,99";
			this.txtValorDesconto.Top = 0.4F;
			this.txtValorDesconto.Width = 0.95F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 4.2F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.61F;
			this.line1.Width = 2.69F;
			this.line1.X1 = 4.2F;
			this.line1.X2 = 6.89F;
			this.line1.Y1 = 0.61F;
			this.line1.Y2 = 0.61F;
			// 
			// lblValorLiquido
			// 
			this.lblValorLiquido.Height = 0.1875F;
			this.lblValorLiquido.Left = 4.2F;
			this.lblValorLiquido.Name = "lblValorLiquido";
			this.lblValorLiquido.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
			this.lblValorLiquido.Text = "Valor líquido:";
			this.lblValorLiquido.Top = 0.64F;
			this.lblValorLiquido.Width = 1.5F;
			// 
			// txtValorLiquido
			// 
			this.txtValorLiquido.DataField = "RESUMOVALORES/VALORLIQUIDO";
			this.txtValorLiquido.Height = 0.1875F;
			this.txtValorLiquido.Left = 5.94F;
			this.txtValorLiquido.Name = "txtValorLiquido";
			this.txtValorLiquido.OutputFormat = "#,##0.00";
			this.txtValorLiquido.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtValorLiquido.Text = "9.999.999,99";
			this.txtValorLiquido.Top = 0.64F;
			this.txtValorLiquido.Width = 0.95F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// NotaHonorarioResumo
			// 
			this.MasterReport = false;
			xmlDataSource1.RecordsetPattern = "//NOTA";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblResumo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorBruto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorLiquido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
