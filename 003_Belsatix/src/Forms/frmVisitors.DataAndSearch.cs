/*
 * Runs the visitors screen's data side: it loads resident, household, location, vehicle and
 * visitor-pass XML from the server or the offline cache, colours visitor grid rows, and turns a
 * typed search into either a resident list or a pass check. A pass check decodes the code, finds
 * the pass and visitor in the loaded XML or on the server, confirms unit and permissions, shows a
 * confirmation, then selects the resident and visitor and logs the visitor in. Pass XML merged
 * from several communities tags each pass with a projectURL, which later pass checks use to point
 * the shared server URL at that community. loadResidentsData must run before single-community
 * resident lookups, because getUnitAndUserName reads xmlUsers.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms;

public partial class frmVisitors : Form
{
    /// <summary>
    /// Telerik raises this event for each row element it formats and reuses those elements for
    /// other rows, so every branch either sets or resets the styling. The row's visitorID cell must
    /// hold a boxed long for the cast to work, and a linear search of visitorItemsList finds the
    /// matching visitor.
    /// </summary>
    private void lvwVisitors_RowFormatting(object sender, RowFormattingEventArgs e)
    {
        foreach (visitor item in visitorItemsList)
        {
            if (item.VisitorID != (long)e.RowElement.RowInfo.Cells["visitorID"].Value)
            {
                continue;
            }
            int accessType = item.AccessType;
            bool needsApproval = item.NeedsApproval;
            e.RowElement.DrawFill = true;
            // Access type 2 takes precedence: a red, bold row, and the red text for pending
            // approval is dropped.
            if (accessType == 2)
            {
                needsApproval = false;
                e.RowElement.BackColor = Color.Red;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.Font = new Font("Roboto", 10f, FontStyle.Bold);
            }
            else if (!needsApproval && (accessType == 3 || accessType == 1))
            {
                e.RowElement.BackColor = Color.SkyBlue;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.Font = new Font("Roboto", 10f, FontStyle.Bold);
            }
            else
            {
                // Clearing the local values returns the reused row element to the theme defaults,
                // so colours from another visitor's row do not carry over.
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            }
            // Red text on top of whatever background was chosen marks a visitor still waiting for
            // approval.
            if (needsApproval)
            {
                e.RowElement.ForeColor = Color.Red;
            }
            // Visitor IDs are matched one to one, so formatting stops at the first match.
            break;
        }
    }

    private void lvwBOLO_RowFormatting(object sender, RowFormattingEventArgs e)
    {
    }

    /// <summary>
    /// Fills the six resident-related documents that the rest of the form queries. Online, each
    /// fetch is cached under the named file, and offline that same file is read back, so both paths
    /// fill the same documents.
    /// </summary>
    private void loadResidentsData()
    {
        string url = "";
        string errorMessage = "";
        // Fresh documents are created first, so a failed fetch leaves an empty document rather
        // than stale data.
        xmlUsers = new XmlDocument();
        xmlSpouses = new XmlDocument();
        xmlChildren = new XmlDocument();
        xmlDepts = new XmlDocument();
        xmlPets = new XmlDocument();
        xmlUnitNotes = new XmlDocument();
        if (ALVEVIO_Global._isServerOK)
        {
            url = ALVEVIO_Global.getServerPathString("system") + "getAllSystemUsers.aspx?sarcalatraba=ACCESS_KEY_PLACEHOLDER&allUsers=1&complexID=0";
            // errorMessage is overwritten by each later fetch and not read here, so a single
            // failure does not stop the others.
            ALVEVIO_Global.getXMLFromServer(url, ref xmlUsers, true, "getListOfUsers.xml", ref errorMessage);
            url = ALVEVIO_Global.getServerPathString("system") + "getPartner.aspx";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlSpouses, true, "getPartner.xml", ref errorMessage);
            url = ALVEVIO_Global.getServerPathString("system") + "getChildInfo.aspx?";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlChildren, true, "getChildInfo.xml", ref errorMessage);
            url = ALVEVIO_Global.getServerPathString("interfaces/concierge_portal") + "getVisitorLocations.aspx";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlDepts, true, "getVisitorLocations.xml", ref errorMessage);
            url = ALVEVIO_Global.getServerPathString("system") + "getPetsInfo.aspx";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlPets, true, "getPetsInfo.xml", ref errorMessage);
            url = ALVEVIO_Global.getServerPathString("system") + "getUnitNotes.aspx";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlUnitNotes, true, "getUnitNotes.xml", ref errorMessage);
        }
        else
        {
            ALVEVIO_Global.getXMLFromOffline("getListOfUsers.xml", ref xmlUsers);
            ALVEVIO_Global.getXMLFromOffline("getPartner.xml", ref xmlSpouses);
            ALVEVIO_Global.getXMLFromOffline("getChildInfo.xml", ref xmlChildren);
            ALVEVIO_Global.getXMLFromOffline("getVisitorLocations.xml", ref xmlDepts);
            ALVEVIO_Global.getXMLFromOffline("getPetsInfo.xml", ref xmlPets);
            ALVEVIO_Global.getXMLFromOffline("getUnitNotes.xml", ref xmlUnitNotes);
        }
        // Stamps when the data was last refreshed, whether it came from the server or the cache.
        latestXMLLoadTime = DateTime.Now;
    }

    /// <summary>
    /// Loads the vehicle list, then all visitor passes; the passes step also reloads the community
    /// list that it needs.
    /// </summary>
    private void loadVisitorsData()
    {
        string url = "";
        string errorMessage = "";
        xmlVehicles = new XmlDocument();
        if (ALVEVIO_Global._isServerOK)
        {
            url = ALVEVIO_Global.getServerPathString("modules/valet") + "getVehicles.aspx?activeUsers=1";
            ALVEVIO_Global.getXMLFromServer(url, ref xmlVehicles, true, "getVehicles.xml", ref errorMessage);
        }
        else
        {
            ALVEVIO_Global.getXMLFromOffline("getVehicles.xml", ref xmlVehicles);
        }
        loadVisitorPasses();
        latestXMLLoadTime = DateTime.Now;
    }

    /// <summary>
    /// Reads the community groups only from the offline cache, and the flag records whether that
    /// read succeeded. Both the multi-community pass merge and the multi-community user lookup
    /// depend on local_XMLCommunities.
    /// </summary>
    private void loadMultiCommunityDataXML()
    {
        blnCommunitiesXMLLoaded = false;
        local_XMLCommunities = new XmlDocument();
        if (ALVEVIO_Global.getXMLFromOffline("getCommunityGroups.xml", ref local_XMLCommunities))
        {
            blnCommunitiesXMLLoaded = true;
        }
    }

    /// <summary>
    /// Builds xmlVisitorPasses, the document that validateVisitorPass searches by passID. Every
    /// pass fetched online gets a projectURL child holding the URL of the server it came from.
    /// </summary>
    private void loadVisitorPasses()
    {
        loadMultiCommunityDataXML();
        xmlVisitorPasses = new XmlDocument();
        // Offline, the cached file already carries the projectURL tags written by an earlier
        // online run.
        if (!ALVEVIO_Global._isServerOK)
        {
            ALVEVIO_Global.getXMLFromOffline("getVisitorPass.xml", ref xmlVisitorPasses);
            return;
        }
        string errorMessage = "";
        string passesURL = "";
        XmlNodeList passNodes = null;
        XmlNode projectURLNode = null;
        if (ALVEVIO_Global._isMultipleCommunities)
        {
            // What the registry holds (the getters stand in the login's community for none, which
            // put back would keep every later call from following _serverURL).
            long currentCommunityID = long.Parse(ALVEVIO_Global.getAppRegistry("Server", "Current MultiCommunity ID", "0"));
            string currentCommunityURL = ALVEVIO_Global.getAppRegistry("Server", "Current MultiCommunity URL", "");
            XmlNodeList communityNodes = local_XMLCommunities.SelectNodes("//getCommunityGroups/community");
            bool isFirstCommunity = true;
            // Each community is fetched in turn while it is set as the current one in the global
            // state. A community whose fetch fails is skipped and does not count as the first.
            foreach (XmlNode communityNode in communityNodes)
            {
                long communityID = long.Parse(ALVEVIO_Global.GetAttribute(communityNode, "communityID", "0"));
                string communityURL = ALVEVIO_Global.GetAttribute(communityNode, "url", "");
                ALVEVIO_Global.setCurrentMultiCommunityID(communityID);
                ALVEVIO_Global.setCurrentMultiCommunityURL(communityURL);
                XmlDocument communityPasses = new XmlDocument();
                passesURL = communityURL + "modules/concierge/getVisitorPass.aspx";
                if (!ALVEVIO_Global.getXMLFromServer(passesURL, ref communityPasses, false, "", ref errorMessage))
                {
                    continue;
                }
                // The first community that returns a non-empty document becomes the base document,
                // and its passes are tagged in place.
                if (isFirstCommunity && communityPasses.OuterXml != "")
                {
                    xmlVisitorPasses.LoadXml(communityPasses.OuterXml);
                    passNodes = xmlVisitorPasses.SelectNodes("//getVisitorPass/visitorPass");
                    foreach (XmlNode passNode in passNodes)
                    {
                        projectURLNode = xmlVisitorPasses.CreateElement("projectURL");
                        projectURLNode.AppendChild(xmlVisitorPasses.CreateCDataSection(communityURL));
                        passNode.AppendChild(projectURLNode);
                    }
                    isFirstCommunity = false;
                }
                else if (communityPasses.OuterXml != "")
                {
                    passNodes = communityPasses.SelectNodes("//getVisitorPass/visitorPass");
                    foreach (XmlNode passNode in passNodes)
                    {
                        XmlNode importedPass = xmlVisitorPasses.ImportNode(passNode, true);
                        projectURLNode = xmlVisitorPasses.CreateElement("projectURL");
                        projectURLNode.AppendChild(xmlVisitorPasses.CreateCDataSection(communityURL));
                        importedPass.AppendChild(projectURLNode);
                        xmlVisitorPasses.SelectSingleNode("//getVisitorPass").AppendChild(importedPass);
                    }
                }
            }
            // The merged result replaces the offline copy, so the offline branch above reads
            // passes from every community with their projectURL tags.
            // Before the offline cache has listed the communities (the first login) no pass came.
            if (xmlVisitorPasses.DocumentElement != null)
                xmlVisitorPasses.Save(ALVEVIO_Global._offlineDir + "getVisitorPass.xml");
            ALVEVIO_Global.setCurrentMultiCommunityID(currentCommunityID);
            ALVEVIO_Global.setCurrentMultiCommunityURL(currentCommunityURL);
        }
        else
        {
            // Single-community mode tags every pass with the one server URL.
            passesURL = ALVEVIO_Global._serverURL + "modules/concierge/getVisitorPass.aspx";
            if (ALVEVIO_Global.getXMLFromServer(passesURL, ref xmlVisitorPasses, false, "", ref errorMessage))
            {
                passNodes = xmlVisitorPasses.SelectNodes("//getVisitorPass/visitorPass");
                foreach (XmlNode passNode in passNodes)
                {
                    projectURLNode = xmlVisitorPasses.CreateElement("projectURL");
                    projectURLNode.AppendChild(xmlVisitorPasses.CreateCDataSection(ALVEVIO_Global._serverURL));
                    passNode.AppendChild(projectURLNode);
                }
            }
            xmlVisitorPasses.Save(ALVEVIO_Global._offlineDir + "getVisitorPass.xml");
        }
    }

    /// <summary>
    /// Photos are named V-{visitorID}.jpg under the server's graphics/visitors folder, so visitor
    /// 42 loads V-42.jpg. AutoSize lets the picture take its natural size before the panel resize
    /// handler fits it.
    /// </summary>
    public void loadVisitorPhoto(long visitorID)
    {
        string fileName = "V-" + visitorID + ".jpg";
        string folder = "visitors";
        try
        {
            picVisitor.SizeMode = PictureBoxSizeMode.AutoSize;
            picVisitor.Load(ALVEVIO_Global.getServerPathString("graphics/" + folder) + fileName);
            pnlPhotoVisitor_Resize(pnlPhotoVisitor, null);
        }
        catch
        {
            // Any failure in the load or the resize, such as a missing photo or an unreachable
            // server, leaves the picture empty instead of raising an error.
            picVisitor.Image = null;
        }
    }

    public void clearVisitorPhoto()
    {
        // Clears both the shown image and the stored path.
        picVisitor.Image = null;
        picVisitor.ImageLocation = null;
    }

    private void frmVisitors_Show(object sender, EventArgs e)
    {
        // The form is shown two container levels inside frmMain; the cast throws if it is hosted
        // anywhere else.
        frmMain mainForm = (frmMain)Parent.Parent;
        mainForm.activatePanels();
        // Puts this form's last search text back into the main search box when the form is shown
        // again.
        mainForm.setSearchText(textToSearch, 21207L);
        setTransparentBG();
    }

    private void frmVisitors_Resize(object sender, EventArgs e)
    {
        // Leaves a 30-pixel margin on each side (60 in total) and fills the height below the top
        // panel.
        splitContainer1.Size = new Size(Width - 60, Height - pnlTop.Height);
        splitContainer1.Left = 30;
    }

    private void setTransparentBG()
    {
        // The overlay covers the whole form and sits above every other control, but it starts
        // hidden.
        transparentBG.Location = new Point(0, 0);
        transparentBG.Size = Size;
        transparentBG.Parent = this;
        transparentBG.BringToFront();
        transparentBG.Visible = false;
    }

    /// <summary>
    /// Text of 14 or more characters with no space is treated as a pass code and upper-cased before
    /// decoding, so a 20-character scanned code goes to searchVisitorPass. Anything shorter, or
    /// anything containing a space, reloads the resident list with unit 0.
    /// </summary>
    public void applySearch(string searchText)
    {
        textToSearch = searchText.Trim();
        if (textToSearch.Length >= 14 && textToSearch.IndexOf(" ") == -1)
        {
            searchVisitorPass(textToSearch.ToUpper());
        }
        else
        {
            loadResidentsList(0L);
        }
    }

    private void searchVisitorPass(string passCode)
    {
        // Defaults for the out-parameters that the decoder fills in.
        ALVEVIO_Global.visitorPassType passType = ALVEVIO_Global.visitorPassType.PASS_TYPE_REGULAR_VISITOR;
        long passID = 0L;
        long visitorID = 0L;
        DateTime expiresOn = DateTime.Now;
        long userID = 0L;
        int visitorType = 0;
        long communityID = 0L;
        // Shows a wait cursor during the server round trips, restored at the end.
        Cursor = Cursors.WaitCursor;
        // A pass is handled only if it decodes and carries a community ID greater than 0. Pass
        // types other than message, regular or permanent decode successfully but get no prompt at
        // all.
        // Text that is no pass code at all (an e-mail address searched for, a mistyped code) does
        // not decode either.
        bool decoded = false;
        // Exceptions from the decoder are swallowed, so the code is treated as undecoded and the
        // warning below appears.
        try { decoded = ALVEVIO_Global.deencryptPassCode(passCode, ref passType, ref passID, ref visitorID, ref expiresOn, ref userID, ref visitorType, ref communityID); }
        catch (Exception) { }
        if (decoded && communityID > 0L)
        {
            getCommunityDataFromQRCodeCommunityID(communityID);
            // A case-insensitive substring test on the visitor type's name decides the
            // process-server flag, which is passed only to the parking-permit check.
            bool isProcessServer = getVisitorTypeName(visitorType).ToUpper().IndexOf("PROCESS SERVER") >= 0;
            if (passType == ALVEVIO_Global.visitorPassType.PASS_TYPE_MESSAGE_PASS)
            {
                // Message passes are checked against the loaded pass list, while regular and
                // permanent passes are checked against the data held in the code itself.
                validateVisitorPass(passID, visitorID);
            }
            else if (passType == ALVEVIO_Global.visitorPassType.PASS_TYPE_REGULAR_VISITOR || passType == ALVEVIO_Global.visitorPassType.PASS_TYPE_PERMANENT_VISITOR)
            {
                validateVisitorParkingPermit(visitorID, userID, visitorType, expiresOn, isProcessServer);
            }
        }
        else
        {
            ALVEVIO_Global.showMessageBox(iconImage.Warning, "Visitor Pass", ALVEVIO_Global.getLiteral(4110L), MessageBoxButtons.OK);
        }
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Checks a message pass against xmlVisitorPasses. It rejects a pass that is missing, expired
    /// or issued to another visitor, and otherwise confirms it and logs the visitor in.
    /// </summary>
    private void validateVisitorPass(long passID, long visitorID)
    {
        string passVisitorID = "";
        string visitorName = "";
        string visitingUnit = "";
        string visitingUser = "";
        long complexID = 0L;
        long unitID = 0L;
        string visitorVehicle = "";
        string visitorLicense = "";
        string visitorCompany = "";
        bool vehicleChanged = false;
        // The passID comes from the decoded code and is matched as an attribute string in the
        // XPath.
        XmlNode passNode = xmlVisitorPasses.SelectSingleNode("//getVisitorPass/visitorPass[@passID='" + passID + "']");
        if (passNode == null)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4110L) + "/" + ALVEVIO_Global.getLiteral(4109L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", "");
            return;
        }
        long userID = long.Parse(ALVEVIO_Global.GetAttribute(passNode, "userID", "0"));
        // The pass's projectURL becomes both the selected community URL and the global server URL,
        // so later fetches in this flow and elsewhere target the community that issued the pass.
        strSelectedCommunityURL = ALVEVIO_Global.GetChildNodeValue(passNode, "projectURL", "");
        ALVEVIO_Global._serverURL = strSelectedCommunityURL;
        DateTime expiresOn = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(passNode, "date", "190001010000"), false);
        // Expiry is the issue date plus the days attribute, 2 when that attribute is absent; a
        // pass dated on day D with days="3" expires at the same time on day D+3.
        expiresOn = expiresOn.AddDays(int.Parse(ALVEVIO_Global.GetAttribute(passNode, "days", "2")));
        passVisitorID = ALVEVIO_Global.GetAttribute(passNode, "visitorID", "0");
        // A non-numeric visitorID becomes 0 so that the long.Parse below cannot throw; it then
        // fails the match against a real visitor ID.
        if (!ALVEVIO_Global.IsNumeric(passVisitorID))
        {
            passVisitorID = "0";
        }
        if (expiresOn < DateTime.Now)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4109L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", "V-" + passVisitorID + ".jpg");
        }
        else if (long.Parse(passVisitorID) != visitorID)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4110L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", "V-" + passVisitorID + ".jpg");
        }
        else
        {
            bool untilHasPassed = false;
            bool notValidYet = false;
            bool accessDenied = false;
            bool visitorApproved = true;
            getUnitAndUserName(userID, ref complexID, ref unitID, ref visitingUnit, ref visitingUser);
            // Called without pass validation, so only the approval result is used here, not the
            // permission flags.
            getVisitorName(visitorID, unitID, ref visitorName, false, ref untilHasPassed, ref notValidYet, ref accessDenied, ref visitorVehicle, ref visitorLicense, ref visitorCompany, ref visitorApproved);
            if (visitorApproved)
            {
                // showWarning sets vehicleChanged through its ref arguments; when it is true, the
                // edited vehicle and licence are stored as the visitor's latest.
                vehicleChanged = false;
                showWarning(true, "", ref visitorVehicle, ref visitorLicense, ref vehicleChanged, visitorName, visitingUnit, "V-" + visitorID + ".jpg");
                if (vehicleChanged)
                {
                    ALVEVIO_Visitors.updateLastVehicle(visitorID, visitorVehicle, visitorLicense, visitorCompany);
                }
                // Reloads both lists for the visitor's unit, and the visitor is logged in only if
                // both the resident and the visitor can then be found in them.
                loadVisitorsList(unitID, visitorID);
                loadResidentsList(unitID);
                if (findThisResident(userID) && findThisVisitor(visitorID))
                {
                    logThisVisitorIn(visitorID, false, true);
                }
            }
            else
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, "Visitor Parking Pass", ALVEVIO_Global.getLiteral(1487L) + " " + ALVEVIO_Global.getLiteral(3442L), MessageBoxButtons.OK);
            }
        }
    }

    private void clearSearch()
    {
        // Empties the main search box and reruns the search, which reloads the resident list with
        // unit 0.
        frmMain mainForm = (frmMain)Parent.Parent;
        mainForm.activatePanels();
        mainForm.setSearchText("", 21207L);
        applySearch("");
    }

    /// <summary>
    /// Looks up one visitor and fills in their name, vehicle, licence, company and approval. It
    /// returns whether the visitor was found; with pass validation the result is instead approval
    /// combined with all three permission flags being false.
    /// </summary>
    private bool getVisitorName(long visitorID, long unitID, ref string visitorName, bool withPassValidation, ref bool blnUntilHasPassed, ref bool blnNotValidYet, ref bool blnAccessDenied, ref string strVisitorVehicle, ref string strVisitorLicense, ref string strVisitorCompany, ref bool blnVisitorApproved)
    {
        XmlDocument xmlVisitors = new XmlDocument();
        string url = "";
        string errorMessage = "";
        bool found = false;
        visitorName = "";
        blnVisitorApproved = true;
        if (!ALVEVIO_Global._isServerOK)
        {
            // Offline, a cached file of all visitors stands in for the query, and the visitorID in
            // the XPath below picks out the one wanted.
            url = strSelectedCommunityOfflineURL + "getXMLAllVisitors.xml";
        }
        else
        {
            // An empty selected-community URL falls back to the global server URL.
            url = (strSelectedCommunityURL == "" ? ALVEVIO_Global._serverURL : strSelectedCommunityURL) + "interfaces/concierge_portal/getVisitors.asp?fromContractor=0&visitorID=" + visitorID;
        }
        if (ALVEVIO_Global.getXMLFromServer(url, ref xmlVisitors, false, "", ref errorMessage))
        {
            XmlNode visitorNode = xmlVisitors.SelectSingleNode("//VISITORSLIST/visitor[@visitorID='" + visitorID + "']");
            if (visitorNode != null)
            {
                // Name parts are trimmed and joined, then trimmed again, so a visitor without a
                // last name gets no trailing space.
                visitorName = (ALVEVIO_Global.GetAttribute(visitorNode, "name", "").Trim() + " " + ALVEVIO_Global.GetAttribute(visitorNode, "lastName", "").Trim()).Trim();
                strVisitorVehicle = ALVEVIO_Global.GetAttribute(visitorNode, "vehicle1", "").Trim();
                // The licence comes from the vehicle3 attribute.
                strVisitorLicense = ALVEVIO_Global.GetAttribute(visitorNode, "vehicle3", "").Trim();
                strVisitorCompany = ALVEVIO_Global.GetAttribute(visitorNode, "company", "").Trim();
                blnVisitorApproved = ALVEVIO_Global.isVisitorApproved(strSelectedCommunityOfflineURL, strSelectedCommunityURL, visitorID, unitID);
                found = true;
            }
            // The flags are cleared only after a successful fetch, so a failed fetch leaves the
            // caller's values unchanged.
            blnUntilHasPassed = false;
            blnNotValidYet = false;
            blnAccessDenied = false;
            if (withPassValidation)
            {
                loadVisitorsPermissions(visitorID, unitID, true, ref blnAccessDenied, ref blnNotValidYet, ref blnUntilHasPassed);
                found = blnVisitorApproved && !blnAccessDenied && !blnNotValidYet && !blnUntilHasPassed;
            }
        }
        return found;
    }

    /// <summary>
    /// Reads one visitor's permission for a unit. In pass-validation mode it reports denied,
    /// not-yet-valid and expired through the ref flags; otherwise it returns false only for access
    /// type 2. A missing permission or a failed fetch leaves the flags untouched and returns true.
    /// </summary>
    private bool loadVisitorsPermissions(long visitorID, long unitID, bool forPassValidation, ref bool blnAccessDenied, ref bool blnNotValidYet, ref bool blnPassExpired)
    {
        XmlDocument xmlPermissions = new XmlDocument();
        XmlNode permissionNode = null;
        string url = "";
        string errorMessage = "";
        bool accessAllowed = true;
        if (!ALVEVIO_Global._isServerOK)
        {
            url = strSelectedCommunityOfflineURL + "/getXMLAllVisitorsPermissions.xml";
        }
        else
        {
            url = (strSelectedCommunityURL == "" ? ALVEVIO_Global._serverURL : strSelectedCommunityURL) + "interfaces/concierge_portal/getVisitorsPermissions.asp?visitorID=" + visitorID + "&unitID=" + unitID;
        }
        if (ALVEVIO_Global.getXMLFromServer(url, ref xmlPermissions, false, "", ref errorMessage))
        {
            if (!ALVEVIO_Global._isServerOK)
            {
                // The offline file holds every permission, so it is filtered by both visitor and
                // unit; online, the query has already filtered, and the first permission returned
                // is used.
                permissionNode = xmlPermissions.SelectSingleNode("//VISITORPERMISSIONS/permission[@visitorID='" + visitorID + "'][@unitID='" + unitID + "']");
            }
            else
            {
                permissionNode = xmlPermissions.SelectSingleNode("//VISITORPERMISSIONS/permission");
            }
            if (permissionNode != null)
            {
                int accessType = int.Parse(ALVEVIO_Global.GetAttribute(permissionNode, "accessType", "0"));
                DateTime validFrom = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(permissionNode, "from", "190001010000"), false);
                DateTime accessUntil = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(permissionNode, "accessUntil", "190001010000"), false);
                // An end time of exactly midnight is taken as the whole day, so an accessUntil of
                // 00:00 becomes 23:59 on that date.
                if (accessUntil.Hour == 0 && accessUntil.Minute == 0)
                {
                    accessUntil = accessUntil.AddHours(23.0);
                    accessUntil = accessUntil.AddMinutes(59.0);
                }
                if (forPassValidation)
                {
                    blnAccessDenied = false;
                    blnPassExpired = false;
                    if (accessType == 2)
                    {
                        blnAccessDenied = true;
                    }
                    else
                    {
                        // Compares the seconds between now and the start time with a six-second
                        // margin.
                        blnNotValidYet = ALVEVIO_Global.dateDiff(TimeSpanPartType.Seconds, DateTime.Now, validFrom) > 6;
                        // Access type 0 counts as expired whatever its end date is.
                        blnPassExpired = accessType == 0 || accessUntil < DateTime.Now;
                    }
                }
                else if (accessType == 2)
                {
                    accessAllowed = false;
                }
            }
        }
        return accessAllowed;
    }

    /// <summary>
    /// Finds the resident's complex, unit, display address and name. All outputs are cleared first,
    /// so a userID of 0 or an unknown user returns false with unit 0 and empty strings.
    /// </summary>
    private bool getUnitAndUserName(long userID, ref long complexID, ref long unitID, ref string visitingUnit, ref string visitingUser)
    {
        bool found = false;
        XmlNode userNode = null;
        string unit = "";
        complexID = 0L;
        unitID = 0L;
        visitingUnit = "";
        visitingUser = "";
        if (userID > 0L)
        {
            if (ALVEVIO_Global._isMultipleCommunities)
            {
                // Matches only the account holder's own row, with the child, partner, pet and
                // staff IDs all '0', in the selected community's user list.
                userNode = local_XMLCommunities.SelectSingleNode("//getCommunityGroups/community[@communityID='" + lngSelectedCommunityID + "']/usersList/user[@userID='" + userID + "' and @childID='0' and @partnerID='0' and @petID='0' and @maidStaffID='0']");
            }
            else
            {
                userNode = xmlUsers.SelectSingleNode("//usersList/user[@userID='" + userID + "']");
            }
        }
        if (userNode != null)
        {
            complexID = long.Parse(ALVEVIO_Global.GetAttribute(userNode, "complexID", "0"));
            unitID = long.Parse(ALVEVIO_Global.GetAttribute(userNode, "unitID", "0"));
            unit = ALVEVIO_Global.GetAttribute(userNode, "unit", "");
            getUnitAddressForGoogle(complexID, unit, ref visitingUnit);
            // The caller uses the ref output, which still holds the raw multi-line address, so the
            // line breaks are replaced with spaces here.
            visitingUnit = visitingUnit.Replace(Environment.NewLine, " ");
            visitingUser = (ALVEVIO_Global.GetAttribute(userNode, "name", "").Trim() + " " + ALVEVIO_Global.GetAttribute(userNode, "lastName", "").Trim()).Trim();
            found = true;
        }
        return found;
    }

    /// <summary>
    /// Sets fullAddress to the unchanged multi-line address and returns a copy with each line break
    /// replaced by a comma and a space.
    /// </summary>
    private string getUnitAddressForGoogle(long complexID, string unit, ref string fullAddress)
    {
        fullAddress = ALVEVIO_Global.getUnitFullAddress(complexID, unit, false);
        return fullAddress.Replace(Environment.NewLine, ", ");
    }

    /// <summary>
    /// Checks a regular or permanent pass using the expiry, visitor and resident held in the
    /// decoded code. An expired code is rejected before any lookup.
    /// </summary>
    private void validateVisitorParkingPermit(long visitorID, long userID, int visitorType, DateTime expiresOn, bool isProcessServer)
    {
        string visitorName = "";
        string visitingUnit = "";
        string visitingUser = "";
        long complexID = 0L;
        long unitID = 0L;
        bool untilHasPassed = false;
        bool notValidYet = false;
        bool accessDenied = false;
        bool visitorApproved = true;
        string visitorVehicle = "";
        string visitorLicense = "";
        string visitorCompany = "";
        bool vehicleChanged = false;
        string photoFile = "V-" + visitorID + ".jpg";
        if (expiresOn < DateTime.Now)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4109L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", photoFile);
            return;
        }
        getUnitAndUserName(userID, ref complexID, ref unitID, ref visitingUnit, ref visitingUser);
        // Validation mode makes the result true only when the visitor is approved and no
        // permission flag is set.
        if (getVisitorName(visitorID, unitID, ref visitorName, true, ref untilHasPassed, ref notValidYet, ref accessDenied, ref visitorVehicle, ref visitorLicense, ref visitorCompany, ref visitorApproved))
        {
            if (visitorApproved)
            {
                showWarning(true, "", ref visitorVehicle, ref visitorLicense, ref vehicleChanged, visitorName, visitingUnit, photoFile);
                if (vehicleChanged)
                {
                    ALVEVIO_Visitors.updateLastVehicle(visitorID, visitorVehicle, visitorLicense, visitorCompany);
                }
                loadVisitorsList(unitID, visitorID);
                loadResidentsList(unitID);
                if (findThisResident(userID) && findThisVisitor(visitorID))
                {
                    logThisVisitorIn(visitorID, false, true);
                }
            }
            else
            {
                ALVEVIO_Global.showMessageBox(iconImage.Warning, "Visitor Parking Pass", ALVEVIO_Global.getLiteral(1487L) + " " + ALVEVIO_Global.getLiteral(3442L), MessageBoxButtons.OK);
            }
        }
        else if (notValidYet)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4255L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", photoFile);
        }
        else if (untilHasPassed)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(4109L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, "", "", photoFile);
        }
        else if (accessDenied)
        {
            showWarning(false, ALVEVIO_Global.getLiteral(1715L), ref visitorVehicle, ref visitorLicense, ref vehicleChanged, visitorName, visitingUnit, photoFile);
        }
        else if (!visitorApproved)
        {
            ALVEVIO_Global.showMessageBox(iconImage.Warning, "Visitor Parking Pass", ALVEVIO_Global.getLiteral(1487L) + " " + ALVEVIO_Global.getLiteral(3442L), MessageBoxButtons.OK);
        }
    }
}
