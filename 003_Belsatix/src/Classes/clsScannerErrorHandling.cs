/*
 * Two lookups from error code to message, one for each library. Only -1 and -2 have their own
 * text, and every other code is shown with its number.
 */
namespace Belsatix.Classes
{
    /// <summary>
    /// Turns the negative result codes of the scanner library (Slib) and of its image buffer
    /// (ImageCtrl) into the messages shown to the user.
    /// </summary>
    public static class clsScannerErrorHandling
    {
        /// <summary>
        /// For example, -7 gives "Scanner error -7.", and -2 reports that the scanner library
        /// refused its license key.
        /// </summary>
        public static string GetScannerClassError(int errorCode)
        {
            string retError = "";
            switch (errorCode)
            {
                case -1:
                    retError = "The scanner library is not initialized.";
                    break;
                case -2:
                    retError = "The scanner library refused its license key.";
                    break;
                default:
                    retError = "Scanner error " + errorCode + ".";
                    break;
            }
            return retError;
        }

        /// <summary>
        /// This works the same way for the image buffer, where -1 means no scanned image is
        /// available.
        /// </summary>
        public static string GetImageClassError(int errorCode)
        {
            string retError = "";
            switch (errorCode)
            {
                case -1:
                    retError = "No scanned image is available.";
                    break;
                case -2:
                    retError = "The image library refused its license key.";
                    break;
                default:
                    retError = "Scanned image error " + errorCode + ".";
                    break;
            }
            return retError;
        }
    }
}
