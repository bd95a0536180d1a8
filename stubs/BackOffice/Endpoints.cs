// Stand-in for the web back office that 003_Belsatix talks to: the route table and the helpers the
// endpoint groups share. Each group is a partial file Endpoints.<Area>.cs with a method named
// Register<Area>() that calls On(route, handler); every Register* method is called at start, so a
// new group needs no change here. Routes ignore case and the .aspx/.asp extension.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace BackOffice
{
    internal delegate void Handler(Request rq, Reply rp);

    internal partial class Endpoints
    {
        public const string DateFormat = "yyyyMMddHHmm";

        private readonly XmlStore store;
        private readonly Dictionary<string, Handler> routes = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<string, Handler>> prefixes = new List<KeyValuePair<string, Handler>>();

        // Attributes the client parses as numbers: an empty value would throw there, so replies
        // carry "0" instead. Attributes ending in "ID" count as well.
        private static readonly HashSet<string> numericAttributes = new HashSet<string>
        {
            "status", "userType", "unitStatus", "profileConstant", "accessType", "recurrence", "approved",
            "visitorIn", "allowEntranceWithoutMyPresence", "allowReceivePackages", "visitorSendNotification",
            "receiveResponseVisitor", "numberOfLevels", "useComplexAddress", "communityStatus", "PublicInfo",
            "days", "duration", "ordinal", "add", "edit", "delete", "read", "notified", "perishable",
            "Inbound", "Outbound", "maxNumUsers", "totalUsers", "usesFlash", "useEcheck", "useAmex", "corpUser",
            "type", "notificationType", "sms", "voice", "countryPrefix", "allowVisitorAccess", "lastPackageID",
        };

        public Endpoints(XmlStore store)
        {
            this.store = store;
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                if (m.Name.StartsWith("Register") && m.GetParameters().Length == 0)
                    m.Invoke(this, null);
        }

        public void Handle(Request rq, Reply rp)
        {
            lock (store)
            {
                Handler handler;
                if (!routes.TryGetValue(rq.Route, out handler))
                    handler = prefixes.Where(p => rq.Route.StartsWith(p.Key, StringComparison.OrdinalIgnoreCase))
                        .Select(p => p.Value).FirstOrDefault();
                if (handler != null)
                {
                    handler(rq, rp);
                    return;
                }
                string file = rq.Method == "GET" ? store.FindFile(rq.Path) : null;
                if (file != null)
                    rp.File(file);
                else
                    rp.Text("text/xml", "<error>No such page: /" + rq.Path + "</error>", 404);
            }
        }

        private void On(string route, Handler handler)
        {
            routes[route] = handler;
        }

        /// <summary>A handler for every route that starts with prefix (e.g. resources/).</summary>
        private void OnPrefix(string prefix, Handler handler)
        {
            prefixes.Add(new KeyValuePair<string, Handler>(prefix, handler));
        }

        // ---------------------------------------------------------------- reply helpers

        /// <summary>A reply document whose root carries success="1" (or "0").</summary>
        private static XmlDocument NewReply(string root, bool success = true)
        {
            var doc = new XmlDocument();
            XmlElement e = doc.CreateElement(root);
            e.SetAttribute("success", success ? "1" : "0");
            doc.AppendChild(e);
            return doc;
        }

        private static XmlElement Root(XmlDocument doc)
        {
            return doc.DocumentElement;
        }

        /// <summary>Adds an element with attributes given as name, value pairs.</summary>
        private static XmlElement Add(XmlNode parent, string name, params object[] attributes)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement e = doc.CreateElement(name);
            SetAll(e, attributes);
            parent.AppendChild(e);
            return e;
        }

        /// <summary>Sets attributes given as name, value pairs.</summary>
        private static void SetAll(XmlElement e, params object[] attributes)
        {
            for (int i = 0; i + 1 < attributes.Length; i += 2)
                e.SetAttribute((string)attributes[i], Convert.ToString(attributes[i + 1], CultureInfo.InvariantCulture));
        }

        /// <summary>Adds an element holding text.</summary>
        private static XmlElement AddText(XmlNode parent, string name, string text)
        {
            XmlElement e = Add(parent, name);
            e.InnerText = text ?? "";
            return e;
        }

        /// <summary>Copies a stored row (attributes and children) under parent, renamed if asked, leaving out some attributes.</summary>
        private static XmlElement Copy(XmlNode parent, XmlElement row, string name = null, params string[] leaveOut)
        {
            XmlElement e = Add(parent, name ?? row.Name);
            foreach (XmlAttribute a in row.Attributes)
                if (!leaveOut.Contains(a.Name))
                    e.SetAttribute(a.Name, a.Value);
            foreach (XmlNode child in row.ChildNodes)
                e.AppendChild(e.OwnerDocument.ImportNode(child, true));
            return e;
        }

        /// <summary>Makes sure the row has the child elements the client reads without checking.</summary>
        /// <summary>Every row of a table, each copied as rowName under the reply's root.</summary>
        private void ListRows(Reply rp, string table, string root, string rowName)
        {
            XmlDocument doc = NewReply(root);
            foreach (XmlElement row in store.Rows(table))
                Copy(Root(doc), row, rowName);
            Send(rp, doc);
        }

        private static void EnsureChildren(XmlElement e, params string[] names)
        {
            foreach (string name in names)
                if (e.SelectSingleNode(name) == null)
                    AddText(e, name, "");
        }

        private static void Send(Reply rp, XmlDocument doc)
        {
            foreach (XmlElement e in doc.SelectNodes("//*"))
                foreach (XmlAttribute a in e.Attributes)
                    if (a.Value == "" && (a.Name.EndsWith("ID") || numericAttributes.Contains(a.Name)))
                        a.Value = "0";
            rp.Xml(doc);
        }

        /// <summary>A setting value: "~/" at its start stands for this server's URL.</summary>
        private static string Expand(string value, Request rq)
        {
            return value.StartsWith("~/") ? rq.BaseUrl + value.Substring(2) : value;
        }

        private static string Now()
        {
            return DateTime.Now.ToString(DateFormat);
        }

        private static DateTime ParseDate(string value)
        {
            DateTime date;
            foreach (string format in new[] { DateFormat, "yyyyMMddHHmmss", "yyyyMMdd" })
                if (DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return date;
            return new DateTime(1900, 1, 1);
        }

        private static long Num(XmlElement row, string attribute)
        {
            long value;
            return row != null && long.TryParse(row.GetAttribute(attribute), out value) ? value : 0;
        }

        // ---------------------------------------------------------------- derived data

        /// <summary>Complex, level and unit names and the unit status of a unit.</summary>
        private class Place
        {
            public long UnitID, ComplexID, LevelID;
            public string Unit = "", Complex = "", Level = "", UnitStatus = "0";
        }

        private Place PlaceOf(long unitID)
        {
            var place = new Place { UnitID = unitID };
            XmlElement unit = store.First("units", "unitID", unitID);
            if (unit != null)
            {
                place.Unit = unit.GetAttribute("unit");
                place.UnitStatus = unit.GetAttribute("unitStatus");
                place.ComplexID = Num(unit, "complexID");
                place.LevelID = Num(unit, "levelID");
                place.Complex = store.First("complexes", "complexID", place.ComplexID)?.GetAttribute("complex") ?? "";
                place.Level = store.First("levels", "levelID", place.LevelID)?.GetAttribute("level") ?? "";
            }
            return place;
        }

        private static void SetPlace(XmlElement e, Place place)
        {
            e.SetAttribute("complexID", place.ComplexID.ToString());
            e.SetAttribute("complex", place.Complex);
            e.SetAttribute("levelID", place.LevelID.ToString());
            e.SetAttribute("level", place.Level);
            e.SetAttribute("unit", place.Unit);
            e.SetAttribute("unitStatus", place.UnitStatus);
        }

        private string FullName(XmlElement user)
        {
            return user == null ? "" : (user.GetAttribute("name") + " " + user.GetAttribute("lastName")).Trim();
        }
    }
}
