// Stand-in for the web back office that 003_Belsatix talks to: what the visitors desk writes. A
// visitor's record (add, edit, last vehicle), the notes and access restrictions of a visitor at a
// unit (the permission, made when first needed), the visitor log (check in opens an entry, check
// out closes the open ones; the log is read back newest first), the visitor types, the residents'
// emergency contacts, the visitor parking passes with the spaces they take, and the units the
// visitor forms list.
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterVisitorDesk()
        {
            On("interfaces/concierge_portal/setVisitor", SetVisitor);
            On("interfaces/concierge_portal/saveVisitorNotes", SaveVisitorNotes);
            On("interfaces/concierge_portal/setVisitorsPermissions", SetVisitorsPermissions);
            On("interfaces/concierge_portal/updateLastVehicle", UpdateLastVehicle);
            On("interfaces/concierge_portal/setVisitorLogEntry", SetVisitorLogEntry);
            On("interfaces/concierge_portal/logVisitorOut", LogVisitorOut);
            On("interfaces/concierge_portal/getVisitorLog", GetVisitorLog);
            On("interfaces/concierge_portal/getVisitorsType", (rq, rp) => ListRows(rp, "visitorTypes", "getVisitorsType", "visitorType"));
            On("system/getUsersContactEmergencyInfo", GetUsersContactEmergencyInfo);
            On("modules/valet/setVisitorParkingPass", SetVisitorParkingPass);
            On("modules/valet/setVisitorParkingPassLog", SetVisitorParkingPassLog);
            On("modules/valet/getParkingSpaces", GetParkingSpaces);
        }

        /// <summary>The complexes with their levels and units (the visitor forms' unit lists).</summary>

        /// <summary>visitorID 0 adds a visitor; the reply carries the visitor's ID.</summary>
        private void SetVisitor(Request rq, Reply rp)
        {
            XmlElement v = rq.Long("visitorID") > 0 ? store.First("visitors", "visitorID", rq.Long("visitorID")) : null;
            bool ok = rq.Get("strName") != "" && (v != null || rq.Long("visitorID") == 0);
            if (ok)
            {
                if (v == null)
                {
                    long id = store.NextID("visitors", "visitorID");
                    v = store.Add("visitors", "visitor");
                    SetAll(v, "visitorID", id, "image", "V-" + id + ".jpg");
                }
                SetAll(v, "name", rq.Get("strName"), "lastName", rq.Get("strLastname"), "license", rq.Get("strLicense"),
                    "vehicle1", rq.Get("strVehicle1"), "vehicle3", rq.Get("strVehicle3"), "company", rq.Get("company"),
                    "contactPhone", rq.Get("contactPhone"), "preAuthorizedBy", rq.Get("preAuthorizedBy"),
                    "preAuthorizedByID", rq.Long("preAuthorizedByID"));
                store.Save("visitors");
            }
            XmlDocument doc = NewReply("setVisitor", ok);
            Root(doc).SetAttribute("visitorID", ok ? v.GetAttribute("visitorID") : "0");
            Send(rp, doc);
        }

        /// <summary>The permission of a visitor at a unit or common area, made (one-time, approved) when there is none.</summary>
        private XmlElement PermissionOf(long visitorID, long unitID, long locationID)
        {
            XmlElement p = store.Where("visitorPermissions", "visitorID", visitorID)
                .FirstOrDefault(r => unitID > 0 ? Num(r, "unitID") == unitID : Num(r, "locationID") == locationID);
            return p ?? AddPermission(visitorID, unitID, unitID > 0 ? 0 : locationID);
        }

        private void SaveVisitorNotes(Request rq, Reply rp)
        {
            bool ok = store.First("visitors", "visitorID", rq.Long("visitorID")) != null && rq.Long("unitID") > 0;
            if (ok)
            {
                XmlElement p = PermissionOf(rq.Long("visitorID"), rq.Long("unitID"), 0);
                (p.SelectSingleNode("notes") ?? AddText(p, "notes", "")).InnerText = rq.Get("notes");
                store.Save("visitorPermissions");
            }
            Send(rp, NewReply("saveVisitorNotes", ok));
        }

        /// <summary>
        /// The access a visitor has at a unit: type, window, last day, days, flags and notes. The
        /// desk saving it confirms it, so it is approved from then on.
        /// </summary>
        private void SetVisitorsPermissions(Request rq, Reply rp)
        {
            XmlElement p = store.First("visitorPermissions", "permissionID", rq.Long("permissionID"));
            if (p == null && rq.Long("permissionID") == 0 && rq.Long("unitID") > 0)
                p = AddPermission(0, rq.Long("unitID"), 0);
            if (p != null)
            {
                SetAll(p, "accessType", rq.Long("accessType"), "from", rq.Get("accessFrom"), "to", rq.Get("accessTo"),
                    "accessUntil", rq.Get("accessUntil"), "recurrence", rq.Long("recurrence"), "when", rq.Get("when"),
                    "allowEntranceWithoutMyPresence", rq.Long("allowEntrance"), "relationship", rq.Get("relationship"),
                    "visitorSendNotification", rq.Long("visitorSendNotification"), "receiveResponseVisitor", rq.Long("receiveResponseVisitor"),
                    "allowReceivePackages", rq.Long("allowReceivePackages"), "approved", 1);
                (p.SelectSingleNode("notes") ?? AddText(p, "notes", "")).InnerText = rq.Get("notes");
                store.Save("visitorPermissions");
            }
            XmlDocument doc = NewReply("setVisitorsPermissions", p != null);
            Root(doc).SetAttribute("permissionID", p?.GetAttribute("permissionID") ?? "0");
            Send(rp, doc);
        }

        private void UpdateLastVehicle(Request rq, Reply rp)
        {
            XmlElement v = store.First("visitors", "visitorID", rq.Long("visitorID"));
            if (v != null)
            {
                SetAll(v, "vehicle1", rq.Get("vehicle1"), "vehicle3", rq.Get("vehicle3"), "company", rq.Get("company"));
                store.Save("visitors");
            }
            Send(rp, NewReply("updateLastVehicle", v != null));
        }

        /// <summary>Check-in: opens a log entry (in = now) and links the visitor to the unit or area if it was not.</summary>
        private void SetVisitorLogEntry(Request rq, Reply rp)
        {
            long visitorID = rq.Long("visitorID");
            bool ok = store.First("visitors", "visitorID", visitorID) != null && (rq.Long("unitID") > 0 || rq.Long("locationID") > 0);
            long logID = 0;
            if (ok)
            {
                PermissionOf(visitorID, rq.Long("unitID"), rq.Long("locationID"));
                store.Save("visitorPermissions");
                logID = store.NextID("visitorLogs", "logID");
                XmlElement log = store.Add("visitorLogs", "log");
                SetAll(log, "logID", logID, "visitorID", visitorID, "unitID", rq.Long("unitID"), "locationID", rq.Long("locationID"),
                    "userID", rq.Long("userID"), "personVisiting", rq.Get("personVisiting"), "typeID", rq.Long("typeID"),
                    "lastLicense", rq.Get("lastLicense"), "licenseImage", rq.Get("licenseImage"), "driverImage", rq.Get("driverImage"),
                    "partyOf", rq.Long("partyOf", 1), "note", rq.Get("note"), "loggedBy", rq.Long("loggedBy"),
                    "in", DateTime.Now.ToString("yyyyMMddHHmmss"), "out", "", "loggedOutBy", 0);
                store.Save("visitorLogs");
            }
            XmlDocument doc = NewReply("setVisitorLogEntry", ok);
            Root(doc).SetAttribute("logID", logID.ToString());
            Send(rp, doc);
        }

        /// <summary>Check-out: closes the visitor's open entries.</summary>
        private void LogVisitorOut(Request rq, Reply rp)
        {
            bool ok = store.First("visitors", "visitorID", rq.Long("visitorID")) != null;
            foreach (XmlElement log in store.Where("visitorLogs", "visitorID", rq.Long("visitorID")).Where(l => l.GetAttribute("out") == ""))
                SetAll(log, "out", DateTime.Now.ToString("yyyyMMddHHmmss"), "loggedOutBy", rq.Long("loggedBy"));
            store.Save("visitorLogs");
            Send(rp, NewReply("logVisitorOut", ok));
        }

        /// <summary>A visitor's entries, of one unit (unitID &gt; 0) or all, newest first; in and out as dates the client both parses and shows.</summary>
        private void GetVisitorLog(Request rq, Reply rp)
        {
            long unitID = rq.Long("unitID");
            XmlDocument doc = NewReply("VISITORLOG");
            foreach (XmlElement log in store.Where("visitorLogs", "visitorID", rq.Long("visitorID"))
                         .Where(l => unitID == 0 || Num(l, "unitID") == unitID).OrderByDescending(l => ParseDate(l.GetAttribute("in"))))
            {
                Place place = PlaceOf(Num(log, "unitID"));
                Add(Root(doc), "log", "logID", log.GetAttribute("logID"), "unitID", log.GetAttribute("unitID"),
                    "in", LogDate(log.GetAttribute("in")), "out", LogDate(log.GetAttribute("out")), "note", log.GetAttribute("note"),
                    "complex", place.Complex, "unit", place.Unit, "personVisiting", log.GetAttribute("personVisiting"),
                    "partyOf", log.GetAttribute("partyOf"), "location", Num(log, "locationID") > 0 ? VisitedPlace(log) : "");
            }
            Send(rp, doc);
        }

        private static string LogDate(string value)
        {
            return value == "" ? "" : ParseDate(value).ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
        }

        private void GetUsersContactEmergencyInfo(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getUsersContactEmergencyInfo");
            foreach (XmlElement contact in store.Where("emergencyContacts", "userID", rq.Long("userID")))
                Copy(Root(doc), contact, "contact");
            Send(rp, doc);
        }

        /// <summary>passID 0 issues a pass (not used yet: logDate in 1900, no space).</summary>
        private void SetVisitorParkingPass(Request rq, Reply rp)
        {
            XmlElement pass = store.First("parkingPasses", "passID", rq.Long("passID"));
            bool ok = (pass != null || rq.Long("passID") == 0) && (rq.Long("visitorID") > 0 || rq.Long("guestID") > 0) && rq.Long("duration") > 0;
            if (ok)
            {
                if (pass == null)
                {
                    pass = store.Add("parkingPasses", "pass");
                    SetAll(pass, "passID", store.NextID("parkingPasses", "passID"), "parkingSpaceID", 0, "logDate", "190001010000");
                }
                SetAll(pass, "unitID", rq.Long("unitID"), "userID", rq.Long("userID"), "visitorID", rq.Long("visitorID"),
                    "guestID", rq.Long("guestID"), "vehicle", rq.Get("vehicle"), "license", rq.Get("license"),
                    "parkingDate", rq.Get("parkingDate"), "duration", rq.Long("duration"));
                store.Save("parkingPasses");
            }
            XmlDocument doc = NewReply("setVisitorParkingPass", ok);
            Root(doc).SetAttribute("passID", ok ? pass.GetAttribute("passID") : "0");
            Send(rp, doc);
        }

        /// <summary>The pass is used now, in the given space.</summary>
        private void SetVisitorParkingPassLog(Request rq, Reply rp)
        {
            XmlElement pass = store.First("parkingPasses", "passID", rq.Long("passID"));
            if (pass != null)
            {
                SetAll(pass, "logDate", Now(), "parkingSpaceID", rq.Long("parkingSpaceID"));
                store.Save("parkingPasses");
            }
            Send(rp, NewReply("setVisitorParkingPassLog", pass != null));
        }

        /// <summary>The visitor parking spaces, grouped by the unit they belong to (0: the community's).</summary>
        private void GetParkingSpaces(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getParkingSpaces");
            foreach (var unit in store.Rows("parkingSpaces").GroupBy(s => Num(s, "unitID")))
            {
                XmlElement e = Add(Root(doc), "unit", "unitID", unit.Key);
                foreach (XmlElement space in unit)
                    Copy(e, space, "parkingSpace", "unitID");
            }
            Send(rp, doc);
        }
    }
}
