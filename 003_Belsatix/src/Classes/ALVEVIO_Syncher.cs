/*
 * Uploads locally queued package records to the server one at a time, then merges the results back
 * into the offline pending files. StartSynching copies each pending XML file to a SYNCH_ working
 * file. runPackagesSynching then walks the inbound file and after it the outbound one, posting the
 * first unfinished package through postAsynchInServer; the reply handler saves the node and calls
 * runPackagesSynching again until nothing is left. Static fields carry the working document, its
 * file name, the direction and the delivered flag between these calls. When both files are done,
 * errors may be e-mailed, working copies are merged into the live files and the registry status is
 * set to finished.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Belsatix.Classes
{
    /// <summary>
    /// Has no instance state: every field is static and lives as long as the process, so values
    /// such as listOfNotifiedPackages carry over from one pass to the next.
    /// </summary>
    public static class ALVEVIO_Syncher
    {
        /// <summary>
        /// The direction words are looked up once, when the class is first used; synchDeliveries
        /// puts one of them into the &lt;DIRECTION&gt; slot of LIT_SYNCHING_PACKAGE.
        /// </summary>
        private static readonly string LIT_INBOUND = ALVEVIO_Global.getLiteral(199);
        private static readonly string LIT_OUTBOUND = ALVEVIO_Global.getLiteral(198);

        /// <summary>
        /// Progress text with a &lt;DIRECTION&gt; placeholder, which synchDeliveries replaces with
        /// the inbound or outbound word.
        /// </summary>
        private static readonly string LIT_SYNCHING_PACKAGE = ALVEVIO_Global.getLiteral(4342);

        /// <summary>
        /// One HttpClient is shared by every request of every pass rather than created per package.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// The working copy of the SYNCH_ file being processed. synchDeliveries reloads it from
        /// disk for each package, and postAsynchInServer and finishSynchingPackage edit and save
        /// this same instance, so it must not be replaced while a post is awaiting its reply.
        /// </summary>
        private static XmlDocument xmlPackages = null;

        /// <summary>
        /// The user list loaded by StartSynching. finishSynchingPackage queries it to find who in a
        /// unit gets notified, so it has to be loaded before the first package finishes.
        /// </summary>
        private static XmlDocument xmlUsersDoc = null;

        /// <summary>
        /// Read from the Deliveries registry setting at each start. When it is false, no package
        /// notification is sent, but packages are still uploaded.
        /// </summary>
        private static bool canSendNotifications = false;

        /// <summary>
        /// Status codes are stored as text under the 'Synch Up' registry value. The code here
        /// writes IN_PROGRESS at start, then COMPARING and FINISHED at the end; ON, OFF and
        /// INTERRUPTED are only read here or accepted by setServerSynchStatus.
        /// </summary>
        public static readonly int SERVER_SYNCH_OFF = 0;

        public static readonly int SERVER_SYNCH_ON = 1;

        public static readonly int SERVER_SYNCH_IN_PROGRESS = 2;

        public static readonly int SERVER_SYNCH_FINISHED = 3;

        public static readonly int SERVER_SYNCH_INTERRUPTED = 4;

        public static readonly int SERVER_SYNCH_COMPARING = 5;

        /// <summary>
        /// The file name, under the offline folder, that xmlPackages is loaded from and saved back
        /// to; runPackagesSynching sets it before each synchDeliveries call.
        /// </summary>
        private static string synchingXMLDocName = "";

        /// <summary>
        /// True while the inbound file is processed. It decides the Inbound/Outbound flags sent to
        /// the server, the log text and whether a notification is sent.
        /// </summary>
        private static bool synchingInbound = false;

        /// <summary>
        /// Copied from the current node's delivered attribute by synchDeliveries. It is read later
        /// by the reply handler and finishSynchingPackage, which treat delivered packages
        /// differently for deletion, log text and notification.
        /// </summary>
        private static bool synchingDelivered = false;

        /// <summary>
        /// Lines describing recipients who did not belong to the package's unit;
        /// finishSynchingPackage builds them and checkAndReportSynchErrors reports and then clears
        /// them.
        /// </summary>
        private static string strUserIDErrors = "";

        /// <summary>
        /// Lines describing nodes that compareAndUpdatePacksXML failed to remove; StartSynching is
        /// what clears them.
        /// </summary>
        private static string strErrorDeletingNodes = "";

        /// <summary>
        /// Package IDs already notified. StartSynching does not clear this list, so an ID notified
        /// once is not notified again while the process runs.
        /// </summary>
        private static List<long> listOfNotifiedPackages = new List<long>();

        /// <summary>
        /// Entry point of a pass, and the order of steps matters. The status and start time are
        /// written first so isServerSynchInProgress sees the pass. The SYNCH_ working files must
        /// exist before runPackagesSynching loads them, and the user list must be loaded before any
        /// package finishes.
        /// </summary>
        public static void StartSynching()
        {
            setServerSynchStatus(SERVER_SYNCH_IN_PROGRESS);
            strUserIDErrors = "";
            strErrorDeletingNodes = "";
            // This is the time isServerSynchInProgress hands back through its since argument.
            ALVEVIO_Global.setAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up Started", DateTime.Now.ToString());
            // A missing setting reads as '1', so notifications are on by default.
            canSendNotifications = ALVEVIO_Global.getAppRegistry("Deliveries", "Send Notifications", "1") == "1";
            // Each call writes a SYNCH_ copy of one pending file with its retry counters cleared;
            // the live pending file is not written here.
            resetErroredPackageNodes("xmlPackagesInboundPending.xml");
            resetErroredPackageNodes("xmlPackagesOutboundPending.xml");
            xmlUsersDoc = new XmlDocument();
            // XmlDocument.Load throws if getListOfUsers.xml is missing, which stops the start
            // before any package is posted.
            xmlUsersDoc.Load(ALVEVIO_Global._offlineDir + "getListOfUsers.xml");
            // Starts the first package. When a package is posted, this returns before the pass
            // ends, and the rest continues from postAsynchInServer's reply handling.
            runPackagesSynching();
        }

        /// <summary>
        /// Writes a status code to the registry, with two guards on ON. ON is ignored while the
        /// server is not OK, and it does not overwrite a pass that is still in progress or
        /// comparing. Every other code is written as given.
        /// </summary>
        public static void setServerSynchStatus(int status)
        {
            // The empty branch makes a request to switch to ON a no-op while the server is down.
            if (status == SERVER_SYNCH_ON && ALVEVIO_Global._isServerOK == false)
            {
            }
            else
            {
                var sinceWhen = DateTime.Now;
                // sinceWhen only fills the ref parameter; its value is not used here.
                if (status == SERVER_SYNCH_ON && isServerSynchInProgress(ref sinceWhen))
                {
                    return;
                }

                ALVEVIO_Global.setAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", status.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the stored status text is exactly the ON code; a missing value
        /// reads as OFF and gives false.
        /// </summary>
        public static bool startServerSynch()
        {
            return ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", SERVER_SYNCH_OFF.ToString()) ==
                SERVER_SYNCH_ON.ToString();
        }

        /// <summary>
        /// Both FINISHED and INTERRUPTED count as done. Int32.Parse throws if the stored value is
        /// not a number.
        /// </summary>
        public static bool isServerSynchFinished()
        {
            var synchStatus = 0;
            synchStatus = Int32.Parse(ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", SERVER_SYNCH_OFF.ToString()));
            return synchStatus == SERVER_SYNCH_FINISHED || synchStatus == SERVER_SYNCH_INTERRUPTED;
        }

        /// <summary>
        /// True only during the compare-and-merge step at the end of runPackagesSynching.
        /// </summary>
        public static bool isSynchComparingInProgress()
        {
            return ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", SERVER_SYNCH_OFF.ToString()) == SERVER_SYNCH_COMPARING.ToString();
        }

        /// <summary>
        /// Reports whether a pass is uploading or comparing, and returns its start time through
        /// since; with no stored start time, since gets the current time. Both values go through
        /// Parse, so unparsable registry text throws.
        /// </summary>
        public static bool isServerSynchInProgress(ref DateTime since)
        {
            var synchStatus = 0;
            synchStatus = Int32.Parse(ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", SERVER_SYNCH_OFF.ToString()));
            since = DateTime.Parse(ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up Started", DateTime.Now.ToString()));
            return synchStatus == SERVER_SYNCH_IN_PROGRESS || synchStatus == SERVER_SYNCH_COMPARING;
        }

        /// <summary>
        /// Makes the working copy of one pending file. Every package not yet uploaded gets its
        /// error and logged counters reset to 0, and a missing or empty delivered flag becomes 0.
        /// The result is saved as SYNCH_ plus the name; packages already uploaded are copied
        /// unchanged.
        /// </summary>
        private static void resetErroredPackageNodes(string packagesXMLDoc)
        {
            var packsXML = new XmlDocument();
            packsXML.Load(ALVEVIO_Global._offlineDir + packagesXMLDoc);
            // The unquoted 0 makes this a numeric comparison of the uploaded attribute.
            var synchNodes = packsXML.SelectNodes("//PACKAGESLIST/package[@uploaded=0]");
            foreach (XmlNode synchNode in synchNodes)
            {
                // Clearing error matters because synchDeliveries only picks nodes with error below
                // 3. Without this, a package that failed three times in an earlier pass would
                // never be tried again.
                ALVEVIO_Global.SetAttribute(packsXML, synchNode, "error", "0");
                ALVEVIO_Global.SetAttribute(packsXML, synchNode, "logged", "0");
                if (ALVEVIO_Global.GetAttribute(synchNode, "delivered", "") == "")
                {
                    ALVEVIO_Global.SetAttribute(packsXML, synchNode, "delivered", "0");
                }
            }

            packsXML.Save(ALVEVIO_Global._offlineDir + "SYNCH_" + packagesXMLDoc);
        }

        /// <summary>
        /// Drives the pass as a loop that re-enters itself. Each call restarts from the inbound
        /// file, and synchDeliveries returns true only when that file has nothing left to post.
        /// While a post is outstanding it returns false and this method stops; postAsynchInServer
        /// calls back in after the reply. The error report, merges and FINISHED run only once both
        /// files report nothing left.
        /// </summary>
        private static void runPackagesSynching()
        {
            // With the server down, nothing is posted and the pass is marked finished; the SYNCH_
            // working files stay on disk and no merge runs.
            if (ALVEVIO_Global._isServerOK)
            {
                //inbound packages
                synchingXMLDocName = "SYNCH_xmlPackagesInboundPending.xml";
                synchingInbound = true;
                synchingDelivered = false;
                // Trace, assuming two inbound packages A and B both succeed. The first call posts
                // A and returns false. A's reply calls back and B is posted. B's reply calls back,
                // the inbound query is now empty, so this is true and the outbound file starts.
                if (synchDeliveries())
                {
                    //outbound packages
                    synchingXMLDocName = "SYNCH_xmlPackagesOutboundPending.xml";
                    synchingInbound = false;
                    synchingDelivered = false;
                    if (synchDeliveries())
                    {
                        // COMPARING is set before the merges so isServerSynchInProgress keeps
                        // reporting a pass while the live files are rewritten.
                        setServerSynchStatus(SERVER_SYNCH_COMPARING);
                        // Runs before the merges because it reads the SYNCH_ files, which
                        // compareAndUpdatePacksXML deletes.
                        checkAndReportSynchErrors();
                        compareAndUpdatePacksXML("xmlPackagesInboundPending.xml");
                        compareAndUpdatePacksXML("xmlPackagesOutboundPending.xml");
                        setServerSynchStatus(SERVER_SYNCH_FINISHED);
                    }
                }
            }
            else
            {
                setServerSynchStatus(SERVER_SYNCH_FINISHED);
            }
        }

        /// <summary>
        /// Runs its check at most once in any 30-day window. It looks for packages still failing in
        /// the two SYNCH_ files, and for recipient or deletion errors held in the static strings.
        /// If any exist, it uploads both files and e-mails a summary that links to them. The report
        /// time is stored whether or not anything was sent, so the window restarts after every
        /// check.
        /// </summary>
        private static void checkAndReportSynchErrors()
        {
            string attachmentPDFFile = "";
            string attachmentFiles = "";
            string ftpError = "";
            string errorMessage = "";
            string errorDescriptionsMessage = "";
            bool errorNodesStillThere = false;
            // The 1900 default makes the first check on a workstation run. Math.Abs means a stored
            // date in the future also passes once it is more than 30 days away.
            var dLastReported = DateTime.Parse(ALVEVIO_Global.getAppRegistry("XMLSyncher", "Last Error Report", "01/01/1900"));
            if (Math.Abs(ALVEVIO_Global.dateDiff(Telerik.WinControls.UI.TimeSpanPartType.Day, dLastReported, DateTime.Now)) > 30)
            {
                var xmlPacksSynch = new XmlDocument();
                XmlNode xmlPackErrors = null;

                if (ALVEVIO_Global.getXMLFromOffline("SYNCH_xmlPackagesInboundPending.xml", ref xmlPacksSynch))
                {
                    //should show reminder of inbound pending synch errors
                    xmlPackErrors = xmlPacksSynch.SelectSingleNode("//PACKAGESLIST/package[@uploaded='0' or @packageID='0' or @error>'0']");
                    errorNodesStillThere = (xmlPackErrors != null);
                    if (errorNodesStillThere)
                    {
                        errorDescriptionsMessage = "Errors in Inbound Pending Packages:" + Environment.NewLine + "      Either New Package Not Uploaded (packageID=0) or Package Not Updated (packageID>0 and uploaded=0)";
                    }
                }
                // The same XmlDocument is reused for the outbound file. errorNodesStillThere is
                // only set to true here and never reset, so an inbound finding is kept.
                if (ALVEVIO_Global.getXMLFromOffline("SYNCH_xmlPackagesOutboundPending.xml", ref xmlPacksSynch))
                {
                    //should show reminder of outbound pending synch errors
                    xmlPackErrors = xmlPacksSynch.SelectSingleNode("//PACKAGESLIST/package[@uploaded='0' or @packageID='0' or @error>'0']");
                    if (xmlPackErrors != null)
                    {
                        errorNodesStillThere = true;
                        errorDescriptionsMessage = (errorDescriptionsMessage != "" ? errorDescriptionsMessage + Environment.NewLine + Environment.NewLine : "") + "Errors in Outbound Pending Packages:" + Environment.NewLine + "      Either New Package Not Uploaded (packageID=0) or Package Not Updated (packageID>0 and uploaded=0)";
                    }
                }

                // Recipient errors or deletion errors alone also trigger a report, even when both
                // files are clean.
                if (errorNodesStillThere == false)
                {
                    errorNodesStillThere = (strUserIDErrors != "");
                }

                if (errorNodesStillThere == false)
                {
                    // strErrorDeletingNodes is filled by compareAndUpdatePacksXML, which
                    // runPackagesSynching calls after this method.
                    errorNodesStillThere = (strErrorDeletingNodes != "");
                }
                if (errorNodesStillThere)
                {
                    attachmentFiles = "";
                    ftpError = "";
                    //upload inbound pending packages errors xml to server
                    attachmentPDFFile = ALVEVIO_Global._offlineDir + "SYNCH_xmlPackagesInboundPending.xml";
                    // Each file is attached only if its upload succeeds, and the links are joined
                    // with '^'. With both uploads working, the list is the inbound link, then '^',
                    // then the outbound link, both under ../../graphics/attachments/1/.
                    if (ALVEVIO_Global.uploadFile(attachmentPDFFile, "attachments/1/", ref ftpError))
                    {
                        attachmentFiles = "../../graphics/attachments/1/SYNCH_xmlPackagesInboundPending.xml";
                    }
                    //upload outbound pending packages errors xml to server
                    attachmentPDFFile = ALVEVIO_Global._offlineDir + "SYNCH_xmlPackagesOutboundPending.xml";
                    if (ALVEVIO_Global.uploadFile(attachmentPDFFile, "attachments/1/", ref ftpError))
                    {
                        if (attachmentFiles != "")
                        {
                            attachmentFiles = attachmentFiles + "^";
                        }
                        attachmentFiles = attachmentFiles + "../../graphics/attachments/1/SYNCH_xmlPackagesOutboundPending.xml";
                    }

                    // The message lists file errors first, then recipient errors, then deletion
                    // errors, each section after a blank line and present only when it has text.
                    errorMessage = errorDescriptionsMessage + (strUserIDErrors != "" ? Environment.NewLine + Environment.NewLine + "UserIDs not corresponding to the UnitID in Package data!" + Environment.NewLine + strUserIDErrors : "")
                        + (strErrorDeletingNodes != "" ? Environment.NewLine + Environment.NewLine + "Errors deleting packages!" + Environment.NewLine + strErrorDeletingNodes : "");

                    // If both uploads fail and only file errors were found, no e-mail goes out,
                    // yet the report time is still stored below.
                    if (attachmentFiles != "" || strUserIDErrors != "" || strErrorDeletingNodes != "")
                    {
                        ALVEVIO_Global.sendEMailThruForm("", "", "dev@vendor.example", "", "Package Syncher Errors - " + ALVEVIO_Global._communityName + " (V4)", errorMessage, errorMessage, attachmentFiles, false, 0, false, true, false, "", true);
                    }
                    // Only the recipient errors are cleared here; deletion errors stay until
                    // StartSynching clears them.
                    strUserIDErrors = "";
                }

                xmlPackErrors = null;
                xmlPacksSynch = null;

                ALVEVIO_Global.setAppRegistry("XMLSyncher", "Last Error Report", DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Posts one package and, once the reply arrives, updates the matching node in xmlPackages,
        /// saves the working file and calls runPackagesSynching to go on. The handling paths below
        /// each end with that call, so the loop continues until synchDeliveries finds nothing
        /// eligible. A failure raises the node's error attribute by one. Since synchDeliveries
        /// skips nodes with error 3 or more, a package gets at most three attempts per pass.
        /// </summary>
        public static async Task postAsynchInServer(string packControl, string xmlURL)
        {
            string pageURL = "";
            string requestParameters = "";
            var errorMessage = "";
            var packageID = 0L;
            // Splits at the first '?': the part before is the page and the rest are
            // '^&^'-separated parameters; a '?' at index 0 is not treated as a split. Example:
            // 'a/setPackage.asp?packageID=0^&^newPackageID=T5' gives page 'a/setPackage.asp' and
            // parameters 'packageID=0^&^newPackageID=T5'.
            if (xmlURL.IndexOf("?") > 0)
            {
                pageURL = xmlURL.Substring(0, xmlURL.IndexOf("?"));
                requestParameters = xmlURL.Substring(xmlURL.IndexOf("?") + 1);
            }
            else
            {
                pageURL = xmlURL;
            }

            // packControl is the newPackageID, which identifies the node even before the server
            // has assigned a packageID.
            var postedPackage = xmlPackages.SelectSingleNode("//*[@newPackageID='" + packControl + "']");
            // Computed up front so every failure path writes the same next count. For example, a
            // node with error 2 gets 3 on failure, and synchDeliveries then skips it.
            var errorNumber = Int32.Parse(ALVEVIO_Global.GetAttribute(postedPackage, "error", "0")) + 1;
            if (ALVEVIO_Global._isServerOK)
            {
                try
                {
                    var responseInString = "";
                    // With parameters the request is a form POST; without them it is a plain GET.
                    if (requestParameters != "")
                    {
                        var I = 0;
                        // Parameters are split on '^&^' rather than '&', and each pair only on its
                        // first '=', so values may contain '&' or '='. Example: 'strFrom=A&B=C'
                        // gives key 'strFrom' and value 'A&B=C'. A repeated key or a piece without
                        // '=' throws, and the outer catch counts that as a failed attempt.
                        string[] ampersand = { "^&^" };
                        string[] equalTo = { "=" };
                        var parameters = requestParameters.Split(ampersand, StringSplitOptions.RemoveEmptyEntries);
                        Dictionary<string, string> dicParams = new Dictionary<string, string>();
                        for (I = 0; I < parameters.Length; I++)
                        {
                            var parts = parameters[I].Split(equalTo, 2, StringSplitOptions.None);
                            dicParams.Add(parts[0], parts[1]);
                        }
                        // FormUrlEncodedContent escapes the values, which is why synchDeliveries
                        // puts raw text into the URL.
                        var content = new FormUrlEncodedContent(dicParams);
                        var response = await client.PostAsync(pageURL, content);
                        responseInString = await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        var response = await client.GetAsync(pageURL);
                        responseInString = await response.Content.ReadAsStringAsync();
                    }

                    var xmlDoc = new XmlDocument();
                    // A reply that is not XML throws here and lands in the outer catch as a failed
                    // attempt; the HTTP status code is not looked at.
                    xmlDoc.LoadXml(responseInString);
                    if (xmlDoc != null)
                    {
                        try
                        {
                            XmlNode savedNode;
                            // Any element with success='1' means the package was saved. Its
                            // packageID attribute (0 if absent) becomes the node's server ID
                            // through finishSynchingPackage, which also marks the node uploaded
                            // and saves the file.
                            if (xmlDoc.SelectSingleNode("//*[@success='1']") != null)
                            {
                                savedNode = xmlDoc.SelectSingleNode("//*[@success='1']");
                                packageID = Int64.Parse(ALVEVIO_Global.GetAttribute(savedNode, "packageID", "0"));
                                finishSynchingPackage(postedPackage, packageID);
                            }
                            else if (xmlDoc.SelectSingleNode("//*[@success='0']") != null)
                            {
                                savedNode = xmlDoc.SelectSingleNode("//*[@success='0']");
                                bool packDelivered = false;
                                bool packIDNotFound = false;
                                bool trackingFound = false;
                                bool blnTransferring = false;
                                bool blnDeleteNode = false;
                                errorMessage = "";
                                if (savedNode.SelectSingleNode("description") != null)
                                {
                                    errorMessage = savedNode.SelectSingleNode("description").InnerText.Trim();
                                }
                                // The three known replies are matched case-insensitively against
                                // the trimmed description text; any other text falls to the last
                                // branch.
                                packDelivered = (errorMessage.ToUpper() == "Package already delivered".ToUpper());
                                packIDNotFound = (errorMessage.ToUpper() == "Package ID not Found".ToUpper());
                                trackingFound = (errorMessage.ToUpper() == "Tracking Number Found".ToUpper());
                                // transferred and packageID are read from the local node, not from
                                // the reply.
                                blnTransferring = ALVEVIO_Global.GetAttribute(postedPackage, "transferred", "0") == "1";
                                packageID = Int64.Parse(ALVEVIO_Global.GetAttribute(postedPackage, "packageID", "0"));
                                // For 'Tracking Number Found', the node's tracking gets '-' plus
                                // the control ID appended and the attempt counts as an error, so
                                // the retry sends the changed tracking. Example: tracking '1Z9'
                                // with control 'T5' becomes '1Z9-T5'.
                                if (trackingFound)
                                {
                                    //tracking found, simply log it and continue
                                    ALVEVIO_Global.SetCData(xmlPackages, postedPackage, "tracking", postedPackage.SelectSingleNode("tracking").InnerText + "-" + packControl);
                                    ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                                }
                                else if (packDelivered)
                                {
                                    //package delivered, delete the node
                                    blnDeleteNode = true;
                                }
                                else if (packIDNotFound && !synchingDelivered && packageID > 0)
                                {
                                    //this is an inbound or outbound package that has been deleted in the server so delete
                                    //the node as well 
                                    blnDeleteNode = true;
                                }
                                else if (packIDNotFound && synchingDelivered)
                                {
                                    //this is a delivered package that has been deleted in the server so delete
                                    //the node as well 
                                    blnDeleteNode = true;
                                }
                                else if (packIDNotFound && !synchingDelivered && blnTransferring)
                                {
                                    //this package has been transferred, so the package ID was not found
                                    //delete the node as well 
                                    blnDeleteNode = true;
                                }
                                else
                                {
                                    //skip this package and show in error log
                                    ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                                }
                                // Deletion is recorded as flags rather than by removing the node.
                                // uploaded=1 takes the node out of the pending query, and
                                // compareAndUpdatePacksXML removes delete=1 nodes when merging.
                                // 'Package ID not Found' leads here for a delivered package, one
                                // with a server ID or a transferred one; with no server ID and no
                                // transfer it counts as an error instead.
                                if (blnDeleteNode)
                                {
                                    ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "delete", "1");
                                    ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "uploaded", "1");
                                }
                                // Saved to the working file so the next synchDeliveries call,
                                // which reloads from disk, sees the change.
                                xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                            }
                            else
                            {
                                // An unrecognised reply raises the error count.
                                ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                                xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                            }

                            // Continues the loop with the next eligible package, the outbound file
                            // or the final step.
                            runPackagesSynching();
                        }
                        catch (Exception nodeException)
                        {
                            errorMessage = nodeException.Message;
                            // Any exception while applying a reply, including one from
                            // finishSynchingPackage, counts as a failed attempt.
                            ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                            xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                            runPackagesSynching();
                        }
                    }
                    else
                    {
                        ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                        xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                        runPackagesSynching();
                    }
                }
                //server may not be able to reach post
                catch (Exception xmlException)
                {
                    errorMessage = xmlException.Message;
                    // Network failures, unreadable replies and bad parameter strings all end here
                    // and are treated like a rejected package.
                    ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                    xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                    runPackagesSynching();
                }
            }
            else
            {
                // With the server offline, the attempt still counts as an error.
                // runPackagesSynching then marks the pass finished, as long as the server flag
                // stays false.
                ALVEVIO_Global.SetAttribute(xmlPackages, postedPackage, "error", errorNumber.ToString());
                xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
                errorMessage = "Server is offline!";
                runPackagesSynching();
            }
        }

        /// <summary>
        /// Handles one step for the current working file. It reloads the file, and if a package is
        /// still waiting (not uploaded, fewer than three errors), starts its upload and returns
        /// false. Otherwise it finishes nodes that the second query still returns, and returns true
        /// only if that query then finds none. The first waiting node in document order is the one
        /// posted, so packages go up in file order.
        /// </summary>
        private static bool synchDeliveries()
        {
            XmlNodeList packNodeList = null;
            string strUrl = "";
            long packID = 0;
            var packTmpID = "";
            string strComplexID = "";
            string strLocation = "";
            string strUnitID = "";
            string strLocationID = "";
            string strUserID = "";
            string strCourierID = "";
            string strCourier = "";
            string strFrom = "";
            string strTo = "";
            string strTracking = "";
            string strDescription = "";
            string strStatus = "";
            string strDate = "";
            string strDeliveredDate = "";
            string strNotified = "";
            string strSize = "";
            string strPerishable = "";
            string strResponsible = "";
            string strStorageLocation = "";
            string strStorageLocationID = "";
            string strSignature = "";
            string strSignatureName = "";
            string synchBanner = "";
            var logged = false;
            var recordCount = 0L;
            // Reloaded from disk for every package, so it holds whatever the previous reply
            // handler saved.
            xmlPackages = null;
            xmlPackages = new XmlDocument();
            xmlPackages.Load(ALVEVIO_Global._offlineDir + synchingXMLDocName);
            if (xmlPackages != null)
            {
                synchBanner = LIT_SYNCHING_PACKAGE.Replace("<DIRECTION>", synchingInbound?LIT_INBOUND:LIT_OUTBOUND);

                // XPath compares error<'3' numerically, so error values 0, 1 and 2 qualify; a node
                // without an error attribute does not match.
                packNodeList = xmlPackages.SelectNodes("//PACKAGESLIST/package[@uploaded='0' and @error<'3']");
                recordCount = packNodeList.Count;
                if (recordCount > 0)
                {
                    //get the first node that has not been uploaded and has less than 3 errors
                    var packNode = packNodeList[0];
                    if (packNode != null)
                    {
                        // packageID 0 marks a package the server has not stored yet. newPackageID
                        // is passed to postAsynchInServer so the node can be found again when the
                        // reply comes.
                        packID = Int64.Parse(ALVEVIO_Global.GetAttribute(packNode, "packageID", "0"));
                        packTmpID = ALVEVIO_Global.GetAttribute(packNode, "newPackageID", "");
                        strComplexID = ALVEVIO_Global.GetAttribute(packNode, "complexID", "0");
                        strUnitID = ALVEVIO_Global.GetAttribute(packNode, "unitID", "0");
                        strLocationID = ALVEVIO_Global.GetAttribute(packNode, "locationID", "0");
                        strStorageLocationID = ALVEVIO_Global.GetAttribute(packNode, "storageLocationID", "0");
                        strUserID = ALVEVIO_Global.GetAttribute(packNode, "userID", "0");
                        strCourierID = ALVEVIO_Global.GetAttribute(packNode, "courierID", "0");
                        strCourier = ALVEVIO_Global.GetAttribute(packNode, "courier", "");
                        strFrom = ALVEVIO_Global.GetAttribute(packNode, "from", "");
                        // From, to and tracking are cut to 50 characters, and the description to
                        // 4000, before sending.
                        if (strFrom.Length > 50)
                        {
                            strFrom = strFrom.Substring(0, 50);
                        }

                        strTo = ALVEVIO_Global.GetAttribute(packNode, "to", "");
                        if (strTo.Length > 50)
                        {
                            strTo = strTo.Substring(0, 50);
                        }

                        // unitID must be numeric or Int64.Parse throws. A unit package sends its
                        // unit name here; otherwise the location name is used.
                        strLocation = Int64.Parse(strUnitID) > 0 ? ALVEVIO_Global.GetAttribute(packNode, "unit", "") : ALVEVIO_Global.GetAttribute(packNode, "location", "");
                        // The tracking, description and signatureName child elements must exist,
                        // or InnerText on null throws and the step stops.
                        strTracking = packNode.SelectSingleNode("tracking").InnerText.Trim();
                        if (strTracking.Length > 50)
                        {
                            strTracking = strTracking.Substring(0, 50);
                        }

                        strDescription = packNode.SelectSingleNode("description").InnerText.Trim();
                        strStatus = ALVEVIO_Global.GetAttribute(packNode, "status", "0");
                        strDate = ALVEVIO_Global.GetAttribute(packNode, "date", "190001010000");
                        strDeliveredDate = ALVEVIO_Global.GetAttribute(packNode, "deliveredDate", "190001010000");
                        strNotified = ALVEVIO_Global.GetAttribute(packNode, "notified", "0");
                        strSize = ALVEVIO_Global.GetAttribute(packNode, "size", "");
                        strPerishable = ALVEVIO_Global.GetAttribute(packNode, "perishable", "0");
                        strResponsible = ALVEVIO_Global.GetAttribute(packNode, "responsible", "");
                        strStorageLocation = ALVEVIO_Global.GetAttribute(packNode, "storageLocation", "");
                        strSignature = ALVEVIO_Global.GetAttribute(packNode, "signature", "");
                        strSignatureName = packNode.SelectSingleNode("signatureName").InnerText;

                        logged = ALVEVIO_Global.GetAttribute(packNode, "logged", "0") == "0";
                        // Sets the shared flag that the reply handler and finishSynchingPackage
                        // read for this package.
                        synchingDelivered = ALVEVIO_Global.GetAttribute(packNode, "delivered", "0") == "1";

                        var strDescription2 = "";
                        // Log text by direction and delivery: inbound pending gives 'Incoming
                        // Package', outbound pending gives 'Outgoing Package', and either
                        // direction when delivered gives 'Delivered'.
                        if (synchingInbound && !synchingDelivered)
                        {
                            strDescription2 = "Incoming Package";
                        }
                        else if (synchingInbound && synchingDelivered)
                        {
                            strDescription2 = "Delivered";
                        }
                        else if (!synchingInbound && !synchingDelivered)
                        {
                            strDescription2 = "Outgoing Package";
                        }
                        else if (!synchingInbound && synchingDelivered)
                        {
                            strDescription2 = "Delivered";
                        }
                        if (ALVEVIO_Global.GetAttribute(packNode, "transferred", "0") == "1")
                        {
                            // A transferred package adds ' - ', today's date as yyyy/MM/dd, and
                            // 'Transferred to' followed by the storage location name.
                            strDescription2 = strDescription2 + " - " + DateTime.Now.ToString("yyyy/MM/dd") + ": Transferred to " + strStorageLocation;
                        }
                        if (strResponsible == "")
                        {
                            // A package without a responsible person is sent with the logged-in
                            // user's full name.
                            strResponsible = ALVEVIO_Global._loggedUserFullName;
                        }
                        // Parameters are joined with '^&^', which postAsynchInServer splits on,
                        // and values go in unescaped. Example start:
                        // 'setPackage.asp?packageID=0^&^newPackageID=T5^&^unitID=12'.
                        strUrl = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "setPackage.asp?packageID=" + packID + "^&^newPackageID=" + packTmpID + "^&^unitID=" + strUnitID;
                        strUrl = strUrl + "^&^strFrom=" + strFrom + "^&^strTo=" + strTo + "^&^userID=" + strUserID + "^&^courierID=" + strCourierID + "^&^strTracking=" + strTracking;
                        // The description is uppercased, and the length passed to Substring is the
                        // smaller of 4000 and its actual length.
                        strUrl = strUrl + "^&^strDescription=" + strDescription.ToUpper().Substring(0, (strDescription.Length > 4000 ? 4000 : strDescription.Length)) + "^&^status=" + strStatus;
                        // Inbound and Outbound are always opposite flags, both taken from
                        // synchingInbound.
                        strUrl = strUrl + "^&^date=" + strDate + "^&^deliveredDate=" + strDeliveredDate + "^&^Inbound=" + (synchingInbound ? "1" : "0");
                        strUrl = strUrl + "^&^Outbound=" + (synchingInbound ? "0" : "1") + "^&^signature=" + strSignature + "^&^locationID=" + strLocationID + "^&^notified=" + strNotified;
                        strUrl = strUrl + "^&^signatureName=" + strSignatureName + "^&^size=" + strSize + "^&^perishable=" + strPerishable;
                        strUrl = strUrl + "^&^responsible=" + strResponsible + "^&^storageLocationID=" + strStorageLocationID + "^&^logDescription=" + strDescription2;

                        try
                        {
                            // Not awaited: the request runs on, and this method returns false at
                            // once because recordCount is above zero. The reply handling, not this
                            // caller, continues the pass.
                            postAsynchInServer(packTmpID, strUrl);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Runs only when nothing is left to post. Matching nodes that have a server ID
                    // are finished here, which can upload signatures and send notifications.
                    packNodeList = xmlPackages.SelectNodes("//PACKAGESLIST/package[@uploaded='1' and @error<'3' and logged='0']");
                    recordCount = packNodeList.Count;

                    if (recordCount > 0)
                    {
                        foreach (XmlNode pNode in packNodeList)
                        {
                            packID = Int64.Parse(ALVEVIO_Global.GetAttribute(pNode, "packageID", "0"));
                            if (packID > 0)
                            {
                                finishSynchingPackage(pNode, packID);
                            }
                        }
                    }

                    // Re-queried so the returned result reflects the nodes still matching after
                    // finishing.
                    packNodeList = xmlPackages.SelectNodes("//PACKAGESLIST/package[@uploaded='1' and @error<'3' and logged='0']");
                    recordCount = packNodeList.Count;
                }
            }

            // true means this file needs no more work in this pass.
            return (recordCount == 0);
        }

        /// <summary>
        /// Applies a successful upload to a node. It stores the server ID tmpID, marks the node
        /// logged, uploads its signature image and sends a one-time notification when allowed. It
        /// then flags delivered packages for deletion, marks the node uploaded and saves the
        /// working file. It uses the static synchingInbound, synchingDelivered, xmlUsersDoc and
        /// canSendNotifications, so it must run during a pass after StartSynching.
        /// </summary>
        private static void finishSynchingPackage(XmlNode thisPack, long tmpID)
        {
            long packID = 0;
            string packTmpID = "";
            string packSignature = "";
            XmlNodeList unitUsersNodes = null;
            string packSize;
            long packComplexID = 0;
            long packUnitID = 0;
            long packToID = 0;
            long packStorageLocationID = 0;
            long packToUserID = 0;
            string packCourier = "";
            string packFrom = "";
            string packTo;
            string packToUnitAndLocation = "";
            string packTracking = "";
            bool packPerishable;
            string packResponsible = "";
            string packStorageLocation = "";
            string packDesc = "";
            bool blnMarkAsNotified = false;
            packID = tmpID;
            // Written into the node so the merged pending file keeps the server's ID.
            ALVEVIO_Global.SetAttribute(xmlPackages, thisPack, "packageID", packID.ToString());
            packTmpID = ALVEVIO_Global.GetAttribute(thisPack, "newPackageID", "");
            packComplexID = Int64.Parse(ALVEVIO_Global.GetAttribute(thisPack, "complexID", "0"));
            packUnitID = Int64.Parse(ALVEVIO_Global.GetAttribute(thisPack, "unitID", "0"));
            packToID = Int64.Parse(ALVEVIO_Global.GetAttribute(thisPack, "locationID", "0"));
            packStorageLocationID = Int64.Parse(ALVEVIO_Global.GetAttribute(thisPack, "storageLocationID", "0"));
            packToUserID = Int64.Parse(ALVEVIO_Global.GetAttribute(thisPack, "userID", "0"));
            packCourier = ALVEVIO_Global.GetAttribute(thisPack, "courier", "");
            packFrom = ALVEVIO_Global.GetAttribute(thisPack, "from", "");
            packTo = ALVEVIO_Global.GetAttribute(thisPack, "to", "");
            packToUnitAndLocation = packUnitID > 0 ? ALVEVIO_Global.GetAttribute(thisPack, "unit", "") : ALVEVIO_Global.GetAttribute(thisPack, "location", "");
            packTracking = thisPack.SelectSingleNode("tracking").InnerText.Trim();
            if (packTracking.Length > 50)
            {
                packTracking = packTracking.Substring(0, 50);
            }

            packPerishable = ALVEVIO_Global.GetAttribute(thisPack, "perishable", "0") == "1";
            packResponsible = ALVEVIO_Global.GetAttribute(thisPack, "responsible", "");
            packSize = ALVEVIO_Global.GetAttribute(thisPack, "size", "");
            // Replaces the stored size value with the full name returned by
            // getPackageSizeFullName, which is then used in the notification text.
            packSize = ALVEVIO_Global.getPackageSizeFullName(-1, ref packSize);
            packStorageLocation = ALVEVIO_Global.GetAttribute(thisPack, "storageLocation", "");
            packSignature = ALVEVIO_Global.GetAttribute(thisPack, "signature", "");
            blnMarkAsNotified = ALVEVIO_Global.GetAttribute(thisPack, "markAsNotified", "0") == "1";
            packDesc = thisPack.SelectSingleNode("description").InnerText.Trim();

            var isInbound = blnMarkAsNotified;
            // Sets the notify direction. Inbound pending and outbound delivered packages get
            // isInbound true and can notify the unit; inbound delivered and outbound pending
            // packages do not.
            if (synchingInbound && !synchingDelivered)
            {
                isInbound = true;
            }
            else if (synchingInbound && synchingDelivered)
            {
                isInbound = false;
            }
            else if (!synchingInbound && !synchingDelivered)
            {
                isInbound = false;
            }
            else if (!synchingInbound && synchingDelivered)
            {
                isInbound = true;
            }

            ALVEVIO_Global.SetAttribute(xmlPackages, thisPack, "logged", "1");

            //once we got a packageID number, upload the signature image to the server
            if (packSignature != "" && System.IO.File.Exists(ALVEVIO_Global.getLocalDirString("graphics") + "packagesSignature\\" + packSignature))
            {
                var signFTPError = "";
                // The signature image is uploaded only when the node names one and the file exists
                // under graphics\packagesSignature; an upload failure does not stop the finish.
                ALVEVIO_Global.uploadFile(ALVEVIO_Global.getLocalDirString("graphics") + "packagesSignature\\" + packSignature, "packagesSignature", ref signFTPError);
            }

            var alreadyNotified = false;
            // The ID is recorded below before users are looked up. So even a package whose unit
            // has no matching users is not tried again for notification later in the process.
            if (listOfNotifiedPackages.Contains(packID))
            {
                alreadyNotified = true;
            }

            // All four conditions are needed: not yet notified, an isInbound case, notifications
            // enabled, and a unit package. Location-only packages with unitID 0 are not notified
            // here.
            if (!alreadyNotified && isInbound && canSendNotifications && packUnitID > 0)
            {
                listOfNotifiedPackages.Add(packID);
                // Only unit members passing these filters are candidates; with none, nothing is
                // sent and notified stays unset.
                unitUsersNodes = xmlUsersDoc.SelectNodes("//usersList/user[@unitID='" + packUnitID + "' and (@profileID!='4') and (@userType='2' or @userType='3') and @status='0']");
                if (unitUsersNodes.Count > 0)
                {
                    // A recipient ID that is not a member of the unit is recorded for the error
                    // report, and the notification is then sent with recipient ID 0.
                    if (packToUserID > 0 && xmlUsersDoc.SelectNodes("//usersList/user[@unitID='" + packUnitID + "' and @userID='" + packToUserID + "']").Count == 0)
                    {
                        strUserIDErrors = strUserIDErrors + "PackageID " + packID + " had UserID " + packToUserID + " that does not belong to unitID " + packUnitID + Environment.NewLine;
                        packToUserID = 0;
                    }

                    var notifiedTo = "";
                    // Passes synchingInbound as the direction, so a delivered outbound package is
                    // notified with the non-inbound body; sendNotification fills notifiedTo
                    // through the ref chain.
                    if (notifyPackage(packID.ToString(), packFrom, packCourier, packTracking, packDesc, packStorageLocation, packSize, packPerishable, synchingInbound, packTo, packToUserID, 0, packUnitID > 0 ? packUnitID : packToID, packToUnitAndLocation, false, packComplexID, true, unitUsersNodes, blnMarkAsNotified, ref notifiedTo))
                    {
                        // notified=1 is set whenever sending succeeds; notifiedTo is stored on the
                        // node only if it was also saved to the sys_Packages table.
                        if (ALVEVIO_Global.saveFieldValueInTable("sys_Packages", "notifiedTo", notifiedTo, "packageID", packID.ToString()))
                        {
                            ALVEVIO_Global.SetCData(xmlPackages, thisPack, "notifiedTo", notifiedTo);
                        }
                        ALVEVIO_Global.SetAttribute(xmlPackages, thisPack, "notified", "1");
                    }
                }
            }

            // Delivered packages are flagged so the merge removes them once they have been
            // synched.
            if (synchingDelivered)
            {
                ALVEVIO_Global.SetAttribute(xmlPackages, thisPack, "delete", "1");
            }
            // uploaded=1 takes the node out of the pending query in synchDeliveries.
            ALVEVIO_Global.SetAttribute(xmlPackages, thisPack, "uploaded", "1");
            xmlPackages.Save(ALVEVIO_Global._offlineDir + synchingXMLDocName);
        }

        /// <summary>
        /// notifyPackage is an aux function to notify a package at finishSynchingPackage
        /// </summary>
        /// <param name="packID"></param>
        /// <param name="packFrom"></param>
        /// <param name="packCourier"></param>
        /// <param name="packTracking"></param>
        /// <param name="packDesc"></param>
        /// <param name="packLocation"></param>
        /// <param name="packSize"></param>
        /// <param name="isPerishable"></param>
        /// <param name="isInbound"></param>
        /// <param name="packTo"></param>
        /// <param name="packToID"></param>
        /// <param name="leftAtLocation"></param>
        /// <param name="packToUnitID"></param>
        /// <param name="packToUnit"></param>
        /// <param name="showMessage"></param>
        /// <param name="packComplexID"></param>
        /// <param name="sendVoiceMessage"></param>
        /// <param name="unitUsers"></param>
        /// <param name="markAsNotified"></param>
        /// <param name="notifiedTo"></param>
        /// <returns></returns>
        private static bool notifyPackage(string packID, string packFrom, string packCourier, string packTracking, string packDesc, string packLocation, string packSize, bool isPerishable, bool isInbound, string packTo, long packToID, int leftAtLocation, long packToUnitID, string packToUnit, bool showMessage, long packComplexID, bool sendVoiceMessage, XmlNodeList unitUsers, bool markAsNotified, ref string notifiedTo)
        {
            // Builds a '^^'-separated text body and a short '~'-separated data string, and adds an
            // HTML body from the template for inbound packages. It sends through sendNotification,
            // then tries a push notification to the recipient's devices. Only sendNotification's
            // result is returned; push failures are ignored.
            var blnSent = false;
            var perishableMsg = "";
            string pushVoiceMessage = "";
            string emailSignature = "";
            var i = 0;
            var customEMail = false;
            var userDeviceIDs = "";
            var userDeviceTypes = "";
            notifiedTo = "";
            perishableMsg = ALVEVIO_Global.getLiteral(2933);
            pushVoiceMessage = ALVEVIO_Global.getLiteral(203) + " " + ALVEVIO_Global.getLiteral(1934).ToLower() + " " + packTo;
            emailSignature = ALVEVIO_Global.getAppRegistry("Deliveries", "Contact Message", "Please contact Concierge Desk to arrange for delivery.");

            var strBody = "";
            var strBody2 = "";
            var strHTMLBody = "";
            i = isInbound ? 1 : 0;
            // Example: for package 57, inbound, with leftAtLocation 0, the string is '57~1~0~'
            // followed by the voice text.
            strBody2 = packID + "~" + i + "~" + leftAtLocation + "~" + pushVoiceMessage;
            strBody = "";
            if (isInbound)
            {
                strBody = "From: " + packFrom + "^^";
            }
            else
            {
                strBody = "To: " + packFrom + "^^";
            }

            strBody = strBody + "Courier: " + packCourier + "^^";
            strBody = strBody + "Tracking: " + packTracking + "^^";
            // Notes are added only when they are not blank. Example body: 'From: Sender^^Courier:
            // X^^Tracking: 1Z9^^Location: Desk^^' followed by the size line.
            if (packDesc.Trim() != "")
            {
                strBody = strBody + "Notes: " + packDesc + "^^";
            }

            strBody = strBody + "Location: " + packLocation + "^^";
            strBody = strBody + ALVEVIO_Global.getLiteral(3722) + ": " + packSize + "^^";
            if (isPerishable)
            {
                // A perishable package gets an extra '^^', which leaves a blank line before the
                // warning.
                strBody = strBody + "^^" + perishableMsg + "^^";
            }

            customEMail = false;
            // Only inbound notifications use the HTML template; getHTMLDeliveryNotification can
            // set customEMail, and otherwise it stays false.
            if (isInbound)
            {
                strHTMLBody = getHTMLDeliveryNotification(strBody, packToUnit, packTo, packFrom, packCourier, packTracking, packDesc, packLocation, packSize, isPerishable, packComplexID, ref customEMail);
            }
            else
            {
                strHTMLBody = strBody;
            }

            // The returned flag is all the caller sees of the send; the recipients come back in
            // notifiedTo.
            blnSent = ALVEVIO_Global.sendNotification(ALVEVIO_Global._userID, ALVEVIO_Global._unitID, strBody2, strBody, strHTMLBody, -103, packToUnitID.ToString(), packToID, packID, packTo, packToUnit, 1, showMessage, markAsNotified, isInbound, sendVoiceMessage, packComplexID, customEMail, unitUsers, ALVEVIO_Global._communityName, ref notifiedTo);
            try
            {
                // The push is best effort. Devices are looked up by packToID, a push is sent only
                // when both device IDs and types come back, and any exception is ignored.
                ALVEVIO_Global.getUserDeviceIDs(packToID.ToString(), ref userDeviceIDs, ref userDeviceTypes);
                if (userDeviceIDs != "" && userDeviceTypes != "")
                {
                    ALVEVIO_Global.sendPushNotifications(ALVEVIO_Global.getLiteral(4428).Replace("<SENDER>", packFrom), ALVEVIO_Global.getLiteral(203) + "!", userDeviceIDs, userDeviceTypes, "Deliveries");
                }
            }
            catch
            {
            }

            return blnSent;
        }
        /// <summary>
        /// Compares written (real) and pending packages pairs and set written package information into pending ones
        /// </summary>
        /// <param name="xmlDocName"></param>
        private static void compareAndUpdatePacksXML(string xmlDocName)
        {
            // Merges a finished working copy with the live pending file, which the app may have
            // changed during the pass. Live packages missing from the working copy are added. For
            // matching packages not flagged for deletion, live edits are copied in and the package
            // is set back to uploaded=0 so the next pass sends it again. Flagged nodes are then
            // removed, the result overwrites the live file and the SYNCH_ copy is deleted.
            XmlDocument xmlPackagesSynch = null;
            XmlDocument xmlPacks = null;
            // This local hides the static xmlPackages, so the merge never touches the document
            // that synchDeliveries loaded.
            XmlNode xmlPackages = null;
            var isModified = false;
            var attrVal = "";
            var attrVal1 = "";

            xmlPackagesSynch = new XmlDocument();
            xmlPacks = new XmlDocument();
            xmlPacks.Load(ALVEVIO_Global._offlineDir + xmlDocName);

            if (xmlPacks != null)
            {
                xmlPackagesSynch.Load(ALVEVIO_Global._offlineDir + "SYNCH_" + xmlDocName);
                if (xmlPackagesSynch != null)
                {
                    foreach (XmlNode xmlPack in xmlPacks.SelectNodes("//PACKAGESLIST/package"))
                    {
                        // Packages are paired by newPackageID, which exists before the server
                        // assigns a packageID.
                        xmlPackages = xmlPackagesSynch.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + ALVEVIO_Global.GetAttribute(xmlPack, "newPackageID", "") + "']");
                        if (xmlPackages == null)
                        {
                            // A package created during the pass is imported as it stands, with its
                            // own uploaded flag.
                            var newPackageInSynched = xmlPackagesSynch.ImportNode(xmlPack, true);
                            xmlPackagesSynch.DocumentElement.AppendChild(newPackageInSynched);
                        }
                        else
                        {
                            // Nodes already flagged for deletion skip the merge; they are removed
                            // below.
                            if (ALVEVIO_Global.GetAttribute(xmlPackages, "delete", "0") == "0")
                            {
                                isModified = false;
                                attrVal = "transferred";
                                attrVal1 = ALVEVIO_Global.GetAttribute(xmlPackages, attrVal, "0");
                                var attrVal2 = ALVEVIO_Global.GetAttribute(xmlPack, attrVal, "0");
                                // transferred acts as a one-shot flag. A new transfer in the live
                                // file is copied and marks the node modified, while a flag already
                                // set in the working copy is cleared without marking it modified.
                                if (attrVal1 == "0" && attrVal2 == "1")
                                {
                                    ALVEVIO_Global.SetAttribute(xmlPackagesSynch, xmlPackages, "transferred", "1");
                                    isModified = true;
                                }
                                else if (attrVal1 == "1")
                                {
                                    ALVEVIO_Global.SetAttribute(xmlPackagesSynch, xmlPackages, "transferred", "0");
                                }

                                attrVal = "delivered";
                                attrVal1 = ALVEVIO_Global.GetAttribute(xmlPackages, attrVal, "0");
                                attrVal2 = ALVEVIO_Global.GetAttribute(xmlPack, attrVal, "0");
                                // delivered only moves from 0 to 1; a live value of 0 never clears
                                // a delivery in the working copy.
                                if (attrVal1 == "0" && attrVal2 == "1")
                                {
                                    ALVEVIO_Global.SetAttribute(xmlPackagesSynch, xmlPackages, attrVal, attrVal2);
                                    isModified = true;
                                }

                                // Loops over the working node's attributes, so an attribute
                                // present only on the live node is not copied. The listed
                                // bookkeeping attributes are skipped so the pass's own results are
                                // not overwritten by live values.
                                foreach (XmlAttribute xmlAttr in xmlPackages.Attributes)
                                {
                                    attrVal = xmlAttr.Name;
                                    if (attrVal != "packageID" && attrVal != "newPackageID" && attrVal != "error" && attrVal != "logged" && attrVal != "uploaded" && attrVal != "notified" && attrVal != "transferred" && attrVal != "delivered")
                                    {
                                        if (compareAttributesAndUpdate(ref xmlPackagesSynch, ref xmlPackages, xmlPack, attrVal))
                                        {
                                            isModified = true;
                                        }
                                    }
                                }

                                attrVal = "description";
                                if (compareCDATAAndUpdate(ref xmlPackagesSynch, ref xmlPackages, xmlPack, attrVal, true))
                                {
                                    isModified = true;
                                }

                                // tracking is compared but not copied. A suffix added after a
                                // 'Tracking Number Found' reply is kept, but a difference still
                                // marks the node modified.
                                attrVal = "tracking";
                                if (compareCDATAAndUpdate(ref xmlPackagesSynch, ref xmlPackages, xmlPack, attrVal, false))
                                {
                                    isModified = true;
                                }

                                attrVal = "signatureName";
                                if (compareCDATAAndUpdate(ref xmlPackagesSynch, ref xmlPackages, xmlPack, attrVal, true))
                                {
                                    isModified = true;
                                }

                                // uploaded=0 makes the next pass send the changed package again.
                                if (isModified)
                                {
                                    ALVEVIO_Global.SetAttribute(xmlPackagesSynch, xmlPackages, "uploaded", "0");
                                }
                            }
                        }
                    }

                  //before writing, delete the nodes set to be deleted
                  foreach (XmlNode xmlPackages2 in xmlPackagesSynch.SelectNodes("//PACKAGESLIST/package[@delivered='1' or @delete='1']").Cast<XmlNode>().ToList())
                  {
                    // The matches were copied to a list first, so removing nodes does not disturb
                    // the walk. A failed removal is recorded for the next error report instead of
                    // stopping the merge.
                    try
                    {
                      xmlPackagesSynch.DocumentElement.RemoveChild(xmlPackages2);
                    }
                    catch (Exception ex2)
                    {
                      var blnDelivered = ALVEVIO_Global.GetAttribute(xmlPackages2, "delivered", "0") == "1";
                      // Each entry says whether the node was delivered or marked for deletion,
                      // then gives its full XML and the exception message.
                      strErrorDeletingNodes = strErrorDeletingNodes + Environment.NewLine + "Error removing PackageNode in compareAndUpdatePacksXML: " + (blnDelivered ? "Delivered" : "Synched and Marked for Deletion") + "!" + Environment.NewLine + xmlPackages2.OuterXml + Environment.NewLine + "Error: # " + ex2.Message + Environment.NewLine;
                    }
                  }
                }

                //save as synched file
                xmlPackagesSynch.Save(ALVEVIO_Global._offlineDir + xmlDocName);
            }

            // deleteLocalFile receives the offline folder relative to the main app folder, plus
            // the SYNCH_ file name.
            ALVEVIO_Global.deleteLocalFile(ALVEVIO_Global._offlineDir.Replace(ALVEVIO_Global._mainAppDir, ""), "SYNCH_" + xmlDocName);
        }

        /// <summary>
        /// Copies one attribute from the live node into the working node when the values differ,
        /// treating a missing attribute as empty, and returns whether it changed. Example: working
        /// size 'S' and live 'L' sets 'L' and returns true. If the live node lacks the attribute,
        /// the working value becomes empty.
        /// </summary>
        private static bool compareAttributesAndUpdate(ref XmlDocument xmlDoc, ref XmlNode synchNode, XmlNode packNode, string tmpField)
        {
            string attrVal = "";
            string attrVal2 = "";
            attrVal = ALVEVIO_Global.GetAttribute(synchNode, tmpField, "");
            attrVal2 = ALVEVIO_Global.GetAttribute(packNode, tmpField, "");
            if (attrVal != attrVal2)
            {
                ALVEVIO_Global.SetAttribute(xmlDoc, synchNode, tmpField, attrVal2);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Compares the text of one child element on both nodes and returns true on any difference.
        /// The working copy is overwritten as CDATA only when updatefield is true. Both nodes must
        /// have the child, or InnerText on null throws.
        /// </summary>
        private static bool compareCDATAAndUpdate(ref XmlDocument xmlDoc, ref XmlNode synchNode, XmlNode packNode, string tmpField, bool updatefield)
        {
            string val1 = "";
            string val2 = "";
            val1 = synchNode.SelectSingleNode(tmpField).InnerText;
            val2 = packNode.SelectSingleNode(tmpField).InnerText;
            if (val1 != val2)
            {
                if (updatefield)
                {
                    ALVEVIO_Global.SetCData(xmlDoc, synchNode, tmpField, val2);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Obtains a package notification HTML based on the local template packageHTMLNotification.txt, or the plain body if there is no template
        /// </summary>
        /// <param name="strBody"></param>
        /// <param name="strUnit"></param>
        /// <param name="strRecipient"></param>
        /// <param name="packFrom"></param>
        /// <param name="packCourier"></param>
        /// <param name="packTracking"></param>
        /// <param name="packDesc"></param>
        /// <param name="packLocation"></param>
        /// <param name="packSize"></param>
        /// <param name="isPerishable"></param>
        /// <param name="complexID"></param>
        /// <param name="customEMail"></param>
        /// <returns></returns>
        private static string getHTMLDeliveryNotification(string strBody, string strUnit, string strRecipient, string packFrom, string packCourier, string packTracking, string packDesc, string packLocation, string packSize, bool isPerishable, long complexID, ref bool customEMail)
        {
            // Fills the package template. Three optional registry messages fall back to literals,
            // and logo URLs depend on whether the image can be downloaded. Each placeholder is
            // replaced with a label from the literal table or a package value.
            var sUrl = "";
            var sFileName = "";
            var strHTMLBody = "";
            var doDeleteBackground = false;
            var strCommunityWebsite = "";
            long packPropertyManagerID = 0;
            var strPropertyManagerName = "";
            var strUnitPrivacyPolicy = "";
            var strFarewellMsging = "";
            var strDisregardMsging = "";
            // Registry messages are trimmed and '^^' becomes an HTML line break; an empty one is
            // replaced with a literal.
            strUnitPrivacyPolicy = ALVEVIO_Global.getAppRegistry("Deliveries", "CHANGE_PREFERENCES_MESSAGE", "").Trim().Replace("^^", "<br/>");
            if (strUnitPrivacyPolicy == "")
            {
                if (strCommunityWebsite != "")
                {
                    strUnitPrivacyPolicy = ALVEVIO_Global.getLiteral(3683).Replace("<NOTIFICATION_TYPE>", ALVEVIO_Global.getLiteral(4569).ToLower());
                }
                else
                {
                    strUnitPrivacyPolicy = ALVEVIO_Global.getLiteral(3689).Replace("<NOTIFICATION_TYPE>", ALVEVIO_Global.getLiteral(4569).ToLower());
                }
            }
            
            strFarewellMsging = ALVEVIO_Global.getAppRegistry("Deliveries", "FAREWELL_MESSAGE", "").Trim().Replace("^^", "<br/>");
            if (strFarewellMsging == "")
            {
                strFarewellMsging = ALVEVIO_Global.getLiteral(3684).Replace(Environment.NewLine, "<br/>");
            }
            
            strDisregardMsging = ALVEVIO_Global.getAppRegistry("Deliveries", "DISREGARD_MESSAGE", "").Trim().Replace("^^", "<br/>");
            if (strDisregardMsging == "")
            {
                strDisregardMsging = ALVEVIO_Global.getLiteral(3682);
            }
            doDeleteBackground = false;
            // getLocalTemplate chooses the template file name for complexID and sets customEMail
            // through its ref argument.
            if (ALVEVIO_Global.getLocalTemplate("packageHTMLNotification.txt", complexID, ref sFileName, ref customEMail))
            {
                // The FileStream is closed when the StreamReader in the using block is disposed.
                var oFile = new FileStream(ALVEVIO_Global.getLocalDirString("templates") + sFileName, FileMode.Open, FileAccess.Read);
                using (StreamReader oRead = new StreamReader(oFile, Encoding.UTF8))
                {
                    strHTMLBody = oRead.ReadToEnd();
                }

                sUrl = ALVEVIO_Global.getServerPathString("graphics/splash") + "community_Logo.jpg";
                sFileName = ALVEVIO_Global.getLocalDirString("graphics\\splash") + "community_Logo.jpg";
                // The download only serves as a check. The template links to the server URL when
                // it works, and to the server's default large logo otherwise.
                if (ALVEVIO_Global.downloadFile(sUrl, sFileName))
                {
                    strHTMLBody = strHTMLBody.Replace("<COMMUNITY_LOGO>", sUrl);
                }
                else
                {
                    strHTMLBody = strHTMLBody.Replace("<COMMUNITY_LOGO>", ALVEVIO_Global.getServerPathString("graphics/splash") + "largeLogo.jpg");
                }

                strHTMLBody = strHTMLBody.Replace("<GREETING_MESSAGE>", ALVEVIO_Global.getLiteral(3681).Replace(Environment.NewLine, "<br/>"));
                strHTMLBody = strHTMLBody.Replace("<UNIT_TITLE>", ALVEVIO_Global.getLiteral(1485) + ":");
                strHTMLBody = strHTMLBody.Replace("<UNIT_NAME>", strUnit);
                strHTMLBody = strHTMLBody.Replace("<RECIPIENT_TITLE>", ALVEVIO_Global.getLiteral(2600) + ":");
                strHTMLBody = strHTMLBody.Replace("<RECIPIENT>", strRecipient);
                strHTMLBody = strHTMLBody.Replace("<FROM_NAME_TITLE>", ALVEVIO_Global.getLiteral(209) + ":");
                strHTMLBody = strHTMLBody.Replace("<FROM_NAME>", packFrom);
                strHTMLBody = strHTMLBody.Replace("<COURIER_TITLE>", ALVEVIO_Global.getLiteral(210) + ":");
                strHTMLBody = strHTMLBody.Replace("<COURIER>", packCourier);
                strHTMLBody = strHTMLBody.Replace("<TRACKING_TITLE>", ALVEVIO_Global.getLiteral(211) + " #:");
                strHTMLBody = strHTMLBody.Replace("<TRACKING>", packTracking);
                strHTMLBody = strHTMLBody.Replace("<NOTES_TITLE>", ALVEVIO_Global.getLiteral(125) + ":");
                // Notes keep their line breaks as <br/>.
                strHTMLBody = strHTMLBody.Replace("<NOTES>", packDesc.Replace(Environment.NewLine, "<br/>"));
                strHTMLBody = strHTMLBody.Replace("<LOCATION_TITLE>", ALVEVIO_Global.getLiteral(681) + ":");
                strHTMLBody = strHTMLBody.Replace("<LOCATION>", packLocation);
                strHTMLBody = strHTMLBody.Replace("<RESPONSIBLE_TITLE>", ALVEVIO_Global.getLiteral(3722) + ":");
                strHTMLBody = strHTMLBody.Replace("<RESPONSIBLE>", packSize);
                if (isPerishable)
                {
                    strHTMLBody = strHTMLBody.Replace("<PERISHABLE_WARNING>", "<tr><td>&nbsp;<br/><br/></td></tr><tr><td colspan='2' class='warningBoxedText' style='padding:10px;'>" + ALVEVIO_Global.getLiteral(2933) + "</td></tr>");
                }
                else
                {
                    strHTMLBody = strHTMLBody.Replace("<PERISHABLE_WARNING>", "");
                }
                strHTMLBody = strHTMLBody.Replace("<DISREGARD_MESSAGE>", strDisregardMsging);
                strCommunityWebsite = ALVEVIO_Global.getCommunityWebsite(true);
                var strAdministrationPhone = ALVEVIO_Global.getDepartmentPhone(complexID, -9999);
                // The preferences message goes in before the website and phone placeholders are
                // filled, so any of those placeholders inside the message would be filled too.
                strHTMLBody = strHTMLBody.Replace("<CHANGE_PREFERENCES_MESSAGE>", strUnitPrivacyPolicy);
                if (strCommunityWebsite != "")
                {
                    strHTMLBody = strHTMLBody.Replace("<COMMUNITY_WEBSITE_URL>", strCommunityWebsite);
                }

                if (strAdministrationPhone != "")
                {
                    // With a phone number, the placeholder becomes a space, a literal label and
                    // the number; without one, it is removed.
                    strHTMLBody = strHTMLBody.Replace("<ADMINISTRATION_PHONE>", " " + ALVEVIO_Global.getLiteral(3317) + " " + strAdministrationPhone);
                }
                else
                {
                    strHTMLBody = strHTMLBody.Replace("<ADMINISTRATION_PHONE>", "");
                }
                if (doDeleteBackground)
                {
                    strHTMLBody = strHTMLBody.Replace("<DO_NOT_REPLY_MESSAGE>", "<tr><td>&nbsp;<br/><br/></td></tr><tr><td class='highlightedBoxedText' style='padding-top:20px;'>" + ALVEVIO_Global.getLiteral(3686) + "</td></tr>");
                }
                else
                {
                    strHTMLBody = strHTMLBody.Replace("<DO_NOT_REPLY_MESSAGE>", "");
                }
                strHTMLBody = strHTMLBody.Replace("<FAREWELL_MESSAGE>", strFarewellMsging);
                strPropertyManagerName = ALVEVIO_Global.getPropertyManager(ref packPropertyManagerID);
                // The inserted row itself holds <MANAGED_TITLE>, <PROPERTY_MANAGER_LOGO> and
                // <PROPERTY_MANAGER_NAME>, so it must be replaced before those three are. With no
                // property manager (ID 0), the placeholder is simply removed.
                if (packPropertyManagerID != 0)
                {
                    strHTMLBody = strHTMLBody.Replace("<PROFESSIONALLY_MANAGED_BY>", "<tr><td>&nbsp;<br/><br/></td></tr><tr><td class='smallText' style='text-align:center'><MANAGED_TITLE><br/><br/><img src='<PROPERTY_MANAGER_LOGO>' alt='<PROPERTY_MANAGER_NAME>' /></td></tr>");
                    strHTMLBody = strHTMLBody.Replace("<MANAGED_TITLE>", ALVEVIO_Global.getLiteral(3685));
                    sUrl = ALVEVIO_Global.getServerPathString("graphics/splash") + "packagePMLogo.jpg";
                    sFileName = ALVEVIO_Global.getLocalDirString("graphics\\splash") + "packagePMLogo.jpg";
                    if (ALVEVIO_Global.downloadFile(sUrl, sFileName))
                    {
                        strHTMLBody = strHTMLBody.Replace("<PROPERTY_MANAGER_LOGO>", sUrl);
                    }
                    else
                    {
                        strHTMLBody = strHTMLBody.Replace("<PROPERTY_MANAGER_LOGO>", ALVEVIO_Global.getServerPathString("graphics/splash") + "smallLogo.jpg");
                    }

                    strHTMLBody = strHTMLBody.Replace("<PROPERTY_MANAGER_NAME>", strPropertyManagerName);
                }
                else
                {
                    strHTMLBody = strHTMLBody.Replace("<PROFESSIONALLY_MANAGED_BY>", "");
                }
                // The community name is filled last, so it also fills any <COMMUNITY_NAME> left
                // inside text inserted earlier.
                strHTMLBody = strHTMLBody.Replace("<COMMUNITY_NAME>", ALVEVIO_Global._communityName);
                return strHTMLBody;
            }
            else
            {
                return strBody;
            }
        }
    }
}
