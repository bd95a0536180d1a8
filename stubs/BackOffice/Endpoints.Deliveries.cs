// Stand-in for the web back office that 003_Belsatix talks to: the packages the front desk logs.
// A package goes to a unit (or a package location) from a courier, waits in a storage location
// and is delivered against a signature; each change the client posts (setPackage) is stored and
// logged, and the lists, the search and the label counter are answered from the packages table.
// Also what the deliveries desk loads beside: couriers, units, package and storage locations and
// the reminder text. Tracking, description and signature name travel as CDATA children (the
// client's SetCData takes their first child for a CDATA section).
using System;
using System.Linq;
using System.Net;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private static readonly string[] packageTexts = { "tracking", "description", "signatureName", "notifiedTo" };

        private void RegisterDeliveries()
        {
            On("system/getCouriers", (rq, rp) => ListRows(rp, "couriers", "COURIERSLIST", "courier"));
            On("interfaces/concierge_portal/getPackagesLocations", (rq, rp) => ListRows(rp, "locations", "getPackagesLocations", "location"));
            On("system/getPackagesStorageLocations", (rq, rp) => ListRows(rp, "storageLocations", "getPackagesStorageLocations", "location"));
            On("system/getMobileDevices", (rq, rp) => ListRows(rp, "mobileDevices", "MOBILEDEVICES", "device"));
            On("system/getPackagesLogs", (rq, rp) => ListRows(rp, "packageLogs", "getPackagesLogs", "log"));
            On("system/getUnits", GetUnits);
            On("interfaces/concierge_portal/getPackageReminder", GetPackageReminder);
            On("interfaces/concierge_portal/getLastPackageIDFromServer", GetLastPackageIDFromServer);
            On("interfaces/concierge_portal/getPackages", GetPackages);
            On("interfaces/concierge_portal/searchAllPackages", SearchAllPackages);
            On("interfaces/concierge_portal/setPackage", SetPackage);
            On("interfaces/concierge_portal/updatePackagesNotified", UpdatePackagesNotified);
        }

        /// <summary>Every row of a table, renamed, under a root carrying success="1".</summary>
        /// <summary>Complexes, their levels and units.</summary>
        private void GetUnits(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("unitsList");
            foreach (XmlElement complex in store.Rows("complexes"))
            {
                XmlElement c = Add(Root(doc), "complex", "complexID", complex.GetAttribute("complexID"), "complex", complex.GetAttribute("complex"));
                foreach (XmlElement level in store.Where("levels", "complexID", complex.GetAttribute("complexID")))
                {
                    XmlElement l = Add(c, "level", "levelID", level.GetAttribute("levelID"), "level", level.GetAttribute("level"));
                    foreach (XmlElement unit in store.Where("units", "levelID", level.GetAttribute("levelID")))
                        Add(l, "unit", "unitID", unit.GetAttribute("unitID"), "unit", unit.GetAttribute("unit"), "unitStatus", unit.GetAttribute("unitStatus"));
                }
            }
            Send(rp, doc);
        }

        /// <summary>The reminder's subject first, its body second (the client reads them by position).</summary>
        private void GetPackageReminder(Request rq, Reply rp)
        {
            XmlElement reminder = store.Rows("packageReminder").FirstOrDefault();
            XmlDocument doc = NewReply("REMINDER", reminder != null);
            if (reminder != null)
            {
                AddText(Root(doc), "subject", reminder.SelectSingleNode("subject")?.InnerText);
                AddText(Root(doc), "body", reminder.SelectSingleNode("body")?.InnerText);
            }
            Send(rp, doc);
        }

        /// <summary>The highest label counter in use: the number after the last "-" of every newPackageID.</summary>
        private void GetLastPackageIDFromServer(Request rq, Reply rp)
        {
            long last = 0;
            foreach (XmlElement p in store.Rows("packages"))
            {
                string label = p.GetAttribute("newPackageID");
                long n;
                if (long.TryParse(label.Substring(label.LastIndexOf('-') + 1), out n) && n > last)
                    last = n;
            }
            XmlDocument doc = NewReply("getLastPackageIDFromServer");
            Root(doc).SetAttribute("lastPackageID", last.ToString());
            Send(rp, doc);
        }

        private bool InComplex(XmlElement package, long complexID)
        {
            return complexID == 0 || Num(package, "unitID") <= 0 || PlaceOf(Num(package, "unitID")).ComplexID == complexID;
        }

        /// <summary>
        /// Pending packages (filterBy=0, any date) or those delivered on filterDate's day
        /// (filterBy=1), inbound or outbound, of one complex or all (0).
        /// </summary>
        private void GetPackages(Request rq, Reply rp)
        {
            bool delivered = rq.Get("filterBy") == "1";
            string day = rq.Get("filterDate");
            day = day.Length >= 8 ? day.Substring(0, 8) : day;
            string direction = rq.Get("outbound") == "1" ? "Outbound" : "Inbound";
            XmlDocument doc = NewReply("PACKAGESLIST");
            foreach (XmlElement p in store.Rows("packages"))
                if (p.GetAttribute(direction) == "1" && InComplex(p, rq.Long("complexID")) && (p.GetAttribute("status") == "1") == delivered
                    && (!delivered || p.GetAttribute("deliveredDate").StartsWith(day)))
                    AddPackage(Root(doc), p);
            Send(rp, doc);
        }

        /// <summary>Packages of any status whose label, unit, to, from or tracking holds the term.</summary>
        private void SearchAllPackages(Request rq, Reply rp)
        {
            // the client encodes the term before its own form encoding
            string term = WebUtility.UrlDecode(rq.Get("param")).Trim().ToLowerInvariant();
            XmlDocument doc = NewReply("PACKAGESLIST");
            foreach (XmlElement p in store.Rows("packages").Where(p => InComplex(p, rq.Long("complexID"))))
            {
                XmlElement e = AddPackage(Root(doc), p);
                string[] fields = { e.GetAttribute("newPackageID"), e.GetAttribute("unit"), e.GetAttribute("to"), e.GetAttribute("from"), e.SelectSingleNode("tracking").InnerText };
                if (!fields.Any(f => f.ToLowerInvariant().Contains(term)))
                    Root(doc).RemoveChild(e);
            }
            Send(rp, doc);
        }

        /// <summary>A package as the deliveries grid reads it: the stored row with the names of its IDs.</summary>
        private XmlElement AddPackage(XmlNode parent, XmlElement p)
        {
            XmlElement e = Add(parent, "package");
            foreach (XmlAttribute a in p.Attributes)
                e.SetAttribute(a.Name, a.Value);
            SetPlace(e, PlaceOf(Num(p, "unitID")));
            e.SetAttribute("location", store.First("locations", "locationID", p.GetAttribute("locationID"))?.GetAttribute("location") ?? "");
            e.SetAttribute("courier", store.First("couriers", "courierID", p.GetAttribute("courierID"))?.GetAttribute("courier") ?? "");
            e.SetAttribute("storageLocation", store.First("storageLocations", "locationID", p.GetAttribute("storageLocationID"))?.GetAttribute("locationName") ?? "");
            foreach (string name in packageTexts)
                Add(e, name).AppendChild(e.OwnerDocument.CreateCDataSection(p.SelectSingleNode(name)?.InnerText ?? ""));
            return e;
        }

        private void SetPackageError(Reply rp, string description)
        {
            XmlDocument doc = NewReply("setPackage", false);
            AddText(Root(doc), "description", description);
            Send(rp, doc);
        }

        /// <summary>
        /// Receives, edits, transfers or delivers one package. packageID=0 is a new one (or a retry
        /// of one already on file under its newPackageID); its tracking number must not be on file.
        /// Each change is logged with the client's logDescription.
        /// </summary>
        private void SetPackage(Request rq, Reply rp)
        {
            long packageID = rq.Long("packageID");
            string newPackageID = rq.Get("newPackageID");
            string tracking = rq.Get("strTracking");
            XmlElement p = packageID > 0 ? store.First("packages", "packageID", packageID)
                : newPackageID == "" ? null : store.First("packages", "newPackageID", newPackageID);
            if (packageID > 0 && p == null)
            {
                SetPackageError(rp, "Package ID not Found");
                return;
            }
            if (p != null && p.GetAttribute("status") == "1" && rq.Get("status") == "1")
            {
                SetPackageError(rp, "Package already delivered");
                return;
            }
            if (p == null && tracking != "" && store.Rows("packages").Any(o => string.Equals(o.SelectSingleNode("tracking")?.InnerText, tracking, StringComparison.OrdinalIgnoreCase)))
            {
                SetPackageError(rp, "Tracking Number Found");
                return;
            }
            if (p == null)
            {
                long id = store.NextID("packages", "packageID");
                p = store.Add("packages", "package");
                SetAll(p, "packageID", id, "newPackageID", newPackageID, "notified", "0");
            }
            foreach (string name in new[] { "unitID", "userID", "courierID", "locationID", "storageLocationID", "status", "date", "deliveredDate",
                         "Inbound", "Outbound", "signature", "size", "perishable", "responsible" })
                p.SetAttribute(name, rq.Get(name));
            p.SetAttribute("from", rq.Get("strFrom"));
            p.SetAttribute("to", rq.Get("strTo"));
            if (rq.Get("notified") == "1")
                p.SetAttribute("notified", "1");
            SetText(p, "tracking", tracking);
            SetText(p, "description", rq.Get("strDescription"));
            SetText(p, "signatureName", rq.Get("signatureName"));
            store.Save("packages");

            XmlElement log = store.Add("packageLogs", "log");
            SetAll(log, "logID", store.NextID("packageLogs", "logID"), "packageID", p.GetAttribute("packageID"), "date", Now(),
                "responsible", rq.Get("responsible"), "logDescription", rq.Get("logDescription"));
            store.Save("packageLogs");

            XmlDocument doc = NewReply("setPackage");
            Root(doc).SetAttribute("packageID", p.GetAttribute("packageID"));
            Send(rp, doc);
        }

        private void UpdatePackagesNotified(Request rq, Reply rp)
        {
            XmlElement p = store.First("packages", "packageID", rq.Long("packageID"));
            if (p != null)
            {
                p.SetAttribute("notified", rq.Get("notified", "1"));
                store.Save("packages");
            }
            Send(rp, NewReply("updatePackagesNotified", p != null));
        }

        /// <summary>Sets a long text of a row: a child element holding a CDATA section.</summary>
        private static void SetText(XmlElement row, string name, string text)
        {
            XmlNode old = row.SelectSingleNode(name);
            if (old != null)
                row.RemoveChild(old);
            row.AppendChild(row.OwnerDocument.CreateElement(name)).AppendChild(row.OwnerDocument.CreateCDataSection(text ?? ""));
        }
    }
}
