// Stand-in for the DataDynamics ActiveReports report engine (not to be had here): XML records for a report.
using System.IO;
using System.Xml;

namespace DataDynamics.ActiveReports.DataSources
{
    /// <summary>
    /// The records are NodeList: the nodes RecordsetPattern selects in the file FileURL, unless NodeList was
    /// set (by a parent report's SubReport.DataField, or by code).
    /// </summary>
    public class XMLDataSource
    {
        private string fileUrl, pattern;
        private XmlNodeList nodeList;
        private bool loadedFromFile;

        public string FileURL { get { return fileUrl; } set { fileUrl = value; DropLoaded(); } }
        public string RecordsetPattern { get { return pattern; } set { pattern = value; DropLoaded(); } }

        /// <summary>The records; read before the report opens them, it loads FileURL if that file exists.</summary>
        public XmlNodeList NodeList
        {
            get
            {
                if (nodeList == null && !string.IsNullOrEmpty(fileUrl) && File.Exists(fileUrl)) Load();
                return nodeList;
            }
            set { nodeList = value; loadedFromFile = false; }
        }

        /// <summary>Index in NodeList of the current record; equals Count once the records are used up.</summary>
        public int CurrentPosition { get; internal set; }
        public int Count { get { return nodeList == null ? 0 : nodeList.Count; } }
        public bool EOF { get { return CurrentPosition >= Count; } }

        private void DropLoaded()
        {
            if (loadedFromFile) { nodeList = null; loadedFromFile = false; }
        }

        /// <summary>Loads NodeList from the file unless it is already there.</summary>
        internal void Open()
        {
            CurrentPosition = 0;
            if (nodeList != null) return;
            if (!string.IsNullOrEmpty(fileUrl) && !File.Exists(fileUrl))
                throw new FileNotFoundException("XMLDataSource: file not found: " + fileUrl, fileUrl);
            Load();
        }

        private void Load()
        {
            var doc = new XmlDocument();
            if (!string.IsNullOrEmpty(fileUrl)) doc.Load(fileUrl);
            nodeList = doc.SelectNodes(string.IsNullOrEmpty(pattern) ? "/*" : pattern);
            loadedFromFile = true;
        }
    }
}
