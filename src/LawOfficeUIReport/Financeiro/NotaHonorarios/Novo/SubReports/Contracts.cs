/*
 * Lays out one section per contract from XML data: a group header keyed on each contract's NRO
 * attribute, an optional summary-values subreport, a detail band that hosts a per-case subreport,
 * and a footer with contract totals. ReportStart picks the detailed or summary case subreport from
 * the Parametros string, hooks its FetchData, and applies translated labels. FetchData records per
 * contract ID whether summary values exist and toggles section visibility. detail_Format zeroes
 * the case subreport's totals when the contract number changes, so the footer's Format handler
 * reads that contract's totals, adds the summary subreport's totals when the contract has them,
 * and lays out the footer by the grouping kind the case subreport reports.
 */
using System;
using System.Collections.Generic;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// Summary description for Contracts.
    /// </summary>
    public class Contracts : TemplateHonorariosTraducao
    {
        private const int TipoReportCasoResumido = 1;
        private const int TipoReportCasoDetalhado = 2;
        /// <summary>
        /// Passed to the summary subreport's AgrupamentoDe in ReportStart.
        /// </summary>
        private const int AgrupamentoResumoPorServico = 1;

        private int cc;
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox lblContrato;
        private DataDynamics.ActiveReports.TextBox txtNomeDoSacado;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox lblTotalContrato;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
        public string ModeloAUtilizar { get; set; }
        public override System.Xml.XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
        /// <summary>
        /// Only ever increased here, by MattersCheck_FetchData, once per case record whose report
        /// says it has summary values; the GrupamentoContrato footer layout only checks whether it
        /// is still zero.
        /// </summary>
        public int TemCasosComResumoValores { get; set; }
        public int TipoReportCaso { get; set; }

        /// <summary>
        /// Maps a contract ID to whether that contract has RESUMOSERVICOS/VALOR nodes.
        /// Contracts_FetchData fills it and groupFooter1_Format reads it through idContrato.
        /// </summary>
        private readonly Dictionary<string, bool> _hashOfContratos = new Dictionary<string, bool>();
        
        public Contracts()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Defaults that hold until ReportStart runs and sets them again.
            ValorTotalReport = 0.0M;
            TipoReportCaso = TipoReportCasoResumido;
        }

        /// <summary>
        /// Last contract number and ID seen by detail_Format; the first detail row compares against
        /// these initial values.
        /// </summary>
        private string nroContrato = "xxx";
        private string idContrato = "xxx";
        
        private void Contracts_ReportStart(object sender, EventArgs e)
        {
            // A plain substring test, so any Parametros text containing CASODET selects the
            // detailed case subreport.
            TipoReportCaso = Parametros.IndexOf("CASODET") >= 0 ? TipoReportCasoDetalhado : TipoReportCasoResumido;
            // Binds the case subreport only to CASO nodes that have at least one PLANILHAHORAS or
            // RESUMOSERVICOS child; the same filter decides detail visibility in FetchData.
            subRpt1.DataField = @"CASOS/CASO[count(./PLANILHAHORAS)>0 or count(./RESUMOSERVICOS)>0]";
            if( TipoReportCasoDetalhado == TipoReportCaso )
            {
                subRpt1.Report = new MattersDetailed()
                                  {
                                      ModeloAUtilizar = ModeloAUtilizar,
                                      TraducaoXML = TraducaoXML,
                                      MoedaSaida = MoedaSaida,
                                      Parametros = Parametros
                                  };
            }
            else
            {
                subRpt1.Report = new Matters()
                                  {
                                      ModeloAUtilizar = ModeloAUtilizar,
                                      TraducaoXML = TraducaoXML,
                                      MoedaSaida = MoedaSaida,
                                      Parametros = Parametros
                                  };
            }
            // The child report is the sender of each of its own fetches, which lets
            // MattersCheck_FetchData read its TemResumoValores flag.
            subRpt1.Report.FetchData += MattersCheck_FetchData;
            subResumoValores.DataField = @"RESUMOSERVICOS/VALOR";
            subResumoValores.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ResumoValores.LancamentosFinanceirosResumo()
            {
                ModeloAUtilizar = ModeloAUtilizar,
                TraducaoXML = TraducaoXML,
                AgrupamentoDe = AgrupamentoResumoPorServico,
                MoedaSaida = MoedaSaida,
                Parametros = Parametros
            };
            ValorTotalReport = 0.0M;
            // Each label keeps its designer text when there is no translation XML or the lookup
            // fails.
            if( TraducaoXML != null )
            {
                string sTemp;
                if( TryItemTraducao(1, out sTemp) )
                {
                    lblContrato.Text = sTemp;                    
                }

                if (TryItemTraducao(7, out sTemp))
                {
                    lblTotalContrato.Text = sTemp; 
                }
                if (TryItemTraducao(41, out sTemp))
                {
                    // The output currency is appended after the translated text.
                    lblValortotalContrato.Text = string.Format("{0}     {1}", sTemp, MoedaSaida); 
                }
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // With no case subreport the totals start at zero; otherwise they are the running
            // totals that detail_Format reset at this contract's start.
            decimal subReportValue = subRpt1.Report != null ? ((ITemplateDetalheCaso)(subRpt1.Report)).ValorTotalReport : 0.0M;
            int minutos = subRpt1.Report != null ? ((ITemplateDetalheCaso)(subRpt1.Report)).QtdMinutosReport : 0;
            // A contract with no ID or no dictionary entry counts as having no summary.
            bool contratoTemResumo = _hashOfContratos.ContainsKey(idContrato) && _hashOfContratos[idContrato];
            if (contratoTemResumo && subResumoValores.Report is ITemplateDetalheValorMinutos)
            {
                subReportValue += ((ITemplateDetalheValorMinutos)(subResumoValores.Report)).ValorTotalReport;
                minutos += ((ITemplateDetalheValorMinutos)( subResumoValores.Report )).QtdMinutosReport;
            }
            txtGrandTotalValor.Value = subReportValue;
            // Zero or negative minutes hide the field instead of printing 00:00.
            if (0 >= minutos)
            {
                txtGrandTotalMinutos.Visible = false;
            }
            else
            {
                // Integer division and remainder give hours and minutes, e.g. 135 minutes gives 2
                // and 15, shown as "02:15"; 6000 minutes prints "100:00".
                string minutosString = string.Format("{0:00}:{1:00}", decimal.Truncate(minutos / 60), decimal.Truncate(minutos % 60));
                txtGrandTotalMinutos.Text = minutosString;
                txtGrandTotalMinutos.Visible = true;
            }


            // With no case subreport the switch uses the enum's zero value.
            switch( subRpt1.Report != null ? (GrupamentoPorCasoContrato)( ( ITemplateDetalheCaso ) ( subRpt1.Report ) ).TipoGrupamentoUsado : default(GrupamentoPorCasoContrato) )
            {
                case GrupamentoPorCasoContrato.GrupamentoCaso:
                    // Moves minutes and value to the right edge, value under minutes; with
                    // PrintWidth 7.45 and width 0.48 the minutes start at 6.96. The label "Valor
                    // total" then sits left of the value row.
                    txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                    txtGrandTotalMinutos.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
                    txtGrandTotalValor.Top = txtGrandTotalMinutos.Top + txtGrandTotalMinutos.Height + 0.01f;
                    txtGrandTotalValor.Left = PrintWidth - txtGrandTotalValor.Width - 0.01f;
                    lblTotalContrato.Width = txtGrandTotalMinutos.Left - lblTotalContrato.Left - 0.01f;

                    lblValortotalContrato.Left = lblTotalContrato.Left;
                    lblValortotalContrato.Top = txtGrandTotalValor.Top;
                    lblValortotalContrato.Width = txtGrandTotalValor.Left - lblValortotalContrato.Left - 0.01f;
                    lblValortotalContrato.Visible = true;
                    break;
                case GrupamentoPorCasoContrato.GrupamentoContrato:
                    // No case had summary values and this contract has none, so only the minutes
                    // are shown, right-aligned; otherwise the designer positions are restored,
                    // since these controls are shared by every contract's footer.
                    if (TemCasosComResumoValores == 0 && !contratoTemResumo)
                    {
                        txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                        txtGrandTotalMinutos.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
                        txtGrandTotalValor.Visible = false;
                        lblTotalContrato.Width = txtGrandTotalMinutos.Left - lblTotalContrato.Left - 0.01f;
                    }
                    else
                    {
                        txtGrandTotalMinutos.Left = 5.97F;
                        txtGrandTotalMinutos.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
                        txtGrandTotalValor.Visible = true;
                        lblTotalContrato.Width = 1.175F;
                    }
                    break;
                case GrupamentoPorCasoContrato.NaoExiste:
                    txtGrandTotalMinutos.Visible = false;
                    break;
                default:
                    break;
            }
        }
        private void detail_Format(object sender, EventArgs e)
        {
            // Runs the reset once per contract: a new NRO zeroes the case subreport's totals so
            // the footer sums only this contract.
            if (nroContrato != lblNroContrato.Text)
            {
                subRpt1.Visible = isDetailNodeExists(@"CASOS/CASO");
                ((ITemplateDetalheCaso)(subRpt1.Report)).ValorTotalReport = 0.0M;
                ((ITemplateDetalheCaso)(subRpt1.Report)).QtdMinutosReport = 0;
                nroContrato = lblNroContrato.Text;
                idContrato = lblIdContrato.Text;
            }
        }

        public decimal ValorTotalReport { get; set; }

        private void Contracts_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (eArgs.EOF)
                return;

            // Reads the XML node of the current record directly to get its ID attribute.
            var node = XMLDataSource.NodeList[XMLDataSource.CurrentPosition];
            var id = node.Attributes["ID"] != null ? node.Attributes["ID"].Value : "";
            // Only the first record of each ID is stored; later ones with the same ID keep the
            // first answer.
            if (!string.IsNullOrEmpty(id) && !_hashOfContratos.ContainsKey(id))
            {
                _hashOfContratos.Add(id, isDetailNodeExists("RESUMOSERVICOS/VALOR"));
            }

            groupHeader2.Visible = isDetailNodeExists(@"RESUMOSERVICOS/VALOR");
            detail.Visible = isDetailNodeExists(@"CASOS/CASO[count(./PLANILHAHORAS)>0 or count(./RESUMOSERVICOS)>0]");
            // Visibility is set again on every fetched record; NOTOTCONTR anywhere in Parametros
            // hides the contract total footer.
            groupFooter1.Visible = Parametros.IndexOf("NOTOTCONTR") < 0;
            // Recomputed per record, but the subreport type was already chosen in ReportStart and
            // is not replaced here.
            TipoReportCaso = Parametros.IndexOf("CASODET") >= 0 ? TipoReportCasoDetalhado : TipoReportCasoResumido;

        }

        public void MattersCheck_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // The end-of-data fetch carries no record, so it is not counted.
            if (eArgs.EOF)
                return;
            if (sender is ITemplateDetalheCaso)
            {
                TemCasosComResumoValores += ((ITemplateDetalheCaso)sender).TemResumoValores ? 1 : 0;
            }
        }

        #region ActiveReports Designer generated code

        private DataDynamics.ActiveReports.SubReport subRpt1;
        private DataDynamics.ActiveReports.SubReport subResumoValores;
        private DataDynamics.ActiveReports.TextBox lblNroContrato;
        private DataDynamics.ActiveReports.TextBox lblValortotalContrato;
        private DataDynamics.ActiveReports.TextBox lblIdContrato;

        private void Contracts_DataInitialize(object sender, EventArgs e)
        {
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            cc++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections print in the order added: contract header, summary-values header, case detail,
        /// then the empty footer and the totals footer, so the summary subreport comes before the
        /// cases of each contract.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Contracts));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblContrato = new DataDynamics.ActiveReports.TextBox();
            this.txtNomeDoSacado = new DataDynamics.ActiveReports.TextBox();
            this.lblNroContrato = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.lblTotalContrato = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.lblValortotalContrato = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.subResumoValores = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblIdContrato = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValortotalContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdContrato)).BeginInit();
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
            this.subRpt1,
            this.line1});
            this.detail.Height = 0.255F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subRpt1
            // 
            this.subRpt1.CloseBorder = false;
            this.subRpt1.DataField = "SACADO";
            this.subRpt1.Height = 0.14F;
            this.subRpt1.Left = 0F;
            this.subRpt1.Name = "subRpt1";
            this.subRpt1.Report = null;
            this.subRpt1.Top = 0.01F;
            this.subRpt1.Width = 7.45F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.45F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.45F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.BackColor = System.Drawing.Color.LightGray;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblContrato,
            this.txtNomeDoSacado,
            this.lblNroContrato,
            this.lblIdContrato});
            this.groupHeader1.DataField = "@NRO";
            this.groupHeader1.Height = 0.2116667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblContrato
            // 
            this.lblContrato.Height = 0.212F;
            this.lblContrato.Left = 0.05F;
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Style = "font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.lblContrato.Text = "Contrato:";
            this.lblContrato.Top = 0F;
            this.lblContrato.Width = 0.604F;
            // 
            // txtNomeDoSacado
            // 
            this.txtNomeDoSacado.DataField = "TITULO";
            this.txtNomeDoSacado.Height = 0.212F;
            this.txtNomeDoSacado.Left = 0.7F;
            this.txtNomeDoSacado.Name = "txtNomeDoSacado";
            this.txtNomeDoSacado.Style = "font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtNomeDoSacado.Text = "TITULO";
            this.txtNomeDoSacado.Top = 0F;
            this.txtNomeDoSacado.Width = 6.900001F;
            // 
            // lblNroContrato
            // 
            this.lblNroContrato.DataField = "@NRO";
            this.lblNroContrato.Height = 0.15F;
            this.lblNroContrato.Left = 4.566F;
            this.lblNroContrato.Name = "lblNroContrato";
            this.lblNroContrato.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblNroContrato.Text = "@NROCONTRATRO";
            this.lblNroContrato.Top = 0F;
            this.lblNroContrato.Visible = false;
            this.lblNroContrato.Width = 1.175F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line4,
            this.lblTotalContrato,
            this.txtGrandTotalValor,
            this.txtGrandTotalMinutos,
            this.lblValortotalContrato});
            this.groupFooter1.Height = 0.375F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 4.57F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.09F;
            this.line4.Width = 2.88F;
            this.line4.X1 = 4.57F;
            this.line4.X2 = 7.45F;
            this.line4.Y1 = 0.09F;
            this.line4.Y2 = 0.09F;
            // 
            // lblTotalContrato
            // 
            this.lblTotalContrato.Height = 0.15F;
            this.lblTotalContrato.Left = 4.566F;
            this.lblTotalContrato.Name = "lblTotalContrato";
            this.lblTotalContrato.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalContrato.Text = "Total do Contrato:";
            this.lblTotalContrato.Top = 0.1F;
            this.lblTotalContrato.Width = 1.175F;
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
            this.txtGrandTotalValor.Top = 0.1F;
            this.txtGrandTotalValor.Width = 1.044F;
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 5.97F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; white-space: nowrap; d" +
    "do-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.1F;
            this.txtGrandTotalMinutos.Width = 0.48F;
            // 
            // lblValortotalContrato
            // 
            this.lblValortotalContrato.Height = 0.15F;
            this.lblValortotalContrato.Left = 2.816F;
            this.lblValortotalContrato.Name = "lblValortotalContrato";
            this.lblValortotalContrato.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblValortotalContrato.Text = "Valor total:";
            this.lblValortotalContrato.Top = 0.1F;
            this.lblValortotalContrato.Visible = false;
            this.lblValortotalContrato.Width = 1.175F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subResumoValores});
            this.groupHeader2.Height = 0.25F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // subResumoValores
            // 
            this.subResumoValores.CloseBorder = false;
            this.subResumoValores.DataField = "SACADO";
            this.subResumoValores.Height = 0.14F;
            this.subResumoValores.Left = 0F;
            this.subResumoValores.Name = "subResumoValores";
            this.subResumoValores.Report = null;
            this.subResumoValores.ReportName = "subResumoValores";
            this.subResumoValores.Top = 0.05F;
            this.subResumoValores.Width = 7.45F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // lblIdContrato
            // 
            this.lblIdContrato.DataField = "@ID";
            this.lblIdContrato.Height = 0.15F;
            this.lblIdContrato.Left = 5.847F;
            this.lblIdContrato.Name = "lblIdContrato";
            this.lblIdContrato.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblIdContrato.Text = "@IDCONTRATRO";
            this.lblIdContrato.Top = 0F;
            this.lblIdContrato.Visible = false;
            this.lblIdContrato.Width = 1.175F;
            // 
            // Contracts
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Contracts_FetchData);
            this.DataInitialize += new System.EventHandler(this.Contracts_DataInitialize);
            this.ReportStart += new System.EventHandler(this.Contracts_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoSacado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValortotalContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
