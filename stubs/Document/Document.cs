// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): the pages a report run produced.
using System.Collections;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Document
{
    public partial class Document
    {
        public Document() : this("ARNet Document") { }
        public Document(string name) { Name = name; }

        public string Name { get; set; }
        public PagesCollection Pages { get; } = new PagesCollection();
        /// <summary>Kept only; all pages stay in memory.</summary>
        public bool CacheToDisk { get; set; }
    }

    public class PagesCollection : IEnumerable<Page>
    {
        private readonly List<Page> list = new List<Page>();

        public int Count => list.Count;
        public Page this[int index] => list[index];
        public void Add(Page page) => list.Add(page);
        public void Clear() => list.Clear();

        public IEnumerator<Page> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
