/*
 * Lays out the cover sheet of a fee note as an ActiveReports report bound to XML NOTA records,
 * with text boxes reading child nodes such as SACADO, EMISSAO, VENCIMENTO and INSTRUCOES. At
 * report start, the handler attaches a summary subreport. When the parameters contain "ASSIN", it
 * also attaches a signature subreport, and both subreports get this report's ModeloAUtilizar,
 * TraducaoXML and MoedaSaida. It then replaces the fixed labels with translated text, but only
 * when TraducaoXML is set. For each record, Format events reformat the dates and show or hide the
 * bank details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo
{
    /// <summary>
    /// Summary description for TemplateFolhaRostoCapa.
    /// </summary>
    public partial class TemplateFolhaRostoCapa : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.SubReport subProfessionalServices;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblNroDocumento;
        private DataDynamics.ActiveReports.TextBox lblDataEmissao;
        private DataDynamics.ActiveReports.TextBox txtNroDocumento;
        private DataDynamics.ActiveReports.TextBox txtDataEmissao;
        private DataDynamics.ActiveReports.TextBox txtNomeCliente;
        private DataDynamics.ActiveReports.Picture picture1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter4;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.TextBox txtDataVencimento;
        private DataDynamics.ActiveReports.TextBox lblDataVencimento;
        private DataDynamics.ActiveReports.TextBox lblA;
        private DataDynamics.ActiveReports.TextBox txtEnderecoContato;
        private DataDynamics.ActiveReports.TextBox txtCEPContato;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox lblInstrucaoDadosBancarios;
        private DataDynamics.ActiveReports.TextBox txtDadosBancarios;
        private DataDynamics.ActiveReports.TextBox lblObservacaoPagamento;
        private DataDynamics.ActiveReports.TextBox lblResumoPrestacaoServicos;
        private DataDynamics.ActiveReports.SubReport subRptAssinatura;
        private TextBox txtTituloReferenciaNota;
        private TextBox txtContato;
        private TextBox lblContato;

        /// <summary>
        /// ModeloAUtilizar, TraducaoXML and MoedaSaida are copied into the subreports when the
        /// report starts, so set them before running the report. Reassigning them afterwards does
        /// not reach subreports that already exist.
        /// </summary>
        public string ModeloAUtilizar
        {
            get;
            set;
        }

        public int Idioma
        {
            get;set;
        }

        /// <summary>
        /// When this is null, ReportStart skips all label translation and the designer's Portuguese
        /// captions stay on the page.
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML
        {
            get;
            set;
        }

        public string MoedaSaida
        {
            get;
            set;
        }


        public TemplateFolhaRostoCapa()
        {
            //
            // Required for designer support
            //
            InitializeComponent();
        }


        private void TemplateFolhaRostoCapa_ReportStart(object sender, EventArgs e)
        {
            // The path is relative to the current NOTA record, so the summary subreport reads that
            // record's RESUMOVALORES node.
            subProfessionalServices.DataField = "./RESUMOVALORES";
            subProfessionalServices.Report = new SubReports.SummaryOfChargesCapa() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, MoedaSaida = this.MoedaSaida };

            picture1.Image = this.Logo;

            // IndexOf is a substring test, so a parameter string such as "LOGO;ASSIN" turns the
            // signature on. Otherwise subRptAssinatura keeps its null Report.
            if (Parametros.IndexOf("ASSIN") >= 0)
            {
                // "." hands the signature subreport the current NOTA node itself.
                this.subRptAssinatura.DataField = ".";
                this.subRptAssinatura.Visible = true;
                this.subRptAssinatura.Report = new SubReports.AssinaturaCapa() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, MoedaSaida = this.MoedaSaida };
            }

            // This return comes after the subreports and logo are set up, so they still work when
            // there is no translation.
            if (this.TraducaoXML == null)
                return;

            string strItemTraducao;

            // Each numeric key selects one translation item. If a lookup fails, that label keeps
            // its designer text instead of being blanked.
            if (this.TryItemTraducao(3, out strItemTraducao))
                lblDataEmissao.Text = strItemTraducao;
            if (this.TryItemTraducao(5, out strItemTraducao))
                lblNroDocumento.Text = strItemTraducao;
            if (this.TryItemTraducao(4, out strItemTraducao))
                lblDataVencimento.Text = strItemTraducao;
            // lblA gets both Value and Text because the designer gives it an OutputFormat and a
            // null Text.
            if (this.TryItemTraducao(32, out strItemTraducao))
                lblA.Value = lblA.Text = strItemTraducao;

            if (this.TryItemTraducao(36, out strItemTraducao))
                lblResumoPrestacaoServicos.Text = strItemTraducao;
            if (this.TryItemTraducao(37, out strItemTraducao))
                lblInstrucaoDadosBancarios.Text = strItemTraducao;
            if (this.TryItemTraducao(31, out strItemTraducao))
                this.lblContato.Text = strItemTraducao;
        }

        /// <summary>
        /// Runs each time the dates band is formatted, passing the emission and due date boxes
        /// after they are bound.
        /// </summary>
        private void groupHeader4_Format(object sender, EventArgs e)
        {
            FormatDateTimeTextBoxs(txtDataEmissao, txtDataVencimento);
        }

        /// <summary>
        /// groupFooter3 can shrink and prints at the bottom of the page.
        /// </summary>
        private void groupFooter3_Format(object sender, EventArgs e)
        {
            // The bank heading and text appear only when the record has an
            // INSTRUCOES/PARARECEBIMENTO node. Both branches set the values explicitly so a
            // previous record's state does not carry over.
            if (this.isNodeExists("./INSTRUCOES/PARARECEBIMENTO"))
                txtDadosBancarios.Visible = lblInstrucaoDadosBancarios.Visible = true;
            else
                txtDadosBancarios.Visible = lblInstrucaoDadosBancarios.Visible = false;
        }
        #region ActiveReports Designer generated code

        /// <summary>
        /// Disposal adds nothing beyond the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sections are added in print order: client and logo block (kept together), dates and
        /// title, summary, a hidden zero-height detail, payment note, then bank data and signature.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateFolhaRostoCapa));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subProfessionalServices = new DataDynamics.ActiveReports.SubReport();
            this.lblNroDocumento = new DataDynamics.ActiveReports.TextBox();
            this.lblDataEmissao = new DataDynamics.ActiveReports.TextBox();
            this.txtNroDocumento = new DataDynamics.ActiveReports.TextBox();
            this.txtDataEmissao = new DataDynamics.ActiveReports.TextBox();
            this.txtNomeCliente = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblResumoPrestacaoServicos = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblObservacaoPagamento = new DataDynamics.ActiveReports.TextBox();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblA = new DataDynamics.ActiveReports.TextBox();
            this.txtEnderecoContato = new DataDynamics.ActiveReports.TextBox();
            this.txtCEPContato = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.txtContato = new DataDynamics.ActiveReports.TextBox();
            this.lblContato = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtDadosBancarios = new DataDynamics.ActiveReports.TextBox();
            this.lblInstrucaoDadosBancarios = new DataDynamics.ActiveReports.TextBox();
            this.subRptAssinatura = new DataDynamics.ActiveReports.SubReport();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtDataVencimento = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblDataVencimento = new DataDynamics.ActiveReports.TextBox();
            this.txtTituloReferenciaNota = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResumoPrestacaoServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObservacaoPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDadosBancarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstrucaoDadosBancarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataVencimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloReferenciaNota)).BeginInit();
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
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            // 
            // subProfessionalServices
            // 
            this.subProfessionalServices.CloseBorder = false;
            this.subProfessionalServices.Height = 0.188F;
            this.subProfessionalServices.Left = 1.4F;
            this.subProfessionalServices.Name = "subProfessionalServices";
            this.subProfessionalServices.Report = null;
            this.subProfessionalServices.ReportName = "subProfessionalServices";
            this.subProfessionalServices.Top = 0.65999973F;
            this.subProfessionalServices.Width = 4.5F;
            // 
            // lblNroDocumento
            // 
            this.lblNroDocumento.Height = 0.12F;
            this.lblNroDocumento.Left = 5.147F;
            this.lblNroDocumento.Name = "lblNroDocumento";
            this.lblNroDocumento.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblNroDocumento.Text = "Documento nº:";
            this.lblNroDocumento.Top = 0.372F;
            this.lblNroDocumento.Width = 1.011F;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Height = 0.12F;
            this.lblDataEmissao.Left = 5.147F;
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblDataEmissao.Text = "Data emissão:";
            this.lblDataEmissao.Top = 0.06900003F;
            this.lblDataEmissao.Width = 1.011F;
            // 
            // txtNroDocumento
            // 
            this.txtNroDocumento.DataField = "NRO";
            this.txtNroDocumento.Height = 0.12F;
            this.txtNroDocumento.Left = 6.188004F;
            this.txtNroDocumento.Name = "txtNroDocumento";
            this.txtNroDocumento.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.txtNroDocumento.Text = "053876/2010";
            this.txtNroDocumento.Top = 0.372F;
            this.txtNroDocumento.Width = 1.073F;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.DataField = "EMISSAO";
            this.txtDataEmissao.Height = 0.12F;
            this.txtDataEmissao.Left = 6.188003F;
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtDataEmissao.Text = "09/10/2011";
            this.txtDataEmissao.Top = 0.06900003F;
            this.txtDataEmissao.Width = 1.073F;
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.DataField = "SACADO/NOME";
            this.txtNomeCliente.Height = 0.167F;
            this.txtNomeCliente.Left = 0.02F;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.txtNomeCliente.Text = "Cliente Exemplo";
            this.txtNomeCliente.Top = 0.8999997F;
            this.txtNomeCliente.Width = 4.717F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.54F;
            this.line2.Width = 7.3F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.3F;
            this.line2.Y1 = 0.54F;
            this.line2.Y2 = 0.54F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subProfessionalServices,
            this.lblResumoPrestacaoServicos});
            this.groupHeader2.Height = 1.052083F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // lblResumoPrestacaoServicos
            // 
            this.lblResumoPrestacaoServicos.Height = 0.1670001F;
            this.lblResumoPrestacaoServicos.Left = 0.02F;
            this.lblResumoPrestacaoServicos.Name = "lblResumoPrestacaoServicos";
            this.lblResumoPrestacaoServicos.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblResumoPrestacaoServicos.Text = "Prestação de Assessoria Jurídica";
            this.lblResumoPrestacaoServicos.Top = 0.4F;
            this.lblResumoPrestacaoServicos.Width = 7.241F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblObservacaoPagamento});
            this.groupFooter2.Height = 0.92F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // lblObservacaoPagamento
            // 
            this.lblObservacaoPagamento.DataField = "INSTRUCOES/PARACAPA";
            this.lblObservacaoPagamento.Height = 0.333F;
            this.lblObservacaoPagamento.Left = 0.02F;
            this.lblObservacaoPagamento.Name = "lblObservacaoPagamento";
            this.lblObservacaoPagamento.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.lblObservacaoPagamento.Text = "Pagamentos em atraso sofrerão incidência de juros de mora de 1,0% (um por cento)" +
    " ao mês, a partir do 10º\r\n(décimo) dia de atraso, sobre o valor devido em reais." +
    "\r\n";
            this.lblObservacaoPagamento.Top = 0.587F;
            this.lblObservacaoPagamento.Width = 7.241F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.65F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 4.5F;
            this.picture1.Name = "picture1";
            this.picture1.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopRight;
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.picture1.Top = 0.04F;
            this.picture1.Width = 2.8F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.CanShrink = true;
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblA,
            this.txtNomeCliente,
            this.txtEnderecoContato,
            this.txtCEPContato,
            this.textBox2,
            this.textBox3,
            this.picture1,
            this.textBox1,
            this.txtContato,
            this.lblContato});
            this.groupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader3.Height = 2F;
            this.groupHeader3.KeepTogether = true;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // lblA
            // 
            this.lblA.Height = 0.14F;
            this.lblA.Left = 0.02F;
            this.lblA.Name = "lblA";
            this.lblA.OutputFormat = resources.GetString("lblA.OutputFormat");
            this.lblA.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblA.Text = null;
            this.lblA.Top = 0.7F;
            this.lblA.Width = 0.6769998F;
            // 
            // txtEnderecoContato
            // 
            this.txtEnderecoContato.DataField = "SACADO/ENDERECO";
            this.txtEnderecoContato.Height = 0.14F;
            this.txtEnderecoContato.Left = 0.02F;
            this.txtEnderecoContato.MultiLine = false;
            this.txtEnderecoContato.Name = "txtEnderecoContato";
            this.txtEnderecoContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtEnderecoContato.Text = "100 Rua Exemplo";
            this.txtEnderecoContato.Top = 1.523999F;
            this.txtEnderecoContato.Width = 4.717F;
            // 
            // txtCEPContato
            // 
            this.txtCEPContato.DataField = "SACADO/CEP";
            this.txtCEPContato.Height = 0.14F;
            this.txtCEPContato.Left = 0.02F;
            this.txtCEPContato.Name = "txtCEPContato";
            this.txtCEPContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtCEPContato.Text = "00000-000";
            this.txtCEPContato.Top = 1.671F;
            this.txtCEPContato.Width = 4.717F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "SACADO/DOCUMENTO";
            this.textBox2.Height = 0.14F;
            this.textBox2.Left = 0.02F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.textBox2.Text = "CNPJ: 99.999.999/99";
            this.textBox2.Top = 1.24F;
            this.textBox2.Width = 4.717F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            this.textBox3.DataField = "SACADO/INSCRICAOIMIE";
            this.textBox3.Height = 0.14F;
            this.textBox3.Left = 0.02F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox3.Text = "I.M.: 123132123 I.E.:231321231";
            this.textBox3.Top = 1.379999F;
            this.textBox3.Width = 4.717F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "SACADO/CONTATO";
            this.textBox1.Height = 0.1670001F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.textBox1.Text = "At. Sra. Maria Exemplo";
            this.textBox1.Top = 0.245F;
            this.textBox1.Visible = false;
            this.textBox1.Width = 4.04F;
            // 
            // txtContato
            // 
            this.txtContato.DataField = "SACADO/CONTATO";
            this.txtContato.Height = 0.14F;
            this.txtContato.Left = 0.34F;
            this.txtContato.Name = "txtContato";
            this.txtContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtContato.Text = "Empresa Exemplo Ltda";
            this.txtContato.Top = 1.087F;
            this.txtContato.Width = 4.4F;
            // 
            // lblContato
            // 
            this.lblContato.Height = 0.14F;
            this.lblContato.Left = 0.02F;
            this.lblContato.Name = "lblContato";
            this.lblContato.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblContato.Text = "To:";
            this.lblContato.Top = 1.087F;
            this.lblContato.Width = 0.3F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.CanShrink = true;
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDadosBancarios,
            this.lblInstrucaoDadosBancarios,
            this.subRptAssinatura});
            this.groupFooter3.Height = 2.53125F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.PrintAtBottom = true;
            this.groupFooter3.Format += new System.EventHandler(this.groupFooter3_Format);
            // 
            // txtDadosBancarios
            // 
            this.txtDadosBancarios.DataField = "INSTRUCOES/PARARECEBIMENTO";
            this.txtDadosBancarios.Height = 0.314F;
            this.txtDadosBancarios.Left = 0.02F;
            this.txtDadosBancarios.Name = "txtDadosBancarios";
            this.txtDadosBancarios.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.txtDadosBancarios.Text = "Dados bancários";
            this.txtDadosBancarios.Top = 0.247F;
            this.txtDadosBancarios.Width = 7.241F;
            // 
            // lblInstrucaoDadosBancarios
            // 
            this.lblInstrucaoDadosBancarios.Height = 0.1670001F;
            this.lblInstrucaoDadosBancarios.Left = 0.031F;
            this.lblInstrucaoDadosBancarios.Name = "lblInstrucaoDadosBancarios";
            this.lblInstrucaoDadosBancarios.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.lblInstrucaoDadosBancarios.Text = "Instruções para pagamento Bancário";
            this.lblInstrucaoDadosBancarios.Top = 0F;
            this.lblInstrucaoDadosBancarios.Width = 7.23F;
            // 
            // subRptAssinatura
            // 
            this.subRptAssinatura.CanShrink = false;
            this.subRptAssinatura.CloseBorder = false;
            this.subRptAssinatura.Height = 0.188F;
            this.subRptAssinatura.Left = 0F;
            this.subRptAssinatura.Name = "subRptAssinatura";
            this.subRptAssinatura.Report = null;
            this.subRptAssinatura.ReportName = "subRepAssinatura";
            this.subRptAssinatura.Top = 0.8060001F;
            this.subRptAssinatura.Width = 7.3F;
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDataVencimento,
            this.lblNroDocumento,
            this.txtNroDocumento,
            this.txtDataEmissao,
            this.lblDataEmissao,
            this.line1,
            this.line2,
            this.lblDataVencimento,
            this.txtTituloReferenciaNota});
            this.groupHeader4.Height = 0.5939167F;
            this.groupHeader4.Name = "groupHeader4";
            this.groupHeader4.Format += new System.EventHandler(this.groupHeader4_Format);
            // 
            // txtDataVencimento
            // 
            this.txtDataVencimento.DataField = "VENCIMENTO";
            this.txtDataVencimento.Height = 0.12F;
            this.txtDataVencimento.Left = 6.188F;
            this.txtDataVencimento.Name = "txtDataVencimento";
            this.txtDataVencimento.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtDataVencimento.Text = "09/10/2011";
            this.txtDataVencimento.Top = 0.222F;
            this.txtDataVencimento.Width = 1.073F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.03F;
            this.line1.Width = 7.3F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.3F;
            this.line1.Y1 = 0.03F;
            this.line1.Y2 = 0.03F;
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Height = 0.12F;
            this.lblDataVencimento.Left = 5.147F;
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.lblDataVencimento.Text = "Data vencimento:";
            this.lblDataVencimento.Top = 0.222F;
            this.lblDataVencimento.Width = 1.011F;
            // 
            // txtTituloReferenciaNota
            // 
            this.txtTituloReferenciaNota.DataField = "TITULO";
            this.txtTituloReferenciaNota.Height = 0.1670001F;
            this.txtTituloReferenciaNota.Left = 0.031F;
            this.txtTituloReferenciaNota.Name = "txtTituloReferenciaNota";
            this.txtTituloReferenciaNota.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
    "o-char-set: 0";
            this.txtTituloReferenciaNota.Text = "Referência: Nota de Despesas";
            this.txtTituloReferenciaNota.Top = 0.203F;
            this.txtTituloReferenciaNota.Width = 5.015F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // TemplateFolhaRostoCapa
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
            "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.TemplateFolhaRostoCapa_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblNroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResumoPrestacaoServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObservacaoPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDadosBancarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstrucaoDadosBancarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloReferenciaNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
