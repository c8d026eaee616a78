/*
 * Base ActiveReports report for fee notes that reads its data through an XML data source. Helpers
 * run XPath queries against either the first record node or the record at the source's current
 * position. A formatter turns date text boxes into typed date values. The logo property is backed
 * by a static field, so every instance shares the last logo set.
 */
using System.Xml;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports;
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios
{
    public class TemplateHonorariosBase : ActiveReport
    {
        /// <summary>Sumário por funcionário [1] ou por valor [2].</summary>
        public enum enumTipoSumario { PorFuncionario = 1, PorValor = 2 }

        private static CultureInfo culturaPTBR = new CultureInfo("pt-br", false);
        private static CultureInfo culturaENUS = new CultureInfo("en-US", false);
        private static CultureInfo culturaEURO = new CultureInfo("de-AT", false);

        #region Campos
        
        private static System.Drawing.Image _logo = null;

        public System.Drawing.Image Logo
        {
            set { _logo = value; }
            get { return _logo; }
        }

        #endregion

        /// <summary>
        /// XMLDataSource que contém os dados que alimentão o relatório
        /// </summary>
        public XMLDataSource XMLDataSource
        {
            // The cast yields null when DataSource is null and throws InvalidCastException when it
            // holds another source type.
            get { return (XMLDataSource)DataSource; }
        }

        /// <summary>
        /// Obtém o primeiro Node do DataSet, o primeiro nó do objeto retornado pelo SP em XML no banco de dados.
        /// </summary>
        /// <returns>XmlNode, Primeiro nó do DataSet</returns>
        protected XmlNode GetFirstNode()
        {
            // With no records this is null, and isNodeExists and SelectNodes then return false and
            // null.
            if (XMLDataSource.NodeList.Count <= 0)
                return null;
            else
                return XMLDataSource.NodeList[0];
        }

        protected bool isNodeExists(string xpath)
        {
            var node = GetFirstNode();
            if (node == null)
                return false;
            else
                return node.SelectNodes(xpath).Count > 0;
        }
        
        protected XmlNodeList SelectNodes(string xpath)
        {
            var node = GetFirstNode();
            if (node == null)
                return null;
            return node.SelectNodes(xpath);
        }
        
        protected bool isDetailNodeExists(string xpath)
        {
            try
            {
                // Any exception, such as a position past the end or an invalid XPath, is swallowed
                // and reported as false.
                return XMLDataSource.NodeList[XMLDataSource.CurrentPosition].SelectNodes(xpath).Count > 0;
            }
            catch { }
            return false;
        }

        protected XmlNode GetDetailNode(string xpath)
        {
            try
            {
                // Guards a position at or past the record count; other failures fall to the catch
                // and also yield null.
                if (XMLDataSource.CurrentPosition >= XMLDataSource.NodeList.Count)
                    return null ;
                return XMLDataSource.NodeList[XMLDataSource.CurrentPosition].SelectSingleNode(xpath);
            }
            catch { }
            return null;
        }

        protected void FormatDateTimeTextBoxs(params TextBox[] texts)
        {
            foreach(var text in texts)
            { // só formata se não tiver sido formatado ainda
                // Tag holds the parsed date once a box is formatted, so repeat calls skip it; the
                // " ---- " placeholder is never parsed.
                if(text.Tag == null && text.Text != " ---- ")
                {
                    try
                    {
                        // Parsing and the short date pattern both come from the current thread
                        // culture; unparsable text throws and the box keeps its text.
                        DateTime dt = DateTime.Parse(text.Text);
                        text.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern; 
                        // Text is cleared so the box shows Value through OutputFormat instead of
                        // the raw string.
                        text.Text = "";
                        text.Value = dt;
                        text.Tag = dt;
                    }
                    catch
                    { /* se nao da pra converter apenas mantenha original */ }
                }
            }
        }
    }
}
