/*
 * Holds one resident's record as a mutable set of values. The constructor takes every value at
 * once in a fixed positional order. Each property then reads or overwrites its own backing field
 * directly, with no checks, conversions or links between fields. IDs are kept as long, unit status
 * as int, and the contract end and all contact details as strings exactly as passed. Three
 * independent flags mark child, spouse and staff.
 */
using System;

namespace Belsatix.Classes
{
    public class resident
    {
        private long _residentID;
        /// <summary>
        /// Declared long although the constructor takes an int for it. The int widens implicitly,
        /// so a value set through the constructor stays within int range until the ResidentType
        /// setter stores a larger long.
        /// </summary>
        private long _residentType;
        private int _unitStatus;
        /// <summary>
        /// Kept as text rather than a DateTime, so no date format is enforced here, and any date
        /// comparison needs the caller to parse it first.
        /// </summary>
        private string _contractEnds;
        private string _name;
        private string _lastname;
        private long _complexID;
        private string _complex;
        private long _unitID;
        private string _unit;
        private string _type;
        private string _phone;
        private string _mobile;
        private string _office;
        private string _other;
        private string _email;
        private bool _isChild;
        private bool _isSpouse;
        private bool _isStaff;

        /// <summary>
        /// Parameters follow their own order: the residentID, residentType, complexID and unitID
        /// numbers, then unit status and text, with type, complex and unit in that order, and the
        /// three flags last. Many neighbouring parameters share a type (long IDs, runs of strings,
        /// three bools). Passing two of them swapped therefore compiles and silently stores wrong
        /// values, so positional callers must follow this exact order.
        /// </summary>
        public resident(long residentID, int residentType, long complexID, long unitID, int unitStatus, string contractEnds, string name, string lastname, string type, string complex, string unit,
                        string phone, string mobile, string office, string other, string email, bool isChild, bool isSpouse, bool isStaff)
        {
            this._residentID = residentID;
            this._residentType = residentType;
            this._complexID = complexID;
            this._unitID = unitID;
            this._unitStatus = unitStatus;
            this._contractEnds = contractEnds;
            this._name = name;
            this._lastname = lastname;
            this._type = type;
            this._unit = unit;
            this._complex = complex;
            this._phone = phone;
            this._mobile = mobile;
            this._office = office;
            this._other = other;
            this._email = email;
            this._isChild = isChild;
            this._isSpouse = isSpouse;
            this._isStaff = isStaff;
        }

        public long ResidentID
        {
            set { _residentID = value; }
            get { return _residentID; }
        }
        /// <summary>
        /// Exposes the long field, so a value read here may need an explicit cast to go back into
        /// the int constructor parameter.
        /// </summary>
        public long ResidentType
        {
            set { _residentType = value; }
            get { return _residentType; }
        }

        public int UnitStatus
        {
            set { _unitStatus = value; }
            get { return _unitStatus; }
        }

        public string ContractEnds
        {
            set { _contractEnds = value; }
            get { return _contractEnds; }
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

        public long ComplexID
        {
            set { _complexID = value; }
            get { return _complexID; }
        }

        public string Complex
        {
            set { _complex = value; }
            get { return _complex; }
        }

        public long UnitID
        {
            set { _unitID = value; }
            get { return _unitID; }
        }

        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }

        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }

        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        public string Mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }

        public string Office
        {
            set { _office = value; }
            get { return _office; }
        }

        public string Other
        {
            set { _other = value; }
            get { return _other; }
        }

        public string EMail
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// IsChild, IsSpouse and IsStaff are separate booleans, and nothing here stops more than
        /// one of them from being true at once.
        /// </summary>
        public bool IsChild
        {
            set { _isChild = value; }
            get { return _isChild; }
        }
        public bool IsSpouse
        {
            set { _isSpouse = value; }
            get { return _isSpouse; }
        }

        public bool IsStaff
        {
            set { _isStaff = value; }
            get { return _isStaff; }
        }
    }
}
