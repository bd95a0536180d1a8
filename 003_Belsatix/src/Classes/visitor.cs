/*
 * Defines plain mutable data holders for visitor records, visit log entries, vehicle and visitor
 * search rows, bolo entries and valet requests. Each class takes all its values through one
 * positional constructor and exposes each one as a get/set property over a private field, with no
 * validation or derived values. The classes share no state and call nothing in one another. The
 * only links between them are similar values, such as unit, parking space and notes text, which
 * each class stores on its own. Apart from the DateTime and XmlNode fields in visitor, values are
 * kept as strings, bools or numbers exactly as the caller supplies them.
 */
using System;
using System.Xml;

namespace Belsatix.Classes
{
    /// <summary>
    /// Carries one visitor's identity, vehicle, on-premises state, permissions, schedule and
    /// guest-pass data. Several fields pair a flag with text (IsInPremises/InPremises,
    /// IsProvider/ServiceProvider, IsCompany/Company, IsPreauthorized/AuthorizedBy). Nothing here
    /// keeps each pair consistent, so changing one leaves the other as it was.
    /// </summary>
    public class visitor
    {
        private long _visitorID;
        private string _name;
        private string _lastname;
        private string _driverLicense;
        private string _carLicense;
        private string _visitorCar;
        private string _visitorPhone;
        private bool _isInPremises;
        private string _inPremises;
        private string _loggedInBy;
        private string _relationship;
        private bool _allowReceivePackages;
        private bool _allowEntranceWithoutMyPresence;
        private string _allowEntrance;
        private string _restrictions;
        private string _notes;
        private bool _isPreauthorized;
        private string _authorizedBy;
        private bool _isProvider;
        private string _serviceProvider;
        private long _staffID;
        private bool _isCompany;
        private string _company;
        /// <summary>
        /// Access type and recurrence are plain ints whose meaning is not fixed in this class; any
        /// int, including a negative one, is stored as given.
        /// </summary>
        private int _accessType;
        private int _recurrence;
        /// <summary>
        /// When is free text next to the numeric recurrence, and nothing parses it or checks it
        /// against the three dates.
        /// </summary>
        private string _when;
        private bool _needsApproval;
        /// <summary>
        /// The three dates are DateTime values that the constructor always sets. Nothing checks
        /// their order, so DatTo or DatUntil may lie before DatFrom.
        /// </summary>
        private DateTime _datFrom;
        private DateTime _datTo;
        private DateTime _datUntil;
        private bool _isGuestPass;
        /// <summary>
        /// Duration is an int with no unit fixed here.
        /// </summary>
        private int _passDuration;
        /// <summary>
        /// Stores the caller's XmlNode reference, not a copy. Edits made to that node elsewhere
        /// therefore show up through PassNode, and a null node is kept as null.
        /// </summary>
        private XmlNode _passNode;
        /// <summary>
        /// Kept beside the node as a separate string; neither is derived from the other, so the two
        /// can disagree.
        /// </summary>
        private string _passData;
        private long _visitorTypeID;

