// Connects to a reader, logs in, reads its identity and setup, lists the tags in the field, writes
// user data to one, and prints the tag events for a few seconds.
// Usage: ReaderExample.exe [reader address] [admin password] [seconds]
using System;
using System.Threading;
using Welrivio.Data;
using Welrivio.Mapping;

namespace ReaderExample
{
    /// <summary>
    /// Runs every step in one fixed order over one DataManager: the connection opens before any
    /// manager is built on it, login comes before the reads and the tag write, and Logout, Close
    /// and Dispose run last, after the event window.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Missing arguments fall back to these defaults; a third argument that is not a whole
            // number makes int.Parse throw before any connection is opened.
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            string password = args.Length > 1 ? args[1] : "readeradmin";
            int seconds = args.Length > 2 ? int.Parse(args[2]) : 5;

            DataManager reader = new DataManager(DataManager.ConnectionTypes.SOCKET, address, 5000);
            reader.OpenConnection();

            ReaderManager session = new ReaderManager(reader);
            // A failed login prints the session's last error and ends the run with exit code 1; a
            // full run returns 0.
            if (!session.Login("admin", password))
            {
                Console.WriteLine("login failed: " + session.LastErrorMessage);
                return 1;
            }
            Console.WriteLine("logged in as " + session.WhoAmI());

            InfoManager info = new InfoManager(reader);
            VersionManager version = new VersionManager(reader);
            Console.WriteLine("reader " + info.Name + ": " + info.Model + ", serial " + info.SerialNumber + ", software " + version.Sw + ", at " + info.Location);

            SetupManager setup = new SetupManager(reader);
            Console.WriteLine("setup: region " + setup.Region + "/" + setup.SubRegion + ", mode " + setup.OperatingMode + ", protocols " + setup.Protocols);

            TagManager tags = new TagManager(reader);
            TagResponseList inField = tags.DbScanTags("500", "true", null);
            Console.WriteLine(inField.Count + " tags in the field:");
            foreach (TagResponse tag in inField)
                Console.WriteLine("  " + tag.TagId + " " + tag.Type + " antenna " + tag.Antenna + ", read " + tag.Repeat + " times");

            string first = tags.ReadId("1");
            // The written value is 0x, then the current time as HHmmss, then 00, so at 14:05:09 it
            // is 0x14050900; the tag ID from ReadId is used for both the write and the read-back.
            if (tags.WriteUserData("0x" + DateTime.Now.ToString("HHmmss") + "00", null, first, null, "1"))
                Console.WriteLine("wrote user data of " + first + ": " + tags.ReadUserData(first, null, "1"));
            else
                Console.WriteLine("write failed: " + tags.LastErrorMessage);

            string id = reader.GetEventChannel(OnEvent);
            reader.RegisterEvent(id, EventInfo.GetEventName(EventInfo.EventTypes.TAG_ARRIVE));
            reader.RegisterEvent(id, EventInfo.GetEventName(EventInfo.EventTypes.TAG_DEPART));
            Console.WriteLine("tag events on channel " + id + " for " + seconds + " s:");
            // Sleeping keeps Main from reaching Logout and Close for the chosen time, 5 s or 5000
            // ms by default, which is the window for OnEvent to print the arrive and depart events
            // registered on the channel.
            Thread.Sleep(seconds * 1000);

            session.Logout();
            reader.Close();
            reader.Dispose();
            return 0;
        }

        /// <summary>
        /// Events of type INVALID are dropped, and every other event prints its name and its
        /// tag_id, antenna and time parameters.
        /// </summary>
        static void OnEvent(object sender, EventInfo e)
        {
            if (e.Type == EventInfo.EventTypes.INVALID)
                return;
            Console.WriteLine("  " + e.Name + ": " + e.GetParameter("tag_id") + " on antenna " + e.GetParameter("antenna") + " at " + e.GetParameter("time"));
        }
    }
}
