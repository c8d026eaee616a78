/*
 * Builds a per-staff time summary from XML ITEM records using ActiveReports. Before any record is
 * read, the DataInitialize handler may reorder the ITEM nodes and replace NOME with CATEGORIA on
 * grouped items. It then rebinds the data source and sets the footer height and translated labels.
 * Records are grouped by NOME, and the detail section never prints. groupFooter1 prints each
 * group's MINUTOS subtotal as hh:mm, and groupFooter2 prints the grand total. Both footers also
 * copy their totals into the public QtdMinutosReport and ValorTotalReport properties.
 */
using DataDynamics.ActiveReports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;



namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios
{
	/// <summary>
	/// Summary description for PlanilhaHorasPorFuncHora.
	/// </summary>
	public class PlanilhaHorasPorFuncHora : TemplateHonorariosTraducao
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtQtdeHoras;        
		private DataDynamics.ActiveReports.TextBox txtValorTotal;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.TextBox txtNome;
		private DataDynamics.ActiveReports.TextBox lblHorasPorFuncionario;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.TextBox txtTotalHoras;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
		private DataDynamics.ActiveReports.TextBox lblValorTotal;
		private DataDynamics.ActiveReports.Label lblHorasFuncionario;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox lblTituloSubReport;


		public PlanilhaHorasPorFuncHora()
		{
            // Set before InitializeComponent. Which groupFooter2 height the DataInitialize switch
            // picks depends on this value.
            this.TipoSumario = 0;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		public override XmlNode TraducaoXML
		{
			get;
			set;            
		}
		public string MoedaSaida
		{
			get;
			set;
		}

		/// <summary>
		/// Steps run in this order: sort, rename grouped items, rebind, size the footer, then
		/// translate. Renaming must follow the sort, because the sort reads the original CATEGORIA
		/// and NOME values.
		/// </summary>
		private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, System.EventArgs e)
		{
			PlanilhaHorasPorFuncHora report = (PlanilhaHorasPorFuncHora)sender;
                
			XmlDocument doc = report.XMLDataSource.NodeList[0]["VALOR"].OwnerDocument;
			// Needs at least one record. All ITEM nodes are treated as siblings under this parent,
			// and its children are rebuilt from the sorted list.
			XmlNode itens = report.XMLDataSource.NodeList[0].ParentNode;

            //ordenação dos sumários            
            String parametros = itens.ParentNode.ParentNode.Attributes["parametros"].Value;
            int agrupar;
            bool existeAgrupamento = false;
            // If the substring SUMFUNCVDH appears in the parameters, items are ordered by sale
            // value, highest first.
            bool ordenarPorValHoraDesc = parametros != null && parametros.Contains("SUMFUNCVDH");

            if (isNodeExists("AGRUPAR"))
            {
                for (int i = 0; i < itens.ChildNodes.Count; i++)
                {
                    // The scan stops at the first item whose AGRUPAR parses to 1. Values that are
                    // not numbers are skipped by TryParse.
                    if (int.TryParse(itens.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar) && agrupar == 1)
                    {
                        existeAgrupamento = true;
                        break;
                    }
                }
            }

            // When neither flag is set, the items keep their original XML order.
            if (ordenarPorValHoraDesc || existeAgrupamento)
            {
                if (sender is PlanilhaHorasPorFuncHora)
                {
                    //cria uma lista que será manipulada para ordenar       
                    
                    foreach (XmlNode linhaFuncionario in report.XMLDataSource.NodeList)
                    {
                        // Clones are detached from the tree, so clearing the children of itens
                        // leaves them intact. They share the same owner document, so AppendChild
                        // accepts them later.
                        listaPorProfissionais.Add(linhaFuncionario.Clone());

                        if (!ordenarPorValHoraDesc)
                        {
                            // OrderBy is stable, so items with the same CATEGORIA and NOME keep
                            // their input order.
                            var listaPorFuncionarioES = listaPorProfissionais.OrderBy(l => l["CATEGORIA"].InnerText).ThenBy(l => l["NOME"].InnerText);

                            listaPorProfissionaisOrdenada = listaPorFuncionarioES.ToList();
                        }
                        else
                        {
                        // double.Parse uses the current culture. For example, values 150, 300 and
                        // 150 give the 300 item first, then the two 150 items ordered by CATEGORIA
                        // and NOME.
                        var listaPorFuncionarioBR = listaPorProfissionais.OrderByDescending(l => double.Parse(l["VALORVENDA"].InnerText)).ThenBy(l => l["CATEGORIA"].InnerText).ThenBy(l => l["NOME"].InnerText);

                        
                            listaPorProfissionaisOrdenada = listaPorFuncionarioBR.ToList();
                        }
                    }

                    //remove todos os nodes do XML 
                    itens.RemoveAll();

                    //seta os itens orderandos da lista para dentro do XML, mudando sua ordenação.
                    foreach (XmlNode xmlNodeOrd in listaPorProfissionaisOrdenada)
                    {
                        // The children of itens were cleared just above, so appending in list
                        // order sets the new document order.
                        itens.AppendChild(xmlNodeOrd);
                    }
                }
            }
            
            if (isNodeExists("AGRUPAR"))
			{
				for (int i = 0; i < itens.ChildNodes.Count; i++)
				{
					if (int.TryParse(itens.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar) && agrupar == 1)
					{
						// groupHeader1 groups on NOME, so every grouped item of one category
						// becomes a single subtotal line. The items only fall into one run when
						// the sort above has made them adjacent.
						itens.ChildNodes[i]["NOME"].InnerText = itens.ChildNodes[i]["CATEGORIA"].InnerText;
					}
				}
			}

			// Rebinding to the live child list makes the report read the reordered, renamed nodes.
			report.XMLDataSource.NodeList = itens.ChildNodes;

			// Only the two listed summary types show the grand-total footer. Any other value
			// collapses it to zero height.
			switch (this.TipoSumario)
			{
				case (int)TemplateHonorarios.TipoSumario.VencedorDoVerso:
					groupFooter2.Height = 0.210f;
					break;
				case (int)TemplateHonorarios.TipoSumario.Vencido:
					groupFooter2.Height = 0.210f;
					break;
				default:
					groupFooter2.Height = 0;
					break;				
			}

			// Each label keeps its designer text unless a translation is found for its item.
			if (this.TraducaoXML != null)
			{
				String valorTraduzido;
				
				if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.TempoTrabalhadoPorFunc, out valorTraduzido))
				{
					lblTituloSubReport.Text = valorTraduzido;
				}

				if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.HorasPorFuncionario, out valorTraduzido))
				{
					lblHorasPorFuncionario.Text = valorTraduzido;
				}
				
				if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Horas, out valorTraduzido))
				{
					lblHorasFuncionario.Text = valorTraduzido;
				}

				if (this.TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Valor, out valorTraduzido))
				{
					lblValorTotal.Text = valorTraduzido;										
				}				
			}
		}


		private void detail_Format(object sender, System.EventArgs e)
		{
		}

		public int TipoSumario
		{
			get;
			set;             
		}

		private void groupFooter1_Format(object sender, System.EventArgs e)
		{
			// Holds the MINUTOS subtotal for the current NOME group. For example, 135 becomes
			// "02:15", because integer division gives 2 and the remainder is 15. If parsing fails,
			// the value is left unchanged and 0 is stored.
			object valorHoras = this.txtTotalHoras.Value;
			int iMinutos = 0;
			if (Int32.TryParse(valorHoras.ToString(), out iMinutos))
			{
				//a formatação não pode ser colocada no OutputFormat do campo, pois se trata de texto...
				this.txtTotalHoras.Value = String.Format("{0:00}:{1:00}", Decimal.Truncate(iMinutos / 60), Decimal.Truncate(iMinutos % 60));
			}

			// This runs once per group, so these properties end up holding the last group's
			// figures until groupFooter2 replaces them.
			this.QtdMinutosReport = iMinutos;
			// txtValorTotal sits in the hidden detail section and has no summary type.
			ValorTotalReport = Convert.ToDecimal(this.txtValorTotal.Value);
		}

		private void groupFooter2_BeforePrint(object sender, System.EventArgs e)
		{

			// Replaces the per-group figures with the grand total of minutes and resets the value
			// total to zero.
			this.QtdMinutosReport = Convert.ToInt32(this.txtGrandTotalMinutos.Value);
			this.ValorTotalReport = 0;

			//a formatação não pode ser colocada no OutputFormat do campo, pois se trata de texto...
			int iMinutos = 0;
			if (Int32.TryParse(this.txtGrandTotalMinutos.Value.ToString(), out iMinutos))
			{
				// Only Text is replaced, so Value stays numeric.
				this.txtGrandTotalMinutos.Text = String.Format("{0:00}:{1:00}", Decimal.Truncate(iMinutos / 60), Decimal.Truncate(iMinutos % 60));
			}

		}

		public int QtdMinutosReport { get; set; }
        public string QtdMinutosReportText
        {
            get
            {
                // For example, 605 minutes gives "10:05". From 100 hours upward the hour part
                // simply gets more digits, so 6000 gives "100:00".
                return String.Format("{0:00}:{1:00}", Decimal.Truncate(QtdMinutosReport / 60), Decimal.Truncate(QtdMinutosReport % 60));
            }
        }

		public decimal ValorTotalReport
		{            
            get;
            set;
		}

		#region MyCode
		
        //Ordenação dos dicionarios por lambda
        private List<XmlNode> listaPorProfissionais = new List<XmlNode>();
        /// <summary>
        /// Holds the sorted clones that are appended back under itens.
        /// </summary>
        private List<XmlNode> listaPorProfissionaisOrdenada = new List<XmlNode>();

		#endregion MyCode

		#region ActiveReports Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// The detail section is hidden with zero height, so only the group sections print.
		/// txtTotalHoras subtotals per groupHeader1 (NOME). groupHeader2 has no DataField, so
		/// txtGrandTotalMinutos totals the whole record set.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanilhaHorasPorFuncHora));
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
			this.lblHorasFuncionario = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblTituloSubReport = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
			this.lblValorTotal = new DataDynamics.ActiveReports.TextBox();
			this.line4 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).BeginInit();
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
			this.txtQtdeHoras.Top = 0.02100001F;
			this.txtQtdeHoras.Width = 0.428F;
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
			this.txtValorTotal.Width = 0.95F;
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
			this.txtNome.Width = 5.55F;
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
			this.lblHorasPorFuncionario.Width = 5.55F;
			// 
			// lblHorasFuncionario
			// 
			this.lblHorasFuncionario.Height = 0.16F;
			this.lblHorasFuncionario.HyperLink = null;
			this.lblHorasFuncionario.Left = 5.561F;
			this.lblHorasFuncionario.Name = "lblHorasFuncionario";
			this.lblHorasFuncionario.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle;" +
    " white-space: nowrap; ddo-char-set: 0";
			this.lblHorasFuncionario.Text = "Horas";
			this.lblHorasFuncionario.Top = 0.32F;
			this.lblHorasFuncionario.Width = 0.429001F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNome,
            this.txtTotalHoras,
            this.line3});
			this.groupFooter1.Height = 0.17F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// txtTotalHoras
			// 
			this.txtTotalHoras.DataField = "MINUTOS";
			this.txtTotalHoras.Height = 0.15F;
			this.txtTotalHoras.Left = 5.561F;
			this.txtTotalHoras.Name = "txtTotalHoras";
			this.txtTotalHoras.Style = "font-size: 6.75pt; text-align: center; vertical-align: middle; white-space: nowrap" +
    "; ddo-char-set: 0";
			this.txtTotalHoras.SummaryGroup = "groupHeader1";
			this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalHoras.Text = "30:00";
			this.txtTotalHoras.Top = 0.01300012F;
			this.txtTotalHoras.Width = 0.428F;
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
            this.lblTituloSubReport});
			this.groupHeader2.Height = 0.4916666F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// lblTituloSubReport
			// 
			this.lblTituloSubReport.Height = 0.167F;
			this.lblTituloSubReport.Left = 0.9667914F;
			this.lblTituloSubReport.Name = "lblTituloSubReport";
			this.lblTituloSubReport.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; text-decoration: underl" +
    "ine; vertical-align: middle; ddo-char-set: 0";
			this.lblTituloSubReport.Text = "Sumário por Funcionário";
			this.lblTituloSubReport.Top = 0F;
			this.lblTituloSubReport.Width = 3.899001F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalMinutos,
            this.lblValorTotal,
            this.line4});
			this.groupFooter2.Height = 0.2120833F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
			// 
			// txtGrandTotalMinutos
			// 
			this.txtGrandTotalMinutos.DataField = "MINUTOS";
			this.txtGrandTotalMinutos.Height = 0.15F;
			this.txtGrandTotalMinutos.Left = 5.561F;
			this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
			this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; text-align: center; white-space: nowrap; ddo-char-set: 0";
			this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
			this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtGrandTotalMinutos.Text = "30:00";
			this.txtGrandTotalMinutos.Top = 0.01000012F;
			this.txtGrandTotalMinutos.Width = 0.428F;
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.Height = 0.15F;
			this.lblValorTotal.Left = 4.85F;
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
			// NotaHonorarioFuncPlanilhaHoras
			// 
			xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUIReport\\bin\\x86\\sort.xml";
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
            "t-size: 10pt; color: Black", "Normal"));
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
			((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		#endregion ActiveReports Designer generated code
	}
}
