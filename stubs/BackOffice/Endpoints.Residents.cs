// Stand-in for the web back office that 003_Belsatix talks to: the people and places of the
// community. Residents (users living in a unit; staff logins are left out), their partners,
// children, pets, guests and vehicles, unit notes, common areas, the residents' concierge fields
// and their notification preferences. Unit, level and complex names come from the units table.
// Also the residents' contact fields the desk edits (updateFieldValue: the client's table and
// field names mapped to the store's).
using System;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterResidents()
        {
            On("system/getAllSystemUsers", GetAllSystemUsers);
            On("system/getPartner", (rq, rp) => PeopleOfUnits(rp, "partners", "getPartner", "Partner"));
            On("system/getChildInfo", (rq, rp) => PeopleOfUnits(rp, "children", "getChildInfo", "Child"));
            On("system/getPetsInfo", (rq, rp) => PeopleOfUnits(rp, "pets", "getPetsInfo", "Pet"));
            On("system/getUnitNotes", GetUnitNotes);
            On("interfaces/concierge_portal/getVisitorLocations", GetVisitorLocations);
            On("modules/concierge/getUserConciergeFields", GetUserConciergeFields);
            On("system/getUnitGuests", GetUnitGuests);
            On("modules/valet/getVehicles", GetVehicles);
            On("system/getUserNotification", (rq, rp) => ListRows(rp, "notifications", "getUserNotification", "notification"));
        }

        /// <summary>A resident as the client reads it: the user row with its place, without login data.</summary>
        private XmlElement AddResident(XmlNode parent, XmlElement user)
        {
            XmlElement e = Copy(parent, user, "user", "userName", "password");
            SetPlace(e, PlaceOf(Num(user, "unitID")));
            foreach (string id in new[] { "childID", "partnerID", "petID", "maidStaffID" })
                e.SetAttribute(id, "0");
            return e;
        }

        /// <summary>All residents, or those of one complex (complexID &gt; 0).</summary>
        private void GetAllSystemUsers(Request rq, Reply rp)
        {
            long complexID = rq.Long("complexID");
            XmlDocument doc = NewReply("usersList");
            foreach (XmlElement user in store.Rows("users").Where(u => Num(u, "unitID") > 0))
                if (complexID == 0 || PlaceOf(Num(user, "unitID")).ComplexID == complexID)
                    AddResident(Root(doc), user);
            Send(rp, doc);
        }

        private void PeopleOfUnits(Reply rp, string table, string root, string rowName)
        {
            XmlDocument doc = NewReply(root);
            foreach (XmlElement row in store.Rows(table))
                SetPlace(Copy(Root(doc), row, rowName), PlaceOf(Num(row, "unitID")));
            Send(rp, doc);
        }

        private void GetUnitNotes(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getUnitNotes");
            foreach (XmlElement notes in store.Rows("unitNotes"))
                EnsureChildren(Copy(Root(doc), notes, "Notes"), "note", "home", "away");
            Send(rp, doc);
        }

        private void GetVisitorLocations(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getVisitorLocations");
            foreach (XmlElement location in store.Rows("locations"))
                Add(Root(doc), "location", "locationID", location.GetAttribute("locationID"), "location", location.GetAttribute("location"));
            Send(rp, doc);
        }

        /// <summary>All fields, or one field (fieldID &gt; 0); the value comes first, the client reads FirstChild.</summary>
        private void GetUserConciergeFields(Request rq, Reply rp)
        {
            long fieldID = rq.Long("fieldID");
            XmlDocument doc = NewReply("getUserConciergeFields");
            foreach (XmlElement f in store.Rows("conciergeFields").Where(f => fieldID == 0 || Num(f, "fieldID") == fieldID))
            {
                XmlElement e = Add(Root(doc), "userConciergeField");
                foreach (XmlAttribute a in f.Attributes)
                    e.SetAttribute(a.Name, a.Value);
                AddText(e, "value", f.SelectSingleNode("value")?.InnerText);
                AddText(e, "field", f.SelectSingleNode("field")?.InnerText);
            }
            Send(rp, doc);
        }

        /// <summary>The guests a unit's residents registered (userType 3, profile 4), under a usersList carrying the unitID.</summary>
        private void GetUnitGuests(Request rq, Reply rp)
        {
            long unitID = rq.Long("unitID");
            XmlDocument doc = NewReply("getUnitGuests");
            XmlElement list = Add(Root(doc), "usersList", "unitID", unitID);
            foreach (XmlElement user in store.Where("users", "unitID", unitID))
                if (user.GetAttribute("userType") == "3" && user.GetAttribute("profileID") == "4")
                    AddResident(list, user);
            Send(rp, doc);
        }

        /// <summary>Vehicles of one unit (unitID &gt; 0) or all; activeUsers=1 keeps those of active residents.</summary>
        private void GetVehicles(Request rq, Reply rp)
        {
            long unitID = rq.Long("unitID");
            bool activeOnly = rq.Get("activeUsers") == "1";
            XmlDocument doc = NewReply("vehicles");
            foreach (XmlElement v in store.Rows("vehicles"))
            {
                if (unitID > 0 && Num(v, "unitID") != unitID)
                    continue;
                XmlElement owner = store.First("users", "userID", v.GetAttribute("userID"));
                if (activeOnly && (owner == null || owner.GetAttribute("status") != "0"))
                    continue;
                Copy(Root(doc), v, "vehicle");
            }
            Send(rp, doc);
        }
    }
}
