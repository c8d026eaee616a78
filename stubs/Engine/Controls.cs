// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): the controls placed in sections.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DataDynamics.ActiveReports
{
    public enum SummaryType { None, SubTotal, GrandTotal, RunningSum, GroupSum, PageCount }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryFunc { Sum, Max }
    public enum TextAlignment { Left, Center, Right }
    public enum LineStyle { Solid, Dash }
    public enum SizeModes { Clip, Zoom }
    public enum PictureAlignment { Center, TopLeft, TopRight }

    public struct PaddingEx
    {
        public PaddingEx(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        internal int Left, Top, Right, Bottom;
    }

    /// <summary>Base of everything placed in a section; positions in inches from the section's top-left.</summary>
    public class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string DataField { get; set; }

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlCollection
    {
        internal readonly List<ARControl> Items = new List<ARControl>();
        public void AddRange(ARControl[] controls) { if (controls != null) Items.AddRange(controls); }
    }

    /// <summary>Fixed text.</summary>
    public class Label : ARControl
    {
        public string Text { get; set; }
        public string Style { get; set; }
        public string HyperLink { get; set; }
        public PaddingEx Padding { get; set; }
    }

    /// <summary>
    /// Text shown from a bound, summed or assigned Value (formatted with OutputFormat), unless Text was
    /// assigned after the last Value: then that Text is shown.
    /// </summary>
    public class TextBox : ARControl
    {
        private string text;
        private object value;
        private bool hasValue;     // Value was set (by binding, a summary or code) after the last Text set

        public string Text
        {
            get { return hasValue ? FormatValue(value, OutputFormat) : text; }
            set { text = value; hasValue = false; }
        }

        public object Value
        {
            get { return hasValue ? value : text; }
            set { this.value = value; hasValue = true; }
        }

        public string OutputFormat { get; set; }
        public string Style { get; set; }
        public string HyperLink { get; set; }
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public SummaryFunc SummaryFunc { get; set; }

        internal TextAlignment? AlignmentSet;
        public TextAlignment Alignment
        {
            get { return AlignmentSet ?? TextAlignment.Left; }
            set { AlignmentSet = value; }
        }

        /// <summary>Value as text: .NET formatting in the current culture; numeric/date text from data is converted first.</summary>
        internal static string FormatValue(object v, string format)
        {
            if (v == null || v is DBNull) return "";
            var culture = CultureInfo.CurrentCulture;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(v, culture);
            if (v is string s)
            {
                decimal d;
                DateTime dt;
                if (decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) v = d;
                else if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) v = dt;
                else return s;
            }
            try
            {
                var f = v as IFormattable;
                return f != null ? f.ToString(format, culture) : Convert.ToString(v, culture);
            }
            catch (FormatException) { return Convert.ToString(v, culture); }
        }
    }

    /// <summary>Page number / page count text; {PageNumber} and {PageCount} are filled once all pages are known.</summary>
    public class ReportInfo : ARControl
    {
        public string FormatString { get; set; }
        public string Style { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
    }

    /// <summary>A line from (X1, Y1) to (X2, Y2), relative to the section.</summary>
    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public LineStyle LineStyle { get; set; }
    }

    /// <summary>A rectangle outline.</summary>
    public class Shape : ARControl
    {
        public float RoundingRadius { get; set; }
    }

    public class Picture : ARControl
    {
        private Stream imageData;
        internal Image LoadedImage;

        public Image Image { get { return LoadedImage; } set { LoadedImage = value; } }

        public Stream ImageData
        {
            get { return imageData; }
            set
            {
                imageData = value;
                LoadedImage = null;
                if (value != null && value.Length > 0)
                {
                    try { value.Position = 0; LoadedImage = Image.FromStream(value); }
                    catch (ArgumentException) { LoadedImage = null; }
                }
            }
        }

        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public string HyperLink { get; set; }
    }

    /// <summary>Starts a new page at its Top within the section.</summary>
    public class PageBreak : ARControl { }

    /// <summary>
    /// Runs Report when its section is laid out and places that output here; with an XML parent the
    /// child's records are the nodes DataField selects from the parent's current record.
    /// </summary>
    public class SubReport : ARControl
    {
        public ActiveReport Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; }
        public bool CanShrink { get; set; }
    }
}
