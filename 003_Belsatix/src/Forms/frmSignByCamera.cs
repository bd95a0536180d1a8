using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Belsatix.Classes;
using static OBRADEX_Controls.ControlsCode;
using static Belsatix.Classes.Constants;

namespace Belsatix.Forms
{
    public partial class frmSignByCamera : Form
    {
        private VideoCaptureDevice videoCaptureDevice;
        private bool blnSignedByFile = false;
        private string sourceFileName = "";
        public string section = "";
        public string signatureImageDirectory = "";
        public string signatureFileName = "";
        public string signerName = "";
        public bool blnCancelled = false;

        /// <summary>
        /// Callers set section, signatureImageDirectory and signatureFileName, and call
        /// setSignatureData, before showing the form.
        /// </summary>
        public frmSignByCamera()
        {
            InitializeComponent();
        }
        private void frmSignByCamera_Load(object sender, EventArgs e)
        {
            // Centers the form on its Parent, so the caller is expected to set one.
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            // Ensures the local graphics folder exists before Save writes into it.
            // signatureImageDirectory must be set before the form is shown.
            ALVEVIO_Global.checkIfDirExists(ALVEVIO_Global.getLocalDirString("graphics\\" + signatureImageDirectory));
            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral((long)LITERAL.CAMERA_SIGN_WINDOW_TITLE);
            windowTitleBar1.WindowIcon = iconImage.signature;

            lblForTitle.Text = ALVEVIO_Global.getLiteral((long)LITERAL.CAMERA_SIGN_FOR);
            lblFromTitle.Text = ALVEVIO_Global.getLiteral((long)LITERAL.CAMERA_SIGN_FROM);
            lblReceivedByTitle.Text = ALVEVIO_Global.getLiteral((long)LITERAL.WARNING_MESSAGE_RECEIVED_BY);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral((long)LITERAL.BUTTON_CAPTION_CANCEL);
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral((long)LITERAL.WARNING_MESSAGE_SAVE);
            btnUploadFile.ButtonCaption = ALVEVIO_Global.getLiteral((long)LITERAL.UPLOAD_SIGN_IMAGE);

            // The device comes from the global packageSignatureDevice moniker and is started as
            // soon as the form loads. Cancel, Save or a file upload stops it; hiding the form does
            // not.
            videoCaptureDevice = new VideoCaptureDevice(ALVEVIO_Global.packageSignatureDevice);
            videoCaptureDevice.NewFrame += new NewFrameEventHandler(videoCaptureDevice_NewFrame);
            videoCaptureDevice.Start();
        }

        private void videoCaptureDevice_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Runs on the capture thread for every frame, so the frame is cloned because AForge
            // reuses its buffer after the handler returns. Each clone is handed to the UI thread,
            // where it replaces the previous image, which is then disposed.
            System.Drawing.Image frame = (System.Drawing.Image)eventArgs.Frame.Clone();
            imgCamera.BeginInvoke((Action)(() =>
            {
                if (blnSignedByFile)
                {
                    frame.Dispose();
                    return;
                }
                System.Drawing.Image previous = imgCamera.Image;
                imgCamera.Image = frame;
                if (previous != null)
                    previous.Dispose();
            }));
        }

        public void setSignatureData(String forText, String fromText)
        {
            lblFor.Text = forText;
            lblFrom.Text = fromText;
        }