        /// <summary>
        /// Takes 35 arguments in an order that differs from the field declarations:
        /// allowEntranceWithoutMyPresence and allowEntrance come before allowReceivePackages.
        /// Neighbours often share a type, for example three DateTime values in a row and runs of
        /// bools and strings. A swapped pair therefore compiles silently, while named arguments
        /// make the mapping explicit.
        /// </summary>
        public visitor(long visitorID, string name, string lastname, string driverLicense, string carLicense, string visitorCar, string visitorPhone, bool isInPremises, string inPremises, string loggedInBy,
                        string relationship, bool allowEntranceWithoutMyPresence, string allowEntrance, bool allowReceivePackages, string restrictions, string notes, bool isPreauthorized, string authorizedBy,
                        bool isProvider, string serviceProvider, long staffID, bool isCompany, string company, int accessType, int recurrence, string when, bool needsApproval, DateTime datFrom, DateTime datTo,
                        DateTime datUntil, bool isGuestPass, int passDuration,XmlNode passNode, string passData, long visitorTypeID)
        {
            this._visitorID = visitorID;
            this._name = name;
            this._lastname = lastname;
            this._driverLicense = driverLicense;
            this._carLicense = carLicense;
            this._visitorCar = visitorCar;
            this._visitorPhone = visitorPhone;
            this._isInPremises = isInPremises;
            this._inPremises = inPremises;
            this._loggedInBy = loggedInBy;
            this._relationship = relationship;
            this._allowEntranceWithoutMyPresence = allowEntranceWithoutMyPresence;
            this._allowEntrance = allowEntrance;
            this._allowReceivePackages = allowReceivePackages;
            this._restrictions = restrictions;
            this._notes = notes;
            this._isPreauthorized = isPreauthorized;
            this._authorizedBy = authorizedBy;
            this._isProvider = isProvider;
            this._serviceProvider = serviceProvider;
            this._staffID = staffID;
            this._isCompany = isCompany;
            this._company = company;
            this._accessType = accessType;
            this._recurrence = recurrence;
            this._when = when;
            this._needsApproval = needsApproval;
            this._datFrom = datFrom;
            this._datTo = datTo;
            this._datUntil = datUntil;
            this._isGuestPass = isGuestPass;
            this._passDuration = passDuration;
            this._passNode = passNode;
            this._passData = passData;
            this._visitorTypeID = visitorTypeID;

        }

