// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): the report class every report derives from.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using ArDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// A report: Sections filled from DataSource by Run(), which lays out Document.Pages.
    /// Events (sender is the report): ReportStart, DataInitialize, FetchData per record, section
    /// Format/BeforePrint/AfterPrint, ReportEnd.
    /// </summary>
    public class ActiveReport : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            internal FetchEventArgs(bool eof) { EOF = eof; }
            public bool EOF { get; internal set; }
        }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler ReportEnd;

        public ActiveReport() { }

        public SectionCollection Sections { get; } = new SectionCollection();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public FieldCollection Fields { get; } = new FieldCollection();
        public PageSettings PageSettings { get; set; } = new PageSettings();
        public ArDocument Document { get; } = new ArDocument();
        public object DataSource { get; set; }
        public float PrintWidth { get; set; } = 6.5f;
        public bool MasterReport { get; set; }
        public string Script { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Runs the report: Document.Pages then holds the laid-out pages.</summary>
        public void Run()
        {
            Document.Pages.Clear();
            var root = new RunContext();
            var pages = new Paginator(this, root);
            var runner = new ReportRunner(this, pages, root);
            pages.Runner = runner;
            runner.Execute(pages.Finish);
        }

        internal void OnReportStart() { ReportStart?.Invoke(this, EventArgs.Empty); }
        internal void OnDataInitialize() { DataInitialize?.Invoke(this, EventArgs.Empty); }
        internal void OnFetchData(FetchEventArgs e) { FetchData?.Invoke(this, e); }
        internal void OnReportEnd() { ReportEnd?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Paper and margins in inches (defaults: letter, 1 inch margins).</summary>
    public class PageSettings
    {
        private PaperKind paperKind = PaperKind.Letter;

        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
        public Margins Margins { get; } = new Margins();
        public bool DefaultPaperSize { get; set; }

        /// <summary>Setting a known kind also sets the paper size.</summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                switch (value)
                {
                    case PaperKind.Letter: PaperWidth = 8.5f; PaperHeight = 11f; break;
                    case PaperKind.A4: PaperWidth = 8.27f; PaperHeight = 11.69f; break;
                }
            }
        }
    }

    public class Margins
    {
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
    }

    public class StyleSheet
    {
        internal readonly List<DDCssLib.StyleSheetRule> Rules = new List<DDCssLib.StyleSheetRule>();
        public void Add(DDCssLib.StyleSheetRule rule) { Rules.Add(rule); }
    }

    /// <summary>The current record's fields (columns, properties, or the XML data fields the report binds).</summary>
    public class FieldCollection
    {
        internal readonly Dictionary<string, Field> Items = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        public Field this[string name]
        {
            get
            {
                Field f;
                return Items.TryGetValue(name, out f) ? f : new Field();
            }
        }

        public bool Contains(string name) { return Items.ContainsKey(name); }
    }

    public class Field
    {
        public object Value { get; internal set; }
    }
}
