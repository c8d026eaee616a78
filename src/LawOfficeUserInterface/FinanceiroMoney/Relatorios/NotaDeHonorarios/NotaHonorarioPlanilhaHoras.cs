/*
 * Defines a subreport (MasterReport is false) that prints each record as a two-line detail band. A
 * rule sits at the top of the band, then date, employee, category, task type, hours, hourly value
 * and total value on the first line. The activity description follows below at nearly full width.
 */
#region Usings

using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
    /// <summary>
    /// Timesheet detail for the fee note.
    /// </summary>
    public class NotaHonorarioPlanilhaHoras : ActiveReport
    {
        /// <summary>
        /// The header and footer are given zero height, so only the detail band takes up space.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private Line Line2;
        private TextBox txtData;
        private TextBox txtFuncionario;
        private TextBox txtCategoriaFunc;
        private TextBox txtTipoHora;
        private TextBox txtQtdeHoras;
        private TextBox txtValorHora;
        private TextBox txtValorTotal;
        private TextBox txtDescricaoAtividade;
        private PageFooter pageFooter;

        public NotaHonorarioPlanilhaHoras()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Each DataField must match a column name in the bound records.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NotaHonorarioPlanilhaHoras));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtFuncionario = new DataDynamics.ActiveReports.TextBox();
            this.txtCategoriaFunc = new DataDynamics.ActiveReports.TextBox();
            this.txtTipoHora = new DataDynamics.ActiveReports.TextBox();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtValorHora = new DataDynamics.ActiveReports.TextBox();
            this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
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
																						  this.Line2,
																						  this.txtData,
																						  this.txtFuncionario,
																						  this.txtCategoriaFunc,
																						  this.txtTipoHora,
																						  this.txtQtdeHoras,
																						  this.txtValorHora,
																						  this.txtValorTotal,
																						  this.txtDescricaoAtividade});
            this.detail.Height = 0.4791667F;
            this.detail.Name = "detail";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 6.889764F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6.889764F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtData
            // 
            this.txtData.DataField = "DATA";
            this.txtData.Height = 0.1875F;
            this.txtData.Left = 0F;
            this.txtData.Name = "txtData";
            this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
            this.txtData.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtData.Text = "10/01/2006";
            this.txtData.Top = 0.02083333F;
            this.txtData.Width = 0.6499999F;
            // 
            // txtFuncionario
            // 
            this.txtFuncionario.DataField = "NOME";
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
            // txtDescricaoAtividade
            // 
            this.txtDescricaoAtividade.DataField = "DESCRICAO";
            this.txtDescricaoAtividade.Height = 0.1875F;
            this.txtDescricaoAtividade.Left = 0F;
            this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
            this.txtDescricaoAtividade.Style = "font-size: 8.25pt; ddo-char-set: 0";
            this.txtDescricaoAtividade.Text = "dsDescricao";
            this.txtDescricaoAtividade.Top = 0.228F;
            this.txtDescricaoAtividade.Width = 7.15F;
            // 
            // NotaHonorarioPlanilhaHoras
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "I:\\PCA3.5\\LawOfficeUserInterface\\Resources\\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//*";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.760417F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                            "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
