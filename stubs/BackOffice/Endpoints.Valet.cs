// Stand-in for the web back office that 003_Belsatix talks to: the valet desk. Residents (or their
// guests at check-in) ask for their vehicle; the requests not yet served (status -1 new, 3 accepted;
// 8 served) are listed with the resident, unit and vehicle. Vehicle logos are files under
// graphics/valet/logos/, with default.jpg for a brand that has none. Also the field updates the
// client makes on single rows (its whitelist, mapped to the store's tables) and a user's contacts.
using System;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        // client table, its ID field, the store table, and client field = store attribute pairs
        private static readonly string[][] updatableFields =
        {
            new[] { "sys_Users", "userID", "users", "telephone=phone", "cellPhone=cellPhone", "officeTel=officeTel", "pager=pager", "email=email" },
            new[] { "sys_ChildInfo", "childID", "children", "telephone1=phone1", "telephone2=phone2", "email=email" },
            new[] { "sys_PartnerSpouseInfo", "partnerID", "partners", "homeTel=homeTel", "mobilePhone=mobilePhone", "officeTel=officeTel", "homeFax=pager", "email=email" },
            new[] { "sys_Packages", "packageID", "packages", "notifiedTo=notifiedTo" },
            new[] { "val_NowRequests", "requestID", "valetRequests", "status=status" },
            new[] { "val_Vehicles", "vehicleID", "vehicles", "timeOut=timeOut", "parkingSpace=parkingSpace" },
        };

        private void RegisterValet()
        {
            On("modules/valet/valet_portal/getPendingValetRequests", GetPendingValetRequests);
            OnPrefix("graphics/valet/logos/", ValetLogo);
            On("system/updateFieldValue", UpdateFieldValue);
            On("system/getUsers", GetUsers);
        }

        private void GetPendingValetRequests(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getPendingValetRequests");
            foreach (XmlElement r in store.Rows("valetRequests").Where(r => r.GetAttribute("status") != "8"))
            {
                XmlElement e = Copy(Root(doc), r, "request", "unitID");
                XmlElement user = store.First("users", "userID", r.GetAttribute("userID"));
                XmlElement vehicle = store.First("vehicles", "vehicleID", r.GetAttribute("vehicleID"));
                e.SetAttribute("firstName", user?.GetAttribute("name") ?? "");
                e.SetAttribute("lastName", user?.GetAttribute("lastName") ?? "");
                e.SetAttribute("unit", PlaceOf(Num(r, "unitID")).Unit);
                foreach (string name in new[] { "brand", "color", "model", "logo", "parkingSpace", "license" })
                    if (vehicle != null)
                        e.SetAttribute(name, vehicle.GetAttribute(name));
            }
            Send(rp, doc);
        }

        private void ValetLogo(Request rq, Reply rp)
        {
            string file = store.FindFile(rq.Path) ?? store.FindFile("graphics/valet/logos/default.jpg");
            if (file != null)
                rp.File(file);
            else
                rp.Text("text/plain", "No logo", 404);
        }

        /// <summary>One field of one row, when the client's table and field are in the whitelist.</summary>
        private void UpdateFieldValue(Request rq, Reply rp)
        {
            string[] map = updatableFields.FirstOrDefault(m => m[0].Equals(rq.Get("tableName"), StringComparison.OrdinalIgnoreCase)
                && m[1].Equals(rq.Get("IDField"), StringComparison.OrdinalIgnoreCase));
            string field = map?.Skip(3).FirstOrDefault(f => f.Split('=')[0].Equals(rq.Get("fieldName"), StringComparison.OrdinalIgnoreCase));
            XmlElement row = field == null ? null : store.First(map[2], map[1], rq.Get("IDValue"));
            if (row != null)
            {
                // a long text is kept as the row's child element, a short value as an attribute
                if (row.SelectSingleNode(field.Split('=')[1]) != null || (map[2] == "packages" && packageTexts.Contains(field.Split('=')[1])))
                    SetText(row, field.Split('=')[1], rq.Params["fieldValue"] ?? "");
                else
                    row.SetAttribute(field.Split('=')[1], rq.Params["fieldValue"] ?? "");
                store.Save(map[2]);
            }
            Send(rp, NewReply("updateFieldValue", row != null));
        }

        /// <summary>A user's e-mail and mobile; the client reads both attributes.</summary>
        private void GetUsers(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getUsers");
            foreach (XmlElement user in store.Where("users", "userID", rq.Get("userID")))
                Add(Root(doc), "user", "userID", user.GetAttribute("userID"), "name", FullName(user),
                    "email", user.GetAttribute("email"), "cellPhone", user.GetAttribute("cellPhone"));
            Send(rp, doc);
        }
    }
}
