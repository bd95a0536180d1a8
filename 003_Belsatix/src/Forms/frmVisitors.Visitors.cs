/*
 * Builds the visitor grid for a unit, or for a common-area location when the unit ID is negative.
 * loadVisitorsList merges up to five XML sources into one fresh binding list: pre-authorized
 * one-time visitors (units only), registered visitors, pre-authorized staff, pre-authorized
 * service providers and, when parking passes are used, parking-pass guests. The first four come
 * from the server, or from offline files while _isServerOK is false; the guests come only from the
 * server. Registered visitors get their type label from getVisitorType, which uses getDays and can
 * turn an expired recurrent visitor into a one-time one. lvwVisitors_CurrentRowChanged then sets
 * the action buttons, the photo and the log-in/log-out mode for the chosen row.
 */
namespace Belsatix.Forms {
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using OBRADEX_Controls;
    using static OBRADEX_Controls.ControlsCode;
    using Belsatix.Classes;
    using Telerik.WinControls.UI;
    using Telerik.WinControls;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.Linq;
    using System.Drawing.Imaging;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom;
    using System.Net.NetworkInformation;
    using System.CodeDom.Compiler;
    using Telerik.WinControls.Primitives;
    using AForge.Video.DirectShow;
    using Microsoft.Web.WebView2.WinForms;
    using System.Net.Http;

    public partial class frmVisitors : Form {

