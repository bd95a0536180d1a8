namespace Belsatix.Classes
{
    public static class Constants
    {
        /// <summary>
        /// Literal IDs of the camera signature form. The texts it shares with the signature pad
        /// dialog (frmEPad) use the same IDs.
        /// </summary>
        public enum LITERAL
        {
            CAMERA_SIGN_WINDOW_TITLE = 227,         // Signature
            CAMERA_SIGN_FROM = 228,                 // From
            CAMERA_SIGN_FOR = 229,                  // For
            WARNING_MESSAGE_RECEIVED_BY = 213,      // Received by
            BUTTON_CAPTION_CANCEL = 187,            // Cancel
            WARNING_MESSAGE_SAVE = 215,             // Save
            CAMERA_SIGN_ENTER_RECEIVER_NAME = 3967, // Please enter the name of the person receiving
            UPLOAD_SIGN_IMAGE = 60026,              // Upload Photo
            CAMERA_SIGN_UPLOAD_MISSING = 60027      // No signature image has been chosen...
        }
    }
}
