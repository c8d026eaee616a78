/*
 * Sets the page size and margins for an ActiveReports report, runs it with optional caller hooks
 * around the run, and shows the result in a pop-up viewer. ShowReport gets Letter, or failing that
 * A4, from the printer through GetLetterSize. If neither is found, or no printer is installed, it
 * falls back to a custom 8.5 × 11 inch page. CreateViewer adds PDF and XLS buttons, and
 * viewer_ToolClick matches their ids to export the shown document to a temp file and open it.
 * Attachments are run as separate reports, and their first pages are appended to the viewed
 * document.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Security;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Toolbar;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Document;
using TORMETO.LawOffice.Messages;

namespace LawOfficeUIReport.Common
{
    public class Viewer
    {
        /// <summary>
        /// Ids given to the added toolbar buttons; viewer_ToolClick compares the clicked tool's Id
        /// with these to choose the export format.
        /// </summary>
        private const int _PDFExportButtonId = 9001;
        private const int _XLSExportButtonId = 9002;

        /// <summary>
        /// Icons loaded once by the static constructor and shared by every viewer that CreateViewer
        /// builds; each viewer adds them to its own toolbar image list.
        /// </summary>
        private static System.Drawing.Image _XLSIcon;
        private static System.Drawing.Image _PDFIcon;

        static Viewer()
        {
            _XLSIcon = Properties.Resources.ico_excel;
            _PDFIcon = Properties.Resources.ico_acrobat;
        }

        /// <summary>
        /// Calls the full overload with no before-run or after-run hook.
        /// </summary>
        public static void ShowReport(ActiveReport report, string title, MAnexoComBytes[] anexosPath)
        {
            ShowReport(report, title, null, null, anexosPath);            
        }

        /// <summary>
        /// Page settings are set before actionBeforeRun, so the hook sees them and can change them.
        /// Run happens between the two hooks, and attachment pages are appended only after the main
        /// report has run, so they follow its last page. Exceptions from the hooks and from Run are
        /// rethrown wrapped, with the inner exception kept.
        /// </summary>
        public static void ShowReport(ActiveReport report, string title, Action<ActiveReport> actionAfterRun, Action<ActiveReport> actionBeforeRun, MAnexoComBytes[] anexos)
        {
            // Paper name quoted in error messages; only the printer branch sets it, so it stays
            // empty when no printer is installed.
            string papelUtilizado = string.Empty;            
            var showOnPrinter = false;

            // Check for default system printer and attempt to assign
            // letter size paper.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                // Null means neither Letter nor A4 was found, or reading the printer settings
                // threw.
                PaperSize pSize = GetLetterSize(report.Document.Printer);

                if (pSize != null)
                {
                    report.PageSettings.PaperKind = pSize.Kind;
                    papelUtilizado = pSize.PaperName;
                }
                else
                {
                    // Custom page of 8.5 × 11 inches, the same size as Letter, so the layout
                    // matches even without a matching paper entry.
                    papelUtilizado ="CUSTOM";
                    report.PageSettings.PaperKind = PaperKind.Custom;
                    report.PageSettings.PaperWidth = 8.5f;
                    report.PageSettings.PaperHeight = 11.0f;
                }
            }
            else
            {
                MessageBox.Show("Não foi possível identificar a impressora padrão do sistema.\r\n" +
                                "O Law Office irá utilizar um driver virtual para exibição do relatório.\r\n" +
                                "Após a configuração da impressora padrão, execute novamente o relatório.");               
                // Kept so that toolbar tool 2 can be hidden once the viewer is built.
                showOnPrinter = true;

                report.Document.Printer.PrinterName = string.Empty;
                report.PageSettings.PaperKind = PaperKind.Custom;
                report.PageSettings.PaperWidth = 8.5f;
                report.PageSettings.PaperHeight = 11.0f;
            }

            // Margins are in inches: on an 8.5 inch page, 0.5 on each side leaves 7.5 inches of
            // width.
            report.PageSettings.Margins.Left = report.PageSettings.Margins.Right = 0.5f;
            report.PageSettings.Margins.Top = report.PageSettings.Margins.Bottom = 0.3f;

            // Ensure we cache report to disk and not memory.
            report.Document.CacheToDisk = true;

            if (actionBeforeRun != null)
            {
                try
                {
                    actionBeforeRun.Invoke(report);
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro na execução da ação customizada. Detalhe: " + ex.Message, ex);
                }
            }

            try
            {
                report.Run();
            }
            catch (Exception ex)
            {
                report = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // The paper name ties a failure to the page size chosen, e.g. "Papel utilizado:
                // CUSTOM" from the fallback branch.
                throw new Exception(string.Format("Erro na exibição do relatório: {0}\r\nPapel utilizado: {1}", ex.Message, papelUtilizado), ex);
            }

            if (actionAfterRun != null)
            {
                try
                {
                    actionAfterRun.Invoke(report);
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro na execução da ação customizada. Detalhe: " + ex.Message, ex);
                }
            }

            DataDynamics.ActiveReports.Viewer.Viewer cparViewer = CreateViewer();            

            // The viewer shows the same Document the report rendered into, so pages added to
            // cparViewer.Document below land after the report's pages.
            cparViewer.Document = report.Document;
            cparViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.PageView;

            if (showOnPrinter)
            {
                cparViewer.Toolbar.Tools[2].Visible = false;
            }
                       

            // Attachments are appended only for TemplateHeaderFooter reports with
            // HasAnexosEconomia set; for any other report the array is ignored, even when it is
            // non-empty.
            if (anexos != null && anexos.Count() > 0 
                && report is LawOfficeUIReport.Financeiro.NotaDespesas.TemplateHeaderFooter 
                && (report as LawOfficeUIReport.Financeiro.NotaDespesas.TemplateHeaderFooter).HasAnexosEconomia)
            {
                foreach (var item in anexos)
                {
                    try
                    {
                        // Each attachment gets its own report with a one-item array and the main
                        // report's page settings, so the appended page shares its size and
                        // margins; only page 0 of each run is appended.
                        var anexosDespesaReport = new LawOfficeUIReport.Financeiro.NotaDespesas.Anexos.AnexosImagemRetrato(0,new[] {item});
                        anexosDespesaReport.PageSettings = report.PageSettings;
                        anexosDespesaReport.Run();
                        cparViewer.Document.Pages.Add(anexosDespesaReport.Document.Pages[0]);
                        anexosDespesaReport = null;
                    }
                    catch (Exception ex)
                    {
                        report = null;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();

                        // A failure on any attachment aborts the whole display, including pages
                        // already appended.
                        throw new Exception(string.Format("Erro na exibição do relatório: {0}\r\nPapel utilizado: {1}", ex.Message, papelUtilizado), ex);
                    }                    
                }                
            }

            LawOfficeUserInterface.Templates.PopUp.ShowPopUp(cparViewer, title, false, false);

            report = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Builds a new viewer on each call; the static ToolClick handler reaches the document
        /// through the sender, so one handler serves every viewer.
        /// </summary>
        private static DataDynamics.ActiveReports.Viewer.Viewer CreateViewer()
        {
            DataDynamics.ActiveReports.Viewer.Viewer viewer = new DataDynamics.ActiveReports.Viewer.Viewer();

            // Images.Add returns the new image's position in the toolbar image list, which becomes
            // the button's ImageIndex.
            var buttonPdf = new DataDynamics.ActiveReports.Toolbar.Button()
            {
                Visible = true,
                ToolTip = "Exportar o relatório para o formato PDF",
                Caption = "PDF",
                Id = _PDFExportButtonId,
                ButtonStyle = default(DataDynamics.ActiveReports.Toolbar.ButtonStyle),
                ImageIndex = viewer.Toolbar.Images.Images.Add(_PDFIcon, System.Drawing.Color.Transparent)
            };
            viewer.Toolbar.Tools.Add(buttonPdf);

            var buttonXls = new DataDynamics.ActiveReports.Toolbar.Button()
            {
                Visible = true,
                ToolTip = "Exportar o relatório para o formato XLS",
                Caption = "XLS",
                ButtonStyle = default(DataDynamics.ActiveReports.Toolbar.ButtonStyle),
                Id = _XLSExportButtonId,
                ImageIndex = viewer.Toolbar.Images.Images.Add(_XLSIcon, System.Drawing.Color.Transparent)
            };
            viewer.Toolbar.Tools.Add(buttonXls);

            // Localization comes from a resource set in this assembly; the index-based toolbar
            // changes after it depend on the built-in tool order.
            viewer.Localize = new System.Resources.ResourceManager("LawOfficeUserInterface.Resources.ActiveReportsLocalization", typeof(Viewer).Assembly);
            viewer.Toolbar.Tools[23].ToolTip = "Anotações";
            viewer.Toolbar.Tools[8].Enabled = false;
            viewer.Toolbar.Tools[8].Visible = false;
            viewer.Toolbar.Tools[9].Enabled = false;
            viewer.Toolbar.Tools[9].Visible = false;
            viewer.ToolClick += new ToolClickEventHandler(viewer_ToolClick);

            return viewer;
        }

        private static void viewer_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Stays null for any tool other than the two export buttons, so those tools skip the
            // open step below.
            string tempFile = null;
            string softwareFalta = null;
            DataDynamics.ActiveReports.Viewer.Viewer viewer = (DataDynamics.ActiveReports.Viewer.Viewer)sender;

            if (e.Tool.Id == _PDFExportButtonId)
            {
                softwareFalta = "Acrobat Reader";
                // FormatTempFilePath stamps the name with the time, so each export writes a new file.
                tempFile = LawOfficeUIReport.Helpers.FileSystem.FormatTempFilePath("RelatorioExportado.pdf");
                // Exports the viewer's current document, which includes any attachment pages
                // appended in ShowReport.
                PdfExport pdfExport = new PdfExport();
                pdfExport.Export(viewer.Document, tempFile);
            }
            else if (e.Tool.Id == _XLSExportButtonId)
            {
                softwareFalta = "Microsoft Excel";
                tempFile = LawOfficeUIReport.Helpers.FileSystem.FormatTempFilePath("RelatorioExportado.xls");
                var xlsExport = new XlsExport
                {
                    AutoRowHeight = false,
                    DisplayGridLines = false,
                    RemoveVerticalSpace = false,
                    UseCellMerging = true,
                };
                xlsExport.Export(viewer.Document, tempFile);
            }

            if (tempFile != null)
            {
                try
                {
                    // Opens the file with the program registered for its extension. Win32Exception
                    // is thrown when that fails, e.g. when no application handles .pdf, and the
                    // user is then told to check for the program named in softwareFalta.
                    System.Diagnostics.Process.Start(tempFile);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(string.Format("Não foi possível abrir o documento exportado. Verifique se você possui '{0}' instalado.", 
                        softwareFalta));
                }
            }
        }

        /// <summary>
        /// PaperSize dimensions are in hundredths of an inch, so 850 × 1100 is the 8.5 × 11 inch
        /// Letter page and 827 × 1169 is the 8.27 × 11.69 inch A4 page. The printer's default paper
        /// wins if it is Letter; otherwise the paper list is searched for Letter, then for A4, and
        /// the first match is returned. Any exception while reading the settings returns null,
        /// which sends the caller to its custom-size fallback.
        /// </summary>
        private static PaperSize GetLetterSize(Printer printer)
        {
            try
            {
                if (printer.PrinterSettings.DefaultPageSettings.PaperSize.Width == 850 &&
                    printer.PrinterSettings.DefaultPageSettings.PaperSize.Height == 1100)
                {
                    return printer.PrinterSettings.DefaultPageSettings.PaperSize;
                }

                foreach (PaperSize pSize in printer.PaperSizes)
                {
                    if (pSize.Width == 850 && pSize.Height == 1100)
                    {
                        return pSize;
                    }
                }

                foreach (PaperSize pSize in printer.PaperSizes)
                {
                    if (pSize.Width == 827 && pSize.Height == 1169)
                    {
                        return pSize;
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