        private void btnCancel_Click(object semder, EventArgs e)
        {
            if (videoCaptureDevice.IsRunning)
                videoCaptureDevice.Stop();
            // The caller reads blnCancelled after the form is closed to know that nothing was
            // saved.
            blnCancelled = true;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, and the user stays on the form.
            if (txtReceivedBy.Text.Trim() == "")
            {
                ALVEVIO_Global.showMessageBox(iconImage.warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)LITERAL.CAMERA_SIGN_ENTER_RECEIVER_NAME), MessageBoxButtons.OK);
                txtReceivedBy.Focus();
            }
            else
            {
                String graphicDirString = ALVEVIO_Global.getLocalDirString("graphics\\" + signatureImageDirectory);
                // I verify before if the signature was drawn by the camera or by a file
                if (!blnSignedByFile)
                {
                    // Drawn by camera
                    if (videoCaptureDevice.IsRunning)
                    {
                        // First of all, I need to stop the camera from running
                        videoCaptureDevice.Stop();
                        // Now I need to save the picture captured
                        Bitmap bmp = new Bitmap(imgCamera.Image);
                        // Always written as a JPEG named after signatureFileName, and it
                        // overwrites any earlier file of that name. An empty signatureFileName
                        // gives a file named ".jpg".
                        bmp.Save((graphicDirString + string.Format("\\{0}.jpg", signatureFileName)).Replace('\\', '/'), System.Drawing.Imaging.ImageFormat.Jpeg);
                        // Then, I need to upload it to the server
                        // Package images must not be uploaded
                        String tmpError = "";
                        // Packages are kept only on disk. Every other section uploads the file
                        // into signatureImageDirectory, and a failed upload only shows a warning,
                        // so the dialog still closes as saved.
                        if (section != "packages")
                            if (!ALVEVIO_Global.uploadFile(graphicDirString + string.Format("\\{0}.jpg", signatureFileName), signatureImageDirectory, ref tmpError))
                                ALVEVIO_Global.showMessageBox(iconImage.warning, windowTitleBar1.WindowTitle, tmpError, MessageBoxButtons.OK);
                        // I set the signature description to the upcasing received by name
                        signerName = txtReceivedBy.Text.ToUpper().Trim();
                        // Finally, I hide the form, flagging that it was not cancelled
                        this.blnCancelled = false;
                        // Closing a dialog only hides it, so the caller can still read signerName
                        // and blnCancelled afterwards. signerName is upper-cased and trimmed.
                        this.Close();
                    }
                    else
                        Console.WriteLine("Cannot take picture if the camera isn't capturing image!");
                }
                else
                {
                    // Drawn by file
                    if (sourceFileName != "")
                    {
                        // I have to copy the file into the local directory and also upload it
                        // Copying locally
                        System.IO.File.Copy(sourceFileName, graphicDirString + string.Format("\\{0}.jpg", signatureFileName), true);
                        // Copy overwrites an existing file, so this check confirms the target
                        // exists. It does not prove that this copy wrote it.
                        if (System.IO.File.Exists(graphicDirString + string.Format("\\{0}.jpg", signatureFileName)))
                        {
                            // Copied! Then, I need to upload it to the server
                            String tmpError = "";
                            // The same packages rule as the camera path applies here.
                            if (section != "packages")
                                if (!ALVEVIO_Global.uploadFile(graphicDirString + string.Format("\\{0}.jpg", signatureFileName), signatureImageDirectory, ref tmpError))
                                    ALVEVIO_Global.showMessageBox(iconImage.warning, windowTitleBar1.WindowTitle, tmpError, MessageBoxButtons.OK);
                            // I set the signature description to the upcasing received by name
                            signerName = txtReceivedBy.Text.ToUpper().Trim();
                            // Finally, I hide the form, flagging that it was not cancelled
                            this.blnCancelled = false;
                            this.Close();
                        }
                        else
                            ALVEVIO_Global.showMessageBox(iconImage.warning, windowTitleBar1.WindowTitle, "File could not be copied!", MessageBoxButtons.OK);
                    }
                    else
                        ALVEVIO_Global.showMessageBox(iconImage.warning, windowTitleBar1.WindowTitle, ALVEVIO_Global.getLiteral((long)LITERAL.CAMERA_SIGN_UPLOAD_MISSING), MessageBoxButtons.OK);
                }
            }
        }

        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            String graphicDirString = ALVEVIO_Global.getLocalDirString("graphics\\" + signatureImageDirectory);
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = windowTitleBar1.WindowTitle;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = ".jpg";
            openFileDialog.Filter = "Image Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (videoCaptureDevice.IsRunning)
                    videoCaptureDevice.Stop();

                // From here on Save copies this file instead of using the camera frame. Nothing in
                // this form resets the flag back to camera mode.
                blnSignedByFile = true;
                sourceFileName = openFileDialog.FileName;
                // Shows the chosen file in place of the live view. The camera is stopped just
                // above, so later frames do not overwrite it.
                imgCamera.ImageLocation = sourceFileName;
                imgCamera.Load();
            }
        }
    }
}
