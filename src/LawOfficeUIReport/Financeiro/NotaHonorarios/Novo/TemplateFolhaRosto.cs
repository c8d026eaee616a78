/*
 * Renders a fee-note cover sheet with ActiveReports, taking one record per NOTA element of an XML
 * data source. ReportStart binds each SubReport control to an XPath inside the current record and
 * creates its child report, passing on the model name, translation node, parameters and output
 * currency. DataInitialize then reads the record's translation and currency nodes and rebuilds the
 * cover subreport with them. The group Format events recreate some subreports per record and
 * switch sections on or off. FetchData sets the thread culture from Idioma, and the ccPage counter
 * feeds the page label in groupFooter3.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Globalization;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo
{
    public class TemplateFolhaRosto : TemplateHonorariosTraducao
    {
        /// <summary>
        /// Incremented after each print of groupHeader3, which repeats on every page, so it counts
        /// the pages printed so far; it is not reset anywhere in this class.
        /// </summary>
        private int ccPage;
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblNroDocumento;
        private DataDynamics.ActiveReports.TextBox lblDataEmissao;
        private DataDynamics.ActiveReports.TextBox txtNroDocumento;
        private DataDynamics.ActiveReports.TextBox txtDataEmissao;
        private DataDynamics.ActiveReports.TextBox txtNomeCliente;
        private DataDynamics.ActiveReports.TextBox txtContato;
        private DataDynamics.ActiveReports.TextBox txtEnderecoContato;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.SubReport subRpt1;
        private DataDynamics.ActiveReports.SubReport subProfessionalServices;
        private DataDynamics.ActiveReports.SubReport subSummaryServices;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.SubReport subInstructions;
        private DataDynamics.ActiveReports.TextBox txtCEPContato;
        private DataDynamics.ActiveReports.TextBox txtTituloReferenciaNota;
        private DataDynamics.ActiveReports.Picture picture1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter4;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.SubReport subTotalizacao;
        private DataDynamics.ActiveReports.TextBox txtDataVencimento;
        private DataDynamics.ActiveReports.TextBox lblDataVencimento;
        private DataDynamics.ActiveReports.ReportInfo reportInfo1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.SubReport subObs;
        private DataDynamics.ActiveReports.TextBox lblContato;
        private DataDynamics.ActiveReports.GroupHeader groupHeader5;
        private DataDynamics.ActiveReports.SubReport subCapa;
        private DataDynamics.ActiveReports.GroupFooter groupFooter5;
        private DataDynamics.ActiveReports.SubReport subCompanyInfo;
        private DataDynamics.ActiveReports.SubReport subRptBancoHoras;
        private DataDynamics.ActiveReports.TextBox lblBancoDeHoras;
        private DataDynamics.ActiveReports.Line line9;

        public string ModeloAUtilizar { get; set; }
        public int Idioma { get; set; }

        public override XmlNode TraducaoXML { get; set; }

        /// <summary>
        /// Currency text passed to child reports; when the record has no MOEDANOTA node it becomes
        /// "R$".
        /// </summary>
        public string MoedaSaida { get; set; }

        public TemplateFolhaRosto()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void TemplateFolhaRosto_ReportStart(object sender, EventArgs e)
        {
            // "." binds the cover subreport to the current NOTA node itself, not a child path.
            this.subCapa.DataField = ".";

            XmlNode currencyNode = GetDetailNode("./MOEDANOTA");
            MoedaSaida = (currencyNode != null) ? currencyNode.InnerText : "R$";

            // Built here so the control has a report before data starts; DataInitialize replaces
            // it once the record's translation is known.
            subCapa.Report = new TemplateFolhaRostoCapa() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros, MoedaSaida = this.MoedaSaida };

            subRpt1.DataField = "./HONORARIOS/PORCONTRATO";
            subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ContractsAndProf() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros };

            // Forces the bank-hours footer onto a page of its own.
            groupFooter2.NewPage = DataDynamics.ActiveReports.NewPage.Before;

            subRptBancoHoras.DataField = "./BANCOHONORARIOS/PORCONTRATO";
            subRptBancoHoras.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ContractsAndProf() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros };

            this.subSummaryServices.DataField = "./RESUMOVALORES";
            subSummaryServices.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.SummaryOfCharges() { ModeloAUtilizar = this.ModeloAUtilizar, MoedaSaida = this.MoedaSaida, Parametros = this.Parametros };

            // Instructions and observations are only bound when the source has at least one
            // record; otherwise their Report stays null from the designer.
            XmlNode primeiraNota = XMLDataSource.NodeList.Count > 0 ? XMLDataSource.NodeList[0] : null;
            if (primeiraNota != null)
            {
                subInstructions.DataField = "./INSTRUCOES/PARAPAGAMENTO";
                subInstructions.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.InstructionsTemplate() { ModeloAUtilizar = this.ModeloAUtilizar, Parametros = this.Parametros };

                subObs.DataField = ".";
                subObs.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.Observation() { ModeloAUtilizar = this.ModeloAUtilizar };
            }

            picture1.Image = this.Logo;

            // Shows the cover group when "CAPA" appears anywhere in Parametros, because IndexOf
            // matches substrings.
            this.groupHeader5.Visible = this.Parametros.IndexOf("CAPA") >= 0;

            subCompanyInfo.DataField = "./EMISSOR/ESCRITORIO";
            subCompanyInfo.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.CompanyInfoHeader();
        }

        /// <summary>
        /// A new ContractsAndProf is created on every format of this group so each record renders
        /// into its own instance. This one also carries MoedaSaida.
        /// </summary>
        private void groupHeader2_Format(object sender, EventArgs e)
        {
            subRpt1.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ContractsAndProf() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros, MoedaSaida = this.MoedaSaida};
            this.subTotalizacao.Visible = false;
            this.subProfessionalServices.Visible = true;
            this.detail.Visible = true;
            this.groupFooter2.Visible = false;

            // The EOF check comes first because the detail lookup needs a current record. The
            // bank-hours footer is shown only when the record has a BANCOHONORARIOS node;
            // otherwise it stays hidden, as reset above.
            if (!XMLDataSource.EOF && isDetailNodeExists("./BANCOHONORARIOS"))
            {
                subRptBancoHoras.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ContractsAndProf() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros, MoedaSaida = this.MoedaSaida};
                this.groupFooter2.Visible = true;
            }
        }

        private void groupHeader3_Format(object sender, EventArgs e)
        {
            // With no current record there is nothing to inspect, so subObs keeps whatever
            // visibility it last had.
            if (XMLDataSource.EOF)
            {
                return;
            }
    
            if (isDetailNodeExists("./OBS"))
            {
                this.subObs.Visible = true;
                this.subObs.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.Observation() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML };
            }
            else
                this.subObs.Visible = false;
        }

        private void groupHeader4_Format(object sender, EventArgs e)
        {
            // Applies the base class's date formatting to the issue and due date boxes before the
            // labels are translated.
            FormatDateTimeTextBoxs(this.txtDataEmissao, this.txtDataVencimento);

            // Each label keeps its designer text unless a translation node exists and
            // TryItemTraducao finds the numbered entry. For example, entry 3 replaces "Data
            // emissão:" and entry 31 replaces "To:".
            if (TraducaoXML != null)
            {
                String strTraducao;

                if (TryItemTraducao(3, out strTraducao))
                {
                    this.lblDataEmissao.Text = strTraducao;
                }

                if (TryItemTraducao(5, out strTraducao))
                {
                    this.lblNroDocumento.Text = strTraducao;
                }

                if (TryItemTraducao(4, out strTraducao))
                {
                    this.lblDataVencimento.Text = strTraducao;
                }

                if (TryItemTraducao(31, out strTraducao))
                {
                    this.lblContato.Text = strTraducao;
                }
            }
        }

        private void groupHeader3_AfterPrint(object sender, EventArgs e)
        {
            ccPage++;
        }

        private void groupFooter3_Format(object sender, EventArgs e)
        {
            // Builds the total from ccPage rather than {PageCount}; after three prints of
            // groupHeader3 the text becomes "Página {PageNumber} de 3".
            this.reportInfo1.FormatString = "Página {PageNumber} de " + ccPage.ToString();
        }

        private void TemplateFolhaRosto_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Sets the culture on every fetch for later field formatting: 106 gives pt-BR, 65
            // gives en-US and 3 gives de-AT. Any other value leaves the thread culture as it was.
            if (Idioma == 106)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
            }
            else if (Idioma == 65)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            }
            else if (Idioma == 3)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT", false);
            }
        }

        private void TemplateFolhaRosto_DataInitialize(object sender, EventArgs e)
        {
            XmlNode xmlTraducao = GetDetailNode("./TRADUCAO");

            if (xmlTraducao != null)
            {
                // The cast assumes ReportStart has already put a SummaryOfCharges into
                // subSummaryServices; if it has not, the cast fails. SummaryOfCharges is not given
                // TraducaoXML in ReportStart, so this is where it gets one.
                this.TraducaoXML = xmlTraducao;
                ((LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.SummaryOfCharges)this.subSummaryServices.Report).TraducaoXML = this.TraducaoXML;
            }

            // Repeats the currency lookup from ReportStart so that MoedaSaida matches the current
            // record's data.
            XmlNode currencyNode = GetDetailNode("./MOEDANOTA");
            if (currencyNode != null)
            {
                this.MoedaSaida = currencyNode.InnerText;
            }
            else
            {
                this.MoedaSaida = "R$";
            }

            // Recreated after the lookups above so the cover receives the record's translation and
            // currency instead of the values seen at ReportStart.
            subCapa.Report = new TemplateFolhaRostoCapa() { ModeloAUtilizar = this.ModeloAUtilizar, TraducaoXML = this.TraducaoXML, Parametros = this.Parametros, MoedaSaida = this.MoedaSaida };
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// The order of Sections.Add sets the nesting. groupHeader5 (cover) is outermost, then
        /// groupHeader3 (grouped on NRO, logo and issuer), groupHeader4 (dates and title),
        /// groupHeader1 (client) and groupHeader2 (services), around the detail band. The footers
        /// close in reverse order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateFolhaRosto));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subRpt1 = new DataDynamics.ActiveReports.SubReport();
            this.subProfessionalServices = new DataDynamics.ActiveReports.SubReport();
            this.lblNroDocumento = new DataDynamics.ActiveReports.TextBox();
            this.lblDataEmissao = new DataDynamics.ActiveReports.TextBox();
            this.txtNroDocumento = new DataDynamics.ActiveReports.TextBox();
            this.txtDataEmissao = new DataDynamics.ActiveReports.TextBox();
            this.txtNomeCliente = new DataDynamics.ActiveReports.TextBox();
            this.txtContato = new DataDynamics.ActiveReports.TextBox();
            this.txtEnderecoContato = new DataDynamics.ActiveReports.TextBox();
            this.subSummaryServices = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtCEPContato = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.lblContato = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.txtTituloReferenciaNota = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.subInstructions = new DataDynamics.ActiveReports.SubReport();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.subTotalizacao = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.subRptBancoHoras = new DataDynamics.ActiveReports.SubReport();
            this.lblBancoDeHoras = new DataDynamics.ActiveReports.TextBox();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.subCompanyInfo = new DataDynamics.ActiveReports.SubReport();
            this.reportInfo1 = new DataDynamics.ActiveReports.ReportInfo();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtDataVencimento = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblDataVencimento = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.subObs = new DataDynamics.ActiveReports.SubReport();
            this.groupHeader5 = new DataDynamics.ActiveReports.GroupHeader();
            this.subCapa = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloReferenciaNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBancoDeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataVencimento)).BeginInit();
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
            this.detail.Height = 0.2850013F;
            this.detail.Name = "detail";
            // 
            // subRpt1
            // 
            this.subRpt1.CloseBorder = false;
            this.subRpt1.DataField = "SACADO";
            this.subRpt1.Height = 0.255F;
            this.subRpt1.Left = 0.061F;
            this.subRpt1.Name = "subRpt1";
            this.subRpt1.Report = null;
            this.subRpt1.Top = 0.0F;
            this.subRpt1.Width = 7.43F;
            // 
            // subProfessionalServices
            // 
            this.subProfessionalServices.CloseBorder = false;
            this.subProfessionalServices.Height = 0.188F;
            this.subProfessionalServices.Left = 0.061F;
            this.subProfessionalServices.Name = "subProfessionalServices";
            this.subProfessionalServices.Report = null;
            this.subProfessionalServices.ReportName = "subProfessionalServices";
            this.subProfessionalServices.Top = 0.01F;
            this.subProfessionalServices.Width = 7.43F;
            // 
            // lblNroDocumento
            // 
            this.lblNroDocumento.Height = 0.12F;
            this.lblNroDocumento.Left = 5.357F;
            this.lblNroDocumento.Name = "lblNroDocumento";
            this.lblNroDocumento.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.lblNroDocumento.Text = "Documento nº:";
            this.lblNroDocumento.Top = 0.372F;
            this.lblNroDocumento.Width = 1.011F;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Height = 0.12F;
            this.lblDataEmissao.Left = 5.357F;
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ver" +
                "tical-align: middle; ddo-char-set: 0";
            this.lblDataEmissao.Text = "Data emissão:";
            this.lblDataEmissao.Top = 0.06900001F;
            this.lblDataEmissao.Width = 1.011F;
            // 
            // txtNroDocumento
            // 
            this.txtNroDocumento.DataField = "NRO";
            this.txtNroDocumento.Height = 0.12F;
            this.txtNroDocumento.Left = 6.398003F;
            this.txtNroDocumento.Name = "txtNroDocumento";
            this.txtNroDocumento.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle;" +
                " ddo-char-set: 0";
            this.txtNroDocumento.Text = "053876/2010";
            this.txtNroDocumento.Top = 0.372F;
            this.txtNroDocumento.Width = 1.073F;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.DataField = "EMISSAO";
            this.txtDataEmissao.Height = 0.12F;
            this.txtDataEmissao.Left = 6.398002F;
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: middle; ddo-char-set: 0";
            this.txtDataEmissao.Text = "09/10/2011";
            this.txtDataEmissao.Top = 0.06900001F;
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
            this.txtNomeCliente.Text = "Fulano Exemplo";
            this.txtNomeCliente.Top = 0F;
            this.txtNomeCliente.Width = 4.717F;
            // 
            // txtContato
            // 
            this.txtContato.DataField = "SACADO/CONTATO";
            this.txtContato.Height = 0.14F;
            this.txtContato.Left = 0.33F;
            this.txtContato.Name = "txtContato";
            this.txtContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
                "; ddo-char-set: 0";
            this.txtContato.Text = "Exemplo Comercial Ltda";
            this.txtContato.Top = 0.19F;
            this.txtContato.Width = 4.407F;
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
            this.txtEnderecoContato.Text = "Rua Exemplo, 100";
            this.txtEnderecoContato.Top = 0.624F;
            this.txtEnderecoContato.Width = 4.717F;
            // 
            // subSummaryServices
            // 
            this.subSummaryServices.CloseBorder = false;
            this.subSummaryServices.Height = 0.251F;
            this.subSummaryServices.Left = 0.07F;
            this.subSummaryServices.Name = "subSummaryServices";
            this.subSummaryServices.Report = null;
            this.subSummaryServices.ReportName = "subSummaryServices";
            this.subSummaryServices.Top = 0F;
            this.subSummaryServices.Width = 7.42F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNomeCliente,
            this.txtContato,
            this.txtEnderecoContato,
            this.txtCEPContato,
            this.textBox2,
            this.textBox3,
            this.lblContato});
            this.groupHeader1.Height = 0.9332503F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.txtCEPContato.Top = 0.771F;
            this.txtCEPContato.Width = 4.717F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "SACADO/DOCUMENTO";
            this.textBox2.Height = 0.14F;
            this.textBox2.Left = 0.02F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
                "; ddo-char-set: 0";
            this.textBox2.Text = "CNPJ: 99.999.999/99";
            this.textBox2.Top = 0.34F;
            this.textBox2.Width = 4.717F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            this.textBox3.DataField = "SACADO/INSCRICAOIMIE";
            this.textBox3.Height = 0.14F;
            this.textBox3.Left = 0.02F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ve" +
                "rtical-align: middle; ddo-char-set: 0";
            this.textBox3.Text = "I.M.: 123132123 I.E.:231321231";
            this.textBox3.Top = 0.48F;
            this.textBox3.Width = 4.717F;
            // 
            // lblContato
            // 
            this.lblContato.Height = 0.14F;
            this.lblContato.Left = 0.02F;
            this.lblContato.Name = "lblContato";
            this.lblContato.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.lblContato.Text = "To:";
            this.lblContato.Top = 0.19F;
            this.lblContato.Width = 0.3F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.54F;
            this.line2.Width = 7.5F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.5F;
            this.line2.Y1 = 0.54F;
            this.line2.Y2 = 0.54F;
            // 
            // txtTituloReferenciaNota
            // 
            this.txtTituloReferenciaNota.DataField = "TITULO";
            this.txtTituloReferenciaNota.Height = 0.1670001F;
            this.txtTituloReferenciaNota.Left = 0.02F;
            this.txtTituloReferenciaNota.Name = "txtTituloReferenciaNota";
            this.txtTituloReferenciaNota.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.txtTituloReferenciaNota.Text = "Referência: Nota de Despesas";
            this.txtTituloReferenciaNota.Top = 0.2134583F;
            this.txtTituloReferenciaNota.Width = 5.14F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.2916667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // subInstructions
            // 
            this.subInstructions.CloseBorder = false;
            this.subInstructions.Height = 0.251F;
            this.subInstructions.Left = 0.04F;
            this.subInstructions.Name = "subInstructions";
            this.subInstructions.Report = null;
            this.subInstructions.ReportName = "subInstructions";
            this.subInstructions.Top = 0.543F;
            this.subInstructions.Width = 7.42F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subProfessionalServices,
            this.subTotalizacao});
            this.groupHeader2.Height = 0.2291666F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
            // 
            // subTotalizacao
            // 
            this.subTotalizacao.CloseBorder = false;
            this.subTotalizacao.Height = 0.188F;
            this.subTotalizacao.Left = 0.051F;
            this.subTotalizacao.Name = "subTotalizacao";
            this.subTotalizacao.Report = null;
            this.subTotalizacao.ReportName = "subTotalizacao";
            this.subTotalizacao.Top = 0.008F;
            this.subTotalizacao.Visible = false;
            this.subTotalizacao.Width = 7.43F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subRptBancoHoras,
            this.lblBancoDeHoras,
            this.line9});
            this.groupFooter2.Height = 0.59375F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Visible = false;
            // 
            // subRptBancoHoras
            // 
            this.subRptBancoHoras.CloseBorder = false;
            this.subRptBancoHoras.DataField = "SACADO";
            this.subRptBancoHoras.Height = 0.1F;
            this.subRptBancoHoras.Left = 0.07000012F;
            this.subRptBancoHoras.Name = "subRptBancoHoras";
            this.subRptBancoHoras.Report = null;
            this.subRptBancoHoras.Top = 0.4099998F;
            this.subRptBancoHoras.Width = 7.43F;
            // 
            // lblBancoDeHoras
            // 
            this.lblBancoDeHoras.Height = 0.1875F;
            this.lblBancoDeHoras.Left = 1.75F;
            this.lblBancoDeHoras.Name = "lblBancoDeHoras";
            this.lblBancoDeHoras.Style = "font-weight: bold; text-align: center";
            this.lblBancoDeHoras.Text = "Honorários de Banco de Horas";
            this.lblBancoDeHoras.Top = 0.18F;
            this.lblBancoDeHoras.Width = 4F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 1.192093E-07F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.3768503F;
            this.line9.Width = 7.5F;
            this.line9.X1 = 1.192093E-07F;
            this.line9.X2 = 7.5F;
            this.line9.Y1 = 0.3768503F;
            this.line9.Y2 = 0.3768503F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.65F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 4.63F;
            this.picture1.Name = "picture1";
            this.picture1.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopRight;
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.picture1.Top = 0.05F;
            this.picture1.Width = 2.8F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.CanShrink = true;
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture1,
            this.subCompanyInfo});
            this.groupHeader3.DataField = "NRO";
            this.groupHeader3.Height = 0.743F;
            this.groupHeader3.Name = "groupHeader3";
            this.groupHeader3.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader3.Format += new System.EventHandler(this.groupHeader3_Format);
            this.groupHeader3.AfterPrint += new System.EventHandler(this.groupHeader3_AfterPrint);
            // 
            // subCompanyInfo
            // 
            this.subCompanyInfo.CloseBorder = false;
            this.subCompanyInfo.Height = 0.743F;
            this.subCompanyInfo.Left = 0F;
            this.subCompanyInfo.Name = "subCompanyInfo";
            this.subCompanyInfo.Report = null;
            this.subCompanyInfo.ReportName = "subCompanyInfo";
            this.subCompanyInfo.Top = 0F;
            this.subCompanyInfo.Width = 4.63F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Página {PageNumber} de {PageCount}";
            this.reportInfo1.Height = 0.1507874F;
            this.reportInfo1.Left = 5.293F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "font-size: 6pt; text-align: right; ddo-char-set: 0";
            this.reportInfo1.SummaryGroup = "groupHeader3";
            this.reportInfo1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.reportInfo1.Top = 0F;
            this.reportInfo1.Width = 1.875F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.reportInfo1});
            this.groupFooter3.Height = 0.2083333F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.PrintAtBottom = true;
            this.groupFooter3.Visible = false;
            this.groupFooter3.Format += new System.EventHandler(this.groupFooter3_Format);
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDataVencimento,
            this.lblNroDocumento,
            this.txtTituloReferenciaNota,
            this.txtNroDocumento,
            this.txtDataEmissao,
            this.lblDataEmissao,
            this.line1,
            this.line2,
            this.lblDataVencimento});
            this.groupHeader4.Height = 0.5939167F;
            this.groupHeader4.Name = "groupHeader4";
            this.groupHeader4.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader4.Format += new System.EventHandler(this.groupHeader4_Format);
            // 
            // txtDataVencimento
            // 
            this.txtDataVencimento.DataField = "VENCIMENTO";
            this.txtDataVencimento.Height = 0.12F;
            this.txtDataVencimento.Left = 6.398F;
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
            this.line1.Width = 7.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0.03F;
            this.line1.Y2 = 0.03F;
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Height = 0.12F;
            this.lblDataVencimento.Left = 5.357F;
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle" +
                "; ddo-char-set: 0";
            this.lblDataVencimento.Text = "Data vencimento:";
            this.lblDataVencimento.Top = 0.222F;
            this.lblDataVencimento.Width = 1.011F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subInstructions,
            this.subSummaryServices,
            this.subObs});
            this.groupFooter4.Height = 1.043F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // subObs
            // 
            this.subObs.CloseBorder = false;
            this.subObs.Height = 0.157F;
            this.subObs.Left = 0.04F;
            this.subObs.Name = "subObs";
            this.subObs.Report = null;
            this.subObs.ReportName = "subObs";
            this.subObs.Top = 0.3F;
            this.subObs.Width = 7.42F;
            // 
            // groupHeader5
            // 
            this.groupHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subCapa});
            this.groupHeader5.Height = 0.1989166F;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // subCapa
            // 
            this.subCapa.CloseBorder = false;
            this.subCapa.Height = 0.136F;
            this.subCapa.Left = 0.13F;
            this.subCapa.Name = "subCapa";
            this.subCapa.Report = null;
            this.subCapa.ReportName = "subCapa";
            this.subCapa.Top = 0.01F;
            this.subCapa.Width = 7.35F;
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // TemplateFolhaRosto
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.TemplateFolhaRosto_FetchData);
            this.ReportStart += new System.EventHandler(this.TemplateFolhaRosto_ReportStart);
            this.DataInitialize += new System.EventHandler(this.TemplateFolhaRosto_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.lblNroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTituloReferenciaNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBancoDeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
