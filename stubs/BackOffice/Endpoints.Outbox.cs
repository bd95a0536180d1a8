// Stand-in for the web back office that 003_Belsatix talks to: the notification outbox. E-mails
// and text messages the client asks the back office to send are kept in the outbox table (one
// email or sms row each, with the time it came) instead of being delivered; the SMS log counts
// what was sent. The SMS gateway is this server too (SMS_URL in web.config, ~/sms/).
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterOutbox()
        {
            On("system/asp/sendEMailNew", SendEMailNew);
            On("sms/sms", SendSMS);
            On("system/setSMSLog", SetSMSLog);
        }

        /// <summary>The HTML body comes with &lt; as " |^", &gt; as "^| " and line breaks as "^^".</summary>
        private void SendEMailNew(Request rq, Reply rp)
        {
            bool ok = rq.Get("emailToAddresses") != "" || rq.Get("bcc") != "";
            if (ok)
            {
                XmlElement mail = store.Add("outbox", "email");
                SetAll(mail, "outboxID", store.NextID("outbox", "outboxID"), "date", Now(), "from", rq.Get("emailFromAddress"),
                    "fromName", rq.Get("emailFromName"), "to", rq.Get("emailToAddresses"), "bcc", rq.Get("bcc"),
                    "subject", rq.Get("emailSubject"), "attachments", rq.Get("emailAttachment"),
                    "readProof", rq.Get("readProof"), "messageID", rq.Get("messageID"));
                AddText(mail, "body", (rq.Params["emailBody"] ?? "").Replace(" |^", "<").Replace("^| ", ">").Replace("^^", "\n"));
                AddText(mail, "plainText", rq.Get("plainTextBody").Replace("^^", "\n"));
                store.Save("outbox");
            }
            Send(rp, NewReply("sendEMailNew", ok));
        }

        private void SendSMS(Request rq, Reply rp)
        {
            bool ok = rq.Get("to") != "" && rq.Get("msg") != "";
            if (ok)
            {
                XmlElement sms = store.Add("outbox", "sms");
                SetAll(sms, "outboxID", store.NextID("outbox", "outboxID"), "date", Now(), "from", rq.Get("from"), "to", rq.Get("to"), "msg", rq.Get("msg"));
                store.Save("outbox");
            }
            Send(rp, NewReply("sms", ok));
        }

        private void SetSMSLog(Request rq, Reply rp)
        {
            XmlElement log = store.Add("smsLog", "log");
            SetAll(log, "date", Now(), "total", rq.Long("total"), "segments", rq.Long("segments"), "method", rq.Get("method"));
            store.Save("smsLog");
            Send(rp, NewReply("setSMSLog"));
        }
    }
}
