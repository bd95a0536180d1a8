// Stand-in for the ID scanner SDK's licence check, used by the scanner library (Slib, ImageCtrl): this
// stand-in holds no valid key, so every key is refused, the one the program passes included, as the
// real SDK refuses a key it did not issue.
namespace Acuant.WebServiceSDK
{
    internal static class License
    {
        public const int ERR_LICENSE_INVALID = -2;

        public static int Check(string licenseKey)
        {
            return ERR_LICENSE_INVALID;
        }
    }
}
