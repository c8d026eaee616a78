// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): a named style of the report's style sheet.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string style, string name) : this(style, name, null) { }
        public StyleSheetRule(string style, string name, string parentName)
        {
            Style = style; Name = name; ParentName = parentName;
        }

        internal string Style { get; }
        internal string Name { get; }
        internal string ParentName { get; }
    }
}
