// Stand-in for ScanWLightLib.Slib, the ID-card scanner's driver library: no scanner is attached here and
// the licence check refuses every key, so the library never initialises and reports no valid scanner.
namespace ScanWLightLib
{
    public class Slib
    {
        public const int ERR_NOT_INITIALIZED = -1;

        public int Resolution { get; set; }

        public int ScanHeight { get; set; }

        public int ScanWidth { get; set; }

        /// <summary>0 while no licensed scanner is attached.</summary>
        public int IsScannerValid
        {
            get { return 0; }
        }

        public int IsNeedCalibration
        {
            get { return 0; }
        }

        /// <summary>0: no scanner type is known.</summary>
        public int ScannerType
        {
            get { return 0; }
        }

        public int InitLibrary(string licenseKey)
        {
            return Acuant.WebServiceSDK.License.Check(licenseKey);
        }

        public void UnInit()
        {
        }

        public int CalibrateScannerEx()
        {
            return ERR_NOT_INITIALIZED;
        }

        public int ScanToFileEx(string fileName)
        {
            return ERR_NOT_INITIALIZED;
        }
    }
}
