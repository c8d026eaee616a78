/*
 * Sets up the summary-of-charges subreport when it runs. On report start it attaches an
 * exchange-rate subreport when TXCAMBIO is found in Parametros, attaches a taxes subreport when
 * the XML has IMPOSTOS/IMPOSTO nodes, and swaps label texts for translations when TraducaoXML is
 * set. While the first group header formats, hidden header text boxes bound to the discount,
 * advance and participation fields decide which footer bands are shown.
 */
using System;
using System.Globalization;

namespace LawOfficeUIReport.Financeiro.NotaDespesas.Details
{
    public partial class SummaryOfCharges : TemplateDespesasTraducao
    {
        public string ModeloAUtilizar { get; set; }

        public override System.Xml.XmlNode TraducaoXML { get; set; }

        public string MoedaSaida { get; set; }

        public SummaryOfCharges()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void SummaryCharges_ReportStart(object sender, EventArgs e)
        {
            if (Parametros.IndexOf("TXCAMBIO") >= 0)
            {
                this.subRPTTaxaCambio.DataField = "TAXACAMBIO";
                this.subRPTTaxaCambio.Report = new TaxaCambio();
            }
            
            if (isNodeExists("IMPOSTOS/IMPOSTO"))
            {
                this.subTaxaServices.DataField = "IMPOSTOS/IMPOSTO";
                // ModeloAUtilizar is handed on so the taxes subreport uses the same value as this
                // report.
                subTaxaServices.Report = new SummaryOfTaxes() {ModeloAUtilizar = ModeloAUtilizar};
            }
            else
            {
                // The detail band holds only the taxes subreport and its line, so it is hidden
                // when there are no tax rows.
                detail.Visible = false;
            }


            // Each label keeps its designer text unless a translation is found for it.
            if (TraducaoXML != null)
            {
                string traducao;
                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_ADIANTAMENTOS, out traducao))
                    lblValorAdiantamentos.Text = traducao;

                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_BRUTO, out traducao))
                    lblValorBruto.Text = traducao;

                if (TryItemTraducao(LabelPTraducao.DESPESAS_VALOR_DESCONTO, out traducao))
                    lblValorDesconto.Text = traducao;

                if (TryItemTraducao(LabelPTraducao.NOTA_DESPESAS_PAGAR, out traducao))
                    lblValorLiquido.Text = traducao + "   " + MoedaSaida;

                if (TryItemTraducao(LabelPTraducao.PERCENTUAL_PARTICIPACAO_PAGADOR, out traducao))
                    lblPercentualPagador.Text = traducao;
            }
        }
        
        #region Finalização da Classe
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        private void groupFooter1_Format(object sender, EventArgs e)
        {
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            decimal valor = 0.0m;

            // Parsing uses the invariant culture, so "1250.50" shows the discount footer, while a
            // null, unparsable, zero or negative value hides it.
            groupFooter2.Visible = (this.txtValorDescontoHeader.Value != null && decimal.TryParse(this.txtValorDescontoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0m);
            groupFooter3.Visible = (this.txtValorAdiantamentosHeader.Value != null && decimal.TryParse(this.txtValorAdiantamentosHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0m);
            // The participation footer shows only for shares below 100: 60 shows it, and 100 or
            // more hides it.
            groupFooter4.Visible = ((this.txtPercentualParticipacaoHeader.Value != null && decimal.TryParse(this.txtPercentualParticipacaoHeader.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor < 100m));
            // The detail separator line is shown only when the discount footer or the advance
            // footer is shown.
            line1.Visible = (groupFooter3.Visible || groupFooter2.Visible);

        }
    }
}
