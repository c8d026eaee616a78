// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): reading records from a report's DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using DataDynamics.ActiveReports.DataSources;

namespace DataDynamics.ActiveReports
{
    /// <summary>The records of one run: XML nodes, list items (fields by property), table rows (fields by column).</summary>
    internal abstract class RecordSet
    {
        public abstract int Count { get; }
        /// <summary>Value of a field of record index, or null when there is none.</summary>
        public abstract object GetValue(int index, string field);
        public virtual XmlNode Node(int index) { return null; }
        public virtual void SetPosition(int position) { }
        /// <summary>Re-reads the records after DataInitialize (which may have replaced them).</summary>
        public virtual void Refresh() { }
        public abstract void FillFields(FieldCollection fields, int index, IEnumerable<string> boundNames);

        public static RecordSet Open(ActiveReport report)
        {
            object ds = report.DataSource;
            if (ds is XMLDataSource xml) { xml.Open(); return new XmlRecords(xml); }
            if (ds is DataTable table) return new ListRecords(table.DefaultView);
            if (ds is IEnumerable items && !(ds is string)) return new ListRecords(items);
            return new SingleEmptyRecord();
        }

        internal static decimal? ToNumber(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is string s)
            {
                decimal d;
                if (decimal.TryParse(s.Trim(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
            if (v is bool || v is DateTime) return null;
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
            catch (Exception) { return null; }
        }
    }

    internal sealed class XmlRecords : RecordSet
    {
        private readonly XMLDataSource source;
        private XmlNodeList nodes;

        public XmlRecords(XMLDataSource source) { this.source = source; nodes = source.NodeList; }

        public override int Count { get { return nodes == null ? 0 : nodes.Count; } }
        public override void Refresh() { nodes = source.NodeList; }
        public override void SetPosition(int position) { source.CurrentPosition = position; }
        public override XmlNode Node(int index) { return index >= 0 && index < Count ? nodes[index] : null; }

        public override object GetValue(int index, string field)
        {
            return Evaluate(Node(index), field);
        }

        /// <summary>XPath from the node: element text, attribute value, "." or any path.</summary>
        internal static object Evaluate(XmlNode node, string path)
        {
            if (node == null || string.IsNullOrEmpty(path)) return null;
            try
            {
                object result = node.CreateNavigator().Evaluate(path);
                if (result is XPathNodeIterator it) return it.MoveNext() ? it.Current.Value : null;
                return result;
            }
            catch (XPathException) { return null; }
        }

        public override void FillFields(FieldCollection fields, int index, IEnumerable<string> boundNames)
        {
            fields.Items.Clear();
            var node = Node(index);
            if (node == null) return;
            foreach (var name in boundNames)
                fields.Items[name] = new Field { Value = Evaluate(node, name) };
        }
    }

    internal sealed class ListRecords : RecordSet
    {
        private readonly List<object> items = new List<object>();

        public ListRecords(IEnumerable source) { foreach (var o in source) items.Add(o); }

        public override int Count { get { return items.Count; } }

        public override object GetValue(int index, string field)
        {
            if (index < 0 || index >= items.Count || string.IsNullOrEmpty(field)) return null;
            var item = items[index];
            if (item is DataRowView row)
            {
                if (!row.DataView.Table.Columns.Contains(field)) return null;
                var v = row[field];
                return v is DBNull ? null : v;
            }
            if (item == null) return null;
            var p = item.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(item, null);
            var f = item.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return f != null ? f.GetValue(item) : null;
        }

        public override void FillFields(FieldCollection fields, int index, IEnumerable<string> boundNames)
        {
            fields.Items.Clear();
            if (index < 0 || index >= items.Count || items[index] == null) return;
            var item = items[index];
            if (item is DataRowView row)
            {
                foreach (DataColumn c in row.DataView.Table.Columns)
                    fields.Items[c.ColumnName] = new Field { Value = row[c.ColumnName] is DBNull ? null : row[c.ColumnName] };
                return;
            }
            foreach (var p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0)
                    fields.Items[p.Name] = new Field { Value = p.GetValue(item, null) };
        }
    }

    /// <summary>No data source: one record without fields, so the detail prints once.</summary>
    internal sealed class SingleEmptyRecord : RecordSet
    {
        public override int Count { get { return 1; } }
        public override object GetValue(int index, string field) { return null; }
        public override void FillFields(FieldCollection fields, int index, IEnumerable<string> boundNames) { fields.Items.Clear(); }
    }
}
