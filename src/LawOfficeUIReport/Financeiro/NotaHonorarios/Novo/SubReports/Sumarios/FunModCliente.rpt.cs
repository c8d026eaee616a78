/*
 * Builds the per-employee hours summary of a fee note as an ActiveReports report. Before data
 * binding, DataInitialize takes the SUMARIOPORFUNCIONARIO rows from the report's XML document and
 * reorders them. In one mode it also evens out each person's hourly rate. It then renames rows
 * flagged AGRUPAR=1 to their category and makes those rows the report's records. The layout groups
 * them by NOME and, within that, by IDTABELAPRECO; each inner footer calls MontaResumoRelatorio,
 * which blanks repeated names and formats minutes as hh:mm, while the outer footer prints grand
 * totals. Both footers leave their minutes and value in QtdMinutosReport and ValorTotalReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports.Sumarios
{
	/// <summary>
	/// Summary description for PlanilhaHorasPorFuncHoraValorProfCategoria2.
	/// </summary>
	public class PlanilhaHorasPorFuncHoraValorProfCategoria2 : TemplateHonorariosTraducao
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtQtdeHoras;
		private DataDynamics.ActiveReports.TextBox txtValorTotal;
		private DataDynamics.ActiveReports.TextBox lblHorasPorFuncionario;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.TextBox txtTotalHoras;
		private DataDynamics.ActiveReports.TextBox txtTotalValor;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalValor;
		private DataDynamics.ActiveReports.TextBox txtGrandTotalMinutos;
		private DataDynamics.ActiveReports.TextBox lblValorTotal;
		private DataDynamics.ActiveReports.Label lblValorHoras;
		private DataDynamics.ActiveReports.Label lblHorasFuncionario;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.TextBox txtDataLancamento;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.TextBox lblTituloSubReport;
		private DataDynamics.ActiveReports.TextBox txtCategoriaFunc;
		private DataDynamics.ActiveReports.TextBox lblCategoriaFunc;
		private DataDynamics.ActiveReports.TextBox txtValorHoraVenda;
		private DataDynamics.ActiveReports.Label lblValorHoraProf;
		private DataDynamics.ActiveReports.TextBox txtValorHoraDet;
		private DataDynamics.ActiveReports.SubReport subFuncPorTabelaPreco;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.TextBox txtNome;
        /// <summary>
        /// When null, DataInitialize keeps the design-time captions and does not add the currency
        /// to the hours value header.
        /// </summary>
        public override System.Xml.XmlNode TraducaoXML { get; set; }
        /// <summary>
        /// Added in parentheses to the hours value header, and only when TraducaoXML is set; a
        /// caption "X" with MoedaSaida "USD" becomes "X (USD)".
        /// </summary>
        public string MoedaSaida { get; set; }

        /// <summary>
        /// Clones of the summary rows, taken before the originals are removed from
        /// SUMARIOPORFUNCIONARIO; the clones survive that RemoveAll and are the nodes appended
        /// back.
        /// </summary>
        List<System.Xml.XmlNode> listaPorProfissionais = new List<System.Xml.XmlNode>();
        /// <summary>
        /// The same clones in display order; DataInitialize appends these, so their order becomes
        /// the record order.
        /// </summary>
        List<System.Xml.XmlNode> listaPorProfissionaisOrdenada = new List<System.Xml.XmlNode>();

		public PlanilhaHorasPorFuncHoraValorProfCategoria2()
		{
            // Zero falls to the default case in DataInitialize, which sets the grand-total
            // footer's height to zero; a caller must set 1 or 2 before data initialization to give
            // it height.
            this.TipoSumario = 0;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Names already printed by MontaResumoRelatorio; only the keys matter. It lives as long as
        /// the report instance, so it spans every group of one run.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> nomesImpressos = new System.Collections.Generic.Dictionary<string, string>();

		/// <summary>
		/// Runs on DataInitialize, before records are read, and rewrites the XML the data source
		/// points at; sender is this report.
		/// </summary>
		private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
		{
            PlanilhaHorasPorFuncHoraValorProfCategoria2 relatorio = (PlanilhaHorasPorFuncHoraValorProfCategoria2)sender;

            // Reaches the whole XML document through the first record's VALOR element, so the data
            // source needs at least one record with that child.
            System.Xml.XmlDocument xmlDoc = relatorio.XMLDataSource.NodeList[0]["VALOR"].OwnerDocument;

            System.Xml.XmlNode sumarioPorFunc = xmlDoc.SelectSingleNode(@"NOTAS/NOTA/HONORARIOS/SUMARIOPORFUNCIONARIO");

            // Only whether this attribute contains SUMFUNCVDH is tested below.
            string parametros = xmlDoc.SelectSingleNode(@"NOTAS/NOTA").Attributes["parametros"].Value;

            int agrupar;
            bool agruparTrue = false;

            bool vdh = false;

            if (parametros != null)
            {
                if (parametros.Contains("SUMFUNCVDH"))
                {
                    vdh = true;
                }
            }

            // Stops at the first row whose AGRUPAR parses to 1. Every row needs an AGRUPAR
            // element, and text that is not an integer counts as not grouped.
            for (int i = 0; i < sumarioPorFunc.ChildNodes.Count; i++)
            {
                if (int.TryParse(sumarioPorFunc.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar))
                {
                    if (agrupar == 1)
                    {
                        agruparTrue = true;
                        break;
                    }
                }
            }

            // In either special mode the rows come from the data source's current NodeList;
            // otherwise the else branch reads the summary node's children.
            if (vdh || agruparTrue)
            {
                if (sender is PlanilhaHorasPorFuncHoraValorProfCategoria2)
                {
                    foreach (System.Xml.XmlNode item in relatorio.XMLDataSource.NodeList)
                    {
                        listaPorProfissionais.Add(item.Clone());
                        // The list is re-sorted after each clone, so only the sort after the last
                        // clone decides the order.
                        if (!vdh)
                        {
                            // Sorting by category first puts rows of one category next to each
                            // other before the renaming to category further down. VALORVENDA is
                            // parsed with the current culture here.
                            listaPorProfissionaisOrdenada = listaPorProfissionais.OrderBy(l => l["CATEGORIA"].InnerText).
                                 ThenBy(l => l["NOME"].InnerText).ThenBy(l => double.Parse(l["VALORVENDA"].InnerText)).ToList();
                        }
                        else
                        {
                            if (vdh)
                            {
                                // Mantém o maior valor de venda de cada profissional em todas as suas linhas
                                System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
                                var query = listaPorProfissionais.GroupBy(x => x["NOME"].InnerText);
                                foreach (var g in query)
                                {
                                    // Starting at 0.0 means a name whose rates are all zero or
                                    // negative ends with 0. Each pass recomputes over all clones
                                    // added so far; for example, rates 200 and 250.5 for one name
                                    // both end as 250.5.
                                    double maximum = 0.0;
                                    foreach (System.Xml.XmlNode i in g)
                                    {
                                        // Rates must be en-US text such as 250.5; text that does
                                        // not parse throws FormatException.
                                        double num = double.Parse(i["VALORVENDA"].InnerText, provider);
                                        if (num > maximum)
                                        {
                                            maximum = num;
                                        }
                                    }
                                    foreach (System.Xml.XmlNode i in g)
                                    {
                                        i["VALORVENDA"].InnerText = maximum.ToString(provider);
                                    }
                                }
                                // Sorts by the hourly rate written just above, highest first, then
                                // category and name. The parse here uses en-US, the culture the
                                // values were written with, so both agree for
                                // a rate such as "250.5".
                                listaPorProfissionaisOrdenada = listaPorProfissionais.OrderByDescending(l => double.Parse(l["VALORVENDA"].InnerText, provider)).
                                    ThenBy(l => l["CATEGORIA"].InnerText).ThenBy(l => l["NOME"].InnerText).ToList();
                            }
                        }
                    }
                    // RemoveAll clears the node's children and attributes; the sorted clones are
                    // then appended, so the summary holds exactly the reordered list.
                    sumarioPorFunc.RemoveAll();
                    foreach (System.Xml.XmlNode i in listaPorProfissionaisOrdenada)
                    {
                        sumarioPorFunc.AppendChild(i);
                    }
                }
            }
            else
            {
                // Default mode: each summary child is cloned, and the list is sorted by name, then
                // category, then rate.
                foreach (System.Xml.XmlNode item in sumarioPorFunc.ChildNodes)
                {
                    listaPorProfissionais.Add(item.Clone());
                    listaPorProfissionaisOrdenada = listaPorProfissionais.OrderBy(l => l["NOME"].InnerText)
                        .ThenBy(l => l["CATEGORIA"].InnerText)
                        .ThenBy(l => double.Parse(l["VALORVENDA"].InnerText)).ToList();
                }
                sumarioPorFunc.RemoveAll();
                foreach (System.Xml.XmlNode i in listaPorProfissionaisOrdenada)
                {
                    sumarioPorFunc.AppendChild(i);
                }

            }

            // Agrupa por Categoria
            for (int i = 0; i < sumarioPorFunc.ChildNodes.Count; i++)
            {
                // Rows flagged AGRUPAR=1 take their category as NOME, so groupHeader1, which
                // groups on NOME, and nomesImpressos treat a category's rows as one person. This
                // runs after sorting, so the order follows the original names.
                if (int.TryParse(sumarioPorFunc.ChildNodes[i]["AGRUPAR"].InnerText, out agrupar))
                {
                    if (agrupar == 1)
                    {
                        sumarioPorFunc.ChildNodes[i]["NOME"].InnerText = sumarioPorFunc.ChildNodes[i]["CATEGORIA"].InnerText;
                    }
                }
            }

            // From here the report reads the rewritten summary rows as its records instead of the
            // original recordset.
            relatorio.XMLDataSource.NodeList = sumarioPorFunc.ChildNodes;

            // TipoSumario 1 and 2 both give the grand-total footer its height; any other value
            // sets it to zero.
            switch (this.TipoSumario)
            {
                case 1:
                    this.groupFooter2.Height = 0.21f;
                    break;
                case 2:
                    this.groupFooter2.Height = 0.21f;
                    break;
                default:
                    this.groupFooter2.Height = 0;
                    break;
            }

            if (TraducaoXML != null)
            {
                string traducaoItem;

                // Each caption changes only when TryItemTraducao finds its item; otherwise the
                // design-time text stays.
                if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.TempoTrabalhadoPorFunc, out traducaoItem)) this.lblTituloSubReport.Text = traducaoItem;
                if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.HorasPorFuncionario, out traducaoItem)) this.lblHorasPorFuncionario.Text = traducaoItem;
                if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Horas, out traducaoItem)) this.lblHorasFuncionario.Text = traducaoItem;
                if (TryItemTraducao(21, out traducaoItem)) this.lblValorHoras.Text = traducaoItem;
                if (TryItemTraducao((int)TemplateHonorariosTraducao.IdentificadorItem.Valor, out traducaoItem)) this.lblValorTotal.Text = traducaoItem;
                if (TryItemTraducao(29, out traducaoItem)) this.lblCategoriaFunc.Text = traducaoItem;
                if (TryItemTraducao(40, out traducaoItem)) this.lblValorHoraProf.Text = traducaoItem;

                // The currency is added whether or not item 21 was found, so an untranslated
                // header keeps its design text plus the suffix.
                this.lblValorHoras.Text = string.Format("{0} ({1})", lblValorHoras.Text, MoedaSaida);
            }
		}

		private void detail_Format(object sender, EventArgs e)
		{
		}

		private void groupFooter1_Format(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// groupFooter3 formats once per price-table group within a name, after that group's
		/// subtotals are summed.
		/// </summary>
		private void groupFooter3_Format(object sender, EventArgs e)
		{
            MontaResumoRelatorio();
		}

        #region Cálculo de Horas

        /// <summary>
        /// Reads the SubTotal boxes of the current price-table group, so it relies on being called
        /// while groupFooter3 formats.
        /// </summary>
        public void MontaResumoRelatorio()
        {
            // Marks a row with no name so it still gets a key in nomesImpressos.
            if (txtNome.Text == null)
            {
                txtNome.Text = "[SEM NOME]";
            }

            string nomeAnterior;
            // nomesImpressos remembers which names have already printed. A repeated name, for example one
            // professional under two price tables, prints without name, category or separator
            // line, so only the first line of each person is labelled.
            bool nomeJaImpresso = this.nomesImpressos.TryGetValue(this.txtNome.Text, out nomeAnterior);
            this.nomesImpressos[this.txtNome.Text] = "okay";

            if (nomeJaImpresso)
            {
                this.line3.Visible = false;
                // The name was stored as a key before it is cleared, so a later group with the
                // same name still finds it.
                this.txtNome.Text = "";
                this.txtCategoriaFunc.Text = "";
            }
            else
            {
                this.line3.Visible = true;
            }

            // txtTotalHoras holds the group's summed MINUTOS and is replaced with hh:mm text; for
            // example, 150 minutes become "02:30" and 6000 become "100:00".
            object valorMinutos = this.txtTotalHoras.Value;
            int minutos = 0;

            if (int.TryParse(valorMinutos.ToString(), out minutos))
            {
                // minutos / 60 is integer division, so Decimal.Truncate never changes the value.
                this.txtTotalHoras.Value = String.Format("{0:00}:{1:00}", Decimal.Truncate(minutos / 60), Decimal.Truncate(minutos % 60));
            }

            // If the total does not parse as an integer, minutos stays 0 and the box keeps its raw
            // value. Each call overwrites these properties, so they hold the latest group until
            // groupFooter2 replaces them.
            this.QtdMinutosReport = minutos;
            this.ValorTotalReport = Convert.ToDecimal(this.txtValorTotal.Value);
        }

        /// <summary>
        /// Copies the grand totals into the public properties first; the formatting below changes
        /// only Text, so Value keeps the numeric sum.
        /// </summary>
        private void groupFooter2_BeforePrint(object sender, EventArgs e)
        {
            this.QtdMinutosReport = Convert.ToInt32(this.txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(this.txtGrandTotalValor.Value);

            int minutos = 0;

            if (int.TryParse(this.txtGrandTotalMinutos.Value.ToString(), out minutos))
            {
                this.txtGrandTotalMinutos.Text = String.Format("{0:00}:{1:00}", Decimal.Truncate(minutos / 60), Decimal.Truncate(minutos % 60));
            }
        }

        public int TipoSumario { get; set; }
        public int QtdMinutosReport { get; set; }

        public string QtdMinutosReportText
        {
            get
            {
                // Formats the stored minutes as hours and minutes; for example, 605 gives "10:05",
                // and hours take more than two digits when needed.
                return String.Format("{0:00}:{1:00}", Decimal.Truncate(QtdMinutosReport / 60), Decimal.Truncate(QtdMinutosReport % 60));
            }
        }
        public decimal ValorTotalReport { get; set; }

        #endregion

        private void PlanilhaHorasPorFuncHoraValorProfCategoria2_ReportStart(object sender, EventArgs e)
        {
            
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Sections nest as groupHeader2, which has no DataField, so its
        /// footer's SubTotal boxes total the whole run; then groupHeader1 on NOME, groupHeader3 on
        /// IDTABELAPRECO, a zero-height detail, and footers 3, 1 and 2. The SubTotal boxes in
        /// groupFooter3 reset per groupHeader3. groupFooter1 is not visible. DataInitialize and the
        /// footer handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlanilhaHorasPorFuncHoraValorProfCategoria2));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.txtDataLancamento = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtValorHoraDet = new DataDynamics.ActiveReports.TextBox();
            this.subFuncPorTabelaPreco = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHorasPorFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.lblValorHoras = new DataDynamics.ActiveReports.Label();
            this.lblHorasFuncionario = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtNome = new DataDynamics.ActiveReports.TextBox();
            this.txtCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtValorHoraVenda = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTituloSubReport = new DataDynamics.ActiveReports.TextBox();
            this.lblCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.lblValorHoraProf = new DataDynamics.ActiveReports.Label();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.lblValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHoraDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHoraVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoraProf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";

            this.detail.ColumnSpacing = 0f;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtQtdeHoras,
            this.txtValorTotal,
            this.txtDataLancamento,
            this.txtDescricaoAtividade,
            this.Line2,
            this.txtValorHoraDet});
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);

            this.txtQtdeHoras.DataField = "MINUTOS";
            this.txtQtdeHoras.Height = 0.188F;
            this.txtQtdeHoras.Left = 4.851F;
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
            this.txtValorTotal.Left = 5.465F;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
            this.txtValorTotal.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtValorTotal.Text = "US$ 9.999.999,99";
            this.txtValorTotal.Top = 0.021F;
            this.txtValorTotal.Width = 0.9499995F;
            // 
            // txtDataLancamento
            // 
            this.txtDataLancamento.DataField = "DATA";
            this.txtDataLancamento.Height = 0.15F;
            this.txtDataLancamento.Left = 5.960464E-08F;
            this.txtDataLancamento.Name = "txtDataLancamento";
            this.txtDataLancamento.OutputFormat = resources.GetString("txtDataLancamento.OutputFormat");
            this.txtDataLancamento.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDataLancamento.Text = "10/01/2006";
            this.txtDataLancamento.Top = 0.02900001F;
            this.txtDataLancamento.Width = 0.59F;
            // 
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "NOME";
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
            this.Line2.Width = 6.5F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6.5F;
            this.Line2.Y1 = 0.01F;
            this.Line2.Y2 = 0.01F;
            // 
            // txtValorHoraDet
            // 
            this.txtValorHoraDet.DataField = "VALORVENDA";
            this.txtValorHoraDet.Height = 0.15F;
            this.txtValorHoraDet.Left = 3.9F;
            this.txtValorHoraDet.Name = "txtValorHoraDet";
            this.txtValorHoraDet.OutputFormat = resources.GetString("txtValorHoraDet.OutputFormat");
            this.txtValorHoraDet.Style = "font-size: 6.75pt; text-align: right; vertical-align: middle; white-space: nowrap;" +
                " ddo-char-set: 0";
            this.txtValorHoraDet.Text = "US$ 9.999.999,99";
            this.txtValorHoraDet.Top = 0.03F;
            this.txtValorHoraDet.Width = 0.8F;
            // 
            // subFuncPorTabelaPreco
            // 
            this.subFuncPorTabelaPreco.CloseBorder = false;
            this.subFuncPorTabelaPreco.Height = 0.167F;
            this.subFuncPorTabelaPreco.Left = 0F;
            this.subFuncPorTabelaPreco.Name = "subFuncPorTabelaPreco";
            this.subFuncPorTabelaPreco.Report = null;
            this.subFuncPorTabelaPreco.ReportName = "subReportPlanilhahorasportabelapreco";
            this.subFuncPorTabelaPreco.Top = 0F;
            this.subFuncPorTabelaPreco.Width = 6.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";

            this.groupHeader1.DataField = "NOME";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblHorasPorFuncionario
            // 
            this.lblHorasPorFuncionario.Height = 0.16F;
            this.lblHorasPorFuncionario.Left = 0F;
            this.lblHorasPorFuncionario.Name = "lblHorasPorFuncionario";
            this.lblHorasPorFuncionario.Style = "font-size: 6.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.lblHorasPorFuncionario.Text = "Horas por funcionário";
            this.lblHorasPorFuncionario.Top = 0.32F;
            this.lblHorasPorFuncionario.Width = 2.7F;
            // lblValorHoras
            // 
            this.lblValorHoras.Height = 0.16F;
            this.lblValorHoras.HyperLink = null;
            this.lblValorHoras.Left = 5.672F;
            this.lblValorHoras.Name = "lblValorHoras";
            this.lblValorHoras.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; w" +
                "hite-space: nowrap; ddo-char-set: 0";
            this.lblValorHoras.Text = "Valor horas (R$)";
            this.lblValorHoras.Top = 0.32F;
            this.lblValorHoras.Width = 0.8F;
            // 
            // lblHorasFuncionario
            // 
            this.lblHorasFuncionario.Height = 0.16F;
            this.lblHorasFuncionario.HyperLink = null;
            this.lblHorasFuncionario.Left = 5.231F;
            this.lblHorasFuncionario.Name = "lblHorasFuncionario";
            this.lblHorasFuncionario.Style = "font-size: 6.75pt; font-weight: bold; text-align: center; vertical-align: middle;" +
                " white-space: nowrap; ddo-char-set: 0";
            this.lblHorasFuncionario.Text = "Horas";
            this.lblHorasFuncionario.Top = 0.32F;
            this.lblHorasFuncionario.Width = 0.4290009F;

            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Visible = false;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtNome
            // 
            this.txtNome.DataField = "NOME";
            this.txtNome.Height = 0.15F;
            this.txtNome.Left = 0F;
            this.txtNome.Name = "txtNome";
            this.txtNome.Style = "font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
            this.txtNome.Text = "Nome";
            this.txtNome.Top = 0.01F;
            this.txtNome.Width = 2.7F;
            // 
            // txtCategoriaFunc
            // 
            this.txtCategoriaFunc.DataField = "CATEGORIA";
            this.txtCategoriaFunc.Height = 0.15F;
            this.txtCategoriaFunc.Left = 2.72F;
            this.txtCategoriaFunc.Name = "txtCategoriaFunc";
            this.txtCategoriaFunc.Style = "font-size: 6.75pt; vertical-align: middle; ddo-char-set: 0";
            this.txtCategoriaFunc.Text = "Categoria";
            this.txtCategoriaFunc.Top = 0.01300003F;
            this.txtCategoriaFunc.Width = 1.6F;
            // 
            // txtTotalHoras
            // 
            this.txtTotalHoras.DataField = "MINUTOS";
            this.txtTotalHoras.Height = 0.15F;
            this.txtTotalHoras.Left = 5.231F;
            this.txtTotalHoras.Name = "txtTotalHoras";
            this.txtTotalHoras.Style = "font-size: 6.75pt; text-align: center; vertical-align: middle; white-space: nowra" +
                "p; ddo-char-set: 0";
            this.txtTotalHoras.SummaryGroup = "groupHeader3";
            this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalHoras.Text = "30:00";
            this.txtTotalHoras.Top = 0.01300015F;
            this.txtTotalHoras.Width = 0.4279999F;
            // 
            // txtTotalValor
            // 
            this.txtTotalValor.DataField = "VALORFATURADO";
            this.txtTotalValor.Height = 0.15F;
            this.txtTotalValor.Left = 5.672F;
            this.txtTotalValor.Name = "txtTotalValor";
            this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
            this.txtTotalValor.Style = "font-size: 6.75pt; text-align: right; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.txtTotalValor.SummaryGroup = "groupHeader3";
            this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalValor.Text = "US$ 9.999.999,99";
            this.txtTotalValor.Top = 0.01300006F;
            this.txtTotalValor.Width = 0.8F;
            // 
            // txtValorHoraVenda
            // 
            this.txtValorHoraVenda.DataField = "VALORVENDA";
            this.txtValorHoraVenda.Height = 0.15F;
            this.txtValorHoraVenda.Left = 4.362F;
            this.txtValorHoraVenda.Name = "txtValorHoraVenda";
            this.txtValorHoraVenda.OutputFormat = resources.GetString("txtValorHoraVenda.OutputFormat");
            this.txtValorHoraVenda.Style = "font-size: 6.75pt; text-align: right; vertical-align: middle; white-space: nowrap" +
                "; ddo-char-set: 0";
            this.txtValorHoraVenda.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Max;
            this.txtValorHoraVenda.Text = "US$ 9.999.999,99";
            this.txtValorHoraVenda.Top = 0.01300009F;
            this.txtValorHoraVenda.Width = 0.8F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.01F;
            this.line3.Width = 6.5F;
            this.line3.X1 = 0F;
            this.line3.X2 = 6.5F;
            this.line3.Y1 = 0.01F;
            this.line3.Y2 = 0.01F;

            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.lblHorasPorFuncionario,
            this.lblHorasFuncionario,
            this.lblValorHoras,
			this.lblTituloSubReport,
            this.lblCategoriaFunc,
            this.lblValorHoraProf});
            this.groupHeader2.Height = 0.4916666F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // lblTituloSubReport
            // 
            this.lblTituloSubReport.Height = 0.1669998F;
            this.lblTituloSubReport.Left = 1.3005F;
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
            this.lblCategoriaFunc.Left = 2.72F;
            this.lblCategoriaFunc.Name = "lblCategoriaFunc";
            this.lblCategoriaFunc.Style = "font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle; " +
                "ddo-char-set: 0";
            this.lblCategoriaFunc.Text = "Categoria";
            this.lblCategoriaFunc.Top = 0.32F;
            this.lblCategoriaFunc.Width = 1.6F;
            // lblValorHoraProf
            // 
            this.lblValorHoraProf.Height = 0.16F;
            this.lblValorHoraProf.HyperLink = null;
            this.lblValorHoraProf.Left = 4.362F;
            this.lblValorHoraProf.Name = "lblValorHoraProf";
            this.lblValorHoraProf.Style = "font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
                "white-space: nowrap; ddo-char-set: 0";
            this.lblValorHoraProf.Text = "Hora Prof. (R$)";
            this.lblValorHoraProf.Top = 0.32F;
            this.lblValorHoraProf.Width = 0.8F;

            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalValor,
			this.txtGrandTotalMinutos,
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
            this.txtGrandTotalValor.Left = 5.672F;
            this.txtGrandTotalValor.Name = "txtGrandTotalValor";
            this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
            this.txtGrandTotalValor.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
            this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
            this.txtGrandTotalValor.Top = 0.01000006F;
            this.txtGrandTotalValor.Width = 0.8F;
            // 
            // txtGrandTotalMinutos
            // 
            this.txtGrandTotalMinutos.DataField = "MINUTOS";
            this.txtGrandTotalMinutos.Height = 0.15F;
            this.txtGrandTotalMinutos.Left = 5.231F;
            this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
            this.txtGrandTotalMinutos.Style = "font-size: 6.75pt; text-align: center; white-space: nowrap; ddo-char-set: 0";
            this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
            this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtGrandTotalMinutos.Text = "30:00";
            this.txtGrandTotalMinutos.Top = 0.01000012F;
            this.txtGrandTotalMinutos.Width = 0.4279999F;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Height = 0.15F;
            this.lblValorTotal.Left = 4.464F;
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
            this.line4.Width = 6.5F;
            this.line4.X1 = 0F;
            this.line4.X2 = 6.5F;
            this.line4.Y1 = 0.01F;
            this.line4.Y2 = 0.01F;

            this.groupHeader3.BackColor = System.Drawing.Color.Linen;
            this.groupHeader3.CanGrow = false;
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subFuncPorTabelaPreco});
            this.groupHeader3.DataField = "IDTABELAPRECO";
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";

            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtNome,
            this.txtCategoriaFunc,
            this.txtValorHoraVenda,
            this.txtTotalHoras,
            this.txtTotalValor,
            this.line3});
            this.groupFooter3.Height = 0.177F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Format += new System.EventHandler(this.groupFooter3_Format);
            // 
            // PlanilhaHorasPorFuncHoraValorProfCategoria2
            // 
            this.MasterReport = true;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PlanilhaHorasPorFuncHoraValorProfCategoria2_ReportStart);
            this.DataInitialize += new System.EventHandler(this.NotaHonorarioFuncPlanilhaHoras_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHoraDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasPorFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHorasFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHoraVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTituloSubReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorHoraProf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
