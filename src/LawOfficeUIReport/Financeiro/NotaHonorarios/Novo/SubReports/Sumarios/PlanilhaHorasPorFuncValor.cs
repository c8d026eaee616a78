/*
 * Turns the XML items of a fee note's per-employee summary into one line per name with a summed
 * billed value, plus an optional grand total. The DataInitialize handler runs first. It may
 * re-sort the item nodes, folds grouped items under their category, rebinds the data source, sizes
 * the totals footer and applies translated labels. The detail band is hidden, so each printed line
 * comes from groupFooter1, which groups by NOME. The two footer handlers copy the visible sums
 * into ValorTotalReport for the caller.
 */
#region Using directives
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports;

using Resources = LawOfficeUIReport.Properties.Resources;
#endregion

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios
{
	public class PlanilhaHorasPorFuncValor : TemplateHonorariosTraducao
	{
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
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
		private DataDynamics.ActiveReports.TextBox lblValorTotal;
		private DataDynamics.ActiveReports.Label lblValorHoras;
		private DataDynamics.ActiveReports.Line line4;
    private GroupHeader groupHeader1;
    private DataDynamics.ActiveReports.TextBox textBox3;
    private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
    private DataDynamics.ActiveReports.TextBox lblTituloSubReport;
    
    public override XmlNode TraducaoXML { get; set; }
    /// <summary>
    /// Currency text appended in brackets to the hours value header when a translation document is
    /// set.
    /// </summary>
    public string MoedaSaida { get; set; }
    
    /// <summary>
    /// Lista com todas os nomes dos funcionários na nota de honorarios.
    /// Caso utilizado o tipo de sumário Por valor, a lista deve ser ordenada pelo valor de venda descendente, categoria e funcionario.
    /// </summary>
    private List<XmlNode> listaPorProfissionais = new List<XmlNode>();
    
    /// <summary>  
    /// Lista com todos os funcionários ordenados.
    /// </summary>
    private List<XmlNode> listaPorProfissionaisOrdenada = new List<XmlNode>();
    #region Construtor da Classe
		public PlanilhaHorasPorFuncValor()
		{
      TipoSumario = 0;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
    
    /// <summary>
    /// Requires a non-empty NodeList. The item nodes' parent is the summary node, and the
    /// grandparent of that summary node must carry a "parametros" attribute.
    /// </summary>
    private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
    {
      PlanilhaHorasPorFuncValor relatorio = (PlanilhaHorasPorFuncValor)sender;

      XmlDocument xmlDoc = relatorio.XMLDataSource.NodeList[0]["VALOR"].OwnerDocument;
      XmlNode sumarioPorFuncionario = relatorio.XMLDataSource.NodeList[0].ParentNode;

      string parametros = sumarioPorFuncionario.ParentNode.ParentNode.Attributes["parametros"].Value;
      // When the parameters contain SUMFUNCVDH, items are ordered by sale value, descending.
      bool classificacao = parametros != null && parametros.Contains("SUMFUNCVDH");
      int agrupar;

      bool SumarioHierarquico = false;
      // Each item needs an AGRUPAR child, or the InnerText access throws. Text that isn't an
      // integer is skipped, and a single 1 makes the summary hierarchical.
      for (int i = 0; i < sumarioPorFuncionario.ChildNodes.Count; i++)
      {
        if (int.TryParse(sumarioPorFuncionario.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar))
          if (agrupar == 1)
          {
            SumarioHierarquico = true;
            break;
          }
      }
      if (classificacao || SumarioHierarquico)
      {
        if (sender is PlanilhaHorasPorFuncValor)
        {
          //ordena a lista para ser utilizada e inserida novamente no sumario
          foreach (XmlNode item in relatorio.XMLDataSource.NodeList)
          {
            //Clonando os itens necessarios.
            listaPorProfissionais.Add(item.Clone());

            // The list is re-sorted after every clone, and only the order left after the last item
            // is used.
            if (!classificacao)
            {
              listaPorProfissionaisOrdenada = listaPorProfissionais.OrderBy(l => l["CATEGORIA"].InnerText).ThenBy(l => l["NOME"].InnerText).ToList();
            }
            else
            {
              // VALORVENDA is parsed with the current culture. For example, items worth 300 and
              // 150 come out as 300 first, and ties fall back to category and then name.
              listaPorProfissionaisOrdenada = listaPorProfissionais.OrderByDescending(l => double.Parse(l["VALORVENDA"].InnerText)).ThenBy(l => l["CATEGORIA"].InnerText).ThenBy(l => l["NOME"].InnerText).ToList();
            }
          }

          //Removendo todos os nós dos funcionários no sumário para ser inseridos de forma ordenada.
          sumarioPorFuncionario.RemoveAll();

          // The clones were detached copies, so appending them to the emptied summary node makes
          // them the only children, in sorted order.
          foreach (XmlNode itemClone in listaPorProfissionaisOrdenada)
          {
            sumarioPorFuncionario.AppendChild(itemClone);
          }

        }
      }

      // Grouped items take their category as NOME. Because groupHeader1 breaks on NOME, adjacent
      // items of one category then merge into one printed line whose value is their sum.
      for (int i = 0; i < sumarioPorFuncionario.ChildNodes.Count; i++)
      {
        if (int.TryParse(sumarioPorFuncionario.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar))
          if (agrupar == 1)
          {
            sumarioPorFuncionario.ChildNodes[i]["NOME"].InnerText = sumarioPorFuncionario.ChildNodes[i]["CATEGORIA"].InnerText;
          }
      }
      // Rebinding makes the report read the nodes as they are now ordered and renamed.
      relatorio.XMLDataSource.NodeList = sumarioPorFuncionario.ChildNodes;

      // Only the per-employee and by-value summary types keep the totals footer. Any other type
      // gets height 0, which hides it.
      switch (TipoSumario)
      {
        case (int)enumTipoSumario.PorFuncionario:
          groupFooter2.Height = 0.21F;
          break;
        case (int)enumTipoSumario.PorValor:
          groupFooter2.Height = 0.21F;
          break;
        default:
          groupFooter2.Height = 0;
          break;
      }

      if (TraducaoXML != null)
      {
        string valor;

        if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.TempoTrabalhadoPorFunc, out valor))
          lblTituloSubReport.Text = valor;

        if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.HorasPorFuncionario, out valor))
          lblHorasPorFuncionario.Text = valor;
       
        if (TryItemTraducao(21, out valor))
          lblValorHoras.Text = valor;

        if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Valor, out valor))
          lblValorTotal.Text = valor;

        // The currency is appended even when no translation was found for that header, but only
        // inside this translation branch.
        lblValorHoras.Text = string.Format("{0} ({1})", lblValorHoras.Text, MoedaSaida);
      }
      
    }
		#endregion

		#region Active Report Designer generated code
    
		private void detail_Format(object sender, EventArgs e)
		{

		}

    /// <summary>
    /// Runs once per NOME group and exposes that group's summed VALORFATURADO.
    /// </summary>
    private void groupFooter1_Format(object sender, System.EventArgs e)
    {
      QtdMinutosReport = 0;

      ValorTotalReport = Convert.ToDecimal(txtTotalValor.Value);
    }

    /// <summary>
    /// Exposes the report-wide sum kept by txtGrandTotalValor just before the totals footer prints.
    /// </summary>
    private void groupFooter2_BeforePrint(object sender, System.EventArgs e)
    {
      QtdMinutosReport = 0;

      ValorTotalReport = Convert.ToDecimal(txtGrandTotalValor.Value);
    }
    
    /// <summary>
    /// Tipo de sumário utilizado pelo o relatório
    /// </summary>
    public int TipoSumario { get; set; }

    /// <summary>
    /// QtdMinutos referente a linha atual do sumário
    /// </summary>
    public int QtdMinutosReport { get; set; }

    /// <summary>
    /// String de QtdMinutosReport somada para ser apresentada no relatório
    /// </summary>
    public string QtdMinutosReportText
    {
      get
      {
        // The division and modulo are integer operations done before Truncate. For example, 125
        // minutes gives 2 and 5, formatted as "02:05".
        return string.Format(@"{0:00}:{1:00}", decimal.Truncate(QtdMinutosReport / 60), decimal.Truncate(QtdMinutosReport % 60));
      }
    }

    /// <summary>
    /// ValorTotalReport referente a linha atual do sumário
    /// </summary>
    public decimal ValorTotalReport { get; set; }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections print in the order they are added: titles in groupHeader2, a zero-height NOME
		/// break in groupHeader1, the invisible detail, the per-name line in groupFooter1 and the
		/// totals in groupFooter2.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanilhaHorasPorFuncValor));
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
      this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
      this.line3 = new DataDynamics.ActiveReports.Line();
      this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
      this.lblTituloSubReport = new DataDynamics.ActiveReports.TextBox();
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
      ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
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
      this.txtNome.Width = 4.99F;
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
      this.lblHorasPorFuncionario.Width = 4.99F;
      // 
      // lblValorHoras
      // 
      this.lblValorHoras.Height = 0.16F;
      this.lblValorHoras.HyperLink = null;
      this.lblValorHoras.Left = 4.995F;
      this.lblValorHoras.Name = "lblValorHoras";
      this.lblValorHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; w" +
          "hite-space: nowrap; ddo-char-set: 0";
      this.lblValorHoras.Text = "Valor horas (R$)";
      this.lblValorHoras.Top = 0.32F;
      this.lblValorHoras.Width = 0.99F;
      // 
      // groupFooter1
      // 
      this.groupFooter1.CanShrink = true;
      this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNome,
            this.txtTotalValor,
            this.line3});
      this.groupFooter1.Height = 0.17F;
      this.groupFooter1.Name = "groupFooter1";
      this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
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
      this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.GroupSum;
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
            this.lblTituloSubReport});
      this.groupHeader2.Height = 0.4916666F;
      this.groupHeader2.Name = "groupHeader2";
      // 
      // lblTituloSubReport
      // 
      this.lblTituloSubReport.Height = 0.1669998F;
      this.lblTituloSubReport.Left = 0.9667914F;
      this.lblTituloSubReport.Name = "lblTituloSubReport";
      this.lblTituloSubReport.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; text-decoration: underli" +
          "ne; vertical-align: middle; ddo-char-set: 0";
      this.lblTituloSubReport.Text = "Sumário por Funcionário";
      this.lblTituloSubReport.Top = 0F;
      this.lblTituloSubReport.Width = 3.899001F;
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
      this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.GroupSum;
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
      // PlanilhaHorasPorFuncValor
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
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                  "-size: 10pt; color: Black", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      this.DataInitialize += new System.EventHandler(this.NotaHonorarioFuncPlanilhaHoras_DataInitialize);
      ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
}
