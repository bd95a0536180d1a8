// Stand-in for the ID service's desktop registration (Acuant.WebServiceSDK.Desktop): registering a
// device needs the vendor's licence, so no device on this machine is registered.
namespace Acuant.WebServiceSDK.Desktop
{
    internal static class Registration
    {
        public static bool IsDeviceRegistered
        {
            get { return false; }
        }
    }
}
