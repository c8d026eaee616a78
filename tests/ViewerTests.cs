/*
 * Drives the report viewers on a real display. Tela runs a body on its own STA thread, while a
 * WinForms timer on that thread hands each new window to a callback that inspects and closes it,
 * letting the body return. Printing goes to a PDF print queue, and Impresso finds the new file by
 * comparing the folder against a snapshot taken before the run. The tests cover the expense note
 * popup with its print and export buttons, the page stamp placement of TestMontaRelatorioDespesas,
 * and Viewer3 opening a saved document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using LawOfficeUIReport.Common;
using LawOfficeUIReport.Financeiro;
using Xunit;
using ArViewer = DataDynamics.ActiveReports.Viewer.Viewer;

namespace LawOffice.Tests
{
    /// <summary>The viewers on screen (xvfb): message boxes are closed and the windows driven from a timer.</summary>
    public class ViewerTests
    {
        /// <summary>
        /// Runs <paramref name="corpo"/> on an STA thread. Every 200 ms a timer closes the thread's message boxes (counted)
        /// and hands each other window of the thread, once, to <paramref name="janela"/>, which closes it. Fails after 90 s.
        /// </summary>
        private static int Tela(Action corpo, Action<Form> janela)
        {
            // These locals are written on the worker thread and read here only after Join returns,
            // which makes those writes visible.
            int caixas = 0;
            Exception erro = null;
            var thread = new Thread(() =>
            {
                var vistas = new HashSet<Form>();
                // The timer belongs to this thread and ticks only while corpo pumps messages, such
                // as inside a modal dialog or Application.Run.
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // The ToList snapshot lets forms close during the loop, and the
                        // InvokeRequired filter keeps only forms created on this thread.
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                            if (f.GetType().Name.Contains("MessageBox")) { caixas++; f.Close(); }
                            else if (vistas.Add(f)) f.BeginInvoke(new Action(() =>
                            {
                                // An exception from the callback is kept for the test thread and
                                // the form is closed, so a failed check does not leave the body
                                // waiting on an open window.
                                try { janela(f); } catch (Exception ex) { erro = ex; f.Close(); }
                            }));
                    };
                    timer.Start();
                    try { corpo(); } catch (Exception ex) { erro = ex; }
                }
            }) { IsBackground = true };
            // WinForms dialogs need a single-threaded apartment. The background flag lets the
            // process end even if this thread is still hung after the timeout.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "a janela não fechou");
            // The error raised on the worker thread is rethrown here, wrapped as the inner
            // exception of a new one.
            if (erro != null) throw new Exception(erro.Message, erro);
            return caixas;
        }

        private static string Texto(Page p) => string.Join(" ", p.Items.OfType<TextItem>().Select(t => t.Text));

        /// <summary>A dialog's window (the print dialog) is answered with its OK; other windows are left alone.</summary>
        private static bool Ok(Form f)
        {
            if (f.AcceptButton == null) return false;
            f.AcceptButton.PerformClick();
            return true;
        }

        private static readonly string Impressora = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>The PDF files in the printer's folder (CUPS' PDF queue writes to $HOME/PDF).</summary>
        private static string[] Impressos() => Directory.Exists(Impressora) ? Directory.GetFiles(Impressora, "*.pdf") : new string[0];

        /// <summary>The PDF that the printer writes next, one that is not among <paramref name="antes"/>.</summary>
        private static byte[] Impresso(string[] antes)
        {
            // Polls 120 times with a 500 ms pause after each attempt, for up to about one minute.
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
            {
                var arquivo = Impressos().Except(antes).FirstOrDefault();
                if (arquivo != null)
                    try { var pdf = File.ReadAllBytes(arquivo); NotaPdf.Paginas(pdf); return pdf; }
                    catch (Exception) { } // still being written
            }
            throw new TimeoutException("nada impresso em " + Impressora);
        }

        [Fact]
        public void ShowReport_PopupPrintsTheNoteAndItsButtonsExportPdfAndXls()
        {
            // One second back, so that exports written right at the start still pass the timestamp
            // filter.
            var antes = DateTime.Now.AddSeconds(-1);
            // Records the printed files present before the run, so that Impresso picks only the
            // new one.
            var impressos = Impressos();
            int paginas = 0;
            int caixas = Tela(() => ReportFactory.MontaRelatorioDespesas(NotaPdf.Xml("nota-despesas.xml"), NotaPdf.Logo(), NotaPdf.Temp(), null), f =>
            {
                if (Ok(f) || !f.Controls.OfType<ArViewer>().Any()) return; // the print dialog, then its progress window
                Assert.Equal("Nota de Despesas", f.Text);
                var viewer = f.Controls.OfType<ArViewer>().Single();
                paginas = viewer.Document.Pages.Count;
                Assert.Contains("D-000118/2024", Texto(viewer.Document.Pages[0]));
                Assert.True(viewer.Toolbar.Tools[2].Visible); // a printer is installed: the print tool is shown
                var strip = (ToolStrip)viewer.Controls[0].Controls[0];
                // Print opens a modal dialog whose message loop keeps the timer ticking, so Ok
                // confirms it; PDF and XLS then write their exports.
                foreach (var botao in new[] { "&Print...", "PDF", "XLS" })
                    strip.Items.Cast<ToolStripItem>().Single(i => i.Text == botao).PerformClick();
                f.Close();
            });

            Assert.True(paginas > 1);
            var impresso = NotaPdf.Paginas(Impresso(impressos));
            // The printed copy must have as many pages as the viewer's document.
            Assert.Equal(paginas, impresso.Length);
            Assert.Contains("Custas – certidão e cópia integral dos autos 42,50", string.Join(" ", impresso));
            Assert.Contains("Total a Pagar R$ 546,40", impresso[0]);
            // The exports are found in the temp folder by their _RelatorioExportado name and a
            // write time no earlier than the start.
            var novos = new DirectoryInfo(Path.GetTempPath()).GetFiles("*_RelatorioExportado.*").Where(a => a.LastWriteTime >= antes).ToList();
            var pdf = novos.Single(a => a.Extension == ".pdf");
            Assert.Equal(paginas, NotaPdf.Paginas(File.ReadAllBytes(pdf.FullName)).Length);
            Assert.Contains("D-000118/2024", File.ReadAllText(novos.Single(a => a.Extension == ".xls").FullName));
        }

        [Fact]
        public void TestMontaRelatorioDespesas_StampsEveryPageAtTheBottomCentre()
        {
            List<Page> paginas = null;
            Tela(() => ReportFactory.TestMontaRelatorioDespesas(NotaPdf.Xml("nota-despesas.xml"), NotaPdf.Logo(), NotaPdf.Temp()),
                f => { paginas = f.Controls.OfType<ArViewer>().Single().Document.Pages.ToList(); f.Close(); });

            Assert.True(paginas.Count > 1);
            for (int i = 0; i < paginas.Count; i++)
            {
                var p = paginas[i];
                // The stamp for page i+1 of N must appear exactly once on each page.
                var carimbo = p.Items.OfType<TextItem>().Single(t => t.Text == "@@@@ Page " + (i + 1) + " of " + paginas.Count);
                // The stamp is centred: on a page of width 8.5, a stamp of width 2 sits at X =
                // (8.5 − 2) / 2 = 3.25, checked to three decimals.
                Assert.Equal((p.Width - carimbo.Width) / 2, carimbo.X, 3);
                // The stamp's top sits on the bottom margin line; for example, a height of 11 with
                // a margin of 1 gives Y = 10.
                Assert.Equal(p.Height - p.Margins.Bottom, carimbo.Y, 3);
            }
        }

        [Fact]
        public void Viewer3_LoadsASavedDocumentRaisesItsEventsAndPrintsThroughItsDialog()
        {
            var doc = new Document();
            foreach (var texto in new[] { "Primeira página", "Segunda página" })
            {
                // Each Letter page, 8.5 by 11 inches with one-inch margins, gets one line of text
                // one inch from the left and top.
                var page = new Page(8.5f, 11f, new Margins(1, 1, 1, 1));
                page.DrawText(texto, 1, 1, 4, 0.3f);
                doc.Pages.Add(page);
            }
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rdf");
            doc.Save(arquivo);

            var impressos = Impressos();
            var eventos = new List<string>();
            ArViewer viewer = null;
            int caixas = Tela(() =>
            {
                using (var form = new Viewer3())
                {
                    form.SetReportData("Salvo", arquivo);
                    // Loading fires before any page exists and Loaded fires after both pages are
                    // in, hence the events "loading 0" and "loaded 2".
                    form.ReportLoading += (s, e) => eventos.Add("loading " + e.Arg.Document.Pages.Count);
                    form.ReportLoaded += (s, e) =>
                    {
                        eventos.Add("loaded " + e.Arg.Document.Pages.Count);
                        viewer = e.Arg;
                        // The click is deferred until the Loaded handler returns. Ok confirms the
                        // print dialog it opens through Tela's timer, and closing the form then
                        // ends Application.Run.
                        form.BeginInvoke(new Action(() =>
                        {
                            ((ToolStrip)viewer.Controls[0].Controls[0]).Items.Cast<ToolStripItem>().Single(i => i.Text == "&Print...").PerformClick();
                            form.Close();
                        }));
                    };
                    form.Show();
                    // Application.Run pumps this thread's messages, which keeps Tela's timer
                    // ticking.
                    Application.Run(form);
                }
            }, f => Ok(f));

            Assert.Equal(new[] { "loading 0", "loaded 2" }, eventos);
            Assert.Equal(0, caixas); // the printer lists Letter: no "implementar" message
            Assert.Equal(DataDynamics.ActiveReports.Viewer.ViewType.Continuous, viewer.ReportViewer.ViewType);
            using (var impresso = UglyToad.PdfPig.PdfDocument.Open(Impresso(impressos)))
            {
                Assert.Equal(new[] { "Primeira página", "Segunda página" }, impresso.GetPages().Select(p => string.Join(" ", p.GetWords())));
                var palavra = impresso.GetPage(1).GetWords().First().BoundingBox; // drawn at 1 in, 1 in on Letter
                // PDF coordinates use 72 points per inch, so one inch from the left is about 72.
                Assert.InRange(palavra.Left, 70, 74);
                // Letter height is 11 × 72 = 792 points, measured from the bottom. One inch down
                // gives a top of 720, and the range allows up to 12 points for the text height.
                Assert.InRange(palavra.Top, 792 - 72 - 12, 792 - 72);
            }
        }
    }
}
