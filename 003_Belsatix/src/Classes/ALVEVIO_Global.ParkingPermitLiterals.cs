namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {
        /// <summary>
        /// Literal IDs of the visitor parking permit form.
        /// </summary>
        public enum enumLiterals
        {
            cLIT_CANCEL = 187,              // Cancel
            cLIT_VALIDUNTIL = 60014,        // Valid until
            cLIT_LICENSEPLATE = 60016,      // License Plate
            cLIT_VISITORPASSES = 60019,     // Visitor Passes
            cLIT_EXPIREINFO = 60020,        // NOTE: Simple passes expire at midnight today.
            cLIT_LONGTERMPASS = 60021,      // Print a Long-Term Parking Pass
            cLIT_PARKINGSPACE = 60022,      // Parking Space
            cLIT_AT = 60023,                // at
            cLIT_SIMPLEPASS = 60024,        // Print a Simple Parking Pass
            cLIT_INVALIDTIMEMSG = 60025     // The pass must expire later than now...
        }
    }
}
