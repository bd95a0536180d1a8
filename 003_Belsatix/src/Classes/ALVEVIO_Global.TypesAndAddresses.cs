/*
 * Holds program-wide state and decodes visitor pass codes into their parts. Device settings, theme
 * colors, XML caches and load flags are static fields shared by every caller of this partial
 * class. The community address parts are read from the Login section of the app registry and
 * trimmed, and getUnitFullAddress joins them with either a complex street address or the bare
 * unit. deencryptPassCode takes a pass code apart from both ends into its IDs, type and expiry,
 * and calls unscrambleDate to turn the expiry segment into date digits.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Net.Http;
using OBRADEX_Controls;
using static OBRADEX_Controls.ControlsCode;
using VL = Belsatix;
using System.Drawing;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        private static string SMS_URL = "";
        private static string SMS_FROM = "";

        public static string _mainAppDir = AppDomain.CurrentDomain.BaseDirectory;
        public static string _offlineDir = _mainAppDir + "offline\\";

        public static string _computerName = "";
        public static string _machineLoggedUserName = "";

        /// <summary>
        /// Each device setting is paired with a bln flag. The string settings start at "0" and the
        /// flags start at false until something else assigns them.
        /// </summary>
        public static int packageSignatureDeviceType = 0;
        public static string packageSignatureDevice = "";
        public static bool blnHasPackageSignatureDevice = false;
        public static string packageLabelPrinter = "0";
        public static bool blnHasPackageLabelPrinter = false;
        public static string visitorBadgePrinter = "0";
        public static bool blnHasVisitorBadgePrinter = false;
        public static string parkingPassPrinter = "0";
        public static bool blnHasParkingPassPrinter = false;
        public static string visitorCam = "0";
        public static bool blnHasVisitorCam = false;
        public static string vehicleLicenseCam = "0";
        public static bool blnHasVehicleLicenseCam = false;
        public static string IDScanner = "0";
        public static bool blnUsesIDScanner = false;

        /// <summary>
        /// Default theme colors. The title bar background is the system Control color, looked up by
        /// its name.
        /// </summary>
        public static System.Drawing.Color _colorTitleBarBG = System.Drawing.Color.FromName(System.Drawing.KnownColor.Control.ToString());
        public static System.Drawing.Color _colorTitleBarFG = System.Drawing.Color.Black;

        public static System.Drawing.Color _colorButtonNormalBG = System.Drawing.Color.DarkGray;
        public static System.Drawing.Color _colorButtonNormalFG = System.Drawing.Color.Black;

        public static System.Drawing.Color _colorButtonSelectedBG = System.Drawing.Color.DarkGray;
        public static System.Drawing.Color _colorButtonSelectedFG = System.Drawing.Color.White;

        public static System.Drawing.Color _colorColumnHeaderBG = System.Drawing.Color.FromArgb(35, 45, 50);
        public static System.Drawing.Color _colorColumnHeaderFG = System.Drawing.Color.White;

        public static System.Drawing.Color _colorMenuItemSelectedBG = System.Drawing.Color.DimGray;
        public static System.Drawing.Color _colorMenuItemSelectedFG = System.Drawing.Color.White;

        public static System.Drawing.Color _colorDuoToneBackNormal = System.Drawing.Color.LightGray;
        public static System.Drawing.Color _colorDuoToneFrontNormal = System.Drawing.Color.Black;

        public static System.Drawing.Color _colorDuoToneBackSelected = System.Drawing.Color.DimGray;
        public static System.Drawing.Color _colorDuoToneFrontSelected = System.Drawing.Color.White;

        /// <summary>
        /// One HttpClient instance is shared by the whole class for as long as the program runs.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Every cache is created empty up front, so an XmlDocument that exists is not proof that
        /// it was filled; the bln...Loaded flags record that for the documents that have one.
        /// </summary>
        private static XmlDocument xmlLiterals = new XmlDocument();
        private static XmlDocument xmlUserNotifications = new XmlDocument();
        private static XmlDocument xmlUserDevices = new XmlDocument();
        private static XmlDocument xmlUnits = new XmlDocument();
        private static XmlDocument xmlCouriers = new XmlDocument();
        private static XmlDocument xmlVisitorsParkingPasses = new XmlDocument();
        public static bool blnVisitorParkingPassesLoaded = false;
        private static XmlDocument xmlVisitorParkingSpaces = new XmlDocument();
        public static bool blnVisitorParkingSpacesLoaded = false;
        private static XmlDocument xmlResidents = new XmlDocument();
        public static bool blnResidentsLoaded = false;

        /// <summary>
        /// A name and ID pair. The properties read and write the same public fields, so setting
        /// either form changes the same value.
        /// </summary>
        public class item
        {
            public string _Name;
            public long _Id;

            public item(string name, long id)
            {
                _Name = name;
                _Id = id;
            }

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            public long Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
        }

        public enum accessType
        {
            One_Time_Only = -1,
            Unrestricted = 0,
            Restricted = 1,
            Denied = 2,
            Permanent = 3
        }

        public enum notificationType
        {
            packages = 1,
            visitors = 2,
            classifieds = 3,
            management = 4
        }

        /// <summary>
        /// Every value is given explicitly, so Days_120 keeps 17 even though it sits between 9 and
        /// 10. A new member needs its own unused number.
        /// </summary>
        public enum recurrentType
        {
            Permanent = -1,
            Just_This_time = 0,
            Everyday = 1,
            Every_Month = 2,
            Every_Weekday = 3,
            Every_Weekend = 4,
            Selected_Days = 5,
            Days_15 = 6,
            Days_30 = 7,
            Days_60 = 8,
            Days_90 = 9,
            Days_120 = 17,
            Months_6 = 10,
            Year_1 = 11,
            Year_2 = 12,
            Year_3 = 13,
            Year_4 = 14,
            Year_5 = 15,
            Year_10 = 16
        }

        public enum valetRequestType
        {
            VALET_REQUEST_GET_CAR_NOW = -1,
            VALET_REQUEST_GET_GUEST_CAR = -2,
            VALET_REQUEST_LUGGAGE_ASSISTANCE = -3,
            VALET_REQUEST_OTHER = 0
        }

        /// <summary>
        /// These values equal the position of M, R and P in deencryptPassCode's Master_Alpha plus
        /// one. Reordering either one changes how pass types are decoded.
        /// </summary>
        public enum visitorPassType
        {
            PASS_TYPE_MESSAGE_PASS = 1,
            PASS_TYPE_REGULAR_VISITOR = 2,
            PASS_TYPE_PERMANENT_VISITOR = 3
        }

        private static int loginRetries = 0;

        /// <summary>
        /// Returns an empty string for an empty input and for any pass type other than permanent or
        /// regular. A non-empty input needs at least eight characters, or Substring throws.
        /// </summary>
        private static string unscrambleDate(string strDate, visitorPassType thisPassType)
        {
            string Scramble1 = "UQKWNAMTLD"; // Permanent Visitors
            string Scramble2 = "NDMSJREUTK"; // Regular Visitors
            string Scramble4 = "";

            string ResultString = "";

            if (strDate != "")
            {
                // Puts the characters back in order by position. For "ABCDEFGH" the result is A,
                // DE, H, FG, BC, which gives "ADEHFGBC".
                ResultString = strDate.Substring(0, 1) + strDate.Substring(3, 2) + strDate.Substring(7, 1) + strDate.Substring(5, 2) + strDate.Substring(1, 2);

                Scramble4 = "";
                if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR)
                {
                    for (int i = 0; (i <= 7); i++)
                    {
                        // Each character is replaced by its index in the table for its pass type,
                        // so eight characters produce a string of digits.
                        Scramble4 += Scramble1.IndexOf(ResultString.Substring(i, 1), 0);
                    }
                } else if (thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
                {
                    for (int i = 0; (i <= 7); i++)
                    {
                        Scramble4 += Scramble2.IndexOf(ResultString.Substring(i, 1), 0);
                    }
                }
            }
            return Scramble4;
        }

      
        /// <summary>
        /// The community getters all read the Login section of the app registry and drop
        /// surrounding spaces.
        /// </summary>
        public static string getCommunityAddress()
        {
            return getAppRegistry("Login", "Address").Trim();
        }

        public static string getCommunityCity()
        {
            return getAppRegistry("Login", "City").Trim();
        }

        public static string getCommunityState()
        {
            return getAppRegistry("Login", "State").Trim();
        }

        public static string getCommunityPhone()
        {
            
            // The value is trimmed before it is formatted, so padding in the registry does not
            // reach formatPhoneNumber.
            return formatPhoneNumber(getAppRegistry("Login", "Community Phone").Trim());
        }

        public static string getCommunityFax()
        {
            return formatPhoneNumber(getAppRegistry("Login", "Community Fax").Trim());
        }

        public static string getCommunityZIP()
        {
            return getAppRegistry("Login", "ZipCode").Trim();
        }

        public static string getCommunityCountry()
        {
            string country = getAppRegistry("Login", "Country").Trim();
            // An empty or blank registry value falls back to "US".
            if (country == "")
                country = "US";
            return country;
        }

        /// <summary>
        /// Builds a multi-line address. The first part is either the complex street address with a
        /// "# unit" line, or the unit text alone. The last line is always city, state and ZIP. The
        /// ZIP comes from the complex when the complex address is used, and from the community
        /// otherwise.
        /// </summary>
        public static string getUnitFullAddress(long complexID, string unit, bool includeComplex)
        {
            string fullAddress = "";
            string thisCity = "";
            string thisState = "";
            string thisZipCode = "";
            string thisCountry = "";

            if (useComplexAddress(complexID))
            {
                // getComplexStreetAddress also fills thisZipCode through ref. Any '#' in the unit
                // is removed before "# " is added, so a unit "#12" becomes "# 12". An empty unit
                // adds no line.
                fullAddress = getComplexStreetAddress(complexID, ref thisZipCode, includeComplex) + (unit != "" ? Environment.NewLine + "# " + unit.Replace("#", "") : "");
            }
            else
            {
                fullAddress = unit;
                thisZipCode = getCommunityZIP();
            }

            thisCity = getCommunityCity().Trim();
            thisState = getCommunityState().Trim();
            thisCountry = getCommunityCountry().Trim();

            fullAddress += Environment.NewLine;
            // City and state come from the community in both branches. Only the ZIP differs
            // between them.
            fullAddress += thisCity + ", " + thisState + " " + thisZipCode;
            
            return fullAddress;
        }

        /// <summary>
        /// Reads a pass code from both ends: [type letter][ID length digit][two-digit expiry
        /// length][visitor ID length digit][expiry][user ID][pass ID][visitor ID][visitorType
        /// digit][community code][community code length digit]. Example: "R3082" + 8-character
        /// expiry + "4578956" + "1" + "12" + "2" gives a regular pass, visitorType 1, pass ID 789,
        /// visitor ID 56 and user ID 45, and returns true. Input that is too short or has
        /// non-digits where lengths are expected throws from Substring or int.Parse.
        /// </summary>
        public static bool deencryptPassCode(string passCode, ref visitorPassType thisPassType, ref long passID, ref long visitorID, ref DateTime expiresOn, ref long userID, ref int visitorType, ref long communityID)
        {
            string Master_Alpha = "MRP"; // M = Message/Broadcast, R = Regular Visitors, P = Permanent Visitors
            string strPassCode = "";
            string strName = "";
            string strVisitorPassID = "";
            string strVisitorID = "";
            int intChars = 0;
            int intLengthUserID = 0;
            string strExpires = "";
            int intLengthVisitorID = 0;
            string strComm = "";
            int intLengthComm = 0;
            string commCode = "";
            bool strIntParseResult = false;

            // These outputs are reset on every call. communityID is left as the caller passed it
            // unless a letter-only community code is decoded.
            userID = 0;
            passID = 0;
            visitorID = 0;

            strVisitorPassID = "";
            strVisitorID = "";

            strPassCode = passCode;

            strComm = "WKSITRMQO";
            // The last character gives the length of the community code that comes just before it.
            intLengthComm = int.Parse(strPassCode.Substring(strPassCode.Length - 1, 1));
            strPassCode = strPassCode.Substring(0, strPassCode.Length - 1);

            commCode = strPassCode.Substring(strPassCode.Length - intLengthComm, intLengthComm); 
            strIntParseResult = true;
            strPassCode = strPassCode.Substring(0, strPassCode.Length - intLengthComm);

            // If any character of the community code is numeric, the code is not decoded and
            // communityID stays unchanged; in the example, "12" is skipped for this reason.
            for(int index=0; index < intLengthComm; index++)
            {
                if (IsNumeric(commCode.Substring(index, 1)))
                {
                    strIntParseResult = false;
                    break;
                }
            }

            string finalComm = "";
            if (strIntParseResult == true)
            {
                for(int index=0; index < intLengthComm; index ++)
                {
                    // Each letter turns into its table index plus one, and the digits are joined
                    // and then parsed as the community ID.
                    finalComm += (strComm.IndexOf(commCode.Substring(index, 1)) + 1);
                }
                communityID = long.Parse(finalComm);
            }

            strName = strPassCode.Substring(0, 1);
            // A letter missing from Master_Alpha is read as a message pass. Otherwise its position
            // plus one is cast straight to visitorPassType.
            if (Master_Alpha.IndexOf(strName) == -1)
                thisPassType = visitorPassType.PASS_TYPE_MESSAGE_PASS;
            else
                thisPassType = (visitorPassType)(Master_Alpha.IndexOf(strName) + 1);

            // visitorType is the final character left once the community part has been removed; it
            // is stripped together with the type letter below.
            visitorType = int.Parse(strPassCode.Substring(strPassCode.Length - 1, 1));

            strPassCode = strPassCode.Substring(1);

            strPassCode = strPassCode.Substring(0, strPassCode.Length - 1);

            // The header holds three length fields in this order: the pass ID length (one digit),
            // the expiry length (two digits, held in intLengthUserID) and the visitor ID length
            // (one digit).
            intChars = int.Parse(strPassCode.Substring(0, 1));
            strPassCode = strPassCode.Substring(1);

            intLengthUserID = int.Parse(strPassCode.Substring(0, 2));
            strPassCode = strPassCode.Substring(2);

            intLengthVisitorID = int.Parse(strPassCode.Substring(0, 1));
            strPassCode = strPassCode.Substring(1);

            // The visitor ID is cut from the end first, then the pass ID, which leaves the expiry
            // followed by the user ID.
            strVisitorID = strPassCode.Substring(strPassCode.Length - intLengthVisitorID);
            strPassCode = strPassCode.Substring(0, strPassCode.Length - intLengthVisitorID);

            strVisitorPassID = strPassCode.Substring(strPassCode.Length - intChars);
            strPassCode = strPassCode.Substring(0, strPassCode.Length - intChars);

            // The user ID is everything after the expiry segment. It is parsed only for regular
            // and permanent passes.
            if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR || thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
                userID = long.Parse(strPassCode.Substring(intLengthUserID));
            else
                userID = 0;

            strPassCode = strPassCode.Substring(0, intLengthUserID);

            strExpires = strPassCode;

            // Only regular and permanent passes carry an encoded expiry, which gets "2359"
            // appended before it is parsed. Message passes get the current time.
            if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR || thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
                expiresOn = getDateFromXMLDate(unscrambleDate(strExpires, thisPassType) + "2359", true);
            else
                expiresOn = DateTime.Now;

            if (strVisitorPassID != "")
                passID = long.Parse(strVisitorPassID);

            if (strVisitorID != "")
                visitorID = long.Parse(strVisitorID);

            // A pass counts as valid when the IDs that matter for its type are positive and the
            // expiry segment had exactly the declared length.
            if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR || thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
                return (userID > 0 && visitorID > 0 && strExpires.Length == intLengthUserID);
            else
                return (passID > 0 && visitorID > 0 && strExpires.Length == intLengthUserID);
        }
    }
}
