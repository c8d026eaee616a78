/*
 * Lays out an ActiveReports sub-report that lists financial entries, with a date, an optional
 * requester, a description and a billed value for each, and a subtotal in the group footer. At
 * report start it swaps header captions for translations when translation XML is set, and shifts
 * the date and description columns right by Offset. Before the header and each detail row print,
 * the presence of "SOLICITANTE" in Parametros decides whether the requester column shows and which
 * description box is visible. When the footer formats, it stores the subtotal in ValorTotalReport
 * and sets QtdMinutosReport to zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Xml;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ResumoValores
{
    public class LancamentosFinanceirosResumo : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos
    {
        #region Fields
        #region Gerados pela IDE
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblTituloData;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox lblValorServicos;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox txtDescricao;
        private DataDynamics.ActiveReports.TextBox txtValorFaturado;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox lblSubTotalServicos;
        private DataDynamics.ActiveReports.TextBox txtValorTotalFaturado;
        private DataDynamics.ActiveReports.TextBox lblTituloDescricao;
        private DataDynamics.ActiveReports.TextBox txtData;
        private DataDynamics.ActiveReports.TextBox txtSolicitante;
        private DataDynamics.ActiveReports.TextBox lblSolicitante;
        private DataDynamics.ActiveReports.TextBox txtDescricaoQndTemSolicitante;
        #endregion

        #endregion ///

        #region Fields

        public string ModeloAUtilizar {get; set;}

        /// <summary>
        /// When this is null, ReportStart keeps the designer captions and does not append the
        /// currency to the value caption.
        /// </summary>
        public override XmlNode TraducaoXML { get; set; }
        public int AgrupamentoDe { get; set; }
        public string MoedaSaida { get; set; }
        /// <summary>
        /// Applied once in ReportStart, in the same units as the controls' Left values.
        /// </summary>
        public float Offset { get; set; }

        private float _initialWidthDescricao { get; set; }

        #endregion ///

        #region Constructor

        public LancamentosFinanceirosResumo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Keeps the designer width of txtDescricao (5.595) from before ReportStart narrows it
            // by Offset.
            this._initialWidthDescricao = this.txtDescricao.Width;
        }
        #endregion ///

        #region Report Events

        private void LancamentosFinanceirosResumo_ReportStart(object sender, System.EventArgs e)
        {
            string strTraducao;

            if (this.TraducaoXML != null)
            {
                // Each caption is replaced only when its lookup succeeds; otherwise the designer
                // text stays.
                if (TryItemTraducao((int)lblSemanticaProduto.Textos7.Data, out strTraducao))
                {
                    this.lblTituloData.Text = strTraducao;
                }
                if (TryItemTraducao((int)lblSemanticaProduto.Textos7.Solicitante, out strTraducao))
                {
                    this.lblSolicitante.Text = strTraducao;
                }
                if (TryItemTraducao((int)lblSemanticaProduto.Textos7.Descricao, out strTraducao))
                {
                    this.lblTituloDescricao.Text = strTraducao;
                }
                // The output currency is appended whether or not this lookup succeeds, so with
                // MoedaSaida "USD" the untranslated caption becomes "Amount (USD)".
                if (TryItemTraducao((int)lblSemanticaProduto.Textos7.Valor, out strTraducao))
                {
                    this.lblValorServicos.Text = strTraducao;
                }
                if (TryItemTraducao((int)lblSemanticaProduto.Textos7.Subtotal, out strTraducao))
                {
                    this.lblSubTotalServicos.Text = strTraducao;
                }

                //Concatena o valor pela moeda de saida
                lblValorServicos.Text = string.Format( "{0} ({1})",lblValorServicos.Text, MoedaSaida);
            }

            //Realiza o alinhamento dos campos baseados no Offset
            lblTituloData.Left += Offset;
            // Each column moves right by Offset and shrinks by the same amount, so its right edge
            // stays at 6.299 (0.704 + 5.595), before the value column at 6.358. With Offset 0.2,
            // txtDescricao becomes Left 0.904, Width 5.395.
            txtData.Left += Offset;
            lblTituloDescricao.Left += Offset;
            lblTituloDescricao.Width -= Offset;
            txtDescricao.Left += Offset;
            txtDescricao.Width -= Offset;
            // The right side is evaluated first, from line1's X1 of 0, so all three lines start at
            // Offset while X2 stays at 7.9.
            line1.X1 = line2.X1 = line4.X1 = line1.X1 + Offset;
        }

        /// <summary>
        /// txtValorTotalFaturado is a SubTotal of VALORFATURADO over groupHeader1, so by this point
        /// it holds the group sum. Convert.ToDecimal gives 0 for a null value.
        /// </summary>
        private void groupFooter1_Format(object sender, System.EventArgs e)
        {
            //Atualiza os valores para salvar histórico
            QtdMinutosReport = 0;
            ValorTotalReport = Convert.ToDecimal(txtValorTotalFaturado.Value);
        }

        /// <summary>
        /// Does nothing; records come straight from the data source.
        /// </summary>
        private void LancamentosFinanceirosResumo_FetchData(object sender, FetchEventArgs eArgs)
        {
        }

        #endregion ///

        #region Properties

        public int TipoSumario { get; set; }
        public int QtdMinutosReport { get; set; }
        public decimal ValorTotalReport { get; set; }

        #endregion ///

        #region Gerado Pela IDE

        private void groupHeader1_BeforePrint(object sender, EventArgs e)
        {
            if (Parametros.Contains("SOLICITANTE"))
            {
                this.lblSolicitante.Visible = true;
                // Puts the description title at lblSolicitante's right edge, 0.756 + 0.751 =
                // 1.507, which is the Left of txtDescricaoQndTemSolicitante.
                this.lblTituloDescricao.Location = new PointF(this.lblSolicitante.Location.X + this.lblSolicitante.Width, this.lblTituloDescricao.Location.Y);
            }
            else
            {
                this.lblSolicitante.Visible = false;
                // With no requester, the title takes the requester's place at 0.756.
                this.lblTituloDescricao.Location = new PointF(this.lblSolicitante.Location.X, this.lblTituloDescricao.Location.Y);
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Both description boxes are bound to DESCRICAO. The narrower one starts at 1.507 and
            // is 4.792 wide, so both end at 6.299; only one shows at a time.
            if (Parametros.Contains("SOLICITANTE"))
            {
                this.txtSolicitante.Visible = true;
                this.txtDescricao.Visible = false;
                this.txtDescricaoQndTemSolicitante.Visible = true;
            }
            else
            {
                this.txtSolicitante.Visible = false;
                this.txtDescricao.Visible = true;
                this.txtDescricaoQndTemSolicitante.Visible = false;
            }
        }
        #endregion

        #region ActiveReports Designer generated code
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region ActiveReport Designer generated code
		/// <summary>
		/// The XML data source treats each NOTA element as one record. The sections are added in
		/// print order: page header, group header, detail, group footer, page footer.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LancamentosFinanceirosResumo));
			DataDynamics.ActiveReports.DataSources.XMLDataSource eventoResumidoDataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			pageHeader = new DataDynamics.ActiveReports.PageHeader();
			detail = new DataDynamics.ActiveReports.Detail();
			txtDescricao = new DataDynamics.ActiveReports.TextBox();
			txtValorFaturado = new DataDynamics.ActiveReports.TextBox();
			txtData = new DataDynamics.ActiveReports.TextBox();
			txtSolicitante = new DataDynamics.ActiveReports.TextBox();
			lblTituloData = new DataDynamics.ActiveReports.TextBox();
			line1 = new DataDynamics.ActiveReports.Line();
			lblValorServicos = new DataDynamics.ActiveReports.TextBox();
			line2 = new DataDynamics.ActiveReports.Line();
			line4 = new DataDynamics.ActiveReports.Line();
			pageFooter = new DataDynamics.ActiveReports.PageFooter();
			groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			lblTituloDescricao = new DataDynamics.ActiveReports.TextBox();
			lblSolicitante = new DataDynamics.ActiveReports.TextBox();
			groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			lblSubTotalServicos = new DataDynamics.ActiveReports.TextBox();
			txtValorTotalFaturado = new DataDynamics.ActiveReports.TextBox();
			txtDescricaoQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(txtDescricao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtValorFaturado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtSolicitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblTituloData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblValorServicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblTituloDescricao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblSolicitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblSubTotalServicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtValorTotalFaturado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtDescricaoQndTemSolicitante)).BeginInit();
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
																						  this.txtDescricao,
																						  this.txtValorFaturado,
																						  this.txtData,
																						  this.txtSolicitante,
																						  this.txtDescricaoQndTemSolicitante});
			this.detail.Height = 0.3923611F;
			this.detail.Name = "detail";
			this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
			// 
			// txtDescricao
			// 
			this.txtDescricao.DataField = "DESCRICAO";
			this.txtDescricao.Height = 0.15F;
			this.txtDescricao.Left = 0.7040001F;
			this.txtDescricao.Name = "txtDescricao";
			this.txtDescricao.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.txtDescricao.Text = " Valor das horas lançadas (R$)";
			this.txtDescricao.Top = 0F;
			this.txtDescricao.Width = 5.595F;
			// 
			// txtValorFaturado
			// 
			this.txtValorFaturado.DataField = "VALORFATURADO";
			this.txtValorFaturado.Height = 0.15F;
			this.txtValorFaturado.Left = 6.358F;
			this.txtValorFaturado.Name = "txtValorFaturado";
			this.txtValorFaturado.OutputFormat = resources.GetString("txtValorFaturado.OutputFormat");
			this.txtValorFaturado.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtValorFaturado.Text = "R$ 9.999.999,99";
			this.txtValorFaturado.Top = 0F;
			this.txtValorFaturado.Width = 1.052F;
			// 
			// txtData
			// 
			this.txtData.DataField = "DATA";
			this.txtData.Height = 0.15F;
			this.txtData.Left = 0F;
			this.txtData.Name = "txtData";
			this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
			this.txtData.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
			this.txtData.Text = "10/01/2006";
			this.txtData.Top = 0F;
			this.txtData.Width = 0.59F;
			// 
			// txtSolicitante
			// 
			this.txtSolicitante.DataField = "SOLICITANTE";
			this.txtSolicitante.Height = 0.15F;
			this.txtSolicitante.Left = 0.756F;
			this.txtSolicitante.Name = "txtSolicitante";
			this.txtSolicitante.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.txtSolicitante.Text = " requester";
			this.txtSolicitante.Top = 0F;
			this.txtSolicitante.Width = 0.751F;
			// 
			// lblTituloData
			// 
			this.lblTituloData.Height = 0.196F;
			this.lblTituloData.Left = 0.002F;
			this.lblTituloData.Name = "lblTituloData";
			this.lblTituloData.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.lblTituloData.Text = "Data";
			this.lblTituloData.Top = 0.01F;
			this.lblTituloData.Width = 0.59F;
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
			this.lblValorServicos.Left = 6.358F;
			this.lblValorServicos.Name = "lblValorServicos";
			this.lblValorServicos.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.lblValorServicos.Text = "Amount";
			this.lblValorServicos.Top = 0.01F;
			this.lblValorServicos.Width = 1.052F;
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
																								line1,
																								lblTituloData,
																								lblValorServicos,
																								line2,
																								lblTituloDescricao,
																								lblSolicitante});
			this.groupHeader1.Height = 0.2214445F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
			// 
			// lblTituloDescricao
			// 
			this.lblTituloDescricao.Height = 0.196F;
			this.lblTituloDescricao.Left = 0.7040001F;
			this.lblTituloDescricao.Name = "lblTituloDescricao";
			this.lblTituloDescricao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.lblTituloDescricao.Text = "Description KKKK";
			this.lblTituloDescricao.Top = 0.01F;
			this.lblTituloDescricao.Width = 5.595F;
			// 
			// lblSolicitante
			// 
			this.lblSolicitante.Height = 0.196F;
			this.lblSolicitante.Left = 0.756F;
			this.lblSolicitante.Name = "lblSolicitante";
			this.lblSolicitante.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.lblSolicitante.Text = "Requester";
			this.lblSolicitante.Top = 0.025F;
			this.lblSolicitante.Width = 0.751F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								lblSubTotalServicos,
																								txtValorTotalFaturado,
																								line4});
			this.groupFooter1.Height = 0.1820833F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// lblSubTotalServicos
			// 
			this.lblSubTotalServicos.Height = 0.167F;
			this.lblSubTotalServicos.Left = 4.397F;
			this.lblSubTotalServicos.Name = "lblSubTotalServicos";
			this.lblSubTotalServicos.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.lblSubTotalServicos.Text = "Sub-total";
			this.lblSubTotalServicos.Top = 0.015F;
			this.lblSubTotalServicos.Width = 1.902F;
			// 
			// txtValorTotalFaturado
			// 
			this.txtValorTotalFaturado.DataField = "VALORFATURADO";
			this.txtValorTotalFaturado.Height = 0.167F;
			this.txtValorTotalFaturado.Left = 6.358F;
			this.txtValorTotalFaturado.Name = "txtValorTotalFaturado";
			this.txtValorTotalFaturado.OutputFormat = resources.GetString("txtValorTotalFaturado.OutputFormat");
			this.txtValorTotalFaturado.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.txtValorTotalFaturado.SummaryGroup = "groupHeader1";
			this.txtValorTotalFaturado.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtValorTotalFaturado.Text = "R$ 9.999.999,99";
			this.txtValorTotalFaturado.Top = 0.015F;
			this.txtValorTotalFaturado.Width = 1.052F;
			// 
			// txtDescricaoQndTemSolicitante
			// 
			this.txtDescricaoQndTemSolicitante.DataField = "DESCRICAO";
			this.txtDescricaoQndTemSolicitante.Height = 0.15F;
			this.txtDescricaoQndTemSolicitante.Left = 1.507F;
			this.txtDescricaoQndTemSolicitante.Name = "txtDescricaoQndTemSolicitante";
			this.txtDescricaoQndTemSolicitante.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
				"ddo-char-set: 0";
			this.txtDescricaoQndTemSolicitante.Text = " Valor das horas lançadas (R$)";
			this.txtDescricaoQndTemSolicitante.Top = 0F;
			this.txtDescricaoQndTemSolicitante.Width = 4.792F;
			// 
			// LancamentosFinanceirosResumo
			// 
			this.MasterReport = false;
			eventoResumidoDataSource.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
			eventoResumidoDataSource.RecordsetPattern = "//NOTA";
			this.DataSource = eventoResumidoDataSource;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.43F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.LancamentosFinanceirosResumo_FetchData);
			this.ReportStart += new System.EventHandler(this.LancamentosFinanceirosResumo_ReportStart);			
			((System.ComponentModel.ISupportInitialize)(txtDescricao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtValorFaturado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtSolicitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblTituloData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblValorServicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblTituloDescricao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblSolicitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblSubTotalServicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtValorTotalFaturado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtDescricaoQndTemSolicitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion ///
		#endregion ///

    }
}
