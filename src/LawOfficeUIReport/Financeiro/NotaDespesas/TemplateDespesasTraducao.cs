using System;
using System.Xml;

namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
	/// <summary>
	/// Classe que implementa o template base e já trabalha com o recebimento de uma string traduzida que 
	/// poderá ser utilizada quando o relatório final for multi-lingue
	/// </summary>
	public class TemplateDespesasTraducao : TemplateDespesasBase
	{
		public string Parametros { get; set; }

		public virtual XmlNode TraducaoXML { get; set; }

		/// <summary>
		/// Método que retorna o texto traduzido do XML serializado que o serializa
		/// </summary>
		/// <param name="id">Id do domínio com o texto traduzido a que desejamos buscar</param>
		/// <param name="text">O texto traduzido</param>
		/// <returns>True para encontrado e False para não encontrado</returns>
		protected bool TryItemTraducao(Int32 id, out String text)
		{
			text = null;

			XmlNode node = null;
			if (this.TraducaoXML != null)
			{
				// The id is an integer, so the string built into the XPath holds only digits. Only
				// direct ITEM children of the translation node are searched.
				node = this.TraducaoXML.SelectSingleNode("./ITEM[@IDDOMINIO='" + id.ToString() + "']");
				if (node != null)
				{
					// When the ITEM is found, its InnerText is returned even if it is empty, and
					// the caller's label is overwritten with it.
					text = node.InnerText;

					return true;
				}
			}

			return false;
		}
	}
}
