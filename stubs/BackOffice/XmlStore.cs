// Stand-in for the web back office that 003_Belsatix talks to: its data store. Each table is one
// XML file <table>.xml in the data folder, root element <table>, one element per row (attributes
// for the fields, child elements for long texts). Files under files/ are served as they are
// (graphics, templates). Not thread-safe: the server locks the store around each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    public class XmlStore
    {
        private readonly Dictionary<string, XmlDocument> tables = new Dictionary<string, XmlDocument>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DateTime> readAt = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        public XmlStore(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
        }

        public string Folder { get; }

        /// <summary>Copies every seed file the data folder does not have yet (first start).</summary>
        public static void Seed(string seedFolder, string dataFolder)
        {
            if (seedFolder == null || !Directory.Exists(seedFolder))
                return;
            foreach (string file in Directory.GetFiles(seedFolder, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(dataFolder, file.Substring(seedFolder.Length).TrimStart('/', '\\'));
                if (!File.Exists(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
            }
        }

        public XmlDocument Table(string table)
        {
            XmlDocument doc;
            string path = PathOf(table);
            // A table file edited by hand while the server runs (e.g. clientVersion in community.xml) is read again.
            if (!tables.TryGetValue(table, out doc) || File.GetLastWriteTimeUtc(path) != readAt[table])
            {
                doc = new XmlDocument();
                if (File.Exists(path))
                    doc.Load(path);
                else
                    doc.AppendChild(doc.CreateElement(table));
                tables[table] = doc;
                readAt[table] = File.GetLastWriteTimeUtc(path);
            }
            return doc;
        }

        public List<XmlElement> Rows(string table)
        {
            return Table(table).DocumentElement.ChildNodes.OfType<XmlElement>().ToList();
        }

        public List<XmlElement> Where(string table, string attribute, object value)
        {
            string text = Convert.ToString(value);
            return Rows(table).Where(r => r.GetAttribute(attribute) == text).ToList();
        }

        public XmlElement First(string table, string attribute, object value)
        {
            return Where(table, attribute, value).FirstOrDefault();
        }

        /// <summary>Appends a new row element; the caller fills it and calls Save.</summary>
        public XmlElement Add(string table, string rowName)
        {
            XmlDocument doc = Table(table);
            return (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement(rowName));
        }

        public void Remove(string table, XmlElement row)
        {
            Table(table).DocumentElement.RemoveChild(row);
        }

        public long NextID(string table, string idAttribute)
        {
            long max = 0;
            foreach (XmlElement row in Rows(table))
            {
                long id;
                if (long.TryParse(row.GetAttribute(idAttribute), out id) && id > max)
                    max = id;
            }
            return max + 1;
        }

        public void Save(string table)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };
            XmlDocument doc = Table(table);
            using (XmlWriter writer = XmlWriter.Create(PathOf(table), settings))
                doc.Save(writer);
            readAt[table] = File.GetLastWriteTimeUtc(PathOf(table));
        }

        /// <summary>When the table last changed: its file's write time.</summary>
        public DateTime LastChange(string table)
        {
            string path = PathOf(table);
            return File.Exists(path) ? File.GetLastWriteTime(path) : new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// The stored file under files/ for a server path such as graphics/mainMenu/x.jpg, matched
        /// without regard to case; null when there is none or the path leaves the folder.
        /// </summary>
        public string FindFile(string relativePath)
        {
            string current = Path.Combine(Folder, "files");
            foreach (string part in relativePath.Split('/'))
            {
                if (part == "" || part == "." || part == ".." || !Directory.Exists(current))
                    return null;
                string match = Directory.GetFileSystemEntries(current)
                    .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                if (match == null)
                    return null;
                current = match;
            }
            return File.Exists(current) ? current : null;
        }

        private string PathOf(string table)
        {
            return Path.Combine(Folder, table + ".xml");
        }
    }
}
