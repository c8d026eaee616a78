/*
 * Lays out a subreport with one group per @ID showing the TITULO caption, and in its detail an
 * expense subreport bound to each record's DESPESAS/ITEM nodes. At ReportStart it picks the
 * expense layout from Parametros, hands down translation, currency and parameters, and sets the
 * child's TipoSumario to NoFinalDoCaso. After each group the child's ValorTotalReport is added to
 * this report's own total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    public class Matters : LawOfficeUIReport.Financeiro.NotaDespesas.TemplateDespesasTraducao, LawOfficeUIReport.Financeiro.NotaDespesas.ITemplateDetalheDespesaCaso
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private SubReport subRpt1;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private TextBox lblTitulo;
        private TextBox txtTitulo;
        private Line line1;

        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }

        public Matters()
        {
            InitializeComponent();
            ValorTotalReport = 0;
        }

        private void Matters_ReportStart(object sender, System.EventArgs e)
        {

            // Each flag is true when Parametros contains that code; either one switches to the
            // layout with optional category and employee columns.
            bool colunaCategoria= Parametros.IndexOf("COLCATDESP") >= 0; //COLCATDESP
            bool colunaNomeFuncionario = Parametros.IndexOf("COLNOMEDESP") >= 0;//COLNOMEDESP
            // Replaces the "SACADO" binding from InitializeComponent, so each detail record feeds
            // its DESPESAS/ITEM children to the subreport.
            subRpt1.DataField = "DESPESAS/ITEM";
            if (colunaCategoria || colunaNomeFuncionario)
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaDespesas.Details.DetailedChargesCustomCols()
                {
                    TipoSumario = (int)DetailedChargesCustomCols.enumTipoSumario.NoFinalDoCaso,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros,
                    ExibeCategoria = colunaCategoria,
                    ExibeFuncionario = colunaNomeFuncionario
                };
            }
            else
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaDespesas.Details.DetailedCharges()
                {
                    TipoSumario = (int)DetailedCharges.enumTipoSumario.NoFinalDoCaso,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros
                };
            }
            // Reset here as well as in the constructor, so a second run of the same instance
            // starts from zero.
            ValorTotalReport = 0;
            string vlTraducao;

            //title
            if (TraducaoXML != null && TryItemTraducao(2, out vlTraducao)) { lblTitulo.Text = vlTraducao; }

        }

        public decimal ValorTotalReport { get; set; }
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // Relies on subRpt1.Report having been assigned in ReportStart and implementing
            // ITemplateDetalheDespesaCaso; for two cases whose subreports report 120 and 80,
            // ValorTotalReport ends at 200.
            ValorTotalReport += ((ITemplateDetalheDespesaCaso)subRpt1.Report).ValorTotalReport;  
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Matters));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTitulo = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.txtTitulo = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).BeginInit();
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
            this.subRpt1.Height = 0.161F;
            this.subRpt1.Left = 0F;
            this.subRpt1.Name = "subRpt1";
            this.subRpt1.Report = null;
            this.subRpt1.Top = 0F;
            this.subRpt1.Width = 7.450001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTitulo,
            this.line1,
            this.txtTitulo});
            this.groupHeader1.DataField = "@ID";
            this.groupHeader1.Height = 0.2325F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.15F;
            this.lblTitulo.Left = 0.04F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.lblTitulo.Text = "Título:";
            this.lblTitulo.Top = 0.03F;
            this.lblTitulo.Width = 0.5F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.19F;
            this.line1.Width = 7.9F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.9F;
            this.line1.Y1 = 0.19F;
            this.line1.Y2 = 0.19F;
            // 
            // txtTitulo
            // 
            this.txtTitulo.DataField = "TITULO";
            this.txtTitulo.Height = 0.15F;
            this.txtTitulo.Left = 0.6999999F;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtTitulo.Text = "CASO/TITULO";
            this.txtTitulo.Top = 0.03F;
            this.txtTitulo.Width = 6.690001F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // Matters
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Matters_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

      
    }
}