        public long VisitorID
        {
            set { _visitorID = value; }
            get { return _visitorID; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public string Lastname
        {
            set { _lastname = value; }
            get { return _lastname; }
        }

        public string DriverLicense
        {
            set { _driverLicense = value; }
            get { return _driverLicense; } 
        }

        public string CarLicense
        {
            set { _carLicense = value; }
            get { return _carLicense; }
        }

        public string VisitorCar
        {
            set { _visitorCar = value; }
            get { return _visitorCar; }
        }

        public string VisitorPhone
        {
            set { _visitorPhone = value; }
            get { return _visitorPhone; }
        }

        public bool IsInPremises
        {
            set { _isInPremises = value; }
            get { return _isInPremises; }
        }

        public string InPremises
        {
            set { _inPremises = value; }
            get { return _inPremises; }
        }

        public string LoggedInBy
        {
            set { _loggedInBy = value; }
            get { return _loggedInBy; }
        }

        public string Relationship
        {
            set { _relationship = value; }
            get { return _relationship; }
        }

        public bool AllowReceivePackages
        {
            set { _allowReceivePackages = value; }
            get { return _allowReceivePackages; }
        }

        public bool AllowEntranceWithoutMyPresence
        {
            set { _allowEntranceWithoutMyPresence = value; }
            get { return _allowEntranceWithoutMyPresence; }
        }

        public string AllowEntrance
        {
            set { _allowEntrance = value; }
            get { return _allowEntrance; }
        }

        public string Restrictions
        {
            set { _restrictions = value; }
            get { return _restrictions; }
        }

        public string Notes
        {
            set { _notes = value; }
            get { return _notes; }
        }

        public bool IsPreauthorized
        {
            set { _isPreauthorized = value; }
            get { return _isPreauthorized; }
        }

        public string AuthorizedBy
        {
            set { _authorizedBy = value; }
            get { return _authorizedBy; }
        }

        public bool IsProvider
        {
            set { _isProvider = value; }
            get { return _isProvider; }
        }

        public string ServiceProvider
        {
            set { _serviceProvider = value; }
            get { return _serviceProvider; }
        }

        public long StaffID
        {
            set { _staffID = value; }
            get { return _staffID; }
        }

        public bool IsCompany
        {
            set { _isCompany = value; }
            get { return _isCompany; }
        }

        public string Company
        {
            set { _company = value; }
            get { return _company; }
        }

        public int AccessType
        {
            set { _accessType = value; }
            get { return _accessType; }
        }

        public int Recurrence
        {
            set { _recurrence = value; }
            get { return _recurrence; }
        }

        public string When
        {
            set { _when = value; }
            get { return _when; }
        }

        /// <summary>
        /// Only a stored flag; no approval step runs in this class.
        /// </summary>
        public bool NeedsApproval
        {
            set { _needsApproval = value; }
            get { return _needsApproval; }
        }

        public DateTime DatFrom
        {
            set { _datFrom = value; }
            get { return _datFrom; }
        }

        public DateTime DatTo
        {
            set { _datTo = value; }
            get { return _datTo; }
        }

        public DateTime DatUntil
        {
            set { _datUntil = value; }
            get { return _datUntil; }
        }

        public bool IsGuestPass
        {
            set { _isGuestPass = value; }
            get { return _isGuestPass; }
        }

        public int PassDuration
        {
            set { _passDuration = value; }
            get { return _passDuration; }
        }

        /// <summary>
        /// The getter hands back the stored reference, so callers can edit the node in place. The
        /// setter replaces the reference and leaves the old node untouched.
        /// </summary>
        public XmlNode PassNode
        {
            set { _passNode = value; }
            get { return _passNode; }
        }

        public string PassData
        {
            set { _passData = value; }
            get { return _passData; }
        }

        /// <summary>
        /// A numeric type ID, while visitorLog keeps its VisitorType as text; nothing here maps one
        /// to the other.
        /// </summary>
        public long VisitorTypeID 
        { 
            set { _visitorTypeID = value; } 
            get { return _visitorTypeID; }
        }
    }

    /// <summary>
    /// Holds one visit as text: location fields, logged-in and logged-out times, the two image
    /// fields and the party details are all strings. No date or number parsing happens here, and
    /// values come back exactly as supplied.
    /// </summary>
    public class visitorLog
    {
        private string _notes;
        private string _complex;
        private string _level;
        private string _unit;
        private string _location;
        private string _loggedIn;
        private string _loggedOut;
        private string _licenseImage;
        private string _driverImage;
        private string _visiting;
        private string _partyOf;
        private string _visitorType;

        /// <summary>
        /// The loggedInDateTime and loggedOutDateTime parameters end up in the LoggedIn and
        /// LoggedOut properties. Notes is the seventh parameter but is assigned last, which changes
        /// nothing because each assignment is independent. All twelve parameters are strings, so a
        /// positional swap compiles unnoticed.
        /// </summary>
        public visitorLog(string complex, string level, string unit, string location, string loggedInDateTime, string loggedOutDateTime, string notes, string licenseImage, string driverImage, string visiting,
                          string partyOf, string visitorType)
        {
            this._complex = complex;
            this._level = level;
            this._unit = unit;
            this._location = location;
            this._loggedIn = loggedInDateTime;
            this._loggedOut = loggedOutDateTime;
            this._licenseImage = licenseImage;
            this._driverImage = driverImage;
            this._visiting = visiting;
            this._partyOf = partyOf;
            this._visitorType = visitorType;
            this._notes = notes;
        }

        public string Notes 
        { 
            set { _notes = value; }
            get { return _notes; }
        }

        public string Complex
        {
            set { _complex = value; }
            get { return _complex; }
        }

        public string Level
        {
            set { _level = value; }
            get { return _level; }
        }

        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }

        public string Location
        {
            set { _location = value; }
            get { return _location; }
        }

        public string LoggedIn
        {
            set { _loggedIn = value; }
            get { return _loggedIn; }
        }

        public string LoggedOut
        {
            set { _loggedOut = value; }
            get { return _loggedOut; }
        }

        public string LicenseImage
        {
            set { _licenseImage = value; }
            get { return _licenseImage; }
        }

        public string DriverImage
        {
            set { _driverImage = value; }
            get { return _driverImage; }
        }

        public string Visiting
        {
            set { _visiting = value; }
            get { return _visiting; }
        }

        public string PartyOf
        {
            set { _partyOf = value; }
            get { return _partyOf; }
        }

        public string VisitorType
        {
            set { _visitorType = value; }
            get { return _visitorType; }
        }
    }

