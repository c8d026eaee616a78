/*
 * Builds the expense and fee note reports from an XmlDocument. The document is saved to a
 * temporary file, and the report's XML data source is bound to that file with each //NOTAS/NOTA
 * element as one record. With no export path the report opens in the viewer and the method returns
 * null. Otherwise the report runs, is exported as PDF to the path, and the PDF bytes are read back
 * from that file. The fee path first rewrites the XML so bank-hours items move into their own
 * BANCOHONORARIOS tree before the per-employee summaries are built. Expense attachments that are
 * PDFs are rasterised into one PNG per page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Viewer;
using LawOfficeUIReport.Financeiro.NotaDespesas.Anexos;
using LawOfficeUIReport.Financeiro.NotaDespesas;
using LawOfficeUIReport.Common;
using TORMETO.LawOffice.Messages;
using System.Drawing;
using System.Linq;
using System.Xml.XPath;
using System.Globalization;
using System.Diagnostics;
using System.Windows.Forms;
using ConceptCave.WaitCursor;
using TORMETO.Framework;
using Aspose.Pdf.Devices;

namespace LawOfficeUIReport.Financeiro
{
    public class ReportFactory
    {
        /// <summary>
        /// Monta o TemplateHeaderFooter a partir do XmlDocument parametrizado e retorna o PDF do Relatório em memória.
        /// </summary>
        /// <param name="xmlDoc">Implementação do XmlDocument</param>
        /// <param name="logo">Imagem que deve ser utilizada como Logo</param>
        /// <param name="pathTemp">Caminho Temporário, para salvar o XmlDocument antes de converter</param>
        /// <returns>Array de bytes no PDF Gerado</returns>
        public static byte[] MontaRelatorioDespesas(XmlDocument xmlDoc, System.Drawing.Image logo, string pathTemp, string exportPath, params MAnexoComBytes[] anexos)
        {
            // All work runs inside this using block, so the StCursor object is disposed when the
            // build finishes or throws.
            using (new StCursor(Cursors.WaitCursor, new TimeSpan(0, 0, 0, 0, 100)))
            {
                // A null document skips everything and the method returns null.
                if (xmlDoc != null)
                {
                    // Verificar se o arquivo existe e se exite, excluí-lo
                    if (File.Exists(pathTemp))
                        File.Delete(pathTemp);

                    // Salva o relatório no caminho temporário
                    xmlDoc.Save(pathTemp);

                    // The template receives the expanded attachment list, with each PDF split into
                    // page images. The viewer and the export loop below use the raw anexos array.
                    var customReport = new TemplateHeaderFooter
                    {
                        Logo = logo,
                        AnexosDespesas = ReportFactory.ExtractImgsFromAnexos(anexos)
                    };

                    // Null when the report has no DataSource assigned; a DataSource of another
                    // type would already have thrown in the cast.
                    if (customReport.XMLDataSource == null)
                        throw new BusinessException("Erro ao abrir o relatório de despesas");

                    customReport.XMLDataSource.FileURL = pathTemp;
                    // The report reads the file at FileURL, so the document must be saved before
                    // this binding is used.
                    customReport.XMLDataSource.RecordsetPattern = "//NOTAS/NOTA";



                    if (string.IsNullOrEmpty(exportPath))
                    {
                        // The viewer path falls through to the forced collection and returns null.
                        LawOfficeUIReport.Common.Viewer.ShowReport(customReport, "Nota de Despesas", anexos);
                    }
                    else
                    {
                        var exportFileDirectory = ReportFactory.ExtraiPastaDoCaminho(exportPath);

                        PdfExport export = new PdfExport();

                        //cria o diretorio caso não exista
                        Directory.CreateDirectory(exportFileDirectory);

                        // The report must run before its Document has pages to append to or
                        // export.
                        customReport.Run();

                        if (anexos != null && anexos.Count() > 0 && customReport != null)
                        {
                            var tmpl = customReport as TemplateHeaderFooter;

                            if (tmpl != null)
                            {
                                // Attachment pages are appended only when the template reports
                                // economy attachments; otherwise the PDF holds just the report
                                // pages.
                                if (tmpl.HasAnexosEconomia)
                                {
                                    foreach (var a in anexos)
                                    {
                                        try
                                        {
                                            // Each raw attachment is rendered with index 0, and
                                            // only the first page of its document is appended.
                                            // Sharing PageSettings makes that page match the
                                            // report's page size.
                                            var itemAnexo = new LawOfficeUIReport.Financeiro.NotaDespesas.Anexos.AnexosImagemRetrato(0, a);
                                            itemAnexo.PageSettings = customReport.PageSettings;
                                            itemAnexo.Run();

                                            customReport.Document.Pages.Add(itemAnexo.Document.Pages[0]);

                                            itemAnexo = null;
                                        }
                                        catch (Exception exAdd)
                                        {
                                            // On any failure the report reference is dropped and a
                                            // collection is forced before rethrowing, with the
                                            // original exception kept as the inner exception.
                                            customReport = null;
                                            System.GC.Collect();
                                            System.GC.WaitForPendingFinalizers();
                                            throw new Exception(string.Format("Erro na exibição do relatório: {0}", exAdd.Message), exAdd);
                                        }
                                    }
                                }
                            }
                        }

                        // This writes the PDF to exportPath and overwrites an existing file
                        // there. The bytes are then read back from that file.
                        export.Export(customReport.Document, exportPath);

                        customReport = null;
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();

                        // The returned bytes are the file just written to exportPath, read whole.
                        return ReportFactory.ReadFile(exportPath);
                    }
                }

                // Reached on the viewer path and when xmlDoc is null.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            return null;
        }

        internal static byte[] ReadFile(string fileName)
        {
            FileStream f = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // The length is cast to int and a single Read call fills the buffer.
            int size = (int)f.Length;
            byte[] data = new byte[size];
            size = f.Read(data, 0, size);
            f.Close();

            return data;
        }

        /// <summary>
        /// Fee note counterpart of MontaRelatorioDespesas, with no attachments. The three XML
        /// rewrites run before Save because the report reads only the saved file. The separation
        /// must come first: it removes bank-hours items, so the two summaries that follow list only
        /// the remaining items.
        /// </summary>
        public static byte[] MontaRelatorioHonorarios(XmlDocument xmlDoc, System.Drawing.Image logo, string pathTemp, string exportPath)
        {
            using (new StCursor(Cursors.WaitCursor, new TimeSpan(0, 0, 0, 0, 100)))
            {
                if (xmlDoc != null)
                {
                    // Verificar se o arquivo existe e se exite, excluí-lo
                    if (File.Exists(pathTemp))
                        File.Delete(pathTemp);


                    SeparaPlanilhaHorasDeBancoHorasXmlDataSource(xmlDoc);
                    SumarizaPlanilhaHorasXmlDataSource(xmlDoc);
                    SumarizaPlanilhaFuncTabPrecoHorasXmlDataSource(xmlDoc);

                    //Salva o relatório no caminho temporário
                    xmlDoc.Save(pathTemp);

                    // This is the fee template from the Novo namespace, not the expense
                    // TemplateHeaderFooter.
                    var customReport = new NotaHonorarios.Novo.TemplateHeaderFooter { Logo = logo };

                    if (customReport.XMLDataSource == null)
                        throw new BusinessException("Erro ao abrir o relatório de honorários");

                    customReport.XMLDataSource.FileURL = pathTemp;
                    customReport.XMLDataSource.RecordsetPattern = "//NOTAS/NOTA";

                    if (string.IsNullOrEmpty(exportPath))
                    {
                        LawOfficeUIReport.Common.Viewer.ShowReport(customReport, "Nota de Honorários", null);
                    }
                    else
                    {
                        var exportFileDirectory = ReportFactory.ExtraiPastaDoCaminho(exportPath);

                        PdfExport export = new PdfExport();

                        //cria o diretorio caso não exista
                        Directory.CreateDirectory(exportFileDirectory);

                        customReport.Run();

                        // Unlike the expense path, this path forces no collection before reading
                        // the file back.
                        export.Export(customReport.Document, exportPath);

                        return ReportFactory.ReadFile(exportPath);

                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns everything before the last backslash, for example "a\\b\\nota.pdf" gives "a\\b".
        /// A path without a backslash makes pos -1, and Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string ExtraiPastaDoCaminho(string fullPath)
        {
            int pos = fullPath.LastIndexOf("\\");
            return fullPath.Substring(0, pos);
        }



        /// <summary>
        /// For each NOTA, moves every PLANILHAHORAS item whose BANCOHORAS is 1 out of HONORARIOS
        /// into a new BANCOHONORARIOS element appended to the NOTA. That element holds a
        /// PORCONTRATO tree and two flat summaries. The tree rebuilds only the contracts and cases
        /// that had such items, from clones stripped of their other cases and items. The maps are
        /// cleared for each NOTA, so groups never cross notes.
        /// </summary>
        internal static void SeparaPlanilhaHorasDeBancoHorasXmlDataSource(XmlDocument xmlDoc)
        {
            var lstRoNota = xmlDoc.DocumentElement.SelectNodes("//NOTAS/NOTA");

            var mapaNodeRefContratos = new Dictionary<int, XmlNode>();
            var mapaContratos = new Dictionary<int, MRptRelatorioHonorariosContrato>();

            foreach (XmlNode nodRoNota in lstRoNota)
            {
                mapaNodeRefContratos.Clear();
                mapaContratos.Clear();

                // descendant::ITEM also matches ITEMs nested below PLANILHAHORAS, but the
                // ParentNode chain below assumes a direct child.
                var lstNodBankHonorariosItems = nodRoNota.SelectNodes("./HONORARIOS/PORCONTRATO/CONTRATO/CASOS/CASO/PLANILHAHORAS/descendant::ITEM[BANCOHORAS=1]");
                if (lstNodBankHonorariosItems.Count > 0)
                {
                    foreach (XmlNode nodItemPlanilhaHoras in lstNodBankHonorariosItems)
                    {
                        // Four levels up from the ITEM is the CONTRATO element, and two levels up
                        // is the CASO.
                        var nodContrato = nodItemPlanilhaHoras.ParentNode.ParentNode.ParentNode.ParentNode;
                        var nodCaso = nodItemPlanilhaHoras.ParentNode.ParentNode;
                        var cdCaso = 0;
                        var cdContrato = 0;
                        // Both ancestors must carry an ID attribute, or the indexer returns null
                        // and .Value throws. If either ID is not an integer, the item is skipped
                        // but is still removed below.
                        if (int.TryParse(nodContrato.Attributes["ID"].Value, out cdContrato) &&
                        int.TryParse(nodCaso.Attributes["ID"].Value, out cdCaso))
                        {
                            XmlNode nodPorContrato = null;
                            XmlNode nodPorCaso = null;
                            MRptRelatorioHonorariosContrato feContrato = null;
                            MRptRelatorioHonorariosCaso feCaso = null;
                            if (!mapaContratos.TryGetValue(cdContrato, out feContrato))
                            {
                                // Arvore Contrato/ Casos
                                nodPorContrato = mapaNodeRefContratos[cdContrato] = nodContrato.CloneNode(true);
                                // The first item of a contract clones the whole CONTRATO and
                                // empties its CASOS, dropping its children and attributes. Only
                                // cases met later are appended back.
                                nodPorContrato["CASOS"].RemoveAll();

                                // Repositorio pra facilitar sumarios (por funcionario, tabPreco, etc)
                                feContrato = new MRptRelatorioHonorariosContrato
                                {
                                    cdContrato = cdContrato,
                                    dsTitulo = nodContrato["TITULO"].InnerText,
                                    NodeRef = nodPorContrato,
                                    Casos = new Dictionary<int, MRptRelatorioHonorariosCaso>(),
                                };
                                mapaContratos.Add(cdContrato, feContrato);
                            }

                            if (!feContrato.Casos.TryGetValue(cdCaso, out feCaso))
                            {
                                nodPorCaso = nodCaso.CloneNode(true);
                                // Likewise, the first item of a case clones the CASO with an empty
                                // PLANILHAHORAS, ready to receive only the bank-hours items.
                                nodPorCaso["PLANILHAHORAS"].RemoveAll();

                                feCaso = new MRptRelatorioHonorariosCaso
                                {
                                    cdCaso = cdCaso,
                                    dsTitulo = nodPorCaso["TITULO"].InnerText,
                                    NodeRef = nodPorCaso,
                                    PlanilhaHoras = new List<MRptRelatorioHonorariosItem>()
                                };
                                feContrato.Casos.Add(cdCaso, feCaso);
                            }

                            var nodNovoItemPlanilhaHoras = nodItemPlanilhaHoras.CloneNode(true);
                            feCaso.PlanilhaHoras.Add(
                                new MRptRelatorioHonorariosItem
                                {
                                    dsNomeFuncionario = nodNovoItemPlanilhaHoras["NOME"].InnerText.Trim(),
                                    dsTitulo = nodNovoItemPlanilhaHoras["TITULO"] != null ? nodNovoItemPlanilhaHoras["TITULO"].InnerText : "",
                                    dtVencimento = DateTime.Parse(nodNovoItemPlanilhaHoras["DATA"].InnerText, CultureInfo.InvariantCulture),
                                    isBancoHoras = true,
                                    cdTabelaPreco = nodNovoItemPlanilhaHoras["IDTABELAPRECO"] != null ? int.Parse(nodNovoItemPlanilhaHoras["IDTABELAPRECO"].InnerText) : 0,
                                    NodeRef = nodNovoItemPlanilhaHoras
                                });
                        }

                        // The original leaves HONORARIOS here, whether or not its IDs parsed, so
                        // HONORARIOS ends up holding no bank-hours items.
                        nodItemPlanilhaHoras.ParentNode.RemoveChild(nodItemPlanilhaHoras);
                    }

                    // No BANCOHONORARIOS is added when no item had parsable IDs.
                    if (mapaContratos.Count > 0)
                    {
                        var eNewBankHonorarios = nodRoNota.OwnerDocument.CreateElement("BANCOHONORARIOS");
                        var nodPorContrato = nodRoNota.OwnerDocument.CreateElement("PORCONTRATO");

                        // Insere Contratos e Casos ordenados
                        mapaContratos.Values.OrderBy(o => o.dsTitulo).ToList().ForEach(feContrato =>
                        {
                            if (feContrato.Casos != null && feContrato.Casos.Count > 0)
                            {
                                feContrato.Casos.Values.OrderBy(oo => oo.dsTitulo).ToList().ForEach(feCaso =>
                                {
                                    if (feCaso.PlanilhaHoras != null && feCaso.PlanilhaHoras.Count > 0)
                                    {
                                        feCaso.PlanilhaHoras.OrderBy(ooo => ooo.dsNomeFuncionario).ThenBy(tb => tb.dtVencimento).ToList().ForEach(fePlanilha =>
                                        {
                                            feCaso.NodeRef["PLANILHAHORAS"].AppendChild(fePlanilha.NodeRef);
                                        });
                                    }

                                    feContrato.NodeRef["CASOS"].AppendChild(feCaso.NodeRef);
                                });
                            }

                            // Contracts are appended even when they have no cases, although in
                            // practice each one has at least one, since it is created only from an
                            // item.
                            nodPorContrato.AppendChild(feContrato.NodeRef);
                        });

                        eNewBankHonorarios.AppendChild(nodPorContrato);

                        // Trata o Sumario de Planilha de Horas Por Funcionario
                        if (mapaContratos.Count > 0)
                        {
                            var eSumarioFuncs = nodRoNota.OwnerDocument.CreateElement("SUMARIOPORFUNCIONARIO");

                            mapaContratos.Values
                                .SelectMany(s => s.Casos.Values)
                                .SelectMany(ss => ss.PlanilhaHoras)
                                .OrderBy(o => o.dsNomeFuncionario)
                                .ThenBy(t => t.dtVencimento)
                                .ToList().ForEach(fe =>
                                {
                                    // Each NodeRef is already placed in the PORCONTRATO tree and a
                                    // node can have only one parent, so the summaries append
                                    // further clones.
                                    eSumarioFuncs.AppendChild(fe.NodeRef.CloneNode(true));
                                });

                            eNewBankHonorarios.AppendChild(eSumarioFuncs);
                        }

                        // Trata o Sumario de Planilha de Horas Por Funcionario e Tabela de Preço
                        if (mapaContratos.Count > 0)
                        {
                            var eSumarioFuncs = nodRoNota.OwnerDocument.CreateElement("SUMARIOPORFUNCIONARIOTABPRECO");

                            mapaContratos.Values
                                .SelectMany(s => s.Casos.Values)
                                .SelectMany(ss => ss.PlanilhaHoras)
                                .OrderBy(o => o.dsNomeFuncionario)
                                .ThenBy(t1 => t1.cdTabelaPreco)
                                .ThenBy(t => t.dtVencimento)
                                .ToList().ForEach(fe =>
                                {
                                    eSumarioFuncs.AppendChild(fe.NodeRef.CloneNode(true));
                                });

                            eNewBankHonorarios.AppendChild(eSumarioFuncs);
                        }

                        // BANCOHONORARIOS becomes a sibling of HONORARIOS under the NOTA.
                        nodRoNota.AppendChild(eNewBankHonorarios);
                    }
                }
            }
        }

        /// <summary>
        /// Grouping record for one contract: the title used for sorting, the stripped clone that
        /// receives cases, and the cases keyed by case ID.
        /// </summary>
        internal class MRptRelatorioHonorariosContrato
        {
            public string dsTitulo { get; set; }
            public int cdContrato { get; set; }
            public XmlNode NodeRef { get; set; }
            public Dictionary<int, MRptRelatorioHonorariosCaso> Casos { get; set; }
        }
        /// <summary>
        /// Grouping record for one case: its title, the stripped clone that receives items, and the
        /// item list.
        /// </summary>
        internal class MRptRelatorioHonorariosCaso
        {
            public string dsTitulo { get; set; }
            public int cdCaso { get; set; }
            public XmlNode NodeRef { get; set; }
            public List<MRptRelatorioHonorariosItem> PlanilhaHoras { get; set; }
        }
        /// <summary>
        /// Sort keys extracted from one item, next to the clone that is actually inserted into the
        /// XML.
        /// </summary>
        internal class MRptRelatorioHonorariosItem
        {
            public string dsTitulo { get; set; }
            public DateTime dtVencimento { get; set; }
            public string dsNomeFuncionario { get; set; }
            public bool isBancoHoras { get; set; }
            public int cdTabelaPreco { get; set; }
            public XmlNode NodeRef { get; set; }
        }
        internal class MRptRelatorioAnexoItem
        {
            public string dsNome { get; set; }
            public MAnexoComBytes Anexo { get; set; }
        }
        /// <summary>
        /// For each NOTA, copies the direct ITEM children of every case's PLANILHAHORAS into a new
        /// SUMARIOPORFUNCIONARIO, sorted by NOME as text. The element is appended to HONORARIOS
        /// even when empty. A NOTA without a HONORARIOS child makes SelectSingleNode return null,
        /// and AppendChild then throws.
        /// </summary>
        internal static void SumarizaPlanilhaHorasXmlDataSource(XmlDocument xmlDoc)
        {
            foreach (XmlNode nodRoNota in xmlDoc.DocumentElement.SelectNodes("//NOTAS/NOTA"))
            {
                var nav = nodRoNota.CreateNavigator();
                var selCompile = nav.Compile("./HONORARIOS/PORCONTRATO/CONTRATO/CASOS/CASO/PLANILHAHORAS/ITEM");
                selCompile.AddSort("NOME", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Text);
                var nodIt = nav.Select(selCompile);


                var eSumarioFuncs = nodRoNota.OwnerDocument.CreateElement("SUMARIOPORFUNCIONARIO");
                while (nodIt.MoveNext())
                {
                    // The navigator comes from an XmlNode, so each result implements IHasXmlNode
                    // and yields the underlying node, which is cloned rather than moved.
                    var n = (nodIt.Current as IHasXmlNode).GetNode();
                    eSumarioFuncs.AppendChild(n.CloneNode(true));
                }

                nodRoNota.SelectSingleNode("HONORARIOS").AppendChild(eSumarioFuncs);
            }
        }

        /// <summary>
        /// Same as SumarizaPlanilhaHorasXmlDataSource, adding IDTABELAPRECO as a second text sort
        /// key and writing to SUMARIOPORFUNCIONARIOTABPRECO.
        /// </summary>
        internal static void SumarizaPlanilhaFuncTabPrecoHorasXmlDataSource(XmlDocument xmlDoc)
        {
            foreach (XmlNode nodRoNota in xmlDoc.DocumentElement.SelectNodes("//NOTAS/NOTA"))
            {
                var nav = nodRoNota.CreateNavigator();
                var selCompile = nav.Compile("./HONORARIOS/PORCONTRATO/CONTRATO/CASOS/CASO/PLANILHAHORAS/ITEM");
                selCompile.AddSort("NOME", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Text);
                selCompile.AddSort("IDTABELAPRECO", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Text);
                var nodIt = nav.Select(selCompile);


                var eSumarioFuncs = nodRoNota.OwnerDocument.CreateElement("SUMARIOPORFUNCIONARIOTABPRECO");
                while (nodIt.MoveNext())
                {
                    var n = (nodIt.Current as IHasXmlNode).GetNode();
                    eSumarioFuncs.AppendChild(n.CloneNode(true));
                }

                nodRoNota.SelectSingleNode("HONORARIOS").AppendChild(eSumarioFuncs);
            }
        }

        /// <summary>
        /// Shows the expense report in the viewer only. A callback passed to the viewer stamps a
        /// page counter on every page of the rendered document.
        /// </summary>
        public static void TestMontaRelatorioDespesas(XmlDocument xmlDoc, System.Drawing.Image logo, string pathTemp)
        {
            using (new StCursor(Cursors.WaitCursor, new TimeSpan(0, 0, 0, 0, 100)))
            {
                if (xmlDoc != null)
                {
                    // Verificar se o arquivo existe e se exite, excluí-lo
                    if (File.Exists(pathTemp))
                        File.Delete(pathTemp);

                    //Salva o relatório no caminho temporário
                    xmlDoc.Save(pathTemp);

                    var customReport = new TemplateHeaderFooter { Logo = logo };

                    if (customReport.XMLDataSource == null)
                        throw new BusinessException("Erro ao abrir o relatório de despesas");

                    customReport.XMLDataSource.FileURL = pathTemp;
                    customReport.XMLDataSource.RecordsetPattern = "//NOTAS/NOTA";

                    LawOfficeUIReport.Common.Viewer.ShowReport(customReport, "Nota de Despesas", _rpt =>
                    {
                        // numera total pagina
                        int pageIdx = 0;
                        // The count is read once before the loop, so every page shows the same
                        // total. With 3 pages, the second page gets "@@@@ Page 2 of 3".
                        int pageCount = _rpt.Document.Pages.Count;

                        foreach (Page page in _rpt.Document.Pages)
                        {
                            pageIdx++;
                            string text = String.Format("@@@@ Page {0} of " + pageCount.ToString(), pageIdx);

                            // this gets the size of the paragraph to be enclosed as textBolock
                            SizeF textBlock = page.MeasureParagraphHeight(text, page.Width, page.Font,
                            StringFormat.GenericTypographic);

                            // centers the text horizontally on the page
                            float posX = (page.Width - textBlock.Width) / 2;

                            // places the text at the bottom margin of the page
                            float posY = page.Height - page.Margins.Bottom;

                            page.DrawText(text, posX, posY, textBlock.Width, textBlock.Height);
                        }

                    }, null, null);
                }
            }
        }


        /// <summary>
        /// Returns an array where each PDF attachment, matched on dsTipoConteudo
        /// case-insensitively, is replaced by one entry per page, and other attachments pass
        /// through unchanged. A null input gives an empty array, and a null dsTipoConteudo throws.
        /// </summary>
        private static MAnexoComBytes[] ExtractImgsFromAnexos(params MAnexoComBytes[] anexos)
        {
            var lstReturn = new List<MAnexoComBytes>();
            if (anexos != null)
            {
                foreach (var anx in anexos)
                {
                    if (anx.dsTipoConteudo.ToLower() == "pdf")
                    {
                        var pdfAnexosImgs = ReportFactory.ExtractPDFImgs(anx);
                        if (pdfAnexosImgs != null && pdfAnexosImgs.Count > 0)
                            lstReturn.AddRange(pdfAnexosImgs);
                    }
                    else
                        lstReturn.Add(anx);
                }

            }
            return lstReturn.ToArray();
        }

        /// <summary>
        /// Each PDF is loaded with Aspose and its pages, numbered from 1, are rendered one by one
        /// to PNG at resolution 300. Each page becomes a copy of the source attachment's IDs and
        /// dates with the PNG bytes. dsTipoConteudo is still copied from the source.
        /// </summary>
        private static List<MAnexoComBytes> ExtractPDFImgs(params MAnexoComBytes[] pdfAnexos)
        {
            var lstReturn = new List<MAnexoComBytes>();

            foreach (var anexo in pdfAnexos)
            {
                using (var memoryInput = new MemoryStream(anexo.dnArquivo))
                {
                    memoryInput.Position = 0;

                    Aspose.Pdf.Document doc = new Aspose.Pdf.Document(memoryInput);

                    for (int pageNum = 1; pageNum <= doc.Pages.Count; pageNum++)
                    {
                        using (var pngOutput = new MemoryStream(1048576))
                        {
                            PageDevice deviceOutput = new PngDevice(new Aspose.Pdf.Devices.Resolution(300));
                            deviceOutput.Process(doc.Pages[pageNum], pngOutput);

                            // For a source named "laudo.pdf", page 2 gets dsNome "laudo_page2".
                            // Every page shares dsNomeArquivo "laudo.png".
                            lstReturn.Add(new MAnexoComBytes
                            {
                                cdAndamento = anexo.cdAndamento,
                                cdArquivista = anexo.cdArquivista,
                                cdDespesa = anexo.cdDespesa,
                                cdProcesso = anexo.cdProcesso,
                                dnArquivo = pngOutput.ToArray(),
                                dsNome = System.IO.Path.GetFileNameWithoutExtension(anexo.dsNomeArquivo) + "_page" + pageNum.ToString(),
                                dsTipoConteudo = anexo.dsTipoConteudo,
                                dtAnexo = anexo.dtAnexo,
                                dtArquivamento = anexo.dtArquivamento,
                                dsNomeArquivo = System.IO.Path.GetFileNameWithoutExtension(anexo.dsNomeArquivo) + ".png"
                            });
                            pngOutput.Close();
                        }
                    }

                }
            }

            return lstReturn;
        }
    }
}
