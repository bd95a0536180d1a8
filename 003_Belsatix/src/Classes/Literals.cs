namespace Belsatix.Classes
{
    // Literal IDs used by the visitor form; each is passed to ALVEVIO_Global.getLiteral as a long.
    // Texts shared with other forms use the same IDs those forms use.

    public enum NonResidentsLiterals
    {
        LBL_LASTNAME = 119,                                 // Last Name
        LBL_UNIT = 120,                                     // Unit
        LBL_COMPLEX = 121,                                  // Complex
        LBL_PHONE = 129,                                    // Phone
        LBL_LICENSE = 838,                                  // Driver's License
        LBL_VISITOR = 1487,                                 // Visitor
        LBL_TAKE_PHOTO = 1605,                              // Take Photo
        LBL_COMPANY = 1636,                                 // Company
        LBL_LOGVISITORIN = 2033,                            // Log Visitor In
        LBL_ACCESS_RESTRICTIONS = 60000,                    // Access restrictions
        LBL_AUTHORIZEDBY = 60001,                           // Authorized by
        LBL_LAST_VEHICLE = 60002,                           // Last vehicle
        LBL_VEHICLE = 60003,                                // Vehicle
        LBL_VIEW_ACCESS_RESTRICTIONS = 60004,               // View Access Restrictions
        TTL_CLOSEDVISITOREXPIRED = 60005,                   // Permanent visitor
        TTL_PERMANENTVISITORCHANGED = 60006,                // Visitor with access restrictions
        TXT_FAILED_NOTIFIED_CHANGE_TO_PERMANENT = 60007,    // The notification could not be sent to <VISITING>.
        TXT_INVALID_PHONE_NUMBER = 60008,                   // Invalid phone number...
        TXT_NEW_BEFORE_RECORD_TEMPLATE = 60009,             // New
        TXT_NO_PHONE_ASK = 60010,                           // No phone number for <VISITORNAME>...
        TXT_PERMANENTVISITOR_NOTIFICATION = 60011,          // resident's e-mail body
        TXT_PLEASE_ENTER_YOUR_FIRST_NAME = 60012,           // Please enter the first name.
        TXT_PLEASE_ENTER_YOUR_LAST_NAME = 60013,            // Please enter the last name.
        TXT_VALIDUNTIL = 60014                              // Valid until
    }

    public enum PackagesLiterals
    {
        LBL_RECIPIENT = 60015                               // Recipient
    }

    public enum GatepassLiterals
    {
        LBL_NAME = 118                                      // Name
    }

    public enum PatrollingLiterals
    {
        LBL_LICENSE_PLATE = 60016                           // License Plate
    }

    public enum FormsLiterals
    {
        LBL_NOTES = 125,                                    // Notes
        BTN_CANCEL = 187,                                   // Cancel
        BTN_SAVERECORD = 215                                // Save
    }

    public enum HotSpotsLiterals
    {
        TXT_THEUNIT = 60017                                 // Please select the unit.
    }

    public enum AppsNetLiteral
    {
        TXT_EDIT_LITERAL_RECORD = 60018                     // Edit <TEMPLATENAME>
    }

    /// <summary>
    /// Compared with the access type the restrictions dialog returns (intAccessType: 1 restricted,
    /// 3 permanent), so the values are those of ALVEVIO_Global.accessType.
    /// </summary>
    public enum VisitorType
    {
        VISITOR_WITH_RESTRICTIONS = 1,
        VISITOR_PERMANENT = 3
    }

    /// <summary>
    /// Compared with the userType attribute of the users list. The other lists of a unit's
    /// residents leave out userType 1 (owner, not living in the unit) the same way.
    /// </summary>
    public enum UserType
    {
        RESTRICTEDUSER = ALVEVIO_Global.USER_TYPE_OWNER
    }

    /// <summary>
    /// Department keys under the registry's "eMail Senders"; a department is known by its
    /// module ID.
    /// </summary>
    public enum DefaultDeptIds
    {
        MANAGEMENT_OFFICE = ALVEVIO_Global.MODULE_MANAGEMENT
    }
}
