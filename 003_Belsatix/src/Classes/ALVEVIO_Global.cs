/*
 * Holds the program-wide constants (status, profile, task, module, user-type and device codes,
 * date formats) and the session fields shared across the partial class, plus helpers built on
 * them. Server writes go out as pipe-delimited parameter strings through saveXMLInServer:
 * processValetRequest calls setValetRequestStatus, which calls saveFieldValueInTable, or calls
 * checkOutVehicle. Packages are saved into a caller-owned offline XML document, which is then
 * written to a file under _offlineDir. Combo boxes and list views are filled from cached XML files
 * or from the current user's registry. GetComplexes and GetUnitNode read xmlUnits as it stands, so
 * one of the loaders that refreshes xmlUnits must run before them.
 */
using System;
using System.Net;
using System.Media;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Xml;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using OBRADEX_SignaturePads;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Forms;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        #region Enumerators
        // ITEMS STATUS
        public const int STATUS_NOT_PAID = -2;
        /// <summary>
        /// These status values are written into requests and compared inside XPath queries by
        /// getMessagingCount and processValetRequest, so changing a number changes which records
        /// match. STATUS_NEW (-1) also serves as a request-type code in processValetRequest.
        /// </summary>
        public const int STATUS_NEW = -1;
        public const int STATUS_PENDING = 1;
        public const int STATUS_MODIFIED = 2;
        public const int STATUS_INPROCESS = 3;
        public const int STATUS_PLACED = 4;
        public const int STATUS_READ = 5;
        public const int STATUS_RECICLED = 6;
        public const int STATUS_REJECTED = 7;
        public const int STATUS_SERVED = 8;
        public const int STATUS_CANCELLED = 9;
        public const int STATUS_ELIMINATED = 10;
        public const int STATUS_DUE = 11;
        public const int STATUS_PAST_DUE = 12;
        public const int STATUS_PAID = 13;
        public const int STATUS_FAILED = 14;
        public const int STATUS_INVOICED = 15;

        // USER PROFILES
        public const int USER_PROFILE_SYSTEM_ADMINISTRATOR = 01;
        /// <summary>
        /// The leading zeros in 01 to 04 are plain decimal literals in C#, so these equal 1 to 4.
        /// </summary>
        public const int USER_PROFILE_UNIT_ADMINISTRATOR = 02;
        public const int USER_PROFILE_UNIT_USER = 03;
        public const int USER_PROFILE_UNIT_GUEST = 04;
        public const int USER_PROFILE_CONSTANT_UNIT_STAFF = 100;
        public const int USER_PROFILE_CONSTANT_UNIT_MANAGER = 1001;

        // PROPERTY MANAGERS
        public const long PM_MMI = 1;
        /// <summary>
        /// Property manager codes are longs, unlike most other code groups here, which are ints.
        /// </summary>
        public const long PM_KW = 2;
        public const long PM_PRITEFEN = 3;
        public const long PM_AFFINITY = 4;
        public const long PM_FOSTER = 5;
        public const long PM_APM = 6;
        public const long PM_PHOENIX = 7;

        // TASK ID's
        public const long TASK_DASHBOARD = 0;
        /// <summary>
        /// Task IDs are not ordered or contiguous, and TASK_DASHBOARD shares the value 0 with
        /// NO_TASK_ID, so a zero task cannot be told apart from the dashboard by value alone.
        /// </summary>
        public const long TASK_MY_ACCOUNT = 22101;
        public const long TASK_SYNCH_PROJECTS = 3473;
        public const long TASK_LOGOFF = 2944;
        public const long TASK_EXIT = 21103;
        public const long TASK_MAINTENANCE = 21500;
        public const long TASK_MESSAGING = 22001;
        public const long TASK_VISITORS = 21207;
        public const long TASK_VALET = 21600;
        public const long TASK_DELIVERIES = 4569;
        public const long TASK_SHIFT_NOTES = 2547;
        public const long TASK_SPARE_KEYS = 21208;
        public const long TASK_STAFF = 21210;
        public const long TASK_RESIDENTS = 147;
        public const long TASK_ASSIGNED_SPACES = 3404;
        public const long TASK_DOCUMENTS = 22010;
        public const long TASK_CALENDAR = 611;
        public const long TASK_VEHICLES = 21601;
        public const long TASK_VENDOR_MANAGEMENT = 22109;
        public const long TASK_GLOBAL_REPORTS = 22023;
        public const long TASK_ONLINE_FORMS = 22022;
        public const long TASK_GLOBAL_SEARCH = 21212;
        public const long TASK_EMAIL = 676;

        // MODULE ID's
        public const int MODULE_ADMIN = -9999;
        /// <summary>
        /// Module IDs are all negative, which keeps them apart by sign from the positive task IDs
        /// above.
        /// </summary>
        public const int MODULE_MANAGEMENT = -500;
        public const int MODULE_LOBBY = -111;
        public const int MODULE_INVENTORY = -13;
        public const int MODULE_GROCERIES = -12;
        public const int MODULE_STORE_FRONT = -11;
        public const int MODULE_SECURITY = -10;
        public const int MODULE_INFO_CENTER = -8;
        public const int MODULE_MAINTENANCE = -7;
        public const int MODULE_BUSINESS = -6;
        public const int MODULE_FRONT_DESK = -5;
        public const int MODULE_ACTIVITIES = -4;
        public const int MODULE_RESTAURANTS = -3;
        public const int MODULE_VALET = -2;
        public const int MODULE_CONCIERGE = -1;

        /// <summary>
        /// Zero marks the absence of a task and equals TASK_DASHBOARD.
        /// </summary>
        public const int NO_TASK_ID = 0;

        // USER TYPES
        public const int USER_TYPE_OWNER = 1;
        /// <summary>
        /// User type values are not in declaration order: RESIDENT_OWNER is 5, TENANT is 3, and
        /// GUEST is the only negative value (-3).
        /// </summary>
        public const int USER_TYPE_RESIDENT = 2;
        public const int USER_TYPE_RESIDENT_OWNER = 5;
        public const int USER_TYPE_TENANT = 3;
        public const int USER_TYPE_GUEST = -3;
        public const int USER_TYPE_DEPARTAMENTAL = 4;
        public const int USER_TYPE_STAFF = 6;
        public const int USER_TYPE_MANAGER = 7;

        // date/time formating
        public const string LONG_DATETIME_FORMAT = "MMMM dd, yyyy hh:mm tt";
        /// <summary>
        /// The display formats use "hh" with "tt", a 12-hour clock with an AM/PM marker, so a 14:30
        /// time shows as "02:30 PM".
        /// </summary>
        public const string LONG_DATE_FORMAT = "MMMM dd, yyyy";
        public const string SHORT_DATE_FORMAT = "MM/dd/yyyy";
        public const string TIME_FORMAT = "hh:mm tt";
        /// <summary>
        /// The XML formats use the 24-hour "HH" and no separators, so a 14:30 time ends in "1430"
        /// and equal-length values sort correctly as plain strings. saveOfflinePackage stamps the
        /// package date and deliveredDate with XML_DATETIME_FORMAT.
        /// </summary>
        public const string XML_DATETIME_FORMAT = "yyyyMMddHHmm";
        public const string XML_DATE_FORMAT = "yyyyMMdd";
        public const string XML_TIME_FORMAT = "HHmmss";

        // Package label format encoded in barcode and label
        public const string PACKAGE_LABEL_FORMAT = "00000000";

        // backward compatibility for labeling packages
        public const string PACKAGE_LABEL_FORMAT_OLD = "0000000000";

        // Web Service values
        public const int WS_PROJECT_ID = 0;
        public const int WS_ID = 1;
        public const int WS_UUID = 2;
        public const int WS_LAST_PACKAGE_ID = 3;
        public const int LEFT_RIGHT_MARGIN = 10;
        public const int NOTIFICATION_TOTAL = 4;
        /// <summary>
        /// Notification type names are plain lowercase strings and must match exactly wherever they
        /// are compared.
        /// </summary>
        public const string NOTIFICATION_TYPE_VOICE = "voice";
        public const string NOTIFICATION_TYPE_SMS = "sms";
        public const string NOTIFICATION_TYPE_EMAIL = "email";
        public const string SECTION_PACKAGES = "packages";
        public const string SIGNATURE_PACKAGES_DIR = "packagesSignature";
        /// <summary>
        /// Parking codes run 0 to 2, with 0 meaning no parking item.
        /// </summary>
        public const int PARKING_NONE = 0;
        public const int PARKING_BADGE = 1;
        public const int PARKING_PERMIT = 2;
        /// <summary>
        /// Email sender codes are consecutive from 1 to 11, one per module.
        /// </summary>
        public const int EMAIL_SENDER_PACKAGES = 1;
        public const int EMAIL_SENDER_VISITORS = 2;
        public const int EMAIL_SENDER_CONCIERGE = 3;
        public const int EMAIL_SENDER_RESTAURANT_ORDERS = 4;
        public const int EMAIL_SENDER_MAINTENANCE = 5;
        public const int EMAIL_SENDER_ACTIVITIES = 6;
        public const int EMAIL_SENDER_BUSINESS = 7;
        public const int EMAIL_SENDER_FRONT_DESK = 8;
        public const int EMAIL_SENDER_RESTAURANT_RESERVATIONS = 9;
        public const int EMAIL_SENDER_VALET = 10;
        public const int EMAIL_SENDER_CLASSIFIEDS = 11;
        /// <summary>
        /// Visitor type codes run 1 to 8. sendQRCode takes an int visitorType and sends it as
        /// given, with no range check.
        /// </summary>
        public const int VISITOR_TYPE_VISITOR = 1;
        public const int VISITOR_TYPE_CONTRACTOR = 2;
        public const int VISITOR_TYPE_COURIER = 3;
        public const int VISITOR_TYPE_REAL_ESTATE = 4;
        public const int VISITOR_TYPE_PROCESS_SERVER = 5;
        public const int VISITOR_TYPE_FOOD_DELIVERY = 6;
        public const int VISITOR_TYPE_HOUSEKEEPER = 7;
        public const int VISITOR_TYPE_HEALTHCARE = 8;

        // Device
        public const int SIGNATURE_DEVICE_NONE = 0;
        /// <summary>
        /// getSignatureFromUser compares packageSignatureDeviceType against these values. NONE, or
        /// any value other than PAD or CAMERA, opens no form, so the method returns false.
        /// </summary>
        public const int SIGNATURE_DEVICE_PAD = 1;
        public const int SIGNATURE_DEVICE_CAMERA = 2;

        /// <summary>
        /// Win32 call from wininet.dll that reports whether the machine has an Internet connection,
        /// with connection flags returned through Description. ReservedValue is passed as 0 by
        /// Win32 convention.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Win32 call from winspool.drv that sets the default printer by name. SetLastError = true
        /// lets Marshal.GetLastWin32Error report why it failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern bool SetDefaultPrinter(string Name);
        #endregion

        #region Variables, constants, structures
        /// <summary>
        /// Session-wide connectivity flags shared by every part of this partial class.
        /// </summary>
        public static bool _isInternetOK, _isServerOK;
        /// <summary>
        /// _serverURL is used as a direct prefix for paths such as "modules/infocenter/...", so it
        /// must end with a slash or the built URLs run together.
        /// </summary>
        public static string _appTitle, _serverURL, _communityName, _unit, _complex, _username, _firstname, _lastname, _loggedUserFullName, _loginURL;
        public static bool _isMultipleCommunities = false;
        public static long _communityID, _unitID, _userID, _complexID;
        #endregion

        #region string functions
        /// <summary>
        /// double.TryParse uses the current culture and its default styles, which allow surrounding
        /// whitespace, a sign, an exponent and thousands separators. Under a US culture " 1,000 "
        /// and "1e3" return true, while null and "" return false.
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            double test;
            return double.TryParse(text, out test);
        }
        #endregion

        #region common functions
        /// <summary>
        /// Updates one column of one row on the server by naming the table, the key column and the
        /// key value, and returns saveXMLInServer's result. setValetRequestStatus relies on it for
        /// status, timeOut and parkingSpace writes.
        /// </summary>
        public static bool saveFieldValueInTable(string tableName, string fieldName, string fieldValue, string idField, string idValue)
        {
            XmlNode node = null;
            string retError = "";
            string section = "system", @params;
            // Parameters are "name|=|value" pairs joined by "|&|". For example, status 8 on
            // request 5 becomes
            // "tableName|=|val_NowRequests|&|IDField|=|requestID|&|IDValue|=|5|&|fieldName|=|status|&|fieldValue|=|8".
            // Values are not escaped, so they must not contain "|=|" or "|&|".
            string script = "updateFieldValue.aspx";

            // set parameters
            @params = "tableName|=|" + tableName + "|&|IDField|=|" + idField + "|&|IDValue|=|" + idValue + "|&|fieldName|=|" + fieldName + "|&|fieldValue|=|" + fieldValue;

            // command executed from server
            if (saveXMLInServer(section, script, @params, ref node, ref retError, true))
            {
                return true;
            }
            else
            {
                // An alert is shown only when the server call filled retError. An empty error
                // still returns false, but silently.
                if (retError != "")
                {
                    showMessageBox(iconImage.Alert, "Daltalin", retError, MessageBoxButtons.OK);
                }

                return false;
            }
        }

        public static void getMessagingCount(ref int totalMessages, ref int totalShiftNotes)
        {
            // Both counts are reset to 0 before any request, so a failed request or a failed query
            // leaves 0 for that count rather than the caller's old value.
            XmlDocument xmlMessages = new XmlDocument();
            string section, script = "";
            totalMessages = 0;
            totalShiftNotes = 0;

            // box=1 is sent to the message-headers page on every call, so only that box is
            // counted.
            section = _serverURL + "modules/infocenter/messaging/getMessageHeaders.aspx?box=1";
            // The XPath @status<'5' is a relational test, so XPath 1.0 converts both sides to
            // numbers. Statuses 1 to 4 and -1 count, 5 and above do not, and a non-numeric or
            // missing status never counts. Any query exception is swallowed and the count stays 0.
            if (getXMLFromServer(section, ref xmlMessages, false, "", ref script))
            {
                // count status less the read
                try
                {
                    // status 5 = READ
                    totalMessages = xmlMessages.SelectNodes("//*[@status<'" + ALVEVIO_Global.STATUS_READ + "']").Count;
                }
                catch { };
            }

            // check for Shift Notes
            section = _serverURL + "system/getShiftNotes.aspx?moduleID=" + _unitID + "&complexID=" + _complexID + "&userID=" + _userID;
            // A fresh document is passed so the shift-note request does not start from the message
            // headers loaded above.
            xmlMessages = new XmlDocument();
            if (getXMLFromServer(section, ref xmlMessages, false, "", ref script))
            {
                // Here '=' compares strings, so status must be exactly "-1" and @to must be
                // exactly the unit ID's text. For example, "-01" would not match.
                try
                {
                    // status -1 = new ShiftNote
                    totalShiftNotes = xmlMessages.SelectNodes("//*[@status='" + ALVEVIO_Global.STATUS_NEW + "'][@to='" + _unitID + "']").Count;
                }
                catch { };
            }
        }

        /// <summary>
        /// Reads the "visitorsqrcode" system setting and returns "0" as the default.
        /// </summary>
        public static string getQRCodeSetting()
        {
            return getSysSetting("visitorsqrcode", "0");
        }

        /// <summary>
        /// Sends a visitor's details and date window to the server in the same pipe-delimited
        /// format as saveFieldValueInTable. Dates go through as the caller's strings without
        /// reformatting. Unlike saveFieldValueInTable, a failure shows no message and the server's
        /// error text is dropped.
        /// </summary>
        public static bool sendQRCode(long userID, long unitID, long visitorID, string visitorName, string visitorLastname, string visitorEmail, string visitorPhoneNumber, int visitorType, int receivePackages, int allowEntrance, string dateFrom, string dateTo, string dateUntil)
        {
            XmlNode node = null;
            string retError = "";
            string section = "system", @params;
            string script = "sendQRCode.aspx";

            // set parameters
            @params = "userID|=|" + userID + "|&|unitID|=|" + unitID + "|&|visitorID|=|" + visitorID + "|&|name|=|" + visitorName + "|&|lastname|=|" + visitorLastname + "|&|email|=|" + visitorEmail + "|&|mobile|=|" + visitorPhoneNumber + "|&|visitorType|=|" + visitorType + "|&|allowReceivePackages|=|" + receivePackages + "|&|allowEntranceWithoutMyPresence|=|" + allowEntrance + "|&|ParameterDateFrom|=|" + dateFrom + "|&|ParameterDateTo|=|" + dateTo + "|&|ParameterDateUntil|=|" + dateUntil;

            // command executed from server
            if (saveXMLInServer(section, script, @params, ref node, ref retError, true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Routes a valet action by requestTypeID: -1 (STATUS_NEW) for a new check-in, -2 for a
        /// pending checkout, -3 to set the status only. Any other type makes no server call and
        /// returns false. Only the new check-in path passes vehicleID on, so only it can stamp the
        /// vehicle's exit time.
        /// </summary>
        public static bool processValetRequest(long requestID, int requestTypeID, long tag, int newStatus, long vehicleID)
        {
            bool procOK = false;

            // 01) check for NEW CHECKIN
            if (requestTypeID == ALVEVIO_Global.STATUS_NEW)
            {
                // A zero tag means "change the request status"; a non-zero tag is used as the
                // check-in ID to check out, and newStatus is then ignored.
                if (tag == 0)
                {
                    // NEW CHECKIN: SET STATUS
                    procOK = setValetRequestStatus(requestID, newStatus, vehicleID);
                } else
                {
                    // NEW CHECKIN: CHECK OUT A VEHICLE
                    procOK = checkOutVehicle(tag);
                }
            } else

            // 02) check for PENDING CHECKOUT
            if (requestTypeID == -2)
            {
                // Example: type -2, tag 0, newStatus 8 calls setValetRequestStatus(requestID, 8,
                // 0). The request becomes served, but the vehicle record is untouched because
                // vehicleID is 0.
                if (tag == 0)
                {
                    // PENDING CHECKOUT: SET STATUS
                    procOK = setValetRequestStatus(requestID, newStatus, 0);
                }
                else
                {
                    // PENDING CHECKOUT: CHECK OUT A VEHICLE
                    procOK = checkOutVehicle(tag);
                }
            } else if (requestTypeID == -3)
            {
                // 03) SET STATUS ONLY
                procOK = setValetRequestStatus(requestID, newStatus, 0);
            }
                        
            return procOK;
        }
        /// <summary>
        /// Writes the request's status first. Only if that succeeds, and the status is
        /// STATUS_SERVED (8) with a positive vehicleID, does it stamp the vehicle's timeOut and
        /// then clear its parkingSpace. The parking space is cleared only after timeOut saves.
        /// Neither vehicle write affects the return value, which depends only on the status write.
        /// </summary>
        private static bool setValetRequestStatus(long requestID, int newStatus, long vehicleID)
        {
            if (saveFieldValueInTable("val_NowRequests", "status", newStatus.ToString(), "requestID", requestID.ToString()))
            {
                // CHECK OUT A VEHICLE
                if ((newStatus == STATUS_SERVED) && (vehicleID > 0))
                {
                    // The local clock is written in 24-hour "yyyy-MM-dd HH:mm:ss" form, so 2:30 PM
                    // is stored as 14:30:00.
                    if (saveFieldValueInTable("val_Vehicles", "timeOut", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "vehicleID", vehicleID.ToString()))
                    {
                        // REMOVE PARKING SPACE
                        if (saveFieldValueInTable("val_Vehicles", "parkingSpace", "", "vehicleID", vehicleID.ToString()))
                        {

                        }
                    }
                }

                return true;
            }
            else
            {
                // ERROR: TITLE, MESSAGE
                showMessageBox(iconImage.Error, getLiteral(21604), getLiteral(4664), MessageBoxButtons.OK);
                // saveFieldValueInTable may already have shown its own alert, so a failed status
                // write can produce two message boxes, this error box being the second.
                return false;
            }
        }

        /// <summary>
        /// Asks the server to check out the vehicle for one check-in ID, sent as the only
        /// parameter. A failure shows an error box and returns false.
        /// </summary>
        private static bool checkOutVehicle(long checkInID)
        {
            XmlNode node = null;
            string retError = "";
            string section = "modules/valet", @params;
            string script = "setCheckOutVehicle.aspx";

            // set parameters
            @params = "checkInID|=|" + checkInID;

            // command executed from server
            if (saveXMLInServer(section, script, @params, ref node, ref retError, true))
            {
                return true;
            }
            else
            {
                // ERROR: TITLE, MESSAGE
                showMessageBox(iconImage.Error, getLiteral(21604), getLiteral(4661), MessageBoxButtons.OK);
                return false;
            }
        }
        #endregion

        #region packages functions
        /// <summary>
        /// Saves a package into the caller's offline XML document and writes that document to
        /// _offlineDir + localDocName. An existing package is found by packageID when it is
        /// positive, otherwise by newPackageID. If found, it is edited in place; if not, a new
        /// package node is appended. The return is newPackageID on success and "" on failure.
        /// Editing by packageID with an empty newPackageID therefore also returns "" even though
        /// the file was saved.
        /// </summary>
        public static string saveOfflinePackage(ref XmlDocument xmlDoc, string localDocName, long packageID, string newPackageID, string packStatus, string unitStatus, string unitID, string unit, string levelID, string level, string complexID, string complex, string locationID, string location, string packFrom, string packToID, string packTo, string courierID, string courier, string tracking, string packSize, bool isPerishable, string responsible, bool isInbound, string storageLocationID, string storageLocation, string signatureFile, string acceptSignature, string leftAtLocation, string signatureName, string packNotes, bool transferred, bool delivered, bool markAsNotified, ref string retError)
        {
            string newStr, natts;
            XmlNode node;
            bool saveOK = false;
            string ret = "";
            retError = "";

            // Any positive server ID takes priority, so a package that already has a server ID is
            // never looked up by its local newPackageID.
            if (packageID > 0)
            {
                node = xmlDoc.SelectSingleNode("//PACKAGESLIST/package[@packageID='" + packageID + "']");
            }
            else
            {
                node = xmlDoc.SelectSingleNode("//PACKAGESLIST/package[@newPackageID='" + newPackageID + "']");
            }
            // In the edit path, empty strings mean "leave this attribute as is", while booleans
            // are always written. acceptSignature and leftAtLocation are only used when a new node
            // is created.
            if (node != null)
            {
                // delivered package or edited package
                if (unitID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "unitID", unitID);
                // "&" is replaced with the literal text "and" with no spaces added, so "A&B Tower"
                // is stored as "AandB Tower".
                if (unit != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "unit", unit.Replace("&", "and"));
                if (unitStatus != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "unitStatus", unitStatus);
                if (levelID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "levelID", levelID);
                if (level != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "level", level.Replace("&", "and"));
                if (complexID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "complexID", complexID);
                if (complex != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "complex", complex.Replace("&", "and"));
                if (locationID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "locationID", locationID);
                if (location != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "location", location.Replace("&", "and"));
                // Courier, courierID, status, IDs and size are written without the "&" replacement
                // applied to the name fields.
                if (courier != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "courier", courier);
                if (courierID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "courierID", courierID);
                if (packStatus != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "status", packStatus);
                if (packTo != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "to", packTo.Replace("&", "and"));
                if (packToID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "userID", packToID);
                if (packFrom != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "from", packFrom.Replace("&", "and"));
                if (packSize != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "size", packSize);
                if (tracking != "") ALVEVIO_Global.SetCData(xmlDoc, node, "tracking", tracking.Replace("&", "and"));
                // The boolean flags are written as "1" or "0" on every edit, so they always
                // reflect the caller's current values.
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "perishable", isPerishable ? "1" : "0");
                if (signatureFile != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "signature", signatureFile.Replace("&", "and"));
                if (signatureName != "") ALVEVIO_Global.SetCData(xmlDoc, node, "signatureName", signatureName.Replace("&", "and"));
                if (storageLocationID != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "storageLocationID", storageLocationID);
                if (storageLocation != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "storageLocation", storageLocation.Replace("&", "and"));
                if (responsible != "") ALVEVIO_Global.SetAttribute(xmlDoc, node, "responsible", responsible.Replace("&", "and"));
                if (packNotes != "") ALVEVIO_Global.SetCData(xmlDoc, node, "description", packNotes.Replace("&", "and"));
                // Inbound and Outbound are written as opposites: isInbound true gives Inbound "1"
                // and Outbound "0".
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "Inbound", isInbound ? "1" : "0");
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "Outbound", isInbound ? "0" : "1");
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "transferred", transferred ? "1" : "0");
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "delivered", delivered ? "1" : "0");
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "markAsNotified", markAsNotified ? "1" : "0");

                // set the upload bit and logged bit
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "uploaded", "0");
                // The uploaded, logged and error flags are reset to "0" after every edit, so the
                // edited record reads as not yet uploaded, logged or failed.
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "logged", "0");
                ALVEVIO_Global.SetAttribute(xmlDoc, node, "error", "0");
                saveOK = true;
            }
            else
            {
                // A single timestamp is used for both date and deliveredDate, so a new record gets
                // the same value in both attributes.
                DateTime loadDate = DateTime.Now;

                // something like: <packageID>-1</packageID><status>1</status>
                // values in the attributes
                newStr = "packageID^" + packageID + "][newPackageID^" + newPackageID + "][unitID^" + unitID + "][unitStatus^0][unit^" + unit.Replace("&", "and") + "][levelID^" + levelID + "][level^" + level.Replace("&", "and");
                newStr = newStr + "][complexID^" + complexID + "][complex^" + complex.Replace("&", "and");
                newStr = newStr + "][locationID^" + locationID + "][location^" + location.Replace("&", "and");
                newStr = newStr + "][from^" + packFrom + "][to^" + packTo;
                newStr = newStr + "][courier^" + courier + "][courierID^" + courierID + "][size^" + packSize + "][perishable^" + (isPerishable ? 1 : 0);
                newStr = newStr + "][tracking^" + tracking.Replace("&", "and");
                newStr = newStr + "][status^" + packStatus;
                newStr = newStr + "][date^" + loadDate.ToString(ALVEVIO_Global.XML_DATETIME_FORMAT);
                newStr = newStr + "][Inbound^" + (isInbound ? 1 : 0) + "][Outbound^" + (isInbound ? 0 : 1) + "][deliveredDate^" + loadDate.ToString(ALVEVIO_Global.XML_DATETIME_FORMAT) + "][signature^" + signatureFile.Replace("&", "and");
                newStr = newStr + "][acceptSignature^" + acceptSignature + "][responsible^" + responsible.Replace("&", "and") + "][storageLocationID^" + storageLocationID + "][storageLocation^" + storageLocation.Replace("&", "and") + "][leftAtLocation^" + leftAtLocation.Replace("&", "and") + "][notified^0][userID^" + packToID + "][error^0][logged^0][uploaded^0][transferred^" + (transferred ? 1 : 0) + "][delivered^" + (delivered ? 1 : 0) + "][markAsNotified^" + (markAsNotified ? 1 : 0);

                // convert strings to correct representation
                natts = "description^" + packNotes.Replace("&", "and") + "][tracking^" + tracking.Replace("&", "and") + "][signatureName^" + signatureName.Replace("&", "and");

                // natts carries description, tracking and signatureName as a second pair list for
                // AppendNode. Tracking appears in both lists.
                XmlNode newNode = null;
                // save to the offline file
                saveOK = ALVEVIO_Global.AppendNode(xmlDoc, "package", newStr, natts, ref newNode, "", null);
            }
            // Nothing is written to disk unless the node was found or the append succeeded.
            // Otherwise the file is unchanged and "" is returned.
            if (saveOK)
            {
                // The whole document is written, replacing the file. Because xmlDoc is the
                // caller's object, the caller also sees the edits in memory.
                xmlDoc.Save(_offlineDir + localDocName);
                ret = newPackageID;
            }
            return ret;
        }

        /// <summary>
        /// Reads xmlUnits without reloading it, so it returns whatever the last load left there.
        /// </summary>
        public static XmlNodeList GetComplexes()
        {
            return xmlUnits.SelectNodes("//unitsList/complex");
        }

        /// <summary>
        /// Builds a one-line street address for a complex from registry values under
        /// "Complexes\&lt;complexID&gt;", each trimmed, and returns the ZIP through complexZIP. A
        /// direction of "NONE" in any case is dropped.
        /// </summary>
        private static string getComplexStreetAddress(long complexID, ref string complexZIP, bool includeComplex)
        {
            string complex;
            string streetNumber;
            string directional;
            string streetName;
            string streetType;
            string zip;

            string ss = "";
            complex = getAppRegistry("Complexes\\" + complexID, "complex", "").Trim();
            streetNumber = getAppRegistry("Complexes\\" + complexID, "number", "").Trim();
            directional = getAppRegistry("Complexes\\" + complexID, "direction", "").Trim();
            if (directional.ToUpper() == "NONE")
            {
                directional = "";
            }
            streetName = getAppRegistry("Complexes\\" + complexID, "streetName", "").Trim();
            streetType = getAppRegistry("Complexes\\" + complexID, "streetType", "").Trim();
            zip = getAppRegistry("Complexes\\" + complexID, "zip", "").Trim();
            int multiComplexID = 0;
            // isCommunityMultiComplex is called before includeComplex is checked. The complex name
            // and a line break are prefixed only when both are true.
            if (isCommunityMultiComplex(ref multiComplexID) && includeComplex)
            {
                ss = complex + Environment.NewLine;
            }
            complexZIP = zip;

            // Optional parts get a leading space only when present. Number "120", direction "N",
            // name "Main", type "St" gives "120 N Main St". Direction "none" and an empty type
            // give "120 Main". An empty number leaves a leading space.
            return ss + streetNumber + ((directional != "") ? " " + directional : "") + " " + streetName + ((streetType != "") ? " " + streetType : "");
        }

        /// <summary>
        /// Returns the first unit with that ID under any complex and level of xmlUnits, or null if
        /// none matches. It does not reload xmlUnits.
        /// </summary>
        public static XmlNode GetUnitNode(long unitID)
        {
            return xmlUnits.SelectSingleNode("//unitsList/complex/level/unit[@unitID='" + unitID + "']");
        }

        /// <summary>
        /// Uploads a file as an HTTP POST to the graphics path's ReceiveUpload_C.aspx. The response
        /// body, read as ASCII, is treated as error text, so only an empty body counts as success.
        /// toFolder is added to the query string unencoded, so it must already be URL-safe.
        /// </summary>
        public static bool uploadFile(string localFile, string toFolder, ref string retError)
        {
            string error = "";
            WebClient webClient = new WebClient();
            string URL = getServerPathString("graphics") + "ReceiveUpload_C.aspx?strFolder=" + toFolder;
            try
            {
                byte[] retBytes = webClient.UploadFile(URL, "POST", localFile);
                error = ASCIIEncoding.ASCII.GetString(retBytes);
            }
            catch (Exception ex)
            {
                // A network or file exception is turned into its message, so the caller gets false
                // plus text instead of an exception.
                error = ex.Message;
            }
            if (error == "")
            {
                return true;
            }
            else
            {
                retError = error;
                return false;
            }
        }

        /// <summary>
        /// Shows the signature form that matches packageSignatureDeviceType as a modal dialog over
        /// owner and returns whether the person signed. signerName is set only on a successful
        /// signature and is otherwise left as the caller passed it.
        /// </summary>
        public static bool getSignatureFromUser(Form owner, string section, string signatureName, string strFrom, string strTo, string signatureDir, string localFileName, ref string signerName, string screenList)
        {
            bool blnSigned = false;
            if (packageSignatureDeviceType == SIGNATURE_DEVICE_CAMERA)
            {
                // Acuant Camera
                frmSignByCamera frmSignByCamera = new frmSignByCamera();
                frmSignByCamera.section = section;
                frmSignByCamera.signatureFileName = signatureName;
                frmSignByCamera.signatureImageDirectory = signatureDir;
                frmSignByCamera.setSignatureData(strTo, strFrom);
                frmSignByCamera.ShowDialog(owner);
                // The camera form reports cancellation rather than success, so the result is its
                // negation.
                if (frmSignByCamera.blnCancelled == false)
                {
                    signerName = frmSignByCamera.signerName;
                }
                blnSigned = !frmSignByCamera.blnCancelled;

                // CLOSE THE APP FOR MEMORY MANAGEMENT
                frmSignByCamera.Close();
            } else if (packageSignatureDeviceType == SIGNATURE_DEVICE_PAD)
            {
                // EPad
                frmEPad frmEPad = new frmEPad();
                // The pad form receives the title, server URL and literals directly, while the
                // camera form receives only the section, the file name, the directory and the
                // to/from data.
                frmEPad.appTitle = _appTitle;
                frmEPad.serverURL = _serverURL;
                frmEPad.xmlLiterals = xmlLiterals;
                frmEPad.section = section;
                frmEPad.signatureImageName = signatureName;
                frmEPad.signatureImageDirectory = signatureDir;
                frmEPad.setSignatureData(strTo, strFrom);
                frmEPad.ShowDialog(owner);
                if (frmEPad.blnSignedOK)
                {
                    signerName = frmEPad.signatureSignerName;
                }
                blnSigned = frmEPad.blnSignedOK;

                // CLOSE THE APP FOR MEMORY MANAGEMENT
                frmEPad.Close();
            }
            return blnSigned;
        }
        #endregion

        #region search combobox list
        /// <summary>
        /// Refills the combo box with the units of one complex. Each call first reloads xmlUnits:
        /// it uses the offline getUnits.xml if that file exists, and otherwise downloads the list
        /// and saves it under that name. This reload is what GetComplexes and GetUnitNode depend
        /// on.
        /// </summary>
        public static void loadUnitsInComplex(long complexID,ref ComboBox cbList, bool preSelect, bool addSelectUnitItem)
        {
            cbList.Items.Clear();

            XmlNodeList nodes;
            string strVal, strID;
            if (File.Exists(_offlineDir + "getUnits.xml"))
            {
                getXMLFromOffline("getUnits.xml", ref xmlUnits);
            }
            else
            {
                string error = "";
                string section = getServerPathString("system") + "getUnits.aspx";
                getXMLFromServer(section, ref xmlUnits, true, "getUnits.xml", ref error);
            }
            nodes = xmlUnits.SelectNodes("//unitsList/complex[@complexID='" + complexID + "']/level/unit");
            if (addSelectUnitItem)
            {
                // The optional placeholder item has value 0, which no real unit can have because
                // units with ID "0" are skipped below.
                cbList.Items.Add(new item(getLiteral(4232), 0));
            }
            strVal = "";
            strID = "0";
            foreach (XmlNode node in nodes)
            {
                strVal = GetAttribute(node, "unit", "");
                // A unit with no name still appears, labelled "N/A".
                if (strVal == "")
                {
                    strVal = "N/A";
                }
                strID = GetAttribute(node, "unitID", "0");
                // Units whose ID is missing or "0" are left out. A non-numeric ID makes long.Parse
                // throw.
                if ((strID != "0") && (strID != ""))
                {
                    cbList.Items.Add(new item(strVal, long.Parse(strID)));
                }
            }

            // Index 0 is the placeholder when one was added, otherwise the first unit.
            if (preSelect)
            {
                if (cbList.Items.Count > 0)
                {
                    // SELECT THE FIRST UNIT IN THE COMPLEX/BUILDING
                    cbList.SelectedIndex = 0;
                }
            }

            nodes = null;
        }

        /// <summary>
        /// Appends couriers from the offline getCouriers.xml without clearing the list first, so
        /// calling it twice lists each courier twice. A missing courierID is parsed from "0".
        /// </summary>
        public static void loadCouriersList(ref ComboBox lstCouriers)
        {
            getXMLFromOffline("getCouriers.xml", ref xmlCouriers);
            // This XPath is relative to the document, so it matches only when COURIERSLIST is the
            // root element.
            XmlNodeList couriers = xmlCouriers.SelectNodes("COURIERSLIST/courier");
            if (couriers != null)
            {
                foreach (XmlNode courier in couriers)
                {
                    lstCouriers.Items.Add(new item(GetAttribute(courier, "courier", ""), long.Parse(GetAttribute(courier, "courierID", "0"))));
                }
            }
        }

        /// <summary>
        /// Adds the package locations from the offline file to lstUnits. lstComplexes is not read
        /// or changed.
        /// </summary>
        public static void loadPackagesLocationsList(ref ComboBox lstComplexes, ref ComboBox lstUnits)
        {
            XmlDocument xml = new XmlDocument();
            XmlNodeList locations;
            if (getXMLFromOffline("getPackagesLocations.xml", ref xml))
            {
                locations = xml.SelectNodes("//getPackagesLocations/location");
                if (locations.Count > 0)
                {
                    foreach (XmlNode location in locations)
                    {
                        // Location IDs are stored negated, so location 7 becomes -7, and a missing
                        // ID becomes 0.
                        lstUnits.Items.Add(new item(GetAttribute(location, "location", ""), long.Parse(GetAttribute(location, "locationID", "0")) * -1));
                    }
                }
            }
            xml = null;
            locations = null;
        }

        /// <summary>
        /// Appends one item per complex after the same reload of xmlUnits as loadUnitsInComplex,
        /// without clearing the list. A complex with no name is shown under the community name. The
        /// optional placeholder has value 0.
        /// </summary>
        public static void loadComplexesList(ref ComboBox cbList, bool addSelectComplexItem)
        {
            XmlNodeList nodes;
            string strVal = "";

            if (File.Exists(_offlineDir + "getUnits.xml"))
            {
                getXMLFromOffline("getUnits.xml", ref xmlUnits);
            }
            else
            {
                string error = "";
                string section = getServerPathString("system") + "getUnits.aspx";
                getXMLFromServer(section, ref xmlUnits, true, "getUnits.xml", ref error);
            }
            nodes = xmlUnits.SelectNodes("//unitsList/complex");
            if (addSelectComplexItem)
            {
                cbList.Items.Add(new item(getLiteral(666), 0));
            }
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    if (GetAttribute(node, "complex", "") != "")
                        strVal = GetAttribute(node, "complex", "");
                    else
                        strVal = getCommunityName();
                    cbList.Items.Add(new item(strVal, long.Parse(GetAttribute(node, "complexID", "0"))));
                }
            }

            nodes = null;
        }

        /// <summary>
        /// Fills the combo box with one item per saved community and returns the default project ID
        /// from the "_default" entry, with "0" as the fallback. The Communities key under the
        /// current user must exist, because OpenSubKey returns null for a missing key.
        /// </summary>
        public static void loadProjectsList(ref ComboBox projectsList, ref long defaultProject)
        {
            defaultProject = long.Parse(getAppRegistry("Communities\\_default", "projectID", "0"));
            projectsList.Items.Clear();
            string strval = "";
            string community = "";

            RegistryKey prefKey = Registry.CurrentUser.OpenSubKey("Software\\JALDADOR\\Belsatix\\Communities");
            foreach (string subKeyName in prefKey.GetSubKeyNames())
            {
                Console.WriteLine(subKeyName);
                // "_default" and "_current" are bookkeeping entries, not communities, so they are
                // skipped. A community without a projectID is skipped too.
                if ((subKeyName != "_default") && (subKeyName != "_current"))
                {
                    RegistryKey subKey = prefKey.OpenSubKey(subKeyName);
                    if (subKey != null)
                    {
                        strval = Convert.ToString(subKey.GetValue("projectID"));
                        community = Convert.ToString(subKey.GetValue("community"));
                        if (strval != "")
                        {
                            projectsList.Items.Add(new item(community, long.Parse(strval)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a password change, rewrites the stored credentials of every saved community. For
        /// each community it looks up Servers\&lt;projectID&gt;. Value "2" is replaced only when it
        /// differs from currentUSR, while value "3" is always overwritten with currentPWD.
        /// </summary>
        public static void updateAllPasswords(string currentUSR, string currentPWD)
        {
            // STEP 01 - UPDATES EVERYTIME THE USER CHANGES HIS OR HER PASSWORD
            string strval = "";
            string username = "";
            RegistryKey prefKey = Registry.CurrentUser.OpenSubKey("Software\\JALDADOR\\Belsatix\\Communities");
            foreach (string subKeyName in prefKey.GetSubKeyNames())
            {
                Console.WriteLine(subKeyName);
                if ((subKeyName != "_default") && (subKeyName != "_current"))
                {
                    RegistryKey subKey = prefKey.OpenSubKey(subKeyName);
                    if (subKey != null)
                    {
                        strval = Convert.ToString(subKey.GetValue("projectID"));
                        username = getAppRegistry("Servers\\" + strval, "2", "");
                        if (username != currentUSR)
                        {
                            // change username to match the API USERNAME
                            setAppRegistry("Servers\\" + strval, "2", currentUSR);
                        }
                        setAppRegistry("Servers\\" + strval, "3", currentPWD);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one checked-capable row per saved community without clearing the list. The row's
        /// Tag holds the projectID text, and its city subitem's Tag holds the server URL. The row
        /// whose ID equals defaultProjectID is checked and its name returned. Every community must
        /// have a numeric projectID, or long.Parse throws.
        /// </summary>
        public static void loadLocalProjectsList(ref ListView projectsList, long defaultProjectID, ref string defaultProjectName)
        {
            string strval = "";
            string community = "";
            string server = "";
            string city = "";
            defaultProjectName = "";
            ListViewItem item = null;
            ListViewItem.ListViewSubItem subItem = null;

            RegistryKey prefKey = Registry.CurrentUser.OpenSubKey("Software\\JALDADOR\\Belsatix\\Communities");
            foreach (string subKeyName in prefKey.GetSubKeyNames())
            {
                Console.WriteLine(subKeyName);
                if ((subKeyName != "_default") && (subKeyName != "_current"))
                {
                    RegistryKey subKey = prefKey.OpenSubKey(subKeyName);
                    if (subKey != null)
                    {
                        strval = Convert.ToString(subKey.GetValue("projectID"));
                        community = Convert.ToString(subKey.GetValue("community"));
                        server = Convert.ToString(subKey.GetValue("serverURL"));
                        city = Convert.ToString(subKey.GetValue("city"));
                        item = projectsList.Items.Add(community);
                        item.Tag = strval;
                        subItem = item.SubItems.Add(city);
                        subItem.Tag = server;
                        if (defaultProjectID == long.Parse(strval))
                        {
                            defaultProjectName = item.Text;
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the children of the first element marked success='1' in the offline
        /// storage-locations file, leaving out the one whose ID equals filterLocationID. That
        /// element must exist, or reading ChildNodes throws. Passing 0 also drops any location
        /// without an ID, because a missing ID parses as 0.
        /// </summary>
        public static void loadStorageLocationsList(ref ComboBox locationsList, long filterLocationID)
        {
            XmlDocument xml = new XmlDocument();
            XmlNodeList locations;
            if (getXMLFromOffline("getPackagesStorageLocations.xml", ref xml))
            {
                locations = xml.SelectSingleNode("//*[@success='1']").ChildNodes;
                foreach (XmlNode location in locations)
                {
                    if (filterLocationID != long.Parse(GetAttribute(location, "locationID", "0")))
                        locationsList.Items.Add(new item(GetAttribute(location, "locationName", ""), long.Parse(GetAttribute(location, "locationID", "0"))));
                }
            }
            locations = null;
            xml = null;
        }

        /// <summary>
        /// Adds nine sizes with values 0 to 8. Index 8 falls through to the "other" branch, so the
        /// short names run S, M, L, XL, E, H, B, U, O.
        /// </summary>
        public static void loadSizesList(ref ComboBox sizesList)
        {
            string shortName = "";
            sizesList.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                sizesList.Items.Add(new item(getPackageSizeFullName(i, ref shortName), i));
            }
        }

        /// <summary>
        /// Works in two directions. A packSize of 0 or more maps to a full name and sets shortName;
        /// any other index, such as 8, gives the "O" entry. A negative packSize maps the incoming
        /// shortName back to the full name and leaves shortName as it was.
        /// </summary>
        public static string getPackageSizeFullName(int packSize, ref string shortName)
        {
            string retName = "";
            // shortName is cleared only in this index mode, because the negative mode reads it as
            // input.
            if (packSize > -1)
            {
                shortName = "";
                if (packSize == 0)
                {
                    retName = getLiteral(3734);
                    shortName = "S";
                }
                else if (packSize == 1)
                {
                    retName = getLiteral(3733);
                    shortName = "M";
                }
                else if (packSize == 2)
                {
                    retName = getLiteral(3732);
                    shortName = "L";
                }
                else if (packSize == 3)
                {
                    retName = getLiteral(4344);
                    shortName = "XL";
                }
                else if (packSize == 4)
                {
                    retName = getLiteral(3731);
                    shortName = "E";
                }
                else if (packSize == 5)
                {
                    retName = getLiteral(3730);
                    shortName = "H";
                }
                else if (packSize == 6)
                {
                    retName = getLiteral(3729);
                    shortName = "B";
                }
                else if (packSize == 7)
                {
                    retName = getLiteral(3728);
                    shortName = "U";
                }
                else
                {
                    retName = getLiteral(130);
                    shortName = "O";
                }
            }
            else
            {
                // Example: packSize -1 with shortName "XL" returns the same literal as packSize 3
                // does.
                if (shortName == "S")
                {
                    retName = getLiteral(3734);
                } else if (shortName == "M")
                {
                    retName = getLiteral(3733);
                } else if (shortName == "L")
                {
                    retName = getLiteral(3732);
                } else if (shortName == "XL")
                {
                    retName = getLiteral(4344);
                }
                else if (shortName == "E")
                {
                    retName = getLiteral(3731);
                }
                else if (shortName == "H")
                {
                    retName = getLiteral(3730);
                }
                else if (shortName == "B")
                {
                    retName = getLiteral(3729);
                }
                else if (shortName == "U")
                {
                    retName = getLiteral(3728);
                }
                else
                {
                    // Any unknown short name, including "", gets the same literal as the "O"
                    // entry.
                    retName = getLiteral(130);
                }
            }
            return retName;
        }
        #endregion
    }
}
