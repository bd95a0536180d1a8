// Stand-in for the web back office that 003_Belsatix talks to: the outbox's other messages. The QR
// code pass the desk asks to text a visitor (kept in the outbox as a qrcode row with the pass code
// the visitor would show at the gate) and the voice calls of the voice relay (TWILIO_VOICE_MESSAGE_URL
// in web.config, ~/twilio/), with the notification log.
using System;
using System.Text;
using System.Xml;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterVisitorOutbox()
        {
            On("system/sendQRCode", SendQRCode);
            On("twilio/call", Call);
            On("modules/twilio/logNotification", LogNotification);
        }

        /// <summary>
        /// A permanent or restricted visitor (visitorType 3 or 1) gets a pass valid until its last
        /// day, any other a pass for today.
        /// </summary>
        private void SendQRCode(Request rq, Reply rp)
        {
            long visitorID = rq.Long("visitorID");
            bool ok = store.First("visitors", "visitorID", visitorID) != null && rq.Long("userID") > 0 && rq.Get("mobile") != "";
            if (ok)
            {
                long type = rq.Long("visitorType");
                bool permanent = type == 3 || type == 1;
                string until = rq.Get("ParameterDateUntil");
                string expires = permanent && until.Length >= 8 ? until.Substring(0, 8) : DateTime.Now.ToString("yyyyMMdd");
                string code = PassCode(permanent, expires, rq.Long("userID"), visitorID);
                XmlElement qr = store.Add("outbox", "qrcode");
                SetAll(qr, "outboxID", store.NextID("outbox", "outboxID"), "date", Now(), "to", rq.Get("mobile"),
                    "email", rq.Get("email"), "visitorID", visitorID, "userID", rq.Long("userID"), "unitID", rq.Long("unitID"),
                    "name", (rq.Get("name") + " " + rq.Get("lastname")).Trim(), "code", code,
                    "msg", "Your visitor pass for " + Community().GetAttribute("name") + ": " + code);
                store.Save("outbox");
            }
            Send(rp, NewReply("sendQRCode", ok));
        }

        /// <summary>
        /// A pass code as the desk reads it from its search box: the kind (P permanent, R for a day),
        /// the lengths of the pass ID, the date and the visitor ID, the scrambled expiry date, the
        /// resident, pass 0, the visitor, the visitor type (1, a visitor) and the community's digits
        /// as letters (W = 1 ... O = 9, X = 0) followed by their count.
        /// </summary>
        private string PassCode(bool permanent, string yyyyMMdd, long userID, long visitorID)
        {
            string key = permanent ? "UQKWNAMTLD" : "NDMSJREUTK";
            string d = yyyyMMdd;
            string order = d.Substring(0, 1) + d.Substring(6, 2) + d.Substring(1, 2) + d.Substring(4, 2) + d.Substring(3, 1);
            var date = new StringBuilder();
            foreach (char c in order)
                date.Append(key[c - '0']);
            string community = Community().GetAttribute("communityID");
            var letters = new StringBuilder();
            foreach (char c in community)
                letters.Append(c == '0' ? 'X' : "WKSITRMQO"[c - '1']);
            return (permanent ? "P" : "R") + "1" + date.Length.ToString("00") + visitorID.ToString().Length + date + userID + "0" + visitorID + "1"
                + letters + community.Length;
        }

        /// <summary>A voice call the relay would place.</summary>
        private void Call(Request rq, Reply rp)
        {
            bool ok = rq.Get("recipientPhone") != "";
            if (ok)
            {
                XmlElement call = store.Add("outbox", "voice");
                SetAll(call, "outboxID", store.NextID("outbox", "outboxID"), "date", Now(), "from", rq.Get("twilioPhone"),
                    "to", rq.Get("recipientPhone"), "name", rq.Get("recipientName"), "community", rq.Get("communityName"),
                    "message", rq.Get("voiceMessageURL"));
                store.Save("outbox");
            }
            Send(rp, NewReply("call", ok));
        }

        private void LogNotification(Request rq, Reply rp)
        {
            XmlElement log = store.Add("notificationLog", "log");
            SetAll(log, "date", Now(), "logType", rq.Long("logType"), "recipientName", rq.Get("recipientName"), "recipientPhone", rq.Get("recipientPhone"));
            store.Save("notificationLog");
            Send(rp, NewReply("logNotification"));
        }
    }
}
