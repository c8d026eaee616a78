// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): the bands a report is built from.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
    public enum NewPage { None, Before }
    public enum RepeatStyle { None, OnPageIncludeNoDetail }
    public enum GroupKeepTogether { None, FirstDetail, All }

    /// <summary>A horizontal band of the report; Format, BeforePrint and AfterPrint are raised with the report as sender.</summary>
    public abstract class Section : Component
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public ControlCollection Controls { get; } = new ControlCollection();

        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal void RaiseFormat(object report) { Format?.Invoke(report, EventArgs.Empty); }
        internal void RaiseBeforePrint(object report) { BeforePrint?.Invoke(report, EventArgs.Empty); }
        internal void RaiseAfterPrint(object report) { AfterPrint?.Invoke(report, EventArgs.Empty); }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    /// <summary>Starts a group each time the value of DataField changes; without DataField the group spans all records.</summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
    }

    public class GroupFooter : Section
    {
        public bool PrintAtBottom { get; set; }
    }

    public class SectionCollection
    {
        internal readonly List<Section> Items = new List<Section>();
        public void Add(Section section) { Items.Add(section); }
    }
}
