/*
 * Drives an ID-card scanner and an ID-processing library to capture a card image and read the
 * holder's first name, last name, license number and face photo. initScanner must run first,
 * because it creates the shared Slib and ImageCtrl objects that every scanner call afterwards
 * dereferences. scanID calls scanDocument, which scans once and stores the JPG data in the static
 * imagebuffer. It then calls extractData once per region until one succeeds; extractData writes
 * the static scannedVisitor fields, which scanID copies out through its ref parameters. The other
 * helpers classify scanner type codes, map region ids to names and back, and turn buffers, files
 * or Base64 text into images.
 */
using System;
using ScanWLightLib;
using Acuant.WebServiceSDK.API;
using Belsatix.Classes;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Belsatix.Classes
{
    /// <summary>
    /// All state is static, so one scanner session and one set of last-scan results serve the whole
    /// process.
    /// </summary>
    public static class clsScannerUtilities
    {
        /// <summary>
        /// Passed unchanged to both InitLibrary calls in initScannerSDK.
        /// </summary>
        private const string LICENSE_CODE = "YOUR_SCANNER_LICENSE_KEY";
        /// <summary>
        /// Filled by scanDocument and read by extractData on every region attempt, so a card is
        /// scanned once but can be processed up to eight times.
        /// </summary>
        private static string imagebuffer = string.Empty;
        /// <summary>
        /// Written by extractData only when processing succeeds, and cleared at the start of every
        /// scanID.
        /// </summary>
        private static string scannedVisitorName = "";
        private static string scannedVisitorLastname = "";
        private static string scannedVisitorDL = "";

        /// <summary>
        /// Null until initScanner runs, so scanID, calibrateScanner, getDeviceNameByType and
        /// isCalibrateButtonRequired throw a NullReferenceException if called before it.
        /// </summary>
        private static ScanWLightLib.Slib _sLib;
        private static ImageCtrl _image;

        /// <summary>
        /// Stays null when the face image is missing or cannot be decoded, even after a successful
        /// extraction.
        /// </summary>
        private static Image scannedVisitorImage = null;

        /// <summary>
        /// Returns false with the exception text when creating the library objects throws, or false
        /// when initScannerSDK does.
        /// </summary>
        public static bool initScanner(ref string retError)
        {
            retError = "";
            try
            {
                _sLib = new Slib();
                _image = new ImageCtrl();

                if (initScannerSDK(ref retError))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                retError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Does nothing if initScanner never created the library.
        /// </summary>
        public static void unInitScanner()
        {
            if (_sLib != null)
                _sLib.UnInit();
        }

		/// <summary>
		/// True only for the eight listed codes; any other value, including an unknown one, counts
		/// as not duplex.
		/// </summary>
		public static bool IsScannerDuplex(int scanner_type)
        {
            bool IsDuplex = false;

            if(scanner_type == 9 
            || scanner_type == 14 || scanner_type == 15 || scanner_type == 26 || scanner_type == 29 || scanner_type == 30 
            || scanner_type == 27 || scanner_type == 41)
            {
                IsDuplex = true;
            }

            return IsDuplex;
        }
		/// <summary>
		/// Uses the opposite default from IsScannerDuplex: every code is treated as OCR-capable
		/// except the seven listed.
		/// </summary>
		public static bool IsScannerOCR(int scanner_type)
        {
            bool isOCR = true;
            
            if(scanner_type == 3
            || scanner_type == 6
            || scanner_type == 8
            || scanner_type == 15
            || scanner_type == 21
            || scanner_type == 25
            || scanner_type == 30)
            {
                isOCR = false;
            }

            return isOCR;
        }

        #region "Internal Functions"

        /// <summary>
        /// A negative result other than -13 from the first InitLibrary puts a message in retError,
        /// but the method still returns true. Only an exception makes it return false, so a caller
        /// can receive true together with a non-empty message.
        /// </summary>
        private static bool initScannerSDK(ref string retError)
        {
            retError = "";
            try
            {
                int i = _sLib.InitLibrary(LICENSE_CODE);
                if (i < 0 && i != -13)
                {
                    retError = clsScannerErrorHandling.GetScannerClassError(i);
                }

                i = _image.InitLibrary(LICENSE_CODE);

                return true;
            }
            catch (Exception ex)
            {
                retError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true on the first region that extractData accepts. retError can still hold a
        /// face-image message in that case. Returns false when scanning fails (which includes the
        /// calibration prompt), when every region fails (retError then holds the last region's
        /// message), or when an exception is thrown.
        /// </summary>
        public static bool scanID(ref string visitorName, ref string visitorLastname, ref string visitorDL, ref Image visitorImage, ref string retError)
        {
            bool extStatus = true;
            int regionId = 0;
            int rInt = 0;

            retError = "";
            scannedVisitorName = "";
            scannedVisitorLastname = "";
            scannedVisitorDL = "";
            scannedVisitorImage = null;

            if (scanDocument(ref retError))
            {
                try
                {
                    while (extStatus)
                    {
                        // Cleared on each attempt so that only the latest region's failure message
                        // reaches the caller.
                        retError = "";
                        if (extractData(regionId, ref retError))
                        {
                            visitorName = scannedVisitorName;
                            visitorLastname = scannedVisitorLastname;
                            visitorDL = scannedVisitorDL;
                            visitorImage = scannedVisitorImage;
                            extStatus = false;
                            return true;
                        }
                        else
                        {
                            //do loop for other region, other US, Canada, CaribbeanLtAmerica, others, stop, one country only
                            rInt = regionId;
                            // Regions are tried in the order 0, 1, 2, 3, 4, 5, 7, 6, and the
                            // default case after 6 ends the loop, so extractData runs at most
                            // eight times. For example, a card that only region 7 accepts succeeds
                            // on the seventh call, after 0 through 5 have failed.
                            switch (rInt)
                            {
                                case 0:
                                    regionId = 1;
                                    break;
                                case 1:
                                    regionId = 2;
                                    break;
                                case 2:
                                    regionId = 3;
                                    break;
                                case 3:
                                    regionId = 4;
                                    break;
                                case 4:
                                    regionId = 5;
                                    break;
                                case 5:
                                    regionId = 7;
                                    break;
                                case 7:
                                    regionId = 6;
                                    break;
                                default:
                                    extStatus = false;
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception text is prefixed, and control falls through to return false.
                    retError = "Exception Error!" + Environment.NewLine + ex.Message;
                }
		    }
            return false;
        }

        /// <summary>
        /// Returns true only when a scan completes and its image is read back into imagebuffer.
        /// Every other path returns false with a message in retError.
        /// </summary>
        private static bool scanDocument(ref string retError)
        {
            retError = "";

            if (_sLib.IsScannerValid == 1)
            {
                // In this branch no scan happens. The scanner is calibrated, and the method
                // returns false with a prompt, so the caller has to run scanID again to actually
                // scan.
                if (_sLib.IsNeedCalibration == 1)
                {
                    _sLib.CalibrateScannerEx();
                    retError = "Please load card into the tray to scan";
                }
                else
                {
                    // Resolution and size are set again before every scan, not once at
                    // initialization.
                    _sLib.Resolution = 300;
                    _sLib.ScanHeight = -1;
                    _sLib.ScanWidth = -1;

                    int tmpResult = _sLib.ScanToFileEx("");
                    if (tmpResult < 0)
                    {
                        retError = clsScannerErrorHandling.GetScannerClassError(tmpResult);
                    }
                    else
                    {
                        // Runs only after a non-negative scan result, and reads the scanned image
                        // back as JPG data into the shared imagebuffer.
                        tmpResult = _image.GetImageBufferData("JPG", out imagebuffer);
                        if (tmpResult < 0)
                        {
                            retError = clsScannerErrorHandling.GetImageClassError(tmpResult);
                            return false;
                        }
                        return true;
                    }
                }
            }
            else
            {
                retError = "Scanner not valid. Please check the connection to the scanner.";
            }
            return false;
        }

        /// <summary>
        /// Processes the shared imagebuffer for one region and reports success only when all four
        /// result checks pass.
        /// </summary>
        private static bool extractData(int regionId, ref string retError)
        {
            ID ID = new ID();
            ID.RegionId = regionId;
            ID.AutoDetectState = true;
            ID.FaceImage = true;
            ID.SignatureImage = true;
            ID.ReformatImage = true;
            ID.ReformatImageDpi = 150;
            ID.StateId = 9;
            // The same buffer is reused for every region that scanID tries.
            ID.ImageBuffer = imagebuffer;

            //if it's a real scanner scanner (spectrum or lumen), SourceType should be 102
            //if its a camera from scan shell, SourceType should also be 102
            if (isScannerScanShell(_sLib.ScannerType))
                ID.ImageSource = 102;

            // Processing uses the settings above; for scanner types that isScannerScanShell
            // rejects, ImageSource keeps the library's default value.
            ID.Process();
            
            // The first failing check supplies retError. The web response code counts as a failure
            // below 1, while the other three checks fail only below 0.
            if (ID.GetResponseCodeAuthorization < 0)
            {
                retError = ID.GetResponseMessageAuthorization;
            }
            else if (ID.GetResponseCodeAutoDetectState < 0)
            {
                retError = ID.GetResponseCodeAutoDetectStateDesc;
            }
            else if (ID.GetResponseCodeProcessState < 0)
            {
                retError = ID.GetResponseCodeProcessStateDesc;
            }
            else if (ID.GetWebResponseCode < 1)
            {
                retError = ID.GetWebResponseDescription;
            }
            else
            {
                // Name and license are stored before the face check, so a missing face still
                // returns true, with text fields filled and retError set to the face message.
                scannedVisitorName = ID.GetNameFirst;
                scannedVisitorLastname = ID.GetNameLast;
                scannedVisitorDL = ID.GetLicense;

                if (ID.GetResponseCodeGetFaceImage < 0)
                {
                    retError = ID.GetResponseCodeGetFaceImageDesc;
                }
                else
                {
                    // A face image that cannot be decoded leaves scannedVisitorImage null without
                    // turning the extraction into a failure.
                    Base64ToImage(ref scannedVisitorImage, ID.GetFaceImageBase64);
                }

                return true;
            }
            return false;
        }

        // Calibrate Button for scanner app.
        // Only visible if required by scanner type.

        public static void calibrateScanner()
        {
            _sLib.CalibrateScannerEx();
        }

        // Device label text for scanner app.
        // Text that appears at the top of the scanner UI.

        public static string getDeviceNameByType()
        {
            return clsScannerConstants.GetScannerNameByType(_sLib.ScannerType);
        }

        // Is Device Registered for Acuant use.
        // Use before starting processing to ensure app is registered.
        // The bool method returns false if app is not.
        public static bool isDeviceRegistered()
        {
            return Utils.IsDeviceRegistered();
        }

        // SDK version text to append to logs.
        public static string getSDKVersion()
        {
            return Utils.SdkVersion;
        }

        /// <summary>
        /// True for the sixteen listed types and false for every other code.
        /// </summary>
        public static bool isCalibrateButtonRequired()
        {
            bool calibrate = false;
            switch (_sLib.ScannerType)
            {
                case 1:    //ACUANT_FLATBED_DEVICE_SPECTRUMPASSPORT
                case 2:    //ACUANT_FLATBED_DEVICE_SPECTRUMIDCARD
                case 3:    //ACUANT_FLATBED_DEVICE_SPECTRUMFP
                case 4:    //ACUANT_FLATBED_DEVICE_SPECTRUM_STANDALONE
                case 5:    //ACUANT_FLATBED_DEVICE_SILVERIDSREADER
                case 6:    //ACUANT_FLATBED_DEVICE_SILVERIDS2IDSCANNER
                case 7:    //ACUANT_FLATBED_DEVICE_SILVERIDSPASSPORT2READER
                case 8:    //ACUANT_FLATBED_DEVICE_SILVERIDSPLUSIDSCANNER
                case 9:    //ACUANT_FLATBED_DEVICE_DOCKIT2
                case 14:   //ACUANT_FLATBED_DEVICE_SILVERDOCKIT2_STYLE1
                case 15:   //ACUANT_FLATBED_DEVICE_SILVERDOCKIT2_STYLE2
                case 24:   //ACUANT_FLATBED_DEVICE_SILVERIDSIDSCAN_STYLE1
                case 25:   //ACUANT_FLATBED_DEVICE_ABREGOMRZ2SCANNER
                case 26:   //ACUANT_FLATBED_DEVICE_LUMENIDS2
                case 29:   //ACUANT_FLATBED_DEVICE_LUMENIDSM
                case 30:   //ACUANT_FLATBED_DEVICE_LUMENIDSDUO
                    calibrate = true;
                    break;
                default:
                    calibrate = false;
                    break;
            }
            return calibrate;
        }
		/// <summary>
		/// extractData uses this test to decide whether to set ImageSource to 102. It returns true
		/// only for the twenty-one listed codes.
		/// </summary>
		public static bool isScannerScanShell(int scanner_type)
        {
            bool isShell = false;

            if(scanner_type == 4
            || scanner_type == 25 
            || scanner_type == 5 
            || scanner_type == 6 
            || scanner_type == 9 
            || scanner_type == 26 
            || scanner_type == 29 
            || scanner_type == 30 
            || scanner_type == 10 
            || scanner_type == 12 
            || scanner_type == 1 
            || scanner_type == 2 
            || scanner_type == 14 
            || scanner_type == 15 
            || scanner_type == 7 
            || scanner_type == 8 
            || scanner_type == 3
            || scanner_type == 27 
            || scanner_type == 11
            || scanner_type == 21 
            || scanner_type == 22)
            {
                isShell = true;
            }

            return isShell;
        }

        /// <summary>
        /// A null or empty message shows nothing.
        /// </summary>
        public static void Alert(String message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.icDocInvalid, "ID Scanner", message, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns null for a missing path. The file is copied into a MemoryStream, because GDI+
        /// keeps reading from the stream an Image was created from; the file can then be closed
        /// while the image still reads from memory.
        /// </summary>
        public static Image _GetImageFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            FileStream fs = new FileStream(filePath, FileMode.Open);

            MemoryStream ms = new MemoryStream();
            fs.CopyTo(ms);
            ms.Position = 0;
            Image img = Image.FromStream(ms);

            fs.Close();
            fs = null;

            return img;
        }

        public static Image _GetImageFromBuffer(string imagebuffer)
        {
            if (imagebuffer != null)
            {
                char[] charData = imagebuffer.ToCharArray();
                byte[] byteData = new byte[charData.Length];
                for (int i = 0; i < charData.Length; i++)
                {
                    byteData[i] = (byte)charData[i];
                }

                var ms = new MemoryStream(byteData);
                Image returnImage = Image.FromStream(ms);
                ms.Close();

                return returnImage;
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the same per-character conversion as _GetImageFromBuffer but returns the stream
        /// open at position 0; the caller owns it and must dispose it.
        /// </summary>
        public static MemoryStream _GetMemoryStreamFromBuffer(string imagebuffer)
        {
            if (imagebuffer != null)
            {
                char[] charData = imagebuffer.ToCharArray();
                byte[] byteData = new byte[charData.Length];
                for (int i = 0; i < charData.Length; i++)
                {
                    byteData[i] = (byte)charData[i];
                }

                var ms = new MemoryStream(byteData);
                return ms;
            }
            else
                return null;
        }

        /// <summary>
        /// Convert.FromBase64String runs before the try block, so null or malformed Base64 throws
        /// to the caller instead of setting NewImage to null.
        /// </summary>
        public static void Base64ToImage(ref Image NewImage, string base64Image)
        {
            Byte[] bytesImage = Convert.FromBase64String(base64Image);
            MemoryStream ms = null;
            try
            {
                // GetUpperBound(0) is length minus one, so at least two decoded bytes are needed.
                // For example, a 3-byte array has upper bound 2 and is decoded, while 0 or 1 byte
                // yields null.
                if (bytesImage.GetUpperBound(0) > 0)
                {
                    ms = new MemoryStream(bytesImage);
                    NewImage = Image.FromStream(ms);
                }
                else
                {
                    NewImage = null;
                }
            }
            catch
            {
                NewImage = null;
            }
        }

        /// <summary>
        /// Any id outside 0 to 7 gives an empty string. Ids 6 and 7 appear in the same order in
        /// which scanID tries them.
        /// </summary>
        public static string getRegionName(int regionId)
        {
            string rName = "";
            switch (regionId)
            {
                case 0:
                    rName = "United States";
                    break;
                case 1:
                    rName = "Canada";
                    break;
                case 2:
                    rName = "America";
                    break;
                case 3:
                    rName = "Europe";
                    break;
                case 4:
                    rName = "Australia";
                    break;
                case 5:
                    rName = "Asia";
                    break;
                case 7:
                    rName = "Africa";
                    break;
                case 6:
                    rName = "General Document";
                    break;
            }
            return rName;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. An unknown name returns 0, the same value as
        /// "United States". For the eight names listed, the result round-trips through
        /// getRegionName.
        /// </summary>
        public static int GetRegion(string region)
        {
            int regionId = 0;
            switch (region)
            {
                case "United States":
                    regionId = 0;
                    break;
                case "Canada":
                    regionId = 1;
                    break;
                case "America":
                    regionId = 2;
                    break;
                case "Europe":
                    regionId = 3;
                    break;
                case "Australia":
                    regionId = 4;
                    break;
                case "Asia":
                    regionId = 5;
                    break;
                case "Africa":
                    regionId = 7;
                    break;
                case "General Document":
                    regionId = 6;
                    break;
            }

            return regionId;
        }

        
    }

    #endregion
}
