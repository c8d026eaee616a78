/*
 * Prints each case, grouped by its NRO attribute, as a title header, an optional value-summary
 * subreport, a timesheet detail subreport and an optional case-total footer. ReportStart installs
 * default subreports and translated labels. FetchData then decides per record which sections show,
 * and records in a dictionary whether that case has a value summary. detail_Format replaces the
 * timesheet subreport according to the ModeloAUtilizar prefix and sets TipoGrupamentoUsado.
 * groupFooter1_Format reads both subreports' totals for the case, adds them to per-case and
 * running totals, and lays out the footer according to that grouping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.XPath;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
	/// <summary>
	/// Used as a subreport: the parent supplies TraducaoXML, MoedaSaida, ModeloAUtilizar and
	/// Parametros, and reads back ValorTotalReport and QtdMinutosReport.
	/// </summary>
	public class Matters : TemplateHonorariosTraducao, ITemplateDetalheCaso
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.SubReport subRpt1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        /// <summary>
        /// Read in detail_Format to pick the timesheet subreport; null or a value not starting with
        /// MODHON is treated as MODHON1 for that choice only.
        /// </summary>
        public string ModeloAUtilizar{ get; set; }
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox lblTitulo;
        public override XmlNode TraducaoXML { get; set; }
        public string MoedaSaida { get; set; }
		private DataDynamics.ActiveReports.TextBox txtTitulo;
		private DataDynamics.ActiveReports.Line line1;


        /// <summary>
        /// Written by detail_Format for each detail and read by the footer switch, so it reflects
        /// the last detail formatted before the footer; the Parametros flag TOTCASOCONTRH+V
        /// overrides the model's choice.
        /// </summary>
        public int TipoGrupamentoUsado { get; private set; }

        /// <summary>
        /// Maps a case NRO to whether FetchData found RESUMOSERVICOS/VALOR nodes for it; a missing
        /// key counts as false in the footer.
        /// </summary>
        Dictionary<string, bool> casoTemDetalheResumoValor = new Dictionary<string, bool>();
        
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.SubReport subResumoValores;
        private DataDynamics.ActiveReports.TextBox lblTotalCaso;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox lblValorTotalCaso;
        private DataDynamics.ActiveReports.TextBox txtFooterIDCaso;

        /// <summary>
        /// Both running totals start at zero because every case footer only adds to them.
        /// </summary>
        public Matters()
		{
			//
			// Necessário para suporte ao Designer
			//
			InitializeComponent();
            ValorTotalReport = decimal.Zero;
            QtdMinutosReport = 0;


		}

        /// <summary>
        /// Runs once before data is read; the DetalhesDeCobranca installed here is a default that
        /// detail_Format replaces on each detail.
        /// </summary>
        private void Matters_ReportStart(object sender, EventArgs e)
        {
            // Binds the subreport to the PLANILHAHORAS/ITEM nodes under the current record.
            subRpt1.DataField = "PLANILHAHORAS/ITEM";
            subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobranca
            {
                TipoSumario = 1,
                TraducaoXML = this.TraducaoXML,
                MoedaSaida = this.MoedaSaida,
                Parametros = this.Parametros
            };



            subResumoValores.DataField = "RESUMOSERVICOS/VALOR";

            subResumoValores.Report =
                new ResumoValores.LancamentosFinanceirosResumo()
                {
                    ModeloAUtilizar = ModeloAUtilizar,
                    TraducaoXML = this.TraducaoXML,
                    AgrupamentoDe = LawOfficeUIReport.Financeiro.NotaHonorarios.AGRUPAPOR.VALOR,
                    MoedaSaida = MoedaSaida,
                    Offset = 0.23f,
                    Parametros = this.Parametros
                };

            // Only the value total is reset here; the minute total keeps what the constructor set.
            ValorTotalReport = 0;

            // Without a translation document the labels keep their designer text.
            if (TraducaoXML != null)
            {
                string t;
                // TryItemTraducao overwrites a label only when the item is found, so a missing
                // entry leaves the designer default in place.
                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.TITULO_APRESENTACAO, out t))
                {
                    lblTitulo.Text = t;
                }

                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.TOTAL_DO_CASO, out t))
                {
                    lblTotalCaso.Text = t;
                }

                if (TryItemTraducao(LawOfficeUIReport.Financeiro.NotaHonorarios.ITENS.VALORTOTALDOCASO, out t))
                {
                    lblValorTotalCaso.Text = t;
                }
            }
            
        }

        /// <summary>
        /// Runs after the case's sections have rendered, so the subreports' totals are those of
        /// this case; vr and minTot hold this case's total while the report properties keep
        /// accumulating across cases.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {

            decimal vr = 0;
            int minTot = 0;

            var id_caso = (this.txtFooterIDCaso.Text);
            // Looked up by the hidden footer field bound to @NRO, the same key FetchData used.
            bool casoTemResumo = casoTemDetalheResumoValor.ContainsKey(id_caso) && casoTemDetalheResumoValor[id_caso];
            
            if (subRpt1.Report is ITemplateDetalheValorMinutos)
            {
                ValorTotalReport += ((ITemplateDetalheValorMinutos)subRpt1.Report).ValorTotalReport;
                vr += ((ITemplateDetalheValorMinutos)subRpt1.Report).ValorTotalReport;
                QtdMinutosReport += ((ITemplateDetalheValorMinutos)subRpt1.Report).QtdMinutosReport;
                minTot += ((ITemplateDetalheValorMinutos)subRpt1.Report).QtdMinutosReport;

            }

            // Summary totals count only when this case actually showed the summary section, so a
            // summary subreport left over from an earlier case is not added again.
            if( casoTemResumo && subResumoValores.Report is ITemplateDetalheValorMinutos)
            {
                ValorTotalReport += ((ITemplateDetalheValorMinutos)subResumoValores.Report).ValorTotalReport;
                vr += ((ITemplateDetalheValorMinutos)subResumoValores.Report).ValorTotalReport;
                QtdMinutosReport += ((ITemplateDetalheValorMinutos)subResumoValores.Report).QtdMinutosReport;
                minTot += ((ITemplateDetalheValorMinutos)subResumoValores.Report).QtdMinutosReport;
            }
            
            txtGrandTotalValor.Value = vr;

            // Zero minutes hides the field rather than printing 00:00.
            if (minTot > 0)
            {

                // Integer division already truncates: 135 minutes gives 135/60 = 2 and 135%60 =
                // 15, printed as 02:15; 6000 minutes prints as 100:00 because the format sets only
                // a minimum width.
                var totalMin = string.Format("{0:00}:{1:00}", Decimal.Truncate(minTot / 60), (Decimal.Truncate(minTot % 60)));

                txtGrandTotalMinutos.Text = totalMin;
                txtGrandTotalMinutos.Visible = true;
            }
            else
            {
                txtGrandTotalMinutos.Visible = false;
            }


            // These positions are set on shared controls and persist into later footers, which is
            // why the contract branch puts the designer Left of 5.97 back.
            switch (TipoGrupamentoUsado)
            {
                // Stacks minutes above value at the right edge: minutes Left = 7.45 - 0.48 - 0.01
                // = 6.96 and value Top = 0.09 + 0.15 + 0.01 = 0.25, with the labels stretched to
                // meet them.
                case (int)GrupamentoPorCasoContrato.GrupamentoCaso:
                    txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                    txtGrandTotalMinutos.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
                    txtGrandTotalValor.Top = (txtGrandTotalMinutos.Top + txtGrandTotalMinutos.Height + 0.01f);
                    txtGrandTotalValor.Left = PrintWidth - txtGrandTotalValor.Width - 0.01f;
                    lblTotalCaso.Width = (txtGrandTotalMinutos.Left - lblTotalCaso.Left - 0.01f);

                    lblValorTotalCaso.Left = lblTotalCaso.Left;
                    lblValorTotalCaso.Top = txtGrandTotalValor.Top;
                    lblValorTotalCaso.Width = (txtGrandTotalValor.Left - lblValorTotalCaso.Left - 0.01f);
                    lblValorTotalCaso.Visible = true;

                    break;
                // Without a summary only the minutes print, pushed to the right edge; with one,
                // minutes return to their designer column beside the visible value.
                case (int)GrupamentoPorCasoContrato.GrupamentoContrato:
                    if (!casoTemResumo)
                    {
                        txtGrandTotalMinutos.Left = PrintWidth - txtGrandTotalMinutos.Width - 0.01f;
                        txtGrandTotalValor.Visible = false;
                    }
                    else
                    {
                        txtGrandTotalMinutos.Left = 5.97F;
                        txtGrandTotalValor.Visible = true;
                    }
                    break;
                // Hides minutes even when minTot set them visible above.
                case (int)GrupamentoPorCasoContrato.NaoExiste:
                    txtGrandTotalMinutos.Visible = false;
                    break;


            }
        }

        /// <summary>
        /// Prefix tests run in order and the first match wins, so longer prefixes must come before
        /// their shorter forms: MODHONDTFUHRSV2 takes the HorasValor branch only because it is
        /// tested before MODHONDTFUHRS.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            subRpt1.DataField = "PLANILHAHORAS/ITEM";

            string modelo = this.ModeloAUtilizar;

            // The fallback MODHON1 matches none of the specific prefixes and so reaches the final
            // else.
            if (modelo == null || !modelo.StartsWith("MODHON"))
            {
                modelo = "MODHON1";
            }

            if (modelo.StartsWith("MODHONFUNC"))
            {
                // Within MODHONFUNC, HORA and VALOR get their own subreports and any other suffix
                // gets DetalhesDeCobrancaPorFunc.
                if (modelo.StartsWith("MODHONFUNCHORA"))
                {
                    subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaPorFuncHora
                    {
                        TipoSumario = 1,
                        TraducaoXML = this.TraducaoXML,
                        ModeloAUtilizar = this.ModeloAUtilizar,
                        Parametros=this.Parametros
                    };

                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
                }
                else if (modelo.StartsWith("MODHONFUNCVALOR"))
                {
                    subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaPorFuncValor
                    {
                        TipoSumario = 1,
                        TraducaoXML = this.TraducaoXML,
                        ModeloAUtilizar = this.ModeloAUtilizar,
                        MoedaSaida = this.MoedaSaida,
                        Parametros = this.Parametros
                    };
                    TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
                }
                else
                {
                    subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaPorFunc
                    {
                        TipoSumario = 1,
                        TraducaoXML = this.TraducaoXML,
                        ModeloAUtilizar = this.ModeloAUtilizar,
                        MoedaSaida = this.MoedaSaida,
                        Parametros = this.Parametros

                    };

                    TipoGrupamentoUsado = 0;
                }
            }
            else if (modelo.StartsWith("MODHONDTFUHRSV"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaDataFuncDescHorasValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };

                TipoGrupamentoUsado = 0;
            }
            else if (modelo.StartsWith("MODHONDTFUV"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaDataFuncDescValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };

                TipoGrupamentoUsado = 0;
            }
            else if (modelo.StartsWith("MODHONDTFUHRS"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaDataFuncDescHoras
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };

                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
            }
            else if (modelo.StartsWith("MODHONDTFUCAHRV"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaDataFuncDescCatHoraValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };

                TipoGrupamentoUsado = 0;
            }
            else if (modelo.StartsWith("MODHONHORA"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaHora
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    Parametros = this.Parametros

                };
                

                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoContrato;
            }
            else if (modelo.StartsWith("MODHONVALOR"))
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobrancaValor
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };
                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.NaoExiste;
            }
            else
            {
                subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet.DetalhesDeCobranca
                {
                    TipoSumario = 1,
                    TraducaoXML = this.TraducaoXML,
                    ModeloAUtilizar = this.ModeloAUtilizar,
                    MoedaSaida = this.MoedaSaida,
                    Parametros = this.Parametros

                };

                TipoGrupamentoUsado = 0;
            }
            
            // Applied after the model branch, so this flag wins over every model's grouping.
            if (this.Parametros.IndexOf("TOTCASOCONTRH+V") >= 0)
            {
                TipoGrupamentoUsado = (int)GrupamentoPorCasoContrato.GrupamentoCaso;
            }
        }

        /// <summary>
        /// Running total across every case footer in this run, read by the parent.
        /// </summary>
        public decimal ValorTotalReport { get; set; }

        public int QtdMinutosReport { get; set; }
        /// <summary>
        /// Reflects only the most recently fetched record.
        /// </summary>
        public bool TemResumoValores { get; set; }

        /// <summary>
        /// Sets section visibility for each record before it renders; nothing changes at end of
        /// data.
        /// </summary>
        private void Matters_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            if (eArgs.EOF)
                return;

            // The summary header shows only when the record has RESUMOSERVICOS/VALOR nodes, and
            // that choice is remembered per case for the footer.
            groupHeader2.Visible = isDetailNodeExists("RESUMOSERVICOS/VALOR");
            
            XmlAttribute idCasoAtr = null;



            // Records without an NRO attribute are not stored, so their footer treats them as
            // having no summary.
            if((idCasoAtr = this.GetDetailNode(".").Attributes["NRO"] ) != null)
            {
                casoTemDetalheResumoValor[idCasoAtr.Value] = groupHeader2.Visible;
            }

            
            // Hides the detail band when the record has no timesheet items.
            detail.Visible = isDetailNodeExists("PLANILHAHORAS/ITEM");

            TemResumoValores = groupHeader2.Visible;

            
            // A substring test, so TOTCASOCONTRH+V also turns the footer on.
            groupFooter1.Visible = this.Parametros.IndexOf("TOTCASO") >= 0;
        }

        private void Matters_DataInitialize(object sender, EventArgs e)
        {
            System.Console.WriteLine("teste");
        }

        #region Designer generated code
		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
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
            this.lblTotalCaso = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.lblValorTotalCaso = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.subResumoValores = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtFooterIDCaso = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalCaso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotalCaso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterIDCaso)).BeginInit();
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
            this.lblTitulo,
            this.line1,
            this.txtTitulo});
            this.groupHeader1.DataField = "@NRO";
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
            this.line1.Width = 7.45F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.45F;
            this.line1.Y1 = 0.19F;
            this.line1.Y2 = 0.19F;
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
            this.txtTitulo.Width = 6.69F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTotalCaso,
            this.txtGrandTotalMinutos,
            this.txtGrandTotalValor,
            this.line4,
            this.lblValorTotalCaso,
            this.txtFooterIDCaso});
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
            this.txtGrandTotalMinutos.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
    "o-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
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
            this.groupHeader2.Height = 0.2291667F;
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
            // txtFooterIDCaso
            // 
            this.txtFooterIDCaso.DataField = "@NRO";
            this.txtFooterIDCaso.Height = 0.15F;
            this.txtFooterIDCaso.Left = 1.129F;
            this.txtFooterIDCaso.Name = "txtFooterIDCaso";
            this.txtFooterIDCaso.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.txtFooterIDCaso.Top = 0.07999999F;
            this.txtFooterIDCaso.Visible = false;
            this.txtFooterIDCaso.Width = 1.175F;
            // 
            // Matters
            // 
            base.MasterReport = false;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                    "l; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                    "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Matters_FetchData);
            this.DataInitialize += new System.EventHandler(this.Matters_DataInitialize);
            this.ReportStart += new System.EventHandler(this.Matters_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalCaso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotalCaso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterIDCaso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

		/// <summary>
		/// Adds no cleanup of its own and passes disposal to the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
