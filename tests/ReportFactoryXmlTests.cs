/*
 * Builds small fee-note documents in memory from nested contract, case and item strings, runs the
 * static ReportFactory rewrites on them, and checks the resulting node order through XPath. One
 * test moves the prepaid items (BANCOHORAS 1) into a BANCOHONORARIOS section with its own
 * summaries. The other builds the per-professional and per-price-table summaries under HONORARIOS
 * and checks their sort order.
 */
using System.Linq;
using System.Xml;
using LawOfficeUIReport.Financeiro;
using Xunit;

namespace LawOffice.Tests
{
    /// <summary>The XML rewriting that MontaRelatorioHonorarios does before the fee note runs.</summary>
    public class ReportFactoryXmlTests
    {
        /// <summary>
        /// Every item has 60 minutes; only the date, name, bank flag and price table vary between
        /// items.
        /// </summary>
        private static string Item(string nome, string data, int banco, string tabela) =>
            $"<ITEM><DATA>{data}</DATA><NOME>{nome}</NOME><MINUTOS>60</MINUTOS><BANCOHORAS>{banco}</BANCOHORAS><IDTABELAPRECO>{tabela}</IDTABELAPRECO></ITEM>";

        private static string Caso(int id, string titulo, params string[] itens) =>
            $"<CASO ID='{id}'><TITULO>{titulo}</TITULO><PLANILHAHORAS>{string.Concat(itens)}</PLANILHAHORAS></CASO>";

        private static string Contrato(int id, string titulo, params string[] casos) =>
            $"<CONTRATO ID='{id}'><TITULO>{titulo}</TITULO><CASOS>{string.Concat(casos)}</CASOS></CONTRATO>";

        private static XmlDocument Nota(params string[] contratos)
        {
            var xml = new XmlDocument();
            xml.LoadXml($"<NOTAS><NOTA><HONORARIOS><PORCONTRATO>{string.Concat(contratos)}</PORCONTRATO></HONORARIOS></NOTA></NOTAS>");
            return xml;
        }

        /// <summary>
        /// Returns the inner text of each matched node in document order, so the assertions check
        /// the order as well as the values.
        /// </summary>
        private static string[] Textos(XmlNode no, string xpath) =>
            no.SelectNodes(xpath).Cast<XmlNode>().Select(n => n.InnerText).ToArray();

        [Fact]
        public void Separa_MovesPrepaidItemsToBancoHonorarios_SortedByTitleNameAndDate()
        {
            // Contracts and cases are given out of title order, and five of the six items have
            // BANCOHORAS 1.
            var xml = Nota(
                Contrato(2, "Z contrato", Caso(20, "Caso Z", Item("Bruno", "2024-03-02", 1, "1"), Item("Ana", "2024-03-05", 0, "1"))),
                Contrato(1, "A contrato",
                    Caso(11, "Caso B", Item("Carla", "2024-03-09", 1, "2"), Item("Ana", "2024-03-08", 1, "3"), Item("Ana", "2024-03-01", 1, "1")),
                    Caso(10, "Caso A", Item("Bruno", "2024-03-04", 1, "1"))));

            ReportFactory.SeparaPlanilhaHorasDeBancoHorasXmlDataSource(xml);

            var nota = xml.SelectSingleNode("//NOTA");
            // Only Ana's item with BANCOHORAS 0 stays among the billed hours.
            Assert.Equal(new[] { "Ana" }, Textos(nota, "HONORARIOS//ITEM/NOME"));
            var banco = nota.SelectSingleNode("BANCOHONORARIOS");
            Assert.Equal(new[] { "A contrato", "Z contrato" }, Textos(banco, "PORCONTRATO/CONTRATO/TITULO"));
            Assert.Equal(new[] { "Caso A", "Caso B" }, Textos(banco, "PORCONTRATO/CONTRATO[@ID='1']/CASOS/CASO/TITULO"));
            // Case 11's items are given on 09, 08 and 01 and come out in date order.
            Assert.Equal(new[] { "2024-03-01", "2024-03-08", "2024-03-09" }, Textos(banco, "PORCONTRATO/CONTRATO/CASOS/CASO[@ID='11']/PLANILHAHORAS/ITEM/DATA"));
            // The summary lists Ana on 01 and 08, then Bruno on 02 and 04, then Carla on 09, which
            // is name order and then date order.
            Assert.Equal(new[] { "2024-03-01", "2024-03-08", "2024-03-02", "2024-03-04", "2024-03-09" }, Textos(banco, "SUMARIOPORFUNCIONARIO/ITEM/DATA"));
            // The price-table summary follows the same order, so its tables read Ana 1 and 3,
            // Bruno 1 and 1, and Carla 2.
            Assert.Equal(new[] { "1", "3", "1", "1", "2" }, Textos(banco, "SUMARIOPORFUNCIONARIOTABPRECO/ITEM/IDTABELAPRECO"));
        }

        [Fact]
        public void Sumariza_OrdersByNameThenPriceTableAsText()
        {
            var xml = Nota(Contrato(1, "C", Caso(10, "K",
                Item("Bruno", "2024-03-01", 0, "9"), Item("Ana", "2024-03-02", 0, "9"), Item("Ana", "2024-03-03", 0, "10"))));

            ReportFactory.SumarizaPlanilhaHorasXmlDataSource(xml);
            ReportFactory.SumarizaPlanilhaFuncTabPrecoHorasXmlDataSource(xml);

            var honorarios = xml.SelectSingleNode("//NOTA/HONORARIOS");
            Assert.Equal(new[] { "Ana", "Ana", "Bruno" }, Textos(honorarios, "SUMARIOPORFUNCIONARIO/ITEM/NOME"));
            // The ids compare as text, so for Ana "10" sorts before "9".
            Assert.Equal(new[] { "10", "9", "9" }, Textos(honorarios, "SUMARIOPORFUNCIONARIOTABPRECO/ITEM/IDTABELAPRECO"));
            // Summarizing only adds nodes, so the three original items stay under PORCONTRATO.
            Assert.Equal(3, honorarios.SelectNodes("PORCONTRATO//ITEM").Count);
        }
    }
}
