// The reader stand-in's GnuPG key (stands in for the "Engineer" key pair an RFID reader decrypts its
// encrypted discovery updates with): made with gpg at first start in the data folder, the pair in
// its "engineer" folder and the public key exported into the keyring of the data folder itself,
// which is the keyring a caller's "gpg --homedir ." reads when it runs there.
using System.Diagnostics;
using System.IO;

namespace Reader
{
    static class ReaderKey
    {
        public static void Make(string folder)
        {
            if (File.Exists(Path.Combine(folder, "pubring.kbx"))) return;
            string pair = Path.Combine(folder, "engineer");
            Directory.CreateDirectory(pair);
            Gpg(pair, "--passphrase \"\" --pinentry-mode loopback --quick-gen-key Engineer future-default default never", "");
            Gpg(folder, "--no-autostart --import", Gpg(pair, "--armor --export Engineer", ""));
        }

        public static string Decrypt(string folder, string message)
        {
            return Gpg(Path.Combine(folder, "engineer"), "--decrypt", message);
        }

        /// <summary>Ends the agent gpg started for the key pair.</summary>
        public static void Stop(string folder)
        {
            Process.Start(new ProcessStartInfo("gpgconf", "--homedir \"" + Path.Combine(folder, "engineer") + "\" --kill gpg-agent") { UseShellExecute = false }).WaitForExit();
        }

        private static string Gpg(string home, string arguments, string input)
        {
            ProcessStartInfo info = new ProcessStartInfo("gpg", "--homedir \"" + home + "\" --batch " + arguments)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (Process gpg = Process.Start(info))
            {
                gpg.StandardInput.Write(input);
                gpg.StandardInput.Close();
                string output = gpg.StandardOutput.ReadToEnd();
                string error = gpg.StandardError.ReadToEnd();
                gpg.WaitForExit();
                if (gpg.ExitCode != 0) throw new IOException("gpg " + arguments + ": " + error);
                return output;
            }
        }
    }
}
