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
            int caixas = 0;
            Exception erro = null;
            var thread = new Thread(() =>
            {
                var vistas = new HashSet<Form>();
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                            if (f.GetType().Name.Contains("MessageBox")) { caixas++; f.Close(); }
                            else if (vistas.Add(f)) f.BeginInvoke(new Action(() =>
                            {
                                try { janela(f); } catch (Exception ex) { erro = ex; f.Close(); }
                            }));
                    };
                    timer.Start();
                    try { corpo(); } catch (Exception ex) { erro = ex; }
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "a janela não fechou");
            if (erro != null) throw new Exception(erro.Message, erro);
            return caixas;
        }

        private static string Texto(Page p) => string.Join(" ", p.Items.OfType<TextItem>().Select(t => t.Text));

        [Fact]
        public void ShowReport_PopupShowsTheNoteAndItsButtonsExportPdfAndXls()
        {
            var antes = DateTime.Now.AddSeconds(-1);
            int paginas = 0;
            int caixas = Tela(() => ReportFactory.MontaRelatorioDespesas(NotaPdf.Xml("nota-despesas.xml"), NotaPdf.Logo(), NotaPdf.Temp(), null), f =>
            {
                Assert.Equal("Nota de Despesas", f.Text);
                var viewer = f.Controls.OfType<ArViewer>().Single();
                paginas = viewer.Document.Pages.Count;
                Assert.Contains("D-000118/2024", Texto(viewer.Document.Pages[0]));
                Assert.False(viewer.Toolbar.Tools[2].Visible); // no printer: the print tool is hidden
                var strip = (ToolStrip)viewer.Controls[0].Controls[0];
                foreach (var botao in new[] { "PDF", "XLS" })
                    strip.Items.Cast<ToolStripItem>().Single(i => i.Text == botao).PerformClick();
                f.Close();
            });

            Assert.True(paginas > 1);
            Assert.True(caixas >= 1); // the no-printer message, then one per export no program could open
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
                var carimbo = p.Items.OfType<TextItem>().Single(t => t.Text == "@@@@ Page " + (i + 1) + " of " + paginas.Count);
                Assert.Equal((p.Width - carimbo.Width) / 2, carimbo.X, 3);
                Assert.Equal(p.Height - p.Margins.Bottom, carimbo.Y, 3);
            }
        }

        [Fact]
        public void Viewer3_LoadsASavedDocumentAndRaisesItsEvents()
        {
            var doc = new Document();
            foreach (var texto in new[] { "Primeira página", "Segunda página" })
            {
                var page = new Page(8.5f, 11f, new Margins(1, 1, 1, 1));
                page.DrawText(texto, 1, 1, 4, 0.3f);
                doc.Pages.Add(page);
            }
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rdf");
            doc.Save(arquivo);

            var eventos = new List<string>();
            ArViewer viewer = null;
            int caixas = Tela(() =>
            {
                using (var form = new Viewer3())
                {
                    form.SetReportData("Salvo", arquivo);
                    form.ReportLoading += (s, e) => eventos.Add("loading " + e.Arg.Document.Pages.Count);
                    form.ReportLoaded += (s, e) =>
                    {
                        eventos.Add("loaded " + e.Arg.Document.Pages.Count);
                        viewer = e.Arg;
                        form.BeginInvoke(new Action(form.Close));
                    };
                    form.Show();
                    Application.Run(form);
                }
            }, f => { });

            Assert.Equal(new[] { "loading 0", "loaded 2" }, eventos);
            Assert.Equal(1, caixas); // no printer: LoadReport's "no letter size" message
            Assert.Equal(DataDynamics.ActiveReports.Viewer.ViewType.Continuous, viewer.ReportViewer.ViewType);
            Assert.Equal("Segunda página", Texto(viewer.Document.Pages[1]));
        }
    }
}
