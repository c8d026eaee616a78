/*
 * Renders a timesheet subreport with ActiveReports: each detail row shows a date, an optional
 * requester, a description, minutes formatted as HH:MM and a billed value. A footer holds
 * per-group subtotals and an outer footer holds the grand total. TipoSumario, read when data
 * initializes, decides which of the two footers gets any height. Whichever footer formats writes
 * its summed minutes and value into QtdMinutosReport and ValorTotalReport, so the caller can read
 * them after the run. Header labels are translated once at report start from TraducaoXML. When
 * Parametros contains "SOLICITANTE", the detail row and the header switch to a layout with a
 * requester column.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.DataSources;
using System.Threading;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet {
    /// <summary>
    /// Summary description for DetailedCharges.
    /// </summary>
    public class DetalhesDeCobranca : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos {
        public string ModeloAUtilizar {
            get;
            set;
        }
        public override XmlNode TraducaoXML {
            get;
            set;
        }
        public string MoedaSaida {
            get;
            set;
        }
        #region Controles do Report
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line Line2;
        private TextBox txtData;
        private TextBox txtVlLancamento;
        private TextBox txtDescricaoAtividade;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label lblData;
        private Label lblDescritivo;
        private Label lblValorCalculado;
        private Line line3;
        private TextBox txtTotalValor;
        private TextBox lblTotalizacao;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox lblTotalizacao2;
        private Line line4;
        private Label lblHora;
        private TextBox txtQtdeHoras;
        private TextBox txtTotalHoras;
        private TextBox txtGrandTotalMinutos;
        private Line lnHeader;
        private TextBox txtSolicitante;
        private Label lblSolicitante;
        private TextBox txtDescricaoAtividadeQndTemSolicitante;
        #endregion
        private float _initialWidthDescricao { get; set; }
        /// <summary>
        /// TipoSumario starts at 0, so both footers stay hidden unless the caller sets 1 or 2
        /// before the data initializes.
        /// </summary>
        public DetalhesDeCobranca() {
            TipoSumario = 0;
            //necessario para Designer support
            InitializeComponent();
            this._initialWidthDescricao = txtDescricaoAtividade.Width;
        }

        /// <summary>
        /// Case 1 keeps only the group subtotal footer and case 2 keeps only the grand total
        /// footer, both at 0.18 high. Every other value collapses both footers to zero height.
        /// </summary>
        private void DetailedCharges_DataInitialize(object sender, EventArgs e) {
            switch (TipoSumario) {
                case 1:
                    groupFooter1.Height = 0.18f;
                    groupFooter2.Height = 0f;
                    break;
                case 2:
                    groupFooter2.Height = 0.18f;
                    groupFooter1.Height = 0f;
                    break;
                default:
                    //Ocultar os 2 sumarios (detail)
                    groupFooter1.Height = groupFooter2.Height = 0.0f;
                    break;
            }
        }

        private void detail_Format(object sender, EventArgs e) {
            object valor = txtQtdeHoras.Value;
            int minutos = 0;
            if (valor != null && int.TryParse(valor.ToString(), out minutos)) {
                // Integer division runs before the decimal cast, so the truncation changes
                // nothing. For example, 135 minutes gives 2 and 15, printed as "02:15", and 6000
                // minutes prints as "100:00". If the value does not parse as an int, the bound
                // text is left as it is.
                string hora = string.Format("{0:00}:{1:00}", decimal.Truncate((decimal)(minutos / 60)), decimal.Truncate((decimal)(minutos % 60)));
                txtQtdeHoras.Text = hora;
            }
        }
        private void groupFooter1_Format(object sender, EventArgs e) {

            object valor = txtTotalHoras.Value;
            int minutos = 0;
            // A failed parse leaves minutos at 0, so QtdMinutosReport is set to 0 for that group.
            // Each group footer overwrites both totals, so the values from the last group
            // formatted remain.
            if (int.TryParse(valor.ToString(), out minutos)) {
                txtTotalHoras.Value = string.Format("{0:00}:{1:00}", decimal.Truncate((decimal)(minutos / 60)), decimal.Truncate((decimal)(minutos % 60)));
            }
            QtdMinutosReport = minutos;
            ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
            //totalizar os valores do Report        
        }

        private void groupFooter2_BeforePrint(object sender, EventArgs e) {
            // The summed minutes are read before Text is overwritten with the HH:MM form.
            QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);

            string hora = string.Format("{0:00}:{1:00}", decimal.Truncate((decimal)(QtdMinutosReport / 60)), decimal.Truncate((decimal)(QtdMinutosReport % 60)));
            txtGrandTotalMinutos.Text = hora;
        }

        public int TipoSumario { get; set; }

        private void DetailedCharges_ReportStart(object sender, EventArgs e) {
            // The date column follows the current thread culture's short date pattern, set before
            // any row is formatted.
            this.txtData.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Traduz();

        }
        /// <summary>
        /// blTraduziuGrid keeps this from running more than once per instance, so the currency
        /// suffix is never appended twice. When TraducaoXML is null, the labels keep their designer
        /// text and get no suffix.
        /// </summary>
        private void Traduz() {
            if (TraducaoXML != null && !blTraduziuGrid) {
                string item;
                if (TryItemTraducao(103, out item)) {
                    lblData.Text = item;
                }
                if (TryItemTraducao(104, out item)) {
                    lblDescritivo.Text = item;
                }
                if (TryItemTraducao(109, out item)) {
                    lblValorCalculado.Text = item;
                }
                if (TryItemTraducao(13, out item)) {
                    lblTotalizacao.Text = lblTotalizacao2.Text = item;
                }
                if (TryItemTraducao(20, out item)) {
                    lblHora.Text = item;
                }
                if (TryItemTraducao(110, out item)) {
                    lblSolicitante.Text = item;
                }

                // The suffix is appended whether or not entry 109 was found. For example, a
                // translated "Valor" with MoedaSaida "USD" becomes "Valor (USD)".
                lblValorCalculado.Text = string.Format("{0} ({1})", lblValorCalculado.Text, MoedaSaida);
                blTraduziuGrid = true;
            }
        }

        public decimal ValorTotalReport { get; set; }
        public int QtdMinutosReport { get; set; }
        public bool blTraduziuGrid { get; set; }

        /// <summary>
        /// Both description boxes are bound to DESCRICAO. The narrower one starts at 1.684, which
        /// is the requester box's 0.924 left plus its 0.76 width, so only one of them shows at a
        /// time.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e) {
            if (Parametros.Contains("SOLICITANTE")) {
                this.txtSolicitante.Visible = true;
                this.txtDescricaoAtividade.Visible = false;
                this.txtDescricaoAtividadeQndTemSolicitante.Visible = true;
            } else {
                this.txtSolicitante.Visible = false;
                this.txtDescricaoAtividade.Visible = true;
                this.txtDescricaoAtividadeQndTemSolicitante.Visible = false;

            }
        }

        /// <summary>
        /// The header mirrors the detail layout. With a requester, the description label moves to
        /// 0.924 + 0.76 = 1.684; without one it sits at 0.924, over the wide description box.
        /// </summary>
        private void groupHeader1_BeforePrint(object sender, EventArgs e) {
            if (Parametros.Contains("SOLICITANTE")) {
                lblSolicitante.Visible = true;
                lblDescritivo.Location = new System.Drawing.PointF(lblSolicitante.Location.X + lblSolicitante.Width, lblDescritivo.Location.Y);
            } else {
                lblSolicitante.Visible = false;
                lblDescritivo.Location = new System.Drawing.PointF(lblSolicitante.Location.X , lblDescritivo.Location.Y);
            }
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// The section order puts groupHeader2 outside groupHeader1. Because of that, the grand
        /// total boxes sum MINUTOS and VALORFATURADO over the outer group, and the subtotal boxes
        /// sum them per inner group. The data source built here yields one record per ITEM node
        /// under the given XML path.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobranca));
            DataDynamics.ActiveReports.DataSources.XMLDataSource XMLDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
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
            this.lblHora = new DataDynamics.ActiveReports.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).BeginInit();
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
            this.detail.Height = 0.1840834F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            //
            // txtQtdeHoras
            //
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15F;
            this.txtQtdeHoras.Left = 5.97F;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.02F;
            this.txtQtdeHoras.Width = 0.48F;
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
            this.txtDescricaoAtividade.Width = 5.02F;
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
            this.txtSolicitante.Left = 0.924F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.022F;
            this.txtSolicitante.Width = 0.7600002F;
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
			this.lblHora,
			this.lblSolicitante});
            this.groupHeader1.Height = 0.1661667F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
            //
            // lblData
            //
            this.lblData.Height = 0.151F;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.322F;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.01F;
            this.lblData.Width = 0.59F;
            //
            // lblDescritivo
            //
            this.lblDescritivo.Height = 0.151F;
            this.lblDescritivo.HyperLink = null;
            this.lblDescritivo.Left = 0.9239999F;
            this.lblDescritivo.Name = "lblDescritivo";
            this.lblDescritivo.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblDescritivo.Text = "Descritivo";
            this.lblDescritivo.Top = 0.01F;
            this.lblDescritivo.Width = 1.5F;
            //
            // lblValorCalculado
            //
            this.lblValorCalculado.Height = 0.151F;
            this.lblValorCalculado.HyperLink = null;
            this.lblValorCalculado.Left = 6.475F;
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblValorCalculado.Text = "Valor (R$)";
            this.lblValorCalculado.Top = 0.01F;
            this.lblValorCalculado.Width = 0.9500005F;
            //
            // lblHora
            //
            this.lblHora.Height = 0.151F;
            this.lblHora.HyperLink = null;
            this.lblHora.Left = 5.975001F;
            this.lblHora.Name = "lblHora";
            this.lblHora.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-char-set: 0";
            this.lblHora.Text = "Horas";
            this.lblHora.Top = 0.01F;
            this.lblHora.Width = 0.48F;
            //
            // lblSolicitante
            //
            this.lblSolicitante.Height = 0.151F;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 0.924F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.01000001F;
            this.lblSolicitante.Width = 0.7600002F;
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
            this.txtTotalHoras.Left = 5.97F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.01F;
            this.txtTotalHoras.Width = 0.48F;
            //
            // txtTotalValor
            //
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 6.475F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01000001F;
            this.txtTotalValor.Width = 0.9500005F;
            //
            // lblTotalizacao
            //
            this.lblTotalizacao.Height = 0.15F;
            this.lblTotalizacao.Left = 5.541F;
            this.lblTotalizacao.Name = "lblTotalizacao";
            this.lblTotalizacao.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao.Text = "Total:";
            this.lblTotalizacao.Top = 0.01F;
            this.lblTotalizacao.Width = 0.41F;
            //
            // line3
            //
            this.line3.Height = 0F;
            this.line3.Left = 5.460001F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 2.000043F;
            this.line3.X1 = 5.460001F;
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
            this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
            //
            // txtGrandTotalMinutos
            //
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 5.97F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.18F;
            this.txtGrandTotalMinutos.Visible = true;
            this.txtGrandTotalMinutos.Width = 0.48F;
            //
            // txtGrandTotalValor
            //
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 6.475F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; white-space: nowrap; dd" +
                "o-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.18F;
            this.txtGrandTotalValor.Width = 0.95F;
            //
            // lblTotalizacao2
            //
            this.lblTotalizacao2.Height = 0.15F;
            this.lblTotalizacao2.Left = 5.541F;
            this.lblTotalizacao2.Name = "lblTotalizacao2";
            this.lblTotalizacao2.Style = "font-size: 6.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalizacao2.Text = "Total:";
            this.lblTotalizacao2.Top = 0.18F;
            this.lblTotalizacao2.Width = 0.41F;
            //
            // line4
            //
            this.line4.Height = 0F;
            this.line4.Left = 5.460001F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.18F;
            this.line4.Width = 2.000043F;
            this.line4.X1 = 5.460001F;
            this.line4.X2 = 7.460044F;
            this.line4.Y1 = 0.18F;
            this.line4.Y2 = 0.18F;
            //
            // txtDescricaoAtividadeQndTemSolicitante
            //
            this.txtDescricaoAtividadeQndTemSolicitante.DataField = "DESCRICAO";
            this.txtDescricaoAtividadeQndTemSolicitante.Height = 0.15F;
            this.txtDescricaoAtividadeQndTemSolicitante.Left = 1.684F;
            this.txtDescricaoAtividadeQndTemSolicitante.Name = "txtDescricaoAtividadeQndTemSolicitante";
            this.txtDescricaoAtividadeQndTemSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtDescricaoAtividadeQndTemSolicitante.Text = "dsDescricao";
            this.txtDescricaoAtividadeQndTemSolicitante.Top = 0.022F;
            this.txtDescricaoAtividadeQndTemSolicitante.Width = 4.26F;
            //
            // DetailedCharges
            //
            this.MasterReport = false;
            XMLDataSource1.FileURL = @"I:\PCA3.5\LawOfficeUIReport\Test\xmlnotahonorarios.xml";
            XMLDataSource1.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = XMLDataSource1;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
                        "t: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).EndInit();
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

        #endregion
    }
}
