/*
 * Hosts a report viewer form. When the form is first shown, it sets the printer paper size, raises
 * ReportLoading, loads the document from the path given by SetReportData, and then raises
 * ReportLoaded. The constructor adds PDF and XLS export buttons and gives the stock print button a
 * custom id. rptViewer_ToolClick then routes those clicks to an exporter or to a custom print
 * dialog and ignores the viewer's own tools. Each export is written to a timestamped temp file,
 * which is then opened with the program associated with its extension.
 */
using System;

namespace LawOfficeUIReport.Common {
    public class Viewer3 : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrLoad;
        private DataDynamics.ActiveReports.Viewer.Viewer rptViewer;

        private string _path;
        private bool _loaded;

        #region Viewer Buttion Stuff

        /// <summary>
        /// Shared by all instances; each constructor reloads both images before ConfigureViewer
        /// adds them to the toolbar image list.
        /// </summary>
        private static System.Drawing.Image _XLSIcon;
        private static System.Drawing.Image _PDFIcon;

        /// <summary>
        /// Custom tool ids start at 0xff00 (65280), giving print 65280, unknown 65281, PDF 65282
        /// and XLS 65283; rptViewer_ToolClick ignores any id below this base.
        /// </summary>
        private const int MIN_CUSTOM_TOOL_ID = 0xff00;
        private const int CUSTOM_PRINT_TOOL_ID = MIN_CUSTOM_TOOL_ID + 0x00;        
        private const int CUSTOM_UNKNOWN_TOOL_ID = MIN_CUSTOM_TOOL_ID+0x01;
        private const int _PDFExportButtonId = MIN_CUSTOM_TOOL_ID + 0x02;
        private const int _XLSExportButtonId = MIN_CUSTOM_TOOL_ID + 0x03;
        #endregion

        /// <summary>
        /// Copied onto PrintDialog.UseEXDialog each time the custom print dialog opens.
        /// </summary>
        private bool useEXDialog;

        public bool UseEXDialog {
            get { return useEXDialog; }
            set { useEXDialog = value; }
        }

        /// <summary>
        /// Raised before the document file is loaded, with the viewer passed as both sender and
        /// Arg.
        /// </summary>
        public event EventHandler<EventArgsViewer<DataDynamics.ActiveReports.Viewer.Viewer>> ReportLoading;

        /// <summary>
        /// Raised from a finally block, so subscribers get it even when loading the file throws.
        /// </summary>
        public event EventHandler<EventArgsViewer<DataDynamics.ActiveReports.Viewer.Viewer>> ReportLoaded;

        public Viewer3() {
            InitializeComponent();

            _XLSIcon = PCA.Framework.ResourceHelper.GetResourceImage(
                System.Reflection.Assembly.GetExecutingAssembly(),
                "ico_excel.png");
            _PDFIcon = PCA.Framework.ResourceHelper.GetResourceImage(
                System.Reflection.Assembly.GetExecutingAssembly(),
                "ico_acrobat.png");

            // LoadReport runs from Shown, so SetReportData must be called before the form is
            // displayed, or _path is still null when Document.Load reads it.
            this.Shown += new EventHandler(Viewer3_Shown);

            ConfigureViewer();

            // Overrides the Normal view type set in InitializeComponent.
            rptViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Continuous;
            rptViewer.ReportViewer.Zoom = 1.5f;
        }

        public void SetReportData(string title, string path) {
            this.Text = title;
            _path = path;
        }

