/*
 * Static helpers of the shared ALVEVIO_Global class: XML node editing, workstation identity and a
 * package counter kept in workstations.xml under the offline folder, registry-backed settings and
 * menu items, local file and folder housekeeping, server lookups for visitors and directions, and
 * small text formatters. Workstation data goes through getLocalWorkstationsXML, which loads or
 * builds the document; GetWorkStationID, GetLastPackageID and SetLastPackageID then find the
 * workstation element whose projectID equals _communityID, fill it from the legacy registry or the
 * server when needed, and save it back. AppendNode and SetCData write their document back to
 * _offlineDir under the file name taken from its BaseURI, so their edits reach disk at once. State
 * is shared through static fields of the class such as _communityID, _offlineDir, _mainAppDir,
 * _serverURL and _isServerOK.
 */
using System;
using System.Xml;
using System.IO;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Net;
using System.Diagnostics;

using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;
using Belsatix.Forms;
using Telerik.WinControls;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        /// <summary>
        /// gets a week day name based on its number.
        /// </summary>
        /// <param name="dayNum">it could be 0=Sunday,1=Monday,2=Tuesday,3=Wednesday,...,6=Saturday</param>
        /// <param name="abbreviate">true if you want a short version of the week day name</param>
        /// <returns>the string name of the day based on its number i.e. Monday -or- Mon if abbreviate is true</returns>
        public static string getWeekdayName(int dayNum, bool abbreviate = false, bool shortAbbreviation = false)
        {
            // Every branch below assigns dayName, so the empty start value is only a placeholder.
            string dayName = "";

            // Picks one of three name tables: the full names when neither flag is set, otherwise
            // the abbreviate table, which wins when both flags are true, and the shortAbbreviation
            // table only when it alone is set.
            if (!abbreviate && !shortAbbreviation)
            {
                switch (dayNum)
                {
                    case 1:
                        dayName = getLiteral(1782);
                        break;
                    case 2:
                        dayName = getLiteral(1787);
                        break;
                    case 3:
                        dayName = getLiteral(1792);
                        break;
                    case 4:
                        dayName = getLiteral(1796);
                        break;
                    case 5:
                        dayName = getLiteral(1806);
                        break;
                    case 6:
                        dayName = getLiteral(1814);
                        break;
                    // Day 0 and any value outside 1 to 6 land here, so dayNum 7 or -1 returns the
                    // same text as 0.
                    default:
                        dayName = getLiteral(1820);
                        break;
                }
            }
            else if (abbreviate)
            {
                switch (dayNum)
                {
                    case 1:
                        dayName = getLiteral(688);
                        break;
                    case 2:
                        dayName = getLiteral(2243);
                        break;
                    case 3:
                        dayName = getLiteral(2244);
                        break;
                    case 4:
                        dayName = getLiteral(2245);
                        break;
                    case 5:
                        dayName = getLiteral(692);
                        break;
                    case 6:
                        dayName = getLiteral(2246);
                        break;
                    // As in the full table, 0 and out-of-range numbers share this default.
                    default:
                        dayName = getLiteral(2247);
                        break;
                }
            }
            else if (shortAbbreviation)
            {
                switch (dayNum)
                {
                    case 1:
                        dayName = getLiteral(621);
                        break;
                    case 2:
                        dayName = getLiteral(622);
                        break;
                    case 3:
                        dayName = getLiteral(623);
                        break;
                    case 4:
                        dayName = getLiteral(2213);
                        break;
                    case 5:
                        dayName = getLiteral(2214);
                        break;
                    case 6:
                        dayName = getLiteral(2215);
                        break;
                    // Same default rule as the other two tables: 0 and anything outside 1 to 6.
                    default:
                        dayName = getLiteral(627);
                        break;
                }
            }
            else
            {
                dayName = getLiteral(2394);
            }

            return dayName;
        }


        /// <summary>
        /// Returns the workstations document from the offline folder, or a new one holding just an
        /// XML declaration and an empty WORKSTATIONS root when getXMLFromOffline reports failure;
        /// the new document is not saved here, so each caller saves after adding its element.
        /// </summary>
        private static XmlDocument getLocalWorkstationsXML()
        {
            XmlDocument xmlWorkstations = new XmlDocument();

            //---------------------------------------------------------------
            //Loads the WORKSTATIONS.XML
            //---------------------------------------------------------------
            if (!getXMLFromOffline("workstations.xml", ref xmlWorkstations))
            {
                XmlDeclaration xmldecl = xmlWorkstations.CreateXmlDeclaration("1.0", "UTF-8", null);
                // On the fresh document DocumentElement is null, and InsertBefore with a null
                // reference appends, which makes the declaration the first node.
                XmlElement root = xmlWorkstations.DocumentElement;
                xmlWorkstations.InsertBefore(xmldecl, root);

                //Create child node, and add to XML module
                XmlElement root1 = xmlWorkstations.CreateElement(string.Empty, "WORKSTATIONS", string.Empty);
                // The root must be named WORKSTATIONS because every lookup in this class uses the
                // path //WORKSTATIONS/workstation.
                xmlWorkstations.AppendChild(root1);
            }

            return xmlWorkstations;
        }

        /// <summary>
        /// Gets the legacy wsID and wsUUID values from the WINDOWS REGISTRY.
        /// mainly used to migrated users/computers that once had this values in the registry and not on the offline/workstations.xml file
        /// </summary>
        /// <param name="wsID">string variables specifying the wsID value</param>
        /// <param name="wsUUID">string variables specifying the wsUUID value</param>
        private static void getLegacyWSID(ref string wsID, ref string wsUUID)
        {
            // Registry.GetValue returns null when the key or the value is missing, which the
            // checks below rely on instead of catching exceptions.
            string regKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\JALDADOR\\Work Station\\" + _communityID;

            //get the WORK STATION ID
            if (Registry.GetValue(regKey, "ID", null) != null)
            {
                // The cast requires the registry value to be stored as a string; another value
                // type would throw here.
                wsID = (string)Registry.GetValue(regKey, "ID", "");
            }

            //get the WORK STATION UUID
            if (Registry.GetValue(regKey, "UUID", null) != null)
            {
                // A UUID the caller already holds is kept; the registry only fills an empty one.
                if (wsUUID == "")
                {
                    wsUUID = (string)Registry.GetValue(regKey, "UUID", "");
                }
            }

            //if still no UUID, then generate a new one
            if (wsUUID == "")
            {
                // A new uppercase GUID string, 36 characters with hyphens; it is not written to
                // the registry, so the caller has to persist it.
                wsUUID = Guid.NewGuid().ToString().ToUpper();
            }
        }

        /// <summary>
        /// Returns this machine's workstation ID for the current community: first from
        /// workstations.xml, then from legacy registry values, then by asking the server to assign
        /// one; whatever was found is written back to the file so later calls take the first path.
        /// </summary>
        public static string GetWorkStationID()
        {
            XmlDocument xmlWorkstations = new XmlDocument();
            XmlNode nodeWorkstation = null;

            string wsID = "";
            string wsUUID = "";
            string workstationID = "";

            //---------------------------------------------------------------
            //Loads the WORKSTATIONS.XML
            //---------------------------------------------------------------
            xmlWorkstations = getLocalWorkstationsXML();

            // The XPath is built by concatenation, so _communityID must be set before this runs or
            // the lookup matches no element.
            nodeWorkstation = xmlWorkstations.SelectSingleNode("//WORKSTATIONS/workstation[@projectID='" + _communityID + "']");
            if (nodeWorkstation != null)
            {
                // GetAttribute passes the value through encodeString, so these locals hold the
                // processed text rather than the raw attribute.
                wsID = GetAttribute(nodeWorkstation, "wsID", "");
                wsUUID = GetAttribute(nodeWorkstation, "wsUUID", "");
                workstationID = GetAttribute(nodeWorkstation, "workstationID", "");
            }

            //---------------------------------------------------------------
            //No ws.ID found on the WORKSTATIONS.XML, then acquire one from the server
            //---------------------------------------------------------------
            if (wsID == "")
            {
                //first, try to get the legacy values from the windows registry
                getLegacyWSID(ref wsID, ref wsUUID);

                //if still no WS ID then, 
                if (wsID == "")
                {
                    // Reached only when neither the file nor the registry had an ID, so the server
                    // becomes the last source.
                    XmlNode tmpNode = null;

                    // Fills _computerName, which is sent below as the pcName field.
                    GetMachineAndUserNames();

                    string method = "system";
                    string action = "assignWorkstationID.aspx";
                    // Fields are written as name|=|value joined by |&|, for example
                    // uuid|=|6F1C...|&|pcName|=|DESK-01.
                    string attrib = "uuid|=|" + wsUUID + "|&|pcName|=|" + _computerName;
                    string errMsg = "";

                    // When the call fails, wsID stays empty, and the empty ID is still written to
                    // the file below, so the next call tries again.
                    if (saveXMLInServer(method, action, attrib, ref tmpNode, ref errMsg, true))
                    {
                        // The assigned ID is uppercased, matching the uppercase UUID stored next
                        // to it.
                        wsID = GetAttribute(tmpNode, "wsID", "").ToUpper();
                        workstationID = GetAttribute(tmpNode, "workstationID", "");
                    }
                }

                //and save the changes on the WORKSTATIONS.XML file
                if (nodeWorkstation == null)
                {
                    // AppendNode reads pairs written as name^value separated by "][", so this
                    // builds text such as
                    // projectID^5][workstationID^12][wsID^AB][wsUUID^CD][lastPackageID^0, which
                    // yields five attributes with the counter starting at 0.
                    string nodeAtt = "projectID^" + _communityID + "]" +
                                     "[workstationID^" + workstationID + "]" +
                                     "[wsID^" + wsID + "]" +
                                     "[wsUUID^" + wsUUID.ToUpper() + "]" +
                                     "[lastPackageID^0";
                    XmlNode newNode = null;

                    AppendNode(xmlWorkstations, "workstation", nodeAtt, "", ref newNode);
                }
                else
                {
                    // An element that exists but lacked wsID keeps its lastPackageID; only the
                    // three identity attributes are rewritten.
                    SetAttribute(xmlWorkstations, nodeWorkstation, "workstationID", workstationID);
                    SetAttribute(xmlWorkstations, nodeWorkstation, "wsID", wsID);
                    SetAttribute(xmlWorkstations, nodeWorkstation, "wsUUID", wsUUID.ToUpper());
                }

                // The file is written only when wsID was missing at the start; a lookup that finds
                // the ID in the file changes nothing on disk.
                xmlWorkstations.Save(_offlineDir + "workstations.xml");
            }

            // Can be empty when the file, the registry and the server all gave no ID.
            return wsID;
        }
        /// <summary>
        /// childNode is an XPath relative to xmlNode; a null parent or a missing child returns
        /// defaultValue, and a found child returns its trimmed inner text, so a child holding "
        /// Ann " gives "Ann".
        /// </summary>
        public static string GetChildNodeValue(XmlNode xmlNode, string childNode, string defaultValue)
        {
            //return the value of a child node inside of a parent node

            if (xmlNode != null)
            {
                if (xmlNode.SelectSingleNode(childNode) != null)
                {
                    return xmlNode.SelectSingleNode(childNode).InnerText.Trim();
                }
            }
            return defaultValue;
        }
        /// <summary>
        /// The node must not be null because its Attributes are read without a check; a missing
        /// attribute returns defValue unchanged, while a present one returns its value passed
        /// through encodeString.
        /// </summary>
        public static string GetAttribute(XmlNode node, string attribute, string defValue = "")
        {
            if (node.Attributes.GetNamedItem(attribute) != null)
            {
                return encodeString(node.Attributes.GetNamedItem(attribute).Value);
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Asks the server for this visitor's permissions and returns true only when the permission
        /// element for unitID carries approved equal to "1" after trimming; a failed request, a
        /// missing element or a missing attribute all give false.
        /// </summary>
        public static bool isVisitorApproved(string thisOfflineURL, string thisCommunityURL, long visitorID, long unitID)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlNode node = null;

            xmldoc = loadVisitorsPermissions(visitorID, unitID);

            if (xmldoc != null)
            {
                // The path is relative to the document, so the reply root must be
                // VISITORPERMISSIONS for any element to match.
                node = xmldoc.SelectSingleNode("VISITORPERMISSIONS/permission[@unitID='" + unitID + "']");

                if (node != null)
                {
                    return (GetAttribute(node, "approved", "0").Trim() == "1");
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the next package label as the workstation ID, a hyphen and the incremented
        /// counter formatted with PACKAGE_LABEL_FORMAT; with a stored counter of 41, tmpID becomes
        /// 42 and the label ends in 42 in that format.
        /// </summary>
        public static string GetNextPackageID(ref long tmpID)
        {
            tmpID = GetLastPackageID();
            // The increment lives only in tmpID; nothing is saved here, so the stored counter
            // changes only when SetLastPackageID is called with it.
            tmpID += 1;
            // GetWorkStationID may contact the server the first time it runs on a machine, so
            // building a label can block on the network.
            return ALVEVIO_Global.GetWorkStationID() + "-" + tmpID.ToString(PACKAGE_LABEL_FORMAT);
        }

        /// <summary>
        /// Starts from the local counter and replaces it with the server's value when the request
        /// succeeds, even when the server's value is lower.
        /// </summary>
        public static long GetLastPackageIDFromServer()
        {
            long lastID = 0;
            XmlDocument xmlDoc = new XmlDocument();
            string url = "";
            string errMsg = "";

            //try to get the local LAST PACKAGE ID, as this will be at least the minimum
            lastID = ALVEVIO_Global.GetLastPackageID();

            //now get the one fro mthe server
            url = getServerPathString("interfaces/concierge_portal") + "getLastPackageIDFromServer.aspx";
            if (getXMLFromServer(url, ref xmlDoc, false, "", ref errMsg))
            {
                // A successful reply without lastPackageID makes long.Parse throw on the empty
                // default rather than falling back to the local value.
                lastID = long.Parse(ALVEVIO_Global.GetAttribute(xmlDoc.SelectSingleNode("//getLastPackageIDFromServer"), "lastPackageID", ""));
            };

            return lastID;
        }

        /// <summary>
        /// Converts the number to international form and opens the call dialog modally over
        /// callingForm.
        /// </summary>
        public static void makePhoneCall(Form callingForm, string calleeName, string phoneNumber)
        {
            phoneNumber = unformatPhoneNumber(phoneNumber);
            // Numbers already starting with +1, or with any other + prefix, are left alone; a bare
            // number such as 5551234567 becomes +15551234567. A number under two characters after
            // unformatPhoneNumber makes Substring throw.
            if (phoneNumber.Substring(0, 2) != "+1")
            {
                if (phoneNumber.Substring(0, 1) != "+")
                {
                    phoneNumber = "+1" + phoneNumber;
                }
            }

            // The call URL comes from the app setting, with the given address used when the
            // setting is absent.
            string twilioCallURL = getWebConfigAppSetting("TWILIO_CALL_URL", "https://twiliodataprovider.example/");
            // "now" adds the current time so each call URL is different. DateTime.Now is formatted
            // in the local culture and is URL-encoded.
            string uRL = twilioCallURL + "?PhoneNumber=" + Uri.EscapeDataString(phoneNumber) + "&now=" + Uri.EscapeDataString(DateTime.Now.ToString());
            // The dialog gets the full URL plus the name and number to show; Close runs after
            // ShowDialog returns, once the user has dismissed it.
            frmTwilioCall frm = new frmTwilioCall(uRL, calleeName, phoneNumber);
            frm.ShowDialog(callingForm);
            frm.Close();
        }

        /// <summary>
        /// Stores lastID as the counter of this community's workstation element, creating the
        /// element with empty identity attributes when it does not exist yet, and saves the file.
        /// </summary>
        public static void SetLastPackageID(long lastID)
        {
            XmlDocument xmlWorkstations = new XmlDocument();
            XmlNode nodeWorkstation = null;

            //---------------------------------------------------------------
            //Loads the WORKSTATIONS.XML
            //---------------------------------------------------------------
            xmlWorkstations = getLocalWorkstationsXML();

            nodeWorkstation = xmlWorkstations.SelectSingleNode("//WORKSTATIONS/workstation[@projectID='" + _communityID + "']");

            //create the node if needed
            if (nodeWorkstation == null)
            {
                // Same name^value][ format as in GetWorkStationID; only lastPackageID carries a
                // value, so a later GetWorkStationID fills in the identity attributes on this
                // element.
                string nodeAtt = "projectID^" + _communityID + "]" +
                                 "[workstationID^]" +
                                 "[wsID^]" +
                                 "[wsUUID^]" +
                                 "[lastPackageID^" + lastID;
                XmlNode newNode = null;

                AppendNode(xmlWorkstations, "workstation", nodeAtt, "", ref newNode);
            }
            else
            {
                SetAttribute(xmlWorkstations, nodeWorkstation, "lastPackageID", lastID.ToString());
            }

            xmlWorkstations.Save(_offlineDir + "workstations.xml");
        }

        /// <summary>
        /// Reads the package counter from workstations.xml; when it is 0 or absent, falls back to
        /// the legacy registry value and copies that into the file.
        /// </summary>
        public static long GetLastPackageID()
        {
            XmlDocument xmlWorkstations = new XmlDocument();
            XmlNode nodeWorkstation = null;
            long lastID = 0;

            //---------------------------------------------------------------
            //Loads the WORKSTATIONS.XML
            //---------------------------------------------------------------
            xmlWorkstations = getLocalWorkstationsXML();

            nodeWorkstation = xmlWorkstations.SelectSingleNode("//WORKSTATIONS/workstation[@projectID='" + _communityID + "']");
            if (nodeWorkstation != null)
            {
                // long.Parse throws if the stored attribute is not a whole number; a missing
                // attribute uses the "0" default.
                lastID = long.Parse(GetAttribute(nodeWorkstation, "lastPackageID", "0"));
            }

            if (lastID == 0)
            {
                //---------------------------------------------------------------
                //get the last LAST PACKGAE ID value on the WINDWLOWS REGISTRY (legacy values)
                //---------------------------------------------------------------
                string regKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\JALDADOR\\Work Station\\" + _communityID + "\\Deliveries";
                // With a default given, GetValue returns "0" when only the value is missing but
                // null when the key itself is missing, so this check only skips a missing key.
                if (Registry.GetValue(regKey, "Last Package ID", "0") != null)
                {
                    // The cast requires a string-typed registry value; a DWORD value would fail
                    // here.
                    lastID = long.Parse((string)Registry.GetValue(regKey, "Last Package ID", "0"));
                }

                //and save the changes on the WORKSTATIONS.XML file
                if (nodeWorkstation == null)
                {
                    string nodeAtt = "projectID^" + _communityID + "]" +
                                     "[workstationID^]" +
                                     "[wsID^]" +
                                     "[wsUUID^]" +
                                     "[lastPackageID^" + lastID;
                    XmlNode newNode = null;

                    AppendNode(xmlWorkstations, "workstation", nodeAtt, "", ref newNode);
                }
                else
                {
                    SetAttribute(xmlWorkstations, nodeWorkstation, "lastPackageID", lastID.ToString());
                }

                // The file is written on every call while the counter is still 0, including when
                // the registry also gave 0.
                xmlWorkstations.Save(_offlineDir + "workstations.xml");
            }

            return lastID;
        }

        /// <summary>
        /// Replaces every character outside validChars with a space and trims the ends; with
        /// allowCrLf the carriage return and line feed are kept as well.
        /// </summary>
        public static string RemoveNonPrintableChars(string originalString, Boolean allowCrLf)
        {
            // Only the listed letters, digits, punctuation and the space pass; accented capitals
            // such as É, tabs and symbols such as ! are replaced.
            string validChars = @"ABCDEFGHIJKLMNOPQRSTUVWXYZÑabcdefghijklmnopqrstuvwxyzñáéíóú0123456789();:,.+-*_/\&$@#% ";

            string result = "";
            string tmpCad = "";

            if (allowCrLf)
            {
                for (int i = 0; i < originalString.Length; i++)
                {
                    tmpCad = originalString.Substring(i, 1);

                    // Trace with allowCrLf true: "Hi!\r\nÉl" gives "Hi \r\n l", since ! and É
                    // become spaces while the line break stays.
                    if (tmpCad != "\n" && tmpCad != "\r")
                    {
                        if (validChars.IndexOf(tmpCad) == -1)
                        {
                            tmpCad = " ";
                        }
                    }
                    result += tmpCad;
                }
            }
            else
            {
                for (int i = 0; i < originalString.Length; i++)
                {
                    tmpCad = originalString.Substring(i, 1);

                    // Without allowCrLf the same input gives "Hi    l": the !, the \r, the \n and
                    // the É each become one space, and Trim only removes outer spaces.
                    if (validChars.IndexOf(tmpCad) == -1)
                    {
                        tmpCad = " ";
                    }
                    result += tmpCad;
                }
            }

            return result.Trim();
        }

        /// <summary>
        /// Moves a new photo from the temp graphics folder into the graphics folder, then reloads
        /// it into the picture box and fits it to the panel.
        /// </summary>
        public static void replaceAndLoadNewPhoto(string imageDirectory, string photoFileName, PictureBox picPhoto, Panel pnlPhoto)
        {
            // The parameterless Load reads the image from the box's ImageLocation; the image is
            // then cleared and the box resized before the files are touched.
            picPhoto.Load();
            picPhoto.Image = null;
            resizePhoto(picPhoto, pnlPhoto);

            string imageFileDir = getLocalDirString("graphics\\" + imageDirectory);
            string imageFileDirTmp = getLocalDirString("temp\\graphics\\" + imageDirectory);

            // Copy then delete acts as a move that overwrites the destination; any failure is
            // swallowed, so the reload below shows whatever file is already at the destination.
            try
            {
                System.IO.File.Copy(imageFileDirTmp + photoFileName, imageFileDir + photoFileName, true);
                System.IO.File.Delete(imageFileDirTmp + photoFileName);
            }
            catch { }


            // AutoSize lets the box take the image's natural size, which resizePhoto uses as the
            // aspect ratio.
            picPhoto.SizeMode = PictureBoxSizeMode.AutoSize;
            // Load throws if no file exists at the destination path.
            picPhoto.Load(imageFileDir + photoFileName);
            resizePhoto(picPhoto, pnlPhoto);
        }
        /// <summary>
        /// Scales the picture to the panel's height while keeping its aspect ratio, and centers it
        /// horizontally.
        /// </summary>
        public static void resizePhoto(PictureBox photo, Panel container)
        {
            int width = 0;

            // A zero height skips the division, leaving width 0 and placing the empty box at the
            // panel's middle.
            if (photo.Height > 0)
            {
                // Integer arithmetic: a 400x300 picture in a 600x150 panel gives width 400*150/300
                // = 200, and Left below becomes (600-200)/2 = 200.
                width = (photo.Width * container.Height) / photo.Height;
            }

            photo.SizeMode = PictureBoxSizeMode.StretchImage;
            photo.Height = container.Height;
            photo.Width = width;
            photo.Left = (container.Width - width) / 2;
        }

        /// <summary>
        /// Creates an element with attributes, CDATA children and optional grouped CDATA children
        /// from delimited strings, places it in the document and returns it through newNode; the
        /// return value is true on every path.
        /// </summary>
        public static bool AppendNode(XmlDocument doc, string nodeName, string strAtt, string strCData, ref XmlNode newNode,
                                      string strSubCData = "", XmlNode appendBefore = null)
        {
            //Add the XML Node to the Document

            string xmlFile = doc.BaseURI.Substring(doc.BaseURI.LastIndexOf(@"/") + 1);

            // xmlFile above is the text after the last slash of BaseURI, so a document loaded from
            // .../offline/workstations.xml gives workstations.xml; a document with no BaseURI
            // gives an empty name because LastIndexOf returns -1 and Substring(0) of "" is "".
            XmlNode node;
            XmlNode cDataNode;
            string[] strSplit;
            string[] arrSplit;
            XmlNode subNode;

            bool createMultipleNodes = false;
            XmlNode lastNode = null;

            string[] arrNodeSplit = { "/" };
            // A name with slashes is treated as a path under the root; every segment, the last one
            // included, is made to exist, so "a/b" makes sure ROOT/a and ROOT/a/b exist.
            if (nodeName.IndexOf("/") > -1)
            {
                createMultipleNodes = true;
                string[] arrNodeName = nodeName.Split(arrNodeSplit, StringSplitOptions.RemoveEmptyEntries);
                XmlNode tmpNode;

                // The root name comes from the first element in document order, which is the
                // document element.
                string rootName = doc.SelectSingleNode("//*").Name;
                string docPath = "";
                for (int i = 0; i <= arrNodeName.GetUpperBound(0); i++)
                {
                    docPath += "/" + arrNodeName[i];
                    // Checks each growing path in turn, //ROOT/a then //ROOT/a/b, reusing what
                    // exists and creating what does not.
                    if (doc.SelectSingleNode("//" + rootName + docPath) == null)
                    {
                        if (lastNode == null)
                        {
                            lastNode = doc.CreateElement(arrNodeName[i]);
                            // A missing first level is attached under the root; later missing
                            // levels go under the element reached so far.
                            doc.DocumentElement.AppendChild(lastNode);
                        }
                        else
                        {
                            tmpNode = doc.CreateElement(arrNodeName[i]);
                            lastNode.AppendChild(tmpNode);
                            lastNode = tmpNode;
                        }
                        // The document is saved after each created level, using the same file name
                        // as the final save.
                        doc.Save(_offlineDir + xmlFile);
                    }
                    else
                    {
                        lastNode = doc.SelectSingleNode("//" + rootName + docPath);
                    }
                }

                // The new element takes the last segment's name and, because that segment was
                // ensured above, is placed inside it: "a/b" produces ROOT/a/b/b.
                nodeName = arrNodeName[arrNodeName.GetUpperBound(0)];
            }

            node = doc.CreateElement(nodeName);

            string[] arrNodeSplit2 = { "][" };
            string[] arrNodeSplit3 = { "^" };
            // Attributes come as name^value pairs separated by "][", for example id^7][name^Gate;
            // an empty strAtt gives no pairs because of RemoveEmptyEntries.
            strSplit = strAtt.Split(arrNodeSplit2, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i <= strSplit.GetUpperBound(0); i++)
            {
                arrSplit = strSplit[i].Split(arrNodeSplit3, StringSplitOptions.RemoveEmptyEntries);
                // A pair like name^ splits to one part, and a value containing ^ splits to three;
                // both cases set the attribute to an empty string.
                if (arrSplit.GetUpperBound(0) == 1)
                {
                    SetAttribute(doc, node, arrSplit[0], arrSplit[1]);
                }
                else
                {
                    SetAttribute(doc, node, arrSplit[0], "");
                }
            }

            // strCData uses the same pair format, but each pair becomes a child element holding a
            // CDATA section; callers passing "" get no children.
            strSplit = strCData.Split(arrNodeSplit2, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i <= strSplit.GetUpperBound(0); i++)
            {
                arrSplit = strSplit[i].Split(arrNodeSplit3, StringSplitOptions.RemoveEmptyEntries);
                cDataNode = doc.CreateElement(arrSplit[0]);
                if (arrSplit.GetUpperBound(0) == 1)
                {
                    cDataNode.AppendChild(doc.CreateCDataSection(arrSplit[1]));
                }
                else
                {
                    cDataNode.AppendChild(doc.CreateCDataSection(""));
                }
                node.AppendChild(cDataNode);
            }

            if (strSubCData != "")
            {
                string[] arrNodeSplit5 = { "]][[" };
                // Each block between "]][[" becomes a grouped child; a block without "^^" makes
                // IndexOf return -1 and Substring throw.
                string[] arrSubCData = strSubCData.Split(arrNodeSplit5, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i <= arrSubCData.GetUpperBound(0); i++)
                {
                    // Each block is "subName^^fields", and blocks are separated by "]][[". The
                    // name is the text before "^^", and the skip of name length + 2 passes over
                    // "^^". The text here only describes what the code computes.
                    string nodeSubName = arrSubCData[i].Substring(0, arrSubCData[i].IndexOf("^^"));
                    arrSubCData[i] = arrSubCData[i].Substring(nodeSubName.Length + 2);
                    subNode = doc.CreateElement(nodeSubName);
                    // After the name is cut off, the rest is parsed like strCData, so
                    // note^^text^hi][by^ann yields <note><text> and <by> children with CDATA
                    // content.
                    strSplit = arrSubCData[i].Split(arrNodeSplit2, StringSplitOptions.RemoveEmptyEntries);
                    for (int ii = 0; ii <= strSplit.GetUpperBound(0); ii++)
                    {
                        arrSplit = strSplit[ii].Split(arrNodeSplit3, StringSplitOptions.RemoveEmptyEntries);
                        cDataNode = doc.CreateElement(arrSplit[0]);
                        if (arrSplit.GetUpperBound(0) == 1)
                        {
                            cDataNode.AppendChild(doc.CreateCDataSection(arrSplit[1]));
                        }
                        else
                        {
                            cDataNode.AppendChild(doc.CreateCDataSection(""));
                        }
                        subNode.AppendChild(cDataNode);
                    }
                    node.AppendChild(subNode);
                }
            }

            // Path-style names attach under the last path element, plain names under the root;
            // appendBefore must be a child of that same parent, or InsertBefore throws.
            if (createMultipleNodes)
            {
                if (appendBefore != null)
                {
                    lastNode.InsertBefore(node, appendBefore);
                }
                else
                {
                    lastNode.AppendChild(node);
                }
            }
            else
            {
                if (appendBefore != null)
                {
                    doc.DocumentElement.InsertBefore(node, appendBefore);
                }
                else
                {
                    doc.DocumentElement.AppendChild(node);
                }
            }

            // The document is saved after an append when it has a file behind it, so callers that
            // also call Save write the file twice.
            if (xmlFile != "")
            {
                doc.Save(_offlineDir + xmlFile);
            }

            // Callers get the inserted element through newNode, for example to set more attributes
            // with SetAttribute.
            newNode = node;

            return true;
        }
        /// <summary>
        /// Updates the attribute when it exists or creates it through doc otherwise; the change
        /// stays in memory until the caller saves.
        /// </summary>
        public static void SetAttribute(XmlDocument doc, XmlNode node, string attribute, string value)
        {
            if (node.Attributes.GetNamedItem(attribute) != null)
            {
                node.Attributes.GetNamedItem(attribute).Value = value;
            }
            else
            {
                XmlAttribute _newAtt = doc.CreateAttribute(attribute);
                _newAtt.Value = value;
                node.Attributes.Append(_newAtt);
            }
        }
        /// <summary>
        /// Sets the text of the child element named cdata as a CDATA section, creating the element
        /// when missing, then saves the document to _offlineDir when it has a file name.
        /// </summary>
        public static void SetCData(XmlDocument doc, XmlNode node, string cdata, string value)
        {
            string xmlFile = doc.BaseURI.Substring(doc.BaseURI.LastIndexOf(@"/") + 1);

            XmlNode _newNode;
            XmlCDataSection cData;

            if (node.SelectSingleNode(cdata) != null)
            {
                // The child's first node is cast to a CDATA section, so a child whose first node
                // is plain text or an element throws InvalidCastException.
                cData = (XmlCDataSection)node.SelectSingleNode(cdata).FirstChild;

                if (cData != null)
                {
                    cData.Value = value;
                }
                else
                {
                    // An existing child with no content gets a new CDATA section instead of a
                    // value update.
                    node.SelectSingleNode(cdata).AppendChild(doc.CreateCDataSection(value));
                }
            }
            else
            {
                _newNode = doc.CreateElement(cdata);
                _newNode.AppendChild(doc.CreateCDataSection(value));
                node.AppendChild(_newNode);
            }

            if (xmlFile != "")
            {
                doc.Save(_offlineDir + xmlFile);
            }

            _newNode = null;
            cData = null;
        }


        //-----------------------------------------
        //--This Procedure gets the Machine and User Name.
        //--It is Public and stores both in the class fields
        //-----------------------------------------
        public static void GetMachineAndUserNames()
        {

            // Both values go into static fields; GetWorkStationID reads _computerName when it asks
            // the server for an ID.
            _computerName = Environment.MachineName;
            _machineLoggedUserName = Environment.UserName;
        }

        /// <summary>
        /// Scans the menu subkeys under the current user's registry and fills the ref outputs from
        /// the first enabled entry whose ordinal equals thisMenuItem; when none matches, the
        /// outputs keep their incoming values and false is returned.
        /// </summary>
        public static bool getMenuItem(int thisMenuItem, ref string menuCaption, ref long menuCaptionID, ref string menuTarget, ref string menuType, ref iconImage menuIcon, ref bool openMenuItem)
        {
            bool result = false;
            int thisOrdinal = 0;
            int enabled = 0;

            // OpenSubKey returns null when the menu key is missing, and no menu item is found then.
            RegistryKey thisRegKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\JALDADOR\\Belsatix\\Main Menu");
            if (thisRegKey == null)
            {
                // A missing menu key means there is no configured menu, so false is returned
                // without touching the outputs.
                return result;
            }
            foreach (string subKeyName in thisRegKey.GetSubKeyNames())
            {
                RegistryKey thisRegSubKey = thisRegKey.OpenSubKey(subKeyName);
                if (thisRegSubKey != null)
                {
                    foreach (string valueName in thisRegSubKey.GetValueNames())
                    {
                        // Values are read by name; Convert.ToInt32 turns a missing value into 0,
                        // so an entry without an ordinal only matches thisMenuItem 0.
                        thisOrdinal = Convert.ToInt32(thisRegSubKey.GetValue("ordinal"));
                        enabled = Convert.ToInt32(thisRegSubKey.GetValue("enabled"));

                        if (thisOrdinal == thisMenuItem && enabled == 1)
                        {
                            menuCaptionID = long.Parse(thisRegSubKey.GetValue("captionID").ToString());
                            menuCaptionID = menuCaptionID == 1805 ? TASK_DELIVERIES : menuCaptionID;   //if the task id is 1805 (but 5 years ago), this is a new depoists option. Then change it to the actual 4569
                            menuCaption = getLiteral(menuCaptionID);
                            menuTarget = Convert.ToString(thisRegSubKey.GetValue("target"));
                            menuType = Convert.ToString(thisRegSubKey.GetValue("type"));

                            // URL items point into the server: target reports/list.aspx becomes
                            // _serverURL + version4/reports/list.aspx?fromBO=1.
                            if (menuType.ToLower() == "url")
                            {
                                menuTarget = _serverURL + "version4/" + menuTarget + "?fromBO=1";
                            }

                            //if icon not blank then get the enum value in the iconImage definition another way the return type of
                            //this method should their default value ... which is 'none'
                            if (Convert.ToString(thisRegSubKey.GetValue("icon")) != "")
                            {
                                // The icon text is parsed case-insensitively into iconImage; a
                                // name not in that enum throws ArgumentException.
                                menuIcon = (iconImage)Enum.Parse(typeof(iconImage), Convert.ToString(thisRegSubKey.GetValue("icon")), true);
                            }

                            result = true;
                            break;
                        }
                        // This break ends the value loop after its first pass, so each subkey is
                        // checked once; a subkey with no values at all is never checked.
                        break;
                    }
                }

                if (result)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Downloads fileOrigin to fileDestination and reports success as true; any exception, such
        /// as a 404 or a bad path, returns false.
        /// </summary>
        public static bool downloadFile(string fileOrigin, string fileDestination)
        {
            WebClient wcWeb = new WebClient();
            try
            {
                wcWeb.DownloadFile(fileOrigin, fileDestination);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Requests directions from the gate to the unit at _serverURL directly, not through
        /// getServerPathString, and returns the first direction's text, or an empty string when the
        /// request fails.
        /// </summary>
        public static string getDirectionsForUnitID(long gateID, long unitID)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode railNode = null;
            string reply = "";
            string errMsg = "";

            string method = _serverURL + "system/getDirections.aspx?gateID=" + gateID + "&unitID=" + unitID;
            if (getXMLFromServer(method, ref xmlDoc, false, "", ref errMsg))
            {
                // A successful reply lacking getDirections/address/direction leaves railNode null,
                // and the next line throws.
                railNode = xmlDoc.SelectSingleNode("//getDirections/address/direction");
                reply = railNode.InnerText;
            }

            return reply;
        }

        /// <summary>
        /// Loads the SMS URL and sender from app settings only while either is empty, so once both
        /// are set later calls just return true.
        /// </summary>
        public static bool getSMSVariables()
        {
            if (SMS_URL == "" || SMS_FROM == "")
            {
                SMS_URL = getWebConfigAppSetting("SMS_URL", "");
                SMS_FROM = getWebConfigAppSetting("SMS_FROM", "");
                if (SMS_FROM != "")
                    SMS_FROM = getWebConfigAppSetting("SMS_From", "");
                // A URL-encoded plus sign in either case becomes a real one, so %2B15551234567
                // becomes +15551234567.
                SMS_FROM = SMS_FROM.Replace("%2B", "+");
                SMS_FROM = SMS_FROM.Replace("%2b", "+");
            }

            return SMS_URL != "" && SMS_FROM != "";
        }

        /// <summary>
        /// Only the registry value "1" enables printed directions; missing or non-numeric values
        /// are treated as "0".
        /// </summary>
        public static bool getStationPrintsDirections()
        {
            string stationPrintsDirections = "0";

            stationPrintsDirections = getAppRegistry("Gates", "Station Prints Directions", "0");
            if (!IsNumeric(stationPrintsDirections))
            {
                stationPrintsDirections = "0";
            }

            return stationPrintsDirections == "1";
        }

        /// <summary>
        /// Returns the default gate ID from the registry, using 0 when the value is missing or
        /// fails IsNumeric.
        /// </summary>
        public static long getDefaultGateID()
        {
            string defaultGateID = "";

            defaultGateID = getAppRegistry("Gates", "Default Gate ID", "0");
            if (!IsNumeric(defaultGateID))
            {
                defaultGateID = "0";
            }

            return long.Parse(defaultGateID);
        }


        /// <summary>
        /// Empties the folder under the app directory but keeps the folder itself;
        /// getLocalDirString creates it first if missing.
        /// </summary>
        public static void deleteLocalFiles(string folder)
        {
            DirectoryInfo directory = new DirectoryInfo(getLocalDirString(folder));

            //---------------------------------------------------------------
            //DELETE ANY FILES INSIDE THE FOLDER
            //---------------------------------------------------------------
            try
            {
                // A failure on one file stops the remaining files of this loop, but the subfolder
                // pass below still runs because it has its own try.
                foreach (FileInfo file in directory.EnumerateFiles())
                {
                    file.Delete();
                }
            }
            catch { }

            //---------------------------------------------------------------
            //DELETE ANY SUBDIRS INSIDE THE FOLDER
            //---------------------------------------------------------------
            try
            {
                foreach (DirectoryInfo file in directory.EnumerateDirectories())
                {
                    // Delete(true) removes each subfolder with everything inside it.
                    file.Delete(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies with overwrite and returns true on success; other exception types such as
        /// UnauthorizedAccessException are not caught and reach the caller.
        /// </summary>
        public static bool fileCopy(string sourceFile, string destinationFile)
        {
            try
            {
                System.IO.File.Copy(sourceFile, destinationFile, true);
                return true;
            }
            catch (IOException ex)
            {
                // When the IOException message mentions " used ", the copy is retried through the
                // shell copy command, and true is returned once that process exits, whatever its
                // exit code.
                if (ex.Message.ToLower().Contains(" used "))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.RedirectStandardOutput = true;
                        p.StartInfo.FileName = @"cmd.exe";
                        // Quotes are removed from both paths before each is wrapped in quotes, so
                        // a path with spaces stays one argument.
                        p.StartInfo.Arguments = @"/C copy """ + sourceFile.Replace("\"", "") + @""" """ + destinationFile.Replace("\"", "") + @"""";
                        p.Start();
                        p.WaitForExit();
                        p.Close();
                    }
                    return true;
                }

                return false;
            }
        }

        public static string getLocalDirString(string subDir)
        {
            string tmp = "";

            if (!subDir.Contains(_mainAppDir))
            {
                tmp = _mainAppDir + subDir.Replace("/", @"\");
            }
            else
            {
                tmp = subDir.Replace("/", @"\");
            }

            if (tmp != "")
            {
                if (tmp.Substring(tmp.Length - 1, 1) != @"\")
                {
                    tmp = tmp + @"\";
                }
            }

            //make sure this dir exists beforeh handing it in to the caller
            //if it doesn't, then create it!
            checkIfDirExists(tmp);

            return tmp;
        }

        /// <summary>
        /// Builds a server URL from the current multi-community URL, or _serverURL when that is
        /// empty, plus subPath with backslashes turned into slashes and a trailing slash.
        /// </summary>
        public static string getServerPathString(string subPath)
        {
            string tmpStr = getCurrentMultiCommunityURL();

            string tmp = (tmpStr == "" ? _serverURL : tmpStr) + subPath.Replace(@"\", "/");

            // interfaces\concierge_portal becomes base + interfaces/concierge_portal/, so callers
            // can append a page name directly.
            if (tmp.Substring(tmp.Length - 1, 1) != "/")
            {
                tmp = tmp + "/";
            }

            return tmp;
        }


        /// <summary>
        /// Deletes one file from a folder under the app directory; a missing file is skipped and
        /// any error is swallowed.
        /// </summary>
        public static void deleteLocalFile(string folder, string fileName)
        {
            string fileDirectory = getLocalDirString(folder);
            DirectoryInfo directory = new DirectoryInfo(fileDirectory);

            try
            {
                // The DirectoryInfo converts to the path string it was built from, which ends in a
                // backslash, so adding fileName gives the full file path.
                if (System.IO.File.Exists(directory + fileName))
                {
                    try { System.IO.File.Delete(directory + fileName); }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes files matching Belsatix*.msi from the user's Downloads folder; there is no try
        /// here, so a locked file throws to the caller.
        /// </summary>
        public static void deleteV4Installer()
        {
            string downloadFolder = KnownFolders.GetPath(KnownFolder.Downloads);
            DirectoryInfo directory = new DirectoryInfo(downloadFolder);

            //---------------------------------------------------------------
            //DELETE ANY FILES INSIDE THE FOLDER
            //---------------------------------------------------------------
            foreach (FileInfo file in directory.EnumerateFiles("Belsatix*.msi"))
            {
                file.Delete();
            }
        }

        //downloads those text files from the server and saves them to the offline folder
        public static void getUserDevicesXML()
        {
            // The static document is replaced before loading, so a failed load leaves it empty
            // rather than holding the old data.
            xmlUserDevices = new XmlDocument();
            string thisMethod = "";
            string errMsg = "";

            thisMethod = ALVEVIO_Global.getServerPathString("system") + "getMobileDevices.aspx";
            if (_isServerOK)
            {
                getXMLFromServer(thisMethod, ref xmlUserDevices, true, "getMobileDevices.xml", ref errMsg);
            }
            else
            {
                // Offline, a missing or unreadable cached file is ignored and xmlUserDevices stays
                // empty.
                try { getXMLFromOffline("getMobileDevices.xml", ref xmlUserDevices); } catch { }
            }
        }

        /// <summary>
        /// Cetsos un texto la ExTENSION DE UN ARCHIVO, Ejemplo : getExtension(C:\Documenta\wrd.doc) -- salida= .doc
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string getExtension(string fileName)
        {
            // Returns the text from the first dot, not the last: report.v2.docx gives .v2.docx,
            // and a name with no dot gives "".
            if (fileName.IndexOf(".") > -1)
            {
                return fileName.Substring(fileName.IndexOf("."));
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// For each community in the registry, downloads the named template and one variant per
        /// complex into the templates folder, prefixing each file with the community ID and keeping
        /// a .bak copy.
        /// </summary>
        public static void downloadTemplate(string templateName)
        {
            string fileDestination = "";
            string fileOrigin = "";
            string urlname = "";

            int totalCommunities = 0;
            long communityID = 0;
            int totalComplex = 0;
            long complexID = 0;
            string communityURL = "";
            string ext = "";


            string tmpTemplateName = "";
            checkIfDirExists(getLocalDirString("templates"));

            // int.Parse and long.Parse in this method throw if a registry count or ID is not
            // numeric.
            totalCommunities = int.Parse(getAppRegistry("Community", "Total Communities", "1"));
            for (int i = 1; i <= totalCommunities; i++)
            {
                communityID = long.Parse(getAppRegistry("Community\\" + i, "Community ID", "0"));
                communityURL = getAppRegistry("Community\\" + i, "Community URL", "").Trim();
                totalComplex = int.Parse(getAppRegistry("Community\\" + i, "Total Complexes", "1"));

                // Communities with no ID or no URL are skipped together with their complexes.
                if (communityID > 0 && communityURL != "")
                {
                    urlname = (communityURL + "services/templates/" + templateName).Replace(@"\", "/");

                    //DOWNLOAD COMMUNITY TEMPLATE
                    fileDestination = getLocalDirString("templates") + communityID + "_" + templateName;
                    ext = getExtension(templateName);
                    fileOrigin = getLocalDirString("templates") + communityID + "_" + templateName.Replace(ext, ".bak");

                    // The current file is copied to the .bak path first, and the download then
                    // overwrites that .bak path.
                    if (System.IO.File.Exists(fileDestination))
                    {
                        System.IO.File.Copy(fileDestination, fileOrigin, true);
                    }

                    // Only a successful download replaces the destination with the fresh .bak
                    // copy; on failure the destination is left in place.
                    if (downloadFile(urlname, fileOrigin))
                    {
                        if (System.IO.File.Exists(fileDestination))
                        {
                            System.IO.File.Delete(fileDestination);
                        }
                        System.IO.File.Copy(fileOrigin, fileDestination, true);
                    }

                    //DOWNLOAD COMPLEX TEMPLATES
                    for (int ii = 1; ii <= totalComplex; ii++)
                    {
                        complexID = long.Parse(getAppRegistry("Community\\" + i + "\\" + ii, "complexID", "0"));
                        // The complex variant puts the complex ID before the extension:
                        // receipt.rtf with complex 12 becomes receipt_12.rtf, stored as
                        // 7_receipt_12.rtf.
                        tmpTemplateName = templateName.Replace(ext, "") + "_" + complexID + ext;

                        urlname = (communityURL + "services/templates/" + tmpTemplateName).Replace(@"\", "/");

                        fileDestination = getLocalDirString("templates") + communityID + "_" + tmpTemplateName;
                        ext = getExtension(tmpTemplateName);
                        fileOrigin = getLocalDirString("templates") + communityID + "_" + tmpTemplateName.Replace(ext, ".bak");

                        if (System.IO.File.Exists(fileDestination))
                        {
                            System.IO.File.Copy(fileDestination, fileOrigin, true);
                        }

                        if (downloadFile(urlname, fileOrigin))
                        {
                            if (System.IO.File.Exists(fileDestination))
                            {
                                System.IO.File.Delete(fileDestination);
                            }
                            System.IO.File.Copy(fileOrigin, fileDestination, true);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Adds one combobox entry per visitor type from the server, with its typeID as the value,
        /// then selects the first entry.
        /// </summary>
        public static void loadVisitorTypeList(ComboBox thisList)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNodeList curNodes = null;
            string method = "";
            string errMsg = "";

            method = getServerPathString("interfaces/concierge_portal") + "getVisitorsType.aspx";
            if (getXMLFromServer(method, ref xmlDoc, true, "xmlVisitorTypes", ref errMsg))
            {
                curNodes = xmlDoc.SelectNodes("//getVisitorsType/visitorType");

                foreach (XmlNode curNode in curNodes)
                {
                    // Entries are added to whatever the list already holds; a missing typeID
                    // becomes 0.
                    thisList.Items.Add(new item(GetAttribute(curNode, "type", ""), long.Parse(GetAttribute(curNode, "typeID", "0"))));
                }
            }

            //finally, select the 1st item on the combobox lits
            if (thisList.Items.Count > 0)
            {
                // The first entry is selected even when the request failed, as long as the list
                // already had items.
                thisList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the server's permission document for the visitor and unit, or null when the
        /// request fails, which isVisitorApproved checks for.
        /// </summary>
        public static XmlDocument loadVisitorsPermissions(long visitorID, long unitID)
        {
            string method = "";
            string errMsg = "";
            XmlDocument xmldoc = new XmlDocument();

            method = getServerPathString("interfaces/concierge_portal") + "getVisitorsPermissions.asp?" + "visitorID=" + visitorID + "&" +
                                                                                       "unitID=" + unitID;
            if (getXMLFromServer(method, ref xmldoc, false, "", ref errMsg))
            {
                return xmldoc;
            };

            return null;
        }

        /// <summary>
        /// Returns up to four entry dates of the visitor at this unit, one per line, or a notice
        /// when there is no data or the server is unavailable.
        /// </summary>
        public static string getLast4Entries(long unitID, long visitorID)
        {
            string retVal = "";

            if (_isServerOK)
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNodeList curNodes = null;
                string method = "";
                string inDate = "";
                string outDate = "";
                int rows = 0;
                string errMsg = "";

                method = getServerPathString("interfaces/concierge_portal") + "getVisitorLog.asp?" + "visitorID=" + visitorID;
                if (getXMLFromServer(method, ref xmlDoc, false, "", ref errMsg))
                {
                    // Only log entries for this unit are scanned, and entries whose in and out
                    // values are equal are skipped.
                    curNodes = xmlDoc.SelectNodes("VISITORLOG/log[@unitID='" + unitID + "']");
                    foreach (XmlNode curNode in curNodes)
                    {
                        inDate = GetAttribute(curNode, "in", "");
                        outDate = GetAttribute(curNode, "out", "");

                        if (inDate != outDate)
                        {
                            rows++;
                            retVal += inDate + System.Environment.NewLine;
                        }

                        // Stops once four dates have been collected.
                        if (rows >= 4)
                        {
                            break;
                        }
                    }
                }

                // With no rows the result is a localized message; with one to three rows a notice
                // line follows, so two dates give date1, newline, date2, newline, blank line,
                // notice.
                if (rows == 0)
                {
                    retVal = getLiteral(3870); //no data available
                }
                else if (rows < 4)
                {
                    retVal += System.Environment.NewLine + "No more data avaiable...";
                }
            }
            else
            {
                retVal = "No avialable when working offline!";
            }

            return retVal;
        }

        //Gets the weekdays and converts its values to names of weekdays
        //Example: var weekday days as a string --> ret: "0,1,2,3,4,5,6" as "Sunday,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday"
        public static string getDays(string strDays, string litEveryday = "")
        {
            // Turns a comma list of day numbers into day names joined by ", ", or into litEveryday
            // when the list has seven entries.
            string[] arrDays;
            string ret = "";
            int thisIndex = 0;
            string tmpDay = "";

            arrDays = strDays.Split(",".ToCharArray());
            ret = "";
            // Only the count is checked, so seven entries of any numbers, repeats included, give
            // litEveryday.
            if (arrDays.GetUpperBound(0) == 6 && litEveryday != "")
            {
                ret = litEveryday;
            }
            else
            {
                for (int i = 0; i <= arrDays.GetUpperBound(0); i++)
                {
                    // An empty strDays splits into one empty string, and int.Parse throws on it.
                    thisIndex = int.Parse(arrDays[i]);
                    tmpDay = getWeekdayName(thisIndex);
                    // Each name is prefixed with ", ", so "1,3" first builds ", name1, name3".
                    ret = ret + ", " + tmpDay;
                }
            }

            ret = ret.Trim();
            // Drops the leading comma and trims, giving "name1, name3".
            if (ret.Substring(0, 1) == ",")
            {
                ret = ret.Substring(1).Trim();
            }

            if (ret.Length > 0)
            {
                if (ret.Substring(ret.Length - 1, 1) == ",")
                {
                    ret = ret.Substring(0, ret.Length - 1).Trim();
                }
            }

            return ret;
        }

        /// <summary>
        /// Fills xmlUserNotifications from the cached offline file unless loadServerData is true or
        /// that file is missing; otherwise it asks the server when it is reachable and falls back
        /// to the offline file, swallowing any error.
        /// </summary>
        public static void loadXMLUserNotificationsData(bool loadServerData = false)
        {
            string method = getServerPathString("system") + "getUserNotification.aspx";
            string errMsg = "";

            // The document is replaced before loading, so a failed load leaves it empty.
            xmlUserNotifications = new XmlDocument();
            if (!loadServerData && System.IO.File.Exists(_offlineDir + "getUserNotification.xml"))
            {
                getXMLFromOffline("getUserNotification.xml", ref xmlUserNotifications);
            }
            else
            {
                if (_isServerOK)
                {
                    getXMLFromServer(method, ref xmlUserNotifications, true, "getUserNotification.xml", ref errMsg);
                }
                else
                {
                    try { getXMLFromOffline("getUserNotification.xml", ref xmlUserNotifications); } catch { }
                }
            }
        }

        //--------------------------------------------------------------------
        //Masks a Driver's License Number based on a pre-specified Mask
        //--------------------------------------------------------------------
        public static string maskDriversLicense(string license, string mask)
        {
            // Replaces every digit or letter except the last four with mask, keeping other
            // characters such as dashes; AB-123456 with * becomes **-**3456, and a license of four
            // characters or fewer is returned unchanged.
            string original = "";
            string c = "";
            string dlLetters = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ";


            if (license.Length > 4)
            {
                for (int i = 0; i < license.Length - 4; i++)
                {
                    c = license.Substring(i, 1);
                    if (IsNumeric(c))
                    {
                        // mask is inserted as given, so a two-character mask makes the result
                        // longer than the input.
                        c = mask;
                    }
                    else if (dlLetters.IndexOf(c.ToUpper()) > -1)
                    {
                        c = mask;
                    }
                    original += c;
                }
                original += license.Substring(license.Length - 4);
            }
            else
            {
                original = license;
            }

            return original;
        }

    } //end class
}
