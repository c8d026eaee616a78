namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    partial class SummaryOfCharges
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox lblValorDesconto;
        private DataDynamics.ActiveReports.TextBox txtValorDesconto;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox lblValorBruto;
        private DataDynamics.ActiveReports.Line lnTotal;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.SubReport subTaxaServices;
        private DataDynamics.ActiveReports.TextBox lblValorLiquido;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox lblValorAdiantamentos;
        private DataDynamics.ActiveReports.TextBox txtValorAdiantamentos;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.TextBox lblPercentualPagador;
        private DataDynamics.ActiveReports.TextBox txtPercentualParticipacao;
        private DataDynamics.ActiveReports.TextBox txtPercentualParticipacaoHeader;
        private DataDynamics.ActiveReports.TextBox txtValorDescontoHeader;
        private DataDynamics.ActiveReports.TextBox txtValorAdiantamentosHeader;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter4;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.SubReport subRPTTaxaCambio;
        

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryOfCharges));
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subTaxaServices = new DataDynamics.ActiveReports.SubReport();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDesconto = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.lblValorBruto = new DataDynamics.ActiveReports.TextBox();
            this.lnTotal = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtPercentualParticipacaoHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtValorDescontoHeader = new DataDynamics.ActiveReports.TextBox();
            this.txtValorAdiantamentosHeader = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblValorLiquido = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.lblValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.txtValorAdiantamentos = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblPercentualPagador = new DataDynamics.ActiveReports.TextBox();
            this.txtPercentualParticipacao = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.subRPTTaxaCambio = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).BeginInit();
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
            this.subTaxaServices,
            this.line1});
            this.detail.Height = 0.3120834F;
            this.detail.Name = "detail";
            // 
            // subTaxaServices
            // 
            this.subTaxaServices.CloseBorder = false;
            this.subTaxaServices.Height = 0.15625F;
            this.subTaxaServices.Left = 3.44F;
            this.subTaxaServices.Name = "subTaxaServices";
            this.subTaxaServices.Report = null;
            this.subTaxaServices.ReportName = "subTaxaServices";
            this.subTaxaServices.Top = 0.05F;
            this.subTaxaServices.Width = 4F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 4.99F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.2600002F;
            this.line1.Width = 2.48F;
            this.line1.X1 = 4.99F;
            this.line1.X2 = 7.47F;
            this.line1.Y1 = 0.2600002F;
            this.line1.Y2 = 0.2600002F;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.CanShrink = true;
            this.lblValorDesconto.Height = 0.167F;
            this.lblValorDesconto.Left = 4.99F;
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
    "o-char-set: 0";
            this.lblValorDesconto.Text = "Desconto";
            this.lblValorDesconto.Top = 0F;
            this.lblValorDesconto.Width = 1.236001F;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.CanShrink = true;
            this.txtValorDesconto.DataField = "VALORDESCONTO";
            this.txtValorDesconto.Height = 0.167F;
            this.txtValorDesconto.Left = 6.226F;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.OutputFormat = resources.GetString("txtValorDesconto.OutputFormat");
            this.txtValorDesconto.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDesconto.Text = "R$ 9.999.999,99";
            this.txtValorDesconto.Top = 0F;
            this.txtValorDesconto.Width = 1.203999F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "VALORBRUTO";
            this.textBox1.Height = 0.167F;
            this.textBox1.Left = 6.226F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.textBox1.Text = "R$ 9.999.999,99";
            this.textBox1.Top = 0.17F;
            this.textBox1.Width = 1.203999F;
            // 
            // lblValorBruto
            // 
            this.lblValorBruto.Height = 0.167F;
            this.lblValorBruto.Left = 4.99F;
            this.lblValorBruto.Name = "lblValorBruto";
            this.lblValorBruto.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; dd" +
    "o-char-set: 0";
            this.lblValorBruto.Text = "Valor Bruto:";
            this.lblValorBruto.Top = 0.17F;
            this.lblValorBruto.Width = 1.236001F;
            // 
            // lnTotal
            // 
            this.lnTotal.Height = 0F;
            this.lnTotal.Left = 4.99F;
            this.lnTotal.LineWeight = 2F;
            this.lnTotal.Name = "lnTotal";
            this.lnTotal.Top = 0.04F;
            this.lnTotal.Width = 2.48F;
            this.lnTotal.X1 = 4.99F;
            this.lnTotal.X2 = 7.47F;
            this.lnTotal.Y1 = 0.04F;
            this.lnTotal.Y2 = 0.04F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanGrow = false;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.textBox1,
			this.lblValorBruto,
			this.txtPercentualParticipacaoHeader,
			this.txtValorDescontoHeader,
			this.txtValorAdiantamentosHeader});
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // txtPercentualParticipacaoHeader
            // 
            this.txtPercentualParticipacaoHeader.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacaoHeader.Height = 0.01F;
            this.txtPercentualParticipacaoHeader.Left = 0.406F;
            this.txtPercentualParticipacaoHeader.Name = "txtPercentualParticipacaoHeader";
            this.txtPercentualParticipacaoHeader.OutputFormat = resources.GetString("txtPercentualParticipacaoHeader.OutputFormat");
            this.txtPercentualParticipacaoHeader.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-cha" +
    "r-set: 0";
            this.txtPercentualParticipacaoHeader.Text = "R$ 9.999.999,99";
            this.txtPercentualParticipacaoHeader.Top = 0.104F;
            this.txtPercentualParticipacaoHeader.Visible = false;
            this.txtPercentualParticipacaoHeader.Width = 1.203999F;
            // 
            // txtValorDescontoHeader
            // 
            this.txtValorDescontoHeader.CanShrink = true;
            this.txtValorDescontoHeader.DataField = "VALORDESCONTO";
            this.txtValorDescontoHeader.Height = 0.01F;
            this.txtValorDescontoHeader.Left = 0F;
            this.txtValorDescontoHeader.Name = "txtValorDescontoHeader";
            this.txtValorDescontoHeader.OutputFormat = resources.GetString("txtValorDescontoHeader.OutputFormat");
            this.txtValorDescontoHeader.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorDescontoHeader.Text = "R$ 9.999.999,99";
            this.txtValorDescontoHeader.Top = 0F;
            this.txtValorDescontoHeader.Visible = false;
            this.txtValorDescontoHeader.Width = 1.203999F;
            // 
            // txtValorAdiantamentosHeader
            // 
            this.txtValorAdiantamentosHeader.CanShrink = true;
            this.txtValorAdiantamentosHeader.DataField = "VALORADIANTAMENTO";
            this.txtValorAdiantamentosHeader.Height = 0.01F;
            this.txtValorAdiantamentosHeader.Left = 1.74F;
            this.txtValorAdiantamentosHeader.Name = "txtValorAdiantamentosHeader";
            this.txtValorAdiantamentosHeader.OutputFormat = resources.GetString("txtValorAdiantamentosHeader.OutputFormat");
            this.txtValorAdiantamentosHeader.Style = "font-size: 6.75pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorAdiantamentosHeader.Text = "R$ 9.999.999,99";
            this.txtValorAdiantamentosHeader.Top = 0.003F;
            this.txtValorAdiantamentosHeader.Visible = false;
            this.txtValorAdiantamentosHeader.Width = 1.203999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.lnTotal,
			this.lblValorLiquido,
			this.textBox4});
            this.groupFooter1.Height = 0.294F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // lblValorLiquido
            // 
            this.lblValorLiquido.Height = 0.167F;
            this.lblValorLiquido.Left = 4.99F;
            this.lblValorLiquido.Name = "lblValorLiquido";
            this.lblValorLiquido.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo-" +
    "char-set: 0";
            this.lblValorLiquido.Text = "Valor Líquido";
            this.lblValorLiquido.Top = 0.1000001F;
            this.lblValorLiquido.Width = 1.236001F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "VALORLIQUIDO";
            this.textBox4.Height = 0.167F;
            this.textBox4.Left = 6.226001F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 9pt; font-weight: bold; text-align: right; white-space: nowrap; ddo-ch" +
    "ar-set: 0";
            this.textBox4.Text = "R$ 9.999.999,99";
            this.textBox4.Top = 0.1000001F;
            this.textBox4.Width = 1.203999F;
            // 
            // lblValorAdiantamentos
            // 
            this.lblValorAdiantamentos.CanShrink = true;
            this.lblValorAdiantamentos.Height = 0.167F;
            this.lblValorAdiantamentos.Left = 4.99F;
            this.lblValorAdiantamentos.Name = "lblValorAdiantamentos";
            this.lblValorAdiantamentos.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
    "do-char-set: 0";
            this.lblValorAdiantamentos.Text = "Adiantamentos";
            this.lblValorAdiantamentos.Top = 0F;
            this.lblValorAdiantamentos.Width = 1.236001F;
            // 
            // txtValorAdiantamentos
            // 
            this.txtValorAdiantamentos.CanShrink = true;
            this.txtValorAdiantamentos.DataField = "VALORADIANTAMENTO";
            this.txtValorAdiantamentos.Height = 0.167F;
            this.txtValorAdiantamentos.Left = 6.226F;
            this.txtValorAdiantamentos.Name = "txtValorAdiantamentos";
            this.txtValorAdiantamentos.OutputFormat = resources.GetString("txtValorAdiantamentos.OutputFormat");
            this.txtValorAdiantamentos.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0";
            this.txtValorAdiantamentos.Text = "R$ 9.999.999,99";
            this.txtValorAdiantamentos.Top = 0F;
            this.txtValorAdiantamentos.Width = 1.203999F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtValorDesconto,
			this.lblValorDesconto});
            this.groupFooter2.Height = 0.156F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // lblPercentualPagador
            // 
            this.lblPercentualPagador.Height = 0.167F;
            this.lblPercentualPagador.Left = 0.520001F;
            this.lblPercentualPagador.Name = "lblPercentualPagador";
            this.lblPercentualPagador.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.lblPercentualPagador.Text = "Sua participação no pagamento desta nota com o percentual de";
            this.lblPercentualPagador.Top = 0.04F;
            this.lblPercentualPagador.Width = 6.298F;
            // 
            // txtPercentualParticipacao
            // 
            this.txtPercentualParticipacao.DataField = "PCTPARTICIPACAO";
            this.txtPercentualParticipacao.Height = 0.167F;
            this.txtPercentualParticipacao.Left = 6.924F;
            this.txtPercentualParticipacao.Name = "txtPercentualParticipacao";
            this.txtPercentualParticipacao.OutputFormat = resources.GetString("txtPercentualParticipacao.OutputFormat");
            this.txtPercentualParticipacao.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; white-space: nowrap; d" +
    "do-char-set: 0";
            this.txtPercentualParticipacao.Text = "88,99%";
            this.txtPercentualParticipacao.Top = 0.04F;
            this.txtPercentualParticipacao.Width = 0.5059997F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.subRPTTaxaCambio});
            this.groupHeader3.Height = 0.35425F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtValorAdiantamentos,
			this.lblValorAdiantamentos});
            this.groupFooter3.Height = 0.167F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // groupHeader4
            // 
            this.groupHeader4.Height = 0F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtPercentualParticipacao,
			this.lblPercentualPagador});
            this.groupFooter4.Height = 0.25F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // subRPTTaxaCambio
            // 
            this.subRPTTaxaCambio.CloseBorder = false;
            this.subRPTTaxaCambio.Height = 0.15625F;
            this.subRPTTaxaCambio.Left = 3.43F;
            this.subRPTTaxaCambio.Name = "subRPTTaxaCambio";
            this.subRPTTaxaCambio.Report = null;
            this.subRPTTaxaCambio.ReportName = "subRPTTaxaCambio";
            this.subRPTTaxaCambio.Top = 0.198F;
            this.subRPTTaxaCambio.Width = 4F;
            // 
            // SummaryOfCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.45F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            xmlDataSource1.FileURL = @"I:\PCA3.5\LawOfficeUserInterface\Resources\relatorio_notahonorarios.xml";
            xmlDataSource1.RecordsetPattern = "//NOTA";
            this.DataSource = xmlDataSource1;
            this.ReportStart += new System.EventHandler(this.SummaryCharges_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacaoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDescontoHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentosHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAdiantamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentualPagador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualParticipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
