// Stand-in for ScanWLightLib.ImageCtrl, the scanner library's image buffer: its licence check refuses
// every key and nothing is ever scanned, so it holds no image.
namespace ScanWLightLib
{
    public class ImageCtrl
    {
        public const int ERR_NO_IMAGE = -1;

        public int InitLibrary(string licenseKey)
        {
            return Acuant.WebServiceSDK.License.Check(licenseKey);
        }

        public int GetImageBufferData(string imageFormat, out string imageBuffer)
        {
            imageBuffer = string.Empty;
            return ERR_NO_IMAGE;
        }
    }
}
