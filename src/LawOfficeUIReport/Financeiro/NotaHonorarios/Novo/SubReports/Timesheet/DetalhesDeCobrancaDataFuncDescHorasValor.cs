/*
 * Lays out an ActiveReports subreport of timesheet items (date, professional, optional requester,
 * description, minutes, billed value) from XML records, with per-group and whole-report totals. At
 * report start it sets the date format from the current thread culture and applies translated
 * labels from TraducaoXML once. At data initialization TipoSumario chooses which footer gets
 * height. Format handlers turn minute counts into HH:MM text, and both footers copy their totals
 * into QtdMinutosReport and ValorTotalReport. BeforePrint handlers show or hide the requester
 * column depending on whether Parametros contains "SOLICITANTE".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Xml;
using System.Resources;
using System.Threading;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet
{
    public class DetalhesDeCobrancaDataFuncDescHorasValor : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos
    {
        public string ModeloAUtilizar { get; set; }

        public override XmlNode TraducaoXML { get; set; }

        public string MoedaSaida { get; set; }
        
        /// <summary>
        /// Designer width of lblProfissional. It is kept so groupHeader2_BeforePrint can shrink the
        /// label from this base or restore it, and repeated prints don't subtract the requester
        /// width twice.
        /// </summary>
        private float _initialLBLProfissionalWidth { get; set; }

        public DetalhesDeCobrancaDataFuncDescHorasValor() : base()
        {
            this.TipoSumario = 0;
            // Required for Visual Designer support
            //
            this.InitializeComponent();

            // Must follow InitializeComponent, because lblProfissional only exists after it runs.
            this._initialLBLProfissionalWidth = this.lblProfissional.Width;
        }

        private void DetailedCharges_DataInitialize(object sender, EventArgs e)
        {
            // 1 gives groupFooter1 its 0.18 height and collapses groupFooter2, 2 does the reverse,
            // and any other value, including the constructor's 0, collapses both.
            switch (this.TipoSumario)
            {
                case 1: //GroupSummary - Mostra os valores totais
                    groupFooter1.Height = .180f;
                    groupFooter2.Height = 0f;
                    break;
                case 2: //ReportSummary - Mostra os valores totais
                    groupFooter2.Height = .180f;
                    groupFooter1.Height = 0f;
                    break;
                default: //Nenhum. PadrÃ£o dos relatÃ³rios em geral
                    groupFooter2.Height = 0f;
                    groupFooter1.Height = 0f;
                    break;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            object objetoQtdeHoras = this.txtQtdeHoras.Value;
            int qtdeMinutos = 0;

            if (objetoQtdeHoras != null)
            {
                if (Int32.TryParse(objetoQtdeHoras.ToString(), out qtdeMinutos))
                {
                    // Integer division already drops the fraction, e.g. 135 minutes gives "02:15".
                    // Past 99 hours the hour part widens, e.g. 6000 gives "100:00".
                    string tempoFormatado = String.Format("{0:00}:{1:00}", Decimal.Truncate(qtdeMinutos / 60), Decimal.Truncate(qtdeMinutos % 60));
                    this.txtQtdeHoras.Text = tempoFormatado;
                }
            }
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
         
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            object objetoHoras = this.txtTotalHoras.Value;
            int totalMinutos = 0;

            // If parsing fails, totalMinutos stays 0, so QtdMinutosReport becomes 0 and the value is
            // left as it was.
            if (Int32.TryParse(objetoHoras.ToString(), out totalMinutos))
            {
                // Replaces the numeric subtotal with its HH:MM string, so only the displayed value
                // changes.
                this.txtTotalHoras.Value = String.Format("{0:00}:{1:00}", Decimal.Truncate(totalMinutos / 60), Decimal.Truncate(totalMinutos % 60));
            }
            // Runs for each group footer, so after the last group these properties hold that
            // group's totals.
            QtdMinutosReport = totalMinutos;
            ValorTotalReport = Convert.ToDecimal(this.txtTotalValor.Value);
        }

        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // Reads the summed minutes from Value before Text is overwritten with HH:MM below.
            this.QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);

            string formattedstring = String.Format("{0:00}:{1:00}", Decimal.Truncate(this.QtdMinutosReport / 60), Decimal.Truncate(this.QtdMinutosReport % 60));

            this.txtGrandTotalMinutos.Text = formattedstring;
        }

        private void DetailedCharges_ReportStart(object sender, EventArgs e)
        {
            // Overrides the designer's resource format, so dates follow the running thread's
            // culture.
            this.txtData.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            this.Traduz();
        }

        private void Traduz()
        {
            // Nothing changes without translation XML or once blTraduziuGrid is set. Each key that
            // isn't found leaves the designer text in place.
            if (this.TraducaoXML != null)
            {
                if (!this.blTraduziuGrid)
                {
                    string traducao;

                    if (this.TryItemTraducao(103, out traducao))
                    {
                        this.lblData.Text = traducao;
                    }

                    if (this.TryItemTraducao(19, out traducao))
                    {
                        this.lblProfissional.Text = traducao;
                    }

                    if (this.TryItemTraducao(109, out traducao))
                    {
                        this.lblValorCalculado.Text = traducao;
                    }

                    if (this.TryItemTraducao(13, out traducao))
                    {
                        // One key feeds both the group and report "Total:" labels.
                        this.lblTotalizacao.Text = this.lblTotalizacao2.Text = traducao;
                    }

                    if (this.TryItemTraducao(20, out traducao))
                    {
                        this.lblHora.Text = traducao;
                    }

                    if (this.TryItemTraducao(110, out traducao))
                    {
                        this.lblSolicitante.Text = traducao;
                    }

                    // The currency suffix is appended to whatever text the label holds, translated
                    // or not. The flag set next keeps a later call from appending it again.
                    this.lblValorCalculado.Text = String.Format("{0} ({1})", this.lblValorCalculado.Text, this.MoedaSaida);

                    this.blTraduziuGrid = true;
                }
            }
        }

        /// <summary>
        /// 0 = no totals footer, 1 = group totals, 2 = report totals, read in
        /// DetailedCharges_DataInitialize.
        /// </summary>
        public int TipoSumario { get; set; }

        public decimal ValorTotalReport { get; set; }

        public int QtdMinutosReport { get; set; }

        /// <summary>
        /// Becomes true after Traduz applies labels; while true, Traduz does nothing.
        /// </summary>
        public bool blTraduziuGrid 
        {
            get;
            set;
        }

        private void groupHeader2_BeforePrint(object sender, EventArgs e)
        {
            if (Parametros.Contains("SOLICITANTE"))
            {
                this.lblSolicitante.Visible = true;
                // E.g. 5.038 − 1.486 = 3.552, so the professional header ends near 4.48, next to
                // lblSolicitante at 4.465.
                this.lblProfissional.Width = this._initialLBLProfissionalWidth - this.lblSolicitante.Width;
            }
            else 
            {
                this.lblSolicitante.Visible = false;
                this.lblProfissional.Width = this._initialLBLProfissionalWidth;
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Swaps the 5.019-wide name box for the 3.533-wide one bound to the same NOME field.
            // 0.932 + 3.533 ends exactly at txtSolicitante's left edge of 4.465.
            if (Parametros.Contains("SOLICITANTE"))
            {
                this.txtSolicitante.Visible = true;
                this.lblFuncionario.Visible = false;
                this.txtdsFuncionarioQndTemSolicitante.Visible = true;
            }
            else 
            {
                this.txtSolicitante.Visible = false;
                this.lblFuncionario.Visible = true;
                this.txtdsFuncionarioQndTemSolicitante.Visible = false;
            }
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the sections in the order page header, groupHeader2, groupHeader1, detail,
        /// groupFooter1, groupFooter2, page footer. txtTotalHoras and txtTotalValor subtotal over
        /// groupHeader1, and the grand-total boxes over groupHeader2. It also binds the XML data
        /// source and hooks the ReportStart, DataInitialize, Format and BeforePrint handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaDataFuncDescHorasValor));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtSolicitante = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.lblHora = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.lblProfissional = new DataDynamics.ActiveReports.Label();
            this.lblSolicitante = new DataDynamics.ActiveReports.Label();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.txtdsFuncionarioQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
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
            this.txtQtdeHoras,
            this.txtVlLancamento,
            this.txtSolicitante,
            this.txtdsFuncionarioQndTemSolicitante});
            this.detail.Height = 0.3935f;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15f;
            this.txtDescricaoAtividade.Left = 0.39f;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.22f;
            this.txtDescricaoAtividade.Width = 7.05f;
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15f;
            this.txtData.Left = 0.342f;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.033f;
            this.txtData.Width = 0.59f;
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
            this.lblFuncionario.Height = 0.15f;
            this.lblFuncionario.Left = 0.932f;
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.lblFuncionario.Text = "dsNomeFuncionario";
            this.lblFuncionario.Top = 0.031f;
            this.lblFuncionario.Width = 5.019f;
            // 
            // txtQtdeHoras
            // 
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15f;
            this.txtQtdeHoras.Left = 5.97f;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.031f;
            this.txtQtdeHoras.Width = 0.48f;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15f;
            this.txtVlLancamento.Left = 6.485001f;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.03183335f;
            this.txtVlLancamento.Width = 0.9499995f;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15f;
            this.txtSolicitante.Left = 4.465f;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.031f;
            this.txtSolicitante.Width = 1.486f;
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
            this.lblData.Height = 0.151f;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.342f;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.02500001f;
            this.lblData.Width = 0.59f;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151f;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.485f;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.02500001f;
            this.lblValorCalculado.Width = 0.9500003f;
            // 
            // lblHora
            // 
            this.lblHora.Height = 0.151f;
            this.lblHora.HyperLink = null;
            this.lblHora.Left = 5.97f;
            this.lblHora.Name = "lblHora";
            this.lblHora.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-char-set: 0";
            this.lblHora.Text = "Horas";
            this.lblHora.Top = 0.025f;
            this.lblHora.Width = 0.48f;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalHoras,
            this.txtTotalValor,
            this.lblTotalizacao,
            this.line3});
            this.groupFooter1.Height = 0.18F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtTotalHoras
            // 
            this.txtTotalHoras.DataField = "MINUTOS";
            this.txtTotalHoras.Height = 0.15f;
            this.txtTotalHoras.Left = 5.97f;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.02f;
            this.txtTotalHoras.Width = 0.48f;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15f;
            this.txtTotalValor.Left = 6.485f;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.02f;
            this.txtTotalValor.Width = 0.9500005f;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15f;
            this.lblTotalizacao.Left = 5.541f;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.02f;
            this.lblTotalizacao.Width = 0.41f;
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
            this.lblHora,
            this.lblValorCalculado,
            this.lblSolicitante});
            this.groupHeader2.Height = 0.1811667f;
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
            this.lblProfissional.Height = 0.151f;
            this.lblProfissional.HyperLink = null;
            this.lblProfissional.Left = 0.9319998f;
            this.lblProfissional.Name = "lblProfissional";
            this.lblProfissional.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblProfissional.Text = "Profissional";
            this.lblProfissional.Top = 0.02500002f;
            this.lblProfissional.Width = 5.038001f;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.151f;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 4.465f;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.02500001f;
            this.lblSolicitante.Width = 1.486001f;
            // 
            // groupFooter2
            // 
            this.groupFooter2.CanShrink = true;
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalMinutos,
            this.txtGrandTotalValor,
            this.lblTotalizacao2,
            this.line4});
            this.groupFooter2.Height = 0.33625F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15f;
            this.txtGrandTotalMinutos.Left = 5.97f;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; d" +
                "do-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.18f;
            this.txtGrandTotalMinutos.Visible = true;
            this.txtGrandTotalMinutos.Width = 0.48f;
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15f;
            this.txtGrandTotalValor.Left = 6.485f;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18f;
            this.txtGrandTotalValor.Width = 0.95f;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15f;
            this.lblTotalizacao2.Left = 5.541f;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18f;
            this.lblTotalizacao2.Width = 0.41f;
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
            this.txtdsFuncionarioQndTemSolicitante.Height = 0.15f;
            this.txtdsFuncionarioQndTemSolicitante.Left = 0.932f;
            this.txtdsFuncionarioQndTemSolicitante.Name = "txtdsFuncionarioQndTemSolicitante";
            this.txtdsFuncionarioQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtdsFuncionarioQndTemSolicitante.Text = "dsNomeFuncionario";
            this.txtdsFuncionarioQndTemSolicitante.Top = 0.031f;
            this.txtdsFuncionarioQndTemSolicitante.Width = 3.533f;
            // 
            // DetalhesDeCobrancaDataFuncDescHorasValor
            // 
            this.MasterReport = false;
            this.DataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource() { FileURL = @"I:\TORMETO3.5\LawOfficeUIReport\Test\xmlnotahonorarios.xml", RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM" }; 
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsFuncionarioQndTemSolicitante)).EndInit();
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
        private GroupFooter groupFooter1;
        private Line line3;
        private TextBox txtTotalValor;
        private TextBox lblTotalizacao;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox lblTotalizacao2;
        private Label lblData;
        private Label lblValorCalculado;
        private Line line4;
        private Label lblHora;
        /// <summary>
        /// The three minute fields are all bound to MINUTOS. They hold numbers from the data and
        /// only show HH:MM after their Format handlers run.
        /// </summary>
        private TextBox txtQtdeHoras;
        private TextBox txtTotalHoras;
        private TextBox txtGrandTotalMinutos;
        private TextBox lblFuncionario;
        private Line lnHeader;
        private Label lblProfissional;
        private TextBox txtSolicitante;
        private Label lblSolicitante;
        private TextBox txtdsFuncionarioQndTemSolicitante;
    }
}