    /// <summary>
    /// One row of a vehicle search result. IsVisitor and IsVehicle are separate flags with no rule
    /// between them, so both, either or neither can be true. ID is text here, unlike the long IDs
    /// in visitor and valetRequest.
    /// </summary>
    public class vehicleLookUp
    {
        private string _id;
        private bool _isVisitor;
        private bool _isVehicle;
        private string _owner;
        private string _vehicle;
        private string _unit;
        private string _parkingSpace;

        /// <summary>
        /// Order is id, the two flags, then owner, vehicle, unit and parking space. The two bools
        /// sit side by side, so swapping them compiles without notice.
        /// </summary>
        public vehicleLookUp(string id, bool isVisitor, bool isVehicle, string owner, string vehicle, string unit, string parkingSpace)
        {
            this._id = id;
            this._isVisitor = isVisitor;
            this._isVehicle = isVehicle;
            this._owner = owner;
            this._vehicle = vehicle;
            this._unit = unit;
            this._parkingSpace = parkingSpace;
        }

        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public bool IsVisitor
        {
            set { _isVisitor = value; }
            get { return _isVisitor; }
        }

        public bool IsVehicle
        {
            set { _isVehicle = value; }
            get { return _isVehicle; }
        }

        public string Owner
        {
            set { _owner = value; }
            get { return _owner; }
        }

        public string Vehicle
        {
            set { _vehicle = value; }
            get { return _vehicle; }
        }

        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }

        public string ParkingSpace
        {
            set { _parkingSpace = value; }
            get { return _parkingSpace; }
        }
    }

    /// <summary>
    /// One row of a visitor search result, held entirely as text. VisitorID is a string here, so a
    /// long visitor ID has to be turned into text before it is passed in. LastIn holds whatever
    /// time text the caller formats.
    /// </summary>
    public class visitorLookUp
    { 
        private string _visitor;
        private string _visitorID;
        private string _loggedInBy;
        private string _lastIn;
        private string _visitingUnit;

        /// <summary>
        /// Visitor text comes first and the ID second. Both are strings, so reversing them compiles
        /// and stores the name in VisitorID.
        /// </summary>
        public visitorLookUp(string visitor, string visitorID, string loggedInBy, string lastIn, string visitingUnit)
        {
            this._visitor = visitor;
            this._visitorID = visitorID;
            this._loggedInBy = loggedInBy;
            this._lastIn = lastIn;
            this._visitingUnit = visitingUnit;
        }

        public string Visitor
        {
            set { _visitor = value; }
            get { return _visitor; }
        }

        public string VisitorID
        {
            set { _visitorID = value; }
            get { return _visitorID;}
        }

        public string LoggedInBy
        {
            set { _loggedInBy = value; }
            get { return _loggedInBy; }
        }

        public string LastIn
        {
            set { _lastIn = value; }
            get { return _lastIn; }
        }

        public string VisitingUnit
        {
            set { _visitingUnit = value; }
            get { return _visitingUnit; }
        }


    }

    /// <summary>
    /// One bolo entry kept as six strings, including its ID. Nothing here checks the ID or links
    /// the vehicle text to a vehicleLookUp row.
    /// </summary>
    public class boloItem
    {
        private string _boloID;
        private string _boloName;
        private string _description;
        private string _vehicle;
        private string _vehicleDescription;
        private string _notes;

        /// <summary>
        /// The name parameter is stored in _boloName and read back through BoloName. All six
        /// parameters are strings, so positional callers must keep this exact order.
        /// </summary>
        public boloItem(string boloID, string name, string description, string vehicle, string vehicleDescription, string notes)
        {
            this._boloID = boloID;
            this._boloName = name;
            this._description = description;
            this._vehicle = vehicle;
            this._vehicleDescription = vehicleDescription;
            this._notes = notes;
        }


        public string BoloID
        {
            set { _boloID = value; }
            get { return _boloID; }
        }

        public string BoloName
        {
            set { _boloName = value; }
            get { return _boloName; }
        }

        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        public string Vehicle
        {
            set { _vehicle = value; }
            get { return _vehicle; }
        }

