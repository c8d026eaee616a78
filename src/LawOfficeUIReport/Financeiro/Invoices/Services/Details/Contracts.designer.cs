using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.Invoices.Services.Details
{
	/// <summary>
	/// Summary description for Contract.
	/// </summary>
	public class Contracts : DataDynamics.ActiveReports.ActiveReport
	{
		
		#region ActiveReport Designer generated code

		private DataDynamics.ActiveReports.PageHeader pageHeader = null;
        private DataDynamics.ActiveReports.Detail detail = null;
		private DataDynamics.ActiveReports.PageFooter pageFooter = null;
		private DataDynamics.ActiveReports.SubReport subRpt1 = null;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
		private DataDynamics.ActiveReports.TextBox lblContrato = null;
		private DataDynamics.ActiveReports.TextBox txtNomeDoSacado = null;
		private DataDynamics.ActiveReports.Line line1 = null;

        /// <summary>
        /// Variável indica qual modelo de conta será utilizado
        /// </summary>
        public string ModeloAUtilizar { get; set; }


		public Contracts()
        {
            InitializeComponent();
		}

        /// <summary>
        /// Uma evento que esta atrelado ao inicio da listagem dos relatorios
        /// 
        /// Aqui esta sendo atribuido na subreport qual é o seu DataFild
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Contracts_ReportStart(object sender, EventArgs e)
        {
            this.subRpt1.DataField = "CASOS/CASO";
            this.subRpt1.Report = new Matters() { ModeloAUtilizar = ModeloAUtilizar };
        }



		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
        #region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Contracts));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
			this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblContrato = new DataDynamics.ActiveReports.TextBox();
			this.txtNomeDoSacado = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblContrato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).BeginInit();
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
			this.subRpt1.Height = 0.14F;
			this.subRpt1.Left = 0.05F;
			this.subRpt1.Name = "subRpt1";
			this.subRpt1.Report = null;
			this.subRpt1.Top = 0F;
			this.subRpt1.Width = 8F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblContrato,
																								this.txtNomeDoSacado,
																								this.line1});
			this.groupHeader1.DataField = "@NRO";
			this.groupHeader1.Height = 0.17F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblContrato
			// 
			this.lblContrato.DataField = "TITULO/@label";
			this.lblContrato.Height = 0.15F;
			this.lblContrato.Left = 0F;
			this.lblContrato.Name = "lblContrato";
			this.lblContrato.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.lblContrato.Text = "Contrato:";
			this.lblContrato.Top = 0F;
			this.lblContrato.Width = 0.604F;
			// 
			// txtNomeDoSacado
			// 
			this.txtNomeDoSacado.DataField = "TITULO";
			this.txtNomeDoSacado.Height = 0.15F;
			this.txtNomeDoSacado.Left = 0.7F;
			this.txtNomeDoSacado.Name = "txtNomeDoSacado";
			this.txtNomeDoSacado.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.txtNomeDoSacado.Text = "TITULO";
			this.txtNomeDoSacado.Top = 0F;
			this.txtNomeDoSacado.Width = 6.900001F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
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
			// Contracts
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
			this.ReportStart += new System.EventHandler(this.Contracts_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblContrato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

		#endregion

	}
}
