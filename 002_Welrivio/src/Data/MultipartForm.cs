using System;
using System.IO;
using System.Net;
using System.Text;
using Welrivio.Log;

namespace Welrivio.Data
{
    /// <summary>
    /// Posts one file to a reader's web page as multipart/form-data, the way a browser sends a form
    /// with a file field.
    /// </summary>
    internal class MultipartForm
    {
        private string m_url;
        private HttpWebRequest m_request;
        private StringBuilder m_responseText;

        public MultipartForm(string url)
        {
            m_url = url;
        }

        /// <summary>
        /// Body of the reply to the last post; reading it waits for the post to finish. An HTTP
        /// error or a failed transfer throws here.
        /// </summary>
        public StringBuilder ResponseText
        {
            get
            {
                if (m_responseText == null && m_request != null)
                {
                    using (WebResponse response = m_request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        m_responseText = new StringBuilder(reader.ReadToEnd());
                    }
                }
                return m_responseText;
            }
        }

        /// <summary>
        /// Sends the file under the given form field name.
        /// </summary>
        public void SendFile(string filename, string fieldName)
        {
            Logger.LogMessage("RAPID", "MultipartForm:SendFile(" + filename + ", " + fieldName + ") - posting to " + m_url);
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            byte[] header = Encoding.ASCII.GetBytes("--" + boundary + "\r\n"
                + "Content-Disposition: form-data; name=\"" + fieldName + "\"; filename=\"" + Path.GetFileName(filename) + "\"\r\n"
                + "Content-Type: application/octet-stream\r\n\r\n");
            byte[] trailer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            byte[] content = File.ReadAllBytes(filename);

            m_responseText = null;
            m_request = (HttpWebRequest)WebRequest.Create(m_url);
            m_request.Method = "POST";
            m_request.ContentType = "multipart/form-data; boundary=" + boundary;
            m_request.ContentLength = header.Length + content.Length + trailer.Length;

            using (Stream stream = m_request.GetRequestStream())
            {
                stream.Write(header, 0, header.Length);
                stream.Write(content, 0, content.Length);
                stream.Write(trailer, 0, trailer.Length);
            }
        }
    }
}
