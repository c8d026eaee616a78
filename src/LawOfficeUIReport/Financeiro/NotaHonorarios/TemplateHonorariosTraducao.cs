/*
 * Looks up translated text for a numeric item id among the ITEM children of a settable XML node,
 * returning success as a bool and the text through an out parameter.
 */
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaHonorarios
{
    public class TemplateHonorariosTraducao : TemplateHonorariosBase
    {
        /// <summary>Itens de tradução (IDDOMINIO) dos sumários por funcionário.</summary>
        public enum IdentificadorItem { Valor = 13, TempoTrabalhadoPorFunc = 18, HorasPorFuncionario = 19, Horas = 20 }

        public string Parametros { get; set; }

        public virtual XmlNode TraducaoXML { get; set; }


        protected bool TryItemTraducao(int id, out string text)
        {
            // The out parameter must be assigned on every path, so a false result always leaves
            // text null, including when TraducaoXML is null.
            text = null;
            XmlNode el = null;
            if (TraducaoXML != null)
            {
                // For id 13 the query is ./ITEM[@IDDOMINIO='13'], which searches only direct
                // children and takes the first match.
                if ((el = TraducaoXML.SelectSingleNode("./ITEM[@IDDOMINIO='" + id.ToString() + "']")) != null)
                {
                    text = el.InnerText;
                    return true;
                }
            }
            return false;
        }
    }
}
