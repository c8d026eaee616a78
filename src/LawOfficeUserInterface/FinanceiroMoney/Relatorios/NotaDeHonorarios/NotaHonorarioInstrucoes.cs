/*
 * Lays out a bold heading and the two instruction fields, each on its own line, in a 0.65-inch
 * detail band printed for each matched record; the page header and footer have zero height, so
 * only that band prints.
 */
namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	/// <summary>
	/// Instruções da nota, um registro por INSTRUCOES: como pagar (PARAPAGAMENTO) e onde depositar
	/// (PARARECEBIMENTO).
	/// </summary>
	public class NotaHonorarioInstrucoes : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		/// <summary>
		/// Fixed text, the same on every record.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblInstrucoes;
		private DataDynamics.ActiveReports.TextBox txtParaPagamento;
		private DataDynamics.ActiveReports.TextBox txtParaRecebimento;

		public string ModeloAUtilizar { get; set; }

		public NotaHonorarioInstrucoes()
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
			this.lblInstrucoes = new DataDynamics.ActiveReports.Label();
			this.txtParaPagamento = new DataDynamics.ActiveReports.TextBox();
			this.txtParaRecebimento = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblInstrucoes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParaPagamento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParaRecebimento)).BeginInit();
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
						this.lblInstrucoes,
						this.txtParaPagamento,
						this.txtParaRecebimento});
			this.detail.Height = 0.65F;
			this.detail.Name = "detail";
			// 
			// lblInstrucoes
			// 
			this.lblInstrucoes.Height = 0.1979167F;
			this.lblInstrucoes.Left = 0F;
			this.lblInstrucoes.Name = "lblInstrucoes";
			this.lblInstrucoes.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			this.lblInstrucoes.Text = "Instruções para pagamento";
			this.lblInstrucoes.Top = 0F;
			this.lblInstrucoes.Width = 6.89F;
			// 
			// txtParaPagamento
			// 
			this.txtParaPagamento.DataField = "PARAPAGAMENTO";
			this.txtParaPagamento.Height = 0.1875F;
			this.txtParaPagamento.Left = 0F;
			this.txtParaPagamento.Name = "txtParaPagamento";
			this.txtParaPagamento.Style = "font-size: 8pt; ddo-char-set: 0";
			this.txtParaPagamento.Text = "PARAPAGAMENTO";
			this.txtParaPagamento.Top = 0.22F;
			this.txtParaPagamento.Width = 6.89F;
			// 
			// txtParaRecebimento
			// 
			this.txtParaRecebimento.DataField = "PARARECEBIMENTO";
			this.txtParaRecebimento.Height = 0.1875F;
			this.txtParaRecebimento.Left = 0F;
			this.txtParaRecebimento.Name = "txtParaRecebimento";
			this.txtParaRecebimento.Style = "font-size: 8pt; ddo-char-set: 0";
			this.txtParaRecebimento.Text = "PARARECEBIMENTO";
			this.txtParaRecebimento.Top = 0.42F;
			this.txtParaRecebimento.Width = 6.89F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// NotaHonorarioInstrucoes
			// 
			this.MasterReport = false;
			xmlDataSource1.RecordsetPattern = "//NOTA/INSTRUCOES";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblInstrucoes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParaPagamento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParaRecebimento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
