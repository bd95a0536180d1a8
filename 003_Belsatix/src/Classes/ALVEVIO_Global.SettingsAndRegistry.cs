/*
 * Helpers for per-user settings in the registry, XML requests to the server, visitor
 * notifications, phone number formatting and grid column layout. Settings fetched by
 * getSysSettings, getSysConfig and getWebConfig are written through setAppRegistry into named
 * sections under the application's HKEY_CURRENT_USER key. They are read back with getAppRegistry,
 * which writes a missing entry with its default on first read. appSetup loads the community ID,
 * name and server URL from that store, asks for a URL on first run, and returns true only when the
 * server answers. getXMLFromServer turns a query string into a form POST, accepts a reply only
 * when an element has success='1', and logs in again with stored credentials on access denied.
 * notifyArrivingVisitor builds a text message and an HTML message from
 * getHTMLVisitorNotification's template and sends them to each recipient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AForge.Video.DirectShow;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Belsatix.Forms;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        #region Custom System Methods

        /// <summary>
        /// Offline package XML files are moved from the old install folder under Program Files into
        /// offline\&lt;communityID&gt; beside the executable. Only the 32-bit path is used when it
        /// exists, otherwise the x86 path. After the four known files are copied over any existing
        /// copies, the old offline folder of that community is deleted. Any failure, for example missing write
        /// rights under Program Files, is swallowed, and the move is tried again on the next call.
        /// </summary>
        public static void moveFilesFromOldPath()
        {
            string fromDir1 = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            string fromDir2 = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
            string fromDir32 = fromDir1 + @"\Example Vendor\Belsatix\offline\" +
                               _communityID.ToString();
            string fromDir64 = fromDir2 + @"\Example Vendor\Belsatix\offline\" +
                               _communityID.ToString();
            string toDir = Application.StartupPath + @"\offline\" + _communityID.ToString();

            // The target folder is created before any copy, so it exists even when neither old
            // folder is found.
            Directory.CreateDirectory(toDir);

            if (Directory.Exists(fromDir32))
            {
                try
                {
                    if (File.Exists(fromDir32 + @"\xmlPackagesInboundPending.xml"))
                        File.Copy(fromDir32 + @"\xmlPackagesInboundPending.xml", toDir + @"\xmlPackagesInboundPending.xml", true);

                    if (File.Exists(fromDir32 + @"\xmlPackagesInboundDelivered.xml"))
                        File.Copy(fromDir32 + @"\xmlPackagesInboundDelivered.xml", toDir + @"\xmlPackagesInboundDelivered.xml", true);

                    if (File.Exists(fromDir32 + @"\xmlPackagesOutboundPending.xml"))
                        File.Copy(fromDir32 + @"\xmlPackagesOutboundPending.xml", toDir + @"\xmlPackagesOutboundPending.xml", true);

                    if (File.Exists(fromDir32 + @"\xmlPackagesOutboundDelivered.xml"))
                        File.Copy(fromDir32 + @"\xmlPackagesOutboundDelivered.xml", toDir + @"\xmlPackagesOutboundDelivered.xml", true);

                    // The delete runs only after every copy succeeded, because a failed copy jumps
                    // to the catch and leaves the old folder in place for the next call.
                    Directory.Delete(fromDir32, true);
                }
                catch
                {
                }
            }
            else if (Directory.Exists(fromDir64))
            {
                try
                {
                    if (File.Exists(fromDir64 + @"\xmlPackagesInboundPending.xml"))
                        File.Copy(fromDir64 + @"\xmlPackagesInboundPending.xml", toDir + @"\xmlPackagesInboundPending.xml", true);

                    if (File.Exists(fromDir64 + @"\xmlPackagesInboundDelivered.xml"))
                        File.Copy(fromDir64 + @"\xmlPackagesInboundDelivered.xml",
                            toDir + @"\xmlPackagesInboundDelivered.xml", true);

                    if (File.Exists(fromDir64 + @"\xmlPackagesOutboundPending.xml"))
                        File.Copy(fromDir64 + @"\xmlPackagesOutboundPending.xml",
                            toDir + @"\xmlPackagesOutboundPending.xml", true);

                    if (File.Exists(fromDir64 + @"\xmlPackagesOutboundDelivered.xml"))
                        File.Copy(fromDir64 + @"\xmlPackagesOutboundDelivered.xml",
                            toDir + @"\xmlPackagesOutboundDelivered.xml", true);

                    Directory.Delete(fromDir64, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds a title and a text message for a visitor or contractor who has just been logged,
        /// plus an HTML version, and sends them through sendNotification. They go to the visited
        /// resident, and also to the rest of the unit when notifyEveryone is set. Returns true when
        /// at least one send reports success.
        /// </summary>
        public static bool notifyArrivingVisitor(long visitorLogID, long visitorID, string visitorName,
            string visitorType, long visitingUnitID, long visitingComplexID, string visitingUnit, long visitingUserID, string visitingUser, bool isContractor,
            string companyName, string visitingCommunity, bool notifyEveryone)
        {
            string strTextBody = "";
            string strTitle = "";
            string strMessage = "";
            string strHTMLMessage = "";
            bool isPostCardService = false;

            // An empty visitorType falls back to the contractor or visitor literal, so the text
            // below gets a type label.
            if (visitorType == "")
            {
                if (isContractor)
                    visitorType = getLiteral(1560); //contractor
                else
                    visitorType = getLiteral(1487); //visitor
            }

            // strTextBody holds the log-in moment as long date, a literal and the time, and is
            // reused as the time placeholder in both the text and the HTML forms.
            strTextBody = DateTime.Now.ToString(ALVEVIO_Global.LONG_DATE_FORMAT) + " " + getLiteral(2053).ToLower() + " " +
                          DateTime.Now.ToString(ALVEVIO_Global.TIME_FORMAT);
            isPostCardService = false;
            if (isContractor)
            {
                // Contractor text comes from literal templates whose placeholders are filled in.
                // The title uses visitingCommunity when it is given, else the cached
                // _communityName.
                strTitle = getLiteral(908).Replace("<PROPERTY_NAME>", visitingCommunity != ""
                               ? visitingCommunity
                               : _communityName);
                strMessage = getLiteral(909).Replace("<CONTRACTOR>", visitorName)
                    .Replace("<COMPANY>", companyName)
                    .Replace("<TIME_LOGGED_IN>", strTextBody)
                    .Replace("<PROPERTY_NAME>", getCommunityName())
                    .Replace("<FIRSTNAME>",
                        visitingUser);
            }
            else
            {
                // The conditional binds as visitingCommunity != "" ? visitingCommunity : (name + "
                // - " + literal), so a given community name becomes the whole title without the
                // suffix.
                strTitle = visitingCommunity != ""
                    ? visitingCommunity
                    : getCommunityName() + " - " +
                      getLiteral(2182).ToUpper();
                // Non-contractor text is three lines: type and name, then the visited resident and
                // unit, then the log-in time.
                strMessage = visitorType + ": " + visitorName + Environment.NewLine;
                strMessage += getLiteral(1586) + ": " + visitingUser + " " + getLiteral(209).ToLower() + ": " +
                              visitingUnit + Environment.NewLine;
                strMessage += getLiteral(490) + ": " + strTextBody + Environment.NewLine;
            }

            // isPostCardService is passed by reference, reset and then set from getLocalTemplate's
            // flag inside getHTMLVisitorNotification, and is then forwarded to every send.
            strHTMLMessage = getHTMLVisitorNotification(strMessage, isContractor, visitingUser, visitingUnit,
                visitorName, companyName, visitorType, strTextBody, visitingUnitID > 0, visitingComplexID,
                ref  isPostCardService, visitingCommunity);
            string response = "";
            // The visited resident and, when everyone is notified, each resident of the unit gets
            // the same notice.
            List<long> toUserIDs = new List<long> { visitingUserID };
            if (notifyEveryone)
            {
                foreach (XmlNode unitUser in getResidentsInUnit(visitingUnitID))
                {
                    // A resident without a userID attribute parses as 0. The Contains check keeps
                    // each ID once, including the visited resident, who is already first in the
                    // list.
                    long unitUserID = long.Parse(GetAttribute(unitUser, "userID", "0"));
                    if (!toUserIDs.Contains(unitUserID))
                    {
                        toUserIDs.Add(unitUserID);
                    }
                }
            }

            bool notified = false;
            foreach (long toUserID in toUserIDs)
            {
                // The call is written before || notified so it runs for every recipient; with the
                // operands the other way round, short-circuiting would skip all sends after the
                // first success. response is overwritten on each call, so only the last reply is
                // kept.
                notified = sendNotification(_userID, _unitID, strTitle, strMessage, strHTMLMessage, 0, visitingUnitID.ToString(),
                    toUserID, visitorLogID.ToString(), visitingUser, visitingUnit, 2, false, true, false, false, visitingComplexID, isPostCardService, null, visitingCommunity, ref response) || notified;
            }
            return notified;
        }

        /// <summary>
        /// Returns true when the key should be rejected, meaning it is neither a digit nor
        /// Backspace, Delete, Left or Right.
        /// </summary>
        public static bool acceptNumbersOnly(KeyEventArgs e)
        {
            bool isInvalid = false;

            if (e.KeyData != Keys.Back && e.KeyData != Keys.Delete && e.KeyData != Keys.Left &&
                e.KeyData != Keys.Right)
            {
                int n;
                // Key codes up to 57 are cast to a char that must parse as an integer, which holds
                // for the top-row digits 48 to 57; higher codes must fall in 96 to 105, the
                // numeric keypad digits. Example: code 53 gives '5' and is accepted, code 32 gives
                // a space and is rejected, and code 65 is above 57 and outside 96 to 105, so it is
                // rejected.
                if (int.Parse(e.KeyValue.ToString()) <= 57)
                {
                    isInvalid = !int.TryParse(Convert.ToString((char) e.KeyData), out n);
                }
                else
                {
                    isInvalid = !(int.Parse(e.KeyValue.ToString()) >= 96 && int.Parse(e.KeyValue.ToString()) <= 105);
                }
            }

            return isInvalid;
        }

        /// <summary>
        /// Downloads system settings only when _isServerOK is set and stores each one in the
        /// "System Settings" registry section. When the request fails, the registry is left
        /// unchanged.
        /// </summary>
        public static void getSysSettings(string projectURL)
        {
            XmlNodeList xmlNodes;
            string errorMessage = "";

            XmlDocument xmlDoc = new XmlDocument();

            if (_isServerOK)
            {
                if (getXMLFromServer(projectURL + "system/getSettings.aspx", ref xmlDoc, false, "", ref errorMessage))
                {
                    xmlNodes = xmlDoc.SelectNodes("//getSettings/setting");

                    // Each setting element needs name and value children. If one is missing,
                    // SelectSingleNode returns null and reading InnerText throws, and nothing here
                    // catches that.
                    foreach (XmlNode xmlNode in xmlNodes)
                        setSysSetting(xmlNode.SelectSingleNode("name").InnerText,
                            xmlNode.SelectSingleNode("value").InnerText);
                }
            }

            xmlDoc = null;
            xmlNodes = null;
        }

        /// <summary>
        /// Same flow as getSysSettings, but every child element of keys is stored under its own
        /// element name in "Global Settings". A reply without a keys element makes SelectSingleNode
        /// return null, and reading ChildNodes then throws.
        /// </summary>
        public static void getSysConfig(string projectURL)
        {
            XmlNodeList xmlNodes;
            string errorMessage = "";

            XmlDocument xmlDoc = new XmlDocument();

            if (_isServerOK)
            {
                if (getXMLFromServer(projectURL + "system/getSysConfig.aspx", ref xmlDoc, false, "", ref errorMessage))
                {
                    xmlNodes = xmlDoc.SelectSingleNode("//getSysConfig/keys").ChildNodes;

                    foreach (XmlNode xmlNode in xmlNodes)
                        setGlobalSetting(xmlNode.Name, xmlNode.InnerText);
                }
            }

            xmlDoc = null;
            xmlNodes = null;
        }

        /// <summary>
        /// Unlike the two methods above, this one does not check _isServerOK first, and relies on
        /// getXMLFromServer's own online test. Each child of the root reply element is stored
        /// upper-cased under "Web.Config".
        /// </summary>
        public static void getWebConfig(string projectURL)
        {
            XmlNodeList xmlNodes;
            string errorMessage = "";

            XmlDocument xmlDoc = new XmlDocument();

            if (getXMLFromServer(projectURL + "system/getAllWebConfigConfiguration.aspx", ref xmlDoc, false, "",
                ref errorMessage))
            {
                xmlNodes = xmlDoc.SelectSingleNode("//getAllWebConfigConfiguration").ChildNodes;

                foreach (XmlNode xmlNode in xmlNodes)
                    setWebConfigAppSetting(xmlNode.Name, xmlNode.InnerText);
            }

            xmlNodes = null;
            xmlDoc = null;
        }
        
        /// <summary>
        /// Shows the project synchronization dialog modally and returns its blnModified flag after
        /// the dialog closes.
        /// </summary>
        public static bool synchProjectsList()
        {
            bool ret = false;
            frmSynchProjects frmSynchProjects = new frmSynchProjects();
            frmSynchProjects.ShowDialog();

            if (frmSynchProjects.blnModified)
                ret = true;

            frmSynchProjects.Close();

            return ret;
        }

        /// <summary>
        /// isPortrait picks the camera form. Either form is shown modally over owner and gets the
        /// upload flag, directory, file name and object name. The method returns true unless the
        /// user cancelled.
        /// </summary>
        public static bool takePhoto(Form owner, string photoFileName, string imageDirectory,
            string photoObjectName, bool uploadPhoto, bool isPortrait)
        {
            bool ret = false;

            if (isPortrait)
            {
                using (frmCamera frmCamera = new frmCamera(uploadPhoto, imageDirectory, photoFileName, photoObjectName))
                {
                    frmCamera.ShowDialog(owner);
                    ret = !frmCamera.blnCancelled;
                    frmCamera.Close();
                }
            }
            else
            {
                using (frmCameraHorizontal frmCameraHorizontal = new frmCameraHorizontal(uploadPhoto, imageDirectory,
                    photoFileName, photoObjectName))
                {
                    frmCameraHorizontal.ShowDialog(owner);
                    ret = !frmCameraHorizontal.blnCancelled;
                    frmCameraHorizontal.Close();
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Sends one web.config entry to the server as pairs joined with |=| and |&amp;|. For
        /// example, section "X" and value "1" give "nodename|=|X|&amp;|nodevalue|=|1". Returns the
        /// result of saveXMLInServer.
        /// </summary>
        public static bool setServerWebConfigValue(string section, string value)
        {
            string errorMessage = "";
            XmlNode xmlNode = null;

            string folder = "system";
            string file = "setWebConfigConfiguration.aspx";
            string data = "nodename|=|" + section + "|&|nodevalue|=|" + value;

            if (saveXMLInServer(folder, file, data, ref xmlNode, ref errorMessage, true))
                return true;

            return false;
        }

        /// <summary>
        /// Names are upper-cased on both read and write, so "smtpHost" and "SMTPHOST" are the same
        /// entry. The returned value is trimmed, but the stored value is not.
        /// </summary>
        public static string getWebConfigAppSetting(string appSetting, string defSetting)
        {
            return getAppRegistry("Web.Config", appSetting.ToUpper(), defSetting).Trim();
        }

        public static void setWebConfigAppSetting(string setting, string value)
        {
            setAppRegistry("Web.Config", setting.ToUpper(), value);
        }

        private static void setSysSetting(string setting, string value)
        {
            setAppRegistry("System Settings", setting, value);
        }

        /// <summary>
        /// Reads values stored by getSysSettings. A missing setting is written with defaultValue on
        /// the first read.
        /// </summary>
        public static string getSysSetting(string setting, string defaultValue)
        {
            return getAppRegistry("System Settings", setting, defaultValue);
        }

        /// <summary>
        /// Keeps the calendar date and sets the time to 23:59:59 with zero milliseconds. The new
        /// value has Unspecified Kind whatever the Kind of the input.
        /// </summary>
        public static DateTime setDateAtEndOfDay(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        public static void setDefaultPrinter(string printerName)
        {
            SetDefaultPrinter(printerName);
        }

        private static void setGlobalSetting(string setting, string value)
        {
            setAppRegistry("Global Settings", setting, value);
        }

        /// <summary>
        /// Reads values stored by getSysConfig, and writes defaultValue for an entry that is
        /// missing.
        /// </summary>
        public static string getGlobalSetting(string setting, string defaultValue)
        {
            return getAppRegistry("Global Settings", setting, defaultValue);
        }

        /// <summary>
        /// Fills the visitorHTMLNotification.txt template that getLocalTemplate picks for the
        /// complex, and returns the HTML. When no template is found, the plain strTextBody is
        /// returned unchanged, with customEMail as getLocalTemplate left it.
        /// </summary>
        public static string getHTMLVisitorNotification(string strTextBody, bool isContractor, string strVisiting,
            string strUnit, string strVisitor, string strCompany, string visitorType, string loggedInAt,
            bool isVisitingUnit, long complexID, ref bool customEMail, string visitingCommunity)
        {
            string LocalSystemFilePath = "";
            string filePath = "";
            string strBody = "";
            bool substituteEnabled = false;
            string COMMUNITY_WEBSITE_URL = "";
            long propertyManagerID = 0;
            string PROPERTY_MANAGER_NAME = "";

            string LocalServerPath = "";

            string ADMINISTRATION_PHONE = "";
            string CHANGE_PREFERENCES_MESSAGE = "";
            string FAREWELL_MESSAGE = "";

            customEMail = false;
            COMMUNITY_WEBSITE_URL = getCommunityWebsite(true);
            ADMINISTRATION_PHONE = getDepartmentPhone(complexID, -9999);
            // Registry messages use ^^ for line breaks, which become <br/>. An empty message falls
            // back to a literal chosen by whether a community website is known, and
            // <NOTIFICATION_TYPE> is filled in either way.
            CHANGE_PREFERENCES_MESSAGE = getAppRegistry("Visitors", "CHANGE_PREFERENCES_MESSAGE", "").Trim().Replace("^^", "<br/>");
            if (CHANGE_PREFERENCES_MESSAGE == "")
            {
                if (COMMUNITY_WEBSITE_URL != "")
                    CHANGE_PREFERENCES_MESSAGE = getLiteral(3683).Replace("<NOTIFICATION_TYPE>", getLiteral(1487).ToLower());
                else
                    CHANGE_PREFERENCES_MESSAGE = getLiteral(3689).Replace("<NOTIFICATION_TYPE>", getLiteral(1487).ToLower());
            }
            else
                CHANGE_PREFERENCES_MESSAGE = CHANGE_PREFERENCES_MESSAGE.Replace("<NOTIFICATION_TYPE>", getLiteral(1487).ToLower());

            FAREWELL_MESSAGE = getAppRegistry("Visitors", "FAREWELL_MESSAGE", "").Trim().Replace("^^", "<br/>");
            if (FAREWELL_MESSAGE == "")
                FAREWELL_MESSAGE = getLiteral(3684).Replace(Environment.NewLine, "<br/>");

            substituteEnabled = false;
            string strVisitingUnitType = "";
            // strVisitingUnitType fills <UNIT_TYPE> in the greeting and depends on whether the
            // visit targets a unit, which the caller passes as visitingUnitID > 0.
            if (isVisitingUnit)
                strVisitingUnitType = getLiteral(21205).ToLower();
            else
                strVisitingUnitType = getLiteral(2587).ToLower();

            if (getLocalTemplate("visitorHTMLNotification.txt", complexID, ref filePath, ref customEMail))
            {
                // The StreamReader disposes the FileStream it wraps, so the template file is
                // closed once ReadToEnd has run.
                FileStream oSourceStreamx = new FileStream((getLocalDirString("templates") + filePath),
                    FileMode.Open, FileAccess.Read);
                using (StreamReader streamReader = new StreamReader(oSourceStreamx, Encoding.UTF8))
                {
                    strBody = streamReader.ReadToEnd();
                }

                // The logo is first downloaded into the local splash folder. When that succeeds
                // the body links the server URL of the logo; otherwise it links largeLogo.jpg on
                // the server instead.
                LocalServerPath = getServerPathString("graphics/splash") + "community_Logo.jpg";
                LocalSystemFilePath = getLocalDirString("graphics\\splash") + "community_Logo.jpg";
                if (downloadFile(LocalServerPath, LocalSystemFilePath))
                    strBody = strBody.Replace("<COMMUNITY_LOGO>", LocalServerPath);
                else
                    strBody = strBody.Replace("<COMMUNITY_LOGO>",
                        getServerPathString("graphics/splash") + "largeLogo.jpg");
                // Resident name, visitor type, unit, visitor and company are HTML-encoded before
                // insertion, so markup characters in them show as text.
                strBody = strBody.Replace("<GREETING_MESSAGE>",
                    getLiteral(3758).Replace(Environment.NewLine, "<br/>")
                        .Replace("<USER_NAME>", System.Net.WebUtility.HtmlEncode(strVisiting))
                        .Replace("<VISITOR_TYPE>", System.Net.WebUtility.HtmlEncode(visitorType))
                        .Replace("<UNIT_TYPE>", strVisitingUnitType));
                strBody = strBody.Replace("<VISITING_TITLE>", getLiteral(1586) + ":");
                strBody = strBody.Replace("<UNIT>", System.Net.WebUtility.HtmlEncode(strUnit));
                strBody = strBody.Replace("<VISITOR_TITLE>", System.Net.WebUtility.HtmlEncode(visitorType) + ":");
                strBody = strBody.Replace("<VISITOR>", System.Net.WebUtility.HtmlEncode(strVisitor));
                if (isContractor)
                {
                    // Order matters here: the company row brings its own <COMPANY_TITLE> and
                    // <COMPANY> placeholders, and only the next lines replace them. When the
                    // company name is empty, a literal is shown instead.
                    strBody = strBody.Replace("<COMPANY_ROW>", @"<tr><td class='fieldTitle'><COMPANY_TITLE></td>" +
                                                               @"<td class='fieldValue'><COMPANY></td></tr>");

                    strBody = strBody.Replace("<COMPANY_TITLE>", getLiteral(1636) + ":");
                    strBody = strBody.Replace("<COMPANY>",
                        strCompany != "" ? System.Net.WebUtility.HtmlEncode(strCompany) : getLiteral(1741));
                }
                else
                {
                    strBody = strBody.Replace("<COMPANY_ROW>", "");
                }

                strBody = strBody.Replace("<LOGGED_IN_TITLE>",
                    getLiteral(2030) + " " + getLiteral(2053).ToLower() + ":");
                strBody = strBody.Replace("<LOGGED_IN>", loggedInAt);
                strBody = strBody.Replace("<CHANGE_PREFERENCES_MESSAGE>", CHANGE_PREFERENCES_MESSAGE);
                // When no website URL is known, <COMMUNITY_WEBSITE_URL> is left in the body as it
                // is.
                if (COMMUNITY_WEBSITE_URL != "")
                    strBody = strBody.Replace("<COMMUNITY_WEBSITE_URL>", COMMUNITY_WEBSITE_URL);
                if (ADMINISTRATION_PHONE != "")
                    strBody = strBody.Replace("<ADMINISTRATION_PHONE>", " " + getLiteral(3317) + " " + ADMINISTRATION_PHONE);
                else
                    strBody = strBody.Replace("<ADMINISTRATION_PHONE>", "");
                // substituteEnabled stays false in this method, so the do-not-reply row is
                // replaced with empty text.
                if (substituteEnabled)
                    strBody = strBody.Replace("<DO_NOT_REPLY_MESSAGE>",
                        "<tr><td>&nbsp;<br/><br/></td></tr><tr><td class='highlightedBoxedText' style='padding-top:20px;'>" +
                        getLiteral(3686) + "</td></tr>");
                else
                    strBody = strBody.Replace("<DO_NOT_REPLY_MESSAGE>", "");
                strBody = strBody.Replace("<FAREWELL_MESSAGE>", FAREWELL_MESSAGE);
                // getPropertyManager returns the name and sets propertyManagerID by reference.
                // Only a nonzero ID adds the managed-by row, and its inner placeholders are filled
                // in the next lines. The logo uses the same download-or-fallback choice, with
                // smallLogo.jpg as the fallback.
                PROPERTY_MANAGER_NAME = getPropertyManager(ref propertyManagerID);
                if (propertyManagerID != 0)
                {
                    strBody = strBody.Replace("<PROFESSIONALLY_MANAGED_BY>",
                        "<tr><td>&nbsp;<br/><br/></td></tr>" +
                        "<tr><td class='smallText' style='text-align:center'><MANAGED_TITLE><br/><br/>" +
                        "<img src='<PROPERTY_MANAGER_LOGO>' alt='<PROPERTY_MANAGER_NAME>' /></td></tr>");
                    strBody = strBody.Replace("<MANAGED_TITLE>", getLiteral(3685));

                    LocalServerPath = getServerPathString("graphics/splash") + "packagePMLogo.jpg";
                    LocalSystemFilePath = getLocalDirString("graphics\\splash") + "packagePMLogo.jpg";
                    if (downloadFile(LocalServerPath, LocalSystemFilePath))
                        strBody = strBody.Replace("<PROPERTY_MANAGER_LOGO>", LocalServerPath);
                    else
                        strBody = strBody.Replace("<PROPERTY_MANAGER_LOGO>",
                            getServerPathString("graphics/splash") + "smallLogo.jpg");
                    strBody = strBody.Replace("<PROPERTY_MANAGER_NAME>", PROPERTY_MANAGER_NAME);
                }
                else
                {
                    strBody = strBody.Replace("<PROFESSIONALLY_MANAGED_BY>", "");
                }

                // The community placeholder is replaced last, so a <COMMUNITY_NAME> brought in by
                // any earlier replacement is filled as well.
                strBody = strBody.Replace("<COMMUNITY_NAME>", visitingCommunity != "" ? visitingCommunity : getCommunityName());

                return strBody;
            }

            return strTextBody;
        }

        /// <summary>
        /// Keeps each character for which IsNumeric returns true, checked one at a time and in
        /// order, and drops the rest. Empty input returns empty.
        /// </summary>
        public static string unformatPhoneNumber(string phoneNumber)
        {
            string result = "";
            string test = "";
            int i;

            if (phoneNumber == "")
                return "";

            test = phoneNumber;

            for (i = 0; i < test.Length; i++)
            {
                if (IsNumeric(test.Substring(i, 1)))
                    result = result + test.Substring(i, 1);
            }

            return result;
        }

        /// <summary>
        /// Used for Telerik cell formatting events. The solid gradient style lets BackColor alone
        /// fill the cell, painted with the shared header colors.
        /// </summary>
        public static void formatGridViewCellElement(CellFormattingEventArgs cell)
        {
            cell.CellElement.GradientStyle = GradientStyles.Solid;
            cell.CellElement.BackColor = _colorColumnHeaderBG;
            cell.CellElement.ForeColor = _colorColumnHeaderFG;
        }

        public static void showCellTextAsToolTip(object sender, ToolTipTextNeededEventArgs e)
        {
            //---- The whole text of the cell under the pointer, for columns too narrow to show it
            GridDataCellElement cell = sender as GridDataCellElement;
            if (cell != null && cell.Value != null)
            {
                e.ToolTipText = cell.Value.ToString();
            }
        }

        /// <summary>
        /// Same as the cell helper, but for row formatting, and it also gives the row a single
        /// border.
        /// </summary>
        public static void formatGridViewColumnHeader(RowFormattingEventArgs cell)
        {
            cell.RowElement.BorderBoxStyle = BorderBoxStyle.SingleBorder;
            cell.RowElement.GradientStyle = GradientStyles.Solid;
            cell.RowElement.BackColor = _colorColumnHeaderBG;
            cell.RowElement.ForeColor = _colorColumnHeaderFG;
        }

        /// <summary>
        /// Splits the digits from the right: the last four, then three, then three, and any digits
        /// left over become a leading prefix. Example: "5551234567" gives k "4567", i "123" and r
        /// "555", so "(555) 123-4567". "15551234567" adds the leading "1" for "1 (555) 123-4567",
        /// and "12345" gives "1-2345". Four digits or fewer come back as they are.
        /// </summary>
        public static string formatPhoneNumber(string phoneNumber)
        {
            string result = "";
            string test = "";
            string extension = "";
            string k = "";
            string i = "";
            string r = "";

            test = unformatPhoneNumber(phoneNumber);

            if (test == "")
                return "";

            if (test.Length > 4)
            {
                k = test.Substring(test.Length - 4);
                test = test.Substring(0, test.Length - 4);
                if (test.Length > 3)
                {
                    i = test.Substring(test.Length - 3);
                    test = test.Substring(0, test.Length - 3);
                    if (test.Length > 3)
                    {
                        r = test.Substring(test.Length - 3);
                        test = test.Substring(0, test.Length - 3);
                        extension = test.Trim();
                    }
                    else
                    {
                        r = test;
                    }
                }
                else
                {
                    i = test;
                }
            }
            else
            {
                k = test;
            }

            test = "";
            if (i != "" && k != "")
                test = i + "-" + k;
            else
                test = i + k;

            // The area code gets a space on both sides, and the final Trim removes the leading
            // space when there is no prefix.
            if (r != "")
                r = " (" + r + ") ";

            result = extension + r + test;

            return result.Trim();
        }        

        /// <summary>
        /// CreateSubKey opens or creates the Belsatix\section key under the application's
        /// HKEY_CURRENT_USER software key, including each level of a nested section such as
        /// Communities\_default. The value is written as a string. Returns false only when no key
        /// is obtained.
        /// </summary>
        public static bool setAppRegistry(string section, string entry, string value)
        {
            RegistryKey registryKeyUser = Registry.CurrentUser.CreateSubKey("SOFTWARE\\JALDADOR\\Belsatix\\" + section);

            if (registryKeyUser == null)
                registryKeyUser = Registry.CurrentUser.CreateSubKey("SOFTWARE\\JALDADOR\\Belsatix\\" + section);

            if (registryKeyUser != null)
            {
                registryKeyUser.SetValue(entry, value);
                registryKeyUser.Close();
                return true;
            }

            return false;
        }

        public static void deleteAppRegistryKey(string keyParent, string key)
        {
            if (key == "")
                return;

            // Both delete helpers work under the parent key and not under Belsatix directly, so
            // keyParent must include "Belsatix\\..." itself. An empty name returns early, and a
            // missing key or value is ignored.
            using (RegistryKey registryKeyUser = Registry.CurrentUser.OpenSubKey("SOFTWARE\\JALDADOR\\" + keyParent, true))
            {
                if (registryKeyUser != null)
                    using (registryKeyUser)
                        try
                        {
                            registryKeyUser.DeleteSubKeyTree(key);
                        }
                        catch
                        {
                        }
            }
        }

        public static void deleteAppRegistryKeyEntry(string keyParent, string entry)
        {
            if (entry == "")
                return;

            using (RegistryKey registryKeyUser = Registry.CurrentUser.OpenSubKey("SOFTWARE\\JALDADOR\\" + keyParent, true))
            {
                if (registryKeyUser != null)
                    using (registryKeyUser)
                        try
                        {
                            registryKeyUser.DeleteValue(entry);
                        }
                        catch
                        {
                        }
            }
        }

        public static string getAppRegistry(string section, string entry, string defaultValue = "")
        {
            string result = defaultValue;
            // The value is read from the section key, and when it is absent the key is created
            // under Belsatix\section. An entry that is missing is written back with the default,
            // so the first read seeds the registry.
            RegistryKey registryKeyUser = Registry.CurrentUser.OpenSubKey("SOFTWARE\\JALDADOR\\Belsatix" + section);
            if (registryKeyUser == null)
                registryKeyUser = Registry.CurrentUser.CreateSubKey("SOFTWARE\\JALDADOR\\Belsatix\\" + section);

            if (registryKeyUser != null)
            {
                if (registryKeyUser.GetValue(entry) != null)
                {
                    result = registryKeyUser.GetValue(entry).ToString();
                    // A stored empty string is replaced by a numeric default, so callers that
                    // parse the result, such as getGridColumnWidth with "150", get a number. A
                    // default that is not numeric leaves the empty string.
                    if (result == "" && IsNumeric(defaultValue))
                        result = defaultValue;
                }
                else
                    setAppRegistry(section, entry, defaultValue);

                registryKeyUser.Close();
            }

            return result;
        }

        /// <summary>
        /// Column layout is kept under module\grid\Columns\&lt;column name&gt;, with the values
        /// visible and width. For module "Visitors", grid "grdLog" and column "colName" the section
        /// is Visitors\grdLog\Columns\colName. Only the stored string "1" counts as visible, and
        /// the first read writes "1".
        /// </summary>
        public static bool isGridColumnVisible(string module, string grid, GridViewColumn col)
        {
            return getAppRegistry(module + "\\" + grid + "\\Columns" + "\\" + col.Name, "visible", "1") == "1";
        }

        public static int getGridColumnWidth(string module, string grid, GridViewColumn col)
        {
            // A missing width is written as 150. A stored value that is not an integer makes
            // int.Parse throw.
            return int.Parse(getAppRegistry(module + "\\" + grid + "\\Columns" + "\\" + col.Name, "width", "150"));
        }

        public static void saveGridColumnWidth(string module, string grid, GridViewColumn col)
        {
            setAppRegistry(module + "\\" + grid + "\\Columns" + "\\" + col.Name, "width", col.Width.ToString());
        }

        public static void saveGridColumnVisible(string module, string grid, GridViewColumn col)
        {
            setAppRegistry(module + "\\" + grid + "\\Columns" + "\\" + col.Name, "visible",
                col.IsVisible ? "1" : "0");
        }

        /// <summary>
        /// Applies the stored visibility and width, then the alignment. A positive width pins the
        /// column by setting minimum, maximum and width to it, replacing the stored width;
        /// otherwise the minimum becomes 50 and the stored width stays. The first call for a column
        /// writes visible=1 and width=150.
        /// </summary>
        public static void setupGridColumn(string module, string grid, GridViewColumn col, ContentAlignment align,
            int width = 0)
        {
            col.IsVisible = isGridColumnVisible(module, grid, col);
            col.Width = getGridColumnWidth(module, grid, col);
            col.TextAlignment = align;
            if (width > 0)
            {
                col.MinWidth = width;
                col.MaxWidth = width;
                col.Width = width;
            }
            else
                col.MinWidth = 50;
        }

        /// <summary>
        /// Loads the default community ID, name and server URL into the shared fields, migrates
        /// them from the older key when needed, and asks for a server URL on first run. Returns
        /// true only when a URL is set and isServerOnline(true, "") succeeds.
        /// </summary>
        public static bool appSetup()
        {
            bool arg = false;

            // Reading projectID writes 0 when the entry is absent. A stored value that is not an
            // integer makes long.Parse throw.
            _communityID = long.Parse(getAppRegistry("Communities\\_default", "projectID", "0"));
            _communityName = getAppRegistry("Communities\\_default", "community", "Daltalin 4");
            _serverURL = getAppRegistry("Communities\\_default", "serverURL", "");

            var city = getAppRegistry("Communities\\_default", "city", "");
            //migrate from older code version
            if (_serverURL == "")
            {
                // These values are copied from the older "Default" key, which is then removed.
                // The community ID and name are written under "_default" here, and the server URL
                // is stored once arg is true.
                _communityID = long.Parse(getAppRegistry("Communities\\Default", "projectID", "0"));
                _communityName = getAppRegistry("Communities\\Default", "community", "Daltalin 4");
                _serverURL = getAppRegistry("Communities\\Default", "serverURL", "");

                setAppRegistry("Communities\\_default", "projectID", _communityID.ToString());
                setAppRegistry("Communities\\_default", "community", _communityName);
                deleteAppRegistryKey("Belsatix\\Communities", "Default");
            }

            // If the URL is still empty after migration, no URL was ever stored. The method then
            // sets "First Time" under Login and asks the user for a URL.
            if (_serverURL == "")
            {
                //first time using Daltalin
                setAppRegistry("Login", "First Time", "1");

                //get server URL
                using (var frmServerURL = new frmServerURL())
                {
                    frmServerURL.TopLevel = true;
                    frmServerURL.ShowDialog();
                    arg = false;
                    if (!frmServerURL.blnCancelled)
                    {
                        _serverURL = frmServerURL.strServerURL;
                        arg = true;
                    }

                    frmServerURL.Close();
                    if (!arg)
                    {
                        // Application.Exit only asks the running message loops to close and then
                        // returns, so arg stays false and the method returns false. Without a
                        // message loop, the process ends with exit code 1.
                        if (Application.MessageLoop)
                        {
                            Application.Exit();
                        }
                        else
                        {
                            Environment.Exit(1);
                        }
                    }
                    else
                    {
                        arg = true;
                        arg = true;
                    }
                }
            }
            else
                arg = true;

            if (arg)
            {
                // The URL is stored before the online check, so a URL entered on first run is kept
                // even when the server does not answer.
                setAppRegistry("Communities\\_default", "serverURL", _serverURL);

                if (isServerOnline(true, ""))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Loads a reply that getXMLFromServer saved earlier with saveLocal. A missing or malformed
        /// file gives false instead of an exception.
        /// </summary>
        public static bool getXMLFromOffline(string xmlName, ref XmlDocument xmlDoc)
        {
            try
            {
                xmlDoc.Load(_offlineDir + xmlName);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Fetches XML into xmlDoc and returns true only when some element has success='1'.
        /// errorMessage holds the exception text or "Server is offline!", and it stays empty on
        /// other false results.
        /// </summary>
        public static bool getXMLFromServer(string xmlURL,
        ref XmlDocument xmlDoc, bool saveLocal, string localFileName, ref string errorMessage)
        {
            string postURL = "";
            string postData = "";

            errorMessage = "";

            // A query string after the first ? is split off and sent as a form POST to the bare
            // URL. A URL without ?, or one that starts with it, is fetched with GET. Example:
            // "a.aspx?x=1&y=2" posts x=1 and y=2 to "a.aspx".
            if (xmlURL.IndexOf("?") > 0)
            {
                postURL = xmlURL.Substring(0, xmlURL.IndexOf("?"));
                postData = xmlURL.Substring(xmlURL.IndexOf("?") + 1);
            }
            else
                postURL = xmlURL;
            
            if (isServerOnline(false, ""))
            {
                try
                {
                    string responseString = "";
                    if (postData != "")
                    {
                        int k = 0;
                        string[] andSeparator = { "&" };
                        string[] equalSeparator = { "=" };
                        string[] paramters = postData.Split(andSeparator, StringSplitOptions.RemoveEmptyEntries);

                        Dictionary<string, string> formData = new Dictionary<string, string>();

                        // Each pair is split on every =, and text after a second = is dropped. A
                        // pair without = makes valKeyPair[1] throw, and a repeated name makes Add
                        // throw; both end in the outer catch with errorMessage set.
                        // FormUrlEncodedContent then encodes the names and values.
                        for (k = 0; k < paramters.Length; k++)
                        {
                            string[] valKeyPair = paramters[k].Split(equalSeparator, StringSplitOptions.None);
                            formData.Add(valKeyPair[0], valKeyPair[1]);
                        }

                        var formContent = new FormUrlEncodedContent(formData);
                        var response = client.PostAsync(postURL, formContent);

                        // .Result blocks the calling thread until the reply body has been read.
                        responseString = response.Result.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        responseString = client.GetAsync(xmlURL).Result.Content.ReadAsStringAsync().Result;
                    }

                    // Only for this page, ValidationSettings:UnobtrusiveValidationMode is
                    // rewritten with a dot. As an element name, the colon would make
                    // ValidationSettings a namespace prefix with no declaration, and LoadXml would
                    // fail.
                    if (xmlURL.IndexOf("getAllWebConfigConfiguration.aspx") > -1)
                    {
                        if (responseString.IndexOf("ValidationSettings:UnobtrusiveValidationMode") > -1)
                        {
                            responseString = responseString.Replace("ValidationSettings:UnobtrusiveValidationMode", "ValidationSettings.UnobtrusiveValidationMode");
                        }
                    }
                    xmlDoc.LoadXml(encodeString(responseString));

                    if (xmlDoc != null)
                    {
                        try
                        {
                            // A reply counts as a success when any element carries success='1'.
                            // Only then is it saved under _offlineDir, where getXMLFromOffline can
                            // read it.
                            if (xmlDoc.SelectSingleNode("//*[@success='1']") != null)
                            {
                                if (saveLocal && localFileName != "")
                                    xmlDoc.Save(_offlineDir + localFileName);

                                return true;
                            }
                            else if (xmlDoc.SelectSingleNode("//accessDenied") != null)
                            {
                                // loginRetries allows at most three re-login attempts across
                                // nested calls. Each accessDenied reply increments it, a
                                // successful re-login resets it after the repeat, and reaching
                                // three resets it and gives up with false. The stored user name
                                // goes through deencryptString, while the password is passed
                                // exactly as read.
                                if (loginRetries < 3)
                                {
                                    loginRetries++;
                                    long userID = 0;
                                    var userName = deencryptString(getAppRegistry(@"Servers\" + _communityID, "2", ""), false);
                                    var userPassword = getAppRegistry(@"Servers\" + _communityID, "3", "");

                                    if (verifyLogin(userName, userPassword, true, ref userID))
                                    {
                                        // After a successful re-login the request is repeated into
                                        // the same xmlDoc, and the result of that repeat call is
                                        // returned.
                                        bool repeated = getXMLFromServer(xmlURL, ref xmlDoc, saveLocal, localFileName, ref errorMessage);
                                        loginRetries = 0;
                                        return repeated;
                                    }
                                }
                                else
                                {
                                    loginRetries = 0;
                                }
                            }
                        }
                        catch (Exception xe)
                        {
                            errorMessage = xe.Message;
                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = e.Message;
                }
            }
            else
                errorMessage = "Server is offline!";

            // Reached on access denied without a successful re-login, on a reply with neither
            // marker, and after every caught exception.
            return false;
        }

        #endregion
    }
}
