/*
 * Keeps XML documents cached on disk under offline\<communityID>\ up to date by polling. A
 * five-second timer watches a registry status; when it reads DOWNLOAD_ON the timer stops and a
 * chain of calls logs in, fetches a control document listing each server file with its last-update
 * stamp, and downloads one stale or missing file at a time. The chain is recursive:
 * getDocumentFromServer saves a file and calls updateLocalDocs, which picks the next unprocessed
 * control node, until none is left and the timer is switched back on. In multi-community mode
 * updateCommunities takes one community per pass and, after the last one, merges phone, user,
 * visitor and vehicle data into one group file. Progress lives in static fields and in registry
 * values under "Local Docs" accessed through ALVEVIO_Global. The file also declares three plain
 * data holders: package, newPackage and user.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Timers;
using System.Xml;

namespace Belsatix.Classes
{
    /// <summary>
    /// Every member is static, so one process has one timer, one selected community and one
    /// download chain at a time.
    /// </summary>
    public static class ALVEVIO_LocalDocs
    {

        /// <summary>
        /// Stored in the registry as their ToString text ("0" to "3") under "Local Docs"/"Download
        /// Status". The timer reacts only to DOWNLOAD_ON; isDownloadInProgress tests for
        /// DOWNLOAD_IN_PROGRESS.
        /// </summary>
        public static readonly int DOWNLOAD_OFF = 0;
        public static readonly int DOWNLOAD_ON = 1;
        public static readonly int DOWNLOAD_IN_PROGRESS = 2;
        public static readonly int DOWNLOAD_FINISHED = 3;
        /// <summary>
        /// Community group list; each community node carries a "processed" attribute that
        /// updateCommunities uses to track its place across re-entries.
        /// </summary>
        static XmlDocument xmlCommunities = null;
        /// <summary>
        /// The community being refreshed. startDownloading or updateCommunities sets these before
        /// loadLocalDocsControlXML, updateLocalDocs and getDocumentFromServer read them, so they
        /// must be assigned first.
        /// </summary>
        static string selCommunityID = "";
        static string selCommunityURL = "";
        static string selCommunityName = "";
        /// <summary>
        /// Server stamp of the control node now being downloaded. updateLocalDocs sets it and
        /// getDocumentFromServer reads it after its awaits, so nothing may call updateLocalDocs in
        /// between.
        /// </summary>
        static DateTime currentDocLastServerUpdate = DateTime.Now;
        static bool localDataWasUpdated = false;
        /// <summary>
        /// Read from the registry on each cycle; a stored or missing 0 becomes 10.
        /// </summary>
        static int LOCAL_DOCS_UPDATE_INTERVAL_MINUTES = 0;
        static DateTime lastOfflineDocsUpdate = DateTime.Now;
        /// <summary>
        /// Control document for one community. It is replaced on every load, so the "processed"
        /// markers set by updateLocalDocs start clean for each community and cycle.
        /// </summary>
        static XmlDocument xmlLocalDocsUpdatesControl = new XmlDocument();
        static DateTime startTimeForLocalDocsUpdate = DateTime.Now;
        static string localXMLDocOfflineDir = "";
        /// <summary>
        /// Captured once when a cycle starts. While it is true, the two visitor files are neither
        /// downloaded nor treated as missing.
        /// </summary>
        static bool isFirstTimeUpdatingLocalDocs = false;

        /// <summary>
        /// One client shared by the login request and every document request.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// A System.Timers timer raises Elapsed on a thread-pool thread. It is switched off while a
        /// chain runs, and the paths that end a cycle switch it on again.
        /// </summary>
        private static Timer _downloadDocsTimer = new Timer();
        /// <summary>
        /// Starts a cycle only when the registry status is DOWNLOAD_ON. Disabling the timer first
        /// keeps later ticks from starting a second chain while this one runs.
        /// </summary>
        private static void DownloadDocs_Tick(object sender, EventArgs e)
        {
            if (startLocalDocsDownload())
            {
                _downloadDocsTimer.Enabled = false;
                startDownloading();
            }
        }

        public static void setupDownloadTimer()
        {
            // 5000 ms, so the status flag is checked every five seconds while enabled.
            _downloadDocsTimer.Interval = 5000;
            // Each login sets the timer up again: one handler, or each tick starts a chain per login.
            _downloadDocsTimer.Elapsed -= new ElapsedEventHandler(DownloadDocs_Tick);
            _downloadDocsTimer.Elapsed += new ElapsedEventHandler(DownloadDocs_Tick);
            // The timer starts only if the server was reachable at setup; otherwise it stays off
            // here.
            _downloadDocsTimer.Enabled = ALVEVIO_Global._isServerOK;
        }

        /// <summary>
        /// A request to set DOWNLOAD_ON is dropped while the stored status is DOWNLOAD_IN_PROGRESS,
        /// so a running download is not marked ON again. Example: stored "2" and status 1 writes
        /// nothing; stored "0" and status 1 writes "1"; any other status is always written.
        /// </summary>
        public static void setDownloadStatus(int status)
        {
            // Needed only as the ref argument below; the start time it receives is not used here.
            DateTime since = DateTime.Now;

            if (status == DOWNLOAD_ON && isDownloadInProgress(ref since))
            {
            }
            else
            ALVEVIO_Global.setAppRegistry("Local Docs", "Download Status", status.ToString());
        }

        /// <summary>
        /// Reads both the status and the "Download Started" time into since, defaulting to OFF and
        /// the current time. A stored value that is not an integer or not a date makes int.Parse or
        /// DateTime.Parse throw.
        /// </summary>
        public static bool isDownloadInProgress(ref DateTime since)
        {
            int status = 0;

            status = int.Parse(ALVEVIO_Global.getAppRegistry("Local Docs", "Download Status", DOWNLOAD_OFF.ToString()));
            since = DateTime.Parse(ALVEVIO_Global.getAppRegistry("Local Docs", "Download Started", DateTime.Now.ToString()));

            return status == DOWNLOAD_IN_PROGRESS;
        }

        /// <summary>
        /// True only when the stored text is exactly "1".
        /// </summary>
        public static bool startLocalDocsDownload()
        {
            return ALVEVIO_Global.getAppRegistry("Local Docs", "Download Status", DOWNLOAD_OFF.ToString()) == DOWNLOAD_ON.ToString();
        }

        /// <summary>
        /// The user name comes from registry value "2" under Servers\&lt;communityID&gt; and passes
        /// through deencryptString; value "3" is used as stored. The URL's query is split into form
        /// fields and POSTed. Success means the response summary contains "StatusCode: 200"; an
        /// offline server, a failed request or any exception gives false.
        /// </summary>
        static bool doLogin()
        {
            string userName = ALVEVIO_Global.deencryptString(ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "2", ""), false);
            string password = ALVEVIO_Global.getAppRegistry("Servers\\" + ALVEVIO_Global._communityID, "3", "");

            // Parameters are joined with "^&^", the separator the splitting below uses, so a plain
            // '&' inside a value stays part of that value.
            string tmpURL = ALVEVIO_Global.getServerPathString("system") + "verifyLogin.aspx?fromBO=1^&^opt=1^&^userName=" + userName + "^&^pass=" + password;
            string pageURL = "";
            string requestParameters = "";

            // The test is > 0, so a '?' at the very start counts as no query and the whole string
            // is fetched with GET.
            if (tmpURL.IndexOf("?") > 0)
            {
                pageURL = tmpURL.Substring(0, tmpURL.IndexOf("?"));
                requestParameters = tmpURL.Substring(tmpURL.IndexOf("?") + 1);
            }
            else
            {
                pageURL = tmpURL;
            }

            if (ALVEVIO_Global._isServerOK)
            {

                try
                {
                    string responseInString = "";

                    if (requestParameters != "")
                    {
                        int I = 0;
                        string[] ampersand = { "^&^" };
                        string[] equalTo = { "=" };
                        // Example: "fromBO=1^&^opt=1^&^userName=u^&^pass=p" gives four pairs:
                        // fromBO→1, opt→1, userName→u, pass→p. Empty segments, as in
                        // "a=1^&^^&^b=2", are dropped.
                        string[] parameters = requestParameters.Split(ampersand, StringSplitOptions.RemoveEmptyEntries);
                        var dicParams = new System.Collections.Generic.Dictionary<string, string>();

                        for (I = 0; I < parameters.Length; I++)
                        {
                            // A segment without '=' has no parts[1] and throws; a repeated name
                            // makes Add throw. In both cases the catch returns false. For "a=b=c"
                            // the value is "b".
                            var parts = parameters[I].Split(equalTo, StringSplitOptions.None);
                            dicParams.Add(parts[0], parts[1]);
                        }

                        var content = new FormUrlEncodedContent(dicParams);
                        // .Result blocks this timer thread until the response arrives.
                        var response = client.PostAsync(pageURL, content);
                        // HttpResponseMessage.ToString gives a summary of the status and headers,
                        // not the body, which is why the check searches it for "StatusCode: 200".
                        responseInString = response.Result.ToString();
                    }
                    else
                    {
                        var response = client.GetAsync(pageURL);
                        responseInString = response.Result.ToString();
                    }

                    if (responseInString.IndexOf("StatusCode: 200") > -1)
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Entry point of a cycle. It stops early with the timer re-armed when the server is down,
        /// login fails or the interval has not passed. Otherwise it resets the cycle state and
        /// hands off to updateCommunities or updateLocalDocs, which re-arm the timer when the chain
        /// ends.
        /// </summary>
        public static void startDownloading()
        {

            DateTime lastLocalDocsUpdate = DateTime.Now;

            // Offline: nothing is recorded, so the next tick five seconds later tries again.
            if (!ALVEVIO_Global._isServerOK)
            {
                _downloadDocsTimer.Enabled = true;
                return;
            }

            // 2. decide if local XML needs to be updated
            LOCAL_DOCS_UPDATE_INTERVAL_MINUTES = int.Parse(ALVEVIO_Global.getAppRegistry("Local Docs", "Update Interval in Minutes", "0"));

            // A missing setting reads as "0"; it is replaced by 10 and written back, so later
            // cycles read 10.
            if (LOCAL_DOCS_UPDATE_INTERVAL_MINUTES == 0)
            {
                LOCAL_DOCS_UPDATE_INTERVAL_MINUTES = 10;
                ALVEVIO_Global.setAppRegistry("Local Docs", "Update Interval in Minutes", "10");
            }

            // Example with a 10-minute interval: last update 09:00 and now 09:07 gives 7 < 10, so
            // nothing happens unless the force flag is set; at 09:10, 10 ≥ 10 starts a cycle.
            lastLocalDocsUpdate = getDateLastLocalDocsUpdate();
            TimeSpan elapsedSinceLastUpdate = DateTime.Now.Subtract(lastLocalDocsUpdate);

            if (elapsedSinceLastUpdate.TotalMinutes >= LOCAL_DOCS_UPDATE_INTERVAL_MINUTES || isLocalDocsUpdateForced())
            {

                // On a failed login the force flag and stamps are left as they are, so a forced
                // update stays pending for the next tick.
                if (!doLogin())
                {
                    _downloadDocsTimer.Enabled = true;
                    return;
                }

                startTimeForLocalDocsUpdate = DateTime.Now;

                // The force flag is cleared before any file is fetched, so a forced request is
                // used up even if later downloads fail.
                setForceLocalDocsUpdate(false);

                // Read before the end-of-cycle code stores false, so the whole cycle sees the
                // value it started with.
                isFirstTimeUpdatingLocalDocs = isFirstTimeLocalDocsUpdate();

                // Clears the "Updated" flags of the logged-in community so its listed files can be
                // fetched again. updateLocalDocs sets a flag back to 1 after each successful save.
                resetLocalXMLUpdateStatus(ALVEVIO_Global._communityID);
                localDataWasUpdated = false;

                // 3. figure out which local XML offline docs to refresh from server

                if (ALVEVIO_Global._isMultipleCommunities)
                {
                    // dipatch for community groups (multiple communities) local xml docs (offline docs (complex databases))
                    if (loadCommunitiesForLocalXMLDocs())
                    {
                        // Picks the first unprocessed community and starts its downloads; the
                        // chain comes back to updateCommunities for each following one.
                        updateCommunities();
                    }
                    else
                    {
                        // Even when the community list cannot be fetched the cycle is stamped as
                        // done, so the next attempt waits a full interval.
                        setFirstTimeLocalDocsUpdate(false);
                        setDateLastLocalDocsUpdate(DateTime.Now);
                        _downloadDocsTimer.Enabled = true;
                    }

                }
                else
                {
                    // single Community project
                    selCommunityID = ALVEVIO_Global._communityID.ToString();
                    // In single mode the logged-in community is the only target.
                    selCommunityURL = ALVEVIO_Global._serverURL;
                    selCommunityName = ALVEVIO_Global._communityName;

                    // The folder must exist before getDocumentFromServer saves into it.
                    ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID);

                    if (loadLocalDocsControlXML())
                    {
                        // Runs this community's chain. Its end stamps the cycle and re-arms the
                        // timer.
                        updateLocalDocs();
                    }
                    else
                    {
                        // A control document that cannot be fetched also stamps the cycle,
                        // delaying retries by one interval.
                        setFirstTimeLocalDocsUpdate(false);
                        setDateLastLocalDocsUpdate(DateTime.Now);
                        _downloadDocsTimer.Enabled = true;
                    }
                }
            }
            else // no update needed - local is up-to-date
            {
                // Still inside the interval: just re-arm the timer and check again on the next
                // tick.
                _downloadDocsTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the group list from the main server, marks every community node processed="0"
        /// and saves it as getCommunityGroups.xml in the offline folder. Returns true only when the
        /// fetch succeeds; on failure the saved file is untouched, but xmlCommunities is already an
        /// empty new document.
        /// </summary>
        private static bool loadCommunitiesForLocalXMLDocs()
        {
            bool retVal = false;
            //download and update 'getCommunityGroups.xml' file from server
            XmlNodeList xmlCommun = null;
            string errorMessage = "";

            //get the communities in the community group
            string adrr = ALVEVIO_Global._serverURL + "system/getCommunityGroups.aspx";

            xmlCommunities = null;

            xmlCommunities = new XmlDocument();


            if (ALVEVIO_Global.getXMLFromServer(adrr, ref xmlCommunities, false, "", ref errorMessage))
            {
                // Only community elements directly under a getCommunityGroups element are marked;
                // other nodes are ignored.
                xmlCommun = xmlCommunities.SelectNodes("//getCommunityGroups/community");
                foreach (XmlNode xmlC in xmlCommun)
                {
                    ALVEVIO_Global.SetAttribute(xmlCommunities, xmlC, "processed", "0");
                }

                retVal = true;

                // updateCommunities and processPhonesAndUsersXMLDataIntoXMLCommunities reload this
                // saved copy, so the markers survive between the asynchronous steps of the chain.
                xmlCommunities.Save(ALVEVIO_Global._offlineDir + "getCommunityGroups.xml");
            }

            xmlCommun = null;

            return retVal;
        }

        /// <summary>
        /// Reloads the list from disk, takes the first node still marked "0" and marks it "1" at
        /// once, saving before any download, so the next re-entry moves on. A community with a
        /// usable url and id whose control document loads starts updateLocalDocs and ends this call
        /// with break. When the loop finishes without a break, the group data is merged and the
        /// cycle ends.
        /// </summary>
        private static void updateCommunities()
        {
            XmlNodeList xmlCommun = null;
            // Starts true so that a list with no unprocessed node ends the cycle. Example with
            // communities A, B, C: the first call starts A and breaks; A's chain calls back and B
            // starts; then C; the fourth call finds none left, wasUpdated stays true and the merge
            // runs.
            bool wasUpdated = true;
            bool updateThisCommunity = false;

            ALVEVIO_Global.getXMLFromOffline("getCommunityGroups.xml", ref xmlCommunities);

            xmlCommun = xmlCommunities.SelectNodes("//getCommunityGroups/community");

            foreach (XmlNode xmlC in xmlCommun)
            {
                // A node without a "processed" attribute reads as "0" and is handled as
                // unprocessed.
                if (ALVEVIO_Global.GetAttribute(xmlC, "processed", "0") == "0")
                {
                    updateThisCommunity = false;
                    selCommunityURL = ALVEVIO_Global.GetAttribute(xmlC, "url", "");
                    selCommunityID = ALVEVIO_Global.GetAttribute(xmlC, "communityID", "");
                    selCommunityName = ALVEVIO_Global.GetAttribute(xmlC, "communityName", "");

                    // Marking and saving before the download means a community whose files fail is
                    // not retried in this cycle.
                    ALVEVIO_Global.SetAttribute(xmlCommunities, xmlC, "processed", "1");
                    xmlCommunities.Save(ALVEVIO_Global._offlineDir + "getCommunityGroups.xml");

                    // A node with an empty url or communityID is skipped but stays marked "1". A
                    // non-numeric id makes long.Parse below throw.
                    updateThisCommunity = selCommunityURL != "" && selCommunityID != "";

                    if (updateThisCommunity)
                    {
                        // reset the list of docs which were updated on local machine
                        resetLocalXMLUpdateStatus(long.Parse(selCommunityID));
                        ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID);

                        // Set false while this community's download starts. If its control
                        // document fails it is set back to true and the loop moves on to the next
                        // community.
                        wasUpdated = false;

                        if (loadLocalDocsControlXML())
                        {
                            updateLocalDocs();
                            // Leaves the loop; the remaining communities are handled when
                            // updateLocalDocs comes back here.
                            break;
                        }
                        wasUpdated = true;
                    }
                }
            }

            // Reached with true only when no community was started in this call, so every
            // community has been visited.
            if (wasUpdated) // everything was updated
            {
                processPhonesAndUsersXMLDataIntoXMLCommunities();

                TimeSpan elapsed = startTimeForLocalDocsUpdate.Subtract(DateTime.Now);

                // Clears the first-time flag, stamps the cycle time and re-arms the timer, as
                // single mode does in updateLocalDocs.
                setFirstTimeLocalDocsUpdate(false);
                setDateLastLocalDocsUpdate(DateTime.Now);
                _downloadDocsTimer.Enabled = true;
            }

            xmlCommun = null;

            return;
        }

        /// <summary>
        /// For each community in the saved group list other than the logged-in one, appends child
        /// nodes to its community element: communityTelephones from that community's
        /// getCommunity.aspx, and usersList, VISITORSLIST and vehicles copied from files cached
        /// under offline\&lt;id&gt;\. Saves the group file after each community and at the end,
        /// then records getCommunityGroups.xml as updated for the logged-in community.
        /// </summary>
        private static void processPhonesAndUsersXMLDataIntoXMLCommunities()
        {
            XmlNodeList xmlCommuns = null;
            XmlDocument xmlU = new XmlDocument();
            XmlNode nodeU = null;
            XmlDocument xmlComm = new XmlDocument();
            string adrr = string.Empty;
            string filePath = string.Empty;
            // These locals hide the static fields of the same names, so this method leaves the
            // selected community unchanged.
            string selCommunityID = string.Empty;
            string selCommunityURL = string.Empty;
            string errorMessage = string.Empty;

            ALVEVIO_Global.getXMLFromOffline("getCommunityGroups.xml", ref xmlCommunities);

            xmlCommuns = xmlCommunities.SelectNodes("//getCommunityGroups/community");

            foreach (XmlNode xmlC in xmlCommuns)
            {
                // A missing id defaults to "0" and is skipped by the test below; a non-numeric id
                // makes long.Parse throw.
                selCommunityID = ALVEVIO_Global.GetAttribute(xmlC, "communityID", "0");
                selCommunityURL = ALVEVIO_Global.GetAttribute(xmlC, "url", "0");
                // Only positive ids other than the logged-in community's are merged.
                if (long.Parse(selCommunityID) > 0 && long.Parse(selCommunityID) != ALVEVIO_Global._communityID)
                {
                    filePath = ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID + "\\";
                    ALVEVIO_Global.checkIfDirExists(filePath);

                    xmlU = null;
                    xmlU = new XmlDocument();
                    adrr = selCommunityURL + "system/getCommunity.aspx";

                    // If the download fails no telephone node is added; the cached files below are
                    // still merged.
                    if (ALVEVIO_Global.getXMLFromServer(adrr, ref xmlU, false, "", ref errorMessage))
                    {
                        nodeU = null;
                        nodeU = xmlU.SelectSingleNode("//*/communityTelephones");
                        if (nodeU != null)
                        {
                            // ImportNode makes a deep copy owned by xmlCommunities, because
                            // AppendChild accepts only nodes from the same document.
                            xmlC.AppendChild(xmlCommunities.ImportNode(nodeU, true));
                        }
                    }

                    //converting xmlAllUser.xml to a node to be appended into xmlCommunities with all communities in a community group
                    xmlU = null;
                    xmlU = new XmlDocument();
                    // When the file is missing xmlU stays empty, SelectSingleNode returns null and
                    // nothing is appended.
                    if (System.IO.File.Exists(filePath + "getXMLAllUsers.xml"))
                        xmlU.Load(filePath + "getXMLAllUsers.xml");
                    nodeU = null;
                    nodeU = xmlU.SelectSingleNode("//usersList");
                    if (nodeU != null)
                    {
                        xmlC.AppendChild(xmlCommunities.ImportNode(nodeU, true));
                    }

                    //converting xmlVisitors.xml to a node to be appended into xmlCommunities with all communities in a community group
                    xmlU = null;
                    xmlU = new XmlDocument();
                    // The first cycle does not fetch the visitors list (see updateLocalDocs).
                    if (System.IO.File.Exists(filePath + "getXMLAllVisitors.xml"))
                        xmlU.Load(filePath + "getXMLAllVisitors.xml");
                    nodeU = null;
                    nodeU = xmlU.SelectSingleNode("//VISITORSLIST");
                    if (nodeU != null)
                    {
                        xmlC.AppendChild(xmlCommunities.ImportNode(nodeU, true));
                    }

                    xmlU = null;
                    xmlU = new XmlDocument();
                    if (System.IO.File.Exists(filePath + "getVehicles.xml"))
                        xmlU.Load(filePath + "getVehicles.xml");
                    nodeU = null;
                    nodeU = xmlU.SelectSingleNode("//vehicles");
                    if (nodeU != null)
                    {
                        xmlC.AppendChild(xmlCommunities.ImportNode(nodeU, true));
                    }

                    // Saving after each community writes the merged nodes to disk as they are
                    // added.
                    xmlCommunities.Save(ALVEVIO_Global._offlineDir + "getCommunityGroups.xml");
                }
            }

            // Also covers the case where no community qualified, so the file is written at least
            // once.
            xmlCommunities.Save(ALVEVIO_Global._offlineDir + "getCommunityGroups.xml");

            // Marks the combined file as updated with the current time, under the logged-in
            // community's registry key.
            setLocalXMLForServerTableUpdatedStatus(ALVEVIO_Global._communityID, "getCommunityGroups.xml", 1, DateTime.Now);
            xmlCommuns = null;
            xmlU = null;
        }

        /// <summary>
        /// Fetches the control document from the selected community's server; selCommunityURL must
        /// already be set. True only when the fetch succeeds.
        /// </summary>
        private static bool loadLocalDocsControlXML()
        {
            string serverDir = "";
            string errorMessage = "";

            // download and update 'getLocalDocumentsUpdatesControl.xml' file from server
            serverDir = selCommunityURL + "system/getLocalDocumentsUpdatesControl.aspx";
            // A fresh document drops the "processed" markers from any earlier load.
            xmlLocalDocsUpdatesControl = null;
            xmlLocalDocsUpdatesControl = new XmlDocument();
            if (ALVEVIO_Global.getXMLFromServer(serverDir, ref xmlLocalDocsUpdatesControl, false, "", ref errorMessage))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Performs one step of the chain. It walks the control nodes, marks each unprocessed one
        /// as processed, and decides whether its file needs fetching. At the first that does, it
        /// starts getDocumentFromServer and leaves the loop; that call re-enters here when done.
        /// Nodes that need nothing are passed over in the same call. When the loop finishes with
        /// nothing started, the community is done.
        /// </summary>
        private static void updateLocalDocs()
        {
            XmlNodeList xmlNode = null;
            string sqlTbl = "";
            string serverDir = "";
            DateTime sqlTblLastUpdate = DateTime.Now;
            bool doDownload = false;
            bool isXmlFileNotAvailable = false;
            bool finishedLocalDocsUpdate = true;
            string xmlName = "";
            string dataLocation = "";
            bool didLocalXMLUpdate = false;
            int nodesProcessed = 0;
            int nodesToProcessCount = 0;

            // Only control elements directly under UPDATESCONTROL are considered.
            xmlNode = xmlLocalDocsUpdatesControl.SelectNodes("//UPDATESCONTROL/control");
            nodesToProcessCount = xmlNode.Count;

            {
                foreach (XmlNode node1 in xmlNode)
                {
                    nodesProcessed += 1;

                    if (ALVEVIO_Global.GetAttribute(node1, "processed", "0") == "0")
                    {
                        // Marked before the download, so a failed download is not retried within
                        // this cycle.
                        ALVEVIO_Global.SetAttribute(xmlLocalDocsUpdatesControl, node1, "processed", "1");

                        doDownload = false;
                        sqlTbl = ALVEVIO_Global.GetAttribute(node1, "tableName", "").Trim();
                        // The default stamp is in 1900, which the Year == 1900 tests below treat
                        // as no known server date.
                        currentDocLastServerUpdate = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(node1, "lastUpdate", "19000101000000"), false);

                        xmlName = ALVEVIO_Global.GetAttribute(node1, "xmlName", "").Trim();
                        // A name that would not resolve to a file inside offline\<id>\ is blanked,
                        // and a blank name is never downloaded.
                        if (xmlName != "" && !isOfflineDocPath(selCommunityID, xmlName))
                        {
                            xmlName = "";
                        }
                        // aspxURL is a child element's text and is appended to the community URL
                        // by getDocumentFromServer.
                        serverDir = ALVEVIO_Global.GetChildNodeValue(node1, "aspxURL", "");

                        // A flag of 1 means the file was already saved during this cycle, since
                        // the cycle start reset it to 0.
                        bool isXMLLocallyUpdated = hasLocalXMLBeenUpdated(selCommunityID, xmlName);

                        // Minute-precision stamp of the last successful save of this file, in 1900
                        // if there has been none.
                        DateTime lastLocalXMLUpdate = getLastLocalXMLForTableUpdate(selCommunityID, xmlName);

                        // getVehicles.xml
                        if (serverDir.IndexOf("getVehicles.aspx") > -1)
                        {
                            // The fixed parameters are appended with '&'; like every '&' in
                            // serverDir they become "^&^" at the call below and are sent as form
                            // fields.
                            serverDir += "&sessionID=sarcalatraba&unitID=-9999";

                            // A vehicles file stamped before the fixed cutoff is deleted, so the
                            // missing-file check below forces a fresh download.
                            if (lastLocalXMLUpdate < new DateTime(2021, 4, 22, 23, 59, 0))
                            {
                                if (System.IO.File.Exists(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID + "\\" + xmlName))
                                {
                                    System.IO.File.Delete(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID + "\\" + xmlName);
                                }
                            }
                        }
                        else if (serverDir.IndexOf("getUserNotification.aspx") > -1)
                        {
                            // Appended with '?', so getDocumentFromServer splits here and posts
                            // the pair as a form field.
                            serverDir += "?sarcalatraba=allacaleo";
                        }
                        // getXMLAllVisitors.xml -- offline visitors list
                        else if (serverDir.IndexOf("getXMLVisitors.asp?allVisitors=1") > -1)
                        {
                            // Requests the allVisitors=2 form of the page for the offline visitors
                            // file.
                            serverDir = serverDir.Replace("getXMLVisitors.asp?allVisitors=1", "getXMLVisitors.asp?allVisitors=2");
                        }
                        // getXMLAllVisitorsPermissions.xml -- offline visitors permissions list
                        else if (serverDir.IndexOf("getXMLVisitorsPermissions.asp?allPermissions=1") > -1)
                        {
                            // Same swap from 1 to 2 for the permissions list.
                            serverDir = serverDir.Replace("getXMLVisitorsPermissions.asp?allPermissions=1", "getXMLVisitorsPermissions.asp?allPermissions=2");
                        }

                        // Both a file name and a page are needed.
                        doDownload = (xmlName != "" && serverDir != "");

                        // On a first-time cycle the two visitor files are excluded here and, at
                        // the check further down, are not treated as missing.
                        if (isFirstTimeUpdatingLocalDocs)
                        {
                            if (xmlName == "getXMLAllVisitors.xml" ||
                                xmlName == "getXMLAllVisitorsPermissions.xml")
                            {
                                doDownload = false;
                            }
                        }

                        // Example: no local stamp (1900) leads to a download; a server stamp of
                        // 10:30 against a local 10:15 leads to a download; an Updated flag of 1
                        // blocks it in either case.
                        doDownload = doDownload && (lastLocalXMLUpdate.Year == 1900 || currentDocLastServerUpdate > lastLocalXMLUpdate) && isXMLLocallyUpdated == false;

                        // A missing file is fetched even when the stamps say it is current or its
                        // Updated flag is set.
                        isXmlFileNotAvailable = !System.IO.File.Exists(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID + "\\" + xmlName);

                        if (isFirstTimeUpdatingLocalDocs)
                        {
                            if (xmlName == "getXMLAllVisitors.xml" ||
                                xmlName == "getXMLAllVisitorsPermissions.xml")
                            {
                                isXmlFileNotAvailable = false;
                            }
                        }

                        // The second condition matters for the missing-file case, which is
                        // computed without checking the name or page.
                        if ((doDownload || isXmlFileNotAvailable) && (xmlName != "" && serverDir != ""))
                        {
                            // Prevents the end-of-community step in this call; it runs in the
                            // nested call once the last file has been handled.
                            finishedLocalDocsUpdate = false;

                            // '&' becomes "^&^" to match the split in getDocumentFromServer. The
                            // returned Task is not awaited: this method returns once the request
                            // is under way, and the chain continues from that task.
                            getDocumentFromServer(selCommunityURL, serverDir.Replace("&", "^&^"), xmlName);

                            break;
                        }

                    }

                }

                // True only when the loop started no download.
                if (finishedLocalDocsUpdate)
                {
                    if (ALVEVIO_Global._isMultipleCommunities)
                    {
                        // Goes back to the community list to start the next community.
                        updateCommunities();
                    }
                    else
                    {
                        TimeSpan elapsedSeconds = DateTime.Now.Subtract(startTimeForLocalDocsUpdate);

                        setFirstTimeLocalDocsUpdate(false);
                        setDateLastLocalDocsUpdate(DateTime.Now);
                        _downloadDocsTimer.Enabled = true;
                    }
                }
            }

            xmlNode = null;
        }

        /// <summary>
        /// Builds the URL from the community URL and the page, POSTs its query as form fields (or
        /// uses GET when there is none), reads the body as XML, and saves it only when some element
        /// has success="1" and the name resolves inside the community folder. Every outcome,
        /// including failures, then calls updateLocalDocs so the chain moves to the next file. It
        /// reads the static selCommunityID and currentDocLastServerUpdate that updateLocalDocs set
        /// before the call.
        /// </summary>
        public static async Task getDocumentFromServer(string xmlURL, string aspxName, string xmlName)
        {
            string tmpURL = xmlURL + aspxName;
            string pageURL = "";
            string requestParameters = "";

            string responseInString = "";

            string errorMessage = "";

            // Same split as in doLogin: the first '?' divides the page from "^&^"-separated
            // name=value pairs.
            if (tmpURL.IndexOf("?") > 0)
            {
                pageURL = tmpURL.Substring(0, tmpURL.IndexOf("?"));
                requestParameters = tmpURL.Substring(tmpURL.IndexOf("?") + 1);
            }
            else
            {
                pageURL = tmpURL;
            }

            if (ALVEVIO_Global._isServerOK)
            {
                try
                {
                    if (requestParameters != "")
                    {
                        int I = 0;
                        string[] ampersand = { "^&^" };
                        string[] equalTo = { "=" };
                        string[] parameters = requestParameters.Split(ampersand, StringSplitOptions.RemoveEmptyEntries);
                        var dicParams = new System.Collections.Generic.Dictionary<string, string>();

                        for (I = 0; I < parameters.Length; I++)
                        {
                            var parts = parameters[I].Split(equalTo, StringSplitOptions.None);
                            dicParams.Add(parts[0], parts[1]);
                        }

                        var content = new FormUrlEncodedContent(dicParams);
                        // A repeated parameter name or a pair without '=' throws before this line;
                        // the outer catch then continues the chain.
                        var response = await client.PostAsync(pageURL, content);
                        responseInString = await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        var response = await client.GetAsync(pageURL);
                        responseInString = await response.Content.ReadAsStringAsync();
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    // A body that is not XML throws here, is caught below, and nothing is saved.
                    xmlDoc.LoadXml(responseInString);

                    if (xmlDoc != null)
                    {
                        try
                        {
                            // The success attribute may be on any element. The path is checked
                            // again because the static selCommunityID is used here.
                            if (xmlDoc.SelectSingleNode("//*[@success='1']") != null && isOfflineDocPath(selCommunityID, xmlName))
                            {
                                xmlDoc.Save(ALVEVIO_Global._mainAppDir + "offline\\" + selCommunityID + "\\" + xmlName);
                                localDataWasUpdated = true;
                                // Stores the server's stamp so an unchanged file is not fetched
                                // next cycle; a 1900 server stamp is replaced by the current time.
                                // Example: server 10:30 is stored as 10:30; next cycle 10:30 >
                                // 10:30 is false, so no download.
                                setLocalXMLForServerTableUpdatedStatus(long.Parse(selCommunityID), xmlName, 1, currentDocLastServerUpdate.Year == 1900 ? DateTime.Now : currentDocLastServerUpdate);
                            }

                            // Continues the chain with the next unprocessed control node.
                            updateLocalDocs();

                        }
                        catch (Exception nodeException)
                        {
                            errorMessage = nodeException.Message;
                            updateLocalDocs();
                        }
                    }
                    else
                    {
                        updateLocalDocs();
                    }
                }
                catch (Exception xmlException)
                {
                    // Any failure in the request or the parsing still continues the chain; the
                    // file keeps its old copy and stamp.
                    errorMessage = xmlException.Message + "  --  " + responseInString;
                    updateLocalDocs();
                }
            }
            else
            {
                // With the server marked offline, each remaining node ends up here in turn until
                // the list is exhausted.
                errorMessage = "Server is offline!";
                updateLocalDocs();
            }
        }

        /// <summary>
        /// True only when offline\&lt;communityID&gt;\ plus xmlName resolves to a path strictly
        /// inside that folder.
        /// </summary>
        private static bool isOfflineDocPath(string communityID, string xmlName)
        {
            try
            {
                // GetFullPath collapses "." and ".." segments, so the comparison uses resolved
                // paths.
                string baseDir = System.IO.Path.GetFullPath(ALVEVIO_Global._mainAppDir + "offline\\" + communityID + "\\");
                string fullPath = System.IO.Path.GetFullPath(baseDir + xmlName);
                // Example: "getBOLO.xml" is inside and longer, so true; "..\\x.xml" resolves
                // outside, so false; "" resolves to the folder itself, which is not longer, so
                // false. The comparison ignores case.
                return fullPath.Length > baseDir.Length && fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // GetFullPath throws on invalid path characters; such a name counts as outside.
                return false;
            }
        }

        /// <summary>
        /// Registry key per community and file, under "Local Docs\&lt;id&gt;\&lt;xmlName&gt;"; only
        /// "1" counts as updated.
        /// </summary>
        private static bool hasLocalXMLBeenUpdated(string projectID, string xmlName)
        {
            return ALVEVIO_Global.getAppRegistry("Local Docs\\" + projectID + "\\" + xmlName, "Updated", "0") == "1";
        }

        /// <summary>
        /// Saved stamps use "yyyyMMddHHmm" while the default has fourteen digits; both are read
        /// through getDateFromXMLDate.
        /// </summary>
        private static DateTime getLastLocalXMLForTableUpdate(string projectID, string xmlName)
        {
            return ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.getAppRegistry("Local Docs\\" + projectID + "\\" + xmlName, "Last Update", "19000101000000"), false);
        }

        /// <summary>
        /// Status 0 clears only the flag; the stamp is kept, so the staleness comparison still
        /// works in the next cycle.
        /// </summary>
        private static void setLocalXMLForServerTableUpdatedStatus(long projectID, string xmlName, int status, DateTime lastUpdate)
        {
            ALVEVIO_Global.setAppRegistry("Local Docs\\" + projectID + "\\" + xmlName, "Updated", status.ToString());

            if (status == 1)
            {
                ALVEVIO_Global.setAppRegistry("Local Docs\\" + projectID + "\\" + xmlName, "Last Update", lastUpdate.ToString("yyyyMMddHHmm"));
            }
        }

        /// <summary>
        /// Resets exactly these fifteen names; an Updated flag for any other name is left as it is.
        /// </summary>
        private static void resetLocalXMLUpdateStatus(long projectID)
        {
            setLocalXMLForServerTableUpdatedStatus(projectID, "getXMLAllUsers.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getBOLO.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getUnitNotes.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getOwners.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getVehicles.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getShiftNotes.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getPartiesWithGuestList.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getSpecialEventsFromCheckInWithGuestList.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getUserNotification.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getXMLAllVisitors.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getXMLAllVisitorsPermissions.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getVisitorLocations.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getPreauthorizeNewVisitors.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getPreauthorizeStaff.xml", 0, DateTime.Now);
            setLocalXMLForServerTableUpdatedStatus(projectID, "getPreauthorizeServiceProvider.xml", 0, DateTime.Now);
        }

        /// <summary>
        /// Keyed by the logged-in community; only "1" forces a cycle.
        /// </summary>
        private static bool isLocalDocsUpdateForced()
        {
            return ALVEVIO_Global.getAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "Force Update", "0") == "1";
        }

        private static void setForceLocalDocsUpdate(bool status)
        {
            ALVEVIO_Global.setAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "Force Update", status ? "1" : "0");
        }

        /// <summary>
        /// The default "12:00 AM" parses as midnight today. The value is written with
        /// DateTime.ToString and read with DateTime.Parse, both using the current culture.
        /// </summary>
        public static DateTime getDateLastLocalDocsUpdate()
        {
            return DateTime.Parse(ALVEVIO_Global.getAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "Last Update", "12:00 AM"));
        }

        private static void setDateLastLocalDocsUpdate(DateTime lastUpdateDateTime)
        {
            ALVEVIO_Global.setAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "Last Update", lastUpdateDateTime.ToString());
        }

        private static void setFirstTimeLocalDocsUpdate(bool firstTime)
        {
            ALVEVIO_Global.setAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "First Time", firstTime ? "1" : "0");
        }

        /// <summary>
        /// The default "1" makes a community with no stored flag count as a first-time update.
        /// </summary>
        private static bool isFirstTimeLocalDocsUpdate()
        {
            return ALVEVIO_Global.getAppRegistry("Local Docs\\" + ALVEVIO_Global._communityID, "First Time", "1") == "1";
        }
    }

    /// <summary>
    /// Plain holder for one package record. The constructor sets every field and each property gets
    /// or sets its field without checks.
    /// </summary>
    public class package
    {
        string _packageID;
        string _newPackID;
        long _complexID;
        long _levelID;
        long _unitID;
        long _userID;
        long _courierID;
        string _unit;
        string _direction;
        string _from;
        string _to;
        string _size;
        int _perishable;
        string _date;
        string _dateDelivered;
        string _receivedBy;
        string _signature;
        int _status;
        string _tracking;
        string _notes;
        string _courier;
        string _responsible;
        string _notifiedTo;
        int _notified;
        int _inbound;
        string _storageLocation;
        /// <summary>
        /// Declared long, but the constructor takes uploaded as int and widens it.
        /// </summary>
        long _uploaded;

        //construktor
        public package(string packageID, string newPackID, long userID, long complexID, long levelID, long unitID,
                       string unit, string direction, string from, string to, string size, int perishable, string date,
                       string dateDelivered, string receivedBy, string signature, int status, string tracking, string notes,
                       long courierID, string courier, string responsible, string notifiedTo, int notified, string storageLocation, int uploaded, int inbound)
        {
            // Arguments are positional and many share a type, so two swapped arguments still
            // compile. userID comes before complexID, and courierID comes late, after notes.
            this._packageID = packageID;
            this._newPackID = newPackID;
            this._userID = userID;
            this._complexID = complexID;
            this._levelID = levelID;
            this._unitID = unitID;
            this._inbound = inbound;
            this._unit = unit;
            this._direction = direction;
            this._from = from;
            this._to = to;
            this._size = size;
            this._perishable = perishable;
            this._date = date;
            this._dateDelivered = dateDelivered;
            this._receivedBy = receivedBy;
            this._signature = signature;
            this._status = status;
            this._tracking = tracking;
            this._notes = notes;
            this._courierID = courierID;
            this._courier = courier;
            this._responsible = responsible;
            this._notifiedTo = notifiedTo;
            this._notified = notified;
            this._storageLocation = storageLocation;
            this._uploaded = uploaded;
        }

        //properties
        public string PackageID
        {
            get
            {
                return this._packageID;
            }
            set
            {
                this._packageID = value;
            }
        }
        public string NewPackID
        {
            get
            {
                return this._newPackID;
            }
            set
            {
                this._newPackID = value;
            }
        }
        public long ComplexID
        {
            get
            {
                return this._complexID;
            }
            set
            {
                this._complexID = value;
            }
        }
        public long LevelID
        {
            get
            {
                return this._levelID;
            }
            set
            {
                this._levelID = value;
            }
        }
        public long UnitID
        {
            get
            {
                return this._unitID;
            }
            set
            {
                this._unitID = value;
            }
        }
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                this._userID = value;
            }
        }
        public long CourierID
        {
            get
            {
                return this._courierID;
            }
            set
            {
                this._courierID = value;
            }
        }
        public string Unit
        {
            get
            {
                return this._unit;
            }
            set
            {
                this._unit = value;
            }
        }
        public string Direction
        {
            get
            {
                return this._direction;
            }
            set
            {
                this._direction = value;
            }
        }
        public string From
        {
            get
            {
                return this._from;
            }
            set
            {
                this._from = value;
            }
        }
        public string To
        {
            get
            {
                return this._to;
            }
            set
            {
                this._to = value;
            }
        }
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
            }
        }
        public int Perishable
        {
            get
            {
                return this._perishable;
            }
            set
            {
                this._perishable = value;
            }
        }
        public string Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
            }
        }
        public string DateDelivered
        {
            get
            {
                return this._dateDelivered;
            }
            set
            {
                this._dateDelivered = value;
            }
        }
        public string ReceivedBy
        {
            get
            {
                return this._receivedBy;
            }
            set
            {
                this._receivedBy = value;
            }
        }
        public string Signature
        {
            get
            {
                return this._signature;
            }
            set
            {
                this._signature = value;
            }
        }
        public int Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        public string Tracking
        {
            get
            {
                return this._tracking;
            }
            set
            {
                this._tracking = value;
            }
        }
        public string Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this._notes = value;
            }
        }
        public string Courier
        {
            get
            {
                return this._courier;
            }
            set
            {
                this._courier = value;
            }
        }
        public string responsible
        {
            get
            {
                return this._responsible;
            }
            set
            {
                this._responsible = value;
            }
        }
        public string NotifiedTo
        {
            get
            {
                return this._notifiedTo;
            }
            set
            {
                this._notifiedTo = value;
            }
        }
        public int Notified
        {
            get
            {
                return this._notified;
            }
            set
            {
                this._notified = value;
            }
        }
        public int Inbound
        {
            get
            {
                return this._inbound;
            }
            set
            {
                this._inbound = value;
            }
        }
        public string StorageLocation
        {
            get
            {
                return this._storageLocation;
            }
            set
            {
                this._storageLocation = value;
            }
        }
        public long Uploaded
        {
            get
            {
                return this._uploaded;
            }
            set
            {
                this._uploaded = value;
            }
        }
    }

    /// <summary>
    /// Holder whose values are all strings, including perishable, which package stores as an int.
    /// </summary>
    public class newPackage
    {
        string _heading;
        string _tracking;
        string _courier;
        string _from;
        string _complex;
        string _unit;
        string _to;
        string _size;
        string _perishable;

        /// <summary>
        /// Nine string parameters, so only their order keeps values in the right fields: heading,
        /// tracking, courier, from, complex, unit, to, size, perishable.
        /// </summary>
        public newPackage(string heading, string tracking, string courier, string from, string complex,
                          string unit, string to, string size, string perishable)
        {
            this._heading = heading;
            this._tracking = tracking;
            this._courier = courier;
            this._from = from;
            this._complex = complex;
            this._unit = unit;
            this._to = to;
            this._size = size;
            this._perishable = perishable;
        }

        public string Heading
        {
            get
            {
                return this._heading;
            }
            set
            {
                this._heading = value;
            }
        }
        public string Tracking
        {
            get
            {
                return this._tracking;
            }
            set
            {
                this._tracking = value;
            }
        }
        public string Courier
        {
            get
            {
                return this._courier;
            }
            set
            {
                this._courier = value;
            }
        }
        public string From
        {
            get
            {
                return this._from;
            }
            set
            {
                this._from = value;
            }
        }
        public string Complex
        {
            get
            {
                return this._complex;
            }
            set
            {
                this._complex = value;
            }
        }
        public string Unit
        {
            get
            {
                return this._unit;
            }
            set
            {
                this._unit = value;
            }
        }
        public string To
        {
            get
            {
                return this._to;
            }
            set
            {
                this._to = value;
            }
        }
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
            }
        }
        public string Perishable
        {
            get
            {
                return this._perishable;
            }
            set
            {
                this._perishable = value;
            }
        }
    }

    /// <summary>
    /// Holder for one user: ids and names for the person, the complex and the unit.
    /// </summary>
    public class user
    {
        long _userID;
        string _name;
        string _lastname;
        long _complexID;
        string _complex;
        long _unitID;
        string _unit;

        //construktor
        public user(long userID, string name, string lastname, long complexID, string complex, long unitID, string unit)
        {
            // Order is userID, name, lastname, complexID, complex, unitID, unit; the two id/name
            // pairs sit side by side, so swapped strings still compile.
            this._userID = userID;
            this._name = name;
            this._lastname = lastname;
            this._complexID = complexID;
            this._complex = complex;
            this._unitID = unitID;
            this._unit = unit;
        }

        //properties
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                this._userID = value;
            }
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public string Lastname
        {
            get
            {
                return this._lastname;
            }
            set
            {
                this._lastname = value;
            }
        }
        public long ComplexID
        {
            get
            {
                return this._complexID;
            }
            set
            {
                this._complexID = value;
            }
        }
        public string Complex
        {
            get
            {
                return this._complex;
            }
            set
            {
                this._complex = value;
            }
        }
        public long UnitID
        {
            get
            {
                return this._unitID;
            }
            set
            {
                this._unitID = value;
            }
        }
        public string Unit
        {
            get
            {
                return this._unit;
            }
            set
            {
                this._unit = value;
            }
        }
    }



}