        public string VehicleDescription
        {
            set { _vehicleDescription = value; }
            get { return _vehicleDescription; }
        }

        public string Notes
        {
            set { _notes = value; }
            get { return _notes; }
        }
    }

    /// <summary>
    /// One valet request with numeric request, check-in, vehicle and user IDs, and everything else,
    /// including the request date and status, as text. RequestTypeID and RequestType are stored
    /// side by side but independently, so setting one does not update the other.
    /// </summary>
    public class valetRequest
    {
        private long _requestID;
        private long _checkInID;
        private long _vehicleID;
        private int _requestTypeID;
        private string _requestType;
        private string _userInfo;
        private string _vehicleInfo;
        private string _valetTicket;
        /// <summary>
        /// The request date is text, so sorting or comparing by this field compares strings, not
        /// times, unless the caller parses it.
        /// </summary>
        private string _dateRequested;
        private string _vehicleLogo;
        private string _requestStatus;
        private string _parkingSpace;
        private string _notes;
        private string _mobileCheckIn;
        private string _emailCheckIn;
        private long _userID;

        /// <summary>
        /// Takes 16 arguments: four numeric IDs first, then eleven strings, then userID last, apart
        /// from the other IDs. Any two of the eleven consecutive strings can be swapped without a
        /// compile error.
        /// </summary>
        public valetRequest(long requestID, long checkInID, long vehicleID, int requestTypeID, string requestType, string userInfo, string vehicleInfo, string valetTicket, string dateRequested,
                            string vehicleLogo, string requestStatus, string parkingSpace, string notes, string mobileCheckIn, string emailCheckIn, long userID)
        {
            this._requestID = requestID;
            this._checkInID = checkInID;
            this._vehicleID = vehicleID;
            this._requestTypeID = requestTypeID;
            this._requestType = requestType;
            this._userInfo = userInfo;
            this._vehicleInfo = vehicleInfo;
            this._valetTicket = valetTicket;
            this._dateRequested = dateRequested;
            this._vehicleLogo = vehicleLogo;
            this._requestStatus = requestStatus;
            this._parkingSpace = parkingSpace;
            this._notes = notes;
            this._mobileCheckIn = mobileCheckIn;
            this._emailCheckIn = emailCheckIn;
            this._userID = userID;
        }

        public long RequestID
        {
            set { _requestID = value; }
            get { return _requestID; }
        }

        public long CheckInID
        {
            set { _checkInID = value; }
            get { return _checkInID; }
        }

        public long VehicleID
        {
            set { _vehicleID = value; }
            get { return _vehicleID; }
        }

        public int RequestTypeID
        {
            set { _requestTypeID = value; }
            get { return _requestTypeID; }
        }

        public string RequestType
        {
            set { _requestType = value; }
            get { return _requestType; }
        }

        public string UserInfo
        {
            set { _userInfo = value; }
            get { return _userInfo; }
        }

        public string VehicleInfo
        {
            set { _vehicleInfo = value; }
            get { return _vehicleInfo; }
        }

        public string ValetTicket
        {
            set { _valetTicket = value; }
            get { return _valetTicket; }
        }

        public string DateRequested
        {
            set { _dateRequested = value; }
            get { return _dateRequested; }
        }

        public string VehicleLogo
        {
            set { _vehicleLogo = value; }
            get { return _vehicleLogo; }
        }

        public string RequestStatus
        {
            set { _requestStatus = value; }
            get { return _requestStatus; }
        }

        public string ParkingSpace
        {
            set { _parkingSpace = value; }
            get { return _parkingSpace; }
        }

        public string Notes
        {
            set { _notes = value; }
            get { return _notes; }
        }

        public string MobileCheckIn
        {
            set { _mobileCheckIn = value; }
            get { return _mobileCheckIn; }
        }

        public string EmailCheckIn
        {
            set { _emailCheckIn = value; }
            get { return _emailCheckIn; }
        }

        public long UserID
        {
            set { _userID = value; }
            get { return _userID; }
        }


    }
}
