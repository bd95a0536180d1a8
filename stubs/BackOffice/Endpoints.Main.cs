// Stand-in for the web back office that 003_Belsatix talks to: what the main window polls. The
// message headers of the logged-in user (session cookie) and the shift notes of a module for the
// badges, the list of documents the client keeps offline with the time each one last changed,
// and the workstation prefix of package labels. Files (menu background, photos, templates) are
// served from files/ by the route table's fallback.
using System;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterMain()
        {
            On("modules/infocenter/messaging/getMessageHeaders", GetMessageHeaders);
            On("system/getShiftNotes", GetShiftNotes);
            On("system/getLocalDocumentsUpdatesControl", GetLocalDocumentsUpdatesControl);
            On("system/assignWorkstationID", AssignWorkstationID);
        }

        /// <summary>The headers in box (1 = inbox) of the session's user; without a session, accessDenied (the client logs in again).</summary>
        private void GetMessageHeaders(Request rq, Reply rp)
        {
            long userID = SessionUser(rq);
            if (userID == 0)
            {
                XmlDocument denied = NewReply("getMessageHeaders", false);
                Add(Root(denied), "accessDenied");
                Send(rp, denied);
                return;
            }
            XmlDocument doc = NewReply("getMessageHeaders");
            string box = rq.Get("box", "1");
            foreach (XmlElement m in store.Where("messages", "toUserID", userID).Where(m => m.GetAttribute("box") == box))
                Copy(Root(doc), m, "message");
            Send(rp, doc);
        }

        /// <summary>The shift notes addressed to moduleID, in the given complex or in all (0).</summary>
        private void GetShiftNotes(Request rq, Reply rp)
        {
            long complexID = rq.Long("complexID");
            XmlDocument doc = NewReply("getShiftNotes");
            foreach (XmlElement note in store.Where("shiftNotes", "to", rq.Long("moduleID")))
                if (complexID == 0 || Num(note, "complexID") == 0 || Num(note, "complexID") == complexID)
                    Copy(Root(doc), note, "shiftNote");
            Send(rp, doc);
        }

        /// <summary>
        /// One control per offline document: its file name, the page that gives it (relative to
        /// this server) and lastUpdate, the latest change of the tables it is made from.
        /// </summary>
        private void GetLocalDocumentsUpdatesControl(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("UPDATESCONTROL");
            foreach (XmlElement d in store.Rows("localDocs"))
            {
                string[] tables = d.GetAttribute("tables").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                DateTime changed = tables.Select(t => store.LastChange(t.Trim())).DefaultIfEmpty(DateTime.Now).Max();
                XmlElement control = Add(Root(doc), "control", "tableName", tables.FirstOrDefault() ?? "",
                    "lastUpdate", changed.ToString("yyyyMMddHHmm") + "00", "xmlName", d.GetAttribute("xmlName"));
                AddText(control, "aspxURL", d.GetAttribute("aspxURL"));
            }
            Send(rp, doc);
        }

        /// <summary>The same uuid keeps its prefix; a new one gets the next workstation.</summary>
        private void AssignWorkstationID(Request rq, Reply rp)
        {
            string uuid = rq.Get("uuid").ToUpperInvariant();
            XmlElement ws = uuid == "" ? null : store.First("workstations", "uuid", uuid);
            if (ws == null)
            {
                long id = store.NextID("workstations", "workstationID");
                ws = store.Add("workstations", "workstation");
                ws.SetAttribute("workstationID", id.ToString());
                ws.SetAttribute("wsID", "W" + id);
                ws.SetAttribute("uuid", uuid);
                ws.SetAttribute("pcName", rq.Get("pcName"));
                ws.SetAttribute("assigned", Now());
                store.Save("workstations");
            }
            XmlDocument doc = NewReply("assignWorkstationID");
            Root(doc).SetAttribute("wsID", ws.GetAttribute("wsID"));
            Root(doc).SetAttribute("workstationID", ws.GetAttribute("workstationID"));
            Send(rp, doc);
        }
    }
}
