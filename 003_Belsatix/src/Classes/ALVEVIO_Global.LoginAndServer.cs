/*
 * Static helpers for login, server access and lookup lists. verifyLogin fetches the user's profile
 * XML from the server and writes it into application registry sections such as Login, Complexes
 * and Main Menu. saveXMLInServer posts form data; on an accessDenied reply it logs in again
 * through verifyLogin and repeats itself. Residents, parking passes and literals are held in
 * static XML documents that are loaded on first use, from the server or from local files, and
 * _isServerOK, which isServerOnline sets, picks the source for residents. The remaining methods
 * cover formatting, template lookup, message boxes and string encoding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using System.Runtime.InteropServices;
using System.IO;
using Belsatix.Forms;

using static OBRADEX_Controls.ControlsCode;
using System.Timers;
using System.Windows;
using Microsoft.Web.WebView2.WinForms;
using Acuant.WebServiceSDK;
using Acuant.WebServiceSDK.Desktop;
using System.Net;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        /// <summary>
        /// Returns true whenever the server answered, even when access is refused, so callers must
        /// also check retError. It is 1115 when the reply has no user element, 3114 when
        /// communityStatus is not "1", and 0 otherwise. With redoingLogin true nothing is read or
        /// stored; only the round trip matters, and saveXMLInServer relies on that before it
        /// repeats a request.
        /// </summary>
        public static bool verifyLogin(string usr, string pwd, bool redoingLogin, ref long retError)
        {
            retError = 0;
            string communityID = "";
            string communityIDs = "";
            int multiLevelComplexes = 0;
            string retURL = getServerPathString("system") + "verifyLogin.aspx?fromBO=1&opt=1&userName=" + usr + "&pass=" + pwd;
            XmlDocument xmlDoc = new XmlDocument();
            string errMsg = "";

            if (getXMLFromServer(retURL, ref xmlDoc, false, "", ref errMsg))
            {
                if (redoingLogin)
                {
                    return true;
                }
                else
                {
                    // Only a full login records the URL; a repeated login leaves _loginURL as it
                    // was.
                    _loginURL = retURL;
                    // Matches a user element below any other element; that element's parent
                    // carries the unitID and complexID read further down.
                    XmlNode userNode = xmlDoc.SelectSingleNode("//*/user");

                    if (userNode != null)
                    {
                        if (userNode.SelectSingleNode("_appTitle") != null)
                        {
                            _appTitle = userNode.SelectSingleNode("_appTitle").InnerText.ToString();
                        }
                        // Without a managementCompany element, pmID and the name are reset to "0"
                        // and empty, so values from an earlier login do not remain.
                        if (userNode.SelectSingleNode("managementCompany") != null)
                        {
                            setAppRegistry("Property Manager", "pmID", GetAttribute(userNode.SelectSingleNode("managementCompany"), "pmID", "0"));
                            setAppRegistry("Property Manager", "Property Manager", userNode.SelectSingleNode("managementCompany").InnerText);
                        }
                        else
                        {
                            setAppRegistry("Property Manager", "pmID", "0");
                            setAppRegistry("Property Manager", "Property Manager", "");
                        }
                        if (GetAttribute(userNode, "communityStatus", "0") == "1")
                        {

                            setAppRegistry("Login", "Value", "1");
                            // p2 is first written from the typed name and overwritten below with
                            // the server's userName; both are lower-cased and passed through
                            // encryptString.
                            setAppRegistry("Login", "p2", encryptString(usr.ToLower(), false));
                            setAppRegistry("Login", "p1", pwd);

                            // Removes values stored under the older names Username, Password and
                            // User in the Login key.
                            deleteAppRegistryKeyEntry("Belsatix\\Login", "Username");
                            deleteAppRegistryKeyEntry("Belsatix\\Login", "Password");
                            deleteAppRegistryKeyEntry("Belsatix\\Login", "User");

                            // A missing attribute gives "0", but a non-numeric one makes
                            // long.Parse throw out of verifyLogin.
                            _unitID = long.Parse(GetAttribute(userNode.ParentNode, "unitID", "0"));
                            setAppRegistry("Login", "unitID", _unitID.ToString());

                            _complexID = long.Parse(GetAttribute(userNode.ParentNode, "complexID", "0"));
                            setAppRegistry("Login", "complexID", _complexID.ToString());

                            _username = GetAttribute(userNode, "userName", "").ToLower();
                            setAppRegistry("Login", "p2", encryptString(_username, false));

                            _userID = long.Parse(GetAttribute(userNode, "userID", "0"));
                            setAppRegistry("Login", "userID", _userID.ToString());

                            setAppRegistry("Login", "prefix", GetAttribute(userNode, "prefix", ""));

                            _firstname = GetAttribute(userNode, "name", "");
                            setAppRegistry("Login", "Firstname", _firstname);

                            _lastname = GetAttribute(userNode, "lastName", "");
                            setAppRegistry("Login", "Lastname", _lastname);

                            _loggedUserFullName = _firstname + " " + _lastname;

                            setAppRegistry("Login", "Phone", GetAttribute(userNode, "phone", ""));
                            setAppRegistry("Login", "eMail", GetAttribute(userNode, NOTIFICATION_TYPE_EMAIL, ""));
                            setAppRegistry("Login", "pager", GetAttribute(userNode, "pager", ""));
                            setAppRegistry("Login", "cellPhone", GetAttribute(userNode, "cellPhone", ""));
                            setAppRegistry("Login", "fax", GetAttribute(userNode, "fax", ""));
                            setAppRegistry("Login", "officeTel", GetAttribute(userNode, "officeTel", ""));
                            setAppRegistry("Login", "officeFax", GetAttribute(userNode, "officeFax", ""));
                            setAppRegistry("Login", "officeAddress", GetAttribute(userNode, "officeAddress", ""));
                            setAppRegistry("Login", "officeeMail", GetAttribute(userNode, "officeeMail", ""));
                            setAppRegistry("Login", "photoID", GetAttribute(userNode, "photoID", "0"));

                            setAppRegistry("Login", "dateofBirth", GetAttribute(userNode, "dateOfBirth", ""));
                            // For profileID and the ids below, a missing or empty attribute is
                            // stored as "0" instead of an empty string.
                            setAppRegistry("Login", "profileID", (GetAttribute(userNode, "profileID", "") == "" ? "0" : GetAttribute(userNode, "profileID", "0")));
                            setAppRegistry("Login", "publicInfo", GetAttribute(userNode, "PublicInfo", "0"));
                            setAppRegistry("Login", "status", GetAttribute(userNode, "status", "0"));
                            setAppRegistry("Login", "movingDate", GetAttribute(userNode, "movingDate", ""));
                            setAppRegistry("Login", "contractEndingDate", GetAttribute(userNode, "contractEndingDate", ""));
                            setAppRegistry("Login", "messageForwardingAddress", GetAttribute(userNode, "messageForwardingAddress", ""));
                            setAppRegistry("Login", "languages", GetAttribute(userNode, "languages", ""));
                            setAppRegistry("Login", "areaOfExpertise", GetAttribute(userNode, "areaOfExpertise", ""));
                            setAppRegistry("Login", "restaurantID", (GetAttribute(userNode, "restaurantID", "") == "" ? "0" : GetAttribute(userNode, "restaurantID", "0")));
                            setAppRegistry("Login", "storeID", (GetAttribute(userNode, "storeID", "") == "" ? "0" : GetAttribute(userNode, "storeID", "0")));
                            setAppRegistry("Login", "activityID", (GetAttribute(userNode, "activityID", "") == "" ? "0" : GetAttribute(userNode, "activityID", "0")));

                            setAppRegistry("Peripherals", "uses Flash", GetAttribute(userNode, "usesFlash", "0"));
                            setAppRegistry("Payments", "useECheck", GetAttribute(userNode, "useEcheck", "0"));
                            setAppRegistry("Payments", "useAmex", GetAttribute(userNode, "useAmex", "0"));
                            setAppRegistry("Login", "isCorpUser", GetAttribute(userNode, "corpUser", "0"));
                            setAppRegistry("Login", "currencySymbol", GetAttribute(userNode, "currencySymbol", "$"));

                            // A missing or empty maxNumUsers stores 10000 as the limit.
                            setAppRegistry("Max Values", "Max Allowed Users for All Complexes", (GetAttribute(userNode, "maxNumUsers", "") == "" ? "10000" : GetAttribute(userNode, "maxNumUsers", "0")));
                            setAppRegistry("Max Values", "Total Users In System", (GetAttribute(userNode, "totalUsers", "") == "" ? "0" : GetAttribute(userNode, "totalUsers", "0")));

                            // database here and classifieds_approval below are read without a null
                            // check, so the reply must contain both or InnerText throws.
                            setAppRegistry("Database", "Name", userNode.SelectSingleNode("database").InnerText.ToString());

                            if (userNode.SelectSingleNode("splash") != null)
                            {
                                // Without dateTo the end date is the same as the start date.
                                setAppRegistry("Splash", "Show Date", getDateFromXMLDate(GetAttribute(userNode.SelectSingleNode("splash"), "date", ""), false).ToString());
                                if (userNode.SelectSingleNode("splash").Attributes.GetNamedItem("dateTo") != null)
                                {
                                    setAppRegistry("Splash", "Show Until Date", getDateFromXMLDate(GetAttribute(userNode.SelectSingleNode("splash"), "dateTo", ""), false).ToString());
                                }
                                else
                                {
                                    setAppRegistry("Splash", "Show Until Date", getDateFromXMLDate(GetAttribute(userNode.SelectSingleNode("splash"), "date", ""), false).ToString());
                                }
                                setAppRegistry("Splash", "URL", userNode.SelectSingleNode("splash").InnerText.ToString());
                            }

                            setAppRegistry("Classifieds", "Approval Needed", userNode.SelectSingleNode("classifieds_approval").InnerText.ToString());

                            XmlNodeList communityNodes = userNode.SelectNodes("complexes/complex");
                            if (communityNodes != null)
                            {
                                // complexes stores how many complex elements there are; each one
                                // also gets its own subkey Complexes\<id>.
                                setAppRegistry("Complexes", "complexes", communityNodes.Count.ToString());
                                foreach (XmlNode communityNode in communityNodes)
                                {
                                    communityID = GetAttribute(communityNode, "complexID", "0");
                                    // Ids are collected with a leading comma, e.g. complexes 3 and
                                    // 7 give ",3,7", which is trimmed below to "3,7".
                                    communityIDs = communityIDs + "," + communityID;

                                    setAppRegistry("Complexes\\" + communityID, "complexID", communityID);
                                    setAppRegistry("Complexes\\" + communityID, "complex", GetAttribute(communityNode, "complex", ""));
                                    setAppRegistry("Complexes\\" + communityID, "levels", GetAttribute(communityNode, "numberOfLevels", "1"));
                                    setAppRegistry("Complexes\\" + communityID, "TOPS Community API Key", GetAttribute(communityNode, "topsCommunityKey", ""));

                                    setAppRegistry("Complexes\\" + communityID, "useComplexAddress", GetAttribute(communityNode, "useComplexAddress", "0"));
                                    setAppRegistry("Complexes\\" + communityID, "number", GetAttribute(communityNode, "number", ""));
                                    setAppRegistry("Complexes\\" + communityID, "direction", GetAttribute(communityNode, "direction", ""));
                                    setAppRegistry("Complexes\\" + communityID, "streetName", GetAttribute(communityNode, "streetName", ""));
                                    setAppRegistry("Complexes\\" + communityID, "streetType", GetAttribute(communityNode, "streetType", ""));
                                    setAppRegistry("Complexes\\" + communityID, "zip", GetAttribute(communityNode, "zip", ""));

                                    // int.Parse throws if numberOfLevels is not an integer. Each
                                    // complex with more than one level adds one to the value
                                    // stored as multiLevel Complexes.
                                    if (int.Parse(GetAttribute(communityNode, "numberOfLevels", "1")) > 1)
                                    {
                                        multiLevelComplexes++;
                                    }
                                    XmlNodeList modulePhones = communityNode.SelectNodes("phoneNumbers/phone");
                                    string formattedPhoneNumber = "";
                                    foreach (XmlNode modulePhone in modulePhones)
                                    {
                                        // Spaces, dashes and dots are removed before
                                        // formatPhoneNumber, e.g. "555-12.34 56" becomes
                                        // "555123456". Numbers are stored under their moduleID, so
                                        // a repeated moduleID keeps the last one.
                                        formattedPhoneNumber = GetAttribute(modulePhone, "phone", "").Replace(" ", "").Replace("-", "").Replace(".", "");
                                        setAppRegistry("Complexes\\" + communityID + "\\Phone Numbers", GetAttribute(modulePhone, "moduleID", "0"), formatPhoneNumber(formattedPhoneNumber));
                                    }
                                }

                                if (communityIDs.StartsWith(","))
                                {
                                    communityIDs = communityIDs.Substring(1, communityIDs.Length - 1);
                                }
                                if (communityIDs.EndsWith(","))
                                {
                                    communityIDs = communityIDs.Substring(0, communityIDs.Length - 1);
                                }
                                setAppRegistry("Complexes", "IDs", communityIDs);
                                setAppRegistry("Complexes", "multiLevel Complexes", multiLevelComplexes.ToString());
                            }

                            setAppRegistry("Login", "pendingTasksBar", GetAttribute(userNode, "pendingTasks", ""));

                            // Old module and menu keys are deleted first, so permissions removed
                            // on the server do not stay behind from an earlier login.
                            deleteAppRegistryKey("Belsatix\\Login", "Modules");
                            deleteAppRegistryKey("Belsatix", "Main Menu");

                            XmlNodeList modules = userNode.SelectNodes("Permissions/permission");
                            long taskID = 0;
                            int ordinal = 0;
                            string menuName = "";
                            long captionID = 0;
                            int add = 0;
                            int edit = 0;
                            int delete = 0;
                            int read = 0;
                            int enabled = 0;
                            string target = "";
                            string targetType = "";
                            string targetIcon = "";
                            int modulesCount = 0;
                            if (modules != null)
                            {
                                Int64 newOrdinal = 0;
                                foreach (XmlNode newModule in modules)
                                {
                                    taskID = long.Parse(GetAttribute(newModule, "taskID", "0"));
                                    ordinal = int.Parse(GetAttribute(newModule, "ordinal", "0"));
                                    menuName = GetAttribute(newModule, "task", "");
                                    captionID = long.Parse(GetAttribute(newModule, "taskCaption", "0"));
                                    add = int.Parse(GetAttribute(newModule, "add", "0"));
                                    edit = int.Parse(GetAttribute(newModule, "edit", "0"));
                                    delete = int.Parse(GetAttribute(newModule, "delete", "0"));
                                    read = int.Parse(GetAttribute(newModule, "read", "0"));
                                    // A permission counts as enabled when any one of its four
                                    // flags is 1.
                                    enabled = (add == 1 || edit == 1 || delete == 1 || read == 1 ? 1 : 0);
                                    // Every permission, even a disabled one, needs a target
                                    // element, because its InnerText is read before the enabled
                                    // test.
                                    target = newModule.SelectSingleNode("target").InnerText.Trim();
                                    targetType = GetAttribute(newModule.SelectSingleNode("target"), "type", "");
                                    targetIcon = GetAttribute(newModule.SelectSingleNode("target"), "icon", "");

                                    if (enabled == 1)
                                    {
                                        // The stored ordinal is a running count over enabled items
                                        // in document order. With A enabled, B with all flags 0
                                        // and C enabled, A gets 1 and C gets 2.
                                        newOrdinal = 1 + newOrdinal;
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "menuID", taskID.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "ordinal", newOrdinal.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "name", menuName);
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "captionID", captionID.ToString());
                                        // The four flags are stored under value names "1" to "4"
                                        // in the order add, edit, delete, read.
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "1", add.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "2", edit.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "3", delete.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "4", read.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "enabled", enabled.ToString());
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "type", targetType);
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "target", target);
                                        setAppRegistry("Main Menu\\" + taskID.ToString(), "icon", targetIcon);
                                        modulesCount++;
                                    }
                                }
                            }
                            // items counts only enabled entries and is written even when that
                            // count is 0.
                            setAppRegistry("Main Menu", "items", modulesCount.ToString());

                            if (userNode.SelectSingleNode("watermarkForm") != null)
                            {
                                setAppRegistry("PDF Watermark", "Watermark", userNode.SelectSingleNode("watermarkForm").InnerText.ToString());
                            }
                            else
                            {
                                setAppRegistry("PDF Watermark", "Watermark", "UTG");
                            }

                            // Runs only after a full login whose communityStatus is "1".
                            loadCommunities();
                        }
                        else
                        {
                            // El usuario no tiene acceso
                            retError = 3114;
                        }
                    }
                    else
                    {
                        //El usuario no tiene acceso
                        retError = 1115;
                    }
                }
                return true;
            }
            else
            {
                if (errMsg != "")
                {
                    showMessageBox(iconImage.Warning, "Daltalin", errMsg, MessageBoxButtons.OK);
                }
                return false;
            }
        }

        /// <summary>
        /// Returns date2 minus date1 in the chosen unit, cut toward zero, so a date2 earlier than
        /// date1 gives a negative count. Any unit other than the four handled gives 0.
        /// </summary>
        public static int dateDiff(TimeSpanPartType interval, DateTime date1, DateTime date2)
        {
            int retValue = 0;
            switch (interval)
            {
                case TimeSpanPartType.Seconds:
                    // Held at the ends of an int: the 1900 "no date" lies further off than an int
                    // counts seconds.
                    retValue = (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, Math.Truncate((date2 - date1).TotalSeconds)));
                    break;
                case TimeSpanPartType.Minutes:
                    // Built from the span's whole Days, Hours and Minutes parts, e.g. 1 day 2 h 30
                    // min 59 s gives 1440 + 120 + 30 = 1590; the seconds are dropped.
                    retValue = (date2 - date1).Days * 24 * 60;
                    retValue = retValue + ((date2 - date1).Hours * 60);
                    retValue = retValue + ((date2 - date1).Minutes);
                    break;
                case TimeSpanPartType.Hours:
                    // e.g. 2 days 5 h 59 min gives 48 + 5 = 53.
                    retValue = (date2 - date1).Days * 24;
                    retValue = retValue + ((date2 - date1).Hours);
                    break;
                case TimeSpanPartType.Days:
                    retValue = (date2 - date1).Days;
                    break;
                default:
                    retValue = 0;
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Does nothing and reports success.
        /// </summary>
        public static bool doLogoff() 
        {
            return true;
        }
        /// <summary>
        /// Tells the user that searching in another module is not implemented yet
        /// </summary>
        public static void searchAnotherModule(long searchInModule, string searchText, string searchTitle)
        {
            showMessageBox(iconImage.Warning, "Search in other module!", searchTitle + " not implemented yet!", MessageBoxButtons.OK);
        }       
        public static bool doVisitorsNeedApproval()
        {
            // True when exactly one of the two VISITOR_APPROVAL settings is "1"; both "1", or
            // neither, give false.
            return (getSysSetting("VISITOR_APPROVAL", "0") == "1") != (getWebConfigAppSetting("VISITOR_APPROVAL", "0") == "1");
        }
        /// <summary>
        /// This function saves information into the website
        /// </summary>
        /// <param name="pageURL">Where is the page that saves the thinga. Please write system/systemUsers.aspx </param>
        /// <param name="pageName">The name of the page. Please put the name and extension of the page, not the URL (example this function has to be called with "myPage.aspx" not the full URL of the page) </param>
        /// <param name="requestParameters">Inout parameters so the page can save the info. Please always leave the parameter "sarcalatraba" in there.</param>
        /// <param name="saveNode">The parent node of the node that holds the success code. Typically the server returns information about the success or failure of the Insert/Update/Delete</param>
        /// <param name="errorMessage">The error message that may return by the server. For example if wrong paramenters or communications problems. Doesn't apply for a return code of unsuccess (eg. when server doesn't update or insert the requested info)</param>
        /// <param name="isPost">If the webservice to call implements POST command the calling function can put post=1 as a parameter input. Encryption won't work yet.</param>
        public static bool saveXMLInServer(string pageURL, string pageName, string requestParameters, ref XmlNode saveNode, ref string errorMessage, bool isPost = true)
        {
            errorMessage = "";
            // Each save first calls isServerOnline, which resets the shared _isInternetOK and
            // _isServerOK flags and may try the server up to three times.
            if (isServerOnline(false, ""))
            {
                string newURL = "";
                // A pageURL that does not start with "http" is treated as a folder key for
                // getServerPathString. pageURL needs at least four characters, because this
                // Substring runs outside the try and its exception reaches the caller.
                if (pageURL.Substring(0, 4).ToLower() != "http")
                {
                    newURL = getServerPathString(pageURL) + pageName;
                }
                else
                {
                    newURL = pageURL + pageName;
                }

                try
                {
                    string retString = "";
                    // Posts only when there are parameters and isPost is true. Otherwise a GET
                    // goes to the bare URL and requestParameters is not sent at all.
                    if (requestParameters != "" & isPost)
                    {
                        int i = 0;
                        string[] delimiter = { "|&|" };
                        string[] delimiter2 = { "|=|" };
                        // The format is name|=|value|&|name2|=|value2, with an ampersand inside a
                        // value written as ^||^AMP^||^. For example, "a|=|1|&|b|=|x^||^AMP^||^y"
                        // posts a=1 and b=x&y. A pair without |=| or a repeated name throws here,
                        // and the message ends up in errorMessage.
                        string[] requestSubDataArray = requestParameters.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        Dictionary<string, string> formContent = new Dictionary<string, string>();
                        for (i = 0; i <= requestSubDataArray.GetUpperBound(0); i++)
                        {
                            // The limit of 2 keeps any further |=| inside the value.
                            string[] mySubData = requestSubDataArray[i].Split(delimiter2, 2, StringSplitOptions.None);
                            mySubData[1] = mySubData[1].Replace("^||^AMP^||^", "&");
                            formContent.Add(mySubData[0], mySubData[1]);
                        }

                        FormUrlEncodedContent content = new FormUrlEncodedContent(formContent);

                        // The shared client is used synchronously through .Result, so the calling
                        // thread waits until the reply has been read.
                        var result = client.PostAsync(newURL, content);
                        retString = result.Result.Content.ReadAsStringAsync().Result.ToString();
                    }
                    else
                    {
                        retString = client.GetAsync(newURL).Result.Content.ReadAsStringAsync().Result.ToString();
                    }
                    XmlDocument xmlDoc = new XmlDocument();
                    // A reply that is not well-formed XML throws here, and its message becomes
                    // errorMessage.
                    xmlDoc.LoadXml(retString);

                    if (xmlDoc != null)
                    {
                        try
                        {
                            // Success is any element whose success attribute is "1"; the first
                            // such element is returned through saveNode.
                            if (xmlDoc.SelectSingleNode("//*[@success='1']") != null)
                            {
                                saveNode = xmlDoc.SelectSingleNode("//*[@success='1']");
                                return true;
                            }
                            else if (xmlDoc.SelectSingleNode("//accessDenied") != null)
                            {
                                // loginRetries is a static counter shared by all calls. Each
                                // accessDenied logs in again with the stored server credentials
                                // and repeats the whole save. A server that keeps denying is asked
                                // at most three more times; then the counter goes back to 0 and
                                // false is returned through every level.
                                if (loginRetries < 3)
                                {
                                    long retError = 0;
                                    // The user name is stored encoded and goes through
                                    // deencryptString; the value under "3" is passed on as it was
                                    // read.
                                    string user = deencryptString(getAppRegistry("Servers\\" + _communityID, "2"), false);
                                    string pwd = getAppRegistry("Servers\\" + _communityID, "3");
                                    loginRetries++;
                                    if (verifyLogin(user, pwd, true, ref retError))
                                    {
                                        // The repeated call always posts (isPost true), whatever
                                        // the first call asked for.
                                        bool repeated = saveXMLInServer(pageURL, pageName, requestParameters, ref saveNode, ref errorMessage,true);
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
                        catch (Exception e)
                        {
                            errorMessage = e.Message;
                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = e.Message;
                }
            }
            else
            {
                errorMessage = "Server is offline!";
            }

            // False also comes back with an empty errorMessage when the reply has neither a
            // success element nor accessDenied, or when the new login fails, so an empty message
            // does not by itself mean success.
            return false;
        }
        /// <summary>
        /// Fetches &lt;language&gt;.xml from the resources folder into xmlLiterals. If that fails,
        /// the file of the same name is loaded through getXMLFromOffline. getLiteral reads its
        /// texts from this document.
        /// </summary>
        public static void loadLiterals(string language)
        {
            string libraryPath = getServerPathString("resources") + language + ".xml";
            string errorMessage = "";

            if (!getXMLFromServer(libraryPath, ref xmlLiterals, true, language + ".xml",ref errorMessage))
            {
                getXMLFromOffline(language + ".xml", ref xmlLiterals);
            }
        }
        /// <summary>
        /// Clears the combo box and adds a first item with id 0 and the text of literal 4518, then
        /// one item for each loaded visitor parking space. With withUsage each item's text gets the
        /// suffix from getUsageForParkingSpaceID, and literal 4522 is the text used for a space
        /// without a pass in use.
        /// </summary>
        public static void loadListOfParkingSpaces(ComboBox lstParkingSpaces, bool withUsage)
        {
            string spaceNumber = "";
            long parkingSpaceID = 0;
            string freeSpaceText = "";
            lstParkingSpaces.Items.Clear();

            freeSpaceText = getLiteral(4522);
            lstParkingSpaces.Items.Add(new item(getLiteral(4518), 0));

            spaceNumber = "";
            // Nothing loads the space list here; if it is not loaded yet, only the first item
            // appears.
            if (blnVisitorParkingSpacesLoaded)
            {
                foreach (XmlNode parkingSpaceNode in xmlVisitorParkingSpaces.SelectNodes("//getParkingSpaces/unit/parkingSpace"))
                {
                    parkingSpaceID = long.Parse(GetAttribute(parkingSpaceNode, "parkingSpaceID", "0"));
                    if (withUsage)
                    {
                        spaceNumber = getUsageForParkingSpaceID(parkingSpaceID, freeSpaceText);
                    }
                    lstParkingSpaces.Items.Add(new item(GetAttribute(parkingSpaceNode, "parkingSpace", "") + spaceNumber, parkingSpaceID));
                }
            }

            // The first item is always there at this point, so index 0 is always selected.
            if (lstParkingSpaces.Items.Count > 0)
            {
                lstParkingSpaces.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills xmlResidents with every system user, from the server when _isServerOK is set and
        /// otherwise through getXMLFromOffline; both calls use the file name getListOfUsers.xml.
        /// blnResidentsLoaded records whether loading worked, and the server's error text is
        /// dropped.
        /// </summary>
        public static void loadResidentsXML()
        {
            string retError = "";
            string retURL = "";

            if (_isServerOK)
            {
                retURL = getServerPathString("system") + "getAllSystemUsers.aspx?sarcalatraba=allacaleo&allUsers=1&complexID=0";
                blnResidentsLoaded = getXMLFromServer(retURL, ref xmlResidents, true, "getListOfUsers.xml", ref retError);
            }
            else
            {
                blnResidentsLoaded = getXMLFromOffline("getListOfUsers.xml", ref xmlResidents);
            }
        }
        /// <summary>
        /// Builds a slash path from the root down the chain of first children and stops before the
        /// first one named nodeName. For example, root a with first child b, whose first child is
        /// c, and nodeName "c" gives "a/b". Only first children are followed, so a name not on that
        /// chain ends with aux null and a NullReferenceException.
        /// </summary>
        public static string getRootFromXMLDoc(XmlDocument xmlDoc, string nodeName)
        {
            string xmlNodeName = "";

            XmlNode xmlRootNode = xmlDoc.DocumentElement;
            xmlNodeName = xmlRootNode.Name;
            XmlNode aux = xmlRootNode.FirstChild;

            while (aux.Name != nodeName)
            {
                xmlNodeName = xmlNodeName + "/" + aux.Name;
                aux = aux.FirstChild;
            }

            return xmlNodeName;
        }
        /// <summary>
        /// The unit's residents: its active users (status 0) that are not userType 1.
        /// </summary>
        private static XmlNodeList getResidentsInUnit(long unitID)
        {
            if (!blnResidentsLoaded)
            {
                loadResidentsXML();
            }

            return xmlResidents.SelectNodes("//usersList/user[@unitID='" + unitID + "'][@status='0'][@userType!='1']");
        }
        /// <summary>
        /// Adds to the list without clearing it. Each item's text is the trimmed name and last
        /// name, with "0" for a missing attribute, and its id is the userID. A positive residentID
        /// that is found in the list becomes the selection; otherwise the selection is left as it
        /// was.
        /// </summary>
        public static void loadListOfResidents(long unitID, ComboBox thisList, long residentID)
        {
            XmlNodeList unitsWithoutUsers = null;
            long newUnitID = 0;
            string newResident = "";

            unitsWithoutUsers = getResidentsInUnit(unitID);

            foreach (XmlNode newUser in unitsWithoutUsers)
            {
                newUnitID = long.Parse(GetAttribute(newUser, "userID", "0"));
                newResident = (GetAttribute(newUser, "name", "0").Trim() + " " + GetAttribute(newUser, "lastName", "0").Trim()).Trim();
                thisList.Items.Add(new item(newResident, newUnitID));
            }

            if (residentID > 0)
            {
                foreach (item newUser in thisList.Items)
                {
                    if (newUser.Id == residentID)
                    {
                        thisList.SelectedItem = newUser;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns " &gt;&gt; " followed by either lit_FreeSpace or "visitor - unit - &lt;time-left
        /// literal&gt;: time", taken from the first pass for this space. Passes load on first use,
        /// and a logDate starting with 1900 counts as no pass in use.
        /// </summary>
        private static string getUsageForParkingSpaceID(long parkingSpaceID, string lit_FreeSpace)
        {
            string usageText = "";
            XmlNode vpNode = null;
            int Days = 0;
            int Hours = 0;
            int Minutes = 0;
            string strHoursToAddToAverage = "";
            DateTime retDate = DateTime.Now;
            int Duration = 0;
            TimeSpan TSpan;
            string lit_TimeLeft = getLiteral(4529);

            // First init the value in case it doesn't have a pass
            usageText = lit_FreeSpace;
            if (!blnVisitorParkingPassesLoaded)
            {
                loadVisitorParkingPasses();
            }

            vpNode = xmlVisitorsParkingPasses.SelectSingleNode("//getVisitorParkingPass/pass[@parkingSpaceID='" + parkingSpaceID + "']");
            if (vpNode != null)
            {
                if (GetAttribute(vpNode, "logDate", "1900").Substring(0, 4) != "1900")
                {
                    retDate = getDateFromXMLDate(GetAttribute(vpNode, "logDate", "190001010000"), false);
                    // duration is in hours and defaults to 2; the pass ends at logDate plus that
                    // many hours.
                    Duration = int.Parse(GetAttribute(vpNode, "duration", "2"));

                    TSpan = retDate.AddHours(Duration) - System.DateTime.Now;

                    // Worked example: 1565 minutes left give Hours 26 and Minutes 5, then Days 1
                    // and Hours 2, shown as "1:2:05"; 45 minutes give "0:45". Only the minutes are
                    // zero-padded, and fractions of a minute are cut off.
                    Minutes = (int)TSpan.TotalMinutes;
                    Hours = Minutes / 60;
                    Minutes = Minutes - (Hours * 60);

                    Days = 0;
                    if (Hours >= 24)
                    {
                        Days = Hours / 24;
                        Hours = Hours - (Days * 24);
                    }
                    if (Days > 0)
                    {
                        strHoursToAddToAverage = Days + ":" + Hours + ":" + Minutes.ToString("00");
                    }
                    else
                    {
                        strHoursToAddToAverage = Hours + ":" + Minutes.ToString("00");
                    }

                    // A pass with a log date must have visitor and unit child elements.
                    usageText = vpNode.SelectSingleNode("visitor").InnerText.Trim() + " - " + vpNode.SelectSingleNode("unit").InnerText.Trim() + " - " + lit_TimeLeft + ": " + strHoursToAddToAverage;
                }
            }

            return " >> " + usageText;
        }

        public static string encodeString(string stringToEncode)
        {
            // Turns each character back into its Windows-1252 byte and decodes those bytes as
            // UTF-8. This restores text whose UTF-8 bytes were read as 1252, e.g. "Ã©" becomes
            // "é".
            return System.Text.Encoding.UTF8.GetString(System.Text.Encoding.GetEncoding(1252).GetBytes(stringToEncode));
        }

        public static string urlEncodeString(string stringToEncode)
        {
            // Spaces become "+", and other reserved characters are percent-encoded from their
            // UTF-8 bytes.
            string encodedString = WebUtility.UrlEncode(stringToEncode);
            return encodedString;
        }
        /// <summary>
        /// Non-numeric ids are returned unchanged; numeric ones are parsed as long and formatted
        /// with PACKAGE_LABEL_FORMAT_OLD.
        /// </summary>
        public static string formatOldPackageID(string packID)
        {
            if (IsNumeric(packID))
            {
                return long.Parse(packID).ToString(PACKAGE_LABEL_FORMAT_OLD);
            }
            else
            {
                return packID;
            }
        }
        /// <summary>
        /// Needs &lt;templates dir&gt;&lt;communityID&gt;_packageLabel.rtf; without it, only a
        /// warning is shown. The label form gets the unit, recipient, reference and instructions,
        /// and its barcode text is the reference in parentheses, e.g. "(A17)". The form is shown
        /// modally and closed once ShowDialog returns.
        /// </summary>
        public static void printPackageLabel(string packID, string strUnit, string strTo, string strDeliveryInstructions)
        {
            string tempFile = getLocalDirString("templates") + _communityID + "_packageLabel.rtf";
            if (File.Exists(tempFile))
            {
                frmDeliveriesPackageLabel rControl = new frmDeliveriesPackageLabel(false);
                string oldPackageID = "";

                // formatOldPackageID makes the same IsNumeric check itself, so both branches give
                // its result.
                if (IsNumeric(packID))
                {
                    oldPackageID = formatOldPackageID(packID);
                }
                else
                {
                    oldPackageID = packID;
                }

                rControl.tagUnit = strUnit;
                rControl.tagTo = strTo;
                rControl.tagReference = oldPackageID;
                rControl.tagBarCode = "(" + oldPackageID + ")";
                rControl.tagDeliveryInstructions = strDeliveryInstructions;
                rControl.ShowDialog();
                rControl.Close();
            }
            else
            {
                showMessageBox(iconImage.Warning, "Daltalin", "Cannot print the Package Label since there is no template for it!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Finds the literal element with this id in xmlLiterals; an unknown id gives "". After
        /// trimming, &lt;NEWLINE&gt; becomes the platform line break, &lt;MAIN_APP_TITLE&gt; and
        /// &lt;_appTitle&gt; become _appTitle, and &lt;EMPTY&gt; is removed.
        /// </summary>
        public static string getLiteral(long code)
        {
            string retString = "";
            XmlNode literalNode = xmlLiterals.SelectSingleNode("//LITERALS/literal[@id='" + code + "']");
            if (literalNode != null)
            {
                retString = literalNode.InnerText.Trim();
                retString = retString.Replace("<NEWLINE>", System.Environment.NewLine);
                retString = retString.Replace("<MAIN_APP_TITLE>", _appTitle);
                retString = retString.Replace("<_appTitle>", _appTitle);
                retString = retString.Replace("<EMPTY>", "");
            }
            return retString;
        }
        /// <summary>
        /// Looks in the templates folder for the most specific template and returns whether one was
        /// found, with its file name in finalTemplateName. If getExtension gives ".rtf",
        /// templateName "welcome.rtf", community 12, complexID 5 and more than one complex, the
        /// order is: 12_welcome_5.rtf, then 12_welcome_5.rtf restored from 12_welcome_5.bak, then
        /// 12_welcome.rtf, then 12_welcome.rtf restored from its .bak.
        /// </summary>
        public static bool getLocalTemplate(string templateName, long complexID, ref string finalTemplateName, ref bool customEMail)
        {
            long customTemplatesCommunity = 0;
            string customTemplateName = "";

            string tempLocalFileName = "";
            string extension = "";

            string communityPath = ALVEVIO_Global.getLocalDirString("templates");
            finalTemplateName = "";
            customEMail = false;
            // Defaults to 1 when no count is stored, and the complex suffix is then left out.
            int Complexes = int.Parse(getAppRegistry("Complexes", "complexes", "1"));

            // templateName must contain a dot; otherwise LastIndexOf gives -1 and Substring
            // throws.
            tempLocalFileName = templateName.Substring(0, templateName.LastIndexOf("."));
            extension = getExtension(templateName);

            customTemplatesCommunity = _communityID;
            customTemplateName = customTemplatesCommunity + "_" + tempLocalFileName + ((complexID > 0 && Complexes > 1) ? "_" + complexID : "") + extension;
            if (File.Exists(communityPath + customTemplateName))
            {
                finalTemplateName = customTemplateName;
                customEMail = false;
            }
            else
            {
                // Replace changes every occurrence of the extension in the name, not only the one
                // at the end.
                if (File.Exists(communityPath + customTemplateName.Replace(extension, ".bak")))
                {
                    File.Copy(communityPath + customTemplateName.Replace(extension, ".bak"), communityPath + customTemplateName);
                }
                if (File.Exists(communityPath + customTemplateName))
                {
                    finalTemplateName = customTemplateName;
                    // customEMail is true only when the complex-specific template had to be
                    // restored from its .bak copy.
                    customEMail = true;
                }
                else
                {
                    customTemplateName = customTemplatesCommunity + "_" + tempLocalFileName + extension;
                    if (File.Exists(communityPath + customTemplateName))
                    {
                        finalTemplateName = customTemplateName;
                    }
                    else
                    {
                        if (File.Exists(communityPath + customTemplateName.Replace(extension, ".bak")))
                        {
                            File.Copy(communityPath + customTemplateName.Replace(extension, ".bak"), communityPath + customTemplateName);
                        }
                        if (File.Exists(communityPath + customTemplateName))
                        {
                            finalTemplateName = customTemplateName;
                        }
                    }
                }
            }

            return (finalTemplateName != "");
        }
        /// <summary>
        /// Shows frmMessageBox on top of other windows and waits for it, then returns the button it
        /// stored in retValue.
        /// </summary>
        public static DialogResult showMessageBox(iconImage titleBarIcon, string titleBarCaption, string message, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            DialogResult thisButton = DialogResult.None;
            frmMessageBox response = new frmMessageBox(titleBarIcon, titleBarCaption, message, buttons);
            response.TopMost = true;
            response.ShowDialog();
            thisButton = response.retValue;
            response.Close();

            return thisButton;
        }
        /// <summary>
        /// Only says whether some network interface is up, not whether the server can be reached;
        /// isServerOnline checks that next.
        /// </summary>
        private static bool isInternetAvailable()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }
        /// <summary>
        /// Sets _isInternetOK and _isServerOK afresh on each call and returns true only when both
        /// end up true. The server counts as online when &lt;url&gt;verifyURL.aspx loads as XML on
        /// one of three tries; exceptions are swallowed and the next try follows at once. An empty
        /// URL returns false and leaves _isInternetOK true. The URL must end with its separator,
        /// because the page name is appended directly.
        /// </summary>
        public static bool isServerOnline(bool getAppTitle, string thisServerURL = "")
        {
            string verifyURL = ( thisServerURL != "" ? thisServerURL : _serverURL);
            int i = 0;

            _isInternetOK = false;
            _isServerOK = false;

            // Check Internet Connection
            if (isInternetAvailable())
            {
                _isInternetOK = true;
                if (verifyURL != "")
                {
                    i = 1;
                    while (i < 4)
                    {
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(verifyURL + "verifyURL.aspx");
                            if (xmlDoc != null)
                            {
                                // With getAppTitle, a non-empty appTitle element replaces
                                // _appTitle and is stored under Application\Title.
                                if (getAppTitle)
                                {
                                    if (xmlDoc.SelectSingleNode("//verifyURL/appTitle") != null)
                                    {
                                        if (xmlDoc.SelectSingleNode("//verifyURL/appTitle").InnerText.Trim() != "")
                                        {                                            
                                            _appTitle = xmlDoc.SelectSingleNode("//verifyURL/appTitle").InnerText.Trim();
                                            setAppRegistry("Application", "Title", _appTitle);
                                        }
                                    }
                                }
                                _isServerOK = true;
                                break;
                            }

                        }
                        catch
                        {
                        }
                        i++;
                    }
                }
            }

            return (_isInternetOK && _isServerOK);
        }
        /// <summary>
        /// Turns the text into a string of decimal digits keyed by a value w. w comes from the
        /// text's characters and a random factor from 1 to 8, so the same input gives different
        /// results on different calls. With useToken, parts of the current time are placed around
        /// the text first. Lower-casing and trimming come after that step, and empty input gives
        /// "".
        /// </summary>
        public static string encryptString(string stringToEncrypt, bool useToken = false)
        {
            int i = 0;
            string finalString = "";
            string tmpString = "";
            string tmpStringTl = "";
            string tmpStringTc = "";
            string tmpStringBl = "";
            string tmpStringBc = "";
            string tmpStringEnd = "";
            int worksomepow = 0;
            int compensateProcessor = 0;
            string tmpRatio = "";
            string tmpRatioEnd = "";
            string tmpRatioStart = "";
            string tmpRatioMid = "";
            string tmpRatioBlEnd = "";
            int randomPow = 0;
            string strAscii = "";

            // Notice that timezones are not in consideration, sorry. :( 
            string tmpTime = "";
            string tmpTimeEnd = "";
            string tmpTimePow = "";
            string tmpTimePowEnd = "";
            string tmpTimePreEnd1 = "";
            string tmpTimePreEnd2 = "";
            string tmpTimePreEnd3 = "";
            string tmpTimePreEnd4 = "";
            string tmpTimePreEnd5 = "";
            string tmpTimePreEnd6 = "";

            if (useToken)
            {
                tmpTime = System.DateTime.Now.ToString(ALVEVIO_Global.XML_DATETIME_FORMAT);
                // Each of the first six characters of the time's last seven is followed by
                // characters of its first seven, taken from the end backwards (two, then one
                // each). The first three pieces go before the text and the last three after it.
                tmpTimeEnd = tmpTime.Substring(0, 7);
                tmpTimePow = tmpTime.Substring(tmpTime.Length - 7);
                tmpTimePreEnd1 = tmpTimePow.Substring(0, 1) + tmpTimeEnd.Substring(5, 2);
                tmpTimePreEnd2 = tmpTimePow.Substring(1, 1) + tmpTimeEnd.Substring(4, 1);
                tmpTimePreEnd3 = tmpTimePow.Substring(2, 1) + tmpTimeEnd.Substring(3, 1);
                tmpTimePreEnd4 = tmpTimePow.Substring(3, 1) + tmpTimeEnd.Substring(2, 1);
                tmpTimePreEnd5 = tmpTimePow.Substring(4, 1) + tmpTimeEnd.Substring(1, 1);
                tmpTimePreEnd6 = tmpTimePow.Substring(5, 1) + tmpTimeEnd.Substring(0, 1);
                tmpTimeEnd = tmpTimePreEnd1 + tmpTimePreEnd2 + tmpTimePreEnd3;
                tmpTimePowEnd = tmpTimePreEnd4 + tmpTimePreEnd5 + tmpTimePreEnd6;
                stringToEncrypt = tmpTimeEnd + stringToEncrypt + tmpTimePowEnd;
            }

            finalString = "";
            tmpString = "";
            stringToEncrypt = stringToEncrypt.ToLower().Trim();


            if (stringToEncrypt != "")
            {
                byte[] stringToEncryptASCII = System.Text.Encoding.ASCII.GetBytes(stringToEncrypt);
                for (i = 0; i < stringToEncryptASCII.Length; i++)
                {
                    // w starts as the sum of the ASCII codes; a character outside ASCII counts as
                    // the code of '?'.
                    worksomepow = worksomepow + stringToEncryptASCII[i];
                }
                Random myNewRandom = new Random();
                // Next(1, 9) gives 1 to 8, and this factor is also the last digit of the result.
                randomPow = myNewRandom.Next(1, 9);

                worksomepow = worksomepow * randomPow;
                // w is brought into range: divided by 4 while above 1000, raised by
                // USER_PROFILE_CONSTANT_UNIT_STAFF while below it, and halved while above 255.
                // Example with that constant not above 292: "ab" sums to 195, times 6 gives 1170,
                // divided by 4 gives 292, halved gives 146.
                while (worksomepow > 1000)
                {
                    worksomepow = (int)(worksomepow / 4);
                }
                while (worksomepow < ALVEVIO_Global.USER_PROFILE_CONSTANT_UNIT_STAFF)
                {
                    worksomepow = worksomepow + ALVEVIO_Global.USER_PROFILE_CONSTANT_UNIT_STAFF;
                }
                while (worksomepow > 255)
                {
                    worksomepow = (int)(worksomepow / 2);
                }
                for (i = 0; i < stringToEncrypt.Length; i++)
                {
                    // Each character becomes (code + w) × 10 in decimal. With w 146, "a" (97)
                    // gives "2430" and "b" gives "2440", so "ab" gives "24302440".
                    strAscii = ((stringToEncrypt[i] + worksomepow) * 10).ToString();
                    tmpString = tmpString + strAscii;
                }

                // tmpRatio is w × 10, e.g. "1460". Its first three digits and the rest are placed
                // separately, which needs w to be at least 10.
                tmpRatio = (worksomepow * 10).ToString();
                tmpRatioStart = tmpRatio.Substring(0, 1);
                tmpRatioMid = tmpRatio.Substring(1, 1);
                tmpRatioBlEnd = tmpRatio.Substring(2, 1);
                tmpRatioEnd = tmpRatio.Substring(3);

                // The digit string is cut into quarters of length/4: the first three are taken
                // from the start and the last from the end. With a length not divisible by four,
                // the digits between the third and last quarters are left out. For "24302440" the
                // quarters are "24", "30", "24" and "40".
                compensateProcessor = (int)(tmpString.Length / 4);
                tmpStringTl = tmpString.Substring(0, compensateProcessor);
                tmpStringTc = tmpString.Substring(compensateProcessor, compensateProcessor);
                tmpStringBl = tmpString.Substring(compensateProcessor * 2, compensateProcessor);
                tmpStringBc = tmpString.Substring(tmpString.Length - compensateProcessor);

                // The pieces are joined in a fixed order. For the example with factor 6: "6" +
                // "40" + "1" + "24" + "4" + "24" + "0" + "30" + "6" gives "6401244240306".
                finalString = tmpRatioBlEnd + tmpStringBc + tmpRatioStart + tmpStringBl + tmpRatioMid + tmpStringTl + tmpRatioEnd + tmpStringTc + randomPow;
            }

            return finalString;
        }
        public static string dbNewLineToScreenNewLine(string dbString)
        {
            // (char)Keys.Return is '\r'. Each '\r' and each "^BR^" becomes Environment.NewLine.
            return dbString.Replace(((char)Keys.Return).ToString(), Environment.NewLine).Replace("^BR^",Environment.NewLine);
        }
    }
}
