// Stand-in for the web back office that 003_Belsatix talks to: its web portal (version4/...), which
// the program shows in its browser view, and the call page of the phone gateway. The portal signs
// a user in on login.aspx (the form with #login, #password and #ButtonLogin) and keeps the session
// in the same cookie as verifyLogin; without a session any portal page is the sign-in page. A
// portal page is plain HTML made from the request and the store: its name, who is signed in, its
// parameters, and the stored items for messages.aspx (the user's inbox) and shiftNotes.aspx (the
// notes to the user's module). The call page keeps each call asked for in the phoneCalls table.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterPortal()
        {
            On("version4/login", PortalLogin);
            OnPrefix("version4/", PortalPage);
            On("twilio/phoneCall", PhoneCall);
        }

        private static string Html(string s)
        {
            return WebUtility.HtmlEncode(s ?? "");
        }

        private static void Page(Reply rp, string title, string body)
        {
            rp.Text("text/html; charset=utf-8", "<html><head><title>" + Html(title) + "</title></head><body>\n<h1>" + Html(title) + "</h1>\n" + body + "</body></html>\n");
        }

        private static void LoginPage(Reply rp, string error)
        {
            Page(rp, "Sign in", (error == "" ? "" : "<p class=\"error\">" + Html(error) + "</p>\n")
                + "<form id=\"formLogin\" method=\"post\" action=\"login.aspx\">\n"
                + "<input type=\"text\" id=\"login\" name=\"login\" value=\"\">\n"
                + "<input type=\"password\" id=\"password\" name=\"password\" value=\"\">\n"
                + "<input type=\"submit\" id=\"ButtonLogin\" name=\"ButtonLogin\" value=\"Sign in\">\n</form>\n");
        }

        /// <summary>The password is compared lower-cased, as the client keeps and sends it.</summary>
        private void PortalLogin(Request rq, Reply rp)
        {
            if (rq.Method != "POST")
            {
                LoginPage(rp, "");
                return;
            }
            XmlElement user = store.Rows("users").FirstOrDefault(u => u.GetAttribute("userName") != ""
                && string.Equals(u.GetAttribute("userName"), rq.Get("login"), StringComparison.OrdinalIgnoreCase));
            if (user == null || rq.Get("password") == "" || !string.Equals(user.GetAttribute("password"), rq.Get("password"), StringComparison.OrdinalIgnoreCase))
            {
                LoginPage(rp, "Invalid user name or password");
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = Num(user, "userID");
            rp.SetCookies.Add(SessionCookie + "=" + token + "; path=/");
            Page(rp, "Welcome", "<p>Signed in as " + Html(FullName(user)) + "</p>\n");
        }

        private void PortalPage(Request rq, Reply rp)
        {
            XmlElement user = store.First("users", "userID", SessionUser(rq));
            if (user == null)
            {
                LoginPage(rp, "");
                return;
            }
            string page = rq.Path.Substring(rq.Path.LastIndexOf('/') + 1);
            var body = new StringBuilder("<p>Signed in as " + Html(FullName(user)) + "</p>\n<p>Page: " + Html(rq.Path) + "</p>\n");
            foreach (string name in rq.Params.AllKeys)
                body.Append("<p>" + Html(name) + " = " + Html(rq.Params[name]) + "</p>\n");
            body.Append("<input type=\"text\" id=\"filterText\" value=\"\">\n");
            if (page.Equals("messages.aspx", StringComparison.OrdinalIgnoreCase))
                body.Append(Items(store.Where("messages", "toUserID", Num(user, "userID")).Where(m => m.GetAttribute("box") == "1"),
                    m => m.GetAttribute("fromName"), m => m.GetAttribute("status") == "5" ? "read" : "new"));
            else if (page.Equals("shiftNotes.aspx", StringComparison.OrdinalIgnoreCase))
                body.Append(Items(store.Where("shiftNotes", "to", Num(user, "unitID")),
                    n => FullName(store.First("users", "userID", n.GetAttribute("fromUserID"))), n => n.GetAttribute("status") == "-1" ? "new" : "read"));
            Page(rp, page.Replace(".aspx", ""), body.ToString());
        }

        private static string Items(System.Collections.Generic.IEnumerable<XmlElement> rows, Func<XmlElement, string> from, Func<XmlElement, string> state)
        {
            var table = new StringBuilder("<table>\n");
            foreach (XmlElement row in rows)
                table.Append("<tr><td>" + Html(ParseDate(row.GetAttribute("date")).ToString("yyyy-MM-dd HH:mm")) + "</td> <td>" + Html(from(row))
                    + "</td> <td>" + Html(row.GetAttribute("subject")) + "</td> <td>" + state(row) + "</td></tr>\n");
            return table + "</table>\n";
        }

        /// <summary>The gateway's call page: the call is kept and the page is READY to dial it.</summary>
        private void PhoneCall(Request rq, Reply rp)
        {
            XmlElement call = store.Add("phoneCalls", "call");
            SetAll(call, "callID", store.NextID("phoneCalls", "callID"), "date", Now(), "phoneNumber", rq.Get("PhoneNumber"), "now", rq.Get("now"));
            store.Save("phoneCalls");
            Page(rp, "Call", "<p>Calling " + Html(rq.Get("PhoneNumber")) + "</p>\n<input type=\"hidden\" id=\"title\" value=\"READY\">\n");
        }
    }
}
