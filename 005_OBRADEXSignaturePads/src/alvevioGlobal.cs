/*
 * Shared static settings and helpers: app paths, server URL, theme colors, and utilities for
 * building local and server paths, creating folder chains, uploading a file over HTTP, showing the
 * custom message box and reading text literals from an XML table. getLocalDirString turns a
 * relative or absolute folder into a backslash-terminated path and creates it through
 * checkIfDirExists. getServerPathString builds the slash-terminated URL that uploadFile posts to.
 * _serverURL, _appTitle and _xmlLiterals must be assigned before the helpers that read them are
 * called.
 */
namespace OBRADEX_SignaturePads
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.IO;
    using global::System.Net;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Text;
    using global::System.Windows.Forms;
    using global::System.Xml;
    using global::System.Xml.Serialization;
    using global::Microsoft.VisualBasic.CompilerServices;
    using static global::OBRADEX_Controls.ControlsCode;

    [StandardModule]
    internal sealed class alvevioGlobal
    {
        /// <summary>
        /// Must hold a LITERALS document before getLiteral runs, since it is dereferenced there
        /// without a null check.
        /// </summary>
        public static XmlDocument _xmlLiterals;
        public static string _appTitle;
        public static string _serverURL;
        public static string _mainAppDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Field initializers run in textual order, so _mainAppDir is already set here, giving the
        /// base directory followed by offline\.
        /// </summary>
        public static string _offlineDir = _mainAppDir + @"offline\";
        public const string SECTION_PACKAGES = @"packages";
        public const string SIGNATURE_PACKAGES_DIR = @"packagesSignature";
        /// <summary>
        /// Theme colors for title bars, buttons, column headers, menu items and two-tone controls,
        /// each as a background and foreground pair.
        /// </summary>
        public static Color _colorTitleBarBG = Color.FromName(KnownColor.Control.ToString());
        public static Color _colorTitleBarFG = Color.Black;
        public static Color _colorButtonNormalBG = Color.DarkGray;
        public static Color _colorButtonNormalFG = Color.Black;
        public static Color _colorButtonSelectedBG = Color.DarkGray;
        public static Color _colorButtonSelectedFG = Color.White;
        public static Color _colorColumnHeaderBG = Color.FromArgb(35, 45, 50);
        public static Color _colorColumnHeaderFG = Color.White;
        public static Color _colorMenuItemSelectedBG = Color.DimGray;
        public static Color _colorMenuItemSelectedFG = Color.White;
        public static Color _colorDuoToneBackNormal = Color.LightGray;
        public static Color _colorDuoToneFrontNormal = Color.Black;
        public static Color _colorDuoToneBackSelected = Color.DimGray;
        public static Color _colorDuoToneFrontSelected = Color.White;

        public static bool checkIfDirExists(string thisDir)
        {
            // Normalizes to backslashes and forces a trailing one, so the loop below reaches every
            // level, including the last; an empty string throws at the Substring call.
            thisDir = thisDir.Replace("/", @"\");
            if ((thisDir.Substring(thisDir.Length - 1, 1) ?? "") != (@"\" ?? ""))
            {
                thisDir = thisDir + @"\";
            }

            string subDir;
            subDir = @"";

            // Skips the root: the prefix runs to the first backslash at index 4 or later, so for
            // C:\app\offline\ it is C:\app\ and only C:\app\offline is checked or created.
            var cutLead = thisDir.Substring(0, thisDir.IndexOf(@"\", 4) + 1);
            int pos;
            for (pos = thisDir.IndexOf(@"\", cutLead.Length); pos > -1; pos = thisDir.IndexOf(@"\", pos + 1))
            {
                subDir = thisDir.Substring(0, pos);
                if (!Directory.Exists(subDir))
                {
                    Directory.CreateDirectory(subDir);
                }

                // Resets attributes on every level the loop visits, whether it existed or was just
                // created.
                new DirectoryInfo(subDir).Attributes = FileAttributes.Normal;
            }

            // Returns true whenever nothing above throws.
            return true;
        }

        public static string getLocalDirString(string subDir)
        {
            string tmpDir;
            tmpDir = "";
            // A path containing the app directory anywhere is taken as already qualified;
            // otherwise, for example, offline becomes the base directory plus offline\.
            if (!subDir.Contains(_mainAppDir))
            {
                // not fully qualified.  Just Dir
                tmpDir = _mainAppDir + subDir.Replace("/", @"\");
            }
            else
            {
                tmpDir = subDir.Replace("/", @"\");
            }

            if ((tmpDir.Substring(tmpDir.Length - 1, 1) ?? "") != (@"\" ?? ""))
            {
                tmpDir = tmpDir + @"\";
            }

            // Creates the whole folder chain, so callers can write into the returned path at once.
            checkIfDirExists(tmpDir);
            return tmpDir;
        }

        public static string getServerPathString(string subPath)
        {
            string tmpDir;
            // Plain concatenation, so _serverURL must end with a slash; graphics becomes
            // _serverURL plus graphics/, and nothing is checked on the server.
            tmpDir = _serverURL + subPath.Replace(@"\", "/");
            if ((tmpDir.Substring(tmpDir.Length - 1, 1) ?? "") != ("/" ?? ""))
            {
                tmpDir = tmpDir + "/";
            }

            return tmpDir;
        }

        public static bool uploadFile(string localFile, string toFolder, ref string retError)
        {
            bool retValue;
            string result;
            result = "";
            {
                var withBlock = new WebClient();
                string url;
                // The target folder reaches the server page as the strFolder query value.
                url = getServerPathString(@"graphics") + @"ReceiveUpload_C.aspx?strFolder=" + toFolder;
                try
                {
                    byte[] data;
                    data = withBlock.UploadFile(url, "POST", localFile);
                    // The server reply is read as ASCII text, and an empty reply counts as
                    // success.
                    result = Encoding.ASCII.GetString(data);
                }
                catch (Exception excep)
                {
                    // Network and file errors are caught and reported through retError in the same
                    // way as a non-empty server reply.
                    result = excep.Message;
                }
            }

            if ((result ?? "") == ("" ?? ""))
            {
                retValue = true;
            }
            else
            {
                // retError is written only on failure and keeps its earlier value on success.
                retError = result;
                retValue = false;
            }

            return retValue;
        }

        public static DialogResult showMessageBox(iconImage titleBarIcon, string titleBarCaption, string message, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            DialogResult retValue = DialogResult.None;
            frmMessageBox frmNew = new frmMessageBox();
            frmNew.setMessageBox(titleBarIcon, titleBarCaption, message, buttons);
            // ShowDialog blocks until the dialog closes, and the user's choice is then read from
            // the form's retValue.
            frmNew.TopMost = true;
            frmNew.ShowDialog();
            retValue = frmNew.retValue;
            frmNew.Close();
            return retValue;
        }

        public static string getLiteral(long code)
        {
            string retValue;
            retValue = @"";
            // Finds the literal element whose id attribute equals the code; an unknown code yields
            // an empty string.
            var iLit = _xmlLiterals.SelectSingleNode("//LITERALS/literal[@id='" + code + "']");
            if ((iLit != null))
            {
                retValue = iLit.InnerText.Trim();
                // Tokens are expanded after trimming, so a NEWLINE token at either end survives,
                // and <EMPTY> lets a literal be stored as blank text.
                retValue = retValue.Replace("<NEWLINE>", Environment.NewLine);
                retValue = retValue.Replace("<MAIN_APP_TITLE>", _appTitle);
                retValue = retValue.Replace("<_appTitle>", _appTitle);
                retValue = retValue.Replace("<EMPTY>", "");
            }

            return retValue;
        }
    }
}
