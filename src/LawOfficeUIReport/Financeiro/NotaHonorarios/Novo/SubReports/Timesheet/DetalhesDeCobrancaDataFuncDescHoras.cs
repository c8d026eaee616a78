/*
 * Lays out a subreport of timesheet items, one block per XML ITEM record showing the date,
 * professional name, requester, activity description and minutes, with minute values printed as
 * hh:mm. The constructor builds the layout with TipoSumario 0. ReportStart applies the current
 * culture's date pattern and translates the headings once. DataInitialize then uses TipoSumario to
 * size the two subtotal footers. Detail and footer Format handlers turn raw minute counts into
 * hh:mm, and the footers also store the subtotal in QtdMinutosReport. The requester column and its
 * heading show only when Parametros contains "SOLICITANTE".
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.DataSources;
using System.Threading;

#endregion

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Timesheet
{
    public class DetalhesDeCobrancaDataFuncDescHoras : TemplateHonorariosTraducao, ITemplateDetalheValorMinutos
    {
        #region Controles
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line Line2;
        private TextBox txtData;
        private TextBox txtDescricaoAtividade;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Line line3;
        private TextBox lblTotalizacao;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox lblTotalizacao2;
        private Label lblData;
        private Line line4;
        private Label lblHora;
        private TextBox txtQtdeHoras;
        private TextBox txtTotalHoras;
        private TextBox txtGrandTotalMinutos;
        private TextBox lblFuncionario;
        private Line lnHeader;
        private Label lblProfissional;
        private TextBox txtSolicitante;
        private Label lblSolicitante;
        #endregion

        public string ModeloAUtilizar
        {
            get;
            set;
        }

        #region Overrides
        /// <summary>
        /// Recebe o XmlNode os itens de tradução serão encontrados
        /// </summary>
        public override XmlNode TraducaoXML
        {
            get;
            set;
        }

        /// <summary>
        /// Recebe a moeda de saída.
        /// </summary>
        public string MoedaSaida
        {
            get;
            set;
        }
        #endregion

        #region Tipo do relatório
        /// <summary>
        /// Tipo de relatório <br />
        /// 0 - Nehhum tipo de sumarização <br />
        /// 1 - Por data e por funcionário <br />
        /// 2 - Por funcionário e por data
        /// </summary>
        public int TipoSumario { get; set; }
        #endregion

        #region Parâmetros
        /// <summary>
        /// Armazena o valor total da nota (tipo relatório grid)
        /// </summary>
        public decimal ValorTotalReport { get; set; }

        /// <summary>
        /// Armazena a qtde de minutos do relatório (tipo relatório grid)
        /// </summary>
        public int QtdMinutosReport { get; set; }
        #endregion

        #region Construtores
        public DetalhesDeCobrancaDataFuncDescHoras()
        {
            // Zero collapses both subtotal footers, so a caller wanting totals must set
            // TipoSumario before the report's DataInitialize runs.
            TipoSumario = 0;
            InitializeComponent();
        }
        #endregion

        #region Eventos
        private void DetailedCharges_DataInitialize(object sender, EventArgs e)
        {
            // Case 1 keeps only the inner footer (groupFooter1) and case 2 only the outer one
            // (groupFooter2). Any other value sets both heights to zero.
            switch(TipoSumario)
            {
                case 1:
                    groupFooter1.Height = 0.18f;
                    this.groupFooter2.Height = 0f;
                    break;
                case 2:
                    groupFooter2.Height = 0.18f;
                    this.groupFooter1.Height = 0f;
                    break;
                default:
                    groupFooter1.Height = groupFooter2.Height = 0f;
                    break;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            object value = txtQtdeHoras.Value;
            int qtdeMinutos = 0;
            // Values that don't parse as an int keep their text. Example: 135 minutes gives 135 /
            // 60 = 2 and 135 % 60 = 15, printed "02:15". The int division already truncates, and
            // "00" only pads, so 6000 minutes prints "100:00".
            if(value != null && int.TryParse(value.ToString(), out qtdeMinutos))
            {
                string horaFormatada = string.Format("{0:00}:{1:00}", Decimal.Truncate(qtdeMinutos / 60), Decimal.Truncate(qtdeMinutos % 60));
                txtQtdeHoras.Text = horaFormatada;
            }
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            object valorTotal = txtTotalHoras.Value;
            int totalMinutos = 0;
            // txtTotalHoras is a SubTotal of MINUTOS over groupHeader1. If parsing fails,
            // totalMinutos stays 0, and that 0 is still stored below.
            if(int.TryParse(valorTotal.ToString(), out totalMinutos))
            {
                txtTotalHoras.Value = string.Format("{0:00}:{1:00}", Decimal.Truncate(totalMinutos / 60), Decimal.Truncate(totalMinutos % 60));
            }
            // Whichever footer formats last leaves its subtotal in QtdMinutosReport.
            QtdMinutosReport = totalMinutos;

        }

        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // The SubTotal of MINUTOS over groupHeader2 is stored before its Text is replaced with
            // the hh:mm form.
            QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            string horaFormatada = string.Format("{0:00}:{1:00}", Decimal.Truncate(QtdMinutosReport / 60), Decimal.Truncate(QtdMinutosReport % 60));
            txtGrandTotalMinutos.Text = horaFormatada;
        }

        private void DetailedCharges_ReportStart(object sender, EventArgs e)
        {
            // This replaces the designer's resource-based format, so dates follow the thread
            // culture when the report starts.
            txtData.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Traduz();
        }
        #endregion

        #region Verifica e traduz os itens
        private void Traduz()
        {
            // The flag makes translation run only once per instance. An item for which
            // TryItemTraducao returns false keeps its designer text.
            if(TraducaoXML != null && !blTraduziuGrid)
            {
                string value;

                if(TryItemTraducao(103, out value))
                    lblData.Text = value;

                if(TryItemTraducao(19, out value))
                    lblProfissional.Text = value;

                // The same translated word labels both subtotal footers.
                if(TryItemTraducao(13, out value))
                {
                    lblTotalizacao.Text = value;
                    lblTotalizacao2.Text = value;
                }

                if(TryItemTraducao(20, out value))
                    lblHora.Text = value;

                if(TryItemTraducao(110, out value))
                    lblSolicitante.Text = value;

                blTraduziuGrid = true;
            }
        }
        #endregion

        #region blTraduziuGrid
        /// <summary>
        /// Set true after the first translation, which suppresses later Traduz passes until
        /// something resets it.
        /// </summary>
        public bool blTraduziuGrid { get; set; }
        #endregion

        #region Eventos do relatório
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The heading label in groupHeader2_BeforePrint is toggled by the same test, so the
            // column and its heading appear together.
            if(Parametros.Contains("SOLICITANTE"))
            {
                txtSolicitante.Visible = true;
            }
            else
            {
                txtSolicitante.Visible = false;
            }
        }

        private void groupHeader2_BeforePrint(object sender, EventArgs e)
        {
            if(Parametros.Contains("SOLICITANTE"))
            {
                lblSolicitante.Visible = true;
            }
            else
            {
                lblSolicitante.Visible = false;
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections are added in nesting order, groupHeader2 outside groupHeader1 around the
        /// detail, with the footers in reverse. The three MINUTOS boxes hold the per-item value
        /// (detail), the inner subtotal (groupFooter1) and the outer subtotal (groupFooter2). The
        /// XML source selects ITEM nodes beneath PLANILHAHORAS.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetalhesDeCobrancaDataFuncDescHoras));
            XMLDataSource xmlDataSource = new XMLDataSource();
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.txtDescricaoAtividade = new TextBox();
            this.txtData = new TextBox();
            this.Line2 = new Line();
            this.lblFuncionario = new TextBox();
            this.txtQtdeHoras = new TextBox();
            this.txtSolicitante = new TextBox();
            this.pageFooter = new PageFooter();
            this.groupHeader1 = new GroupHeader();
            this.lblData = new Label();
            this.lblHora = new Label();
            this.groupFooter1 = new GroupFooter();
            this.txtTotalHoras = new TextBox();
            this.lblTotalizacao = new TextBox();
            this.line3 = new Line();
            this.groupHeader2 = new GroupHeader();
            this.lnHeader = new Line();
            this.lblProfissional = new Label();
            this.lblSolicitante = new Label();
            this.groupFooter2 = new GroupFooter();
            this.txtGrandTotalMinutos = new TextBox();
            this.lblTotalizacao2 = new TextBox();
            this.line4 = new Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeader
            //
            this.pageHeader.Height = 0f;
            this.pageHeader.Name = "pageHeader";
            //
            // detail
            //
            this.detail.ColumnSpacing = 0f;
            this.detail.Controls.AddRange(new ARControl[] {
                this.txtDescricaoAtividade,
                this.txtData,
                this.Line2,
                this.lblFuncionario,
                this.txtQtdeHoras,
                this.txtSolicitante});
            this.detail.Height = 0.36225f;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            this.detail.BeforePrint += new EventHandler(this.detail_BeforePrint);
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
            this.Line2.Height = 0f;
            this.Line2.Left = 0.34f;
            this.Line2.LineWeight = 1.5f;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01f;
            this.Line2.Width = 7.120001f;
            this.Line2.X1 = 0.34f;
            this.Line2.X2 = 7.460001f;
            this.Line2.Y1 = 0.01f;
            this.Line2.Y2 = 0.01f;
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
            this.lblFuncionario.Width = 2.65f;
            //
            // txtQtdeHoras
            //
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.15f;
            this.txtQtdeHoras.Left = 6.98f;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; ddo-char-set: 0";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.07f;
            this.txtQtdeHoras.Width = 0.48f;
            //
            // txtSolicitante
            //
            this.txtSolicitante.DataField = "SOLICITANTE";
            this.txtSolicitante.Height = 0.15f;
            this.txtSolicitante.Left = 3.582f;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.txtSolicitante.Text = "dsSolicitante";
            this.txtSolicitante.Top = 0.031f;
            this.txtSolicitante.Width = 2.65f;
            //
            // pageFooter
            //
            this.pageFooter.Height = 0f;
            this.pageFooter.Name = "pageFooter";
            //
            // groupHeader1
            //
            this.groupHeader1.Height = 0f;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new EventHandler(this.groupHeader1_Format);
            //
            // lblData
            //
            this.lblData.Height = 0.151f;
            this.lblData.HyperLink = null;
            this.lblData.Left = 0.342f;
            this.lblData.Name = "lblData";
            this.lblData.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.lblData.Text = "Data";
            this.lblData.Top = 0.02500001f;
            this.lblData.Width = 0.59f;
            //
            // lblHora
            //
            this.lblHora.Height = 0.151f;
            this.lblHora.HyperLink = null;
            this.lblHora.Left = 6.98f;
            this.lblHora.Name = "lblHora";
            this.lblHora.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.lblHora.Text = "Horas";
            this.lblHora.Top = 0.025f;
            this.lblHora.Width = 0.48f;
            //
            // groupFooter1
            //
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new ARControl[] {
                this.txtTotalHoras,
                this.lblTotalizacao,
                this.line3});
            this.groupFooter1.Height = 0.18f;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new EventHandler(this.groupFooter1_Format);
            //
            // txtTotalHoras
            //
            this.txtTotalHoras.DataField = "MINUTOS";
            this.txtTotalHoras.Height = 0.15f;
            this.txtTotalHoras.Left = 6.98f;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0f;
            this.txtTotalHoras.Width = 0.48f;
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
            this.line3.Height = 0f;
            this.line3.Left = 5.46f;
            this.line3.LineWeight = 1f;
            this.line3.Name = "line3";
            this.line3.Top = 0.01f;
            this.line3.Width = 2f;
            this.line3.X1 = 5.46f;
            this.line3.X2 = 7.46f;
            this.line3.Y1 = 0.01f;
            this.line3.Y2 = 0.01f;
            //
            // groupHeader2
            //
            this.groupHeader2.Controls.AddRange(new ARControl[] {
                this.lnHeader,
                this.lblData,
                this.lblProfissional,
                this.lblHora,
                this.lblSolicitante});
            this.groupHeader2.Height = 0.1603334f;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.BeforePrint += new EventHandler(this.groupHeader2_BeforePrint);
            //
            // lnHeader
            //
            this.lnHeader.Height = 0f;
            this.lnHeader.Left = 0.23f;
            this.lnHeader.LineWeight = 1.5f;
            this.lnHeader.Name = "lnHeader";
            this.lnHeader.Top = 0.01f;
            this.lnHeader.Width = 7.23f;
            this.lnHeader.X1 = 0.23f;
            this.lnHeader.X2 = 7.46f;
            this.lnHeader.Y1 = 0.01f;
            this.lnHeader.Y2 = 0.01f;
            //
            // lblProfissional
            //
            this.lblProfissional.Height = 0.151f;
            this.lblProfissional.HyperLink = null;
            this.lblProfissional.Left = 0.9319998f;
            this.lblProfissional.Name = "lblProfissional";
            this.lblProfissional.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.lblProfissional.Text = "Profissional";
            this.lblProfissional.Top = 0.02500002f;
            this.lblProfissional.Width = 2.65f;
            //
            // lblSolicitante
            //
            this.lblSolicitante.Height = 0.151f;
            this.lblSolicitante.HyperLink = null;
            this.lblSolicitante.Left = 3.582f;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.lblSolicitante.Text = "Solicitante";
            this.lblSolicitante.Top = 0.02500001f;
            this.lblSolicitante.Width = 2.65f;
            //
            // groupFooter2
            //
            this.groupFooter2.CanShrink = true;
            this.groupFooter2.Controls.AddRange(new ARControl[] {
                this.txtGrandTotalMinutos,
                this.lblTotalizacao2,
                this.line4});
            this.groupFooter2.Height = 0.33625f;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new EventHandler(this.groupFooter2_Format);
            //
            // txtGrandTotalMinutos
            //
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15f;
            this.txtGrandTotalMinutos.Left = 6.98f;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.186f;
            this.txtGrandTotalMinutos.Visible = true;
            this.txtGrandTotalMinutos.Width = 0.48f;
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
            this.line4.Height = 0f;
            this.line4.Left = 5.46f;
            this.line4.LineWeight = 1f;
            this.line4.Name = "line4";
            this.line4.Top = 0.18f;
            this.line4.Width = 2f;
            this.line4.X1 = 5.46f;
            this.line4.X2 = 7.46f;
            this.line4.Y1 = 0.18f;
            this.line4.Y2 = 0.18f;
            //
            // DetalhesDeCobrancaDataFuncDescHoras
            //
            this.MasterReport = false;
            xmlDataSource.FileURL = "I:\\TORMETO3.5\\LawOfficeUIReport\\Test\\xmlnotahonorarios.xml";
            xmlDataSource.RecordsetPattern = "/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = xmlDataSource;
            this.PageSettings.PaperHeight = 11f;
            this.PageSettings.PaperWidth = 8.5f;
            this.PrintWidth = 7.460001f;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new EventHandler(this.DetailedCharges_ReportStart);
            this.DataInitialize += new EventHandler(this.DetailedCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
