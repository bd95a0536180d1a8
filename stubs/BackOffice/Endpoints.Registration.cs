// Stand-in for the registration server that 003_Belsatix asks for a corporate user's projects
// (validateCorpUser.asp, from frmSynchProjects; the program's Registration\serverURL setting points it
// here). The user and the password (encoded the client's way) are checked against corpUsers; the
// reply lists that user's rows of corpProjects, "~/" in a project's URL standing for this server.
using System;
using System.Linq;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterRegistration()
        {
            On("validateCorpUser", ValidateCorpUser);
        }

        private void ValidateCorpUser(Request rq, Reply rp)
        {
            XmlElement user = store.Rows("corpUsers").FirstOrDefault(u =>
                string.Equals(u.GetAttribute("userName"), rq.Get("usr"), StringComparison.OrdinalIgnoreCase));
            bool ok = user != null && Scramble.Matches(user.GetAttribute("password"), rq.Get("pwd"));
            XmlDocument doc = NewReply("validateCorpUser", ok);
            if (ok)
            {
                XmlElement root = Root(doc);
                root.SetAttribute("corpUserID", user.GetAttribute("corpUserID"));
                AddText(root, "firstName", user.GetAttribute("firstName"));
                AddText(root, "lastName", user.GetAttribute("lastName"));
                XmlElement projects = Add(root, "projects");
                foreach (XmlElement p in store.Where("corpProjects", "corpUserID", user.GetAttribute("corpUserID")))
                {
                    XmlElement e = Add(projects, "project", "projectID", p.GetAttribute("projectID"), "pmID", p.GetAttribute("pmID"), "version4", p.GetAttribute("version4"));
                    foreach (string name in new[] { "region", "community", "city" })
                        AddText(e, name, p.GetAttribute(name));
                    AddText(e, "projectURL", Expand(p.GetAttribute("projectURL"), rq));
                }
            }
            Send(rp, doc);
        }
    }
}
