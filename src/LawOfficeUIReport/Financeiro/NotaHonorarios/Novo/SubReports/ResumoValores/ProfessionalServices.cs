/*
 * Renders a sub-report of description and value rows from the XML records matched by "//NOTA",
 * under a header with a title and an amount label, and a group footer with a subtotal of VALOR.
 * When the report starts and a translation XML is set, the labels are replaced with translated
 * items, and the amount label gets the output currency appended. Callers set TraducaoXML,
 * AgrupamentoDe and MoedaSaida before running the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ResumoValores
{
	public class ProfessionalServices : LawOfficeUIReport.Financeiro.NotaHonorarios.TemplateHonorariosTraducao
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox lblTituloServicos;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox lblValorServicos;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox textBox23;
		private DataDynamics.ActiveReports.TextBox textBox24;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox lblSubTotalServicos;
		private DataDynamics.ActiveReports.TextBox textBox28;

		public string ModeloAUtilizar { get; set; }		
		/// <summary>
		/// TryItemTraducao in the base reads this virtual property, so the value assigned here is
		/// the one used for lookups.
		/// </summary>
		public override System.Xml.XmlNode TraducaoXML { get; set; }
		public int AgrupamentoDe { get; set; }

		/// <summary>
		/// Appended in parentheses to the amount label only when TraducaoXML is set.
		/// </summary>
		public string MoedaSaida { get; set; }

		public ProfessionalServices()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each label keeps its designer text ("Professional Services:", "Amount", "Sub-total")
		/// when its item is not found, because TryItemTraducao assigns only on success.
		/// </summary>
		private void ProfessionalServices_ReportStart(object sender, EventArgs e)
		{
			if (this.TraducaoXML != null)
			{
				string tmpString;

				// Only the title depends on the grouping type: 1 uses item 22, 2 uses item 23 and
				// anything else uses item 24. The amount and subtotal labels always use Textos7.Valor
				// and Textos7.Subtotal.
				switch (this.AgrupamentoDe)
				{
					case 1:
						{
							if (this.TryItemTraducao(22, out tmpString))
								this.lblTituloServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Valor, out tmpString))
								this.lblValorServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Subtotal, out tmpString))
								this.lblSubTotalServicos.Text = tmpString;

							break;
						}
					case 2:
						{
							if (this.TryItemTraducao(23, out tmpString))
								this.lblTituloServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Valor, out tmpString))
								this.lblValorServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Subtotal, out tmpString))
								this.lblSubTotalServicos.Text = tmpString;

							break;
						}
					default:
						{
							if (this.TryItemTraducao(24, out tmpString))
								this.lblTituloServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Valor, out tmpString))
								this.lblValorServicos.Text = tmpString;

							if (this.TryItemTraducao((int)lblSemanticaProduto.Textos7.Subtotal, out tmpString))
								this.lblSubTotalServicos.Text = tmpString;

							break;
						}
				}

				// Runs after the switch whether or not any lookup succeeded. For example, "Amount"
				// with MoedaSaida "USD" becomes "Amount (USD)", and a null MoedaSaida gives
				// "Amount ()".
				this.lblValorServicos.Text = String.Format("{0} ({1})", lblValorServicos.Text, this.MoedaSaida);
			}
		}

		private void groupFooter1_Format(object sender, EventArgs e)
		{

		}

		private void ProfessionalServices_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{

		}

		#region ActiveReports Designer generated code
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region Report Designer generated code
		/// <summary>
		/// textBox28 sums VALOR per group as a SubTotal tied to groupHeader1, while textBox24 shows
		/// each row's VALOR.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProfessionalServices));
			DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSourceTmp = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.textBox23 = new DataDynamics.ActiveReports.TextBox();
			this.textBox24 = new DataDynamics.ActiveReports.TextBox();
			this.lblTituloServicos = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.lblValorServicos = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblSubTotalServicos = new DataDynamics.ActiveReports.TextBox();
			this.textBox28 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloServicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorServicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubTotalServicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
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
																						 this.textBox23,
																						 this.textBox24});
			this.detail.Height = 0.15625F;
			this.detail.Name = "detail";
			// 
			// textBox23
			// 
			this.textBox23.DataField = "DESCRICAO";
			this.textBox23.Height = 0.15F;
			this.textBox23.Left = 0.062F;
			this.textBox23.Name = "textBox23";
			this.textBox23.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.textBox23.Text = " Valor das horas lançadas (R$)";
			this.textBox23.Top = 0F;
			this.textBox23.Width = 5.8F;
			// 
			// textBox24
			// 
			this.textBox24.DataField = "VALOR";
			this.textBox24.Height = 0.15F;
			this.textBox24.Left = 5.91F;
			this.textBox24.Name = "textBox24";
			this.textBox24.OutputFormat = resources.GetString("textBox24.OutputFormat");
			this.textBox24.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.textBox24.Text = "R$ 9.999.999,99";
			this.textBox24.Top = 0F;
			this.textBox24.Width = 1.5F;
			// 
			// lblTituloServicos
			// 
			this.lblTituloServicos.Height = 0.196F;
			this.lblTituloServicos.Left = 0.062F;
			this.lblTituloServicos.Name = "lblTituloServicos";
			this.lblTituloServicos.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; vertical-align: middle;" +
				" ddo-char-set: 0";
			this.lblTituloServicos.Text = "Professional Services:";
			this.lblTituloServicos.Top = 0.01F;
			this.lblTituloServicos.Width = 5.8F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 7.9F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.9F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// lblValorServicos
			// 
			this.lblValorServicos.Height = 0.1960001F;
			this.lblValorServicos.Left = 5.91F;
			this.lblValorServicos.Name = "lblValorServicos";
			this.lblValorServicos.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
				" ddo-char-set: 0";
			this.lblValorServicos.Text = "Amount";
			this.lblValorServicos.Top = 0.01F;
			this.lblValorServicos.Width = 1.5F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.206F;
			this.line2.Width = 7.9F;
			this.line2.X1 = 0F;
			this.line2.X2 = 7.9F;
			this.line2.Y1 = 0.206F;
			this.line2.Y2 = 0.206F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.01F;
			this.line4.Width = 7.9F;
			this.line4.X1 = 0F;
			this.line4.X2 = 7.9F;
			this.line4.Y1 = 0.01F;
			this.line4.Y2 = 0.01F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line1,
																								this.lblTituloServicos,
																								this.lblValorServicos,
																								this.line2});
			this.groupHeader1.Height = 0.2083333F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblSubTotalServicos,
																								this.textBox28,
																								this.line4});
			this.groupFooter1.Height = 0.1820833F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// lblSubTotalServicos
			// 
			this.lblSubTotalServicos.Height = 0.167F;
			this.lblSubTotalServicos.Left = 3.949F;
			this.lblSubTotalServicos.Name = "lblSubTotalServicos";
			this.lblSubTotalServicos.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
				" ddo-char-set: 0";
			this.lblSubTotalServicos.Text = "Sub-total";
			this.lblSubTotalServicos.Top = 0.015F;
			this.lblSubTotalServicos.Width = 1.902F;
			// 
			// textBox28
			// 
			this.textBox28.DataField = "VALOR";
			this.textBox28.Height = 0.167F;
			this.textBox28.Left = 5.91F;
			this.textBox28.Name = "textBox28";
			this.textBox28.OutputFormat = resources.GetString("textBox28.OutputFormat");
			this.textBox28.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.textBox28.SummaryGroup = "groupHeader1";
			this.textBox28.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.textBox28.Text = "R$ 9.999.999,99";
			this.textBox28.Top = 0.015F;
			this.textBox28.Width = 1.5F;
			// 
			// ProfessionalServices
			// 
			this.MasterReport = false;
			xmlDataSourceTmp.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
			xmlDataSourceTmp.RecordsetPattern = "//NOTA";
			this.DataSource = xmlDataSourceTmp;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.43F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
				"font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
				"lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.ProfessionalServices_FetchData);
			this.ReportStart += new System.EventHandler(this.ProfessionalServices_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloServicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorServicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubTotalServicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
}
