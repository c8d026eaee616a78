/*
 * Lays out an ActiveReports summary that lists, per NOME value, the name, CATEGORIA and a subtotal
 * of VALORFATURADO, followed by a grand-total footer. Records come from an XML data source, one
 * per ITEM element. The detail section is hidden, so only the group footers show data. Before data
 * loads, DataInitialize sizes the grand-total footer from TipoSumario and, when TraducaoXML is
 * set, swaps headings for translations and adds MoedaSaida to the value heading. Footer events
 * copy the printed subtotal, then the grand total, into ValorTotalReport and reset
 * QtdMinutosReport.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios
{
	/// <summary>
	/// Summary description for NotaHonorarioFuncPlanilhaHoras.
	/// </summary>
	public class PlanilhaHorasPorFuncValorCategoria : TemplateHonorariosTraducao
	{
		/// <summary>
		/// Controls built and placed by InitializeComponent; the event handlers below read or
		/// relabel some of them.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.TextBox txtQtdeHoras;
        private DataDynamics.ActiveReports.TextBox txtValorTotal;
        private DataDynamics.ActiveReports.TextBox txtNome;
        private DataDynamics.ActiveReports.TextBox lblHorasPorFuncionario;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;        
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.TextBox txtTotalValor;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
        private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
        private DataDynamics.ActiveReports.TextBox lblValorTotal;
        private DataDynamics.ActiveReports.Label lblValorHoras;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox lblTituloSubReport;
        private DataDynamics.ActiveReports.TextBox txtCategoriaFunc;
        private DataDynamics.ActiveReports.TextBox lblCategoriaFunc;
        #region TraducaoXML
        /// <summary>
        /// When null, DataInitialize keeps every designer heading and does not append the currency.
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML
        {
            get;
            set;            
        }   
        #endregion

        public string MoedaSaida
        {
            get;
            set;            
        }
        public PlanilhaHorasPorFuncValorCategoria()
        {
            // Starts at 0, the resumo case, so the grand-total footer gets zero height unless a
            // caller sets 1 or 2 before the report runs.
            this.TipoSumario = 0;
            this.InitializeComponent();
        }

        private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
        {
            switch (this.TipoSumario)
            {
                case 1:
                    //Detalhe
                    this.groupFooter2.Height = 0.21f;
                    break;
                case 2:
                    //Individual
                    this.groupFooter2.Height = 0.21f;
                    break;
                default:
                    //Resumo
                    this.groupFooter2.Height = 0f;
                    break;
            }
            if (this.TraducaoXML != null)
            {
                string traducao;
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.TempoTrabalhadoPorFunc, out traducao))
                {
                    ///Traduz o TExto do Titulo do Relatorio
                    this.lblTituloSubReport.Text = traducao;
                }
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.HorasPorFuncionario, out traducao))
                {
                    this.lblHorasPorFuncionario.Text = traducao;
                }
                // Items 21 and 29 are looked up by raw number rather than by an IdentificadorItem
                // member.
                if (this.TryItemTraducao(21, out traducao))
                {
                    this.lblValorHoras.Text = traducao;
                }
                if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Valor, out traducao))
                {
                    this.lblValorTotal.Text = traducao;
                }
                if (this.TryItemTraducao(29, out traducao))
                {
                    this.lblCategoriaFunc.Text = traducao;
                }
                // Runs whether or not item 21 was found; text "X" with MoedaSaida "EUR" gives "X
                // (EUR)", and a null MoedaSaida gives "X ()".
                this.lblValorHoras.Text = String.Format ("{0} ({1})", this.lblValorHoras.Text, this.MoedaSaida);
            }
        }

        private void detail_Format(object sender, System.EventArgs e)
        {
        }
        private void groupFooter1_Format(object sender, System.EventArgs e)
        {
            // Runs once per NOME group, each call overwriting ValorTotalReport with that group's
            // subtotal, so only the last group's value remains unless groupFooter2 later replaces
            // it; a null Value converts to 0.
            this.QtdMinutosReport = 0;
            this.ValorTotalReport = System.Convert.ToDecimal(this.txtTotalValor.Value);
        }
        private void groupFooter2_BeforePrint(object sender, System.EventArgs e)
        {
            this.QtdMinutosReport = 0;
            // groupHeader2 has no DataField, so this subtotal spans every record and becomes the
            // final ValorTotalReport.
            this.ValorTotalReport = System.Convert.ToDecimal(this.txtGrandTotalValor.Value);
        }
        #region Atributos
        /// <summary>
        /// Values 1 and 2 give the grand-total footer a height of 0.21; any other value sets it to
        /// 0.
        /// </summary>
        public int TipoSumario
        {
            get;
            set;
        }
        public int QtdMinutosReport
        {
            get;
            set;
        }

        public string QtdMinutosReportText
        {
            get
            {
                // QtdMinutosReport / 60 is integer division before the decimal conversion, so
                // Truncate changes nothing; 135 minutes gives 2 and 15, formatted "02:15", and
                // 6000 gives "100:00".
                decimal horas = decimal.Truncate(this.QtdMinutosReport / 60);
                decimal minutosRest = decimal.Truncate(this.QtdMinutosReport % 60);
                return String.Format("{0:00}:{1:00}", horas, minutosRest);
            }
        }

        public decimal ValorTotalReport
        {
            get;
            set;
        }
        #endregion
        #region ActiveReports Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds sections in print order: page header, groupHeader2, groupHeader1, detail,
        /// groupFooter1, groupFooter2, page footer. txtTotalValor sums VALORFATURADO per
        /// groupHeader1 (NOME) and txtGrandTotalValor sums it over groupHeader2. The detail
        /// controls are hidden at zero height.
        /// </summary>
        void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios.PlanilhaHorasPorFuncValorCategoria));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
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
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTituloSubReport = new DataDynamics.ActiveReports.TextBox();
            this.lblCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.lblValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).BeginInit();
            this.BeginInit();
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
            this.txtNome.Width = 3.45F;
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
            this.lblHorasPorFuncionario.Width = 3.45F;
            // 
            // lblValorHoras
            // 
            this.lblValorHoras.Height = 0.16F;
            this.lblValorHoras.HyperLink = null;
            this.lblValorHoras.Left = 4.995F;
            this.lblValorHoras.Name = "lblValorHoras";
            this.lblValorHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 0";
            this.lblValorHoras.Text = "Valor horas (R$)";
            this.lblValorHoras.Top = 0.32F;
            this.lblValorHoras.Width = 0.99F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNome,
            this.txtCategoriaFunc,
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
            this.txtCategoriaFunc.Left = 3.47F;
            this.txtCategoriaFunc.Name = "txtCategoriaFunc";
            this.txtCategoriaFunc.Style = "font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
            this.txtCategoriaFunc.Text = "Categoria";
            this.txtCategoriaFunc.Top = 0.01300003F;
            this.txtCategoriaFunc.Width = 1.518F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 4.995F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; text-align: right; vertical-align: middle; white-space: nowrap" +
    "; ddo-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader1";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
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
            this.lblTituloSubReport.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; text-decoration: underl" +
    "ine; vertical-align: middle; ddo-char-set: 0";
            this.lblTituloSubReport.Text = "Sumário por Funcionário";
            this.lblTituloSubReport.Top = 0F;
            this.lblTituloSubReport.Width = 3.899001F;
            // 
            // lblCategoriaFunc
            // 
            this.lblCategoriaFunc.Height = 0.16F;
            this.lblCategoriaFunc.Left = 3.47F;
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
            this.lblValorTotal,
            this.line4});
            this.groupFooter2.Height = 0.2120833F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
            // 
            // txtGrandTotalValor
            // 
            this.txtGrandTotalValor.DataField = "VALORFATURADO";
            this.txtGrandTotalValor.Height = 0.15F;
            this.txtGrandTotalValor.Left = 4.995F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.01000003F;
            this.txtGrandTotalValor.Width = 0.99F;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Height = 0.15F;
            this.lblValorTotal.Left = 4.29F;
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Style = "font-size: 6.75pt; font-weight: normal; text-align: right; ddo-char-set: 0";
            this.lblValorTotal.Text = "Totais:";
            this.lblValorTotal.Top = 0.01F;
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
            // XMLDataSource
            // 
            xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUIReport\\bin\\x86\\sort.xml";
            xmlDataSource1.RecordsetPattern = "//ITEM";
            this.DataSource = xmlDataSource1;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
            "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
            "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.NotaHonorarioFuncPlanilhaHoras_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
            this.EndInit();

        }
        #endregion
    }
}
