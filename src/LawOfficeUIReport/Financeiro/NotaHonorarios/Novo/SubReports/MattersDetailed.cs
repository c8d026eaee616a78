/*
 * Lays out one billing matter per group of XML records. Each group has a header with the TITULO,
 * TIPO, NUMEROEXTERNO, RITO and PASTA fields, an optional values-summary subreport, a
 * timesheet-detail subreport and a footer with the matter's total time and value. ReportStart
 * picks the summary subreport class from the ModeloAUtilizar prefix and applies translated labels,
 * and detail_Format repeats the same prefix choice for the timesheet subreport on each detail.
 * Both choices set TipoGrupamentoUsado, which groupFooter1_Format reads to decide which totals
 * show and where. FetchData sets section visibility per record, and the footer adds each matter's
 * subreport totals into ValorTotalReport and QtdMinutosReport, which keep growing until the next
 * ReportStart.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports.Document;
using LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// Summary description for MattersDetailed.
    /// </summary>
    public class MattersDetailed : TemplateHonorariosTraducao, ITemplateDetalheCaso
    {
        /// <summary>
        /// Model code whose prefix selects the subreport class. Null selects
        /// DetalhesDeCobrancaPorFunc, and any value not starting with MODHON is treated as MODHON1,
        /// which falls through to DetalhesDeCobranca. The original value, not the normalized one,
        /// is what gets passed on to the subreports.
        /// </summary>
        public string ModeloAUtilizar { get; set; }
        /// <summary>
        /// Translation document handed to every subreport created here and read by TryItemTraducao;
        /// when null, the designer's label texts are kept.
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML
        {
            get; set;
        }

        /// <summary>
        /// InitializeComponent builds the layout and wires the ReportStart, FetchData and Format
        /// handlers, so it must run before anything else touches the controls.
        /// </summary>
        public MattersDetailed()
        {
            InitializeComponent();
            ValorTotalReport = decimal.Zero;
            QtdMinutosReport = 0;
        }

        /// <summary>
        /// Runs before any section formats, so the subreport classes and label texts are in place
        /// for the first record. The plain DetalhesDeCobranca given to subRpt1 here is replaced by
        /// detail_Format on each detail.
        /// </summary>
        private void MattersDetailed_ReportStart(object sender, EventArgs e)
        {
            // Replaces the designer's SACADO data field so the subreport reads the timesheet items
            // under the current record.
            subRpt1.DataField = "PLANILHAHORAS/ITEM";

            subRpt1.Report = new DetalhesDeCobranca
            {
                TipoSumario = 1,
                TraducaoXML = TraducaoXML,
                MoedaSaida = MoedaSaida,
                Parametros = Parametros
            };

            // Parametros must already be set and non-null, because the method calls IndexOf on it;
            // MoedaSaida and TraducaoXML must also be set first, since they are copied into the
            // new subreport.
            ArrumaRelatorioResumoServicos();
            // Starts the value and minutes totals from zero on each run of this instance.
            ValorTotalReport = decimal.Zero;
            QtdMinutosReport = 0;

            // Each lookup that fails leaves that label's designed default text.
            if (TraducaoXML != null)
            {
                String itemTraduzido;

                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.TITULO_APRESENTACAO, out itemTraduzido))
                {
                    lblTitulo.Text = itemTraduzido;
                }

                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.TOTAL_DO_CASO, out itemTraduzido))
                {
                    lblTotalCaso.Text = itemTraduzido;
                }
                
                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.VALORTOTALDOCASO, out itemTraduzido))
                {
                    lblValorTotalCaso.Text = itemTraduzido;
                }
                
                // The numeric item ids are used as they stand; each text found replaces one header
                // label's designed text.
                if (TryItemTraducao(43, out itemTraduzido))
                {
                    lblTipoProcesso.Text = itemTraduzido;
                }

                if (TryItemTraducao(44, out itemTraduzido))
                {
                    lblNroExt.Text = itemTraduzido;
                }
                
                if (TryItemTraducao(45, out itemTraduzido))
                {
                    lblRito.Text = itemTraduzido;
                }

                if (TryItemTraducao(46, out itemTraduzido))
                {
                    lblPasta.Text = itemTraduzido;
                }
            }
        }

        /// <summary>
        /// Output currency, only passed along to the subreports that show values; the hour-only
        /// subreports do not receive it.
        /// </summary>
        public string MoedaSaida { get; set; }

        /// <summary>
        /// Footer layout mode. The last writer wins: ArrumaRelatorioResumoServicos during
        /// ReportStart, then each detail_Format call, with the TOTCASOCONTRH+V override applied
        /// after each of them.
        /// </summary>
        public int TipoGrupamentoUsado { get; private set; }

        /// <summary>
        /// Chooses the summary report for subResumoValores from the model prefix and sets the
        /// matching grouping mode; detail_Format uses the same rules for subRpt1.
        /// </summary>
        private void ArrumaRelatorioResumoServicos()
        {
            subResumoValores.DataField = "RESUMOSERVICOS/VALOR";

            string modeloCap = ModeloAUtilizar;

            // Example: "XYZ" becomes "MODHON1", skips the MODHONFUNC branch, matches none of the
            // specific prefixes and ends on DetalhesDeCobranca with grouping 0.
            if (modeloCap != null && !modeloCap.StartsWith("MODHON"))
            {
                modeloCap = "MODHON1";
            }

            // Null always takes this branch and reaches the final else, so the MODHON branch below
            // never sees null and can call StartsWith directly.
            if (modeloCap == null || modeloCap.StartsWith("MODHONFUNC"))
            {
                if (modeloCap != null && modeloCap.StartsWith("MODHONFUNCHORA"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaPorFuncHora
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap != null && modeloCap.StartsWith("MODHONFUNCVALOR"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaPorFuncValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
                }
                else
                {
                    subResumoValores.Report = new DetalhesDeCobrancaPorFunc
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };

                    TipoGrupamentoUsado = 0;
                }
            }
            else if (modeloCap == null || modeloCap.StartsWith("MODHON"))
            {

                // Order matters here: MODHONDTFUHRSV must be tested before MODHONDTFUHRS, which is
                // its prefix, or the hours-and-value model would get the hours-only class.
                if (modeloCap.StartsWith("MODHONDTFUHRSV"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaDataFuncDescHorasValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONDTFUV"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaDataFuncDescValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONDTFUHRS"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaDataFuncDescHoras
                    {
                        TipoSumario = 1,
                        TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap.StartsWith("MODHONDTFUCAHRV"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaDataFuncDescCatHoraValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONHORA"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaHora
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap.StartsWith("MODHONVALOR"))
                {
                    subResumoValores.Report = new DetalhesDeCobrancaValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
                }
                else
                {
                    subResumoValores.Report = new DetalhesDeCobranca
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
            }

            // Overrides whichever grouping the prefix chose, switching the footer to the stacked
            // time-and-value layout.
            if (Parametros.IndexOf("TOTCASOCONTRH+V") >= 0)
            {
                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoCaso;
            }
        }

        /// <summary>
        /// Running value total over every matter footer formatted since ReportStart, not just the
        /// current matter.
        /// </summary>
        public decimal ValorTotalReport { get; set; }

        /// <summary>
        /// Running minutes total, accumulated in the same way as ValorTotalReport.
        /// </summary>
        public int QtdMinutosReport { get; set; }

        /// <summary>
        /// Sums the totals of both subreports. The locals hold this matter only and feed the footer
        /// boxes, while the two properties keep accumulating across matters.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            decimal valorTotal = decimal.Zero;
            int grandTotalMinutos = 0;

            // A timesheet subreport that does not implement ITemplateDetalheValorMinutos adds
            // nothing to either total.
            if (subRpt1.Report is ITemplateDetalheValorMinutos)
            {
                ValorTotalReport += ((ITemplateDetalheValorMinutos)subRpt1.Report).ValorTotalReport;
                valorTotal += ((ITemplateDetalheValorMinutos)subRpt1.Report).ValorTotalReport;
                
                QtdMinutosReport += ((ITemplateDetalheValorMinutos)subRpt1.Report).QtdMinutosReport;
                grandTotalMinutos += ((ITemplateDetalheValorMinutos)subRpt1.Report).QtdMinutosReport;
            }

            // Se o relatório foi aberto e prepareReport ele está carregado
            // apesar de não estar visível
            // The summary's totals count only when its data source has rows, so an empty
            // summary adds nothing. The cast expects an XMLDataSource and throws for any other
            // data source type.
            bool temResumoValores = subResumoValores.Report is ITemplateDetalheValorMinutos
                && ((XMLDataSource)subResumoValores.Report.DataSource).Count > 0;
            if (temResumoValores)
            {
                ValorTotalReport += ((ITemplateDetalheValorMinutos)subResumoValores.Report).ValorTotalReport;
                valorTotal += ((ITemplateDetalheValorMinutos)subResumoValores.Report).ValorTotalReport;

                QtdMinutosReport += ((ITemplateDetalheValorMinutos)subResumoValores.Report).QtdMinutosReport;
                grandTotalMinutos += ((ITemplateDetalheValorMinutos)subResumoValores.Report).QtdMinutosReport;
            }

            // The value is assigned even when zero and is shown with the OutputFormat loaded from
            // resources.
            txtGrandTotalValor.Value = valorTotal;

            // mostra tempo gasto
            if (grandTotalMinutos > 0)
            {
                // Hours are not wrapped at 24: 135 minutes gives 2.25, truncated to "02", and 135
                // % 60 gives "15", so "02:15"; 1500 minutes gives "25:00", and 6000 gives
                // "100:00".
                string tempoGasto =
                    $"{decimal.Truncate(grandTotalMinutos / (decimal) 60):00}:{decimal.Truncate(grandTotalMinutos%60):00}";
                txtGrandTotalMinutos.Text = tempoGasto;
                txtGrandTotalMinutos.Visible = true;
            }
            else
            {
                txtGrandTotalMinutos.Visible = false;
            }

            switch (TipoGrupamentoUsado)
            {
                // With PrintWidth 7.45, the minutes box moves to 7.45 − 0.48 − 0.01 = 6.96, and
                // the value box goes below it at Top 0.09 + 0.15 + 0.01 = 0.25, Left 7.45 − 1.044
                // − 0.01 = 6.396. The labels then stretch up to those boxes, for example
                // lblTotalCaso width 6.96 − 4.566 − 0.01 = 2.384.
                case (int)GrupamentoPorCasoContrato.GrupamentoCaso:  // relatório de apenas valor e carga
                {
                    // desloca cxs
                    txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                    txtGrandTotalMinutos.Alignment = TextAlignment.Center;
                    txtGrandTotalValor.Top = txtGrandTotalMinutos.Top + txtGrandTotalMinutos.Height + 0.01f;
                    txtGrandTotalValor.Left = PrintWidth - txtGrandTotalValor.Width - 0.01f;

                    lblTotalCaso.Width = txtGrandTotalMinutos.Left - lblTotalCaso.Left - 0.01f;
                    lblValorTotalCaso.Left = lblTotalCaso.Left;
                    lblValorTotalCaso.Top = txtGrandTotalValor.Top;
                    lblValorTotalCaso.Width = txtGrandTotalValor.Left - lblValorTotalCaso.Left - 0.01f;
                    lblValorTotalCaso.Visible = true;
                }
                    break;
                case (int)GrupamentoPorCasoContrato.GrupamentoContrato: // relatório de apenas carga
                    // When the matter has a values summary, the designed positions are used. Otherwise
                    // the minutes box takes the right-edge slot of the hidden value box.
                    if (!temResumoValores)
                    {
                        txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                        txtGrandTotalValor.Visible = false;
                    }
                    else
                    {
                        // 5.97 is the designed Left. It is restored explicitly because a moved
                        // Left stays on the control for later footers in the same run.
                        txtGrandTotalMinutos.Left = 5.97F;
                        txtGrandTotalValor.Visible = true;
                    }
                    break;
                case (int)GrupamentoPorCasoContrato.NaoExiste: // relatório de apenas valor"
                    // Hides the minutes even when the matter has minutes, overriding the
                    // visibility set above.
                    txtGrandTotalMinutos.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Creates a new timesheet subreport for every detail record, using the same prefix rules
        /// as ArrumaRelatorioResumoServicos, and recomputes TipoGrupamentoUsado with them. With
        /// unchanged ModeloAUtilizar and Parametros, the mode matches the one chosen at
        /// ReportStart.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            subRpt1.DataField = "PLANILHAHORAS/ITEM";
            
            string modeloCap = ModeloAUtilizar;

            if (modeloCap != null && !modeloCap.StartsWith("MODHON"))
            {
                modeloCap = "MODHON1";
            }

            if (modeloCap == null || modeloCap.StartsWith("MODHONFUNC"))
            {
                if (modeloCap != null && modeloCap.StartsWith("MODHONFUNCHORA"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaPorFuncHora
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap != null && modeloCap.StartsWith("MODHONFUNCVALOR"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaPorFuncValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
                }
                else
                {
                    subRpt1.Report = new DetalhesDeCobrancaPorFunc
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };

                    TipoGrupamentoUsado = 0;
                }
            }
            else if (modeloCap == null || modeloCap.StartsWith("MODHON"))
            {

                if (modeloCap.StartsWith("MODHONDTFUHRSV"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaDataFuncDescHorasValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONDTFUV"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaDataFuncDescValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONDTFUHRS"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaDataFuncDescHoras
                    {
                        TipoSumario = 1,
                        TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap.StartsWith("MODHONDTFUCAHRV"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaDataFuncDescCatHoraValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
                else if (modeloCap.StartsWith("MODHONHORA"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaHora
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modeloCap.StartsWith("MODHONVALOR"))
                {
                    subRpt1.Report = new DetalhesDeCobrancaValor
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
                }
                else
                {
                    subRpt1.Report = new DetalhesDeCobranca
                    {
                        TipoSumario = 1, TraducaoXML = TraducaoXML,
                        ModeloAUtilizar = ModeloAUtilizar,
                        MoedaSaida = MoedaSaida,
                        Parametros = Parametros
                    };
                    TipoGrupamentoUsado = 0;
                }
            }

            // Applies the same TOTCASOCONTRH+V override as ArrumaRelatorioResumoServicos, since
            // the mode was just reassigned.
            if (Parametros.IndexOf("TOTCASOCONTRH+V") >= 0)
            {
                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoCaso;
            }
        }

        /// <summary>
        /// Mirrors groupHeader2's visibility as set in FetchData. The footer instead checks the
        /// summary data source's row count on its own.
        /// </summary>
        public bool TemResumoValores { get; set; }

        /// <summary>
        /// Decides per record which sections print; at EOF it returns without changes, so the last
        /// record's visibility stays.
        /// </summary>
        private void MattersDetailed_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            if (eArgs.EOF)
                return;

            // The summary header and the detail each print only when isDetailNodeExists reports
            // their XML path for the current record.
            groupHeader2.Visible = isDetailNodeExists("RESUMOSERVICOS/VALOR");
            detail.Visible = isDetailNodeExists("PLANILHAHORAS/ITEM");
            TemResumoValores = groupHeader2.Visible;

            // The matter totals footer prints only when Parametros has TOTCASO.
            groupFooter1.Visible = Parametros.IndexOf("TOTCASO") >= 0;
        }

        #region ActiveReports Designer generated code
        
    	private PageHeader pageHeader = null;
    	private Detail detail = null;
		private PageFooter pageFooter = null;
    	/// <summary>
    	/// Detail subreport whose Report is replaced on every detail_Format call.
    	/// </summary>
    	private SubReport subRpt1 = null;
    	private GroupHeader groupHeader1 = null;
    	private GroupFooter groupFooter1 = null;
    	private TextBox lblTitulo = null;
    	private TextBox txtTitulo = null;
    	private Line line1 = null;
    	private GroupHeader groupHeader2 = null;
    	private GroupFooter groupFooter2 = null;
    	/// <summary>
    	/// Summary subreport in groupHeader2, assigned once per run in
    	/// ArrumaRelatorioResumoServicos.
    	/// </summary>
    	private SubReport subResumoValores = null;
    	private TextBox lblTotalCaso = null;
    	/// <summary>
    	/// Designed as a SubTotal of MINUTOS over groupHeader2, but groupFooter1_Format overwrites
    	/// its Text, position and visibility.
    	/// </summary>
    	private TextBox txtGrandTotalMinutos = null;
    	private TextBox txtGrandTotalValor = null;
    	private Line line4 = null;
    	/// <summary>
    	/// Hidden by design and made visible only by the GrupamentoCaso footer layout.
    	/// </summary>
    	private TextBox lblValorTotalCaso = null;
    	private TextBox lblNroExt = null;
    	private TextBox txtNroExterno = null;
        private TextBox lblTipoProcesso;
        private TextBox txtTipoProcesso;
        private TextBox txtRito;
        private TextBox lblRito;
        private TextBox lblPasta;
        private TextBox txtPasta;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MattersDetailed));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblTitulo = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.txtTitulo = new DataDynamics.ActiveReports.TextBox();
            this.lblTipoProcesso = new DataDynamics.ActiveReports.TextBox();
            this.txtTipoProcesso = new DataDynamics.ActiveReports.TextBox();
            this.lblNroExt = new DataDynamics.ActiveReports.TextBox();
			this.txtNroExterno = new DataDynamics.ActiveReports.TextBox();
            this.lblRito = new DataDynamics.ActiveReports.TextBox();
            this.txtRito = new DataDynamics.ActiveReports.TextBox();
            this.lblPasta = new DataDynamics.ActiveReports.TextBox();
            this.txtPasta = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTotalCaso = new DataDynamics.ActiveReports.TextBox();
			this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
			this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.lblValorTotalCaso = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.subResumoValores = new DataDynamics.ActiveReports.SubReport();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipoProcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProcesso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNroExt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNroExterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCaso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotalCaso)).BeginInit();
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
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// subRpt1
			// 
			this.subRpt1.CloseBorder = false;
			this.subRpt1.DataField = "SACADO";
			this.subRpt1.Height = 0.161F;
			this.subRpt1.Left = 0F;
			this.subRpt1.Name = "subRpt1";
			this.subRpt1.Report = null;
			this.subRpt1.Top = 0.01F;
			this.subRpt1.Width = 7.45F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblTitulo, this.line1,
																							   this.txtTitulo, this.lblTipoProcesso,
                                                                                               this.txtTipoProcesso, this.lblNroExt,
																							   this.txtNroExterno, this.lblRito,
																							   this.txtRito, this.lblPasta,
                                                                                               this.txtPasta });
			this.groupHeader1.DataField = "@NRO";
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
			this.txtTipoProcesso.Left = 0.70F;
			this.txtTipoProcesso.Name = "txtTipoProcesso";
			this.txtTipoProcesso.Style = "font-size: 6.75pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
			this.txtTipoProcesso.Text = null;
			this.txtTipoProcesso.Top = 0.23F;
			this.txtTipoProcesso.Width = 1.086001F;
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
			this.txtRito.Width = 2.035001F;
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
			this.txtPasta.Width = 2.035001F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblTotalCaso,
																							   this.txtGrandTotalMinutos,
																							   this.txtGrandTotalValor,
																							   this.line4, this.lblValorTotalCaso});
			this.groupFooter1.Height = 0.2604167F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// lblTotalCaso
			// 
			this.lblTotalCaso.Height = 0.15F;
			this.lblTotalCaso.Left = 4.566F;
			this.lblTotalCaso.Name = "lblTotalCaso";
			this.lblTotalCaso.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalCaso.Text = "Total do Caso:";
			this.lblTotalCaso.Top = 0.09F;
			this.lblTotalCaso.Width = 1.175F;
			// 
			// txtGrandTotalMinutos
			// 
			this.txtGrandTotalMinutos.DataField = "MINUTOS";
			this.txtGrandTotalMinutos.Height = 0.15F;
			this.txtGrandTotalMinutos.Left = 5.97F;
			this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
			this.txtGrandTotalMinutos.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; white-space: nowrap; " +
				"ddo-char-set: 0";
			this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
			this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtGrandTotalMinutos.Text = "30:00";
			this.txtGrandTotalMinutos.Top = 0.09F;
			this.txtGrandTotalMinutos.Width = 0.48F;
			// 
			// txtGrandTotalValor
			// 
			this.txtGrandTotalValor.DataField = "VALORFATURADO";
			this.txtGrandTotalValor.Height = 0.15F;
			this.txtGrandTotalValor.Left = 6.391F;
			this.txtGrandTotalValor.Name = "txtGrandTotalValor";
			this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
			this.txtGrandTotalValor.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; whi" +
				"te-space: nowrap; ddo-char-set: 0";
			this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
			this.txtGrandTotalValor.Top = 0.09F;
			this.txtGrandTotalValor.Width = 1.044F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 4.57F;
			this.line4.LineWeight = 2F;
			this.line4.Name = "line4";
			this.line4.Top = 0.08000001F;
			this.line4.Width = 2.88F;
			this.line4.X1 = 4.57F;
			this.line4.X2 = 7.45F;
			this.line4.Y1 = 0.08000001F;
			this.line4.Y2 = 0.08000001F;
			// 
			// lblValorTotalCaso
			// 
			this.lblValorTotalCaso.Height = 0.15F;
			this.lblValorTotalCaso.Left = 2.806F;
			this.lblValorTotalCaso.Name = "lblValorTotalCaso";
			this.lblValorTotalCaso.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.lblValorTotalCaso.Text = "Valor total do caso:";
			this.lblValorTotalCaso.Top = 0.08000001F;
			this.lblValorTotalCaso.Visible = false;
			this.lblValorTotalCaso.Width = 1.175F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.subResumoValores});
			this.groupHeader2.Height = 0.1979167F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// subResumoValores
			// 
			this.subResumoValores.CloseBorder = false;
			this.subResumoValores.DataField = "SACADO";
			this.subResumoValores.Height = 0.14F;
			this.subResumoValores.Left = 0.01F;
			this.subResumoValores.Name = "subResumoValores";
			this.subResumoValores.Report = null;
			this.subResumoValores.ReportName = "subResumoValores";
			this.subResumoValores.Top = 0.05F;
			this.subResumoValores.Width = 7.43F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// MattersDetailed
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.45F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
								 this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weig" +
				"ht: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
				"tyle: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.MattersDetailed_FetchData);
			this.ReportStart += new System.EventHandler(this.MattersDetailed_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipoProcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProcesso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNroExt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNroExterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCaso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotalCaso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

		#endregion
    }
}
