using System;
using System.Xml;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace LawOfficeUIReport.Financeiro.NotaDespesas
{
	public class TemplateDespesasBase : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>Onde o detalhe de despesas mostra o total: no fim de cada caso ou no fim do relatório.</summary>
		public enum enumTipoSumario { NoFinalDoCaso = 1, NoFinalDoRelatorio = 2 }

		/// <summary>
		/// Cultures are shared by all instances and created once. Passing false means user
		/// overrides from the machine's regional settings are ignored.
		/// </summary>
		private static CultureInfo culturaPTBR = new CultureInfo("pt-br", false);
		private static CultureInfo culturaENUS = new CultureInfo("en-US", false);
		private static CultureInfo culturaEURO = new CultureInfo("de-AT", false);

		/// <summary>
		/// The field is static, so setting Logo on one report changes the logo for every report
		/// built on this base.
		/// </summary>
		private static Image _logo = null;

		public Image Logo
		{
			get
			{
				return _logo;
			}
			set
			{
				_logo = value;
			}
		}

		public DataDynamics.ActiveReports.DataSources.XMLDataSource XMLDataSource
		{
			get
			{
				// Throws InvalidCastException if DataSource is not an XMLDataSource.
				return (DataDynamics.ActiveReports.DataSources.XMLDataSource)this.DataSource;
			}
		}

		/// <summary>
		/// Recupera o nó principal que pode ser utilizado para montar as demais buscas
		/// </summary>
		/// <returns>Retorna o nó principal. Caso retorne NULL não existe nenhum nó</returns>
		protected XmlNode GetFirstNode()
		{
			if (this.XMLDataSource.NodeList.Count > 0)
			{
				return this.XMLDataSource.NodeList[0];
			}

			return null;
		}

		/// <summary>
		/// XPath is evaluated relative to the first record, not the current one.
		/// </summary>
		protected bool isNodeExists(string xpath)
		{
			XmlNode firstNode = this.GetFirstNode();
			if (firstNode == null)
				return false;

			return firstNode.SelectNodes(xpath).Count > 0;
		}

		protected XmlNodeList SelectNodes(string xpath)
		{
			XmlNode firstNode = this.GetFirstNode();
			if (firstNode == null)
				return null;

			return firstNode.SelectNodes(xpath);
		}

		/// <summary>
		/// Any failure, including a position past the end of the list, is reported as false.
		/// </summary>
		protected bool isDetailNodeExists(string xpath)
		{
			try
			{
				return (this.XMLDataSource.NodeList[this.XMLDataSource.CurrentPosition]
					.SelectNodes(xpath).Count > 0);
			}
			catch
			{
				return false;
			}
		}

		protected XmlNode GetDetailNode(string xpath)
		{
			try
			{
				// CurrentPosition can be past the last node once fetching has ended, so that case
				// returns null before indexing.
				if (this.XMLDataSource.CurrentPosition >= this.XMLDataSource.NodeList.Count)
					return null;

				return this.XMLDataSource.NodeList[this.XMLDataSource.CurrentPosition].SelectSingleNode(xpath);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Método que recebe uma lista com nomes de componentes TextBoxs que deverão ser formatados como DateTime
		/// </summary>
		/// <param name="texts">Lista com os textbox</param>
		protected void FormatDateTimeTextBoxs(params DataDynamics.ActiveReports.TextBox[] texts)
		{
			foreach (DataDynamics.ActiveReports.TextBox text in texts)
			{
				// Tag marks a box already converted, so a box formatted in an earlier pass is not
				// parsed again.
				if (text.Tag == null)
				{
					try
					{
						// Text that cannot be parsed as a date throws here, and the box is left
						// unchanged.
						DateTime dtTmp = DateTime.Parse(text.Text);

						text.OutputFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
						// Text is cleared so that Value, shown with the current culture's short
						// date pattern, is what gets printed.
						text.Text = "";
						text.Value = dtTmp;

						text.Tag = dtTmp;
					}
					catch
					{
					}
				}
			}
		}
	}
}