        private void ConfigureViewer() {
            //Add Pdf Export
            DataDynamics.ActiveReports.Toolbar.Button btnPDF = new DataDynamics.ActiveReports.Toolbar.Button();
            btnPDF.Visible = true;
            btnPDF.ToolTip = "Exportar o relatório para o formato PDF";
            btnPDF.Caption = "PDF";
            btnPDF.Id = _PDFExportButtonId;
            btnPDF.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.ImageOnly;
            // Images.Add returns the index of the new image, which links the button to its icon.
            btnPDF.ImageIndex = (rptViewer.Toolbar.Images.Images.Add(_PDFIcon, System.Drawing.Color.Transparent));

            rptViewer.Toolbar.Tools.Add(btnPDF);

            //Add Xls Export
            DataDynamics.ActiveReports.Toolbar.Button btnXLS = new DataDynamics.ActiveReports.Toolbar.Button();
            btnXLS.Visible = true;
            btnXLS.ToolTip = "Exportar o relatório para o formato XLS";
            btnXLS.Caption = "XLS";
            btnXLS.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.ImageOnly;
            btnXLS.Id = _XLSExportButtonId;
            btnXLS.ImageIndex = (rptViewer.Toolbar.Images.Images.Add(_XLSIcon, System.Drawing.Color.Transparent));

            rptViewer.Toolbar.Tools.Add(btnXLS);

            //Localized Portuguese
            rptViewer.Localize = new System.Resources.ResourceManager("LawOfficeUserInterface.Resources.ActiveReportsLocalization", 
                this.GetType().Assembly
                );

            // Indexes the stock tools by position, so it depends on the viewer's built-in tool
            // order.
            rptViewer.Toolbar.Tools[23].ToolTip = "Anotações";

            DataDynamics.ActiveReports.Toolbar.Button tiPrint = rptViewer.Toolbar.Tools[2] as DataDynamics.ActiveReports.Toolbar.Button;
            if (tiPrint != null) {
                // Gives the tool at position 2 the custom print id only when its caption matches
                // the English or the Portuguese print caption; otherwise printButton stays null
                // and the tool keeps its own id.
                if ((tiPrint.Caption.CompareTo("&Print...") == 0) || (tiPrint.Caption.CompareTo("Im&primir...") == 0)) {
                    tiPrint.Id = CUSTOM_PRINT_TOOL_ID;
                    printButton = tiPrint;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // rptViewer is added to Controls rather than to components, so it is disposed here
            // whatever the disposing flag is.
            if (rptViewer != null) {
                rptViewer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Returns the default paper size when it is 850 by 1100 hundredths of an inch (8.5 by 11
        /// scaled by 100). Otherwise it returns the first listed size with those dimensions, then
        /// the first listed size of 827 by 1169, and null if neither exists.
        /// </summary>
        static System.Drawing.Printing.PaperSize GetLetterSize(DataDynamics.ActiveReports.Document.Printer printer) {
            if (printer.PrinterSettings.DefaultPageSettings.PaperSize.Width == 8.5F * 100 && printer.PrinterSettings.DefaultPageSettings.PaperSize.Height == 11F * 100)
                return printer.PrinterSettings.DefaultPageSettings.PaperSize;

            foreach (System.Drawing.Printing.PaperSize size in printer.PaperSizes) 
                if (size.Width == 8.5F * 100 && size.Height == 11F * 100)
                    return size;
            foreach (System.Drawing.Printing.PaperSize size in printer.PaperSizes)
                if (size.Width == 827 && size.Height == 1169)
                    return size;
                
            return null;
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrLoad = new System.Windows.Forms.Timer(this.components);
            this.rptViewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.SuspendLayout();
            // 
            // tmrLoad
            // 
            this.tmrLoad.Enabled = true;
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 
            // rptViewer
            // 
            this.rptViewer.BackColor = System.Drawing.SystemColors.Control;
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.rptViewer.Location = new System.Drawing.Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.ReportViewer.CurrentPage = 0;
            this.rptViewer.ReportViewer.MultiplePageCols = 3;
            this.rptViewer.ReportViewer.MultiplePageRows = 2;
            this.rptViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.rptViewer.ReportViewer.Zoom = 1.5F;
            this.rptViewer.Size = new System.Drawing.Size(720, 506);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.TableOfContents.Text = "Table Of Contents";
            this.rptViewer.TableOfContents.Width = 200;
            this.rptViewer.TabTitleLength = 35;
            this.rptViewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptViewer.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.rptViewer_ToolClick);
            // 
            // Viewer3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(720, 506);
            this.Controls.Add(this.rptViewer);
            this.Name = "Viewer3";
            this.Text = "Viewer3";
            this.Activated += new System.EventHandler(this.Viewer3_Activated);
            this.ResumeLayout(false);

        }
        #endregion

        private void Viewer3_Activated(object sender, EventArgs e) {
            // Only the first activation re-enables the timer, because _loaded stops later
            // activations from doing so.
            if (!_loaded) {
                _loaded = true;
                tmrLoad.Enabled = true;
            }
        }

        private void tmrLoad_Tick(object sender, EventArgs e) {
            // Each tick only stops the timer.
            tmrLoad.Enabled = false;
        }

        private void Viewer3_Shown(object sender, EventArgs e) {
            LoadReport();
            try {
                // Any exception from walking the nested Controls chain by position is swallowed,
                // so setting focus cannot fail the Shown handler.
                rptViewer.Controls[0].Controls[3].Controls[0].Controls[0].Focus();
            }
            catch (Exception) { }
        }

        private void rptViewer_ToolClick(object sender, DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs e) {
            // Stock viewer tools have ids below 65280 and are left to the viewer.
            if (e.Tool.Id < CUSTOM_PRINT_TOOL_ID)
                return;

            // Only the PDF and XLS cases set caminhoTemp, so only they reach the open-file step
            // below; print and unknown leave it null.
            string caminhoTemp = null, programaOrigemNaoEncontrado = null;

            DataDynamics.ActiveReports.Viewer.Viewer viewer = (DataDynamics.ActiveReports.Viewer.Viewer) sender;
            
            switch (e.Tool.Id) {
                case _PDFExportButtonId: // PDF Button
                    programaOrigemNaoEncontrado = "Acrobat Reader";
                    // FormatTempFilePath prefixes the name with a timestamp down to
                    // ten-thousandths of a second and places it in the system temp folder, so
                    // repeated exports get distinct names.
                    caminhoTemp = LawOfficeUIReport.Helpers.FileSystem.FormatTempFilePath("RelatorioExportado.pdf");
                    DataDynamics.ActiveReports.Export.Pdf.PdfExport objPdfExportador = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
                    objPdfExportador.Export(viewer.Document, caminhoTemp);
                    break;
                case _XLSExportButtonId://XLS Button
                    programaOrigemNaoEncontrado = "Microsoft Excel";
                    caminhoTemp = LawOfficeUIReport.Helpers.FileSystem.FormatTempFilePath("RelatorioExportado.xls");
                    DataDynamics.ActiveReports.Export.Xls.XlsExport objXlsExportador = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
                    //Opções do Exportador
                    objXlsExportador.AutoRowHeight = false;
                    objXlsExportador.DisplayGridLines = false;
                    objXlsExportador.RemoveVerticalSpace = false;
                    // Of these layout options, only cell merging is turned on.
                    objXlsExportador.UseCellMerging = true;

                    objXlsExportador.Export(viewer.Document, caminhoTemp);
                    break;
                
                // CUSTOM_PRINT_TOOL_ID + 0x00 is the same value as CUSTOM_PRINT_TOOL_ID, the id
                // ConfigureViewer gives the stock print button.
                case CUSTOM_PRINT_TOOL_ID + 0x00:
                    PrintUsingCustomDialog();
                    break;
                
                case CUSTOM_UNKNOWN_TOOL_ID :
                    System.Windows.Forms.MessageBox.Show("'Unknown' Tool ID: " + CUSTOM_UNKNOWN_TOOL_ID.ToString());
                    break;
            }
                
            //try to open caminhoTemp with default application 
            if (caminhoTemp != null ) {
                try {
                    // Opens the file with the program associated with its extension. A
                    // Win32Exception, such as when no program is associated, shows a message
                    // naming the program the matching case recorded.
                    System.Diagnostics.Process.Start(caminhoTemp);
                    
                }
                catch (System.ComponentModel.Win32Exception) {

                    // não foi possivel encontrar um programa para visualizar o arquivo temporario
                    System.Windows.Forms.MessageBox.Show(string.Format("Não foi possível abrir o documento exportado. Verifique se você possui '{0}' instalado.", programaOrigemNaoEncontrado), "LawOffice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }

        private void LoadReport() {
            try {
                this.rptViewer.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The paper kind is set before the document file is loaded.
                System.Drawing.Printing.PaperSize ps = GetLetterSize(this.rptViewer.Document.Printer);
                if (ps != null) {
                    rptViewer.Document.Printer.PaperKind = ps.Kind;
                } else {
                    System.Windows.Forms.MessageBox.Show("implementar", "LawOffice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                //Launch the event to allow report data population
                if (this.ReportLoading != null)
                    this.ReportLoading(this.rptViewer, new EventArgsViewer<DataDynamics.ActiveReports.Viewer.Viewer>(this.rptViewer));

                //Load the file from disk (XML)
                this.rptViewer.Document.Load(_path);
            }
            finally {
                // Zoom 1.55 replaces the 1.5 set in the constructor, and it is applied whether or
                // not loading succeeded.
                this.rptViewer.ReportViewer.Zoom = 1.55f;

                //Launch the event to allow other actions to be taken after the report loads
                if (this.ReportLoaded != null)
                    this.ReportLoaded(this.rptViewer, new EventArgsViewer<DataDynamics.ActiveReports.Viewer.Viewer>(this.rptViewer));

                this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;

                // printButton is null when ConfigureViewer found no matching print caption.
                if (printButton != null)
                    printButton.Enabled = true;
            }
        }

        /// <summary>
        /// Set only by ConfigureViewer, to the stock print tool once its id is changed.
        /// </summary>
        DataDynamics.ActiveReports.Toolbar.Button printButton;

        private void PrintUsingCustomDialog()
        {
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            printDialog.UseEXDialog = useEXDialog;
            // Cancelling the dialog prints nothing and leaves the document printer unchanged.
            if (printDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Both the printer name and the full settings chosen in the dialog are copied to
                // the document printer before printing.
                this.rptViewer.Document.Printer.PrinterName = printDialog.PrinterSettings.PrinterName;
                this.rptViewer.Document.Printer.PrinterSettings = printDialog.PrinterSettings;
                
                //Print the document without showing the default print dialog
                this.rptViewer.Document.Print(false, true);
            }
        }
    }

    /// <summary>
    /// Represents the method that will handle the LOADING and LOADED Events from the report viewer
    /// </summary>
    public class EventArgsViewer<T> : EventArgs {
        /// <summary>
        /// LoadReport passes the viewer here, the same object it sends as sender.
        /// </summary>
        public T Arg {
            get;
            set;
        }

        public EventArgsViewer(T arg) {
            Arg = arg;
        }
    }
}
