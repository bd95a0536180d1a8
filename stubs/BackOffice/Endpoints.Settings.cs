// Stand-in for the web back office that 003_Belsatix talks to: what the client loads right after
// login. Complexes, community groups, the web.config keys (which the client may also set), the
// global keys and the system settings.
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterSettings()
        {
            On("system/getComplexes", GetComplexes);
            On("system/getCommunityGroups", GetCommunityGroups);
            On("system/setWebConfigConfiguration", SetWebConfig);
            On("system/getAllWebConfigConfiguration", GetWebConfig);
            On("system/getSysConfig", GetSysConfig);
            On("system/getSettings", GetSettings);
        }

        private void GetComplexes(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("complexes");
            foreach (XmlElement complex in store.Rows("complexes"))
                Add(Root(doc), "complex", "complexID", complex.GetAttribute("complexID"), "complex", complex.GetAttribute("complex"));
            Send(rp, doc);
        }

        /// <summary>Empty in single-community mode; each row names a community of the group (this one too) and its URL.</summary>
        private void GetCommunityGroups(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getCommunityGroups");
            foreach (XmlElement group in store.Rows("communityGroups"))
                Copy(Root(doc), group, "community").SetAttribute("url", Expand(group.GetAttribute("url"), rq));
            Send(rp, doc);
        }

        private void SetWebConfig(Request rq, Reply rp)
        {
            string name = rq.Get("nodename").ToUpperInvariant();
            bool ok = IsXmlName(name);
            if (ok)
            {
                XmlElement key = store.First("webConfig", "name", name) ?? store.Add("webConfig", "key");
                key.SetAttribute("name", name);
                key.SetAttribute("value", rq.Get("nodevalue"));
                store.Save("webConfig");
            }
            Send(rp, NewReply("setWebConfigConfiguration", ok));
        }

        /// <summary>Every key as a child element named after it; "~/" values point at this server.</summary>
        private void GetWebConfig(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getAllWebConfigConfiguration");
            foreach (XmlElement key in store.Rows("webConfig"))
                AddText(Root(doc), key.GetAttribute("name"), Expand(key.GetAttribute("value"), rq));
            Send(rp, doc);
        }

        private void GetSysConfig(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getSysConfig");
            XmlElement keys = Add(Root(doc), "keys");
            foreach (XmlElement key in store.Rows("sysConfig"))
                AddText(keys, key.GetAttribute("name"), key.GetAttribute("value"));
            Send(rp, doc);
        }

        private void GetSettings(Request rq, Reply rp)
        {
            XmlDocument doc = NewReply("getSettings");
            foreach (XmlElement setting in store.Rows("settings"))
            {
                XmlElement e = Add(Root(doc), "setting");
                AddText(e, "name", setting.GetAttribute("name"));
                AddText(e, "value", setting.GetAttribute("value"));
            }
            Send(rp, doc);
        }

        private static bool IsXmlName(string name)
        {
            try
            {
                XmlConvert.VerifyName(name);
                return !name.Contains(":");
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
