/*
 * Maps the numeric scanner types reported by the scanner library to display names for the user. A
 * number with no name of its own still produces readable text, so the caller never receives an
 * empty string.
 */
namespace Belsatix.Classes
{
    /// <summary>
    /// Names of the scanner models the library reports through its ScannerType; the type numbers
    /// are those clsScannerUtilities.isCalibrateButtonRequired lists.
    /// </summary>
    public static class clsScannerConstants
    {
        /// <summary>
        /// Only the listed type numbers have names. The gaps, for example 10 to 13, 16 to 23 and 27
        /// to 28, fall to the default case. For instance, 12 becomes "Scanner type 12". The switch
        /// only translates numbers and does not check the hardware, so adding a model means adding
        /// a case here, and the new number must match what the library actually reports for that
        /// model.
        /// </summary>
        public static string GetScannerNameByType(int scannerType)
        {
            string scannerName = "";
            switch (scannerType)
            {
                case 0:
                    scannerName = "No scanner";
                    break;
                case 1:
                    scannerName = "Spectrum Passport";
                    break;
                case 2:
                    scannerName = "Spectrum ID Card";
                    break;
                case 3:
                    scannerName = "Spectrum FP";
                    break;
                case 4:
                    scannerName = "Spectrum Standalone";
                    break;
                case 5:
                    scannerName = "SilverIDs Reader";
                    break;
                case 6:
                    scannerName = "SilverIDs 2 ID Scanner";
                    break;
                case 7:
                    scannerName = "SilverIDs Passport 2 Reader";
                    break;
                case 8:
                    scannerName = "SilverIDs Plus ID Scanner";
                    break;
                case 9:
                    scannerName = "DocKit 2";
                    break;
                case 14:
                    scannerName = "Silver DocKit 2 (style 1)";
                    break;
                case 15:
                    scannerName = "Silver DocKit 2 (style 2)";
                    break;
                case 24:
                    scannerName = "SilverIDs IDScan (style 1)";
                    break;
                case 25:
                    scannerName = "Abrego MRZ 2 Scanner";
                    break;
                case 26:
                    scannerName = "Lumen IDs 2";
                    break;
                case 29:
                    scannerName = "Lumen IDs M";
                    break;
                case 30:
                    scannerName = "Lumen IDs Duo";
                    break;
                default:
                    scannerName = "Scanner type " + scannerType;
                    break;
            }
            return scannerName;
        }
    }
}
