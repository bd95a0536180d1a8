/*
 * Reads each peripheral setting from the registry into the form's controls when it loads, and
 * writes every one back on save. Helper pairs convert between stored values and controls. Printer
 * lists map list index 0 to "0" and back. Camera boxes show "0" as blank and save blank as "0".
 * The signature device type is stored as the combo index itself, so reordering its three items
 * would change what stored numbers mean. Save writes all keys, asks frmMain to reload them, then
 * closes; Cancel closes without writing anything.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;

using Belsatix.Classes;

namespace Belsatix.Forms
{
    /// <summary>
    /// The workstation's peripherals, kept in the registry's Peripherals key. "0" stands for no
    /// printer or camera, as frmMain reads them.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            CenterToScreen();

            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(60200); //Peripherals Settings
            windowTitleBar1.WindowIcon = iconImage.COLOR_gears;

            //---- Captions
            lblPackageLabelPrinter.Text = ALVEVIO_Global.getLiteral(60201); //Package label printer
            lblVisitorBadgePrinter.Text = ALVEVIO_Global.getLiteral(60202); //Visitor badge printer
            lblParkingPassPrinter.Text = ALVEVIO_Global.getLiteral(60203); //Parking pass printer
            lblVisitorCam.Text = ALVEVIO_Global.getLiteral(60204); //Visitor camera
            lblVehicleLicenseCam.Text = ALVEVIO_Global.getLiteral(60205); //License plate camera
            lblSignatureDeviceType.Text = ALVEVIO_Global.getLiteral(60206); //Package signature device type
            lblSignatureDevice.Text = ALVEVIO_Global.getLiteral(60207); //Package signature device
            chkIDScanner.Text = ALVEVIO_Global.getLiteral(60208); //Scan IDs with the ID scanner
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215); //Save
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187); //Cancel
            btnPackageLabel.ButtonCaption = ALVEVIO_Global.getLiteral(3931); //Package Label

            // Each list is rebuilt from the installed printers plus its own stored name; when the
            // key is missing, the "0" default selects None.
            loadPrinters(lstPackageLabelPrinter, ALVEVIO_Global.getAppRegistry("Peripherals", "Package Label Printer", "0"));
            loadPrinters(lstVisitorBadgePrinter, ALVEVIO_Global.getAppRegistry("Peripherals", "Visitor Badge Printer", "0"));
            loadPrinters(lstParkingPassPrinter, ALVEVIO_Global.getAppRegistry("Peripherals", "Parking Pass Printer", "0"));

            // A stored "0" shows as an empty box, so the user clears the box to mean no camera,
            // and getDeviceValue turns that blank back into "0".
            txtVisitorCam.Text = getDeviceText(ALVEVIO_Global.getAppRegistry("Peripherals", "Visitor Cam", "0"));
            txtVehicleLicenseCam.Text = getDeviceText(ALVEVIO_Global.getAppRegistry("Peripherals", "Vehicle License Cam", "0"));

            //---- The list index is the device type: SIGNATURE_DEVICE_NONE, _PAD, _CAMERA
            lstSignatureDeviceType.Items.Clear();
            lstSignatureDeviceType.Items.Add(ALVEVIO_Global.getLiteral(60209)); //None
            lstSignatureDeviceType.Items.Add(ALVEVIO_Global.getLiteral(60210)); //Signature pad
            lstSignatureDeviceType.Items.Add(ALVEVIO_Global.getLiteral(60211)); //Camera
            int deviceType = 0;
            // A non-numeric value fails the parse and leaves deviceType at 0.
            int.TryParse(ALVEVIO_Global.getAppRegistry("Peripherals", "Package Signature Device Type", "0"), out deviceType);
            // An out-of-range value, such as a stored "5" against three items, falls back to None
            // instead of throwing on SelectedIndex.
            lstSignatureDeviceType.SelectedIndex = (deviceType >= 0 && deviceType < lstSignatureDeviceType.Items.Count) ? deviceType : 0;
            // This key defaults to "" and is saved trimmed, without the "0" convention the camera
            // keys use.
            txtSignatureDevice.Text = ALVEVIO_Global.getAppRegistry("Peripherals", "Package Signature Device", "");

            // Only an exact "1" turns the scanner on; "true" or any other text reads as off.
            chkIDScanner.Checked = ALVEVIO_Global.getAppRegistry("Peripherals", "ID Scanner", "0") == "1";
        }

        /// <summary>
        /// The first item is "None" ("0"); a stored printer that is no longer installed stays in the
        /// list, so saving does not drop it unseen.
        /// </summary>
        private void loadPrinters(ComboBox printerList, string selectedPrinter)
        {
            printerList.Items.Clear();
            printerList.Items.Add(ALVEVIO_Global.getLiteral(60209)); //None
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                printerList.Items.Add(printerName);
            }

            // An empty value is treated like "0", so a blank key never adds an empty entry to the
            // list.
            if (selectedPrinter == "0" || selectedPrinter == "")
            {
                printerList.SelectedIndex = 0;
            }
            else
            {
                // Contains prevents a duplicate entry. A stored "Old Printer" that is no longer
                // installed is appended at the end and then selected.
                if (!printerList.Items.Contains(selectedPrinter))
                    printerList.Items.Add(selectedPrinter);
                printerList.SelectedItem = selectedPrinter;
            }
        }

        private string getPrinterValue(ComboBox printerList)
        {
            // Index 0 (None) and -1 (no selection) both save "0"; any other index saves the
            // printer name as listed.
            return printerList.SelectedIndex > 0 ? printerList.SelectedItem.ToString() : "0";
        }

        private string getDeviceText(string deviceValue)
        {
            return deviceValue == "0" ? "" : deviceValue;
        }

        private string getDeviceValue(TextBox deviceText)
        {
            // Trimming makes a box of spaces count as empty: "  " saves "0", and " cam1 " saves
            // "cam1".
            return deviceText.Text.Trim() == "" ? "0" : deviceText.Text.Trim();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every key is written before frmMain reloads, so it reads the complete new set rather
            // than a mix of old and new values.
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Label Printer", getPrinterValue(lstPackageLabelPrinter));
            ALVEVIO_Global.setAppRegistry("Peripherals", "Visitor Badge Printer", getPrinterValue(lstVisitorBadgePrinter));
            ALVEVIO_Global.setAppRegistry("Peripherals", "Parking Pass Printer", getPrinterValue(lstParkingPassPrinter));
            ALVEVIO_Global.setAppRegistry("Peripherals", "Visitor Cam", getDeviceValue(txtVisitorCam));
            ALVEVIO_Global.setAppRegistry("Peripherals", "Vehicle License Cam", getDeviceValue(txtVehicleLicenseCam));
            // The index is saved unchanged, mirroring the range-checked read in frmSettings_Load.
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Signature Device Type", lstSignatureDeviceType.SelectedIndex.ToString());
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Signature Device", txtSignatureDevice.Text.Trim());
            ALVEVIO_Global.setAppRegistry("Peripherals", "ID Scanner", chkIDScanner.Checked ? "1" : "0");

            //---- frmMain reads the peripherals when it loads; the new ones apply from now on, by the
            //---- same rules. The ID scanner is set up when the Visitors module opens.
            frmMain.loadPeripherals();

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The package label's template, edited and saved to the back office for every workstation.</summary>
        private void btnPackageLabel_Click(object sender, EventArgs e)
        {
            frmDeliveriesPackageLabel packageLabel = new frmDeliveriesPackageLabel(true);
            // ShowDialog blocks until the label form is dismissed, with this form as its owner.
            packageLabel.ShowDialog(this);
            packageLabel.Close();
        }
    }
}
