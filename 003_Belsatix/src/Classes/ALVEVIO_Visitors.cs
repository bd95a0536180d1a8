/*
 * Records visitor arrivals and departures on the concierge portal server and prints the badges and
 * parking passes that follow an arrival. Every server call goes through
 * ALVEVIO_Global.saveXMLInServer with a folder, a page name and a parameter string of name|=|value
 * pairs joined by |&|. logVisitorIn is the main path. It copies its arguments into static fields
 * and saves the log entry and notifications through logInAndNotifyVisitor. It then logs any
 * parking pass, stores the last vehicle and opens the badge and parking dialogs, which all read
 * those fields, so the private helpers only see the visitor of the latest logVisitorIn call.
 * saveVisitor and processParkingPass stand apart: the first saves visitor records, the second
 * turns server XML into pass values.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using Telerik.WinControls.UI;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Forms;

namespace Belsatix.Classes
{
    public static class ALVEVIO_Visitors
    {
        /// <summary>
        /// Shared state for one arrival. logVisitorIn overwrites most of these fields on each call,
        /// and logInAndNotifyVisitor, printBadge and printParkingBadge read them instead of taking
        /// parameters, so those helpers must only run after the fields are set.
        /// </summary>
        private static long _visitorID = 0;
        private static string _visitorName = "";
        private static long _visitorTypeID = 0;
        private static string _visitorType = "";
        private static bool _isProcessServer = false;
        private static bool _mustBeAccompanied = false;
        private static int _partyOf = 0;
        private static string _notes = "";
        private static long _residentID = 0;
        private static string _resident = "";
        private static bool _notifyEveryone = false;
        private static string _visitorVehicle = "";
        private static string _vehicleLicense = "";
        private static long _parkingSpaceID = 0;
        private static string _parkingSpace = "";
        private static bool _usesVisitorParkingPasses = false;
        private static long _parkingPassID = 0;
        private static bool _parkingPassValid = false;
        private static int _parkingPassDuration = 0;
        /// <summary>
        /// Receives the server's log entry ID through logInAndNotifyVisitor and is later printed on
        /// parking badges and permits.
        /// </summary>
        private static long _logID = 0;
        private static long _unitID = 0;
        private static long _locationID = 0;
        private static long _complexID = 0;
        private static string _complex = "";
        private static string _unit = "";
        private static bool _isProvider = false;
        private static string _company = "";
        private static bool _usesLongTermParking = false;
        private static int _accessTypeID = 0;

        /// <summary>
        /// Sends the vehicle under the name vehicle1 and the plate under vehicle3, the same names
        /// saveVisitor sends as strVehicle1 and strVehicle3.
        /// </summary>
        public static void updateLastVehicle(long visitorID, string vehicle, string license, string company)
        {
            XmlNode retData = null;
            string retError = "";

            string strURL = "interfaces/concierge_portal";
            string strPage = "updateLastVehicle.aspx";
            string strParameters = "visitorID|=|" + visitorID +
                                        "|&|vehicle1|=|" + vehicle +
                                        "|&|company|=|" + company +
                                        "|&|vehicle3|=|" + license;

            // A failed save neither throws nor returns a status; it only shows an info box, with
            // the server's error text after a blank line when there is any.
            if (!ALVEVIO_Global.saveXMLInServer(strURL, strPage, strParameters, ref retData, ref retError))
            {
                ALVEVIO_Global.showMessageBox(iconImage.infoImage, "Visitor Data", "Could not update Visitor's last vehicle!" +
                    (retError != "" ? Environment.NewLine + Environment.NewLine + retError : ""), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns true once the log entry is saved, even if the later parking, vehicle or printing
        /// steps fail or are declined, and writes logID only in that case. With blnLoggingInAndOut
        /// set, only the log entry and notification happen.
        /// </summary>
        public static bool logVisitorIn(long visitorID, string visitorName, long visitingUnitID, long visitingComplexID,
            long visitorTypeID, string visitorType, int accessTypeID, string notes, long visitingLocationID,
            long residentID, string resident, string visitingUnit, int partyOf, bool notifyEveryone,
            bool notifyVisitorEntry, long parkingSpaceID, string parkingSpace, long parkingPassID,
            bool parkingPassValid, int parkingPassDuration, string visitingComplex, 
            bool isProvider, string companyName, bool isProcessServer, ref long logID, bool mustBeAccompanied,
            string visitorVehicle, string vehicleLicense, bool blnLoggingInAndOut)
        {
            bool retVal = false;

            // Badge expiry text defaults to the arrival moment as long month name, day, year and
            // 12-hour time; a valid parking pass replaces it below.
            string strDateTime = DateTime.Now.ToString("MMMM dd, yyyy hh:mm tt");

            _visitorID = visitorID;
            _visitorName = visitorName;
            _visitorTypeID = visitorTypeID;
            _visitorType = visitorType;
            _isProcessServer = isProcessServer;
            _mustBeAccompanied = mustBeAccompanied;
            _partyOf = partyOf;
            _notes = notes;
            _residentID = residentID;
            _resident = resident;
            _notifyEveryone = notifyEveryone;
            _visitorVehicle = visitorVehicle;
            _vehicleLicense = vehicleLicense;
            _parkingSpaceID = parkingSpaceID;
            _parkingSpace = parkingSpace;

            // Unlike the long-term flag below, this comes from a system setting; any value other
            // than "1", including the "0" default, turns pass handling off.
            _usesVisitorParkingPasses = ALVEVIO_Global.getSysSetting("VISITOR_PARKING_PASS_ENABLED", "0") == "1";
            _parkingPassValid = parkingPassValid;
            _parkingSpaceID = parkingSpaceID;
            _parkingPassID = parkingPassID;

            _unitID = visitingUnitID;
            _locationID = visitingLocationID;
            _unit = visitingUnit;

            _complexID = visitingComplexID;
            _complex = visitingComplex;

            _isProvider = isProvider;
            _company = companyName;

            // A missing setting (default "0") counts as not using long-term parking.
            _usesLongTermParking = ALVEVIO_Global.getWebConfigAppSetting("USES_LONG_TERM_PARKING", "0") == "1";
            _accessTypeID = accessTypeID;

            // Passing the field by ref lets logInAndNotifyVisitor reset _logID to 0 first, so a
            // failed save leaves 0 there. This call must come after the field assignments above
            // because it reads them.
            if (logInAndNotifyVisitor(notifyVisitorEntry, ref _logID))
            {
                logID = _logID;
                if (!blnLoggingInAndOut)
                {
                    // Pass logging needs the feature on, a pass the caller marked valid, and a
                    // chosen space.
                    if (_usesVisitorParkingPasses && _parkingPassValid && _parkingSpaceID > 0)
                    {
                        // Keeps only the text before " >> " in the space label, so "P-12 >> Level
                        // 2" becomes "P-12" on the printed pass.
                        _parkingSpace = _parkingSpace.Substring(0, _parkingSpace.IndexOf(" >> ")).Trim();

                        logVisitorParkingPass(_parkingPassID, _parkingSpaceID);
                        // Expiry becomes now plus the pass duration in hours: a 2-hour pass logged
                        // at 03:15 PM prints 05:15 PM.
                        strDateTime = DateTime.Now.AddHours(parkingPassDuration).ToString("MMMM dd, yyyy hh:mm tt");
                    }

                    // Runs only after a recorded arrival, so failed log entries never change the
                    // stored last vehicle.
                    updateLastVehicle(_visitorID, _visitorVehicle, _vehicleLicense, companyName);

                    // Each printer flag gates its own dialog, and the visitor badge is always
                    // offered before the parking pass.
                    if (ALVEVIO_Global.blnHasVisitorBadgePrinter)
                    {
                        printBadge();
                    }

                    if (ALVEVIO_Global.blnHasParkingPassPrinter)
                    {
                        printParkingBadge(strDateTime);
                    }
                }
                retVal = true;
            }

            return retVal;

        }

        /// <summary>
        /// Returns the save result; retError is cleared first and holds the server's message when
        /// the save fails.
        /// </summary>
        public static bool logVisitorOut(long visitorID, ref string retError)
        {
            XmlNode retData = null;
            retError = "";

            string strURL = "interfaces/concierge_portal";
            string strPage = "logVisitorOut.asp";
            string strParameters = "visitorID|=|" + visitorID +
                                        "|&|loggedBy|=|" + ALVEVIO_Global._userID;

            return (ALVEVIO_Global.saveXMLInServer(strURL, strPage, strParameters, ref retData, ref retError));

        }
        
        /// <summary>
        /// Returns the visitor ID from the server's visitorID attribute, or 0 when the save fails
        /// or the attribute is missing.
        /// </summary>
        public static long saveVisitor(
            long visitorID, string visitorName, string visitorLastname, string visitorLicense, string visitorVehicle, string vehicleLicense,
            String preAuthorizedBy, long preAuthorizedByID, String visitorPhone, String companyName
            )
        {
            XmlNode retData = null;
            string retError = "";
            long retVisitorID = 0;

            string strURL = "interfaces/concierge_portal";
            string strPage = "setVisitor.asp";
            string strParameters = "visitorID|=|" + visitorID +
                                    "|&|strName|=|" + visitorName +
                                    "|&|strLastname|=|" + visitorLastname +
                                    "|&|strLicense|=|" + (visitorLicense.Length > 4 ? visitorLicense.Substring(visitorLicense.Length - 5) : visitorLicense.ToUpper()) +
                                    "|&|strVehicle1|=|" + visitorVehicle +
                                    "|&|strVehicle3|=|" + vehicleLicense +
                                    "|&|image|=|" + ("V-" + visitorID) + ".jpg" +

                                    "|&|preAuthorizedBy|=|" + preAuthorizedBy +
                                    "|&|preAuthorizedByID|=|" + preAuthorizedByID +
                                    "|&|contactPhone|=|" + visitorPhone +
                                    "|&|company|=|" + companyName;

            if (ALVEVIO_Global.saveXMLInServer(strURL, strPage, strParameters, ref retData, ref retError))
            {
                retVisitorID = Int64.Parse(ALVEVIO_Global.GetAttribute(retData, "visitorID", "0"));
            }

            return retVisitorID;
        }

        /// <summary>
        /// Saves the log entry from the static fields and, on success, may notify the resident or
        /// unit. Returns false on a failed save.
        /// </summary>
        private static bool logInAndNotifyVisitor(bool notifyVisitor, ref long logID)
        {
            XmlNode retData = null;
            string retError = "";
            // Cleared first so callers see 0, not a stale ID, when the save fails.
            logID = 0;

            string strURL = "interfaces/concierge_portal";
            string strPage = "setVisitorLogEntry.asp";
            string strParameters = "visitorID|=|" + _visitorID +
                                    "|&|unitID|=|" + _unitID +
                                    "|&|locationID|=|" + _locationID +
                                    "|&|userID|=|" + _residentID +
                                    "|&|personVisiting|=|" + _resident +
                                    "|&|typeID|=|" + _visitorTypeID +
                                    "|&|lastLicense|=|" + _vehicleLicense +
                                    "|&|licenseImage|=|" + "VL-" + _visitorID +".jpg" + 
                                    "|&|driverImage|=|" + "V-" + _visitorID +".jpg" +
                                    "|&|partyOf|=|" + _partyOf +
                                    "|&|note|=|" + _notes +
                                    "|&|loggedBy|=|" + ALVEVIO_Global._userID;


            if (ALVEVIO_Global.saveXMLInServer(strURL, strPage, strParameters, ref retData, ref retError))
            {
                // A reply without a logID attribute yields 0 here, yet the method still returns
                // true.
                logID = Int64.Parse(ALVEVIO_Global.GetAttribute(retData, "logID", "0"));

                if (notifyVisitor)
                {
                    // Notifications need a resident or a unit and are never sent for process
                    // servers.
                    if ((_residentID > 0 || _unitID > 0) && !_isProcessServer)
                    {
                        // A unit without a resident widens the notice to everyone: residentID 0
                        // and unitID 12 turn the flag on. This also changes the shared
                        // _notifyEveryone field.
                        if (!_notifyEveryone)
                        {
                            _notifyEveryone = _residentID == 0 && _unitID > 0;
                        }

                        // The unit ID is sent when present, otherwise the location ID; the
                        // notify-everyone flag is passed as true only when a unit is set.
                        ALVEVIO_Global.notifyArrivingVisitor(logID, _visitorID, _visitorName, _visitorType, (_unitID > 0 ? _unitID : _locationID), _complexID,
                                                            _unit, _residentID, _resident, _isProvider, _company, ALVEVIO_Global._communityName, _notifyEveryone && _unitID > 0);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks a Yes/No question showing the visitor's name and unit, and only on Yes opens the
        /// badge form modally with the stored visitor data.
        /// </summary>
        private static void printBadge()
        {
            if (ALVEVIO_Global.showMessageBox(iconImage.printerImage, "Visitor Badge", ALVEVIO_Global.getLiteral(1836) + Environment.NewLine + Environment.NewLine +
                        ALVEVIO_Global.getLiteral(1487) + ": " + _visitorName + Environment.NewLine +
                        ALVEVIO_Global.getLiteral(1849) + ": " + _unit + Environment.NewLine + Environment.NewLine,
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                frmVisitorBadge visitorBadge = new frmVisitorBadge();
                visitorBadge.loadBadgeData(_visitorID, _mustBeAccompanied, _visitorType, _visitorName, _resident, _complex, _unit, _company);
                visitorBadge.ShowDialog();
                visitorBadge.Close();
            }
        }

        /// <summary>
        /// Builds the unit label, then either runs the long-term permit dialog or asks whether to
        /// print a regular parking badge; permitExpirationDate comes from logVisitorIn.
        /// </summary>
        private static void printParkingBadge(string permitExpirationDate)
        {
            string strUnitInfo = "";
            DateTime passExpirationDate = DateTime.Now;

            string barCode = "";

            // Without a complex ID the community name is used. With one, the community name only
            // replaces a blank complex name in multi-complex communities. Trim only touches the
            // ends, so a blank complex with unit 12 gives "- 12".
            if (_complexID == 0)
            {
                _complex = ALVEVIO_Global._communityName;
                strUnitInfo = (_complex + " - " + _unit).Trim();
                
            }
            else
            {
                int retComplexCount = 0;
                if (ALVEVIO_Global.isCommunityMultiComplex(ref retComplexCount))
                {
                    if (_complex == "")
                    {
                        _complex = ALVEVIO_Global._communityName;
                    }
                }

                strUnitInfo = (_complex + " - " + _unit).Trim();
            }

            // The long-term path needs USES_LONG_TERM_PARKING on, plus access type 1 or 3 or a
            // global unit ID of -9999.
            if (_usesLongTermParking &&
                ((_accessTypeID == 1 || _accessTypeID == 3) || ALVEVIO_Global._unitID == -9999))
            {
                DateTime visitorMaxDate = DateTime.Now;
                // For that global unit ID, the permit form's latest date is 23:59 one year from
                // today; otherwise it is now.
                if (ALVEVIO_Global._unitID == -9999) visitorMaxDate = DateTime.Parse((DateTime.Now.AddYears(1)).ToString("MM/dd/yyyy") + " 23:59");
                // The ref arguments let the permit form overwrite the expiry text and date and the
                // shared _vehicleLicense and _parkingSpace fields before printing.
                int intPermitType = getPermitToPrint(ref permitExpirationDate, ref passExpirationDate, ref _vehicleLicense, ref _parkingSpace, _accessTypeID, visitorMaxDate);

                switch (intPermitType)
                {
                    // Permit: the barcode encodes a permanent-visitor pass that ends on the expiry
                    // date chosen in the form.
                    case 2:
                        
                        barCode = ALVEVIO_Global.encryptPassCode(0,
                            ALVEVIO_Global.visitorPassType.PASS_TYPE_PERMANENT_VISITOR, _visitorID, passExpirationDate, _residentID, _visitorTypeID);
                        printParkingPermit(_unitID, _visitorID, _logID, _complexID, _visitorName, _visitorType, _visitorVehicle, 
                                            _vehicleLicense, _parkingSpace, permitExpirationDate, strUnitInfo, _resident, _complex, "", _unit, barCode);
                        break;

                    // Badge only: getPermitToPrint cleared the expiry text and did not refill it,
                    // so this badge gets an empty expiry.
                    case 1:
                        
                        barCode = ALVEVIO_Global.encryptPassCode(0,
                                    ALVEVIO_Global.visitorPassType.PASS_TYPE_REGULAR_VISITOR, _visitorID, DateTime.Now, _residentID, _visitorTypeID);
                        printBadgeCar(_unitID, _visitorID, _vehicleLicense, strUnitInfo, _visitorName, _resident, _visitorType, _complex, "", _unit, _logID,
                                        barCode, _visitorVehicle, _parkingSpace, permitExpirationDate, _complexID);
                        break;
                    // A cancelled or unknown choice prints nothing.
                    case 0:
                        break;
                }
                
            }
            else
            {
                // Outside long-term parking, a Yes prints a regular badge carrying the expiry text
                // from logVisitorIn.
                if (ALVEVIO_Global.showMessageBox(iconImage.printerImage, "Printing Parking Badge", ALVEVIO_Global.getLiteral(680), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    barCode = ALVEVIO_Global.encryptPassCode(0,
                                    ALVEVIO_Global.visitorPassType.PASS_TYPE_REGULAR_VISITOR, _visitorID, DateTime.Now, _residentID, _visitorTypeID);
                    printBadgeCar(_unitID, _visitorID, _vehicleLicense, strUnitInfo, _visitorName, _resident, _visitorType, _complex, "", _unit, _logID, 
                                        barCode, _visitorVehicle, _parkingSpace, permitExpirationDate, _complexID);
                }
            }
            
        }// printParkingBadge

        /// <summary>
        /// Links the pass to the chosen space on the valet module and returns whether the save
        /// succeeded.
        /// </summary>
        private static bool logVisitorParkingPass(long parkingPassID, long parkingSpaceID)
        {
            XmlNode retData = null;
            string retError = "";

            string strURL = "modules/valet";
            string strPage = "setVisitorParkingPassLog.aspx";
            string strParameters = "passID|=|" + parkingPassID +
                                    "|&|parkingSpaceID|=|" + parkingSpaceID;


            if (ALVEVIO_Global.saveXMLInServer(strURL, strPage, strParameters, ref retData, ref retError))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the permit form and returns 2 for a permit, 1 for a badge without a permit, and 0
        /// when cancelled or for any other choice. Outputs are reset first, so on 0 the expiry text
        /// is empty and the date is now. The plate and space keep their input values unless the
        /// form returns new ones.
        /// </summary>
        private static int getPermitToPrint(ref string strExpirationDate, 
            ref DateTime datExpirationDate, ref string licenseNumber, ref string parkingSpace, 
            int visitorAccessType, DateTime visitorMaxDate )
        {
            int retVal = 0;

            datExpirationDate = DateTime.Now;
            strExpirationDate = "";

            // The form starts from the current plate and space and limits choices to
            // visitorMaxDate.
            frmVisitorParkingPermit visitorParkingPermitForm = new frmVisitorParkingPermit(licenseNumber, parkingSpace, visitorMaxDate);
            visitorParkingPermitForm.ShowDialog();

            if (!visitorParkingPermitForm.blnCancelled)
            {
                switch (visitorParkingPermitForm.intPermitType)
                {
                    case 2: //Permit
                            retVal = 2;
                            strExpirationDate = visitorParkingPermitForm.strExpirationDate;
                            datExpirationDate = visitorParkingPermitForm.datExpirationDate;
                            licenseNumber = visitorParkingPermitForm.strLicensePlate;
                            parkingSpace = visitorParkingPermitForm.strParkingSpace;
                            break;
                    case 1: //Badge - no permit
                            retVal = 1;
                            licenseNumber = visitorParkingPermitForm.strLicensePlate;
                            break;
                    default:
                            break;
                }

            }


            return retVal;
        }


        /// <summary>
        /// Fills ParkingPermit_Template.rtf for the complex in a modal template form. Without a
        /// template it falls back to the generic car badge, which drops the barcode, log ID,
        /// resident and unit fields.
        /// </summary>
        private static void printParkingPermit(long unitID, long visitorID, long logID, long complexID, string visitorName, string visitorType, string vehicleInfo, 
                        string vehicleLicenseNumber, string parkingSpace, string expirationDate, string visitingUnit, string visitingResident, 
                        string complex, string level, string unit, string barCode)
        {
            string template = "";
            Boolean blnDefault = false;

            if (ALVEVIO_Global.getLocalTemplate("ParkingPermit_Template.rtf", complexID, ref template, ref blnDefault))
            {
                frmTemplate frmOutput = new frmTemplate(false, template);
                frmOutput.loadParkingPermit(visitorType, visitorName, vehicleInfo, vehicleLicenseNumber,
                    parkingSpace, expirationDate, visitingUnit, visitingResident, complex, level, unit, unitID, logID.ToString(), barCode);
                frmOutput.ShowDialog();
                frmOutput.Close();
            }
            else
            {
                printGenericCarBadge(visitorName, visitingUnit, visitorType, vehicleLicenseNumber, 
                    vehicleInfo, parkingSpace, expirationDate);
            }
        }

        /// <summary>
        /// Makes the same template-or-generic choice as printParkingPermit, using
        /// ParkingBadge_Template.rtf and also passing the visitor ID to the template.
        /// </summary>
        private static void printBadgeCar(long unitID, long visitorID, string vehicleLicenseNumber, string visitingUnit, string visitorName, 
                        string visitingResident, string visitorType, string complex, string level, string unit, long logID, 
                        string barCode, string vehicleInfo, string parkingSpace, string expirationDate, long complexID)
        {
            string template = "";
            Boolean blnDefault = false;

            if (ALVEVIO_Global.getLocalTemplate("ParkingBadge_Template.rtf", complexID, ref template, ref blnDefault))
            {
                frmTemplate frmOutput = new frmTemplate(false, template);
                frmOutput.loadParkingBadge(visitorID, visitorType, visitorName, vehicleInfo, vehicleLicenseNumber, parkingSpace, 
                                            expirationDate, visitingUnit, visitingResident, complex, level, unit, unitID, logID.ToString(), barCode);
                frmOutput.ShowDialog();
                frmOutput.Close();
            }
            else
            {
                printGenericCarBadge(visitorName, visitingUnit, visitorType, vehicleLicenseNumber, vehicleInfo, 
                    parkingSpace, expirationDate);
            }
        }

        /// <summary>
        /// Plain modal car badge used when no template is found; it stays out of the taskbar.
        /// </summary>
        private static void printGenericCarBadge(string visitorName, string visitingUnit, string visitorType, 
            string vehicleLicense, string vehicleInfo, string parkingSpace, string passValidUntil)
        {
            frmVisitorCarBadge visitorBadgeCarForm = new frmVisitorCarBadge(visitorName, visitingUnit, visitorType, 
                vehicleLicense, vehicleInfo, parkingSpace, passValidUntil);
            visitorBadgeCarForm.ShowInTaskbar = false;
            visitorBadgeCarForm.ShowDialog();
            visitorBadgeCarForm.Close();
        }
        
        /// <summary>
        /// Reads the visitor's parking pass from the server node. Without a node the pass is
        /// invalid, with a 2-hour duration, and the plate and vehicle are left as they were.
        /// </summary>
        public static void processParkingPass(XmlNode passNode, ref long parkingPassID, 
            ref bool parkingPassValid, ref int parkingPassDuration,
            ref string parkingPassLicense, ref string parkingPassVehicle)
        {
            // When a node is present, missing attributes also fall back, to passID 0 and duration
            // 2.
            parkingPassValid = false;
            parkingPassID = 0;
            parkingPassDuration = 2;

            DateTime passDateTime = DateTime.Now;

            if (passNode != null)
            {
                parkingPassID = Int64.Parse(ALVEVIO_Global.GetAttribute(passNode, "passID", "0"));
                passDateTime = ALVEVIO_Global.getDateFromXMLDate(ALVEVIO_Global.GetAttribute(passNode, "parkingDate", "190001010000"), false);
                parkingPassDuration = Int32.Parse(ALVEVIO_Global.GetAttribute(passNode, "duration", "2"));
                parkingPassLicense = ALVEVIO_Global.GetChildNodeValue(passNode, "license", "");
                parkingPassVehicle = ALVEVIO_Global.GetChildNodeValue(passNode, "vehicle", "");
            }

            // A pass is valid only when passes are enabled, an ID was read, and
            // ALVEVIO_Global.dateDiff reports zero days between the parking date and now. For
            // example, a node without passID stays invalid whatever its date.
            parkingPassValid = ALVEVIO_Global.usesVisitorParkingPasses() && parkingPassID > 0 &&
                                                    ALVEVIO_Global.dateDiff(TimeSpanPartType.Day, passDateTime, DateTime.Now) == 0;

        }
    }
}
