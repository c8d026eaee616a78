/*
 * Builds a cover-sheet expense-note report with ActiveReports from XML in which each NOTA element
 * is one record, filling header text boxes and handing branches of the same record to sub-reports.
 * ReportStart reads the currency node and wires most sub-reports. DataInitialize then picks up the
 * translation node and rebuilds the cover, and FetchData switches the thread culture from Idioma.
 * Format events on the group headers decide, per record, which layout (ModeloAUtilizar),
 * observations and attachments appear. ModeloAUtilizar, Parametros and AnexoDespesas are read once
 * the report starts, so callers set them before running it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using DataDynamics.ActiveReports;
using LawOfficeUIReport.Financeiro.NotaDespesas.Anexos;
using LawOfficeUIReport.Financeiro.NotaDespesas.Capa;
using LawOfficeUIReport.Financeiro.NotaDespesas.Details;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
    public class TemplateFolhaRosto : TemplateDespesasTraducao
    {
        /// <summary>
        /// Set in ReportStart when Parametros holds PRINTANEXO and AnexoDespesas is not null;
        /// together with the flag below it gates the attachment sub-report in groupHeader3_Format.
        /// </summary>
        bool _hasAnexosParaImpressao;
        /// <summary>
        /// Same test for PRINTANEXOECON; when true the attachment sub-report is never created, even
        /// if PRINTANEXO is also present.
        /// </summary>
        bool _hasAnexosParaImpressaoECONOMIAMEMORIA;
        /// <summary>
        /// Counts groupHeader3 prints and is never reset; groupFooter3_Format uses it as the page
        /// total.
        /// </summary>
        int ccPage;

        /// <summary>
        /// Propriedade para checar se há anexos a serem impressos
        /// </summary>
        public bool HasAnexosParaImpressaoEconomiaMemoria
        {
            get { return _hasAnexosParaImpressaoECONOMIAMEMORIA; }
        }

        /// <summary>
        /// Layout key read by groupHeader2_Format: null or MODDESP1 shows the per-contract detail,
        /// MODDESP2 shows totals only; it is also copied into every sub-report.
        /// </summary>
        public string ModeloAUtilizar
        {
            get;
            set;
        }

        /// <summary>
        /// Idioma a ser utilizado no relatório
        /// </summary>
        public int Idioma
        {
            get;
            set;
        }

        /// <summary>
        /// Nó de tradução do relatório
        /// </summary>
        public override XmlNode TraducaoXML
        {
            get;
            set;
        }

        /// <summary>
        /// Moeda de saída do relatório
        /// </summary>
        public string MoedaSaida
        {
            get;
            set;
        }

        /// <summary>
        /// Anexos utilizados no relatório
        /// </summary>
        public MAnexoComBytes[] AnexoDespesas
        {
            get;
            set;
        }

        public TemplateFolhaRosto()
        {
            InitializeComponent();
        }

        #region Private Methods

        #region Report Events

        void TemplateFolhaRosto_ReportStart(object sender, EventArgs e)
        {
            // "." binds the cover sub-report to the whole current NOTA record rather than to a
            // child branch.
            this.subCapa.DataField = ".";
            
            XmlNode moedaNode = GetDetailNode("./MOEDANOTA");
            // Without a MOEDANOTA node the currency defaults to R$; DataInitialize repeats the
            // same check.
            MoedaSaida = (moedaNode != null) ? moedaNode.InnerText : "R$";

            subCapa.Report = new FolhaRostoCapa { 
                                ModeloAUtilizar = ModeloAUtilizar, 
                                TraducaoXML = TraducaoXML,
                                Parametros = Parametros,
                                MoedaSaida = MoedaSaida
            };
            
            // Replaces the designer's SACADO binding so each CONTRATO under DESPESAS/PORCONTRATO
            // feeds the Contracts sub-report.
            subRpt1.DataField = "./DESPESAS/PORCONTRATO/CONTRATO";
            subRpt1.Report = new Contracts {
                ModeloAUtilizar = ModeloAUtilizar, 
                TraducaoXML = TraducaoXML, 
                MoedaSaida = MoedaSaida, 
                Parametros = Parametros
            };

            subSummaryServices.DataField = "./RESUMOVALORES";
            subSummaryServices.Report = new SummaryOfCharges {
                ModeloAUtilizar = ModeloAUtilizar, 
                MoedaSaida = MoedaSaida,
                Parametros = Parametros
            };
            
            // These sub-reports are wired only when the data source has at least one node; with
            // none they keep the null Report set in the designer.
            var defaultNode = XMLDataSource.NodeList.Count > 0 ? XMLDataSource.NodeList[0] : null;
            if(defaultNode != null)
            {
                /// Existe nó de serviços prestados?
                if(defaultNode.SelectNodes("./RESUMOVALORES/RESUMOSERVICOS/VALOR/*").Count > 0)
                {
                    // Bound only when VALOR has child elements, so an empty services summary
                    // leaves this sub-report without a Report.
                    subProfessionalServices.DataField = "./RESUMOVALORES/RESUMOSERVICOS/VALOR";
                    subProfessionalServices.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.ResumoValores.ProfessionalServices 
                        { 
                            ModeloAUtilizar = ModeloAUtilizar, 
                            MoedaSaida = MoedaSaida
                        };
                }                
                
                subInstructions.DataField = "./INSTRUCOES/PARAPAGAMENTO";
                subInstructions.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.InstructionsTemplate { ModeloAUtilizar = ModeloAUtilizar };

                subTotalizacao.DataField = "./DESPESAS/TOTALIZACAO/TOTAL";
                subTotalizacao.Report = new PorTotalizacao { ModeloAUtilizar = ModeloAUtilizar, MoedaSaida = MoedaSaida };

                subObs.DataField = ".";
                subObs.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.Observation { ModeloAUtilizar = ModeloAUtilizar };
            }
            
            // Replaces the image loaded from resources in the designer with Logo from the base
            // class.
            picture1.Image = Logo;

            this.subCompanyInfo.DataField = "./EMISSOR/ESCRITORIO";
            this.subCompanyInfo.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.CompanyInfoHeader();

            this.srRelatorioAnexos.DataField = "./ANEXOS/LANCAMENTOS";
            // Left null here; groupHeader3_Format assigns an AnexosRetrato built from
            // AnexoDespesas only when attachments are to print.
            srRelatorioAnexos.Report = null;
            
            // The cover section prints only when Parametros contains CAPA.
            this.groupHeader5.Visible = this.Parametros.IndexOf("CAPA") >= 0;
            _hasAnexosParaImpressao = this.groupFooter3.Visible = this.Parametros.IndexOf("PRINTANEXO") >= 0 && AnexoDespesas != null;
            // Both lines write groupFooter3.Visible, so the value assigned here is the footer's
            // starting visibility; groupHeader3_Format may change it per record.
            _hasAnexosParaImpressaoECONOMIAMEMORIA = this.groupFooter3.Visible = this.Parametros.IndexOf("PRINTANEXOECON") >= 0 && AnexoDespesas != null;
        }

        void groupHeader2_Format(object sender, EventArgs e)
        {
            // Any other model value matches no case and changes nothing, leaving the visibility
            // set by the designer or by the previous record.
            switch (ModeloAUtilizar)
            {
                case "MODDESP1":
                case null:
                    // Rebuilt on each group format so the contract sub-report takes the
                    // TraducaoXML and MoedaSaida current at that point, including a translation
                    // picked up in DataInitialize.
                    subRpt1.Report = new Contracts { ModeloAUtilizar = ModeloAUtilizar, TraducaoXML = TraducaoXML, MoedaSaida = MoedaSaida, Parametros = Parametros };
                    this.subTotalizacao.Visible = false;
                    this.subProfessionalServices.Visible = true;
                    this.detail.Visible = true;
                    break;
                case "MODDESP2":
                    this.subProfessionalServices.Visible = false;
                    this.subTotalizacao.DataField = "./DESPESAS/TOTALIZACAO/TOTAL";
                    this.subTotalizacao.Report = new LawOfficeUIReport.Financeiro.NotaDespesas.Details.PorTotalizacao { ModeloAUtilizar = ModeloAUtilizar, TraducaoXML = TraducaoXML, MoedaSaida = MoedaSaida };
                    this.subTotalizacao.Visible = true;
                    // Hiding the detail section drops the per-contract sub-report, so MODDESP2
                    // notes show only the totals block.
                    this.detail.Visible = false;
                    break;
            }       
        }

        void groupHeader3_Format(object sender, EventArgs e)
        {
            // Past the last record there is no current node, so the observation and attachment
            // checks are skipped.
            if (!XMLDataSource.EOF)
            {
                /// Renderiza OBSERVAÇÕES
                if (isDetailNodeExists("./OBS"))
                {
                    this.subObs.Visible = true;
                    subObs.Report = new LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Instructions.Observation { ModeloAUtilizar = ModeloAUtilizar, TraducaoXML = TraducaoXML };
                }
                else
                {
                    this.subObs.Visible = false;
                }

                /// Anexos Honorários
                /// Economia na impressão em casos de notas de despesas que não geram anexos.)
                if (_hasAnexosParaImpressao && !_hasAnexosParaImpressaoECONOMIAMEMORIA)
                {
                    // Example: PRINTANEXO present, PRINTANEXOECON absent, AnexoDespesas given and
                    // the record has ANEXOS/LANCAMENTOS, so the footer starts on a new page with
                    // the attachments; a record without that node hides the footer.
                    if (isDetailNodeExists("./ANEXOS/LANCAMENTOS"))
                    {
                        srRelatorioAnexos.Report = new AnexosRetrato(AnexoDespesas);
                        this.groupFooter3.NewPage = NewPage.Before;
                        this.groupFooter3.Visible = true;
                    }
                    else
                    {
                        this.groupFooter3.Visible = false;
                    }
                }
            }

            /// Pede para coletar todo o lixo gerado ate entao
            GC.Collect();
            // Blocks the rendering thread until pending finalizers finish, which adds time to
            // every group print.
            GC.WaitForPendingFinalizers();
        }
        
        void groupHeader4_Format(object sender, EventArgs e)
        {
            /// Formatação das datas
            FormatDateTimeTextBoxs(new TextBox[] { this.txtDataEmissao, this.txtDataVencimento });

            /// Traduções caixas de texto
            if (TraducaoXML != null)
            {
                string traducao;

                // Each label keeps its designer text when TryItemTraducao finds no item for that
                // index.
                if (TryItemTraducao(3, out traducao))
                    this.lblDataEmissao.Text = traducao;

                if (TryItemTraducao(5, out traducao))
                    this.lblNroDocumento.Text = traducao;

                if (TryItemTraducao(4, out traducao))
                    this.lblDataVencimento.Text = traducao;

                // The contact label starts hidden in the designer and appears only when a
                // translation for it exists.
                if (TryItemTraducao(31, out traducao))
                {
                    this.lblContato.Text = traducao;
                    this.lblContato.Visible = true;
                    this.txtContato.Visible = true;
                }
            }
        }

        void groupHeader3_AfterPrint(object sender, EventArgs e)
        {
            // The header repeats on every page of its group, so this counts the pages printed so
            // far across all records.
            ccPage++;

            /// Pede para coletar todo o lixo gerado ate entao
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        void groupFooter3_Format(object sender, EventArgs e)
        {
            // Example: after the header has printed on 3 pages the footer text becomes "Página
            // {PageNumber} de 3"; {PageNumber} is still filled in by ReportInfo.
            reportInfo1.FormatString = "Página {PageNumber} de "  + ccPage.ToString();
        }

        #endregion

        #region Automatic Generated Events

        void TemplateFolhaRosto_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Only codes 106, 65 and 3 change the culture; any other value keeps the thread's
            // current culture. The change stays on the thread after the report finishes.
            switch (this.Idioma)
            {
                case 106:
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
                    break;
                case 65:
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
                    break;
                case 3:
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT", false);
                    break;
            }
        }

        void TemplateFolhaRosto_DataInitialize(object sender, EventArgs e)
        {
            // When a TRADUCAO node exists it replaces TraducaoXML and is pushed into
            // SummaryOfCharges; the cast needs subSummaryServices.Report to already hold the
            // instance from ReportStart, since a null Report would throw.
            XmlNode traducaoNode = GetDetailNode("./TRADUCAO");
            if (traducaoNode != null)
            {
                this.TraducaoXML = traducaoNode;
                ((SummaryOfCharges)this.subSummaryServices.Report).TraducaoXML = TraducaoXML;
            }

            XmlNode moedaNode = GetDetailNode("./MOEDANOTA");
            if (moedaNode != null)
                MoedaSaida = moedaNode.InnerText;
            else
                MoedaSaida = "R$";

            // Replaces the cover created in ReportStart so it receives the translation node read
            // above.
            subCapa.Report = new FolhaRostoCapa { ModeloAUtilizar = ModeloAUtilizar, TraducaoXML = TraducaoXML, Parametros = Parametros, MoedaSaida = MoedaSaida };
        }

        #endregion

        #endregion

        #region Active Reports Generated Methods

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections are added in print order: cover header, company-info header grouped on NRO,
        /// document header, client header, model header, detail, then the footers, with
        /// groupFooter3 carrying the attachments. The XML source treats each //NOTA match as one
        /// record.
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
            this.subSummaryServices = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtNomeCliente = new DataDynamics.ActiveReports.TextBox();
            this.txtContato = new DataDynamics.ActiveReports.TextBox();
            this.txtEnderecoContato = new DataDynamics.ActiveReports.TextBox();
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
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.subCompanyInfo = new DataDynamics.ActiveReports.SubReport();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.reportInfo1 = new DataDynamics.ActiveReports.ReportInfo();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.srRelatorioAnexos = new DataDynamics.ActiveReports.SubReport();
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
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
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
            this.subRpt1.Top = 0F;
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
            this.subProfessionalServices.Top = 0.08000001F;
            this.subProfessionalServices.Width = 7.43F;
            // 
            // lblNroDocumento
            // 
            this.lblNroDocumento.Height = 0.12F;
            this.lblNroDocumento.Left = 5.357F;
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
            this.txtDataEmissao.Left = 6.398002F;
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: middle; ddo-char-set: 0";
            this.txtDataEmissao.Text = "09/10/2011";
            this.txtDataEmissao.Top = 0.06900001F;
            this.txtDataEmissao.Width = 1.073F;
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
            this.groupHeader1.Height = 0.9225835F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.txtNomeCliente.Top = 0F;
            this.txtNomeCliente.Width = 4.717F;
            // 
            // txtContato
            // 
            this.txtContato.DataField = "SACADO/CONTATO";
            this.txtContato.Height = 0.14F;
            this.txtContato.Left = 0.34F;
            this.txtContato.Name = "txtContato";
            this.txtContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
            this.txtContato.Text = "Contato Exemplo Ltda";
            this.txtContato.Top = 0.19F;
            this.txtContato.Width = 4.365F;
            // 
            // txtEnderecoContato
            // 
            this.txtEnderecoContato.DataField = "SACADO/ENDERECO";
            this.txtEnderecoContato.Height = 0.14F;
            this.txtEnderecoContato.Left = 0.02F;
            this.txtEnderecoContato.MultiLine = false;
            this.txtEnderecoContato.Name = "txtEnderecoContato";
            this.txtEnderecoContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
            this.txtEnderecoContato.Text = "Rua Exemplo, 100";
            this.txtEnderecoContato.Top = 0.624F;
            this.txtEnderecoContato.Width = 4.717F;
            // 
            // txtCEPContato
            // 
            this.txtCEPContato.DataField = "SACADO/CEP";
            this.txtCEPContato.Height = 0.14F;
            this.txtCEPContato.Left = 0.02F;
            this.txtCEPContato.Name = "txtCEPContato";
            this.txtCEPContato.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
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
            this.textBox2.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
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
            this.textBox3.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ver" +
                "tical-align: middle; ddo-char-set: 0";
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
            this.lblContato.Visible = false;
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
            this.groupFooter1.Height = 0F;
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
            this.subInstructions.Top = 0.563F;
            this.subInstructions.Width = 7.42F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subProfessionalServices,
            this.subTotalizacao});
            this.groupHeader2.Height = 0.2812499F;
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
            this.subTotalizacao.Top = 0.07800001F;
            this.subTotalizacao.Visible = false;
            this.subTotalizacao.Width = 7.43F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.CanShrink = true;
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subCompanyInfo,
            this.picture1});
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
            // picture1
            // 
            this.picture1.Height = 0.6499999F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 4.63F;
            this.picture1.Name = "picture1";
            this.picture1.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.picture1.Top = 0.05F;
            this.picture1.Width = 2.8F;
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
            this.reportInfo1.Visible = false;
            this.reportInfo1.Width = 1.875F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.reportInfo1,
            this.textBox1,
            this.line9,
            this.srRelatorioAnexos});
            this.groupFooter3.Height = 0.5208333F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Visible = false;
            this.groupFooter3.Format += new System.EventHandler(this.groupFooter3_Format);
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 0.01F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-weight: bold";
            this.textBox1.Text = "Anexos por Despesas";
            this.textBox1.Top = 0.01F;
            this.textBox1.Width = 4F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.01F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.2068504F;
            this.line9.Width = 7.42F;
            this.line9.X1 = 0.01F;
            this.line9.X2 = 7.43F;
            this.line9.Y1 = 0.2068504F;
            this.line9.Y2 = 0.2068504F;
            // 
            // srRelatorioAnexos
            // 
            this.srRelatorioAnexos.CloseBorder = false;
            this.srRelatorioAnexos.Height = 0.1968504F;
            this.srRelatorioAnexos.Left = 0.01F;
            this.srRelatorioAnexos.Name = "srRelatorioAnexos";
            this.srRelatorioAnexos.Report = null;
            this.srRelatorioAnexos.ReportName = "subReport1";
            this.srRelatorioAnexos.Top = 0.29F;
            this.srRelatorioAnexos.Width = 7.42F;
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
            this.lblDataVencimento.Style = "font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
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
            this.groupHeader5.Height = 0.199F;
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
            this.groupFooter5.Visible = false;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Generated Controls

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private TextBox lblNroDocumento;
        private TextBox lblDataEmissao;
        private TextBox txtNroDocumento;
        private TextBox txtDataEmissao;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        /// <summary>
        /// The designer binds it to SACADO, but ReportStart rebinds it to the contract list before
        /// any data is read.
        /// </summary>
        private SubReport subRpt1;
        private SubReport subProfessionalServices;
        private SubReport subSummaryServices;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private SubReport subInstructions;
        private TextBox txtTituloReferenciaNota;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        /// <summary>
        /// Starts hidden; it holds the page-info box, the attachment heading and srRelatorioAnexos,
        /// and its visibility comes from ReportStart and groupHeader3_Format.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter4;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private SubReport subTotalizacao;
        private TextBox txtDataVencimento;
        private TextBox lblDataVencimento;
        private ReportInfo reportInfo1;
        private DataDynamics.ActiveReports.SubReport subObs;
        private TextBox txtNomeCliente;
        private TextBox txtContato;
        private TextBox txtEnderecoContato;
        private TextBox txtCEPContato;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox lblContato;
        private GroupHeader groupHeader5;
        private GroupFooter groupFooter5;
        private SubReport subCapa;
        private SubReport subCompanyInfo;
        private DataDynamics.ActiveReports.Picture picture1;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Line line9;
        /// <summary>
        /// Its Report stays null unless groupHeader3_Format attaches an AnexosRetrato.
        /// </summary>
        private SubReport srRelatorioAnexos;

        #endregion

    }
}
