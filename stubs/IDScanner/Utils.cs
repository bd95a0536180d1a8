// Stand-in for Acuant.WebServiceSDK.API.Utils, the ID service's helpers: the registration state of this
// device and the SDK's version (this stand-in's own).
using Acuant.WebServiceSDK.Desktop;

namespace Acuant.WebServiceSDK.API
{
    public static class Utils
    {
        public static string SdkVersion
        {
            get { return typeof(Utils).Assembly.GetName().Version.ToString(); }
        }

        public static bool IsDeviceRegistered()
        {
            return Registration.IsDeviceRegistered;
        }
    }
}
