// Stand-in for the web back office that 003_Belsatix talks to: what the client hands over to be
// sent or kept. E-mails and text messages go to an outbox table (nothing is delivered), the SMS
// count to a log; uploaded files (signatures, photos, reports) are kept under files/graphics/, templates
// under files/services/templates/, and served back from there. The SMS gateway is this server too
// (SMS_URL in web.config, ~/sms/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterOutbox()
        {
            On("system/asp/sendEMailNew", SendEMail);
            On("sms/sms", SendSMS);
            On("system/setSMSLog", (rq, rp) => Keep(rp, "smsLog", "setSMSLog", rq, "total", "segments", "method"));
            On("graphics/ReceiveUpload_C", ReceiveUpload);
        }

        /// <summary>Stores a row of the named parameters with the time it came.</summary>
        private XmlElement Keep(Reply rp, string table, string root, Request rq, params string[] names)
        {
            XmlElement row = store.Add(table, "message");
            row.SetAttribute("date", Now());
            foreach (string name in names)
                row.SetAttribute(name, rq.Get(name));
            store.Save(table);
            if (rp != null)
                Send(rp, NewReply(root));
            return row;
        }

        /// <summary>An e-mail into the outbox; the client sends "&lt;" as " |^", "&gt;" as "^| " and line breaks as "^^".</summary>
        private void SendEMail(Request rq, Reply rp)
        {
            XmlElement mail = Keep(null, "outbox", null, rq, "emailFromAddress", "emailFromName", "emailToAddresses", "bcc", "emailSubject", "emailAttachment", "messageID");
            mail.SetAttribute("type", "email");
            SetText(mail, "plainTextBody", rq.Get("plainTextBody").Replace("^^", "\n"));
            SetText(mail, "emailBody", rq.Get("emailBody").Replace(" |^", "<").Replace("^| ", ">").Replace("^^", "\n"));
            store.Save("outbox");
            Send(rp, NewReply("sendEMailNew", rq.Get("emailToAddresses") + rq.Get("bcc") != ""));
        }

        /// <summary>A text message into the outbox (the web.config's SMS_URL points here).</summary>
        private void SendSMS(Request rq, Reply rp)
        {
            XmlElement sms = Keep(null, "outbox", null, rq, "from", "to", "msg");
            sms.SetAttribute("type", "sms");
            store.Save("outbox");
            Send(rp, NewReply("sms", rq.Get("to") != ""));
        }

        /// <summary>
        /// A multipart upload (file field "file") kept as files/graphics/&lt;strFolder&gt;/&lt;file name&gt;;
        /// a template as files/services/templates/&lt;file name&gt;.
        /// An empty reply means success; any text is shown to the user as the error.
        /// </summary>
        private void ReceiveUpload(Request rq, Reply rp)
        {
            string folder = rq.Get("strFolder").Replace('\\', '/').Trim('/');
            string name = null;
            byte[] content = null;
            int boundaryAt = rq.ContentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (boundaryAt > 0)
            {
                byte[] boundary = Encoding.ASCII.GetBytes("--" + rq.ContentType.Substring(boundaryAt + 9).Trim('"'));
                int start = IndexOf(rq.Body, boundary, 0);
                while (start >= 0 && name == null)
                {
                    int headerEnd = IndexOf(rq.Body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                    int next = IndexOf(rq.Body, boundary, start + boundary.Length);
                    if (headerEnd < 0 || next < 0)
                        break;
                    string header = Encoding.UTF8.GetString(rq.Body, start, headerEnd - start);
                    int f = header.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
                    if (f > 0)
                    {
                        name = Path.GetFileName(header.Substring(f + 10, header.IndexOf('"', f + 10) - f - 10).Replace('\\', '/'));
                        content = rq.Body.Skip(headerEnd + 4).Take(next - 2 - headerEnd - 4).ToArray();
                    }
                    start = next;
                }
            }
            if (name == null || name == "" || folder.Split('/').Any(p => p == ".." || p == "."))
            {
                rp.Text("text/plain", "No file was received.");
                return;
            }
            // a template (the label editor sends it to templates-visitors) replaces the one served under services/templates/
            string dir = folder.StartsWith("templates", StringComparison.OrdinalIgnoreCase)
                ? Path.Combine(store.Folder, "files", "services", "templates") : Path.Combine(store.Folder, "files", "graphics", folder);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, name), content);
            rp.Text("text/plain", "");
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
