// Stand-in for the web back office that 003_Belsatix talks to: one request and its reply.
// Parameters come from the query string and a url-encoded form body alike (as the back office's
// pages read Request["x"]); names ignore case. The route is the path with duplicate slashes
// collapsed and .aspx/.asp dropped.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace BackOffice
{
    public class Request
    {
        public Request(string method, string rawUrl, string contentType, byte[] body, string cookieHeader, string baseUrl)
        {
            Method = method;
            ContentType = contentType ?? "";
            Body = body ?? new byte[0];
            BaseUrl = baseUrl;

            string query = "";
            int q = rawUrl.IndexOf('?');
            string path = q < 0 ? rawUrl : rawUrl.Substring(0, q);
            if (q >= 0)
                query = rawUrl.Substring(q + 1);
            path = Uri.UnescapeDataString(path);
            while (path.Contains("//"))
                path = path.Replace("//", "/");
            Path = path.Trim('/');
            Route = Path;
            foreach (string ext in new[] { ".aspx", ".asp" })
                if (Route.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                    Route = Route.Substring(0, Route.Length - ext.Length);

            AddPairs(query);
            // Only a url-encoded body adds parameters. A multipart/form-data body adds none,
            // unlike ASP.NET's Request.Form. Cookies stay apart from Params, whereas ASP.NET's
            // Request["x"] searches cookies as well.
            if (ContentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
                AddPairs(Encoding.UTF8.GetString(Body));

            foreach (string cookie in (cookieHeader ?? "").Split(';'))
            {
                int eq = cookie.IndexOf('=');
                if (eq > 0)
                    Cookies[cookie.Substring(0, eq).Trim()] = cookie.Substring(eq + 1).Trim();
            }
        }

        public string Method { get; }
        /// <summary>The path without leading or trailing slashes, e.g. system/verifyLogin.aspx.</summary>
        public string Path { get; }
        /// <summary>The path without its .aspx/.asp extension, e.g. system/verifyLogin.</summary>
        public string Route { get; }
        public string ContentType { get; }
        public byte[] Body { get; }
        /// <summary>The server's own URL, ending in "/".</summary>
        public string BaseUrl { get; }
        public NameValueCollection Params { get; } = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Cookies { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Get(string name, string defaultValue = "")
        {
            string value = Params[name];
            return value == null ? defaultValue : value.Trim();
        }

        public long Long(string name, long defaultValue = 0)
        {
            long value;
            return long.TryParse(Get(name), out value) ? value : defaultValue;
        }

        public bool Has(string name)
        {
            return Params[name] != null;
        }

        private void AddPairs(string text)
        {
            foreach (string pair in text.Split('&'))
            {
                if (pair == "")
                    continue;
                int eq = pair.IndexOf('=');
                string name = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
                string value = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
                // Setting the NameValueCollection replaces an earlier value, so a=1&a=2 gives "2",
                // and a form field overrides a query parameter of the same name. ASP.NET's
                // Request["a"] gives "1,2" and looks in the query string first.
                Params[name] = value;
            }
        }
    }

    public class Reply
    {
        public int Status { get; set; } = 200;
        public string ContentType { get; set; } = "text/plain";
        public byte[] Body { get; set; } = new byte[0];
        public List<string> SetCookies { get; } = new List<string>();

        public void Xml(XmlDocument doc)
        {
            ContentType = "text/xml; charset=utf-8";
            var buffer = new MemoryStream();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true };
            using (XmlWriter writer = XmlWriter.Create(buffer, settings))
                doc.Save(writer);
            Body = buffer.ToArray();
        }

        public void Text(string contentType, string text, int status = 200)
        {
            Status = status;
            ContentType = contentType;
            Body = new UTF8Encoding(false).GetBytes(text);
        }

        public void File(string path)
        {
            string ext = System.IO.Path.GetExtension(path).ToLowerInvariant();
            ContentType = ext == ".jpg" || ext == ".jpeg" ? "image/jpeg" : ext == ".png" ? "image/png"
                : ext == ".gif" ? "image/gif" : ext == ".xml" ? "text/xml" : ext == ".html" || ext == ".htm" ? "text/html"
                : ext == ".txt" ? "text/plain" : ext == ".rtf" ? "application/rtf" : "application/octet-stream";
            Body = System.IO.File.ReadAllBytes(path);
        }
    }
}
