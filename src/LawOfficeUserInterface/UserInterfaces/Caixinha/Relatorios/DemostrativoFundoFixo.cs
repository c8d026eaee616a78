/*
 * Renders a fixed-fund statement from an array of release records, grouped by financial account,
 * then by release status, then by release code. InitializeComponent builds the page, group and
 * detail sections and binds their text boxes to record fields by name. The constructor then makes
 * the array the data source. For each release group, groupHeader1_BeforePrint reads that record's
 * entries and hands them to a sub-report shown in the Detail section. The status group footer sums
 * the three value columns for each status.
 */
using TORMETO.LawOffice.Messages.Reports;
namespace LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios
{
	public class DemostrativoFundoFixo : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblEscritorio;
		private DataDynamics.ActiveReports.Picture picture1;
		private DataDynamics.ActiveReports.GroupHeader groupHeaderContaFinanceira;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblContaFinanceira;
		private DataDynamics.ActiveReports.GroupHeader groupHeaderStatus;
		private DataDynamics.ActiveReports.Label lblSituacaoStatus;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox txtNroLiberacao;
		private DataDynamics.ActiveReports.TextBox txtNomeFuncionarioFavorecido;
		private DataDynamics.ActiveReports.Label lblDescricaoContaFinanceira;
		private DataDynamics.ActiveReports.Label lblLiberacao;
		private DataDynamics.ActiveReports.Label lblSituacaoStatusDescricao;
		private DataDynamics.ActiveReports.Label lblNomeFavorecido;
		private DataDynamics.ActiveReports.TextBox txtDataLiberacao;
		private DataDynamics.ActiveReports.TextBox txtDataAjuste;
		private DataDynamics.ActiveReports.Label lblDataLiberacao;
		private DataDynamics.ActiveReports.Label lblDataAjuste;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label lblValorTotal;
		private DataDynamics.ActiveReports.Label lblValorLancamento;
		private DataDynamics.ActiveReports.TextBox txtValorTotal;
		private DataDynamics.ActiveReports.TextBox txtValorLancamento;
		private DataDynamics.ActiveReports.TextBox txtValorAjuste;
		private DataDynamics.ActiveReports.Label lblValorAjuste;
		private DataDynamics.ActiveReports.SubReport subReportDespesa;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.TextBox txtTotalValorTotal;
		private DataDynamics.ActiveReports.TextBox txtTotalValorLancamento;
		private DataDynamics.ActiveReports.TextBox txtTotalValorAjuste;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.TextBox txtEmissaoLabel;
		private DataDynamics.ActiveReports.TextBox txtDataEmissao;
		private DataDynamics.ActiveReports.Line Line46;
		private DataDynamics.ActiveReports.TextBox txtRodape;
		private DataDynamics.ActiveReports.TextBox txtPagina;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.Line Line39;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;

