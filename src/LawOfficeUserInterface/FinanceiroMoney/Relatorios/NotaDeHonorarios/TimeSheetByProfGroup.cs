/*
 * Lays out an ActiveReports timesheet: detail rows of date, description, minutes and billed value,
 * grouped by the NOME field, with a per-group subtotal footer and a report-wide grand-total
 * footer. The TipoSumario value chosen by the caller picks which footer is visible. Format
 * handlers turn summed minute counts into "HH:MM" text. The footer handlers also copy the totals
 * into QtdMinutosReport and ValorTotalReport so the caller can read them after the run.
 */
using System;
using System.Data;
using System.Web;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;
using LawOfficeUserInterface.Financeiro.Honorarios.Report;

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
	public class TimeSheetByProfGroup : DataDynamics.ActiveReports.ActiveReport
	{
		public TimeSheetByProfGroup()
		{
			TipoSumario = 0;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
        {
            // Hiding a footer means setting its height to 0. Case 2 shows only the grand total,
            // and any other value hides both footers.
            switch (TipoSumario)
            {
                case TipoSumarioEnum.FuncionarioGrupo:
                    groupFooter1.Height = 0.18f;
                    groupFooter2.Height = 0;
                    break;
                case 2:
                    groupFooter2.Height = 0.18f;
                    groupFooter1.Height = 0;
                    break;
                default:
                    groupFooter1.Height = groupFooter2.Height = 0;
                    break;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            //Convertendo string para int
            object valor = txtQtdeHoras.Value;
            int minutos = 0;
            if (valor != null && Int32.TryParse(valor.ToString(), out minutos))
            {
                // Integer division splits the minutes into hours and remainder, so 135 becomes
                // "02:15" and 6000 becomes "100:00". Rows whose value does not parse keep the text
                // the engine produced.
                string txt = string.Format("{0:00}:{1:00}",Decimal.Truncate(minutos/60),  Decimal.Truncate(minutos%60));
                txtQtdeHoras.Text = txt;
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            object valor = txtTotalHoras.Value;
            int minutos = 0;
            if (Int32.TryParse(valor.ToString(), out minutos))
            {
                txtTotalHoras.Value = string.Format("{0:00}:{1:00}", Decimal.Truncate(minutos / 60), Decimal.Truncate(minutos % 60));
            }

            // When parsing fails, TryParse leaves minutos at 0, so 0 is stored. Each group
            // overwrites these properties, so after the run they hold the last group's totals.
            this.QtdMinutosReport = minutos;
            this.ValorTotalReport = Convert.ToDecimal(this.txtValorTotal.Value);
        }

        private void groupFooter2_BeforePrint(object sender, EventArgs e)
        {
            // This reads the raw summed minutes before Text is replaced with the "HH:MM" form
            // below.
            this.QtdMinutosReport = Convert.ToInt32(this.txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(this.txtGrandTotalValor.Value);

            string txt = string.Format("{0:00}:{1:00}", Decimal.Truncate(this.QtdMinutosReport/60), Decimal.Truncate(this.QtdMinutosReport%60));
            this.txtGrandTotalMinutos.Text = txt;
        }

        public int TipoSumario { get; set; }

        public int QtdMinutosReport { get; set; }

        public string QtdMinutosReportText
        {
            get
            {
                // Uses the same hours:minutes split as the footers, so 90 minutes gives "01:30".
                return string.Format("{0:00}:{1:00}", Decimal.Truncate(this.QtdMinutosReport / 60), Decimal.Truncate(this.QtdMinutosReport % 60));
            }
        }

        public decimal ValorTotalReport { get; set; }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region DataDynamics Report Designer generated code
		private PageHeader pageHeader = null;
		private Detail detail = null;
		private PageFooter pageFooter = null;
        private TextBox txtData;
        private TextBox txtQtdeHoras;
        private TextBox txtValorTotal;
        private TextBox txtDescricaoAtividade;
        private GroupHeader groupHeader1;
        private TextBox textBox1;
        private GroupFooter groupFooter1;
        private Label lblData;
        private Label label2;
        private Label label5;
        private Label lblValorCalculado;
        private TextBox txtTotalValor;
        private TextBox txtTotalHoras;
        private TextBox lblTotalizacao;
        private Line Line2;
        private Line line3;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private TextBox txtGrandTotalValor;
        private TextBox txtGrandTotalMinutos;
        private TextBox textBox2;
        private Line line4;

		/// <summary>
		/// groupHeader2 has no DataField and zero height, so it encloses the whole report and only
		/// serves as the summary group for the grand totals.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new ResourceManager(typeof(TimeSheetByProfGroup));
			pageHeader = new PageHeader();
			detail = new Detail();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtQtdeHoras = new DataDynamics.ActiveReports.TextBox();
            this.txtValorTotal = new DataDynamics.ActiveReports.TextBox();
            this.txtDescricaoAtividade = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
			pageFooter = new PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.lblData = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.lblValorCalculado = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalHoras = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalizacao = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtGrandTotalValor = new DataDynamics.ActiveReports.TextBox();
            this.txtGrandTotalMinutos = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtData,
            this.txtQtdeHoras,
            this.txtValorTotal,
            this.txtDescricaoAtividade,
            this.Line2});
			this.detail.Height = 0.18F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtData
			// 
			this.txtData.DataField = "DATA";
			this.txtData.Height = 0.15F;
			this.txtData.Left = 0.182F;
			this.txtData.Name = "txtData";
			this.txtData.OutputFormat = resources.GetString("txtData.OutputFormat");
			this.txtData.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtData.Text = "10/01/2006";
			this.txtData.Top = 0.022F;
			this.txtData.Width = 0.59F;
			// 
			// txtQtdeHoras
			// 
			this.txtQtdeHoras.DataField = "MINUTOS";
			this.txtQtdeHoras.Height = 0.15F;
			this.txtQtdeHoras.Left = 5.83F;
			this.txtQtdeHoras.Name = "txtQtdeHoras";
			this.txtQtdeHoras.OutputFormat = resources.GetString("txtQtdeHoras.OutputFormat");
			this.txtQtdeHoras.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.txtQtdeHoras.Text = "30:00";
			this.txtQtdeHoras.Top = 0.02100001F;
			this.txtQtdeHoras.Width = 0.48F;
			// 
			// txtValorTotal
			// 
			this.txtValorTotal.DataField = "VALORFATURADO";
			this.txtValorTotal.Height = 0.15F;
			this.txtValorTotal.Left = 6.325001F;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.OutputFormat = resources.GetString("txtValorTotal.OutputFormat");
			this.txtValorTotal.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtValorTotal.Text = "US$ 9.999.999,99";
			this.txtValorTotal.Top = 0.02083335F;
			this.txtValorTotal.Width = 0.9499995F;
			// 
			// txtDescricaoAtividade
			// 
			this.txtDescricaoAtividade.DataField = "DESCRICAO";
			this.txtDescricaoAtividade.Height = 0.15F;
			this.txtDescricaoAtividade.Left = 0.794F;
			this.txtDescricaoAtividade.Name = "txtDescricaoAtividade";
			this.txtDescricaoAtividade.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtDescricaoAtividade.Text = "dsDescricao";
			this.txtDescricaoAtividade.Top = 0.019F;
			this.txtDescricaoAtividade.Width = 5.02F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.18F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.01F;
			this.Line2.Width = 7.12F;
			this.Line2.X1 = 0.18F;
			this.Line2.X2 = 7.3F;
			this.Line2.Y1 = 0.01F;
			this.Line2.Y2 = 0.01F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox1,
            this.lblData,
            this.label2,
            this.label5,
            this.lblValorCalculado});
			this.groupHeader1.DataField = "NOME";
			this.groupHeader1.Height = 0.3333333F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// textBox1
			// 
			this.textBox1.DataField = "NOME";
			this.textBox1.Height = 0.15F;
			this.textBox1.Left = 0F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.textBox1.Text = "dsNomeFuncionario";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 6.953001F;
			// 
			// lblData
			// 
			this.lblData.Height = 0.151F;
			this.lblData.HyperLink = null;
			this.lblData.Left = 0.182F;
			this.lblData.Name = "lblData";
			this.lblData.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap; ddo-char-set: 0";
			this.lblData.Text = "Data";
			this.lblData.Top = 0.189F;
			this.lblData.Width = 0.59F;
			// 
			// label2
			// 
			this.label2.Height = 0.151F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.794F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap; ddo-char-set: 0";
			this.label2.Text = "Descritivo";
			this.label2.Top = 0.189F;
			this.label2.Width = 1.5F;
			// 
			// label5
			// 
			this.label5.Height = 0.151F;
			this.label5.HyperLink = null;
			this.label5.Left = 5.83F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; white-space: nowrap; ddo-char-set: 0";
			this.label5.Text = "Horas";
			this.label5.Top = 0.189F;
			this.label5.Width = 0.48F;
			// 
			// lblValorCalculado
			// 
			this.lblValorCalculado.Height = 0.151F;
			this.lblValorCalculado.HyperLink = null;
			this.lblValorCalculado.Left = 6.325F;
			this.lblValorCalculado.Name = "lblValorCalculado";
			this.lblValorCalculado.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; white-space: nowrap; d" +
				"do-char-set: 0";
			this.lblValorCalculado.Text = "Valor (R$)";
			this.lblValorCalculado.Top = 0.189F;
			this.lblValorCalculado.Width = 0.9500005F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalValor,
            this.txtTotalHoras,
            this.lblTotalizacao,
            this.line3});
			this.groupFooter1.Height = 0.18F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// txtTotalValor
			// 
			this.txtTotalValor.DataField = "VALORFATURADO";
			this.txtTotalValor.Height = 0.15F;
			this.txtTotalValor.Left = 6.325F;
			this.txtTotalValor.Name = "txtTotalValor";
			this.txtTotalValor.OutputFormat = resources.GetString("txtTotalValor.OutputFormat");
			this.txtTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalValor.SummaryGroup = "groupHeader1";
			this.txtTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalValor.Text = "US$ 9.999.999,99";
			this.txtTotalValor.Top = 0.01000001F;
			this.txtTotalValor.Width = 0.9500005F;
			// 
			// txtTotalHoras
			// 
			this.txtTotalHoras.DataField = "MINUTOS";
			this.txtTotalHoras.Height = 0.15F;
			this.txtTotalHoras.Left = 5.83F;
			this.txtTotalHoras.Name = "txtTotalHoras";
			this.txtTotalHoras.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtTotalHoras.SummaryGroup = "groupHeader1";
			this.txtTotalHoras.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalHoras.Text = "30:00";
			this.txtTotalHoras.Top = 0.01000001F;
			this.txtTotalHoras.Width = 0.48F;
			// 
			// lblTotalizacao
			// 
			this.lblTotalizacao.Height = 0.15F;
			this.lblTotalizacao.Left = 5.421F;
			this.lblTotalizacao.Name = "lblTotalizacao";
			this.lblTotalizacao.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.lblTotalizacao.Text = "Total:";
			this.lblTotalizacao.Top = 0.01F;
			this.lblTotalizacao.Width = 0.41F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0F;
			this.line3.LineWeight = 2F;
			this.line3.Name = "line3";
			this.line3.Top = 0.01F;
			this.line3.Width = 7.3F;
			this.line3.X1 = 0F;
			this.line3.X2 = 7.3F;
			this.line3.Y1 = 0.01F;
			this.line3.Y2 = 0.01F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.CanShrink = true;
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtGrandTotalValor,
            this.txtGrandTotalMinutos,
            this.textBox2,
            this.line4});
			this.groupFooter2.Height = 0.33625F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.BeforePrint += new System.EventHandler(this.groupFooter2_BeforePrint);
			// 
			// txtGrandTotalValor
			// 
			this.txtGrandTotalValor.DataField = "VALORFATURADO";
			this.txtGrandTotalValor.Height = 0.15F;
			this.txtGrandTotalValor.Left = 6.325F;
			this.txtGrandTotalValor.Name = "txtGrandTotalValor";
			this.txtGrandTotalValor.OutputFormat = resources.GetString("txtGrandTotalValor.OutputFormat");
			this.txtGrandTotalValor.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtGrandTotalValor.SummaryGroup = "groupHeader2";
			this.txtGrandTotalValor.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtGrandTotalValor.Text = "US$ 9.999.999,99";
			this.txtGrandTotalValor.Top = 0.18F;
			this.txtGrandTotalValor.Width = 0.95F;
			// 
			// txtGrandTotalMinutos
			// 
			this.txtGrandTotalMinutos.DataField = "MINUTOS";
			this.txtGrandTotalMinutos.Height = 0.15F;
			this.txtGrandTotalMinutos.Left = 5.83F;
			this.txtGrandTotalMinutos.Name = "txtGrandTotalMinutos";
			this.txtGrandTotalMinutos.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
			this.txtGrandTotalMinutos.SummaryGroup = "groupHeader2";
			this.txtGrandTotalMinutos.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtGrandTotalMinutos.Text = "30:00";
			this.txtGrandTotalMinutos.Top = 0.18F;
			this.txtGrandTotalMinutos.Width = 0.48F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.15F;
			this.textBox2.Left = 5.421F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.textBox2.Text = "Total:";
			this.textBox2.Top = 0.18F;
			this.textBox2.Width = 0.41F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0F;
			this.line4.LineWeight = 2F;
			this.line4.Name = "line4";
			this.line4.Top = 0.18F;
			this.line4.Width = 7.3F;
			this.line4.X1 = 0F;
			this.line4.X2 = 7.3F;
			this.line4.Y1 = 0.18F;
			this.line4.Y2 = 0.18F;
			// 
			// TimeSheetByProfGroup
			//
			this.MasterReport = false;
            DataDynamics.ActiveReports.DataSources.XMLDataSource ds = new DataDynamics.ActiveReports.DataSources.XMLDataSource();

            ds.FileURL = @"I:\PCA3.5\LawOfficeUIReport\Test\xmlnotahonorarios.xml";
            ds.RecordsetPattern = @"/NOTA/HONORARIOS/PORCASO/CASO/TITULO/PLANILHAHORAS/ITEM";
            this.DataSource = ds;

			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
			this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
				"lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.NotaHonorarioFuncPlanilhaHoras_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorCalculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrandTotalMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
