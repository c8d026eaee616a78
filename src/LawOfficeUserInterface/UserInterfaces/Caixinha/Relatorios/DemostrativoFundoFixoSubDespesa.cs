/*
 * Prints fixed-fund expense entries grouped by cdLancamento. Each group header shows the entry's
 * date, description and value under column titles, and the Detail section gets a fresh contract
 * subreport from that row's Contratos array. The group footer totals vlDespesa. The constructor
 * runs InitializeComponent before it assigns the data source.
 */
using System.Collections.Generic;
using System.Linq;
using DataDynamics.ActiveReports;
using LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios
{
    /// <summary>
    /// Summary description for DemostrativoFundoFixoSubDespesa.
    /// </summary>
    public class DemostrativoFundoFixoSubDespesa : DataDynamics.ActiveReports.ActiveReport
    {
        private GroupHeader groupHeaderDespesa;
        private GroupFooter groupFooter2;
        private TextBox txtDataDespesa;
        private TextBox txtDespesaDescricao;

        private Label lblDataDespesa;
        private Label lblDespesaDescricao;

        private Line line1;
        private Label lblValorTotal;
        private TextBox txtValorTotal;
        /// <summary>
        /// Footer subtotal of vlDespesa, reset for each cdLancamento group because SummaryRunning
        /// is Group and SummaryGroup is groupHeaderDespesa.
        /// </summary>
        private TextBox txtValorTotalDespesas;
        private Line line2;
        private SubReport subReportContrato;
        private TextBox txtTituloData;
        private TextBox txtTituloDescricao;
        private TextBox txtTituloValor;
        private List<MDESLancamento> _liLancamentos;
        private Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Detail Detail;

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemostrativoFundoFixoSubDespesa));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.subReportContrato = new DataDynamics.ActiveReports.SubReport();
            this.txtDataDespesa = new DataDynamics.ActiveReports.TextBox();
            this.txtDespesaDescricao = new DataDynamics.ActiveReports.TextBox();
            this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.groupHeaderDespesa = new DataDynamics.ActiveReports.GroupHeader();
            this.txtTituloData = new DataDynamics.ActiveReports.TextBox();
            this.txtTituloDescricao = new DataDynamics.ActiveReports.TextBox();
            this.txtTituloValor = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtValorTotalDespesas = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDespesaDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotalDespesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subReportContrato});
            this.Detail.Height = 0.3020833F;
            this.Detail.Name = "Detail";
            this.Detail.CanShrink = true;
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
            // 
            // subReportContrato
            // 
            this.subReportContrato.CloseBorder = false;
            this.subReportContrato.Height = 0.219F;
            this.subReportContrato.Left = 0.031F;
            this.subReportContrato.Name = "subReportContrato";
            this.subReportContrato.Report = null;
            this.subReportContrato.ReportName = "subReportContrato";
            this.subReportContrato.Top = 0F;
            this.subReportContrato.Width = 6.948F;
            // 
            // txtDataDespesa
            // 
            this.txtDataDespesa.DataField = "dtDespesa";
            this.txtDataDespesa.Height = 0.2F;
            this.txtDataDespesa.Left = 0F;
            this.txtDataDespesa.Name = "txtDataDespesa";
            this.txtDataDespesa.OutputFormat = resources.GetString("txtDataDespesa.OutputFormat");
            this.txtDataDespesa.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
            this.txtDataDespesa.Text = null;
            this.txtDataDespesa.Top = 0.2F;
            this.txtDataDespesa.Width = 0.78F;
            // 
            // txtDespesaDescricao
            // 
            this.txtDespesaDescricao.DataField = "dsDespesa";
            this.txtDespesaDescricao.Height = 0.2F;
            this.txtDespesaDescricao.Left = 0.78F;
            this.txtDespesaDescricao.Name = "txtDespesaDescricao";
            this.txtDespesaDescricao.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt";
            this.txtDespesaDescricao.Text = null;
            this.txtDespesaDescricao.Top = 0.2F;
            this.txtDespesaDescricao.Width = 5.106F;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.DataField = "vlDespesa";
            this.txtValorTotal.Height = 0.2F;
            this.txtValorTotal.Left = 5.886F;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
            this.txtValorTotal.Style = "font-family: Microsoft Sans Serif; font-size: 6.75pt; text-align: right";
            this.txtValorTotal.Text = null;
            this.txtValorTotal.Top = 0.2F;
            this.txtValorTotal.Width = 1.056F;
            // 
            // groupHeaderDespesa
            // 
            this.groupHeaderDespesa.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDataDespesa,
            this.txtDespesaDescricao,
            this.txtValorTotal, 
            this.txtTituloData, 
            this.txtTituloDescricao, 
            this.txtTituloValor,
            this.label1});
            this.groupHeaderDespesa.DataField = "cdLancamento";
            this.groupHeaderDespesa.Height = 0.9169999F;
            this.groupHeaderDespesa.Name = "groupHeaderDespesa";
            this.groupHeaderDespesa.BeforePrint += new System.EventHandler(this.groupHeaderStatus_BeforePrint);
            // 
            // txtTituloData
            // 
            this.txtTituloData.Height = 0.2F;
            this.txtTituloData.Left = 0F;
            this.txtTituloData.Name = "txtTituloData";
            this.txtTituloData.Style = "font-size: 6.75pt; font-weight: bold";
            this.txtTituloData.Text = "Data";
            this.txtTituloData.Top = 0F;
            this.txtTituloData.Width = 0.78F;
            // 
            // txtTituloDescricao
            // 
            this.txtTituloDescricao.Height = 0.2F;
            this.txtTituloDescricao.Left = 0.78F;
            this.txtTituloDescricao.Name = "txtTituloDescricao";
            this.txtTituloDescricao.Style = "font-size: 6.75pt; font-weight: bold";
            this.txtTituloDescricao.Text = "Descrição";
            this.txtTituloDescricao.Top = 0F;
            this.txtTituloDescricao.Width = 5.106F;
            // 
            // txtTituloValor
            // 
            this.txtTituloValor.Height = 0.2F;
            this.txtTituloValor.Left = 5.886F;
            this.txtTituloValor.Name = "txtTituloValor";
            this.txtTituloValor.Style = "font-size: 6.75pt; font-weight: bold";
            this.txtTituloValor.Text = "Valor Despesa";
            this.txtTituloValor.Top = 0F;
            this.txtTituloValor.Width = 1.056F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtValorTotalDespesas,
            this.line2,
            this.label2});
            this.groupFooter2.Height = 0.3291667F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // txtValorTotalDespesas
            // 
            this.txtValorTotalDespesas.DataField = "vlDespesa";
            this.txtValorTotalDespesas.Height = 0.2F;
            this.txtValorTotalDespesas.Left = 5.908F;
            this.txtValorTotalDespesas.Name = "txtValorTotalDespesas";
            this.txtValorTotalDespesas.OutputFormat = resources.GetString("txtValorTotalDespesas.OutputFormat");
            this.txtValorTotalDespesas.Style = "font-size: 9pt; font-weight: bold; text-align: right; ddo-font-vertical: none";
            this.txtValorTotalDespesas.SummaryGroup = "groupHeaderDespesa";
            this.txtValorTotalDespesas.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtValorTotalDespesas.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtValorTotalDespesas.Text = null;
            this.txtValorTotalDespesas.Top = 0.01F;
            this.txtValorTotalDespesas.Width = 1.056F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.03100014F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 7.094584F;
            this.line2.X1 = 0.03100014F;
            this.line2.X2 = 7.125584F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.1041667F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 15.75pt; font-weight: bold";
            this.label1.Text = "Contratos***";
            this.label1.Top = 0.4895833F;
            this.label1.Width = 2.302083F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.5F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
            this.label2.Text = "Total:";
            this.label2.Top = 0.01F;
            this.label2.Width = 2.302083F;
            // 
            // DemostrativoFundoFixoSubDespesa
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0.6F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.9375F;
            this.Script = "public void Detail_Format()\n{\n\n}";
            this.Sections.Add(this.groupHeaderDespesa);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter2);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
            "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
            ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
            "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DemostrativoFundoFixo_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtDataDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDespesaDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotalDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// A null array makes ToList throw before DataSource is assigned.
        /// </summary>
        public DemostrativoFundoFixoSubDespesa(MDESLancamento[] lancamentos)
        {
            InitializeComponent();
            _liLancamentos = lancamentos.ToList();
            this.DataSource = lancamentos;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
         
         object codigoLancamento = this.Fields["cdLancamento"].Value;

         // A row whose Contratos field is missing or not an MDESLancamentoContrato array leaves the
         // subreport empty.
         MDESLancamentoContrato[] liContratos = this.Fields["Contratos"].Value as MDESLancamentoContrato[];
         // Clearing the subreport on every row keeps the previous row's contracts from printing
         // again under a row that has none.
         subReportContrato.Report = null;

          if (liContratos != null)
            {
                subReportContrato.Report = new DemostrativoFundoFixoSubContrato(liContratos);

                subReportContrato.Report.DataSource = liContratos;
            }
        }

        private void DemostrativoFundoFixo_ReportStart(object sender, System.EventArgs eArgs)
        {
        }

      private void groupHeaderStatus_BeforePrint(object sender, System.EventArgs e)
      {
      }

      private void Detail_BeforePrint(object sender, System.EventArgs e)
      {
      }
    }
}