        /// <summary>
        /// Rebuilds visitorItemsList from scratch and binds it to lvwVisitors, so rows from an
        /// earlier unit never remain. Each source section fills the same set of local variables,
        /// builds one visitor per XML node and adds it in order: pre-authorized new visitors,
        /// visitors, staff, providers, then guests. When searchVisitorID is positive, the matching
        /// row is selected afterwards.
        /// </summary>
        public void loadVisitorsList(long unitID, long searchVisitorID = 0) {

            // The action buttons stay disabled while the list reloads and are enabled again only
            // at the end, and only if a row ends up selected.
            btnLogVisitorIn.Enabled = false;
            btnDeniedEntry.Enabled = false;
            btnVisitorLogs.Enabled = false;
            btnQRCode.Enabled = false;
            transparentBG.Visible = false;

            XmlDocument xmlCells = new XmlDocument();
            XmlNodeList xmlVisitorNodes = null;

            // A zero or negative unitID falls back to lastUnitID. A negative result means a
            // location: for example, unitID 0 with lastUnitID -12 makes every later query and
            // filter use location 12 through Math.Abs.
            long nUnitID = (unitID > 0 ? unitID : lastUnitID);
            long nVisitorID = 0;
            string sName = "";
            string sLastName = "";
            string sDriversLicense = "";
            string sVehicle1 = "";
            string sVehicle3 = "";
            string sContactPhone = "";
            bool sVisitorIn = false;
            string sVisiting = " --- ";
            string sLoggedInBy = "";
            string sRelationship = "";
            bool isEntranceAllowed = false;
            string sAllowEntranceMsg = "";
            bool allowReceivePackages = false;
            string sVisitorType = "";
            bool isPreauthorizedUnit = true;
            string sNotes = "";
            string sPreAuthorizedNames = "";
            bool isServiceProvider = true;
            string dbServiceProvider = "";
            long dbStaffID = 0;
            bool loadedFromProvider = false;
            string dbLoaderName = "";
            int nAccessType = 0;
            int nRecurrence = 0;
            string sWhen = "";
            // 1900-01-01 serves as the "no date" value. It matches the "190001010000" defaults
            // passed to getDateFromXMLDate below and the Year == 1900 approval test. Because day
            // and month are both 01, the parse does not depend on the day/month order.
            DateTime datFrom = DateTime.Parse("01/01/1900");
            DateTime datTo = DateTime.Parse("01/01/1900");
            DateTime datUntil = DateTime.Parse("01/01/1900");
            bool isNotApproved = false;
            int nVisitorParkingDuration = 0;
            XmlNode xmlParkingPassNode = null;
            string sParkingPass = "";
            string xmlVisitorsPath = "";
            string strQuery = "";
            string sErrorMessage = "";
            // Captured once and passed to getVisitorType as the comparison date, so every row is
            // judged for expiry against the same moment.
            DateTime dateVisitorLastLogIn = DateTime.Now;

            visitorItemsList = new BindingList<Classes.visitor>();

            // Pre-authorized new visitors exist only for real units. For a location (zero or
            // negative ID) this section is skipped entirely.
            if(nUnitID > 0) {
                if(!ALVEVIO_Global._isServerOK) {
                    ALVEVIO_Global.getXMLFromOffline("getPreauthorizeNewVisitors.xml", ref xmlCells);
                    xmlVisitorsPath = "PreAuthorizeVisitorsList";
                } else {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getPreauthorizeNewVisitors.aspx?unitID=" + nUnitID;
                    ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlCells, false, "", ref sErrorMessage);
                    xmlVisitorsPath = "PreAuthorizeVisitorsList";
                }
                // The XPath keeps only visitor nodes whose unitID attribute equals the unit. An
                // offline file holding several units is narrowed the same way as a server reply.
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/visitor[@unitID='" + nUnitID + "']");
                foreach(XmlNode xmlVisitorNode in xmlVisitorNodes) {

                    // Every field is reset before each node, so a value read for one visitor
                    // cannot leak into the next record.
                    nVisitorID = 0;
                    sName = "";
                    sLastName = "";
                    sDriversLicense = "";
                    sVehicle1 = "";
                    sVehicle3 = "";
                    sContactPhone = "";
                    sVisitorIn = false;
                    sVisiting = " --- ";
                    sLoggedInBy = "";
                    sRelationship = "";
                    isEntranceAllowed = false;
                    sAllowEntranceMsg = "";
                    allowReceivePackages = false;
                    sVisitorType = "";
                    isPreauthorizedUnit = true;
                    sNotes = "";
                    sPreAuthorizedNames = "";
                    // Rows from this section are not providers. The outer initial value of true is
                    // overwritten here before any record is built.
                    isServiceProvider = false;
                    dbServiceProvider = "";
                    dbStaffID = 0;
                    loadedFromProvider = false;
                    dbLoaderName = "";
                    nAccessType = 0;
                    nRecurrence = 0;
                    sWhen = "";
                    datFrom = DateTime.Parse("01/01/1900");
                    datTo = DateTime.Parse("01/01/1900");
                    datUntil = DateTime.Parse("01/01/1900");
                    isNotApproved = false;
                    nVisitorParkingDuration = 0;
                    xmlParkingPassNode = null;
                    sParkingPass = "";

                    nVisitorID = long.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "visitorID", "0"));
                    // Only the exact value "1" allows entry. A missing attribute defaults to "0"
                    // and therefore gives the do-not-open message.
                    isEntranceAllowed = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "allowEntranceWithoutMyPresence", "0") == "1";
                    sAllowEntranceMsg = (isEntranceAllowed ? lit_OpenUnit : lit_DoNotOpenUnit);
                    sName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "name", "");
                    sLastName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "lastname", "");
                    sRelationship = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "relationship", "");
                    dbLoaderName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "preAuthorizeBy", "");
                    // The label is the one-time literal, followed by " - ", the pre-authorized-by
                    // literal, ": " and the preAuthorizeBy name when one is present. Otherwise it
                    // is the one-time literal alone.
                    sVisitorType = lit_OneTimeVisitor + (dbLoaderName != "" ? " - " + lit_PreauthorizedBy + ": " + dbLoaderName : "");
                    sNotes = (xmlVisitorNode.SelectSingleNode("note") != null ? xmlVisitorNode.SelectSingleNode("note").InnerText.Trim() : "");
                    // A non-empty note is appended as " - note", so the grid shows it inside the
                    // visitor type column as well as in sNotes.
                    sVisitorType += (sNotes != "" ? " - " + sNotes : "");
                    visitorItemsList.Add(new Classes.visitor(nVisitorID, sName, sLastName, sDriversLicense, sVehicle3, sVehicle1, sContactPhone, sVisitorIn, sVisiting, sLoggedInBy, sRelationship, isEntranceAllowed, sAllowEntranceMsg, allowReceivePackages, sVisitorType, sNotes, isPreauthorizedUnit, dbLoaderName, isServiceProvider, dbServiceProvider, dbStaffID, loadedFromProvider, sPreAuthorizedNames, nAccessType, nRecurrence, sWhen, isNotApproved, datFrom, datTo, datUntil, false, nVisitorParkingDuration, xmlParkingPassNode, sParkingPass, 0));
                }
            }

            // Offline mode first tries the all-visitors file under root VISITORSLIST. Only if that
            // load reports failure does it use the per-unit file under root getVisitorsByUnit.
            if(!ALVEVIO_Global._isServerOK) {
                if(ALVEVIO_Global.getXMLFromOffline("getXMLAllVisitors.xml", ref xmlCells)) {
                    xmlVisitorsPath = "VISITORSLIST";
                } else {
                    ALVEVIO_Global.getXMLFromOffline("getVisitorsByUnit.xml", ref xmlCells);
                    xmlVisitorsPath = "getVisitorsByUnit";
                }
            } else {
                // Online, a positive ID queries the unit endpoint. Otherwise the common-areas
                // endpoint is queried with the absolute value as locationID. xmlVisitorsPath must
                // match the root element each reply uses.
                if(nUnitID > 0) {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getVisitorsByUnit.aspx?unitID=" + nUnitID;
                    xmlVisitorsPath = "getVisitorsByUnit";
                } else {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getVisitorsByCommonAreas.aspx?locationID=" + Math.Abs(nUnitID);
                    xmlVisitorsPath = "getVisitorsByCommonAreas";
                }
                ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlCells, false, "", ref sErrorMessage);
            }

            // Units filter on the unitID attribute, while locations filter on an attribute named
            // location, not locationID as in the staff and provider sections.
            if(nUnitID > 0) {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/visitor[@unitID='" + nUnitID + "']");
            } else {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/visitor[@location='" + Math.Abs(nUnitID) + "']");
            }
            foreach(XmlNode xmlVisitorNode in xmlVisitorNodes) {

                nVisitorID = 0;
                sName = "";
                sLastName = "";
                sDriversLicense = "";
                sVehicle1 = "";
                sVehicle3 = "";
                sContactPhone = "";
                sVisitorIn = false;
                sVisiting = " --- ";
                sLoggedInBy = "";
                sRelationship = "";
                isEntranceAllowed = false;
                sAllowEntranceMsg = "";
                allowReceivePackages = false;
                sVisitorType = "";
                // Left false here and decided later from the preauthorizedUnits attribute, once
                // the unit ID is known to match.
                isPreauthorizedUnit = false;
                sNotes = "";
                sPreAuthorizedNames = "";
                isServiceProvider = true;
                dbServiceProvider = "";
                dbStaffID = 0;
                loadedFromProvider = false;
                dbLoaderName = "";
                nAccessType = 0;
                nRecurrence = 0;
                sWhen = "";
                datFrom = DateTime.Parse("01/01/1900");
                datTo = DateTime.Parse("01/01/1900");
                datUntil = DateTime.Parse("01/01/1900");
                isNotApproved = false;
                nVisitorParkingDuration = 0;
                xmlParkingPassNode = null;
                sParkingPass = "";
                // Registered visitors are never providers. The earlier reset to true in this block
                // is overridden before any use.
                isServiceProvider = false;

                isEntranceAllowed = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "allowEntranceWithoutMyPresence", "0") == "1";
                sAllowEntranceMsg = (isEntranceAllowed ? lit_OpenUnit : lit_DoNotOpenUnit);
                allowReceivePackages = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "allowReceivePackages", "0") == "1";
                nVisitorID = long.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "visitorID", "0"));
                // accessType and recurrence default to 0 when absent. getVisitorType then labels
                // the row as a one-time visitor with no recurrence text.
                nAccessType = int.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "accessType", "0"));
                nRecurrence = int.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "recurrence", "0"));
                sWhen = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "when", "0").Trim();
                // Missing from, to and accessUntil attributes all fall back to the 1900 value. A
                // recurrent visitor with no accessUntil therefore counts as already expired in
                // getVisitorType unless it is flagged as unapproved.
                datFrom = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "from", "190001010000"), false);
                datTo = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "to", "190001010000"), true);
                datUntil = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "accessUntil", "190001010000"), true);
                sPreAuthorizedNames = "";
                // A company child element, when present, becomes the pre-authorized names shown
                // for the row. Otherwise the authorizedByName value is used further down.
                if(xmlVisitorNode.SelectSingleNode("company") != null) {
                    sPreAuthorizedNames = xmlVisitorNode.SelectSingleNode("company").InnerText.Trim();
                }
                // Without an approved attribute, a visitor is pending only when accessUntil is
                // missing (year 1900) and the building needs approval. With the attribute, a value
                // of 0 combined with blnVisitorsNeedApproval makes it pending.
                if((xmlVisitorNode.Attributes.GetNamedItem("approved") == null)) {
                    isNotApproved = (datUntil.Year == 1900 && blnVisitorsNeedApproval);
                } else {
                    isNotApproved = (int.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "approved", "0")) == 0 && blnVisitorsNeedApproval);
                }
                // nAccessType is passed by ref because getVisitorType can reset it to 0. That
                // changed value, not the XML one, is what gets stored in the visitor record.
                // sAllowEntranceMsg is replaced only for access type 2.
                getVisitorType(ref nAccessType, nRecurrence, sWhen, nUnitID, nVisitorID, isNotApproved, dateVisitorLastLogIn, datFrom, datTo, datUntil, ref sVisitorType, ref sAllowEntranceMsg);
                xmlParkingPassNode = null;
                // A parking-pass lookup happens only when the building uses passes and the pass
                // data was already loaded globally. Otherwise the row gets no pass node and no
                // pass text.
                if(blnUsesVisitorParkingPasses && ALVEVIO_Global.blnVisitorParkingPassesLoaded) {
                    xmlParkingPassNode = ALVEVIO_Global.getParkingPassNodeForVisitorID(nVisitorID);
                    if(xmlParkingPassNode != null) {
                        // Passes whose parkingDate is earlier than now are ignored, so only
                        // current or upcoming passes add text to the label.
                        if(ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlParkingPassNode, "parkingDate", "190001010000"), false) >= DateTime.Now) {
                            // When the pass carries no duration attribute, the duration defaults
                            // to 2.
                            nVisitorParkingDuration = int.Parse(ALVEVIO_Global.GetAttribute(xmlParkingPassNode, "duration", "2"));
                            // For multi-day access (datFrom and datUntil on different calendar
                            // dates), the pass date is included in the text. For single-day access
                            // it is left out.
                            if(datFrom.ToString("MM/dd/yyyy") != datUntil.ToString("MM/dd/yyyy")) {
                                // A duration above 22 is divided by 24 and paired with literal
                                // 1657; otherwise it is shown unchanged with literal 1665. For
                                // example, 48 is shown as 2 with literal 1657, and 6 is shown as 6
                                // with literal 1665.
                                sParkingPass = ALVEVIO_Global.getLiteral(4527) + " " + ALVEVIO_Global.getLiteral(1846).ToLower() + " " + ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlParkingPassNode, "parkingDate", "190001010000"), false).ToString("MM/dd/yyyy") + " " + ALVEVIO_Global.getLiteral(1846).ToLower() + " " + (nVisitorParkingDuration > 22 ? nVisitorParkingDuration / 24 : nVisitorParkingDuration) + " " + (nVisitorParkingDuration > 22 ? ALVEVIO_Global.getLiteral(1657).ToLower() : ALVEVIO_Global.getLiteral(1665).ToLower());
                            } else {
                                sParkingPass = ALVEVIO_Global.getLiteral(4527) + " " + ALVEVIO_Global.getLiteral(1846).ToLower() + " " + (nVisitorParkingDuration > 22 ? nVisitorParkingDuration / 24 : nVisitorParkingDuration) + " " + (nVisitorParkingDuration > 22 ? ALVEVIO_Global.getLiteral(1657).ToLower() : ALVEVIO_Global.getLiteral(1665).ToLower());
                            }
                            // The pass text goes right after the first " - " so it sits next to
                            // the base type. For example, "A - B" becomes "A - PASS - B", while a
                            // label with no separator becomes "A - PASS".
                            if(sVisitorType.IndexOf(" - ") > -1) {
                                sVisitorType = sVisitorType.Substring(0, sVisitorType.IndexOf(" - ") + 3) + sParkingPass + " - " + sVisitorType.Substring(sVisitorType.IndexOf(" - ") + 3);
                            } else {
                                sVisitorType += " - " + sParkingPass;
                            }
                        }
                    }
                }

                sVisitorIn = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "visitorIn", "0") == "1";
                if(sVisitorIn) {
                    sVisiting = lit_Visiting + " " + ALVEVIO_Global.GetAttribute(xmlVisitorNode, "visiting", "");
                    sLoggedInBy = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "loggedInBy", "").ToLower();
                    // The logged-in-by name is lowercased first. An empty value becomes
                    // lit_NotAvailable, so a visitor on the premises always shows a logged-in-by
                    // line.
                    sLoggedInBy = lit_LoggedInBy + ": " + (sLoggedInBy == "" ? lit_NotAvailable : sLoggedInBy);
                } else {
                    sVisiting = lit_NotInPremises;
                    sLoggedInBy = "";
                }
                sName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "name", "");
                sLastName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "lastname", "");
                // The license number is passed through maskDriversLicense with "*" before it
                // reaches the list, so the grid never holds the raw value.
                sDriversLicense = ALVEVIO_Global.maskDriversLicense(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "license", ""), "*");
                sVehicle1 = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "vehicle1", "");
                sVehicle3 = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "vehicle3", "");
                sContactPhone = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "contactPhone", "");
                dbLoaderName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "authorizedByName", "");
                // A non-empty authorizedByName appends " - " plus the one-time and
                // pre-authorized-by literals to the label built by getVisitorType and the pass
                // insertion.
                sVisitorType += (dbLoaderName != "" ? " - " + lit_OneTimeVisitor + " - " + lit_PreauthorizedBy + ": " + dbLoaderName : "");
                sNotes = "";
                if(xmlVisitorNode.SelectSingleNode("notes") != null) {
                    sNotes = xmlVisitorNode.SelectSingleNode("notes").InnerText.Trim();
                }
                sPreAuthorizedNames = (sPreAuthorizedNames != "" ? sPreAuthorizedNames : dbLoaderName);
                // The unit ID is wrapped in carets before the search, so it matches only a whole
                // entry. For example, "^12^34^" matches unit 34 but not unit 3 or unit 4.
                isPreauthorizedUnit = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "preauthorizedUnits", "").IndexOf("^" + nUnitID + "^") > -1;
                visitorItemsList.Add(new Classes.visitor(nVisitorID, sName, sLastName, sDriversLicense, sVehicle3, sVehicle1, sContactPhone, sVisitorIn, sVisiting, sLoggedInBy, sRelationship, isEntranceAllowed, sAllowEntranceMsg, allowReceivePackages, sVisitorType, sNotes, isPreauthorizedUnit, dbLoaderName, isServiceProvider, dbServiceProvider, dbStaffID, loadedFromProvider, sPreAuthorizedNames, nAccessType, nRecurrence, sWhen, isNotApproved, datFrom, datTo, datUntil, false, nVisitorParkingDuration, xmlParkingPassNode, sParkingPass, 0));
            }

            // Pre-authorized staff use the same reply root whether the data is offline or online.
            // Online, units and locations differ only in the query string.
            if(!ALVEVIO_Global._isServerOK) {
                ALVEVIO_Global.getXMLFromOffline("getPreauthorizeStaff.xml", ref xmlCells);
                xmlVisitorsPath = "getPreAuthorizeStaff";
            } else {
                if(nUnitID > 0) {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getPreauthorizeStaff.aspx?unitID=" + nUnitID;
                } else {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getPreauthorizeStaff.aspx?locationID=" + Math.Abs(nUnitID);
                }
                xmlVisitorsPath = "getPreAuthorizeStaff";
                ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlCells, false, "", ref sErrorMessage);
            }

            // Staff nodes are named preAuthorize and filtered on locationID for locations. This
            // differs from the visitor section's location attribute.
            xmlVisitorNodes = null;
            if(nUnitID > 0) {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/preAuthorize[@unitID='" + nUnitID + "']");
            } else {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/preAuthorize[@locationID='" + Math.Abs(nUnitID) + "']");
            }
            foreach(XmlNode xmlVisitorNode in xmlVisitorNodes) {

                nVisitorID = 0;
                sName = "";
                sLastName = "";
                sDriversLicense = "";
                sVehicle1 = "";
                sVehicle3 = "";
                sContactPhone = "";
                sVisitorIn = false;
                sVisiting = " --- ";
                sLoggedInBy = "";
                sRelationship = "";
                isEntranceAllowed = false;
                sAllowEntranceMsg = "";
                allowReceivePackages = false;
                sVisitorType = "";
                isPreauthorizedUnit = false;
                sNotes = "";
                sPreAuthorizedNames = "";
                isServiceProvider = true;
                dbServiceProvider = "";
                dbStaffID = 0;
                loadedFromProvider = false;
                dbLoaderName = "";
                nAccessType = 0;
                nRecurrence = 0;
                sWhen = "";
                datFrom = DateTime.Parse("01/01/1900");
                datTo = DateTime.Parse("01/01/1900");
                datUntil = DateTime.Parse("01/01/1900");
                isNotApproved = false;
                nVisitorParkingDuration = 0;
                xmlParkingPassNode = null;
                sParkingPass = "";

                // Staff rows keep isServiceProvider true from the reset and never allow entrance.
                // Their label is the vendor literal followed by " - " and the serviceProvider
                // attribute.
                nVisitorID = long.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "visitorID", "0"));
                sAllowEntranceMsg = lit_DoNotOpenUnit;
                sVisitorType = lit_PreauthorizedVendor;
                sName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "name", "");
                sLastName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "lastname", "");
                sDriversLicense = ALVEVIO_Global.maskDriversLicense(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "license", ""), "*");
                // A missing staffID attribute defaults to 0.
                dbStaffID = long.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "staffID", "0"));
                dbServiceProvider = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "serviceProvider", "");
                sVisitorType = sVisitorType + " - " + dbServiceProvider;

                visitorItemsList.Add(new Classes.visitor(nVisitorID, sName, sLastName, sDriversLicense, sVehicle3, sVehicle1, sContactPhone, sVisitorIn, sVisiting, sLoggedInBy, sRelationship, isEntranceAllowed, sAllowEntranceMsg, allowReceivePackages, sVisitorType, sNotes, isPreauthorizedUnit, dbLoaderName, isServiceProvider, dbServiceProvider, dbStaffID, loadedFromProvider, sPreAuthorizedNames, nAccessType, nRecurrence, sWhen, isNotApproved, datFrom, datTo, datUntil, false, nVisitorParkingDuration, xmlParkingPassNode, sParkingPass, 0));
            }


            // Service providers form the fourth section. Each provider node becomes one row with
            // only a name, the provider text and an optional note.
            if(!ALVEVIO_Global._isServerOK) {
                ALVEVIO_Global.getXMLFromOffline("getPreauthorizeServiceProvider.xml", ref xmlCells);
                xmlVisitorsPath = "getPreAuthorizeServiceProvider";
            } else {
                if(nUnitID > 0) {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getPreauthorizeServiceProvider.aspx?unitID=" + nUnitID;
                } else {
                    strQuery = ALVEVIO_Global.getServerPathString("modules/concierge") + "getPreauthorizeServiceProvider.aspx?locationID=" + Math.Abs(nUnitID);
                }
                ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlCells, false, "", ref sErrorMessage);
                xmlVisitorsPath = "getPreAuthorizeServiceProvider";
            }

            xmlVisitorNodes = null;
            if(nUnitID > 0) {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/provider[@unitID='" + nUnitID + "']");
            } else {
                xmlVisitorNodes = xmlCells.SelectNodes("//" + xmlVisitorsPath + "/provider[@locationID='" + Math.Abs(nUnitID) + "']");
            }
            foreach(XmlNode xmlVisitorNode in xmlVisitorNodes) {

                nVisitorID = 0;
                sName = "";
                sLastName = "";
                sDriversLicense = "";
                sVehicle1 = "";
                sVehicle3 = "";
                sContactPhone = "";
                sVisitorIn = false;
                sVisiting = " --- ";
                sLoggedInBy = "";
                sRelationship = "";
                isEntranceAllowed = false;
                sAllowEntranceMsg = "";
                allowReceivePackages = false;
                sVisitorType = "";
                isPreauthorizedUnit = false;
                sNotes = "";
                sPreAuthorizedNames = "";
                isServiceProvider = true;
                dbServiceProvider = "";
                dbStaffID = 0;
                // loadedFromProvider is set only in this section, which marks rows that came from
                // the provider list rather than from staff or visitors.
                loadedFromProvider = true;
                dbLoaderName = "";
                nAccessType = 0;
                nRecurrence = 0;
                sWhen = "";
                datFrom = DateTime.Parse("01/01/1900");
                datTo = DateTime.Parse("01/01/1900");
                datUntil = DateTime.Parse("01/01/1900");
                isNotApproved = false;
                nVisitorParkingDuration = 0;
                xmlParkingPassNode = null;
                sParkingPass = "";

                sAllowEntranceMsg = lit_DoNotOpenUnit;
                sVisitorType = lit_PreauthorizedVendor;
                // The row ID comes from serviceProviderID instead of visitorID. The provider name
                // fills both sName and dbServiceProvider, and the last name stays empty.
                nVisitorID = long.Parse(ALVEVIO_Global.GetAttribute(xmlVisitorNode, "serviceProviderID", ""));
                sName = ALVEVIO_Global.GetAttribute(xmlVisitorNode, "serviceProvider", "");
                dbServiceProvider = sName;
                if(xmlVisitorNode.SelectSingleNode("note") != null) {
                    sNotes = xmlVisitorNode.SelectSingleNode("note").InnerText.Trim();
                }

                visitorItemsList.Add(new Classes.visitor(nVisitorID, sName, sLastName, sDriversLicense, sVehicle3, sVehicle1, sContactPhone, sVisitorIn, sVisiting, sLoggedInBy, sRelationship, isEntranceAllowed, sAllowEntranceMsg, allowReceivePackages, sVisitorType, sNotes, isPreauthorizedUnit, dbLoaderName, isServiceProvider, dbServiceProvider, dbStaffID, loadedFromProvider, sPreAuthorizedNames, nAccessType, nRecurrence, sWhen, isNotApproved, datFrom, datTo, datUntil, false, nVisitorParkingDuration, xmlParkingPassNode, sParkingPass, 0));
            }

            // Guests with parking passes are read only from the server, under the system path and
            // with parkingPass=1. Even in offline mode this section makes a server call.
            if(blnUsesVisitorParkingPasses) {
                XmlDocument xmlGetUserGuests = new XmlDocument();
                XmlNodeList xmlUserNodes = null;
                strQuery = ALVEVIO_Global.getServerPathString("system") + "getUnitGuests.aspx?unitID=" + nUnitID + "&parkingPass=1";
                sErrorMessage = "";
                // Guests are added only when getXMLFromServer reports success. On failure this
                // section adds nothing and sErrorMessage is left as that call set it.
                if(ALVEVIO_Global.getXMLFromServer(strQuery, ref xmlGetUserGuests, false, "", ref sErrorMessage)) {
                    // The filter keeps only user nodes inside the unit's usersList whose userType
                    // is 3 and whose profileID is 4.
                    xmlUserNodes = xmlGetUserGuests.SelectNodes("//usersList[@unitID='" + nUnitID + "']/user[@userType='3'][@profileID='4']");
                    foreach(XmlNode xmlUserNode in xmlUserNodes) {

                        nVisitorID = 0;
                        sName = "";
                        sLastName = "";
                        sDriversLicense = "";
                        sVehicle1 = "";
                        sVehicle3 = "";
                        sContactPhone = "";
                        sVisitorIn = false;
                        sVisiting = " --- ";
                        sLoggedInBy = "";
                        sRelationship = "";
                        isEntranceAllowed = false;
                        sAllowEntranceMsg = "";
                        allowReceivePackages = false;
                        sVisitorType = "";
                        isPreauthorizedUnit = false;
                        sNotes = "";
                        sPreAuthorizedNames = "";
                        isServiceProvider = false;
                        dbServiceProvider = "";
                        dbStaffID = 0;
                        loadedFromProvider = false;
                        dbLoaderName = "";
                        nAccessType = 0;
                        nRecurrence = 0;
                        sWhen = "";
                        datFrom = DateTime.Parse("01/01/1900");
                        datTo = DateTime.Parse("01/01/1900");
                        datUntil = DateTime.Parse("01/01/1900");
                        isNotApproved = false;
                        nVisitorParkingDuration = 0;
                        xmlParkingPassNode = null;
                        sParkingPass = "";

                        // The userID is negated, so guest rows carry negative IDs when userID is
                        // positive. The selection search below only looks for positive IDs and
                        // never selects a guest.
                        nVisitorID = -long.Parse(ALVEVIO_Global.GetAttribute(xmlUserNode, "userID", "0"));
                        datFrom = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlUserNode, "leaseBegins", "190001010000"), false);
                        datTo = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(xmlUserNode, "contractEndingDate", "190001010000"), true);
                        // A lease start in year 5000 marks a permanent guest. Otherwise, a lease
                        // that starts and ends on the same calendar day shows "only on" that date,
                        // and any other lease shows a from–until range.
                        if(datFrom.Year == 5000) {
                            sVisitorType = lit_Permanent;
                        } else if(datFrom.Year == datTo.Year && datFrom.Month == datTo.Month && datFrom.Day == datTo.Day) {
                            sVisitorType = lit_Guest + lit_OnlyOn + datFrom.ToString("MM/dd/yyyy");
                        } else {
                            sVisitorType = lit_Guest + lit_From + datFrom.ToString("MM/dd/yyyy") + lit_Until + datTo.ToString("MM/dd/yyyy");
                        }
                        sName = ALVEVIO_Global.GetAttribute(xmlUserNode, "name", "");
                        sLastName = ALVEVIO_Global.GetAttribute(xmlUserNode, "lastName", "");
                        // Guests show the open-unit message, although isEntranceAllowed stays
                        // false for them.
                        sAllowEntranceMsg = lit_OpenUnit;
                        sContactPhone = ALVEVIO_Global.GetAttribute(xmlUserNode, "phone", "");
                        // The contact number falls back from phone to cellPhone to officeTel,
                        // using the first non-empty one.
                        if(sContactPhone == "") {
                            sContactPhone = ALVEVIO_Global.GetAttribute(xmlUserNode, "cellPhone", "");
                            if(sContactPhone == "") {
                                sContactPhone = ALVEVIO_Global.GetAttribute(xmlUserNode, "officeTel", "");
                            }
                        }
                        // Guest rows are the only ones built with true in the position after
                        // datUntil. Every other section passes false there.
                        visitorItemsList.Add(new Classes.visitor(nVisitorID, sName, sLastName, sDriversLicense, sVehicle3, sVehicle1, sContactPhone, sVisitorIn, sVisiting, sLoggedInBy, sRelationship, isEntranceAllowed, sAllowEntranceMsg, allowReceivePackages, sVisitorType, sNotes, isPreauthorizedUnit, dbLoaderName, isServiceProvider, dbServiceProvider, dbStaffID, loadedFromProvider, sPreAuthorizedNames, nAccessType, nRecurrence, sWhen, isNotApproved, datFrom, datTo, datUntil, true, nVisitorParkingDuration, xmlParkingPassNode, sParkingPass, 0));
                    }
                }
            }


            // Binding replaces whatever the grid showed before with the combined list, in section
            // order.
            lvwVisitors.DataSource = visitorItemsList;

            // The first row whose visitorID cell equals searchVisitorID becomes both selected and
            // current, and the search stops there. When nothing matches, the selection is left
            // unchanged.
            if(searchVisitorID > 0) {
                foreach(GridViewRowInfo retRow in lvwVisitors.Rows) {
                    if((long)retRow.Cells["visitorID"].Value == searchVisitorID) {
                        retRow.IsSelected = true;
                        retRow.IsCurrent = true;
                        break;
                    }
                }
            }

            // All four action buttons share one rule: they are enabled only when the grid has at
            // least one selected row after binding and the optional search.
            btnLogVisitorIn.Enabled = lvwVisitors.SelectedRows.Count > 0;
            btnDeniedEntry.Enabled = lvwVisitors.SelectedRows.Count > 0;
            btnVisitorLogs.Enabled = lvwVisitors.SelectedRows.Count > 0;
            btnQRCode.Enabled = lvwVisitors.SelectedRows.Count > 0;

        }


        /// <summary>
        /// Builds the visitor-type label from the access type, approval state and dates, writing it
        /// through retVisitorType. It may also change retAllowEntrance (type 2) and the caller's
        /// access type (expired recurrent becomes 0). serverDate is the moment the caller captured
        /// for the whole list.
        /// </summary>
        private void getVisitorType(ref int dbVisitorAccessType, int dbRecurrence, string dbWhen, long unitID, long visitorID,
                bool isNotApproved, DateTime serverDate, DateTime datFrom, DateTime datTo, DateTime datUntil, ref string retVisitorType, ref string retAllowEntrance)
        {

            // Negative access types are treated as their absolute value. Because the parameter is
            // ref, the caller's copy is normalised too.
            dbVisitorAccessType = Math.Abs(dbVisitorAccessType);
            if(dbVisitorAccessType == 0) { // accessType is ACCESSTYPE_ONETIMEVISITOR
                retVisitorType = ALVEVIO_Global.getLiteral(2509);
            } else if(dbVisitorAccessType == 2) { // accessType is ACCESSTYPE_ALLOW
                // For type 2 the uppercased literal replaces both the entrance message and the
                // type label, so both columns show the same text.
                retAllowEntrance = ALVEVIO_Global.getLiteral(1715).ToUpper();
                retVisitorType = retAllowEntrance;
            } else if (dbVisitorAccessType == 3) { // accessType is ACCESSTYPE_MAILPACKAGES
                retVisitorType = ALVEVIO_Global.getLiteral(2065);
                // A pending-approval suffix is appended only for mail-package visitors and for the
                // recurrent branch below. Types 0 and 2 show no pending state.
                if (isNotApproved) // Esta pendiente de aprobación el visitante
                    retVisitorType += " - " + ALVEVIO_Global.getLiteral(3514);
            }
            else { // accessType is ACCESSTYPE_RECURRENT
                // Every access type other than 0, 2 and 3 lands here, including 1 and any value
                // above 3.
                retVisitorType = ALVEVIO_Global.getLiteral(4132);
                if(isNotApproved) { // Esta pendiente de aprobación el visitante
                    retVisitorType += " - " + ALVEVIO_Global.getLiteral(3514);
                } else {
                    // An approved recurrent visitor whose accessUntil is before serverDate is
                    // relabelled as a one-time visitor. For example, accessUntil left at the 1900
                    // default with the visitor approved ends up here with access type 0.
                    if(datUntil < serverDate) { // Si es itinerante, y ya paso la fecha de vencimiento, se convierte a visitante único
                        retVisitorType = ALVEVIO_Global.getLiteral(2509); // 2509, "Visitante Único"
                        dbVisitorAccessType = 0;
                    } else {
                        // Recurrence 0 and 1 add nothing. The other cases append " - " plus their
                        // text to the recurrent literal.
                        switch(dbRecurrence) {
                            case 0: // recurrence is NEVER
                                break;
                            case 1: // recurrence is DAILY
                                break;
                            case 2: // recurrence is MONTHLY
                                // The monthly text uses the day of datFrom. For example, a start
                                // on March 15 appends " - " plus literal 2220 and " 15".
                                retVisitorType += " - " + ALVEVIO_Global.getLiteral(2220) + " " + datFrom.Day;
                                break;
                            case 3: // recurrence is WEEKLY
                                retVisitorType += " - " + ALVEVIO_Global.getLiteral(2071);
                                break;
                            case 4: // recurrence is YEARLY
                                retVisitorType += " - " + ALVEVIO_Global.getLiteral(1714);
                                break;
                            case 5: // recurrence is SELECTEDDAYS
                                // For selected days the label gets literal 2085 and the day names
                                // from getDays. An empty when value adds nothing at all.
                                retVisitorType += (dbWhen != "" ? " - " + ALVEVIO_Global.getLiteral(2085) + " " + getDays(dbWhen) : "");
                                break;
                        } //switch (dbRecurrence) {
                        // A time window is added only when the start time is not midnight and the
                        // end time is neither 00:00 nor 23:59. For example, 09:30 to 17:00 gives "
                        // - ", literal 2237 and "09:30 AM", then the end-time text with "05:00
                        // PM".
                        if(datFrom.ToString("HH:mm") != "00:00" && (datTo.ToString("HH:mm") != "00:00" && datTo.ToString("HH:mm") != "23:59")) {
                            retVisitorType += " - " + ALVEVIO_Global.getLiteral(2237) + " " + datFrom.ToString("hh:mm tt"); // 2237, "de {HORA INICIAL}"
                            if((datTo.Hour == 0 && datTo.Minute == 0) || (datTo.Hour == 23 && datTo.Minute == 59)) {
                                retVisitorType += " " + ALVEVIO_Global.getLiteral(4163); // 4163, "hasta las "
                            } else {
                                retVisitorType += " " + ALVEVIO_Global.getLiteral(3944).ToLower() + " " + datTo.ToString("hh:mm tt"); // 3944, "hasta las {HORA FINAL}"
                            }
                        }
                        // Si es itinerante se crea una cadena con todos los datos de inicio, fin y dias.
                        if(datFrom.ToString("MM/dd/yyyy") != datUntil.ToString("MM/dd/yyyy")) {
                            // The last three characters decide the casing of the next words. If
                            // the label ends with " - ", the literals are used as they are with no
                            // leading space; otherwise they are lowercased and preceded by a
                            // space. The decision is made once and applies to both appends.
                            string sLastChars = "";
                            if(retVisitorType.Length > 3) {
                                sLastChars = retVisitorType.Substring(retVisitorType.Length - 3, 3);
                            }
                            retVisitorType += (sLastChars == " - " ? ALVEVIO_Global.getLiteral(791) : " " + ALVEVIO_Global.getLiteral(791).ToLower()) + " " + datFrom.ToString("MMMM dd, yyyy"); // 791, "Desde", 
                            retVisitorType += (sLastChars == " - " ? ALVEVIO_Global.getLiteral(2217) : " " + ALVEVIO_Global.getLiteral(2217).ToLower()) + " " + datUntil.ToString("MMMM dd, yyyy"); // 2217, "valida hasta", 
                        } else {
                            retVisitorType += " " + ALVEVIO_Global.getLiteral(1927) + " " + datUntil.ToString("MMMM dd, yyyy"); // 1927, "hasta el"
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a comma list of weekday numbers into weekday names, always in the order 1 to 7,
        /// whatever the input order. For example, "3,1,3" gives the names for 1 and 3, each once.
        /// An empty input returns "".
        /// </summary>
        private string getDays(string days, string litEveryday = "") {
            string[] sWeekdays = null;
            string retDays = "";
            if(days != "") {
                sWeekdays = days.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // Exactly seven non-empty entries, together with a non-empty litEveryday, return
                // that single word. The call in getVisitorType passes no litEveryday, so it always
                // takes the loop.
                if(sWeekdays.GetUpperBound(0) == 6 && litEveryday != "") {
                    retDays = litEveryday;
                } else {
                    // The loop searches the raw string for each digit 1 to 7 rather than comparing
                    // split entries, so only those digits matter and duplicates collapse.
                    for(int ctr = 1; ctr < 8; ctr++) {
                        if(days.IndexOf(ctr.ToString()) > -1) {
                            retDays += ", " + ALVEVIO_Global.getWeekdayName(ctr, false, false);
                        }
                    }
                }
                // The loop leaves a leading ", ". Trimming and stripping the comma turns ", A, C"
                // into "A, C".
                retDays = retDays.Trim();
                if(retDays.StartsWith(",")) {
                    retDays = retDays.Substring(1);
                }
                if(retDays.EndsWith(",")) {
                    retDays = retDays.Substring(0, retDays.Length - 1);
                }
                retDays = retDays.Trim();
            }
            return retDays;
        }

        /// <summary>
        /// Keeps the buttons in step with the current grid row. It also loads the photo for
        /// non-provider rows and turns the log-in button into log-out for visitors who are on the
        /// premises.
        /// </summary>
        private void lvwVisitors_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e) {

            // With no current row, for example after the list was emptied, every action button is
            // disabled and nothing else runs.
            if(e.CurrentRow == null) {
                btnLogVisitorIn.Enabled = false;
                btnDeniedEntry.Enabled = false;
                btnVisitorLogs.Enabled = false;
                btnQRCode.Enabled = false;
                return;
            }

            bool isInPremises = false;
            // A row counts as a visitor when it has a visitorID cell at all. Every row bound from
            // visitorItemsList is tested the same way.
            bool isVisitor = (e.CurrentRow.Cells["visitorID"] != null);
            bool isServiceProvider = false;
            if(e.CurrentRow.Cells["isProvider"] != null) {
                isServiceProvider = (bool)e.CurrentRow.Cells["isProvider"].Value;
            }
            if(e.CurrentRow.Cells["InPremises"] != null) {
                // Any value whose text is not exactly "False" counts as being on the premises.
                isInPremises = (e.CurrentRow.Cells["inPremises"].Value.ToString() != "False");
            }

            btnLogVisitorIn.Enabled = isVisitor;
            btnDeniedEntry.Enabled = isVisitor;
            // Provider rows keep log-in, denial and QR actions but cannot open the visitor logs,
            // and no photo is loaded for them.
            btnVisitorLogs.Enabled = (isVisitor && !isServiceProvider);
            btnQRCode.Enabled = isVisitor;

            if(isVisitor && !isServiceProvider) {
                loadVisitorPhoto((long)e.CurrentRow.Cells["visitorID"].Value);
            }

            // The button's Tag records which action it now stands for, "LogOut" or "LogIn", and
            // the caption and icon change with it.
            if(isInPremises) {
                btnLogVisitorIn.ButtonCaption = LIT_LOG_VISITOR_OUT;
                btnLogVisitorIn.Icon = iconImage.Exit;
                btnLogVisitorIn.Tag = "LogOut";
            } else {
                btnLogVisitorIn.ButtonCaption = LIT_LOG_VISITOR_IN;
                btnLogVisitorIn.Icon = iconImage.Approve;
                btnLogVisitorIn.Tag = "LogIn";
            }

        } //private void lvwVisitors_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e) {

        /// <summary>
        /// Shows each cell's text as its tooltip through the shared helper, so values cut off in
        /// narrow columns can still be read.
        /// </summary>
        private void lvwVisitors_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            ALVEVIO_Global.showCellTextAsToolTip(sender, e);
        }
    }
}
