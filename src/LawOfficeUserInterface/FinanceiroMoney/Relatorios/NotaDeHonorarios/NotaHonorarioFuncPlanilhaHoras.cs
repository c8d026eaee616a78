/*
 * Lists time entries grouped by NOME, shows each entry's minute count as hh:mm, and can add
 * footers with subtotals or a grand total. The caller sets TipoSumario before the report runs. The
 * DataInitialize handler then uses it to size the footers. The footer handlers store totals in
 * QtdMinutosReport and ValorTotalReport, which callers can read after the report has run.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using LawOfficeUserInterface.Financeiro.Honorarios.Report;

namespace LawOfficeUserInterface.FinanceiroMoney.Relatorios.NotaDeHonorarios
{
    public partial class NotaHonorarioFuncPlanilhaHoras : DataDynamics.ActiveReports.ActiveReport
    {
        public NotaHonorarioFuncPlanilhaHoras()
        {
            TipoSumario = 0;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// A footer with height 0 takes no space on the page. Case 2 keeps only the grand-total
        /// footer, and any unmatched value collapses both footers.
        /// </summary>
        private void NotaHonorarioFuncPlanilhaHoras_DataInitialize(object sender, EventArgs e)
        {
            switch (TipoSumario)
            {
                case TipoSumarioEnum.FuncionarioGrupo:
                    this.groupFooter1.Height = 0.21F;
                    this.groupFooter2.Height = 0.0F;
                    break;
                case 2:
                    this.groupFooter2.Height = 0.21F;
                    this.groupFooter1.Height = 0.0F;
                    break;
                default:
                    this.groupFooter1.Height = this.groupFooter2.Height = 0.0F;
                    break;
            }
        }
        /// <summary>
        /// The integer division runs before Decimal.Truncate, so the truncate step does not change
        /// the result. For example, 135 minutes gives 135/60 = 2 and 135%60 = 15, which prints as
        /// "02:15". A value that does not parse as an integer keeps its bound text.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            object oValor = this.txtQtdeHoras.Value;

            int iMinutos = 0;
            if (oValor != null && Int32.TryParse(oValor.ToString(), out iMinutos))
            {
                string strHoras = string.Format("{0:00}:{1:00}",
                    Decimal.Truncate(iMinutos/60),
                    Decimal.Truncate(iMinutos%60));
                this.txtQtdeHoras.Text = strHoras;
            }
        }

        private void groupHeader1_BeforePrint(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The subtotal covers the current NOME group. Each group footer overwrites
        /// QtdMinutosReport, so after the run it holds the last group's minutes. If the subtotal
        /// does not parse, it holds 0.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            object oTotalHoras = this.txtTotalHoras.Value;
            int iTotalMinutos = 0;

            if (Int32.TryParse(oTotalHoras.ToString(), out iTotalMinutos))
            {
                this.txtTotalHoras.Value = string.Format("{0:00}:{1:00}",
                    Decimal.Truncate(iTotalMinutos/60),
                    Decimal.Truncate(iTotalMinutos%60));
            }

            this.QtdMinutosReport = iTotalMinutos;
            this.ValorTotalReport = Convert.ToDecimal(this.txtValorTotal.Value);
        }

        public int TipoSumario
        {
            get;
            set;
        }

        public int QtdMinutosReport
        {
            get;
            set;
        }

        /// <summary>
        /// The format uses at least two digits, so 6000 minutes becomes "100:00".
        /// </summary>
        public string QtdMinutosReportText
        {
            get
            {
                return string.Format("{0:00}:{1:00}",
                    Decimal.Truncate(QtdMinutosReport/60),
                    Decimal.Truncate(QtdMinutosReport%60));
            }
        }

        public decimal ValorTotalReport
        {
            get;
            set;
        }

        /// <summary>
        /// The grand totals come from the hidden summary boxes in this footer.
        /// </summary>
        private void groupFooter2_BeforePrint(object sender, EventArgs e)
        {
            this.QtdMinutosReport = Convert.ToInt32(this.txtGrandTotalMinutos.Value);
            this.ValorTotalReport = Convert.ToDecimal(this.txtGrandTotalValor.Value);
        }
    }
}
