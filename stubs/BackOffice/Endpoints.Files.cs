// Stand-in for the web back office that 003_Belsatix talks to: file uploads. The client posts a
// file (multipart form, field "file") with the folder in the query string; it is kept under
// files/graphics/<folder>/ (a template under files/services/templates/) and served from there
// afterwards. An empty reply means it was stored, any text is the error the client shows.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace BackOffice
{
    internal partial class Endpoints
    {
        private void RegisterFiles()
        {
            On("graphics/ReceiveUpload_C", ReceiveUpload);
        }

        private void ReceiveUpload(Request rq, Reply rp)
        {
            string[] folder = rq.Get("strFolder").Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string fileName;
            byte[] data = UploadedFile(rq, out fileName);
            fileName = Path.GetFileName((fileName ?? "").Replace('\\', '/'));
            if (data == null || fileName == "" || folder.Length == 0 || folder.Concat(new[] { fileName }).Any(p => p == "." || p == ".."))
            {
                rp.Text("text/plain", "The file could not be received.");
                return;
            }
            // a template (the label editor sends it to templates-visitors) replaces the one served under services/templates/
            string dir = folder[0].StartsWith("templates", StringComparison.OrdinalIgnoreCase)
                ? Path.Combine(store.Folder, "files", "services", "templates") : Path.Combine(new[] { store.Folder, "files", "graphics" }.Concat(folder).ToArray());
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, fileName), data);
            rp.Text("text/plain", "");
        }

        /// <summary>The bytes and file name of the form's "file" part, or null.</summary>
        private static byte[] UploadedFile(Request rq, out string fileName)
        {
            fileName = null;
            int b = rq.ContentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0)
                return null;
            byte[] boundary = Encoding.ASCII.GetBytes("--" + rq.ContentType.Substring(b + 9).Trim('"'));
            byte[] body = rq.Body;
            int start = IndexOf(body, boundary, 0);
            while (start >= 0)
            {
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                int next = IndexOf(body, boundary, start + boundary.Length);
                if (headersEnd < 0 || next < 0)
                    return null;
                string headers = Encoding.UTF8.GetString(body, start, headersEnd - start);
                int f = headers.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
                if (headers.IndexOf("name=\"file\"", StringComparison.OrdinalIgnoreCase) >= 0 && f >= 0)
                {
                    fileName = headers.Substring(f + 10, headers.IndexOf('"', f + 10) - f - 10);
                    int dataStart = headersEnd + 4;
                    // the part ends with CRLF before the next boundary
                    return body.Skip(dataStart).Take(next - 2 - dataStart).ToArray();
                }
                start = next;
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = Math.Max(from, 0); i <= data.Length - pattern.Length; i++)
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
