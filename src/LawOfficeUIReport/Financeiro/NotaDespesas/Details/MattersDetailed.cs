/*
 * Lists the cases of the expense note, one group per CASO record, keyed on "@ID". Each group has a
 * header with the title, folder, type, external number and rite, and a subreport over the case's
 * DESPESAS/ITEM rows. At `ReportStart` the code picks the subreport class from `Parametros`,
 * zeroes the total and translates the labels. Each group footer adds the subreport's case total to
 * `ValorTotalReport`, so after `Run` it holds the sum over all cases.
 */
using System;
using System.ComponentModel;
using System.Xml;
using DataDynamics.ActiveReports;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    /// <summary>
    /// Casos da nota de despesas no formato detalhado (parâmetro CASODET): como Matters, com o tipo,
    /// o número externo, o rito e a pasta de cada caso no cabeçalho. Soma os totais dos casos em
    /// ValorTotalReport, que o contrato lê ao fim.
    /// </summary>
    public class MattersDetailed : TemplateDespesasTraducao, ITemplateDetalheDespesaCaso
    {
        #region Propriedades
        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
        /// <summary>
        /// Zeroed in the constructor and again at each report start, so a second `Run` does not add
        /// onto the first.
        /// </summary>
        public decimal ValorTotalReport { get; set; }
        #endregion

        #region Componentes do report
        private PageHeader pageHeader;
        private GroupHeader groupHeader1;
        private TextBox lblTitulo;
        private TextBox txtTitulo;
        private TextBox lblPasta;
        private TextBox txtPasta;
        private TextBox lblTipoProcesso;
        private TextBox txtTipoProcesso;
        private TextBox lblNroExt;
        private TextBox txtNroExterno;
        private TextBox lblRito;
        private TextBox txtRito;
        private Line line1;
        private Detail detail;
        private SubReport subRpt1;
        private GroupFooter groupFooter1;
        private PageFooter pageFooter;
        #endregion

        public MattersDetailed()
        {
            InitializeComponent();
            ValorTotalReport = decimal.Zero;
        }

        #region Eventos
        private void MattersDetailed_ReportStart(object sender, EventArgs e)
        {
            // As mesmas colunas opcionais de Matters: categoria e/ou favorecido.
            bool colunaCategoria = Parametros.IndexOf("COLCATDESP") >= 0;
            // Either code in `Parametros` selects the subreport with custom columns; each flag
            // turns on its own column.
            bool colunaNomeFuncionario = Parametros.IndexOf("COLNOMEDESP") >= 0;

            // This path is relative to each CASO record, so the subreport sees only the current
            // case's items.
            subRpt1.DataField = "DESPESAS/ITEM";
            if (colunaCategoria || colunaNomeFuncionario)
            {
                // For example, with only COLCATDESP present, `ExibeCategoria` is true and
                // `ExibeFuncionario` false. Both subreport classes use the end-of-case summary,
                // which gives them a per-case total.
                subRpt1.Report = new DetailedChargesCustomCols()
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
                subRpt1.Report = new DetailedCharges()
                {
                    TipoSumario = (int)DetailedCharges.enumTipoSumario.NoFinalDoCaso,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros
                };
            }
            // Resetting here, not just in the constructor, keeps reruns from double counting.
            ValorTotalReport = decimal.Zero;

            // Sem tradução, ou sem o item, os rótulos ficam com o texto do designer.
            if (TraducaoXML != null)
            {
                string itemTraduzido;

                // Each label keeps its designer text when its item cannot be found.
                if (TryItemTraducao(2, out itemTraduzido))
                    lblTitulo.Text = itemTraduzido;

                if (TryItemTraducao(43, out itemTraduzido))
                    lblTipoProcesso.Text = itemTraduzido;

                if (TryItemTraducao(44, out itemTraduzido))
                    lblNroExt.Text = itemTraduzido;

                if (TryItemTraducao(45, out itemTraduzido))
                    lblRito.Text = itemTraduzido;

                if (TryItemTraducao(46, out itemTraduzido))
                    lblPasta.Text = itemTraduzido;
            }
        }

        /// <summary>
        /// The same subreport instance serves every case, so its `ValorTotalReport` must be read in
        /// this footer, before the next case overwrites it. For example, cases totalling 100 and
        /// 250 leave 350. The cast assumes both subreport classes implement
        /// `ITemplateDetalheDespesaCaso`.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // O detalhe do caso já guardou o seu total quando o rodapé do caso é formatado.
            ValorTotalReport += ((ITemplateDetalheDespesaCaso)subRpt1.Report).ValorTotalReport;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTitulo = new DataDynamics.ActiveReports.TextBox();
            this.txtTitulo = new DataDynamics.ActiveReports.TextBox();
            this.lblPasta = new DataDynamics.ActiveReports.TextBox();
            this.txtPasta = new DataDynamics.ActiveReports.TextBox();
            this.lblTipoProcesso = new DataDynamics.ActiveReports.TextBox();
            this.txtTipoProcesso = new DataDynamics.ActiveReports.TextBox();
            this.lblNroExt = new DataDynamics.ActiveReports.TextBox();
            this.txtNroExterno = new DataDynamics.ActiveReports.TextBox();
            this.lblRito = new DataDynamics.ActiveReports.TextBox();
            this.txtRito = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTipoProcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroExterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTitulo,
            this.txtTitulo,
            this.lblPasta,
            this.txtPasta,
            this.lblTipoProcesso,
            this.txtTipoProcesso,
            this.lblNroExt,
            this.txtNroExterno,
            this.lblRito,
            this.txtRito,
            this.line1});
            this.groupHeader1.DataField = "@ID";
            this.groupHeader1.Height = 0.4304167F;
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
            // txtTitulo
            // 
            this.txtTitulo.DataField = "TITULO";
            this.txtTitulo.Height = 0.15F;
            this.txtTitulo.Left = 0.7F;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtTitulo.Text = "CASO/TITULO";
            this.txtTitulo.Top = 0.03F;
            this.txtTitulo.Width = 3.989F;
            // 
            // lblPasta
            // 
            this.lblPasta.Height = 0.15F;
            this.lblPasta.Left = 4.719F;
            this.lblPasta.Name = "lblPasta";
            this.lblPasta.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.lblPasta.Text = "Pasta:";
            this.lblPasta.Top = 0.03F;
            this.lblPasta.Width = 0.6F;
            // 
            // txtPasta
            // 
            this.txtPasta.DataField = "PASTA";
            this.txtPasta.Height = 0.15F;
            this.txtPasta.Left = 5.355F;
            this.txtPasta.Name = "txtPasta";
            this.txtPasta.Style = "font-size: 6.75pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
            this.txtPasta.Text = null;
            this.txtPasta.Top = 0.03F;
            this.txtPasta.Width = 2.035F;
            // 
            // lblTipoProcesso
            // 
            this.lblTipoProcesso.Height = 0.15F;
            this.lblTipoProcesso.Left = 0.27F;
            this.lblTipoProcesso.Name = "lblTipoProcesso";
            this.lblTipoProcesso.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.lblTipoProcesso.Text = "Tipo:";
            this.lblTipoProcesso.Top = 0.23F;
            this.lblTipoProcesso.Width = 0.4F;
            // 
            // txtTipoProcesso
            // 
            this.txtTipoProcesso.DataField = "TIPO";
            this.txtTipoProcesso.Height = 0.15F;
            this.txtTipoProcesso.Left = 0.7F;
            this.txtTipoProcesso.Name = "txtTipoProcesso";
            this.txtTipoProcesso.Style = "font-size: 6.75pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
            this.txtTipoProcesso.Text = null;
            this.txtTipoProcesso.Top = 0.23F;
            this.txtTipoProcesso.Width = 1.286F;
            // 
            // lblNroExt
            // 
            this.lblNroExt.Height = 0.15F;
            this.lblNroExt.Left = 2.014F;
            this.lblNroExt.Name = "lblNroExt";
            this.lblNroExt.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.lblNroExt.Text = "nro Ext:";
            this.lblNroExt.Top = 0.23F;
            this.lblNroExt.Width = 1F;
            // 
            // txtNroExterno
            // 
            this.txtNroExterno.DataField = "NUMEROEXTERNO";
            this.txtNroExterno.Height = 0.15F;
            this.txtNroExterno.Left = 3.054F;
            this.txtNroExterno.Name = "txtNroExterno";
            this.txtNroExterno.Style = "font-size: 6.75pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
            this.txtNroExterno.Text = null;
            this.txtNroExterno.Top = 0.23F;
            this.txtNroExterno.Width = 1.635F;
            // 
            // lblRito
            // 
            this.lblRito.Height = 0.15F;
            this.lblRito.Left = 4.719F;
            this.lblRito.Name = "lblRito";
            this.lblRito.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.lblRito.Text = "Rito:";
            this.lblRito.Top = 0.23F;
            this.lblRito.Width = 0.6F;
            // 
            // txtRito
            // 
            this.txtRito.DataField = "RITO";
            this.txtRito.Height = 0.15F;
            this.txtRito.Left = 5.355F;
            this.txtRito.Name = "txtRito";
            this.txtRito.Style = "font-size: 6.75pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
            this.txtRito.Text = null;
            this.txtRito.Top = 0.23F;
            this.txtRito.Width = 2.035F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.41F;
            this.line1.Width = 7.45F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.45F;
            this.line1.Y1 = 0.41F;
            this.line1.Y2 = 0.41F;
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
            this.subRpt1.DataField = "DESPESAS/ITEM";
            this.subRpt1.Height = 0.161F;
            this.subRpt1.Left = 0F;
            this.subRpt1.Name = "subRpt1";
            this.subRpt1.Report = null;
            this.subRpt1.Top = 0F;
            this.subRpt1.Width = 7.45F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // MattersDetailed
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//CASOS/CASO";
            this.DataSource = xmlDataSource1;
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
            this.ReportStart += new System.EventHandler(this.MattersDetailed_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTipoProcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroExterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
