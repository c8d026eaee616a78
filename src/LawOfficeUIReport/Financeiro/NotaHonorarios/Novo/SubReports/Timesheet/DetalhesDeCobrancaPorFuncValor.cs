/*
 * Lays out an ActiveReports subreport of timesheet items grouped by the NOME field, showing date,
 * description, optional requester and billed value for each item. Minutes arrive as whole numbers
 * in MINUTOS and are rewritten as hh:mm text by the detail and footer Format handlers, which also
 * copy the footer totals into QtdMinutosReport and ValorTotalReport. TipoSumario, read at
 * DataInitialize, decides whether the per-name footer, the overall footer or neither gets height.
 * At ReportStart the date format follows the current culture and labels are translated once from
 * TraducaoXML, while Parametros decides at print time whether the requester column shows.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Xml;
using System.Collections.Generic;
using System.Threading;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet {
    public class DetalhesDeCobrancaPorFuncValor : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos {
        #region Methods
        public DetalhesDeCobrancaPorFuncValor() {
            this.TipoSumario = 0;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _initialWidthDescricao = txtDescricaoAtividade.Width;
        }

        /// <summary>
        /// Runs before data is read, so TipoSumario must be set before the report runs: 1 gives
        /// height only to the per-name footer, 2 only to the overall footer, and any other value
        /// collapses both to 0.
        /// </summary>
        private void DetailedCharges_DataInitialize(object sender, EventArgs e) {
            switch (TipoSumario) {
                case 1:
                    groupFooter1.Height = 0.18F;
                    groupFooter2.Height = 0.0F;
                    break;
                case 2:
                    groupFooter2.Height = 0.18F;
                    groupFooter1.Height = 0.0F;
                    break;
                default:
                    groupFooter2.Height = groupFooter1.Height = 0.0F;
                    break;
            }
        }

        /// <summary>
        /// Reads the raw minutes from Value and writes only Text, so Value keeps the number; a null
        /// Value or one that is not a whole-number string leaves the designer text unchanged.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e) {
            object objValorMinutos = txtQtdeHoras.Value;
            Int32 valorMinutos = 0;
            if (objValorMinutos != null) {

                // Converter para Hor:Minutos
                if (Int32.TryParse(objValorMinutos.ToString(), out valorMinutos)) {
                    // Int32 division and remainder already drop fractions before Decimal.Truncate;
                    // e.g. 135 gives 2 and 15, shown as "02:15", and 6000 gives "100:00" because
                    // 00 sets only a minimum width.
                    string horas = String.Format("{0:00}:{1:00}", Decimal.Truncate(valorMinutos / 60), Decimal.Truncate(valorMinutos % 60));
                    txtQtdeHoras.Text = horas;
                }
            }
        }

        private void groupFooter1_Format(object sender, System.EventArgs e) {
            object valorMinutos = txtTotalHoras.Value;
            Int32 qtdeMinutos;
            // Must parse before the line below replaces Value with the "hh:mm" string. If parsing fails,
            // Value is kept and QtdMinutosReport becomes 0.
            if (Int32.TryParse(Convert.ToString(valorMinutos), out qtdeMinutos)) {
                txtTotalHoras.Value = String.Format("{0:00}:{1:00}", Decimal.Truncate(qtdeMinutos / 60), Decimal.Truncate(qtdeMinutos % 60));
            }
            this.QtdMinutosReport = qtdeMinutos;

            // A null subtotal gives 0 here.
            this.ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
        }

        private void groupFooter2_Format(object sender, System.EventArgs e) {
            // Reads Value into the totals before Text is overwritten below. A null Value
            // gives 0 here.
            this.QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
            // Formats the stored total rather than the box, so with 150 minutes Text becomes
            // "02:30" while Value still holds 150.
            String horas = String.Format("{0:00}:{1:00}", Decimal.Truncate(this.QtdMinutosReport / 60), Decimal.Truncate(this.QtdMinutosReport % 60));
            txtGrandTotalMinutos.Text = horas;
        }

        private void DetailedCharges_ReportStart(object sender, System.EventArgs e) {
            // Replaces the designer OutputFormat on every run with the thread culture's short date
            // pattern, e.g. dd/MM/yyyy under pt-BR.
            this.txtData.OutputFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.Traduz();
        }

        private void Traduz() {
            // Runs only once per instance because it appends the currency to the heading; a
            // second run would add "(MoedaSaida)" again.
            if (TraducaoXML != null && blTraduziuGrid == false) {
                string str;

                // Each label keeps its designer text when TryItemTraducao finds no entry for its
                // key.
                if (TryItemTraducao(103, out str)) {
                    lblData.Text = str;
                }

                // descricao
                if (TryItemTraducao(104, out str)) {
                    lblDescritivo.Text = str;
                }

                // valor calculado
                if (TryItemTraducao(109, out str)) {
                    lblValorCalculado.Text = str;
                }

                // total
                if (TryItemTraducao(13, out str)) {
                    // One translation fills both total captions, in the per-name and in the
                    // overall footer.
                    lblTotalizacao.Text =
                    lblTotalizacao2.Text = str;
                }

                // solicitante
                if (TryItemTraducao(110, out str)) {
                    lblSolicitante.Text = str;
                }

                // Runs whether or not key 109 was found, so without a translation the suffix joins
                // the designer text, e.g. "Valor (R$) (USD)" when MoedaSaida is "USD".
                lblValorCalculado.Text = String.Format("{0} ({1})", lblValorCalculado.Text, this.MoedaSaida);

                blTraduziuGrid = true;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Set to 0 by the constructor; see DataInitialize for how 1 and 2 choose the footer.
        /// </summary>
        public Int32 TipoSumario { get; set; }
        public string ModeloAUtilizar { get; set; }
        public String MoedaSaida { get; set; }
        /// <summary>
        /// Both footer Format handlers assign this and QtdMinutosReport, so whichever formats last
        /// sets them.
        /// </summary>
        public Decimal ValorTotalReport { get; set; }
        public Int32 QtdMinutosReport { get; set; }
        private float _initialWidthDescricao { get; set; }
        /// <summary>
        /// indica se traduziu (visto que não pode traduzir no constructor pois o template do grid tem que ser nullo)
        /// </summary>
        public Boolean blTraduziuGrid { get; set; }
        /// <summary>
        /// While null, Traduz changes nothing and leaves blTraduziuGrid false, so a later run can
        /// still translate.
        /// </summary>
        public override XmlNode TraducaoXML { get; set; }
        #endregion

        /// <summary>
        /// With the requester column the description heading moves right by the requester width,
        /// 0.924 + 1.5 = 2.424, the Left of txtDescricaoAtividadeQndTemSolicitante; without it, it
        /// takes the requester's X of 0.924, where txtDescricaoAtividade starts.
        /// </summary>
        private void groupHeader1_BeforePrint(object sender, EventArgs e) {
            if (this.Parametros.Contains("SOLICITANTE")) {
                this.lblSolicitante.Visible = true;
                this.lblDescritivo.Location = new PointF(this.lblSolicitante.Location.X + this.lblSolicitante.Width, this.lblDescritivo.Location.Y);
            } else {
                this.lblSolicitante.Visible = false;
                this.lblDescritivo.Location = new PointF(this.lblSolicitante.Location.X, this.lblDescritivo.Location.Y);
            }
        }

        /// <summary>
        /// Both description boxes bind DESCRICAO and only one is visible: the 5.5-wide box alone,
        /// or the 4-wide box beside the 1.5-wide requester box, matching the heading layout in
        /// groupHeader1_BeforePrint.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e) {
            if (this.Parametros.Contains("SOLICITANTE")) {
                this.txtSolicitante.Visible = true;
                this.txtDescricaoAtividade.Visible = false;
                this.txtDescricaoAtividadeQndTemSolicitante.Visible = true;
            } else {
                this.txtSolicitante.Visible = false;
                this.txtDescricaoAtividade.Visible = true;
                this.txtDescricaoAtividadeQndTemSolicitante.Visible = false;
            }
        }

        #region Active Reports Designer generated code
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections are added with groupHeader2 outside groupHeader1; SubTotal boxes tied to
        /// groupHeader1 restart for each NOME, while those tied to groupHeader2, which splits on no
        /// field, sum over its group.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaPorFuncValor));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmldatasource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtVlLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtSolicitante = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.lblDescritivo = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.lblFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.lblSolicitante = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lnHeader = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.txtDescricaoAtividadeQndTemSolicitante = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividadeQndTemSolicitante)).BeginInit();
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
            this.txtQtdeHoras,
            this.txtData,
            this.txtVlLancamento,
            this.txtDescricaoAtividade,
            this.Line2,
            this.txtSolicitante,
            this.txtDescricaoAtividadeQndTemSolicitante});
            this.detail.Height = 0.194F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtQtdeHoras
            // 
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15F;
            this.txtQtdeHoras.Left = 0.01F;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.02F;
            this.txtQtdeHoras.Visible = false;
            this.txtQtdeHoras.Width = 0.01F;
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.15F;
            this.txtData.Left = 0.322F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.022F;
            this.txtData.Width = 0.59F;
            // 
            // txtVlLancamento
            // 
            this.txtVlLancamento.DataField = "VALORFATURADO";
            this.txtVlLancamento.Height = 0.15F;
            this.txtVlLancamento.Left = 6.475001F;
            this.txtVlLancamento.Name = "txtVlLancamento";
            this.txtVlLancamento.OutputFormat = resources.GetString("txtVlLancamento.OutputFormat");
            this.txtVlLancamento.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtVlLancamento.Text = "US$ 9.999.999,99";
            this.txtVlLancamento.Top = 0.02083335F;
            this.txtVlLancamento.Width = 0.9499995F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.9239999F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.019F;
            this.txtDescricaoAtividade.Width = 5.5F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.3400003F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 7.120001F;
            this.Line2.X1 = 0.3400003F;
            this.Line2.X2 = 7.460001F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15F;
            this.txtSolicitante.Left = 0.9120001F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.022F;
            this.txtSolicitante.Width = 1.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblData,
            this.lblDescritivo,
            this.lblValorCalculado,
            this.lblFuncionario,
            this.lblSolicitante});
            this.groupHeader1.DataField = "NOME";
            this.groupHeader1.Height = 0.386F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
            // 
            // lblData
            // 
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.322F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap; " +
                "ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.24F;
            this.lblData.Width = 0.59F;
            // 
            // lblDescritivo
            // 
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.9239999F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap; " +
                "ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.24F;
            this.lblDescritivo.Width = 1.5F;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.475F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.24F;
            this.lblValorCalculado.Width = 0.9500005F;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.DataField = "NOME";
            this.lblFuncionario.Height = 0.15F;
            this.lblFuncionario.Left = 0.229F;
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblFuncionario.Text = "dsNomeFuncionario";
            this.lblFuncionario.Top = 0.01F;
            this.lblFuncionario.Width = 7.206F;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.151F;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 0.924F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; text-justify: auto; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.235F;
            this.lblSolicitante.Width = 1.5F;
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
            this.txtTotalHoras.Height = 0.15F;
            this.txtTotalHoras.Left = 0.01F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.01F;
            this.txtTotalHoras.Visible = false;
            this.txtTotalHoras.Width = 0.48F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.475001F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; ddo" +
                "-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01000001F;
            this.txtTotalValor.Width = 0.9499995F;
            // 
            // lblTotalizacao
            // 
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 6.014F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.01F;
            this.lblTotalizacao.Width = 0.41F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 6F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 1.460044F;
            this.line3.X1 = 6F;
            this.line3.X2 = 7.460044F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lnHeader});
            this.groupHeader2.Height = 0.02F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // lnHeader
            // 
            this.lnHeader.Height = 0F;
            this.lnHeader.Left = 0.23F;
            this.lnHeader.LineWeight = 1F;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Top = 0.01F;
            this.lnHeader.Width = 7.23F;
            this.lnHeader.X1 = 0.23F;
            this.lnHeader.X2 = 7.46F;
            this.lnHeader.Y1 = 0.01F;
            this.lnHeader.Y2 = 0.01F;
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
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 0.01F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.18F;
            this.txtGrandTotalMinutos.Visible = false;
            this.txtGrandTotalMinutos.Width = 0.48F;
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.475001F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Width = 0.9499995F;
            // 
            // lblTotalizacao2
            // 
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 6.014F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 6F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 1.460044F;
            this.line4.X1 = 6F;
            this.line4.X2 = 7.460044F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            // 
            // txtDescricaoAtividadeQndTemSolicitante
            // 
            this.txtDescricaoAtividadeQndTemSolicitante.DataField = "DESCRICAO";
            this.txtDescricaoAtividadeQndTemSolicitante.Height = 0.15F;
            this.txtDescricaoAtividadeQndTemSolicitante.Left = 2.424F;
            this.txtDescricaoAtividadeQndTemSolicitante.Name = "txtDescricaoAtividadeQndTemSolicitante";
            this.txtDescricaoAtividadeQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividadeQndTemSolicitante.Text = "dsDescricao";
            this.txtDescricaoAtividadeQndTemSolicitante.Top = 0.022F;
            this.txtDescricaoAtividadeQndTemSolicitante.Width = 4F;
            // 
            // DetalhesDeCobrancaPorFuncValor
            // 
            this.MasterReport = false;
            xmldatasource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmldatasource1.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmldatasource1;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new System.EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescritivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividadeQndTemSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.TextBox txtData;
        private DataDynamics.ActiveReports.TextBox txtVlLancamento;
        private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.TextBox txtTotalValor;
        private DataDynamics.ActiveReports.TextBox lblTotalizacao;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
        private DataDynamics.ActiveReports.TextBox lblTotalizacao2;
        private DataDynamics.ActiveReports.Label lblData;
        private DataDynamics.ActiveReports.Label lblDescritivo;
        private DataDynamics.ActiveReports.Label lblValorCalculado;
        private DataDynamics.ActiveReports.Line line4;
        /// <summary>
        /// txtQtdeHoras, txtTotalHoras and txtGrandTotalMinutos bind MINUTOS as raw minutes; their
        /// hh:mm text comes from the Format handlers.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtQtdeHoras;
        private DataDynamics.ActiveReports.TextBox txtTotalHoras;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
        private DataDynamics.ActiveReports.TextBox lblFuncionario;
        private DataDynamics.ActiveReports.Line lnHeader;
        private DataDynamics.ActiveReports.TextBox txtSolicitante;
        private DataDynamics.ActiveReports.Label lblSolicitante;
        private DataDynamics.ActiveReports.TextBox txtDescricaoAtividadeQndTemSolicitante;
        #endregion
    }
}
