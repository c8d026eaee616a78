/*
 * Renders a detailed list of worked hours as an ActiveReports report that is not a master report.
 * Records are grouped by cdProcesso, then by cdFechamentoOnline. A shaded title band and a
 * column-label band come before each hour row, and each row is followed by its activity
 * description. The constructor fixes the currency prefix and, for any currency other than "R$",
 * switches to English labels and US date order. The format handlers share the counter indice to
 * alternate row shading. ReportStart reads MostraTitulo, so that property has to be set before the
 * report runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	public class GrupoHorasDetalhadas : DataDynamics.ActiveReports.ActiveReport
	{
		#region Controles

		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader8;
		private DataDynamics.ActiveReports.GroupFooter groupFooter8;
		private DataDynamics.ActiveReports.Label lblTituloCaso;
		private DataDynamics.ActiveReports.Label lblTipo;
		private DataDynamics.ActiveReports.Label lblNumExterno;
		private DataDynamics.ActiveReports.Label lblNumInterno;
		private DataDynamics.ActiveReports.TextBox textBox12;
		private DataDynamics.ActiveReports.TextBox textBox13;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox txtDescricaoAtividade;
		private DataDynamics.ActiveReports.TextBox txtData;
		private DataDynamics.ActiveReports.TextBox txtFuncionario;
		private DataDynamics.ActiveReports.TextBox txtCategoriaFunc;
		private DataDynamics.ActiveReports.TextBox txtTipoHora;
		private DataDynamics.ActiveReports.TextBox txtQtdeHoras;
		private DataDynamics.ActiveReports.TextBox txtValorHora;
		private DataDynamics.ActiveReports.TextBox txtValorTotal;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.TextBox txtTituloProcesso;

		#endregion

		/// <summary>
		/// Parity selects the shading. groupHeader8_Format resets it to 0, and detail_Format adds
		/// one per detail row.
		/// </summary>
		private int indice = 0;
		private bool _mostraTitulo = true;
		private int _versaoFechamento = 1;
		private string _moedaSaida = "R$";
		/// <summary>
		/// Index 0 (transparent) is used when indice is even, and index 1 (light gray) when it is
		/// odd.
		/// </summary>
		private System.Drawing.Color[] detailColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent, System.Drawing.Color.FromArgb(240, 240, 240) };

		public GrupoHorasDetalhadas(int versaoFechamento, string moedaSaida)
		{
			// Must run first, because the lines below change controls that this call creates.
			InitializeComponent();

			this._versaoFechamento = versaoFechamento;
			this._moedaSaida = moedaSaida;

			// Only the exact string "R$" keeps the Portuguese layout. Any other value, including
			// null, takes the English branch.
			if (this._moedaSaida != "R$")
			{
				// Date format: MM/dd/yyyy
				txtData.OutputFormat = "MM/dd/yyyy";

				TrocaTextoIngles();

				// Title: procedure number and title
				this.txtTituloProcesso.DataField = "dsNroInternoETitulo";
				this.lblNumInterno.Visible = false;
				// In the English layout, the procedure label and its value are both hidden.
				this.txtRito.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public bool MostraTitulo
		{
			get { return _mostraTitulo; }
			set { _mostraTitulo = value; }
		}

		/// <summary>
		/// Shades the description row with the same parity that groupHeader1_Format just used for
		/// its hour row, then advances the counter. With one description per hour row, indice 0
		/// paints both transparent and becomes 1, so the next pair is gray.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			if (indice % 2 == 0)
			{
				detail.BackColor = detailColors[0];
			}
			else
			{
				detail.BackColor = detailColors[1];
			}
			indice++;
		}

		/// <summary>
		/// Replaces only the fixed label texts. Field bindings are not changed here.
		/// </summary>
		private void TrocaTextoIngles()
		{
			lblTituloCaso.Text = "Matter:";

			lblTipo.Text = "Type:";

			lblNumExterno.Text = "External Docked N#:";

			lblNumInterno.Text = "Procedure:";

			lblData.Text = "Date:";

			label2.Text = "Professional:";

			label3.Text = "Category:";

			label4.Text = "Type of hour:";

			label5.Text = "Time:";

			lblValorCalculado.Text = "Total Amount:";

			lblValorHora.Text = "Rate /H:";
		}

		/// <summary>
		/// Reads indice without changing it, so the hour row matches the description row that
		/// follows it.
		/// </summary>
		private void groupHeader1_Format(object sender, EventArgs e)
		{
			if (indice % 2 == 0)
			{
				groupHeader1.BackColor = detailColors[0];
			}
			else
			{
				groupHeader1.BackColor = detailColors[1];
			}

			// Only when the data has nrMoedaAjustado are both money columns given the currency
			// prefix. For example, "US$" yields the format "US$#,##0.00".
			if (base.Fields.Contains("nrMoedaAjustado"))
			{
				this.txtValorHora.OutputFormat = string.Format("{0}#,##0.00", this._moedaSaida);
				this.txtValorHora.Value = this.txtValorHora.Value;
				this.txtValorTotal.OutputFormat = string.Format("{0}#,##0.00", this._moedaSaida);
				this.txtValorTotal.Value = this.txtValorTotal.Value;
			}
		}

		/// <summary>
		/// Hides or shows the title band once, before any section is formatted.
		/// </summary>
		private void GrupoHorasDetalhadas_ReportStart(object sender, EventArgs e)
		{
			this.groupHeader8.Visible = MostraTitulo;
		}

		/// <summary>
		/// Restarts the shading at the title band, so the first hour row after it is transparent.
		/// </summary>
		private void groupHeader8_Format(object sender, EventArgs e)
		{
			indice = 0;
		}
		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label lblData;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label lblValorHora;
		private DataDynamics.ActiveReports.Label lblValorCalculado;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtRito;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The order in which sections are added sets the nesting: groupHeader3 (cdProcesso) is
		/// outermost, then groupHeader8 and groupHeader2, then groupHeader1 (cdFechamentoOnline)
		/// around detail. The footers are added in reverse order.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GrupoHorasDetalhadas));
			DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtValorHora = new DataDynamics.ActiveReports.TextBox();
			this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtData = new DataDynamics.ActiveReports.TextBox();
			this.txtFuncionario = new DataDynamics.ActiveReports.TextBox();
			this.txtCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
			this.txtTipoHora = new DataDynamics.ActiveReports.TextBox();
			this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblData = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.lblValorHora = new DataDynamics.ActiveReports.Label();
			this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.groupHeader8 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblTipo = new DataDynamics.ActiveReports.Label();
			this.lblNumExterno = new DataDynamics.ActiveReports.Label();
			this.lblNumInterno = new DataDynamics.ActiveReports.Label();
			this.textBox12 = new DataDynamics.ActiveReports.TextBox();
			this.textBox13 = new DataDynamics.ActiveReports.TextBox();
			this.txtRito = new DataDynamics.ActiveReports.TextBox();
			this.txtTituloProcesso = new DataDynamics.ActiveReports.TextBox();
			this.lblTituloCaso = new DataDynamics.ActiveReports.Label();
			this.groupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTipoHora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorHora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumExterno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumInterno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRito)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTituloProcesso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloCaso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.txtDescricaoAtividade});
			this.detail.Height = 0.2083333F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtDescricaoAtividade
			// 
			this.txtDescricaoAtividade.DataField = "dsAtividadeHoraTrabalhadaAjustada";
			this.txtDescricaoAtividade.Height = 0.1875F;
			this.txtDescricaoAtividade.Left = 0F;
			this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
			this.txtDescricaoAtividade.Style = "font-size: 8.25pt; ddo-char-set: 0";
			this.txtDescricaoAtividade.Text = "dsDescricao";
			this.txtDescricaoAtividade.Top = 0F;
			this.txtDescricaoAtividade.Width = 7.15F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtValorHora,
																								this.txtValorTotal,
																								this.txtData,
																								this.txtFuncionario,
																								this.txtCategoriaFunc,
																								this.txtTipoHora,
																								this.txtQtdeHoras,
																								this.line8});
			this.groupHeader1.DataField = "cdFechamentoOnline";
			this.groupHeader1.Height = 0.21875F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// txtValorHora
			// 
			this.txtValorHora.DataField = "vlBaseAjustado";
			this.txtValorHora.Height = 0.188F;
			this.txtValorHora.Left = 5.25F;
			this.txtValorHora.Name = "txtValorHora";
			this.txtValorHora.OutputFormat = resources.GetString("txtValorHora.OutputFormat");
			this.txtValorHora.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtValorHora.Text = "US$ 999.999,99";
			this.txtValorHora.Top = 0.02083333F;
			this.txtValorHora.Width = 0.85F;
			// 
			// txtValorTotal
			// 
			this.txtValorTotal.DataField = "vlValorAjustado";
			this.txtValorTotal.Height = 0.188F;
			this.txtValorTotal.Left = 6.125F;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
			this.txtValorTotal.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtValorTotal.Text = "US$ 9.999.999,99";
			this.txtValorTotal.Top = 0.02083333F;
			this.txtValorTotal.Width = 0.95F;
			// 
			// txtData
			// 
			this.txtData.DataField = "dtInicioValorAjustado";
			this.txtData.Height = 0.1875F;
			this.txtData.Left = 0F;
			this.txtData.Name = "txtData";
			this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
			this.txtData.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtData.Text = "10/01/2006";
			this.txtData.Top = 0.02083333F;
			this.txtData.Width = 0.65F;
			// 
			// txtFuncionario
			// 
			this.txtFuncionario.DataField = "dsNomeFuncionario";
			this.txtFuncionario.Height = 0.1875F;
			this.txtFuncionario.Left = 0.6875F;
			this.txtFuncionario.Name = "txtFuncionario";
			this.txtFuncionario.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtFuncionario.Text = "dsNomeFuncionario";
			this.txtFuncionario.Top = 0.02083333F;
			this.txtFuncionario.Width = 1.5F;
			// 
			// txtCategoriaFunc
			// 
			this.txtCategoriaFunc.DataField = "dsCategoriaFuncionarioAjustado";
			this.txtCategoriaFunc.Height = 0.2F;
			this.txtCategoriaFunc.Left = 2.1875F;
			this.txtCategoriaFunc.Name = "txtCategoriaFunc";
			this.txtCategoriaFunc.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtCategoriaFunc.Text = "dsCategoriaFuncionario";
			this.txtCategoriaFunc.Top = 0.02083333F;
			this.txtCategoriaFunc.Width = 1.5F;
			// 
			// txtTipoHora
			// 
			this.txtTipoHora.DataField = "nrTipoTarefaText";
			this.txtTipoHora.Height = 0.1875F;
			this.txtTipoHora.Left = 3.6875F;
			this.txtTipoHora.Name = "txtTipoHora";
			this.txtTipoHora.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtTipoHora.Text = "Horas debitáveis";
			this.txtTipoHora.Top = 0.02083333F;
			this.txtTipoHora.Width = 1F;
			// 
			// txtQtdeHoras
			// 
			this.txtQtdeHoras.DataField = "nrQtdHorasText";
			this.txtQtdeHoras.Height = 0.188F;
			this.txtQtdeHoras.Left = 4.75F;
			this.txtQtdeHoras.Name = "txtQtdeHoras";
			this.txtQtdeHoras.Style = "font-size: 8pt; text-align: center; ddo-char-set: 1";
			this.txtQtdeHoras.Text = "30:00:00";
			this.txtQtdeHoras.Top = 0.02083333F;
			this.txtQtdeHoras.Width = 0.48F;
			// 
			// line8
			// 
			this.line8.Height = 0F;
			this.line8.Left = 0F;
			this.line8.LineWeight = 2F;
			this.line8.Name = "line8";
			this.line8.Top = 0F;
			this.line8.Width = 7.5F;
			this.line8.X1 = 0F;
			this.line8.X2 = 7.5F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Visible = false;
			// 
			// groupHeader2
			// 
			this.groupHeader2.CanShrink = true;
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.label3,
																								this.label2,
																								this.lblData,
																								this.label4,
																								this.label5,
																								this.lblValorHora,
																								this.lblValorCalculado,
																								this.line13});
			this.groupHeader2.Height = 0.21875F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// label3
			// 
			this.label3.Height = 0.151F;
			this.label3.HyperLink = null;
			this.label3.Left = 2.1875F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 8pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.label3.Text = "Categoria:";
			this.label3.Top = 0.03125F;
			this.label3.Width = 1.5F;
			// 
			// label2
			// 
			this.label2.Height = 0.151F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.6875F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.label2.Text = "Executor:";
			this.label2.Top = 0.03125F;
			this.label2.Width = 1.5F;
			// 
			// lblData
			// 
			this.lblData.Height = 0.151F;
			this.lblData.HyperLink = null;
			this.lblData.Left = 0F;
			this.lblData.Name = "lblData";
			this.lblData.Style = "font-size: 8pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.lblData.Text = "Data:";
			this.lblData.Top = 0.03125F;
			this.lblData.Width = 0.65F;
			// 
			// label4
			// 
			this.label4.Height = 0.151F;
			this.label4.HyperLink = null;
			this.label4.Left = 3.6875F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 8pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.label4.Text = "Tipo de hora:";
			this.label4.Top = 0.03125F;
			this.label4.Width = 1F;
			// 
			// label5
			// 
			this.label5.Height = 0.151F;
			this.label5.HyperLink = null;
			this.label5.Left = 4.75F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 8pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-" +
				"char-set: 1";
			this.label5.Text = "Tempo:";
			this.label5.Top = 0.03125F;
			this.label5.Width = 0.48F;
			// 
			// lblValorHora
			// 
			this.lblValorHora.Height = 0.151F;
			this.lblValorHora.HyperLink = null;
			this.lblValorHora.Left = 5.25F;
			this.lblValorHora.Name = "lblValorHora";
			this.lblValorHora.Style = "font-size: 8pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-" +
				"char-set: 1";
			this.lblValorHora.Text = "Valor/Hora:";
			this.lblValorHora.Top = 0.03125F;
			this.lblValorHora.Width = 0.85F;
			// 
			// lblValorCalculado
			// 
			this.lblValorCalculado.Height = 0.151F;
			this.lblValorCalculado.HyperLink = null;
			this.lblValorCalculado.Left = 6.125F;
			this.lblValorCalculado.Name = "lblValorCalculado";
			this.lblValorCalculado.Style = "font-size: 8pt; font-weight: bold; text-align: center; white-space: nowrap; ddo-" +
				"char-set: 1";
			this.lblValorCalculado.Text = "Valor total:";
			this.lblValorCalculado.Top = 0.03125F;
			this.lblValorCalculado.Width = 0.95F;
			// 
			// line13
			// 
			this.line13.Height = 0.001F;
			this.line13.Left = 0F;
			this.line13.LineWeight = 2F;
			this.line13.Name = "line13";
			this.line13.Top = 0F;
			this.line13.Width = 7.5F;
			this.line13.X1 = 0F;
			this.line13.X2 = 7.5F;
			this.line13.Y1 = 0.001F;
			this.line13.Y2 = 0F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.CanShrink = true;
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line1});
			this.groupFooter2.Height = 0.05F;
			this.groupFooter2.KeepTogether = true;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 7.5F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.5F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Height = 0F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			this.reportFooter1.Visible = false;
			// 
			// groupHeader8
			// 
			this.groupHeader8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(217)), ((System.Byte)(217)), ((System.Byte)(217)));
			this.groupHeader8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblTipo,
																								this.lblNumExterno,
																								this.lblNumInterno,
																								this.textBox12,
																								this.textBox13,
                                                                                                this.txtRito,
																								this.txtTituloProcesso,
																								this.lblTituloCaso});
			this.groupHeader8.Height = 0.40625F;
			this.groupHeader8.KeepTogether = true;
			this.groupHeader8.Name = "groupHeader8";
			this.groupHeader8.Format += new System.EventHandler(this.groupHeader8_Format);
			// 
			// lblTipo
			// 
			this.lblTipo.Height = 0.1875F;
			this.lblTipo.HyperLink = null;
			this.lblTipo.Left = 0F;
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Style = "font-size: 8pt; text-align: left";
			this.lblTipo.Text = "Tipo:";
			this.lblTipo.Top = 0.2291667F;
			this.lblTipo.Width = 0.9270833F;
			// 
			// lblNumExterno
			// 
			this.lblNumExterno.Height = 0.1875F;
			this.lblNumExterno.HyperLink = null;
			this.lblNumExterno.Left = 2.197917F;
			this.lblNumExterno.Name = "lblNumExterno";
			this.lblNumExterno.Style = "font-size: 8pt; text-align: left; white-space: nowrap";
			this.lblNumExterno.Text = "Num. Externo:";
			this.lblNumExterno.Top = 0.2291667F;
			this.lblNumExterno.Width = 1.19F;
			// 
			// lblNumInterno
			// 
			this.lblNumInterno.Height = 0.1875F;
			this.lblNumInterno.HyperLink = null;
			this.lblNumInterno.Left = 4.854167F;
			this.lblNumInterno.Name = "lblNumInterno";
			this.lblNumInterno.Style = "font-size: 8pt; text-align: left; white-space: nowrap";
            this.lblNumInterno.Text = "Rito:";
			this.lblNumInterno.Top = 0.2291667F;
            this.lblNumInterno.Width = 0.56f;
			//
            // txtRito
            //
            this.txtRito.DataField = "dsNomeRitoProcesso";
            this.txtRito.Height = 0.1875F;
            this.txtRito.Left = 5.489583f;
            this.txtRito.Name = "txtRito";
            this.txtRito.Style = "font-size: 8pt";
            this.txtRito.Text = "XXXXXXXXXXXXXXXXXXXXXXX";
            this.txtRito.Top = 0.2291667F;
            this.txtRito.Width = 1.8f;
            //
            // textBox12
            // 
			this.textBox12.DataField = "nrTipoProcessoText";
			this.textBox12.Height = 0.1875F;
			this.textBox12.Left = 1F;
			this.textBox12.Name = "textBox12";
			this.textBox12.Style = "font-size: 8pt";
			this.textBox12.Text = "XXXXXXXXXXXX";
			this.textBox12.Top = 0.2291667F;
			this.textBox12.Width = 1.0625F;
			// 
			// textBox13
			// 
			this.textBox13.DataField = "dsNumeroExterno";
			this.textBox13.Height = 0.1875F;
			this.textBox13.Left = 3.46875F;
			this.textBox13.Name = "textBox13";
			this.textBox13.Style = "font-size: 8pt";
			this.textBox13.Text = "XXXXXXXXXXXXX";
			this.textBox13.Top = 0.2291667F;
			this.textBox13.Width = 1.25F;
			// 
			// txtTituloProcesso
			// 
			this.txtTituloProcesso.DataField = "CASO/TITULO";
			this.txtTituloProcesso.Height = 0.1875F;
			this.txtTituloProcesso.Left = 1F;
			this.txtTituloProcesso.Name = "txtTituloProcesso";
			this.txtTituloProcesso.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.txtTituloProcesso.Text = "dsTitulo";
			this.txtTituloProcesso.Top = 0F;
			this.txtTituloProcesso.Width = 6.4375F;
			// 
			// lblTituloCaso
			// 
			this.lblTituloCaso.Height = 0.1875F;
			this.lblTituloCaso.HyperLink = null;
			this.lblTituloCaso.Left = 0F;
			this.lblTituloCaso.Name = "lblTituloCaso";
			this.lblTituloCaso.Style = "font-size: 9pt; font-weight: bold; text-align: left; text-decoration: none; ddo-" +
				"char-set: 1";
			this.lblTituloCaso.Text = "Título:";
			this.lblTituloCaso.Top = 0F;
			this.lblTituloCaso.Width = 0.875F;
			// 
			// groupFooter8
			// 
			this.groupFooter8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.label1});
			this.groupFooter8.Height = 0F;
			this.groupFooter8.Name = "groupFooter8";
			this.groupFooter8.Visible = false;
			// 
			// label1
			// 
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.0625F;
			this.label1.Name = "label1";
			this.label1.Style = "";
			this.label1.Text = "";
			this.label1.Top = 0F;
			this.label1.Width = 7.4375F;
			// 
			// groupHeader3
			// 
			this.groupHeader3.DataField = "cdProcesso";
			this.groupHeader3.Height = 0.1F;
			this.groupHeader3.Name = "groupHeader3";
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// GrupoHorasDetalhadas
			// 
			this.MasterReport = false;
            xmlDataSource.FileURL = @"I:\Sistema3.5\LawOfficeUIReport\Test\xmlnotahonorarios.xml";
			xmlDataSource.RecordsetPattern = "//*";
			this.DataSource = xmlDataSource;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.groupHeader8);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter8);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.reportFooter1);
			this.ReportStart += new System.EventHandler(this.GrupoHorasDetalhadas_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTipoHora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorHora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumExterno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumInterno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRito)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTituloProcesso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTituloCaso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
