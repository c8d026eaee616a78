/*
 * Lays out an ActiveReports subreport listing expense rows (date, description, billed value)
 * grouped by NOME, with a per-name subtotal footer and a whole-report total footer. TipoSumario,
 * set before the run, decides in DataInitialize which footer gets height, and the footer events
 * copy the totals into ValorTotalReport for a parent to read through ITemplateDetalheDespesaCaso.
 * At ReportStart dates take the current culture's pattern and labels are translated when
 * TraducaoXML is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    public class DetailedChargesByProf : LawOfficeUIReport.Financeiro.NotaDespesas.TemplateDespesasTraducao, LawOfficeUIReport.Financeiro.NotaDespesas.ITemplateDetalheDespesaCaso
    {
        public string MoedaSaida { get; set; }

        public DetailedChargesByProf()
        {
            // Any TipoSumario matching neither case in DataInitialize hides both total footers, so
            // callers set it after construction to get a total.
            TipoSumario = 0;
            InitializeComponent();
        }

        /// <summary>
        /// Runs before data is read, so these heights hold for the whole run; the per-case mode
        /// also zeroes ValorTotalReport because groupFooter1_Format adds to it.
        /// </summary>
        private void DetailedChargesByProf_DataInitialize(object sender, System.EventArgs e)
        {
            switch (TipoSumario)
            {
                case (int)enumTipoSumario.NoFinalDoCaso:
                    ValorTotalReport = 0;
                    groupFooter1.Height = 0.18f;
                    groupFooter2.Height = 0;
                    break;
                case (int)enumTipoSumario.NoFinalDoRelatorio:
                    groupFooter2.Height = 0.18f;
                    groupFooter1.Height = 0;
                    break;
                default:
                    groupFooter1.Height = groupFooter2.Height = 0;
                    break;
            }          
        }

        private void detail_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For names A (100 + 50) and B (30), the footer subtotals 150 and 30 leave
        /// ValorTotalReport at 180.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // Added at each name group, so after the last group it holds the sum over all names.
            ValorTotalReport += System.Convert.ToDecimal(txtTotalValor.Value);
        }

        /// <summary>
        /// Set once the labels are translated, so later calls to Traduz leave them as they are.
        /// </summary>
        private bool blTraduziuGrid = false;

        /// <summary>
        /// Overwrites rather than adds: txtGrandTotalValor subtotals over groupHeader2, which has
        /// no DataField and so covers every record, giving 180 in the example above.
        /// </summary>
        private void groupFooter2_BeforePrint(object sender, EventArgs e)
        {
            ValorTotalReport = System.Convert.ToDecimal(txtGrandTotalValor.Value);
        }
        private void Traduz()
        {
            if (TraducaoXML != null)
            {
                if (!blTraduziuGrid)
                {
                    string vlTraducao;
                    ///POR CASO
                    if (TryItemTraducao(103, out vlTraducao))//TipoRegistro dc TraducaoXML DCGRID
                    {
                        lblData.Text = vlTraducao;
                    }
                    if (TryItemTraducao(104, out vlTraducao))//TipoRegistro dc TraducaoXML DCGRID
                    {
                        lblDescritivo.Text = vlTraducao;
                    }
                    if (TryItemTraducao(109, out vlTraducao))//TipoRegistro dc TraducaoXML DCGRID
                    {
                        lblValorCalculado.Text = vlTraducao;
                    }
                    if (TryItemTraducao(13, out vlTraducao))//TipoRegistro dc TraducaoXML DCGRID
                    {
                        lblTotalizacao.Text = lblTotalizacao2.Text = vlTraducao;
                    }
                    blTraduziuGrid = true;
                }
            }
        }

        public int TipoSumario { get; set; }

        public decimal ValorTotalReport { get; set; }

        private void DetailedChargesByProf_ReportStart(object sender, System.EventArgs e)
        {
            // Replaces the resource format given in InitializeComponent, so dates follow the
            // running thread's culture.
            txtData.OutputFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Traduz();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The section order nests groupHeader2 outside groupHeader1, so the grand total prints
        /// after the last per-name footer; both total boxes sum VALORFATURADO and differ only in
        /// SummaryGroup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetailedChargesByProf));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblDescritivo = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtData,
            this.txtVlLancamento,
            this.txtDescricaoAtividade,
            this.Line2});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.182F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.022F;
            this.txtData.Width = 0.59F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 6.325001F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.02083335F;
            this.txtVlLancamento.Width = 0.9499995F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.794F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.019F;
            this.txtDescricaoAtividade.Width = 5.02F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.18F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.12F;
            this.Line2.X1 = 0.18F;
            this.Line2.X2 = 7.3F;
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
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox1,
            this.lblData,
            this.lblDescritivo,
            this.lblValorCalculado});
            this.groupHeader1.DataField = "NOME";
            this.groupHeader1.Height = 0.3333333F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "NOME";
            this.textBox1.Height = 0.15F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.textBox1.Text = "dsNomeFuncionario";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 6.953001F;
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.182F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.189F;
            this.lblData.Width = 0.59F;
            // 
            // lblDescritivo
            // 
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.794F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap; ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.189F;
            this.lblDescritivo.Width = 1.5F;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.325F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; white-space: nowrap; d" +
                "do-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.189F;
            this.lblValorCalculado.Width = 0.9500005F;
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
            this.txtTotalValor.Left = 6.325F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01000001F;
            this.txtTotalValor.Width = 0.9500005F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 5.421F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.01F;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 7.3F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.3F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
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
            this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.325F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Width = 0.95F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 5.421F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 7.3F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.3F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            // 
            // DetailedChargesByProf
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.DetailedChargesByProf_DataInitialize);
            this.ReportStart += new System.EventHandler(this.DetailedChargesByProf_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line Line2;
        private TextBox txtData;
        private TextBox txtVlLancamento;
        private TextBox txtDescricaoAtividade;
        private GroupHeader groupHeader1;
        private TextBox textBox1;
        private GroupFooter groupFooter1;
        private Line line3;
        private TextBox txtTotalValor;
        private TextBox lblTotalizacao;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox lblTotalizacao2;
        private Label lblData;
        private Label lblDescritivo;
        private Label lblValorCalculado;
        private Line line4;
    }
}
