/*
 * Lays out the issuing office block from each NOTA/EMISSOR/ESCRITORIO record in five lines. NOME
 * and ENDERECO print straight from their bindings. For each record, detail_Format overwrites the
 * other three lines. It reads each child through TextoDoFilho, which trims the text and turns a
 * missing node into an empty string, and joins the children with JuntaLinha, which drops empty
 * parts before joining.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios.Novo.SubReports
{
    /// <summary>
    /// The issuing office at the top left of every page, beside the logo: the lines of the
    /// EMISSOR/ESCRITORIO record (NOME; ENDERECO; CEP and CIDADE; TELEFONE and EMAIL; CNPJ and
    /// OAB). Labels are fixed: the header gets no translation.
    /// </summary>
    public class CompanyInfoHeader : TemplateHonorariosTraducao
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox txtNome;
        private DataDynamics.ActiveReports.TextBox txtEndereco;
        private DataDynamics.ActiveReports.TextBox txtCidade;
        private DataDynamics.ActiveReports.TextBox txtContato;
        private DataDynamics.ActiveReports.TextBox txtDocumentos;

        public CompanyInfoHeader()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The lines that join two children are composed here; a missing child is left out
            // together with its separator.
            txtCidade.Text = JuntaLinha(" – ", TextoDoFilho("CEP"), TextoDoFilho("CIDADE"));
            txtContato.Text = JuntaLinha(" – ", TextoDoFilho("TELEFONE"), TextoDoFilho("EMAIL"));
            string cnpj = TextoDoFilho("CNPJ");
            // The "CNPJ: " prefix is added only to a non-empty CNPJ. With no CNPJ and OAB "X" the
            // line is just "X", and with neither the line is empty.
            txtDocumentos.Text = JuntaLinha(" – ", cnpj.Length > 0 ? "CNPJ: " + cnpj : "", TextoDoFilho("OAB"));
        }

        private string TextoDoFilho(string nome)
        {
            XmlNode no = GetDetailNode(nome);
            return no != null ? no.InnerText.Trim() : "";
        }

        /// <summary>
        /// Worked case: separador " – " with the parts "", "B" and "C" gives "B – C". A single
        /// filled part comes back with no separator, and all-empty parts give "".
        /// </summary>
        private static string JuntaLinha(string separador, params string[] partes)
        {
            List<string> preenchidas = new List<string>();
            foreach (string parte in partes)
            {
                if (!string.IsNullOrEmpty(parte))
                    preenchidas.Add(parte);
            }
            return string.Join(separador, preenchidas.ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            DataDynamics.ActiveReports.DataSources.XMLDataSource xmlDataSource1 = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtNome = new DataDynamics.ActiveReports.TextBox();
            this.txtEndereco = new DataDynamics.ActiveReports.TextBox();
            this.txtCidade = new DataDynamics.ActiveReports.TextBox();
            this.txtContato = new DataDynamics.ActiveReports.TextBox();
            this.txtDocumentos = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentos)).BeginInit();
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
            this.txtNome,
            this.txtEndereco,
            this.txtCidade,
            this.txtContato,
            this.txtDocumentos});
            this.detail.Height = 0.743F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtNome
            // 
            this.txtNome.DataField = "NOME";
            this.txtNome.Height = 0.17F;
            this.txtNome.Left = 0.05F;
            this.txtNome.Name = "txtNome";
            this.txtNome.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo" +
    "-char-set: 0";
            this.txtNome.Text = "Nome do Escritório";
            this.txtNome.Top = 0.03F;
            this.txtNome.Width = 4.5F;
            // 
            // txtEndereco
            // 
            this.txtEndereco.DataField = "ENDERECO";
            this.txtEndereco.Height = 0.13F;
            this.txtEndereco.Left = 0.05F;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Style = "font-size: 7pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtEndereco.Text = "Endereço";
            this.txtEndereco.Top = 0.2F;
            this.txtEndereco.Width = 4.5F;
            // 
            // txtCidade
            // 
            this.txtCidade.DataField = "CIDADE";
            this.txtCidade.Height = 0.13F;
            this.txtCidade.Left = 0.05F;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Style = "font-size: 7pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtCidade.Text = "CEP – Cidade/UF";
            this.txtCidade.Top = 0.33F;
            this.txtCidade.Width = 4.5F;
            // 
            // txtContato
            // 
            this.txtContato.DataField = "TELEFONE";
            this.txtContato.Height = 0.13F;
            this.txtContato.Left = 0.05F;
            this.txtContato.Name = "txtContato";
            this.txtContato.Style = "font-size: 7pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtContato.Text = "Telefone – e-mail";
            this.txtContato.Top = 0.46F;
            this.txtContato.Width = 4.5F;
            // 
            // txtDocumentos
            // 
            this.txtDocumentos.DataField = "CNPJ";
            this.txtDocumentos.Height = 0.13F;
            this.txtDocumentos.Left = 0.05F;
            this.txtDocumentos.Name = "txtDocumentos";
            this.txtDocumentos.Style = "font-size: 7pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.txtDocumentos.Text = "CNPJ: 99.999.999/9999-99 – OAB";
            this.txtDocumentos.Top = 0.59F;
            this.txtDocumentos.Width = 4.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // CompanyInfoHeader
            // 
            this.MasterReport = false;
            xmlDataSource1.RecordsetPattern = "//NOTA/EMISSOR/ESCRITORIO";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.63F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
