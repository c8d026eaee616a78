/*
 * Builds an ActiveReports summary of hours per employee from ITEM records grouped by NOME. Each
 * group prints one row with name, category, total minutes shown as hh:mm, and the VALORMEDIO
 * value, and an optional grand-total row follows. DataInitialize first decides from TipoSumario
 * whether the totals footer takes space and swaps in translated captions. The footer events then
 * turn minute counts into hh:mm text and leave the minutes and value in QtdMinutosReport and
 * ValorTotalReport for the caller to read after rendering.
 */
#region

using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios
{
    public class PlanilhaHorasPorFuncHoraMediaCategoria : TemplateHonorariosTraducao
    {
        #region Fields

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line Line2;
        private TextBox txtQtdeHoras;
        private TextBox txtValorTotal;
        private TextBox txtNome;
        private TextBox lblHorasPorFuncionario;
        private GroupFooter groupFooter1;
        private Line line3;
        private TextBox txtTotalHoras;
        private TextBox txtTotalValor;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox txtGrandTotalMinutos;
        private TextBox lblValorTotal;
        private Label lblValorHoras;
        private Label lblHorasFuncionario;
        private Line line4;
        private GroupHeader groupHeader1;
        private TextBox textBox3;
        private TextBox txtDescricaoAtividade;
        private TextBox lblTituloSubReport;
        private TextBox txtCategoriaFunc;
        private TextBox lblCategoriaFunc;

        #endregion

        #region Properties

        /// <summary>
        /// TraducaoXML
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML { get; set; }

        /// <summary>
        /// MoedaSaida
        /// </summary>
        public string MoedaSaida { get; set; }

        #endregion


        #region Constructors

        public PlanilhaHorasPorFuncHoraMediaCategoria()
        {
            // Zero keeps the grand-total footer collapsed unless the caller sets TipoSumario to 1
            // or 2 before the report initializes its data.
            TipoSumario = 0;
            InitializeComponent();
        }

        #endregion

        #region Methods Public

        /// <summary>
        /// NotaHonorarioFuncPlanilhaHoras_DataInitialize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender,
                                                                   EventArgs e)
        {
            // Cases 1 and 2 both give the totals footer a 0.21 height and make it visible. Any
            // other value only zeroes its height, and the footer stays hidden as set in
            // InitializeComponent.
            switch (TipoSumario)
            {
                case 1:
                    groupFooter2.Height = 0.21f;
                    groupFooter2.Visible = true;
                    break;
                case 2:
                    groupFooter2.Height = 0.21f;
                    groupFooter2.Visible = true;
                    break;
                default:
                    groupFooter2.Height = 0f;
                    break;
            }
            // Without TraducaoXML every caption keeps its designer text. When a lookup returns
            // false, that label is left unchanged.
            if (this.TraducaoXML != null)
            {
                string Traducao;
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.TempoTrabalhadoPorFunc, out Traducao))
                {
                    lblTituloSubReport.Text = Traducao;
                }
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.HorasPorFuncionario, out Traducao))
                {
                    lblHorasPorFuncionario.Text = Traducao;
                }
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Horas, out Traducao))
                {
                    lblHorasFuncionario.Text = Traducao;
                }
                if (this.TryItemTraducao(28, out Traducao))
                {
                    lblValorHoras.Text = Traducao;
                }
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Valor, out Traducao))
                {
                    lblValorTotal.Text = Traducao;
                }
                if (this.TryItemTraducao(29, out Traducao))
                {
                    lblCategoriaFunc.Text = Traducao;
                }
                // The currency goes after whatever caption is current, translated or not. For
                // example, "Hora média" with MoedaSaida "USD" becomes "Hora média (USD)".
                lblValorHoras.Text = string.Format("{0} ({1})", lblValorHoras.Text,
                                                   MoedaSaida);
            }
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
        }
        /// <summary>
        /// Runs once per NOME group. txtTotalHoras holds that group's summed MINUTOS, so 135 gives
        /// 135/60 = 2 and 135%60 = 15, shown as "02:15". Each group overwrites QtdMinutosReport and
        /// ValorTotalReport, so after rendering they hold the last group's values unless the totals
        /// footer prints.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs eArgs)
        {
            object valorMinutos = txtTotalHoras.Value;
            int qtd;
            if (int.TryParse(valorMinutos.ToString(), out qtd))
            {
                txtTotalHoras.Value = string.Format("{0:00}:{1:00}", decimal.Truncate(qtd / 60), decimal.Truncate(qtd % 60));
            }
            this.QtdMinutosReport = qtd;
            this.ValorTotalReport = Convert.ToDecimal(txtValorTotal.Value);
        }

        /// <summary>
        /// The numeric totals are read from Value before the minutes are rewritten. Only Text gets
        /// the hh:mm string, so Value still carries the raw minute count.
        /// </summary>
        private void groupFooter2_BeforePrint(object sender, EventArgs eArgs)
        {
            this.QtdMinutosReport = Convert.ToInt32(txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
            int qtd;
            if (int.TryParse(txtGrandTotalMinutos.Value.ToString(), out qtd))
            {
                txtGrandTotalMinutos.Text = string.Format("{0:00}:{1:00}", decimal.Truncate(qtd / 60), decimal.Truncate(qtd % 60));
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// TipoSumario : 0 - None, 1 - Somente Total, 2 - Por Funcionario
        /// </summary>
        public int TipoSumario
        {
            get;
            set;
        }

        public int QtdMinutosReport { get; set; }

        /// <summary>
        /// Integer division splits the minutes into hours and remainder. For example, 605 gives
        /// "10:05", and 0 gives "00:00".
        /// </summary>
        public string QtdMinutosReportText { get { return string.Format("{0:00}:{1:00}", decimal.Truncate(QtdMinutosReport / 60), decimal.Truncate(QtdMinutosReport % 60)); } }

        public decimal ValorTotalReport { get; set; }

        #endregion


        #region Ciclo de vida do Componente : Dispose e Finalize
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Sections print in the order added: column captions in groupHeader2, a zero-height NOME
        /// group header, a hidden detail band, one footer row per employee, then the grand totals.
        /// Subtotals reset on groupHeader1, and grand totals run over groupHeader2.
        /// </summary>
        private void InitializeComponent()
        {
System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanilhaHorasPorFuncHoraMediaCategoria));
            DataDynamics.ActiveReports.DataSources.XMLDataSource dataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtNome = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHorasPorFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.lblValorHoras = new DataDynamics.ActiveReports.Label();
            this.lblHorasFuncionario = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTituloSubReport = new DataDynamics.ActiveReports.TextBox();
            this.lblCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.lblValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).BeginInit();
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
            this.txtQtdeHoras,
            this.txtValorTotal,
            this.textBox3,
            this.txtDescricaoAtividade,
            this.Line2});
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtQtdeHoras
            // 
            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.188F;
            this.txtQtdeHoras.Left = 5.391F;
            this.txtQtdeHoras.Name = "txtQtdeHoras";
            this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
            this.txtQtdeHoras.Style = "font-size: 8pt; text-align: center; ddo-char-set: 1";
            this.txtQtdeHoras.Text = "30:00";
            this.txtQtdeHoras.Top = 0.021F;
            this.txtQtdeHoras.Width = 0.4279999F;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.DataField = "VALORFATURADO";
            this.txtValorTotal.Height = 0.188F;
            this.txtValorTotal.Left = 6.025001F;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
            this.txtValorTotal.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtValorTotal.Text = "US$ 9.999.999,99";
            this.txtValorTotal.Top = 0.02083333F;
            this.txtValorTotal.Width = 0.9499995F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "DATA";
            this.textBox3.Height = 0.15F;
            this.textBox3.Left = 5.960464E-08F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox3.Text = "10/01/2006";
            this.textBox3.Top = 0.02900001F;
            this.textBox3.Width = 0.59F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.15F;
            this.txtDescricaoAtividade.Left = 0.612F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.026F;
            this.txtDescricaoAtividade.Width = 4.028F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.01F;
            this.Line2.Width = 6F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // txtNome
            // 
            this.txtNome.DataField = "NOME";
            this.txtNome.Height = 0.15F;
            this.txtNome.Left = 0F;
            this.txtNome.Name = "txtNome";
            this.txtNome.Style = "font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
            this.txtNome.Text = "Nome";
            this.txtNome.Top = 0.013F;
            this.txtNome.Width = 3F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "NOME";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblHorasPorFuncionario
            // 
            this.lblHorasPorFuncionario.Height = 0.16F;
            this.lblHorasPorFuncionario.Left = 0F;
            this.lblHorasPorFuncionario.Name = "lblHorasPorFuncionario";
            this.lblHorasPorFuncionario.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.lblHorasPorFuncionario.Text = "Horas por funcionário";
            this.lblHorasPorFuncionario.Top = 0.32F;
            this.lblHorasPorFuncionario.Width = 3F;
            // 
            // lblValorHoras
            // 
            this.lblValorHoras.Height = 0.16F;
            this.lblValorHoras.HyperLink = null;
            this.lblValorHoras.Left = 4.995F;
            this.lblValorHoras.Name = "lblValorHoras";
            this.lblValorHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblValorHoras.Text = "Hora média (R$)";
            this.lblValorHoras.Top = 0.32F;
            this.lblValorHoras.Width = 0.99F;
            // 
            // lblHorasFuncionario
            // 
            this.lblHorasFuncionario.Height = 0.16F;
            this.lblHorasFuncionario.HyperLink = null;
            this.lblHorasFuncionario.Left = 4.551F;
            this.lblHorasFuncionario.Name = "lblHorasFuncionario";
            this.lblHorasFuncionario.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblHorasFuncionario.Text = "Horas";
            this.lblHorasFuncionario.Top = 0.32F;
            this.lblHorasFuncionario.Width = 0.4290009F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNome,
            this.txtCategoriaFunc,
            this.txtTotalHoras,
            this.txtTotalValor,
            this.line3});
            this.groupFooter1.Height = 0.17F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtCategoriaFunc
            // 
            this.txtCategoriaFunc.DataField = "CATEGORIA";
            this.txtCategoriaFunc.Height = 0.15F;
            this.txtCategoriaFunc.Left = 3.01F;
            this.txtCategoriaFunc.Name = "txtCategoriaFunc";
            this.txtCategoriaFunc.Style = "font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
            this.txtCategoriaFunc.Text = "Categoria";
            this.txtCategoriaFunc.Top = 0.013F;
            this.txtCategoriaFunc.Width = 1.518F;
            // 
            // txtTotalHoras
            // 
            this.txtTotalHoras.DataField = "MINUTOS";
            this.txtTotalHoras.Height = 0.15F;
            this.txtTotalHoras.Left = 4.551F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; text-align: center; vertical-align: middle; white-space: nowra" +
                "p; ddo-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader1";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.01300009F;
            this.txtTotalHoras.Width = 0.4279999F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORMEDIO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 4.995F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; text-align: right; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01300003F;
            this.txtTotalValor.Width = 0.99F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 6F;
            this.line3.X1 = 0F;
            this.line3.X2 = 6F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHorasPorFuncionario,
            this.lblHorasFuncionario,
            this.lblValorHoras,
            this.lblTituloSubReport,
            this.lblCategoriaFunc});
            this.groupHeader2.Height = 0.4916666F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // lblTituloSubReport
            // 
            this.lblTituloSubReport.Height = 0.1669998F;
            this.lblTituloSubReport.Left = 0.9667914F;
            this.lblTituloSubReport.Name = "lblTituloSubReport";
            this.lblTituloSubReport.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; text-decoration: under" +
                "line; vertical-align: middle; ddo-char-set: 0";
            this.lblTituloSubReport.Text = "Sumário por Funcionário";
            this.lblTituloSubReport.Top = 0F;
            this.lblTituloSubReport.Width = 3.899001F;
            // 
            // lblCategoriaFunc
            // 
            this.lblCategoriaFunc.Height = 0.16F;
            this.lblCategoriaFunc.Left = 3.01F;
            this.lblCategoriaFunc.Name = "lblCategoriaFunc";
            this.lblCategoriaFunc.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
            this.lblCategoriaFunc.Text = "Categoria";
            this.lblCategoriaFunc.Top = 0.32F;
            this.lblCategoriaFunc.Width = 1.518F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalValor,
            this.txtGrandTotalMinutos,
            this.lblValorTotal,
            this.line4});
            this.groupFooter2.Height = 0.2120833F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Visible = false;
            this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORMEDIO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 4.995F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.01000003F;
            this.txtGrandTotalValor.Width = 0.99F;
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 4.551F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; text-align: center; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.01000009F;
            this.txtGrandTotalMinutos.Width = 0.4279999F;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Height = 0.15F;
            this.lblValorTotal.Left = 3.83F;
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; ddo-char-set: 0";
            this.lblValorTotal.Text = "Totais:";
            this.lblValorTotal.Top = 0.01000003F;
            this.lblValorTotal.Width = 0.698F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.01F;
            this.line4.Width = 6F;
            this.line4.X1 = 0F;
            this.line4.X2 = 6F;
            this.line4.Y1 = 0.01F;
            this.line4.Y2 = 0.01F;
            // 
            // PlanilhaHorasPorFuncHoraMediaCategoria
            // 
            dataSource1.FileURL = @"I:\TORMETO3.5\LawOfficeUIReport\bin\x86\sort.xml";
            dataSource1.RecordsetPattern = "//ITEM";
            this.DataSource = dataSource1;
            this.MasterReport = true;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.NotaHonorarioFuncPlanilhaHoras_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

    }
}
