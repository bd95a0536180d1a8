/*
 * Shows a live preview from one of two DirectShow cameras, picked by the image directory, and
 * stores a still as a 2:3 portrait JPEG in a temp folder, optionally uploading it. Load clears any
 * old file at that path and starts capture. Each new frame then replaces the preview image. Save
 * stops capture, crops the frozen preview into a new bitmap and writes it, and Cancel only stops
 * capture. Both handlers use the camera object and preview image that Load and the frame handler
 * set up, and the caller reads blnCancelled after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public class frmCamera : Form
    {
        /// <summary>
        /// Created in Load, not in the constructor, so both button handlers rely on Load having run
        /// first.
        /// </summary>
        private AForge.Video.DirectShow.VideoCaptureDevice videoCaptureDevice;
        private PictureBox imgCamera;
        private OBRADEX_Controls.ActionButton btnCancel;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private Panel pnlPhoto;

        /// <summary>
        /// Only Cancel sets this to true; every path of Save that closes the form leaves it false.
        /// </summary>
        public bool blnCancelled = false;
        /// <summary>
        /// When false, Save writes the JPEG locally and closes without calling uploadFile.
        /// </summary>
        private bool _uploadPhoto = true;
        private string _photoFileName = "";
        private string _imageDirectory = "";
        private string _photoTitle = "";
        /// <summary>
        /// Set in Load and joined to _photoFileName by plain string concatenation wherever the file
        /// path is built.
        /// </summary>
        private string _tempImageDir = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows a 2:3 portrait preview and saves a cropped JPEG under the temp graphics folder for
        /// imageDirectory; the caller reads blnCancelled after the form closes.
        /// </summary>
        public frmCamera(bool uploadPhoto, string imageDirectory, string photoFileName, string photoTitle)
        {
            InitializeComponent();

            _uploadPhoto = uploadPhoto;
            _imageDirectory = imageDirectory;
            _photoFileName = photoFileName;
            _photoTitle = photoTitle;
        }

        private void frmCamera_Load(object sender, EventArgs e)
        {
            ALVEVIO_Global.centerMe((Form)this.Parent, this);
            windowTitleBar1.WindowTitle = ALVEVIO_Global.getLiteral(1506) + " - " + _photoTitle;
            windowTitleBar1.WindowIcon = iconImage.icoPhoto;

            _tempImageDir = ALVEVIO_Global.getLocalDirString("temp\\graphics\\" + _imageDirectory);
            // File.Delete does nothing when the file is missing, so a first run passes. Clearing
            // the path first keeps a cancelled session from leaving an earlier photo behind.
            System.IO.File.Delete(_tempImageDir + _photoFileName);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215);

            // The directory name also picks the camera: "users" (with its children and spouses
            // folders) and "visitors" use the visitor camera, and "visitorsLicense" the plate camera.
            if(_imageDirectory.StartsWith("users") || _imageDirectory == "visitors")
            {
                videoCaptureDevice = new AForge.Video.DirectShow.VideoCaptureDevice(ALVEVIO_Global.visitorCam);
            }
            else if(_imageDirectory == "visitorsLicense")
            {
                videoCaptureDevice = new AForge.Video.DirectShow.VideoCaptureDevice(ALVEVIO_Global.vehicleLicenseCam);
            }

            // The handler is attached before Start so that no early frame is missed by the
            // preview.
            videoCaptureDevice.NewFrame += new AForge.Video.NewFrameEventHandler(videoCaptureDevice_NewFrame);
            videoCaptureDevice.Start();
        }

        private void videoCaptureDevice_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            // AForge reuses the frame bitmap once the handler returns, so the preview must keep
            // its own copy. The handler runs on the capture thread, so the preview is changed on
            // the form's thread, where the frame it replaces is released.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            imgCamera.BeginInvoke((MethodInvoker)delegate { Image shown = imgCamera.Image; imgCamera.Image = frame; shown?.Dispose(); });
        }

        /// <summary>
        /// Stops capture and closes without writing a file; blnCancelled tells the caller nothing
        /// was saved.
        /// </summary>
        private void btnCancel_Click(object semder, EventArgs e)
        {
            if(videoCaptureDevice.IsRunning)
            {
                videoCaptureDevice.Stop();
            }

            blnCancelled = true;
            Close();
        }

        /// <summary>
        /// Save acts only while capture runs; otherwise it just logs and the form stays open.
        /// Stopping first freezes the preview, so the crop uses the last frame shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(videoCaptureDevice.IsRunning)
            {
                videoCaptureDevice.Stop();

                if(imgCamera.Image != null)
                {
                    //  Resizes & Saves the image file
                    int imgOrigHeight = imgCamera.Image.Height;

                    // The width is two thirds of the frame height. For example, a 640×480 frame
                    // gives a 320×480 target.
                    Bitmap resizedImage = new Bitmap(imgOrigHeight * 200 / 300, imgOrigHeight);

                    // This disposes the preview bitmap.
                    using(var originalImage = imgCamera.Image)
                    {
                        using(var graphics = System.Drawing.Graphics.FromImage(resizedImage))
                        {
                            // The source is the same size as the target, so pixels are copied
                            // without scaling. With 640×480 the source starts at x = 320/2 = 160
                            // and spans columns 160 to 479, the middle of the frame; other frame
                            // widths shift this window.
                            graphics.DrawImage(originalImage,
                                               //dest x, y, width, height
                                               new Rectangle(0, 0, resizedImage.Width, resizedImage.Height),
                                               //src x, y, width, height
                                               new Rectangle(resizedImage.Width / 2, 0, resizedImage.Width, resizedImage.Height),
                                               GraphicsUnit.Pixel);
                            // Windows accepts forward slashes, so the swapped separators name the
                            // same file.
                            resizedImage.Save((_tempImageDir + _photoFileName).Replace('\\', '/'), System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // a failed upload keeps the form open, so it must not paint the disposed bitmap
                    imgCamera.Image = null;

                    if(_uploadPhoto)
                    {
                        string uploadResult = "";
                        // When the upload fails, the form stays open with blnCancelled unchanged,
                        // the local JPEG is kept, and capture starts again for another try.
                        if(!ALVEVIO_Global.uploadFile(_tempImageDir + _photoFileName, _imageDirectory, ref uploadResult))
                        {
                            ALVEVIO_Global.showMessageBox(iconImage.icoError, windowTitleBar1.WindowTitle, uploadResult, MessageBoxButtons.OK);
                            videoCaptureDevice.Start();
                            return;
                        }
                    }
                }
                else
                {
                    // With no frame received yet, the form still closes with blnCancelled false,
                    // and no file is written.
                    ALVEVIO_Global.showMessageBox(iconImage.icoQuestion, windowTitleBar1.WindowTitle, "No photo will be saved!", MessageBoxButtons.OK);
                }

                blnCancelled = false;
                Close();
            }
            else
            {
                Console.WriteLine("Cannot take picture if the camera isn't capturing image!");
            }
        }

        private void frmCamera_Resize(object sender, EventArgs e)
        {
            // Re-centres the photo panel horizontally whenever the form's size changes.
            pnlPhoto.Left = (this.Width / 2) - (pnlPhoto.Width / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 467×346 zoomed preview sits 117 pixels left inside the 200×300 panel, which clips it
        /// to a portrait window. The designer captions are replaced by literals in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.imgCamera = new PictureBox();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.pnlPhoto = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).BeginInit();
            this.pnlPhoto.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgCamera
            // 
            this.imgCamera.Location = new Point(-117, 0);
            this.imgCamera.Name = "imgCamera";
            this.imgCamera.Size = new Size(467, 346);
            this.imgCamera.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgCamera.TabIndex = 7;
            this.imgCamera.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.BackColor = Color.FromArgb(153, 153, 153);
            this.btnCancel.ButtonCaption = "Cancelar";
            this.btnCancel.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Icon = iconImage.icoCancel;
            this.btnCancel.IconType = iconType.Left;
            this.btnCancel.ItemSelectable = false;
            this.btnCancel.Location = new Point(65, 385);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.MaximumSize = new Size(583, 35);
            this.btnCancel.MinimumSize = new Size(2, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new Size(117, 35);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.FromArgb(153, 153, 153);
            this.btnSave.ButtonCaption = "Salvar";
            this.btnSave.Font = new Font("Roboto", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Icon = iconImage.icoSave;
            this.btnSave.IconType = iconType.Left;
            this.btnSave.ItemSelectable = false;
            this.btnSave.Location = new Point(189, 385);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.MaximumSize = new Size(583, 35);
            this.btnSave.MinimumSize = new Size(2, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new Size(117, 35);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 2;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = Color.FromArgb(240, 240, 240);
            this.windowTitleBar1.Dock = DockStyle.Top;
            this.windowTitleBar1.Font = new Font("Roboto", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.ForeColor = Color.Black;
            this.windowTitleBar1.Location = new Point(0, 0);
            this.windowTitleBar1.Margin = new Padding(0);
            this.windowTitleBar1.MaximumSize = new Size(0, 40);
            this.windowTitleBar1.MinimumSize = new Size(117, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new Size(317, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.icoPhoto;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // pnlPhoto
            // 
            this.pnlPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPhoto.Controls.Add(this.imgCamera);
            this.pnlPhoto.Location = new Point(58, 60);
            this.pnlPhoto.Name = "pnlPhoto";
            this.pnlPhoto.Size = new Size(200, 300);
            this.pnlPhoto.TabIndex = 8;
            // 
            // frmCamera
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(317, 430);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPhoto);
            this.Controls.Add(this.windowTitleBar1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmCamera";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmCamera_Load);
            this.Resize += new EventHandler(this.frmCamera_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).EndInit();
            this.pnlPhoto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
