// The reader stand-in's TLS identity (stands in for the certificate an RFID reader serves on its
// secured ports): a certificate for the stand-in's address, made at start and signed with the key
// kept below (a PKCS#12 file without password, whose own certificate is not served), and put into
// this user's Mono trust store as <subject hash>.0, so the library, which checks the certificate
// and its name, trusts the stand-in as a machine trusts its real reader. "O=reader stand-in" in
// the subject keeps its hash apart from the back-office stand-in's certificate for 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Mono.Security.X509;
using Mono.Security.X509.Extensions;

namespace Reader
{
    static class ReaderCertificate
    {
        public static X509Certificate2 Load(string address)
        {
            RSA key = (RSA)new X509Certificate2(Convert.FromBase64String(string.Concat(Pfx)), "").PrivateKey;
            X509CertificateBuilder builder = new X509CertificateBuilder(3);
            builder.SerialNumber = Guid.NewGuid().ToByteArray();
            builder.SerialNumber[0] &= 0x7f;
            builder.IssuerName = builder.SubjectName = "CN=" + address + ", O=reader stand-in";
            builder.NotBefore = DateTime.UtcNow.AddDays(-1);
            builder.NotAfter = DateTime.UtcNow.AddYears(20);
            builder.SubjectPublicKey = key;
            builder.Hash = "SHA256";
            builder.Extensions.Add(new SubjectAltNameExtension(null, null, new[] { address }, null));
            byte[] certificate = builder.Sign(key);

            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            File.WriteAllText(Path.Combine(trust, SubjectHash(address) + ".0"), "-----BEGIN CERTIFICATE-----\n"
                + Convert.ToBase64String(certificate, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");

            PKCS12 pfx = new PKCS12();
            pfx.Password = "";
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(certificate));
            pfx.AddPkcs8ShroudedKeyBag(key);
            return new X509Certificate2(pfx.GetBytes(), "");
        }

        /// <summary>OpenSSL's hash of the subject: SHA-1 of its canonical encoding, first four bytes.</summary>
        private static string SubjectHash(string address)
        {
            // Attributes 3 and 10 are commonName and organizationName. On a little-endian machine
            // BitConverter reads the first four digest bytes the way OpenSSL does, so bytes 0a 0b
            // 0c 0d give 0d0c0b0a.
            byte[] name = Rdn(3, address).Concat(Rdn(10, "reader stand-in")).ToArray();
            return BitConverter.ToUInt32(SHA1.Create().ComputeHash(name), 0).ToString("x8");
        }

        /// <summary>One name attribute (2.5.4.attribute) as OpenSSL's canonical encoding has it: a lower-case UTF8String.</summary>
        private static byte[] Rdn(byte attribute, string value)
        {
            // Only lower-cases the value, whereas OpenSSL's canonical form also trims it and
            // collapses inner runs of white space, so the two agree for values without spaces.
            // Each length is a single byte, which holds for values up to 118 bytes (118 + 9 =
            // 127).
            byte[] v = Encoding.UTF8.GetBytes(value.ToLowerInvariant());
            return new byte[] { 0x31, (byte)(v.Length + 9), 0x30, (byte)(v.Length + 7), 0x06, 0x03, 0x55, 0x04, attribute, 0x0C, (byte)v.Length }.Concat(v).ToArray();
        }

        private static readonly string[] Pfx =
        {
            "MIIJWQIBAzCCCR8GCSqGSIb3DQEHAaCCCRAEggkMMIIJCDCCA78GCSqGSIb3DQEHBqCCA7AwggOsAgEAMIIDpQYJKoZIhvcNAQcB",
            "MBwGCiqGSIb3DQEMAQMwDgQIoXW7rg80qYkCAggAgIIDeAs+VP0YSfqCTiBl9vWv2/3Kvln3O0oONg7XTf4fyCfQjOe/kC2Ba5Jx",
            "btjWq05Q55sZLOaAUZIBOXWqZzqaLAtSN7xYs13ioXKHxgYiwVHH+uDBRPlb2ZYvBfSND7fZ0aGob5/Fw9OPdW3AyzC9PuGT97zI",
            "SdI2KJx4RTcUz7f8sXlyNnIWVcAYde448DFNw+cIk0StKSuSCsa7Bp1QtGgKam/xEKGiI3P+zHWmBScFXpj9qvDHqbLd+ywIdKw1",
            "zWUNdandy4l8zF3xgqvpFtcv8NlAsBkvg/sr/jj2d0AJKNW/KFHvOPXJpbi2Ts3SDXIbKW2bGQ3tJ6IJ3UEp9ZmR2I+3OgnjYwG4",
            "MHMM0Zt92kVO4P77IviIuPi1qSdTcJViPmusLUHLmNNVex3cimjCSkofLzvRKP+PymV80RhVZo67SYzM7mPw7w8br9BFa5FBdbjN",
            "N4vbgFap0zg/tm0hId1fSYx7xeSsH/zjjh7Iyrb09DPpYeoFvCQGy4a1VyNAfXDuaqIUh4VDuQvQXRdVQ/RZK4StgHgjhltTfYy2",
            "6KKvn7ONYpNHrYU7FDUpTZG+jpS/S3xw6qGiB/o7hz1ZSe6oxhwEaVseXTmDbpttqhfvWKKiY6rFqKGb+zBGBe7UD0o8c/EQGhPC",
            "62TZ+soZOkmEyOmn4ebepOtD6V9/XdSin///N8+Pbmms6fUijSwxUn1oz/0/Ab6WndCJhtsPrQT1/wc2HRi+Fc6hOw0O/Feex6Bm",
            "SNOhtQLzG4XytM1hWeV/omg+A1IEqO6oOqrwq6Q78v9/n2jzNtBglZVQMzhYoXfNxhGLBNVlddK5pfKxSUhBEtzWRazU5Ms9H6EL",
            "fZtymzvBMwG3T+iQBwi/vhbEUC+15Eoy/bn2p1BAjCqbSdwrj5Jt2+Oy8A2XzEPLRGu4lIii6tcosCcv97DfvxMGUQieraf7MSr4",
            "ss3M20CP0xULFaSsv2o4ih9mNQu7LPxvsg0v4obA2z4gnKrr9G/on2YIh6Rd6jiOJsBU5BaZgXvZNK23WskfER7xrwHUVdMTkFWp",
            "g7zH2WF+ZaMHnWKVD4XjBbkn/s0Vd43d7IPMisnXlDGFZPtxeOnCp0c+xy09H+v/SO4e4o4uLADjVuq4p7v1YcXbs8/r1VQKmo1o",
            "E1KKDEIXatVCDM7jJzaqJW58Xv2+7jCCBUEGCSqGSIb3DQEHAaCCBTIEggUuMIIFKjCCBSYGCyqGSIb3DQEMCgECoIIE7jCCBOow",
            "HAYKKoZIhvcNAQwBAzAOBAicf1YC3Ln6NgICCAAEggTISyYpUfXEvqPkGI1Z7bCD85aZ7SCDjx2mjStfPbNVyLQdh0Y2eSCv8i15",
            "SIArboCQMDzszmJoeayttOZ4zYoEiktv624677Scl/U0fRNlPyFIp2B6VBUnAtCG+9smJ6EzPMCWMm4GMf7/P/UEq/bS8WdXEhj8",
            "SKiyjpB0nYnYKW9el+qzPpORJ0V8dzje71slDNJzcWnqCLMhWvad7V5CJh7DjIYJA4QT1A7+LzDLcMWyRP+NAE9A7XAXGoZa636X",
            "WDvUMKi9vXWgDPrgvrA6OGCY9XcNhLcWHvVp+15+PpeakcbYTMlYizg75ZC20yumbQEUXQiWEFpK1Eb7KiZ151zs4Yi1ktPthaxd",
            "JmqiqdEsVqRlLICp7YbSOrTg4qIIPFdoIAHlapXg1mvBLBQTGAOWuFBHPsVwlH2Y4CSiPTh5nc6dl1ucEzUP0gSVbK/XyzLpga5p",
            "GTpbSTSG2ASiPTzL2+CaMc6L1VugaF8G+7E2Xhi0Z/i/Bda0Qy+44Dohs5uYSqfq/8mDpVIPJ6dPTCzqm/e2D5vfzLZTBtOfWEVc",
            "h6zJIwu90/8wDutatK/OBosduBT6I9LDpnk++ubkEEA7HAI5HbcfkbSAs6zv5GGf7qfEWNuiikhsj9Mv37S0aOXngFefGaWSsKiQ",
            "LKHUig2RNQ+SaM8ct4kB2/wj9TCG1gfThvfpFlOw7plnvVJn5mveBI60413xo1POJnBjBy1O/yn6NghxfHaRhFP+gwm1v10z37Qf",
            "OKQq8O0ARBW8eDPQbLZqrlJLqiLDW7Iu/3M8D8THSv+srMhSLImCUiwifGjBd53/J+Ob47uA1qaJI+0CZ/1r5JYh/yFnV9i4QIl1",
            "owyTJn2WttIRsSLLlPAfLuY9DeSPM/hzOe0x6VOOVUc68UgkV5pMePTWBeF1EywEk3Ko+uGN8Pes1PVr9dwBKChkGTVbpqrXS2Vj",
            "23AyaVqXeGlE/to/3JHnz7IIG9iD7kJVjSq05k3QcFsZUdx5I1t5TjIyWESQVA3Bl1+xDBFfsGQj0kg3g4GYNocF0SBcn7JzFknd",
            "kRqowTZecX30Lmn1Zlg1QcTtEaSq2W+f8/8Pm2tOPLNoIsMO/PYSnbIlZOHI5JXITXzjT7xA2hHURRW5Q/PSn1IRDp15hLEBBPS1",
            "D1widAn/nW3huVp5nESIQbbgwid9Y92FAdG5Q4yjeJT5KjAxxqmjVmTqTUJ6BfHVJFS6/yP42IJ/I1M4hApwjTwJi6Y/AuFvVwUg",
            "ORbB6dKMShVHDWmFODZTnBPC6mGyONO9gkq4aYCHQpdR5EyQK3aGN6S9VkH6Zgm9h+XuhpPmRSAkiXHHQpgkK4LaT5PPjRPSgBI7",
            "9eymKJgfzXhy/2R96wtqXaLdB8s9rQCQYz0eVXwXtVk0JUvfmSLTVAU7JpfnF4IM5jgx7QxYyD+fOVE/TwVYU1pmRNA1WcZS17MM",
            "PxJ+XuJdqcujW30V3mo8GHBjEKnoq8PrcmG/wMTYSJDA4vEUxYlAeK6Mp/6dAZly2suNj71/giSWEdzz0puUrLmUCqe2Re6Oo03A",
            "xVc9RWjJGmJaBwZcMBAqXMs99tiEbNsUZpdJiaFFfnZKqK1d8A2hU9SMTAm1fAEcKSNQgL1yKlSiMSUwIwYJKoZIhvcNAQkVMRYE",
            "FMuoNjyK/X6lknDoCK1XxMWvZT7tMDEwITAJBgUrDgMCGgUABBQGPR1w3YYv4XwbSygRgwjhstxKDAQI3O9mdwyWjHUCAggA",
        };
    }
}
