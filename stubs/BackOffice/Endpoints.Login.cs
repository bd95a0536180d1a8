// Stand-in for the web back office that 003_Belsatix talks to: start-up and login. The online
// check, the community, the literal table, the client version, verifyLogin (the stored password
// encoded the client's way against what it sends) and the user ID by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        public const string SessionCookie = "BOSESSION";

        // session token -> userID; set by verifyLogin, read by the pages that need the user.
        private readonly Dictionary<string, long> sessions = new Dictionary<string, long>();

        private void RegisterLogin()
        {
            On("verifyURL", VerifyURL);
            On("system/getCommunity", GetCommunity);
            OnPrefix("resources/", Literals);
            On("backoffice/updates/version4.xml", Version);
            On("system/verifyLogin", VerifyLogin);
            On("system/getUserID", GetUserID);
        }

        private XmlElement Community()
        {
            return store.Rows("community").First();
        }

        private void VerifyURL(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("verifyURL");
            AddText(Root(doc), "appTitle", Community().GetAttribute("appTitle"));
            Send(rp, doc);
        }

        private void GetCommunity(Request rq, Reply rp)
        {
            XmlElement c = Community();
            XmlDocument doc = NewReply("getCommunity");
            XmlElement e = Add(Root(doc), "community");
            foreach (string name in new[] { "communityID", "name", "address", "city", "state", "zip", "country", "countryPrefix", "phone", "fax", "allowVisitorAccess" })
                e.SetAttribute(name, c.GetAttribute(name));
            XmlElement phones = Add(e, "communityTelephones");
            foreach (XmlElement phone in store.Where("phones", "complexID", 0))
                Add(phones, "module", "moduleID", phone.GetAttribute("moduleID"), "phone", phone.GetAttribute("phone"));
            Send(rp, doc);
        }

        /// <summary>resources/&lt;language&gt;.xml: the literal table of that language (1033 when there is none).</summary>
        private void Literals(Request rq, Reply rp)
        {
            string language = rq.Path.Substring(rq.Path.LastIndexOf('/') + 1).Replace(".xml", "");
            List<XmlElement> rows = store.Rows("literals_" + language);
            if (rows.Count == 0)
                rows = store.Rows("literals_1033");
            XmlDocument doc = NewReply("LITERALS");
            foreach (XmlElement row in rows)
                Copy(Root(doc), row, "literal");
            Send(rp, doc);
        }

        private void Version(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("version4");
            AddText(Root(doc), "version", Community().GetAttribute("clientVersion"));
            Send(rp, doc);
        }

        private void VerifyLogin(Request rq, Reply rp)
        {
            XmlElement user = store.Rows("users").FirstOrDefault(u =>
                string.Equals(u.GetAttribute("userName"), rq.Get("userName"), StringComparison.OrdinalIgnoreCase));
            if (user == null || !Scramble.Matches(user.GetAttribute("password"), rq.Get("pass")))
            {
                XmlDocument failed = NewReply("verifyLogin", false);
                AddText(Root(failed), "error", "Invalid user name or password");
                Send(rp, failed);
                return;
            }

            string token = Guid.NewGuid().ToString("N");
            sessions[token] = Num(user, "userID");
            rp.SetCookies.Add(SessionCookie + "=" + token + "; path=/");

            XmlElement c = Community();
            XmlDocument doc = NewReply("verifyLogin");
            XmlElement root = Root(doc);
            root.SetAttribute("unitID", user.GetAttribute("unitID"));
            root.SetAttribute("complexID", user.GetAttribute("complexID"));
            XmlElement u = Copy(root, user, "user", "password", "unitID", "complexID");
            AddText(u, "_appTitle", c.GetAttribute("appTitle"));
            AddText(u, "database", c.GetAttribute("database"));
            AddText(u, "classifieds_approval", c.GetAttribute("classifiedsApproval"));
            AddText(u, "managementCompany", c.GetAttribute("pmName")).SetAttribute("pmID", c.GetAttribute("pmID"));

            XmlElement complexes = Add(u, "complexes");
            long complexID = Num(user, "complexID");
            foreach (XmlElement complex in store.Rows("complexes").Where(x => complexID == 0 || Num(x, "complexID") == complexID))
            {
                XmlElement e = Copy(complexes, complex, "complex");
                XmlElement phones = Add(e, "phoneNumbers");
                foreach (XmlElement phone in store.Rows("phones").Where(p => Num(p, "complexID") == 0 || Num(p, "complexID") == Num(complex, "complexID")))
                    Add(phones, "phone", "moduleID", phone.GetAttribute("moduleID"), "phone", phone.GetAttribute("phone"));
            }

            XmlElement permissions = Add(u, "Permissions");
            foreach (XmlElement p in store.Where("permissions", "profileID", user.GetAttribute("profileID")).OrderBy(p => Num(p, "ordinal")))
            {
                XmlElement e = Copy(permissions, p, "permission", "profileID", "target", "targetType", "icon");
                AddText(e, "target", p.GetAttribute("target")).SetAttribute("type", p.GetAttribute("targetType"));
                ((XmlElement)e.SelectSingleNode("target")).SetAttribute("icon", p.GetAttribute("icon"));
            }
            Send(rp, doc);
        }

        /// <summary>The user the request's session cookie belongs to, or 0.</summary>
        private long SessionUser(Request rq)
        {
            string token;
            long userID;
            return rq.Cookies.TryGetValue(SessionCookie, out token) && sessions.TryGetValue(token, out userID) ? userID : 0;
        }

        private void GetUserID(Request rq, Reply rp)
        {
            XmlElement user = store.Rows("users").FirstOrDefault(u =>
                string.Equals(u.GetAttribute("userName"), rq.Get("userName"), StringComparison.OrdinalIgnoreCase));
            XmlDocument doc = NewReply("getUserID", user != null);
            Root(doc).SetAttribute("userID", user == null ? "0" : user.GetAttribute("userID"));
            Send(rp, doc);
        }
    }
}
