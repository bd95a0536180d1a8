using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Welrivio.Log
{
    /// <summary>
    /// Writes per-tool log files next to this assembly. Logging stays off until Configure has
    /// loaded welrivio_log.ini.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Location of library being used. Use this to set location of welrivio_log.ini.
        /// </summary>
        private static String s_dirLocation = (Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar))) ?? "";
        /// <summary>
        /// Null means Configure has not run yet, or the ini file could not be opened or parsed. In
        /// either case LogMessage writes nothing.
        /// </summary>
        private static Dictionary<string, bool> s_enabledTable = null;
        public static string s_iniFile = "welrivio_log.ini";

        /// <summary>
        /// Loads the ini file on the first call only. Each call then turns logging on for toolName
        /// if the file listed it with a nonzero value. Tools listed with 0, or not listed at all,
        /// never log.
        /// </summary>
        public static void Configure(string toolName)
        {
            if (s_enabledTable == null)
            {
                try
                {
                    s_enabledTable = new Dictionary<string, bool>();
                    FileStream fs = new FileStream(s_dirLocation + Path.DirectorySeparatorChar + s_iniFile, FileMode.Open, FileAccess.Read);
                    StreamReader fileReader = new StreamReader(fs);
                    string logEntryLine = null;

                    // Each line is "name value", split at the first space. Lines without a space
                    // are skipped.
                    while ((logEntryLine = fileReader.ReadLine()) != null)
                    {
                        int iPos = logEntryLine.IndexOf(" ");
                        if (iPos != -1)
                        {
                            // key: First string
                            string key = logEntryLine.Substring(0, iPos);
                            // value, second string
                            string sValue = logEntryLine.Substring(iPos + 1);
                            // A value that is not an integer throws. The catch then drops the
                            // whole table, which turns logging off for every tool.
                            int ivalue = Int32.Parse(sValue);
                            // if not zero, log it (shorter).
                            if (ivalue != 0)
                            {
                                // Listed tools start disabled; only a later Configure call with
                                // the same name sets them to true.
                                s_enabledTable[key] = false;
                            }
                        }
                    }

                    fileReader.Close();
                    fs.Close();
                }
                catch (Exception)
                {
                    s_enabledTable = null;
                    return;
                }
            }

            bool enabled;
            // A failed load returns before this point, so the table is not null here.
            if (s_enabledTable.TryGetValue(toolName, out enabled))
            {
                s_enabledTable[toolName] = true;
            }
        }

        /// <summary>
        /// Write a message to the log file of the given tool, prefixed with a time stamp.
        /// The log file is opened for each message written.
        /// </summary>
        /// <param name="tool">Tool whose log file is written.</param>
        /// <param name="strMessage">Message to be written.</param>
        /// <returns>Nothing</returns>
        public static void LogMessage(string tool, string strMessage)
        {
            // avoid leaching
            if (s_enabledTable == null)
            {
                return;
            }
            // Writes are serialised on the table, so two threads never append to the same file at
            // the same time.
            lock (s_enabledTable)
            {
                bool enabled;
                if (s_enabledTable.TryGetValue(tool, out enabled))
                {
                    if (enabled)
                    {
                        string fileName = Path.DirectorySeparatorChar + tool + ".log";
                        DateTime ct = DateTime.Now;
                        FileStream fs = new FileStream(s_dirLocation + fileName, FileMode.Append);
                        StreamWriter fileWriter = new StreamWriter(fs);
                        fileWriter.Write(ct + ": ");
                        fileWriter.WriteLine(strMessage);
                        fileWriter.Flush();
                        fileWriter.Close();
                        fs.Close();
                    }
                }
            }
        }

        [Obsolete("This method is a place holder and does nothing. Please update source code to use the Welrivio.Logger.LogMessage(String, String) Method instead.")]
        public static void LogMessage(string strMessage)
        {
        }
    }
}
