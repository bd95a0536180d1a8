// Stand-in for the web back office that 003_Belsatix talks to: what the visitors desk reads. A
// visitor is linked to a unit or a common area by a permission (access type, dates, days, flags,
// notes); whether the visitor is in the premises comes from the open visitor log entry. Also the
// one-time visitors, staff and service providers residents pre-authorise, message passes, parking
// passes and the BOLO list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterVisitors()
        {
            On("modules/concierge/getVisitorsByUnit", GetVisitorsByUnit);
            On("modules/concierge/getVisitorsByCommonAreas", GetVisitorsByCommonAreas);
            On("modules/concierge/getPreauthorizeNewVisitors", (rq, rp) => PreAuthorized(rq, rp, "preauthorizedVisitors", "PreAuthorizeVisitorsList", "visitor", "note"));
            On("modules/concierge/getPreauthorizeStaff", (rq, rp) => PreAuthorized(rq, rp, "preauthorizedStaff", "getPreAuthorizeStaff", "preAuthorize", null));
            On("modules/concierge/getPreauthorizeServiceProvider", (rq, rp) => PreAuthorized(rq, rp, "serviceProviders", "getPreAuthorizeServiceProvider", "provider", "note"));
            On("modules/concierge/getVisitorPass", (rq, rp) => ListRows(rp, "visitorPasses", "getVisitorPass", "visitorPass"));
            On("modules/valet/getVisitorParkingPass", GetVisitorParkingPass);
            On("system/getBOLO", GetBOLO);
            On("interfaces/concierge_portal/getVisitors", GetVisitors);
            On("interfaces/concierge_portal/getVisitorsPermissions", GetVisitorsPermissions);
            On("interfaces/concierge_portal/getXMLVisitors", GetAllVisitors);
            On("interfaces/concierge_portal/getXMLVisitorsPermissions", GetAllVisitorsPermissions);
        }

        /// <summary>The visitor's log entry still open (checked in, not out), or null.</summary>
        private XmlElement OpenLog(string visitorID)
        {
            return store.Where("visitorLogs", "visitorID", visitorID).LastOrDefault(l => l.GetAttribute("out") == "");
        }

        /// <summary>A visitor of a unit or common area as the visitors grid reads it.</summary>
        private XmlElement AddVisitor(XmlNode parent, XmlElement permission)
        {
            string visitorID = permission.GetAttribute("visitorID");
            XmlElement v = store.First("visitors", "visitorID", visitorID);
            XmlElement e = Add(parent, "visitor", "visitorID", visitorID, "unitID", permission.GetAttribute("unitID"),
                "location", permission.GetAttribute("locationID"));
            foreach (string name in new[] { "name", "license", "vehicle1", "vehicle3", "contactPhone" })
                e.SetAttribute(name, v?.GetAttribute(name) ?? "");
            e.SetAttribute("lastname", v?.GetAttribute("lastName") ?? "");
            foreach (string name in new[] { "accessType", "recurrence", "when", "from", "to", "accessUntil", "approved",
                         "allowEntranceWithoutMyPresence", "allowReceivePackages", "relationship" })
                e.SetAttribute(name, permission.GetAttribute(name));
            // Who pre-authorised the visitor, as setVisitor stores it: the desk shows it and sends it back.
            e.SetAttribute("authorizedByName", v?.GetAttribute("preAuthorizedBy") ?? "");

            XmlElement log = OpenLog(visitorID);
            e.SetAttribute("visitorIn", log == null ? "0" : "1");
            e.SetAttribute("visiting", log == null ? "" : VisitedPlace(log));
            e.SetAttribute("loggedInBy", log == null ? "" : FullName(store.First("users", "userID", log.GetAttribute("loggedBy"))));
            e.SetAttribute("preauthorizedUnits", string.Concat(store.Where("visitorPermissions", "visitorID", visitorID)
                .Where(p => p.GetAttribute("preauthorized") == "1").Select(p => "^" + p.GetAttribute("unitID") + "^")));
            AddText(e, "company", v?.GetAttribute("company"));
            AddText(e, "notes", permission.SelectSingleNode("notes")?.InnerText);
            return e;
        }

        private string VisitedPlace(XmlElement log)
        {
            if (Num(log, "locationID") > 0)
                return store.First("locations", "locationID", log.GetAttribute("locationID"))?.GetAttribute("location") ?? "";
            Place place = PlaceOf(Num(log, "unitID"));
            return (place.Unit + " " + place.Complex).Trim();
        }

        /// <summary>The visitors of a unit; unitID=0 with packages=1 gives every visitor who may receive a unit's packages.</summary>
        private void GetVisitorsByUnit(Request rq, Reply rp)
        {
            long unitID = rq.Long("unitID");
            bool forPackages = rq.Get("packages") == "1";
            XmlDocument doc = NewReply("getVisitorsByUnit");
            foreach (XmlElement p in store.Rows("visitorPermissions"))
            {
                bool match = unitID > 0 ? Num(p, "unitID") == unitID : Num(p, "unitID") > 0;
                if (match && (!forPackages || p.GetAttribute("allowReceivePackages") == "1"))
                    AddVisitor(Root(doc), p);
            }
            Send(rp, doc);
        }

        private void GetVisitorsByCommonAreas(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getVisitorsByCommonAreas");
            foreach (XmlElement p in store.Where("visitorPermissions", "locationID", rq.Long("locationID")))
                AddVisitor(Root(doc), p);
            Send(rp, doc);
        }

        /// <summary>Rows of a unit (unitID), of a common area (locationID) or all (neither given or 0).</summary>
        private void PreAuthorized(Request rq, Reply rp, string table, string root, string rowName, string requiredChild)
        {
            long unitID = rq.Long("unitID");
            long locationID = rq.Long("locationID");
            XmlDocument doc = NewReply(root);
            foreach (XmlElement row in store.Rows(table))
            {
                if ((unitID > 0 && Num(row, "unitID") != unitID) || (locationID > 0 && Num(row, "locationID") != locationID))
                    continue;
                XmlElement e = Copy(Root(doc), row, rowName);
                if (requiredChild != null)
                    EnsureChildren(e, requiredChild);
            }
            Send(rp, doc);
        }

        /// <summary>Parking passes, with forToday=1 only those whose time overlaps today.</summary>
        private void GetVisitorParkingPass(Request rq, Reply rp)
        {
            bool forToday = rq.Get("forToday") == "1";
            XmlDocument doc = NewReply("getVisitorParkingPass");
            foreach (XmlElement pass in store.Rows("parkingPasses"))
            {
                DateTime start = ParseDate(pass.GetAttribute("parkingDate"));
                DateTime end = start.AddHours(Num(pass, "duration"));
                if (forToday && (start > DateTime.Today.AddDays(1) || end < DateTime.Today))
                    continue;
                XmlElement e = Copy(Root(doc), pass, "pass", "vehicle", "license");
                AddText(e, "vehicle", pass.GetAttribute("vehicle"));
                AddText(e, "license", pass.GetAttribute("license"));
                string visitor = Num(pass, "guestID") > 0
                    ? FullName(store.First("users", "userID", pass.GetAttribute("guestID")))
                    : FullVisitorName(store.First("visitors", "visitorID", pass.GetAttribute("visitorID")));
                AddText(e, "visitor", visitor);
                AddText(e, "unit", PlaceOf(Num(pass, "unitID")).Unit);
            }
            Send(rp, doc);
        }

        private static string FullVisitorName(XmlElement visitor)
        {
            return visitor == null ? "" : (visitor.GetAttribute("name") + " " + visitor.GetAttribute("lastName")).Trim();
        }

        private void GetBOLO(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getBolo");
            foreach (XmlElement bolo in store.Rows("bolo"))
            {
                XmlElement e = Copy(Root(doc), bolo, "bolo");
                foreach (string name in new[] { "boloID", "name", "vehicle" })
                    e.SetAttribute(name, bolo.GetAttribute(name));
                EnsureChildren(e, "description", "vehicleDescription", "notes");
            }
            Send(rp, doc);
        }

        /// <summary>A visitor's own data, with lastName as the pass look-up reads it.</summary>
        private XmlElement AddVisitorRecord(XmlNode parent, XmlElement v)
        {
            XmlElement e = Copy(parent, v, "visitor");
            e.SetAttribute("lastname", v.GetAttribute("lastName"));
            return e;
        }

        /// <summary>One visitor (visitorID &gt; 0) or all; fromContractor=1 keeps those with a company.</summary>
        private void GetVisitors(Request rq, Reply rp)
        {
            long visitorID = rq.Long("visitorID");
            bool contractors = rq.Get("fromContractor") == "1";
            XmlDocument doc = NewReply("VISITORSLIST");
            foreach (XmlElement v in store.Rows("visitors"))
                if ((visitorID == 0 || Num(v, "visitorID") == visitorID) && (!contractors || v.GetAttribute("company") != ""))
                    AddVisitorRecord(Root(doc), v);
            Send(rp, doc);
        }

        /// <summary>
        /// The permission of a visitor at a unit. A pair without one gets a default permission
        /// (one-time, approved), so that the restrictions the client saves next have a row.
        /// </summary>
        private void GetVisitorsPermissions(Request rq, Reply rp)
        {
            long visitorID = rq.Long("visitorID");
            long unitID = rq.Long("unitID");
            List<XmlElement> rows = store.Where("visitorPermissions", "visitorID", visitorID).Where(p => Num(p, "unitID") == unitID).ToList();
            if (rows.Count == 0 && unitID > 0 && store.First("visitors", "visitorID", visitorID) != null)
            {
                rows.Add(AddPermission(visitorID, unitID, 0));
                store.Save("visitorPermissions");
            }
            XmlDocument doc = NewReply("VISITORPERMISSIONS");
            foreach (XmlElement p in rows)
                EnsureChildren(Copy(Root(doc), p, "permission"), "notes");
            Send(rp, doc);
        }

        /// <summary>A new one-time, approved permission of a visitor at a unit or common area (the caller saves).</summary>
        private XmlElement AddPermission(long visitorID, long unitID, long locationID)
        {
            long permissionID = store.NextID("visitorPermissions", "permissionID");
            XmlElement p = store.Add("visitorPermissions", "permission");
            SetAll(p, "permissionID", permissionID, "visitorID", visitorID, "unitID", unitID, "locationID", locationID,
                "accessType", 0, "from", Now(), "to", "", "accessUntil", "", "recurrence", 0, "when", "",
                "allowEntranceWithoutMyPresence", 0, "allowReceivePackages", 0, "relationship", "", "visitorSendNotification", 0,
                "receiveResponseVisitor", 0, "approved", 1, "preauthorized", 0);
            AddText(p, "notes", "");
            return p;
        }

        /// <summary>Every visitor with each unit or area they visit (the offline list); visitors without one come once with unit 0.</summary>
        private void GetAllVisitors(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("VISITORSLIST");
            foreach (XmlElement v in store.Rows("visitors"))
            {
                List<XmlElement> permissions = store.Where("visitorPermissions", "visitorID", v.GetAttribute("visitorID"));
                foreach (XmlElement p in permissions)
                {
                    XmlElement e = AddVisitor(Root(doc), p);
                    e.SetAttribute("lastName", v.GetAttribute("lastName"));
                    e.SetAttribute("company", v.GetAttribute("company"));
                }
                if (permissions.Count == 0)
                    AddVisitorRecord(Root(doc), v).SetAttribute("unitID", "0");
            }
            Send(rp, doc);
        }

        private void GetAllVisitorsPermissions(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("VISITORPERMISSIONS");
            foreach (XmlElement p in store.Rows("visitorPermissions"))
                EnsureChildren(Copy(Root(doc), p, "permission"), "notes");
            Send(rp, doc);
        }
    }
}
