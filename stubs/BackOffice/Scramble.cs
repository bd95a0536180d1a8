// Stand-in for the web back office that 003_Belsatix talks to: the password encoding of its login
// protocol. The client sends pass=<its scramble of the lower-cased password>; the scramble depends
// on a random digit 1..8 that it appends last. The stand-in encodes the stored password the same
// way with that digit and compares the two strings.
using System.Text;

namespace BackOffice
{
    public static class Scramble
    {
        public static bool Matches(string storedPassword, string sent)
        {
            if (string.IsNullOrEmpty(storedPassword) || string.IsNullOrEmpty(sent))
                return false;
            int digit = sent[sent.Length - 1] - '0';
            return digit >= 1 && digit <= 8 && Encode(storedPassword, digit) == sent;
        }

        public static string Encode(string text, int digit)
        {
            text = text.ToLower().Trim();
            if (text == "")
                return "";

            int offset = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(text))
                offset += b;
            offset *= digit;
            while (offset > 1000)
                offset /= 4;
            while (offset < 100)
                offset += 100;
            while (offset > 255)
                offset /= 2;

            var codes = new StringBuilder();
            foreach (char c in text)
                codes.Append((c + offset) * 10);
            string all = codes.ToString();
            string marks = (offset * 10).ToString();

            int part = all.Length / 4;
            string first = all.Substring(0, part);
            string second = all.Substring(part, part);
            string third = all.Substring(part * 2, part);
            string last = all.Substring(all.Length - part);
            return marks.Substring(2, 1) + last + marks.Substring(0, 1) + third + marks.Substring(1, 1) + first + marks.Substring(3) + second + digit;
        }
    }
}
