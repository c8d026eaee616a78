/*
 * Binds to NOTA/HONORARIOS/PORCONTRATO records and stacks two subreports for each one: the
 * contracts of the record, and the per-professional summary items of its parent's
 * SUMARIOPORFUNCIONARIO. ReportStart fixes both DataFields. For each record, detail_Format builds
 * a new Contracts report that carries the model, translation, currency and Parametros. It picks
 * the summary type through NovoSumario from the ModeloAUtilizar prefix, and hides either subreport
 * when its data path finds no node.
 */
using System;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// Fees of one PORCONTRATO (of HONORARIOS or of BANCOHONORARIOS): the contracts through
    /// Contracts, then the summary per professional of the sibling SUMARIOPORFUNCIONARIO, through
    /// the Sumarios report that fits the model.
    /// </summary>
    public class ContractsAndProf : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.SubReport subRptContratos;
        private DataDynamics.ActiveReports.SubReport subRptSumario;

        public string ModeloAUtilizar { get; set; }
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }

        public ContractsAndProf()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void ContractsAndProf_ReportStart(object sender, EventArgs e)
        {
            // Sets the same paths the designer set, before any record is read.
            subRptContratos.DataField = "CONTRATO";
            // ReportFactory puts SUMARIOPORFUNCIONARIO beside PORCONTRATO, in HONORARIOS and in
            // BANCOHONORARIOS.
            subRptSumario.DataField = "../SUMARIOPORFUNCIONARIO/ITEM";
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // New subreports for each record: both keep state from their own run.
            subRptContratos.Report = new Contracts()
            {
                ModeloAUtilizar = this.ModeloAUtilizar,
                TraducaoXML = this.TraducaoXML,
                MoedaSaida = this.MoedaSaida,
                Parametros = this.Parametros
            };
            // The report is assigned even when there is nothing to show; only its visibility
            // depends on whether a CONTRATO child exists.
            subRptContratos.Visible = isDetailNodeExists("CONTRATO");

            subRptSumario.Report = NovoSumario();
            // The summaries read their first record in DataInitialize, so they run only with items.
            subRptSumario.Visible = isDetailNodeExists("../SUMARIOPORFUNCIONARIO/ITEM");
        }

        /// <summary>
        /// The summary per professional that fits the model, tested by prefix as Matters chooses
        /// the timesheet: hours only, value only, hours and value by category, or hours and value.
        /// </summary>
        private DataDynamics.ActiveReports.ActiveReport NovoSumario()
        {
            // Worked cases: null or "OUTRO" becomes MODHON1, which matches no prefix below and
            // falls through to the hours-and-value summary. "MODHONVALOR2" gets the value-only
            // summary.
            string modelo = this.ModeloAUtilizar;

            // A null model, or one without the MODHON prefix, is treated as MODHON1.
            if (modelo == null || !modelo.StartsWith("MODHON"))
            {
                modelo = "MODHON1";
            }

            // MODHONDTFUHRSV (hours and value) starts like MODHONDTFUHRS, so it is tested first.
            if (modelo.StartsWith("MODHONDTFUHRSV"))
            {
                // Each summary built here gets TipoSumario 1, the translation and the currency.
                // Parametros is passed only to Contracts.
                return new Sumarios.PlanilhaHorasPorFuncHoraValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida
                };
            }
            else if (modelo.StartsWith("MODHONFUNCHORA") || modelo.StartsWith("MODHONDTFUHRS") || modelo.StartsWith("MODHONHORA"))
            {
                // MODHONDTFUHRS without the trailing V lands here, because the V variant was
                // caught above.
                return new Sumarios.PlanilhaHorasPorFuncHora
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida
                };
            }
            else if (modelo.StartsWith("MODHONFUNCVALOR") || modelo.StartsWith("MODHONDTFUV") || modelo.StartsWith("MODHONVALOR"))
            {
                return new Sumarios.PlanilhaHorasPorFuncValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida
                };
            }
            else if (modelo.StartsWith("MODHONDTFUCAHRV"))
            {
                // MODHONDTFUCAHRV has C where MODHONDTFUHRS has H, so none of the earlier prefix
                // tests catches it.
                return new Sumarios.PlanilhaHorasPorFuncHoraValorProfCategoria
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida
                };
            }
            else
            {
                // Every other MODHON model, MODHON1 included, gets the same hours-and-value type
                // as the first branch.
                return new Sumarios.PlanilhaHorasPorFuncHoraValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    MoedaSaida = this.MoedaSaida
                };
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRptContratos = new DataDynamics.ActiveReports.SubReport();
            this.subRptSumario = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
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
            this.subRptContratos,
            this.subRptSumario});
            this.detail.Height = 0.35F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subRptContratos
            // 
            this.subRptContratos.CloseBorder = false;
            this.subRptContratos.DataField = "CONTRATO";
            this.subRptContratos.Height = 0.14F;
            this.subRptContratos.Left = 0F;
            this.subRptContratos.Name = "subRptContratos";
            this.subRptContratos.Report = null;
            this.subRptContratos.ReportName = "subRptContratos";
            this.subRptContratos.Top = 0F;
            this.subRptContratos.Width = 7.45F;
            // 
            // subRptSumario
            // 
            this.subRptSumario.CloseBorder = false;
            this.subRptSumario.DataField = "../SUMARIOPORFUNCIONARIO/ITEM";
            this.subRptSumario.Height = 0.14F;
            this.subRptSumario.Left = 0F;
            this.subRptSumario.Name = "subRptSumario";
            this.subRptSumario.Report = null;
            this.subRptSumario.ReportName = "subRptSumario";
            this.subRptSumario.Top = 0.2F;
            this.subRptSumario.Width = 7.45F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ContractsAndProf
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTA/HONORARIOS/PORCONTRATO";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.ContractsAndProf_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
