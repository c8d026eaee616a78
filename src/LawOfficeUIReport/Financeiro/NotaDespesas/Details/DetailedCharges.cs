/*
 * Lays out an ActiveReports sub-report that lists charge items, each with a date, a description
 * and a billed value, and shows a per-group subtotal footer and a grand-total footer. TipoSumario
 * chooses which footer is visible by changing its height when data initialization starts. When a
 * footer is formatted, it copies its summed VALORFATURADO into ValorTotalReport so the caller can
 * read it. At report start, dates take the current thread culture's short date pattern, and the
 * header labels are replaced from the translation XML one time only.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.ComponentModel;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    public class DetailedCharges : TemplateDespesasTraducao, ITemplateDetalheDespesaCaso
    {
        /// <summary>
        /// Set only after Traduz has applied the translations, so a later ReportStart does not
        /// apply them again.
        /// </summary>
        bool blTraduziuGrid = false;

        public string MoedaSaida { get; set; }

        public DetailedCharges()
        {
            TipoSumario = 0;

            InitializeComponent();
        }

        #region Eventos
        void DetailedCharges_DataInitialize(object sender, EventArgs e)
        {
            
            // A footer is hidden by setting its height to zero. For example, NoFinalDoCaso shows
            // groupFooter1 at 0.18 and collapses the grand total, and any value that matches no
            // case hides both footers.
            switch (TipoSumario)
            {
                case (int)enumTipoSumario.NoFinalDoCaso:
                    groupFooter1.Height = 0.18F;
                    groupFooter2.Height = 0F;
                    break;
                case (int)enumTipoSumario.NoFinalDoRelatorio:
                    groupFooter2.Height = 0.18F;
                    groupFooter1.Height = 0F;
                    break;
                default:
                    groupFooter1.Height = groupFooter2.Height = 0F;
                    break;
            }
        }
        private void detail_Format(object sender, EventArgs e)
        {

        }
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // txtTotalValor holds the SubTotal of VALORFATURADO over groupHeader1, so each group's
            // footer overwrites the previous value and the last group's subtotal is what remains.
            ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
        }
        private void groupFooter2_BeforePrint(object sender, EventArgs e)
        {
            // The grand total is written both here and in Format, and whichever event runs last
            // sets the value.
            ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);   
        }
        private void groupFooter2_Format(object sender, EventArgs e)
        {
            ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
        }
        private void DetailedCharges_ReportStart(object sender, EventArgs e)
        {
            // Replaces the OutputFormat loaded from resources, so the date column follows the
            // culture of the calling thread.
            txtData.OutputFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Traduz();
        }
        private void groupHeader1_Format(object sender, EventArgs e)
        {

        }
        #endregion

        #region Proprieades ITemplateDetalheDespesaCaso  CustomGroupReport
        public int TipoSumario { get; set; }
        public decimal ValorTotalReport { get; set; }
        #endregion

        #region TemplateDespesasTraducao

        public override XmlNode TraducaoXML { get; set; }

        private void Traduz()
        {
            // When TraducaoXML is null the flag stays false, so a later run with XML set still
            // translates the labels.
            if (TraducaoXML != null)
            {
                if (blTraduziuGrid == false)
                {
                    string stItemTraducao;

                    // A label keeps its designer text when TryItemTraducao finds no item for that
                    // id. Item 13 fills both "Total:" labels.
                    if (TryItemTraducao(103, out stItemTraducao))
                        lblData.Text = stItemTraducao;
                    if (TryItemTraducao(104, out stItemTraducao))
                        lblDescritivo.Text = stItemTraducao;
                    if (TryItemTraducao(109, out stItemTraducao))
                        lblValorCalculado.Text = stItemTraducao;
                    if (TryItemTraducao(13, out stItemTraducao))
                        lblTotalizacao.Text = lblTotalizacao2.Text = stItemTraducao;

                    blTraduziuGrid = true;
                }
            }
        }

        #endregion

        #region detail


        #endregion

        #region groupFooter1
        private Line line3;
        private TextBox txtTotalValor;
        private TextBox lblTotalizacao;
        #endregion

        #region groupHeader1
        private Label lblData;
        private Label lblDescritivo;
        private Label lblValorCalculado;
        #endregion

        #region groupHeader2
        #endregion

        #region groupFooter2
        private TextBox txtGrandTotalValor;
        private TextBox lblTotalizacao2;
        private Line line4;
        #endregion

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetailedCharges));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.txtData = new TextBox();
            this.txtVlLancamento = new TextBox();
            this.txtDescricaoAtividade = new TextBox();
            this.Line2 = new Line();
            this.pageFooter = new PageFooter();
            this.groupHeader1 = new GroupHeader();
            this.lblData = new Label();
            this.lblDescritivo = new Label();
            this.lblValorCalculado = new Label();
            this.groupFooter1 = new GroupFooter();
            this.txtTotalValor = new TextBox();
            this.lblTotalizacao = new TextBox();
            this.line3 = new Line();
            this.groupHeader2 = new GroupHeader();
            this.groupFooter2 = new GroupFooter();
            this.txtGrandTotalValor = new TextBox();
            this.lblTotalizacao2 = new TextBox();
            this.line4 = new Line();
            ((ISupportInitialize)(this.txtData)).BeginInit();
            ((ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((ISupportInitialize)(this.lblData)).BeginInit();
            ((ISupportInitialize)(this.lblDescritivo)).BeginInit();
            ((ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtData,
            this.txtVlLancamento,
            this.txtDescricaoAtividade,
            this.Line2});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.332F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.022F;
            this.txtData.Width = 0.59F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 6.475004F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.02083335F;
            this.txtVlLancamento.Width = 0.9499995F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.9439999F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.019F;
            this.txtDescricaoAtividade.Width = 5.02F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.33F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.120004F;
            this.Line2.X1 = 0.33F;
            this.Line2.X2 = 7.450004F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
            this.lblData,
            this.lblDescritivo,
            this.lblValorCalculado});
            this.groupHeader1.Height = 0.1666666F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new EventHandler(this.groupHeader1_Format);
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.332F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.01F;
            this.lblData.Width = 0.59F;
            // 
            // lblDescritivo
            // 
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.9439999F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.01F;
            this.lblDescritivo.Width = 1.5F;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.475003F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.01F;
            this.lblValorCalculado.Width = 0.9500005F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new ARControl[] {
            this.txtTotalValor,
            this.lblTotalizacao,
            this.line3});
            this.groupFooter1.Height = 0.18F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new EventHandler(this.groupFooter1_Format);
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.475F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01F;
            this.txtTotalValor.Width = 0.9500005F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 5.83F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.01F;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 5.515F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.00999999F;
            this.line3.Width = 1.935001F;
            this.line3.X1 = 5.515F;
            this.line3.X2 = 7.450001F;
            this.line3.Y1 = 0.00999999F;
            this.line3.Y2 = 0.00999999F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.CanShrink = true;
            this.groupFooter2.Controls.AddRange(new ARControl[] {
            this.txtGrandTotalValor,
            this.lblTotalizacao2,
            this.line4});
            this.groupFooter2.Height = 0.33625F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new EventHandler(this.groupFooter2_Format);
            this.groupFooter2.BeforePrint += new EventHandler(this.groupFooter2_BeforePrint);
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.475F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Width = 0.95F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 5.83F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.515F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 1.935001F;
            this.line4.X1 = 5.515F;
            this.line4.X2 = 7.450001F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            // 
            // DetailedCharges
            // 
            this.MasterReport = false;
            xmlDataSource.FileURL = "I:\\PCA3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new EventHandler(this.DetailedCharges_DataInitialize);
            this.ReportStart += new EventHandler(this.DetailedCharges_ReportStart);
            ((ISupportInitialize)(this.txtData)).EndInit();
            ((ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((ISupportInitialize)(this.lblData)).EndInit();
            ((ISupportInitialize)(this.lblDescritivo)).EndInit();
            ((ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Because of the order of Sections.Add, the zero-height groupHeader2 encloses
        /// groupHeader1.
        /// </summary>
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;

        #endregion

        #region ActiveReports Designer generated field

        private PageHeader pageHeader = null;
        private Detail detail = null;
        private PageFooter pageFooter = null;
        private Line Line2 = null;
        private TextBox txtData = null;
        private TextBox txtVlLancamento = null;
        private TextBox txtDescricaoAtividade = null;
        #endregion
    }
}
