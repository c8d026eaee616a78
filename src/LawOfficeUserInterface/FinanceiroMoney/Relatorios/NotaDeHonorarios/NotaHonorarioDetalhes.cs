/*
 * Lays out one fee-note record as a strip of note number, due date and client, then a
 * place-and-date line and three subreports: summary, timesheet and instructions.
 * InitializeComponent builds this layout, binds the report to the XML records matched by //NOTA
 * and wires ReportStart. When the report runs, ReportStart creates the three subreports, passes
 * ModeloAUtilizar to each and resets their DataField paths. ModeloAUtilizar must be set before the
 * report starts, since it is read only then.
 */
#region Using...
using System;
using LawOfficeUserInterface;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios;
#endregion

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	public class NotaHonorarioDetalhes : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox Nh;
		private DataDynamics.ActiveReports.TextBox txtNumeroSequencialNota;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.TextBox txtEmissao;
		private DataDynamics.ActiveReports.TextBox txtDataEmissao;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox Cliente;
		private DataDynamics.ActiveReports.TextBox txtCliente;
		private DataDynamics.ActiveReports.Shape Shape;
		private DataDynamics.ActiveReports.TextBox txtLocalData;
		private DataDynamics.ActiveReports.SubReport subResumo;
		private DataDynamics.ActiveReports.SubReport subTimeSheet;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.PageBreak pageBreak1;
		private DataDynamics.ActiveReports.PageBreak pageBreak2;
		private DataDynamics.ActiveReports.SubReport subRptInstrucoes;

        /// <summary>
        /// Read once in ReportStart to choose the timesheet layout, then passed to every subreport;
        /// null or any unmatched value takes the per-case branch.
        /// </summary>
        public string ModeloAUtilizar { get; set; }

		public NotaHonorarioDetalhes()
		{
			InitializeComponent();
		}

        private void NotaHonorarioDetalhes_ReportStart(object sender, EventArgs e)
        {
            //carrega resumo
            subResumo.DataField = ".";
            // DataField "." binds the summary to the current NOTA record itself rather than to the
            // SACADO child set by the designer.
            NotaHonorarioResumo rptRResumo = new NotaHonorarioResumo();
            rptRResumo.ModeloAUtilizar = ModeloAUtilizar;
            subResumo.Report = rptRResumo;

            //carrega instrucoes
            subRptInstrucoes.DataField = "INSTRUCOES";
            NotaHonorarioInstrucoes rptRInstrucoes = new NotaHonorarioInstrucoes();
            rptRInstrucoes.ModeloAUtilizar = ModeloAUtilizar;
            subRptInstrucoes.Report = rptRInstrucoes;

            // Only these two exact, case-sensitive names group the timesheet by contract; for
            // example "contratoCasoFuncionario" falls to the per-case branch.
            if ( "ContratoCasoGrupoFuncionario" == ModeloAUtilizar || "ContratoCasoFuncionario" == ModeloAUtilizar )
            {
                subTimeSheet.DataField = "HONORARIOS/PORCONTRATO/CONTRATO";
                NotaHonorarioGrupoContrato rptRTimeSheet = new NotaHonorarioGrupoContrato();
                rptRTimeSheet.ModeloAUtilizar = ModeloAUtilizar;
                subTimeSheet.Report = rptRTimeSheet;
            }
            else
            {
                subTimeSheet.DataField = "HONORARIOS/PORCASO/CASO";
                NotaHonorarioGrupoCaso rptRTimeSheet = new NotaHonorarioGrupoCaso();
                rptRTimeSheet.ModeloAUtilizar = ModeloAUtilizar;
                subTimeSheet.Report = rptRTimeSheet;
            }
        }


		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NotaHonorarioDetalhes));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.Nh = new DataDynamics.ActiveReports.TextBox();
            this.txtNumeroSequencialNota = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.txtEmissao = new DataDynamics.ActiveReports.TextBox();
            this.txtDataEmissao = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Cliente = new DataDynamics.ActiveReports.TextBox();
            this.txtCliente = new DataDynamics.ActiveReports.TextBox();
            this.txtLocalData = new DataDynamics.ActiveReports.TextBox();
            this.subResumo = new DataDynamics.ActiveReports.SubReport();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.subTimeSheet = new DataDynamics.ActiveReports.SubReport();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.pageBreak2 = new DataDynamics.ActiveReports.PageBreak();
            this.subRptInstrucoes = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Nh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroSequencialNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalData)).BeginInit();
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
            this.Nh,
            this.txtNumeroSequencialNota,
            this.Line,
            this.txtEmissao,
            this.txtDataEmissao,
            this.Line1,
            this.Cliente,
            this.txtCliente,
            this.txtLocalData,
            this.subResumo,
            this.Shape,
            this.subTimeSheet,
            this.line2,
            this.pageBreak1,
            this.pageBreak2,
            this.subRptInstrucoes});
            this.detail.Height = 2.395833F;
            this.detail.Name = "detail";
            // 
            // Nh
            // 
            this.Nh.Height = 0.1968504F;
            this.Nh.Left = 0.09375F;
            this.Nh.Name = "Nh";
            this.Nh.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 0";
            this.Nh.Text = "NH";
            this.Nh.Top = 0F;
            this.Nh.Width = 0.25F;
            // 
            // txtNumeroSequencialNota
            // 
            this.txtNumeroSequencialNota.DataField = "NRO";
            this.txtNumeroSequencialNota.Height = 0.1968504F;
            this.txtNumeroSequencialNota.Left = 0.34375F;
            this.txtNumeroSequencialNota.Name = "txtNumeroSequencialNota";
            this.txtNumeroSequencialNota.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtNumeroSequencialNota.Text = "0000000000/06";
            this.txtNumeroSequencialNota.Top = 0F;
            this.txtNumeroSequencialNota.Width = 0.96875F;
            // 
            // Line
            // 
            this.Line.Height = 0.2F;
            this.Line.Left = 1.40625F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 0F;
            this.Line.X1 = 1.40625F;
            this.Line.X2 = 1.40625F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0.2F;
            // 
            // txtEmissao
            // 
            this.txtEmissao.Height = 0.1968504F;
            this.txtEmissao.Left = 1.456693F;
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 0";
            this.txtEmissao.Text = "Faturamento:";
            this.txtEmissao.Top = 0F;
            this.txtEmissao.Width = 0.7874014F;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.DataField = "VENCIMENTO";
            this.txtDataEmissao.Height = 0.1968504F;
            this.txtDataEmissao.Left = 2.283465F;
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtDataEmissao.Text = "08/09/2006";
            this.txtDataEmissao.Top = 0F;
            this.txtDataEmissao.Width = 0.71875F;
            // 
            // Line1
            // 
            this.Line1.Height = 0.2F;
            this.Line1.Left = 3.09375F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 0F;
            this.Line1.X1 = 3.09375F;
            this.Line1.X2 = 3.09375F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0.2F;
            // 
            // Cliente
            // 
            this.Cliente.Height = 0.1968504F;
            this.Cliente.Left = 3.15625F;
            this.Cliente.Name = "Cliente";
            this.Cliente.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 0";
            this.Cliente.Text = "Cliente:";
            this.Cliente.Top = 0F;
            this.Cliente.Width = 0.5F;
            // 
            // txtCliente
            // 
            this.txtCliente.DataField = "CLIENTE";
            this.txtCliente.Height = 0.1968504F;
            this.txtCliente.Left = 3.6875F;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.txtCliente.Text = "0001 - Nome do Cliente";
            this.txtCliente.Top = 0F;
            this.txtCliente.Width = 3.136647F;
            // 
            // txtLocalData
            // 
            this.txtLocalData.DataField = "VENCIMENTO_EXTENSO";
            this.txtLocalData.Height = 0.1968504F;
            this.txtLocalData.Left = 0F;
            this.txtLocalData.Name = "txtLocalData";
            this.txtLocalData.Style = "font-size: 9pt; ddo-char-set: 0";
            this.txtLocalData.Text = "São José do Rio Preto, 08 de setembtro de 2006";
            this.txtLocalData.Top = 0.29F;
            this.txtLocalData.Width = 6.889764F;
            // 
            // subResumo
            // 
            this.subResumo.CloseBorder = false;
            this.subResumo.DataField = "SACADO";
            this.subResumo.Height = 0.255F;
            this.subResumo.Left = 0F;
            this.subResumo.Name = "subResumo";
            this.subResumo.Report = null;
            this.subResumo.Top = 0.58F;
            this.subResumo.Width = 8F;
            // 
            // Shape
            // 
            this.Shape.Height = 0.1968504F;
            this.Shape.Left = 0F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 0F;
            this.Shape.Width = 6.889764F;
            // 
            // subTimeSheet
            // 
            this.subTimeSheet.CloseBorder = false;
            this.subTimeSheet.DataField = "SACADO";
            this.subTimeSheet.Height = 0.255F;
            this.subTimeSheet.Left = 0F;
            this.subTimeSheet.Name = "subTimeSheet";
            this.subTimeSheet.Report = null;
            this.subTimeSheet.ReportName = "subTimeSheet";
            this.subTimeSheet.Top = 1.04F;
            this.subTimeSheet.Width = 8F;
            // 
            // line2
            // 
            this.line2.Height = 0.001999855F;
            this.line2.Left = 0F;
            this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.9480002F;
            this.line2.Width = 9.75F;
            this.line2.X1 = 0F;
            this.line2.X2 = 9.75F;
            this.line2.Y1 = 0.95F;
            this.line2.Y2 = 0.9480002F;
            // 
            // pageBreak1
            // 
            this.pageBreak1.Height = 0.01F;
            this.pageBreak1.Left = 0F;
            this.pageBreak1.Name = "pageBreak1";
            this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.pageBreak1.Top = 1.01F;
            this.pageBreak1.Width = 6.5F;
            // 
            // pageBreak2
            // 
            this.pageBreak2.Height = 0.01F;
            this.pageBreak2.Left = 0F;
            this.pageBreak2.Name = "pageBreak2";
            this.pageBreak2.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.pageBreak2.Top = 1.315F;
            this.pageBreak2.Width = 6.5F;
            // 
            // subRptInstrucoes
            // 
            this.subRptInstrucoes.CloseBorder = false;
            this.subRptInstrucoes.DataField = "SACADO";
            this.subRptInstrucoes.Height = 0.255F;
            this.subRptInstrucoes.Left = 0F;
            this.subRptInstrucoes.Name = "subRptInstrucoes";
            this.subRptInstrucoes.Report = null;
            this.subRptInstrucoes.ReportName = "subRptInstrucoes";
            this.subRptInstrucoes.Top = 1.355F;
            this.subRptInstrucoes.Width = 8F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // NotaHonorarioDetalhes
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\TORMETO3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
                        "t: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.NotaHonorarioDetalhes_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Nh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroSequencialNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
