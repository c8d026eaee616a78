/*
 * Renders a timesheet sub-report that lists billed entries, each with a date, a professional, an
 * optional requester, a description and an amount, plus optional totals. At report start, the date
 * format is set from the current culture and the header labels are translated once from
 * TraducaoXML. At data initialization, TipoSumario decides which of the two total footers keeps
 * any height. Each footer's Format handler copies its subtotal into ValorTotalReport for the
 * calling report to read. A "SOLICITANTE" entry in Parametros switches the header and detail rows
 * between one wide professional column and a narrower one beside a requester column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet
{
	public class DetalhesDeCobrancaDataFuncDescValor : TemplateHonorariosTraducao,
                                                       ITemplateDetalheValorMinutos
	{
        private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtData;
		private DataDynamics.ActiveReports.TextBox txtVlLancamento;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;
		private DataDynamics.ActiveReports.TextBox lblTotalizacao;
	    private DataDynamics.ActiveReports.GroupHeader groupHeader2;
	    private DataDynamics.ActiveReports.GroupFooter groupFooter2;
	    private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
        private DataDynamics.ActiveReports.TextBox lblTotalizacao2;
	    private DataDynamics.ActiveReports.Label lblData;
	    private DataDynamics.ActiveReports.Label lblValorCalculado;
	    private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox lblFuncionario;
        private DataDynamics.ActiveReports.Line lnHeader;
        private DataDynamics.ActiveReports.Label lblProfissional;
	    private DataDynamics.ActiveReports.TextBox txtSolicitante;
	    private DataDynamics.ActiveReports.Label lblSolicitante;
	    private DataDynamics.ActiveReports.TextBox txtdsFuncionarioQndTemSolicitante;
	    /// <summary>
	    /// Captured right after InitializeComponent, so groupHeader2_BeforePrint always computes
	    /// from the designer width rather than shrinking the label again on every print. For
	    /// example, 5.553 - 1.625 = 3.928, which matches the width of
	    /// txtdsFuncionarioQndTemSolicitante.
	    /// </summary>
	    private float _initialWidthProfissional { get; set; }

        public string ModeloAUtilizar { get; set; }

        public override XmlNode TraducaoXML { get; set; }

        public string MoedaSaida { get; set; }
	    
        public DetalhesDeCobrancaDataFuncDescValor()
		{
            // Zero falls into the default branch of DataInitialize, which collapses both total
            // footers unless a caller sets another value first.
            TipoSumario = 0;
            InitializeComponent();
            _initialWidthProfissional = lblProfissional.Width;
		}

        /// <summary>
        /// With 1, only groupFooter1 is given height; it holds the subtotal summed over
        /// groupHeader1. With 2, only groupFooter2 is given height; it holds the subtotal over
        /// groupHeader2. Any other value sets both heights to zero.
        /// </summary>
        private void DetailedCharges_DataInitialize(object sender, EventArgs e)
        {
            switch (TipoSumario)
            {
                case 1:
                    groupFooter1.Height = 0.18f;
                    groupFooter2.Height = 0f;
                    break;
                case 2:
                    groupFooter2.Height = 0.18f;
                    groupFooter1.Height = 0f;
                    break;
                default:
                    groupFooter1.Height = groupFooter2.Height = 0.0f;
                    break;
            }            
        }

        private void detail_Format(object sender, EventArgs e)
        {

		}

        private void groupHeader1_Format(object sender, EventArgs e)
        {
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // Convert.ToDecimal returns 0 for a null Value, so an empty summary leaves
            // ValorTotalReport at zero rather than throwing.
            ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
        }

        private void groupFooter2_Format(object sender, EventArgs e)
        {
            ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
        }

        private void DetailedCharges_ReportStart(object sender, EventArgs e)
		{

		    // Replaces the output format loaded from resources, so dates follow the running
		    // thread's culture.
		    txtData.OutputFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            Traduz();
		}

	    private void Traduz()
	    {
            // The blTraduziuGrid flag keeps this block to a single pass. Without it, a repeated
            // ReportStart would append the currency suffix again, turning "Valor (R$) (X)" into
            // "Valor (R$) (X) (X)".
            if (TraducaoXML != null && !blTraduziuGrid)
            {
                string valor;

                if (TryItemTraducao(103, out valor))//Data
                {
                    lblData.Text = valor;
                }
                if (TryItemTraducao(19, out valor))//Profissional
                {
                    lblProfissional.Text = valor;
                }
                
                if (TryItemTraducao(109, out valor))//Valor (R$)
                {
                    lblValorCalculado.Text = valor;
                }
                if (TryItemTraducao(13, out valor))//Total
                {
                    lblTotalizacao.Text = lblTotalizacao2.Text = valor;
                }
                if (TryItemTraducao(110, out valor))//Solicitante
                {
                    lblSolicitante.Text = valor;
                }
                // The suffix is appended even when key 109 is not found, so the designer default
                // text also gets the currency in parentheses.
                lblValorCalculado.Text = string.Format("{0} ({1})", lblValorCalculado.Text, this.MoedaSaida);

                blTraduziuGrid = true;
            }
	    }

        #region Properties usadas no report master
        public int TipoSumario { get; set; }

        public decimal ValorTotalReport { get; set; }

        public int QtdMinutosReport { get; set; }

        public bool blTraduziuGrid { get; set; }
        #endregion

        private void groupHeader2_BeforePrint(object sender, EventArgs e)
        {
            // The requester label sits at the right end of the professional column. The
            // professional label is shortened by the requester label's width so the two do not
            // overlap.
            if (Parametros.Contains("SOLICITANTE"))
            {
                lblSolicitante.Visible = true;
                lblProfissional.Width = _initialWidthProfissional - lblSolicitante.Width;
            }
            else
            {
                lblSolicitante.Visible = false;
                lblProfissional.Width = _initialWidthProfissional;
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The two name boxes are both bound to NOME, and only one is visible at a time. The
            // narrower box ends where the requester column starts, at 4.86.
            if (Parametros.Contains("SOLICITANTE"))
            {
                txtSolicitante.Visible = true;
                lblFuncionario.Visible = false;
                txtdsFuncionarioQndTemSolicitante.Visible = true;
            }
            else
            {
                txtSolicitante.Visible = false;
                lblFuncionario.Visible = true;
                txtdsFuncionarioQndTemSolicitante.Visible = false;
            }
        }
        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The section order nests groupHeader2 outside groupHeader1, so groupFooter2 prints after
        /// groupFooter1. Rows come from the ITEM nodes matched by the XML recordset pattern.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaDataFuncDescValor));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtSolicitante = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.lblProfissional = new DataDynamics.ActiveReports.Label();
            this.lblSolicitante = new DataDynamics.ActiveReports.Label();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.txtdsFuncionarioQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsFuncionarioQndTemSolicitante)).BeginInit();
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
            this.txtDescricaoAtividade,
            this.txtData,
            this.Line2,
            this.lblFuncionario,
            this.txtVlLancamento,
            this.txtSolicitante,
            this.txtdsFuncionarioQndTemSolicitante});
            this.detail.Height = 0.3935F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.39F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.22F;
            this.txtDescricaoAtividade.Width = 7.05F;
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.342F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.033F;
            this.txtData.Width = 0.59F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.34F;
            this.Line2.LineWeight = 1.5F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.120001F;
            this.Line2.X1 = 0.34F;
            this.Line2.X2 = 7.460001F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.DataField = "NOME";
            this.lblFuncionario.Height = 0.15F;
            this.lblFuncionario.Left = 0.932F;
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.lblFuncionario.Text = "dsNomeFuncionario";
            this.lblFuncionario.Top = 0.031F;
            this.lblFuncionario.Width = 5.553F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 6.485001F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; white-space: nowrap; dd" +
    "o-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.03183335F;
            this.txtVlLancamento.Width = 0.9499995F;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15F;
            this.txtSolicitante.Left = 4.86F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.031F;
            this.txtSolicitante.Width = 1.625F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.342F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
    "; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.02500001F;
            this.lblData.Width = 0.59F;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.485F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
    " white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.02500001F;
            this.lblValorCalculado.Width = 0.9500003F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalValor,
            this.lblTotalizacao,
            this.line3});
            this.groupFooter1.Height = 0.18F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.485F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
    "o-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.02F;
            this.txtTotalValor.Width = 0.9500005F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 5.541F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.02F;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 5.46F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 2F;
            this.line3.X1 = 5.46F;
            this.line3.X2 = 7.46F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lnHeader,
            this.lblData,
            this.lblProfissional,
            this.lblValorCalculado,
            this.lblSolicitante});
            this.groupHeader2.Height = 0.1499167F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.BeforePrint += new System.EventHandler(this.groupHeader2_BeforePrint);
            // 
            // lnHeader
            // 
            this.lnHeader.Height = 0F;
            this.lnHeader.Left = 0.23F;
            this.lnHeader.LineWeight = 1.5F;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Top = 0.01F;
            this.lnHeader.Width = 7.23F;
            this.lnHeader.X1 = 0.23F;
            this.lnHeader.X2 = 7.46F;
            this.lnHeader.Y1 = 0.01F;
            this.lnHeader.Y2 = 0.01F;
            // 
            // lblProfissional
            // 
            this.lblProfissional.Height = 0.151F;
            this.lblProfissional.HyperLink = null;
            this.lblProfissional.Left = 0.9319998F;
            this.lblProfissional.Name = "lblProfissional";
            this.lblProfissional.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 0";
            this.lblProfissional.Text = "Profissional";
            this.lblProfissional.Top = 0.02500002F;
            this.lblProfissional.Width = 5.553F;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.151F;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 4.86F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0F;
            this.lblSolicitante.Width = 1.625F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.CanShrink = true;
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalValor,
            this.lblTotalizacao2,
            this.line4});
            this.groupFooter2.Height = 0.33625F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.485F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
    "o-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Width = 0.95F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 5.541F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.46F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 2F;
            this.line4.X1 = 5.46F;
            this.line4.X2 = 7.46F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            // 
            // txtdsFuncionarioQndTemSolicitante
            // 
            this.txtdsFuncionarioQndTemSolicitante.DataField = "NOME";
            this.txtdsFuncionarioQndTemSolicitante.Height = 0.15F;
            this.txtdsFuncionarioQndTemSolicitante.Left = 0.932F;
            this.txtdsFuncionarioQndTemSolicitante.Name = "txtdsFuncionarioQndTemSolicitante";
            this.txtdsFuncionarioQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtdsFuncionarioQndTemSolicitante.Text = "dsNomeFuncionario";
            this.txtdsFuncionarioQndTemSolicitante.Top = 0.03300001F;
            this.txtdsFuncionarioQndTemSolicitante.Width = 3.928F;
            // 
            // DetalhesDeCobrancaDataFuncDescValor
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = "I:\\PCA3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.460001F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
            ": normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
            "tyle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsFuncionarioQndTemSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
