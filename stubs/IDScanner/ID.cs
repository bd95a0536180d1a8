// Stand-in for Acuant.WebServiceSDK.API.ID, a request to the ID service that reads a scanned card: the
// service authorises registered devices only and none is registered here, so Process answers every
// request with an authorisation refusal and reads nothing.
using Acuant.WebServiceSDK.Desktop;

namespace Acuant.WebServiceSDK.API
{
    public class ID
    {
        public const int ERR_NOT_AUTHORIZED = -1;

        public int RegionId { get; set; }
        public bool AutoDetectState { get; set; }
        public bool FaceImage { get; set; }
        public bool SignatureImage { get; set; }
        public bool ReformatImage { get; set; }
        public int ReformatImageDpi { get; set; }
        public int StateId { get; set; }
        public string ImageBuffer { get; set; }
        public int ImageSource { get; set; }

        public int GetResponseCodeAuthorization { get; private set; }
        public string GetResponseMessageAuthorization { get; private set; } = "";
        public int GetResponseCodeAutoDetectState { get; private set; }
        public string GetResponseCodeAutoDetectStateDesc { get; private set; } = "";
        public int GetResponseCodeProcessState { get; private set; }
        public string GetResponseCodeProcessStateDesc { get; private set; } = "";
        public int GetWebResponseCode { get; private set; }
        public string GetWebResponseDescription { get; private set; } = "";
        public string GetNameFirst { get; private set; } = "";
        public string GetNameLast { get; private set; } = "";
        public string GetLicense { get; private set; } = "";
        public int GetResponseCodeGetFaceImage { get; private set; }
        public string GetResponseCodeGetFaceImageDesc { get; private set; } = "";
        public string GetFaceImageBase64 { get; private set; } = "";

        /// <summary>
        /// Reads no card and sends nothing. Registration is always false in this stub, so Process
        /// only sets the authorisation code to -1 with its message. Every name, licence and image
        /// result keeps its empty or zero default.
        /// </summary>
        public void Process()
        {
            if (!Registration.IsDeviceRegistered)
            {
                GetResponseCodeAuthorization = ERR_NOT_AUTHORIZED;
                GetResponseMessageAuthorization = "This device is not registered for the ID service.";
            }
        }
    }
}