		private TORMETO.LawOffice.Messages.MFuncionario _funcionario;
		/// <summary>
		/// Keeps the same array passed to the constructor; the report itself reads rows through
		/// DataSource.
		/// </summary>
		private TORMETO.LawOffice.Messages.MCXALiberacao[] _liLiberacao;
		private TORMETO.LawOffice.Messages.Reports.MRptDESLancamentoContrato _liContrato;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LawOfficeUserInterface.UserInterfaces.Caixinha.Relatorios.DemostrativoFundoFixo));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.subReportDespesa = new DataDynamics.ActiveReports.SubReport();
			this.txtNroLiberacao = new DataDynamics.ActiveReports.TextBox();
			this.txtNomeFuncionarioFavorecido = new DataDynamics.ActiveReports.TextBox();
			this.txtDataLiberacao = new DataDynamics.ActiveReports.TextBox();
			this.txtDataAjuste = new DataDynamics.ActiveReports.TextBox();
			this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtValorLancamento = new DataDynamics.ActiveReports.TextBox();
			this.txtValorAjuste = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.lblEscritorio = new DataDynamics.ActiveReports.Label();
			this.picture1 = new DataDynamics.ActiveReports.Picture();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtEmissaoLabel = new DataDynamics.ActiveReports.TextBox();
			this.txtDataEmissao = new DataDynamics.ActiveReports.TextBox();
			this.Line46 = new DataDynamics.ActiveReports.Line();
			this.txtRodape = new DataDynamics.ActiveReports.TextBox();
			this.txtPagina = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.Line39 = new DataDynamics.ActiveReports.Line();
			this.groupHeaderContaFinanceira = new DataDynamics.ActiveReports.GroupHeader();
			this.lblContaFinanceira = new DataDynamics.ActiveReports.Label();
			this.lblDescricaoContaFinanceira = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeaderStatus = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSituacaoStatus = new DataDynamics.ActiveReports.Label();
			this.lblSituacaoStatusDescricao = new DataDynamics.ActiveReports.Label();
			this.lblLiberacao = new DataDynamics.ActiveReports.Label();
			this.lblNomeFavorecido = new DataDynamics.ActiveReports.Label();
			this.lblDataLiberacao = new DataDynamics.ActiveReports.Label();
			this.lblDataAjuste = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.lblValorTotal = new DataDynamics.ActiveReports.Label();
			this.lblValorLancamento = new DataDynamics.ActiveReports.Label();
			this.lblValorAjuste = new DataDynamics.ActiveReports.Label();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtTotalValorTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalValorLancamento = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalValorAjuste = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtNroLiberacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeFuncionarioFavorecido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataLiberacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorLancamento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEscritorio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmissaoLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRodape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagina)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContaFinanceira)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescricaoContaFinanceira)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSituacaoStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSituacaoStatusDescricao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLiberacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNomeFavorecido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataLiberacao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorLancamento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorLancamento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.subReportDespesa});
			this.Detail.Height = 0.2520833F;
			this.Detail.Name = "Detail";
			// 
			// subReportDespesa
			// 
			this.subReportDespesa.CloseBorder = false;
			this.subReportDespesa.Height = 0.23F;
			this.subReportDespesa.Left = 0.031F;
			this.subReportDespesa.Name = "subReportDespesa";
			this.subReportDespesa.Report = null;
			this.subReportDespesa.ReportName = "subReportDespesa";
			this.subReportDespesa.Top = 0F;
			this.subReportDespesa.Width = 7.132F;
			// 
			// txtNroLiberacao
			// 
			this.txtNroLiberacao.DataField = "cdLiberacao";
			this.txtNroLiberacao.Height = 0.2F;
			this.txtNroLiberacao.Left = 0.031F;
			this.txtNroLiberacao.Name = "txtNroLiberacao";
			this.txtNroLiberacao.Style = "font-size: 6.75pt";
			this.txtNroLiberacao.Text = null;
			this.txtNroLiberacao.Top = 0.2F;
			this.txtNroLiberacao.Width = 0.22F;
			// 
			// txtNomeFuncionarioFavorecido
			// 
			this.txtNomeFuncionarioFavorecido.DataField = "dsNomeFuncionarioFavorecido";
			this.txtNomeFuncionarioFavorecido.Height = 0.2F;
			this.txtNomeFuncionarioFavorecido.Left = 0.281F;
			this.txtNomeFuncionarioFavorecido.Name = "txtNomeFuncionarioFavorecido";
			this.txtNomeFuncionarioFavorecido.Style = "font-size: 6.75pt";
			this.txtNomeFuncionarioFavorecido.Text = null;
			this.txtNomeFuncionarioFavorecido.Top = 0.2F;
			this.txtNomeFuncionarioFavorecido.Width = 1.958F;
			// 
			// txtDataLiberacao
			// 
			this.txtDataLiberacao.DataField = "dtUltimaLiberacao";
			this.txtDataLiberacao.Height = 0.2F;
			this.txtDataLiberacao.Left = 2.239F;
			this.txtDataLiberacao.Name = "txtDataLiberacao";
			this.txtDataLiberacao.Style = "font-size: 6.75pt";
			this.txtDataLiberacao.Text = null;
			this.txtDataLiberacao.Top = 0.2F;
			this.txtDataLiberacao.Width = 0.9580002F;
			// 
			// txtDataAjuste
			// 
			this.txtDataAjuste.DataField = "dtAjuste";
			this.txtDataAjuste.Height = 0.2F;
			this.txtDataAjuste.Left = 3.197F;
			this.txtDataAjuste.Name = "txtDataAjuste";
			this.txtDataAjuste.Style = "font-size: 6.75pt";
			this.txtDataAjuste.Text = null;
			this.txtDataAjuste.Top = 0.2F;
			this.txtDataAjuste.Width = 1.004F;
			// 
			// txtValorTotal
			// 
			this.txtValorTotal.DataField = "vlTotalLiberado";
			this.txtValorTotal.Height = 0.2F;
			this.txtValorTotal.Left = 4.201F;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.Style = "font-size: 6.75pt";
			this.txtValorTotal.Text = null;
			this.txtValorTotal.Top = 0.2F;
			this.txtValorTotal.Width = 0.8110001F;
			// 
			// txtValorLancamento
			// 
			this.txtValorLancamento.DataField = "vlDespesas";
			this.txtValorLancamento.Height = 0.2F;
			this.txtValorLancamento.Left = 5.012F;
			this.txtValorLancamento.Name = "txtValorLancamento";
			this.txtValorLancamento.Style = "font-size: 6.75pt";
			this.txtValorLancamento.Text = null;
			this.txtValorLancamento.Top = 0.2F;
			this.txtValorLancamento.Width = 0.8110001F;
			// 
			// txtValorAjuste
			// 
			this.txtValorAjuste.DataField = "vlAjuste";
			this.txtValorAjuste.Height = 0.2F;
			this.txtValorAjuste.Left = 5.823F;
			this.txtValorAjuste.Name = "txtValorAjuste";
			this.txtValorAjuste.Style = "font-size: 6.75pt";
			this.txtValorAjuste.Text = null;
			this.txtValorAjuste.Top = 0.2F;
			this.txtValorAjuste.Width = 0.8110001F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.CanShrink = true;
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.CanShrink = true;
			this.ReportFooter.Height = 0F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.lblTitle,
																							 this.lblEscritorio,
																							 this.picture1});
			this.PageHeader.Height = 0.6565F;
			this.PageHeader.Name = "PageHeader";
			// 
			// lblTitle
			// 
			this.lblTitle.Height = 0.344F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 0.031F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new DataDynamics.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.lblTitle.Style = "font-size: 15pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.lblTitle.Text = "Demostrativo de Fundo Fixo";
			this.lblTitle.Top = 0F;
			this.lblTitle.Width = 4.981F;
			// 
			// lblEscritorio
			// 
			this.lblEscritorio.Height = 0.3125F;
			this.lblEscritorio.HyperLink = null;
			this.lblEscritorio.Left = 0.0313937F;
			this.lblEscritorio.Name = "lblEscritorio";
			this.lblEscritorio.Padding = new DataDynamics.ActiveReports.PaddingEx(5, 0, 0, 0);
			this.lblEscritorio.Style = "font-size: 6.75pt; vertical-align: bottom; ddo-char-set: 0";
			this.lblEscritorio.Text = "[razão escritório]";
			this.lblEscritorio.Top = 0.344F;
			this.lblEscritorio.Width = 4.980607F;
			// 
			// picture1
			// 
			this.picture1.Height = 0.656F;
			this.picture1.HyperLink = null;
			this.picture1.ImageData = null;
			this.picture1.Left = 5.114F;
			this.picture1.Name = "picture1";
			this.picture1.Top = 0F;
			this.picture1.Width = 1.896001F;
			// 
			// PageFooter
			// 
			this.PageFooter.CanShrink = true;
			this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.txtEmissaoLabel,
																							 this.txtDataEmissao,
																							 this.Line46,
																							 this.txtRodape,
																							 this.txtPagina,
																							 this.txtPageNumber,
																							 this.txtPageCount,
																							 this.Line39});
			this.PageFooter.Height = 0.4479167F;
			this.PageFooter.Name = "PageFooter";
			// 
			// txtEmissaoLabel
			// 
			this.txtEmissaoLabel.Height = 0.1507874F;
			this.txtEmissaoLabel.Left = 0F;
			this.txtEmissaoLabel.MultiLine = false;
			this.txtEmissaoLabel.Name = "txtEmissaoLabel";
			this.txtEmissaoLabel.OutputFormat = resources.GetString("txtEmissaoLabel.OutputFormat");
			this.txtEmissaoLabel.Style = "font-size: 7pt; vertical-align: middle; ddo-char-set: 0";
			this.txtEmissaoLabel.Text = "Emissão:";
			this.txtEmissaoLabel.Top = 0.008000001F;
			this.txtEmissaoLabel.Width = 0.6692914F;
			// 
			// txtDataEmissao
			// 
			this.txtDataEmissao.Height = 0.1507874F;
			this.txtDataEmissao.Left = 0.8188979F;
			this.txtDataEmissao.MultiLine = false;
			this.txtDataEmissao.Name = "txtDataEmissao";
			this.txtDataEmissao.OutputFormat = resources.GetString("txtDataEmissao.OutputFormat");
			this.txtDataEmissao.Style = "font-size: 7pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			this.txtDataEmissao.Text = "10/01/2006";
			this.txtDataEmissao.Top = 0.008000001F;
			this.txtDataEmissao.Width = 1.161417F;
			// 
			// Line46
			// 
			this.Line46.Height = 0F;
			this.Line46.Left = 0F;
			this.Line46.LineWeight = 2F;
			this.Line46.Name = "Line46";
			this.Line46.Top = 0.1584646F;
			this.Line46.Width = 7.244097F;
			this.Line46.X1 = 0F;
			this.Line46.X2 = 7.244097F;
			this.Line46.Y1 = 0.1584646F;
			this.Line46.Y2 = 0.1584646F;
			// 
			// txtRodape
			// 
			this.txtRodape.Height = 0.1507874F;
			this.txtRodape.Left = 2.052083F;
			this.txtRodape.Name = "txtRodape";
			this.txtRodape.Style = "font-size: 7pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			this.txtRodape.Text = ".: texto do rodapé :.";
			this.txtRodape.Top = 0.008000001F;
			this.txtRodape.Width = 3.799213F;
			// 
			// txtPagina
			// 
			this.txtPagina.Height = 0.1507874F;
			this.txtPagina.Left = 5.913386F;
			this.txtPagina.Name = "txtPagina";
			this.txtPagina.Style = "font-size: 7pt; text-align: center; vertical-align: middle; ddo-char-set: 0";
			this.txtPagina.Text = "Página x de x";
			this.txtPagina.Top = 0.008000001F;
			this.txtPagina.Width = 1.322835F;
			// 
			// txtPageNumber
			// 
			this.txtPageNumber.Height = 0.1507874F;
			this.txtPageNumber.Left = 0.0205375F;
			this.txtPageNumber.Name = "txtPageNumber";
			this.txtPageNumber.Style = "ddo-char-set: 0";
			this.txtPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageNumber.Text = "pageNumber";
			this.txtPageNumber.Top = 0.2072126F;
			this.txtPageNumber.Visible = false;
			this.txtPageNumber.Width = 1F;
			// 
			// txtPageCount
			// 
			this.txtPageCount.Height = 0.2F;
			this.txtPageCount.Left = 1.054F;
			this.txtPageCount.Name = "txtPageCount";
			this.txtPageCount.Style = "ddo-char-set: 0";
			this.txtPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageCount.Text = "pageCount";
			this.txtPageCount.Top = 0.158F;
			this.txtPageCount.Visible = false;
			this.txtPageCount.Width = 1F;
			// 
			// Line39
			// 
			this.Line39.Height = 8.201599E-05F;
			this.Line39.Left = 0F;
			this.Line39.LineWeight = 3F;
			this.Line39.Name = "Line39";
			this.Line39.Top = 0F;
			this.Line39.Width = 7.244097F;
			this.Line39.X1 = 0F;
			this.Line39.X2 = 7.244097F;
			this.Line39.Y1 = 0F;
			this.Line39.Y2 = 8.201599E-05F;
			// 
			// groupHeaderContaFinanceira
			// 
			this.groupHeaderContaFinanceira.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																											 this.lblContaFinanceira,
																											 this.lblDescricaoContaFinanceira});
			this.groupHeaderContaFinanceira.DataField = "cdContaFinanceira";
			this.groupHeaderContaFinanceira.Height = 0.21875F;
			this.groupHeaderContaFinanceira.Name = "groupHeaderContaFinanceira";
			this.groupHeaderContaFinanceira.Format += new System.EventHandler(this.groupHeaderContaFinanceira_Format);
			// 
			// lblContaFinanceira
			// 
			this.lblContaFinanceira.DataField = "dsContaFinanceira";
			this.lblContaFinanceira.Height = 0.2F;
			this.lblContaFinanceira.HyperLink = null;
			this.lblContaFinanceira.Left = 1.281F;
			this.lblContaFinanceira.Name = "lblContaFinanceira";
			this.lblContaFinanceira.Style = "font-size: 9.75pt; font-weight: bold";
			this.lblContaFinanceira.Text = "";
			this.lblContaFinanceira.Top = 0F;
			this.lblContaFinanceira.Width = 4.981F;
			// 
			// lblDescricaoContaFinanceira
			// 
			this.lblDescricaoContaFinanceira.Height = 0.2F;
			this.lblDescricaoContaFinanceira.HyperLink = null;
			this.lblDescricaoContaFinanceira.Left = 0F;
			this.lblDescricaoContaFinanceira.Name = "lblDescricaoContaFinanceira";
			this.lblDescricaoContaFinanceira.Style = "font-size: 9.75pt; font-weight: bold";
			this.lblDescricaoContaFinanceira.Text = "Conta Financeira:";
			this.lblDescricaoContaFinanceira.Top = 0F;
			this.lblDescricaoContaFinanceira.Width = 1.281F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeaderStatus
			// 
			this.groupHeaderStatus.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																									 this.lblSituacaoStatus,
																									 this.lblSituacaoStatusDescricao});
			this.groupHeaderStatus.DataField = "cdSituacaoLiberacao";
			this.groupHeaderStatus.Height = 0.2678609F;
			this.groupHeaderStatus.Name = "groupHeaderStatus";
			// 
			// lblSituacaoStatus
			// 
			this.lblSituacaoStatus.DataField = "dsSituacaoLiberacao";
			this.lblSituacaoStatus.Height = 0.2F;
			this.lblSituacaoStatus.HyperLink = null;
			this.lblSituacaoStatus.Left = 0.614F;
			this.lblSituacaoStatus.Name = "lblSituacaoStatus";
			this.lblSituacaoStatus.Style = "font-size: 9.75pt; font-weight: bold";
			this.lblSituacaoStatus.Text = "";
			this.lblSituacaoStatus.Top = 0F;
			this.lblSituacaoStatus.Width = 3.71F;
			// 
			// lblSituacaoStatusDescricao
			// 
			this.lblSituacaoStatusDescricao.Height = 0.2F;
			this.lblSituacaoStatusDescricao.HyperLink = null;
			this.lblSituacaoStatusDescricao.Left = 0.03100014F;
			this.lblSituacaoStatusDescricao.Name = "lblSituacaoStatusDescricao";
			this.lblSituacaoStatusDescricao.Style = "font-size: 9.75pt; font-weight: bold";
			this.lblSituacaoStatusDescricao.Text = "Status:";
			this.lblSituacaoStatusDescricao.Top = 0F;
			this.lblSituacaoStatusDescricao.Width = 0.5829999F;
			// 
			// lblLiberacao
			// 
			this.lblLiberacao.Height = 0.2F;
			this.lblLiberacao.HyperLink = null;
			this.lblLiberacao.Left = 0.031F;
			this.lblLiberacao.Name = "lblLiberacao";
			this.lblLiberacao.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblLiberacao.Text = "Nro";
			this.lblLiberacao.Top = 0F;
			this.lblLiberacao.Width = 0.25F;
			// 
			// lblNomeFavorecido
			// 
			this.lblNomeFavorecido.Height = 0.2F;
			this.lblNomeFavorecido.HyperLink = null;
			this.lblNomeFavorecido.Left = 0.281F;
			this.lblNomeFavorecido.Name = "lblNomeFavorecido";
			this.lblNomeFavorecido.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblNomeFavorecido.Text = "Favorecido";
			this.lblNomeFavorecido.Top = 0F;
			this.lblNomeFavorecido.Width = 1.958F;
			// 
			// lblDataLiberacao
			// 
			this.lblDataLiberacao.Height = 0.2F;
			this.lblDataLiberacao.HyperLink = null;
			this.lblDataLiberacao.Left = 2.239F;
			this.lblDataLiberacao.Name = "lblDataLiberacao";
			this.lblDataLiberacao.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblDataLiberacao.Text = "Data Liberação";
			this.lblDataLiberacao.Top = 0F;
			this.lblDataLiberacao.Width = 0.9580002F;
			// 
			// lblDataAjuste
			// 
			this.lblDataAjuste.Height = 0.2F;
			this.lblDataAjuste.HyperLink = null;
			this.lblDataAjuste.Left = 3.197F;
			this.lblDataAjuste.Name = "lblDataAjuste";
			this.lblDataAjuste.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblDataAjuste.Text = "Data Ajuste";
			this.lblDataAjuste.Top = 0F;
			this.lblDataAjuste.Width = 1.004F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.0004177094F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.2F;
			this.line1.Width = 10.25858F;
			this.line1.X1 = 10.259F;
			this.line1.X2 = 0.0004177094F;
			this.line1.Y1 = 0.2F;
			this.line1.Y2 = 0.2F;
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.Height = 0.2F;
			this.lblValorTotal.HyperLink = null;
			this.lblValorTotal.Left = 4.201F;
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblValorTotal.Text = "Vl Total";
			this.lblValorTotal.Top = 0F;
			this.lblValorTotal.Width = 0.8110001F;
			// 
			// lblValorLancamento
			// 
			this.lblValorLancamento.Height = 0.2F;
			this.lblValorLancamento.HyperLink = null;
			this.lblValorLancamento.Left = 5.012F;
			this.lblValorLancamento.Name = "lblValorLancamento";
			this.lblValorLancamento.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblValorLancamento.Text = "Vl Lançamento";
			this.lblValorLancamento.Top = 0F;
			this.lblValorLancamento.Width = 0.8110001F;
			// 
			// lblValorAjuste
			// 
			this.lblValorAjuste.Height = 0.2F;
			this.lblValorAjuste.HyperLink = null;
			this.lblValorAjuste.Left = 5.823F;
			this.lblValorAjuste.Name = "lblValorAjuste";
			this.lblValorAjuste.Style = "font-size: 6.75pt; font-weight: bold";
			this.lblValorAjuste.Text = "Vl Ajuste";
			this.lblValorAjuste.Top = 0F;
			this.lblValorAjuste.Width = 0.8110001F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtTotalValorTotal,
																							   this.txtTotalValorLancamento,
																							   this.txtTotalValorAjuste,
																							   this.line2});
			this.groupFooter2.Height = 0.2875F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// txtTotalValorTotal
			// 
			this.txtTotalValorTotal.DataField = "vlTotalLiberado";
			this.txtTotalValorTotal.Height = 0.2F;
			this.txtTotalValorTotal.Left = 4.201F;
			this.txtTotalValorTotal.Name = "txtTotalValorTotal";
			this.txtTotalValorTotal.OutputFormat = resources.GetString("txtTotalValorTotal.OutputFormat");
			this.txtTotalValorTotal.Style = "font-size: 6.75pt; font-weight: bold; text-align: right";
			this.txtTotalValorTotal.SummaryGroup = "groupHeaderStatus";
			this.txtTotalValorTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotalValorTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValorTotal.Text = "0,00";
			this.txtTotalValorTotal.Top = 0F;
			this.txtTotalValorTotal.Width = 0.8110001F;
			// 
			// txtTotalValorLancamento
			// 
			this.txtTotalValorLancamento.DataField = "vlDespesas";
			this.txtTotalValorLancamento.Height = 0.2F;
			this.txtTotalValorLancamento.Left = 5.012F;
			this.txtTotalValorLancamento.Name = "txtTotalValorLancamento";
			this.txtTotalValorLancamento.OutputFormat = resources.GetString("txtTotalValorLancamento.OutputFormat");
			this.txtTotalValorLancamento.Style = "font-size: 6.75pt; font-weight: bold; text-align: right";
			this.txtTotalValorLancamento.SummaryGroup = "groupHeaderStatus";
			this.txtTotalValorLancamento.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotalValorLancamento.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValorLancamento.Text = "0,00";
			this.txtTotalValorLancamento.Top = 0F;
			this.txtTotalValorLancamento.Width = 0.8110001F;
			// 
			// txtTotalValorAjuste
			// 
			this.txtTotalValorAjuste.DataField = "vlAjuste";
			this.txtTotalValorAjuste.Height = 0.2F;
			this.txtTotalValorAjuste.Left = 5.823F;
			this.txtTotalValorAjuste.Name = "txtTotalValorAjuste";
			this.txtTotalValorAjuste.OutputFormat = resources.GetString("txtTotalValorAjuste.OutputFormat");
			this.txtTotalValorAjuste.Style = "font-size: 6.75pt; font-weight: bold; text-align: right";
			this.txtTotalValorAjuste.SummaryGroup = "groupHeaderStatus";
			this.txtTotalValorAjuste.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotalValorAjuste.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValorAjuste.Text = "0,00";
			this.txtTotalValorAjuste.Top = 0F;
			this.txtTotalValorAjuste.Width = 0.8110001F;
			// 
			// line2
			// 
			this.line2.Height = 0.03125F;
			this.line2.Left = 0.02083333F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 10.46875F;
			this.line2.X1 = 0.02083333F;
			this.line2.X2 = 10.48958F;
			this.line2.Y1 = 0.03125F;
			this.line2.Y2 = 0F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblLiberacao,
																							   this.lblNomeFavorecido,
																							   this.lblDataLiberacao,
																							   this.lblDataAjuste,
																							   this.lblValorTotal,
																							   this.lblValorLancamento,
																							   this.lblValorAjuste,
																							   this.line1,
																							   this.txtNroLiberacao,
																							   this.txtNomeFuncionarioFavorecido,
																							   this.txtDataLiberacao,
																							   this.txtDataAjuste,
																							   this.txtValorTotal,
																							   this.txtValorLancamento,
																							   this.txtValorAjuste});
			this.groupHeader1.DataField = "cdLiberacao";
			this.groupHeader1.Height = 0.4479167F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// DemostrativoFundoFixo
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.4F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0.6F;
			this.PageSettings.Margins.Top = 0.4F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.260417F;
			this.Script = "public void Detail_Format()\n{\n\n}";
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.groupHeaderContaFinanceira);
			this.Sections.Add(this.groupHeaderStatus);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
				"ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtNroLiberacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeFuncionarioFavorecido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataLiberacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorLancamento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEscritorio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmissaoLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRodape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagina)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblContaFinanceira)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescricaoContaFinanceira)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSituacaoStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSituacaoStatusDescricao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLiberacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNomeFavorecido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataLiberacao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDataAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorLancamento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValorAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorLancamento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValorAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		/// <summary>
		/// Takes the records in the order the report will print them. Groups break each time the
		/// key field changes between consecutive records, so records sharing an account, status and
		/// release code must be adjacent to appear under one header.
		/// </summary>
		public DemostrativoFundoFixo( TORMETO.LawOffice.Messages.MCXALiberacao [] liberacao)
		{

			InitializeComponent();
			_liLiberacao = liberacao;
			// Each array element becomes one report record, and fields such as cdLiberacao and
			// DespesasLancamentos are looked up on it by name.
			DataSource = liberacao;
		}

		private void groupHeader1_BeforePrint(object sender, System.EventArgs e)
		{
			// The cast requires the field to hold an MDESLancamento array or null; any other type
			// throws here.
			TORMETO.LawOffice.Messages.MDESLancamento [] lancamentos = 
				(TORMETO.LawOffice.Messages.MDESLancamento []) Fields["DespesasLancamentos"].Value;
			// When a release has no entries the sub-report is left empty.
			subReportDespesa.Report = null;
			if ( lancamentos != null )
			{
				// A fresh sub-report is built for every release, so entries from one release never
				// carry into the next. Its data source is set to the same array it was constructed
				// with.
				subReportDespesa.Report = new DemostrativoFundoFixoSubDespesa( lancamentos );
				subReportDespesa.Report.DataSource = lancamentos;
			}
		}

		private void groupHeaderContaFinanceira_Format(object sender, System.EventArgs e)
		{
		}

	}
}
