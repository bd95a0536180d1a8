/*
 * Shows a live preview from one of two DirectShow cameras, picked by the image directory, and
 * stores a still as a 3:2 landscape JPEG in a temp folder, optionally uploading it. Load deletes
 * any earlier file at the target path and starts capture, and the frame handler keeps the preview
 * current. Save stops capture and copies the top band of the frozen preview, unscaled, into the
 * JPEG before the optional upload. Cancel only stops capture, and the caller reads blnCancelled
 * once the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;
using Belsatix.Classes;

namespace Belsatix.Forms
{
    public class frmCameraHorizontal : Form
    {
        /// <summary>
        /// Assigned in Load; Save and Cancel both use it and so need Load to have run first.
        /// </summary>
        private AForge.Video.DirectShow.VideoCaptureDevice videoCaptureDevice;
        private OBRADEX_Controls.WindowTitleBar windowTitleBar1;
        private Panel pnlPhoto;
        private PictureBox imgCamera;
        private OBRADEX_Controls.ActionButton btnSave;
        private OBRADEX_Controls.ActionButton btnCancel;

        /// <summary>
        /// Set to true only by Cancel and to false by a Save that closes the form.
        /// </summary>
        public bool blnCancelled = false;
        private bool _uploadPhoto = true;
        private string _photoFileName = "";
        private string _imageDirectory = "";
        private string _photoTitle = "";
        private string _tempImageDir = "";

        private System.ComponentModel.IContainer components = null;

        public frmCameraHorizontal(bool uploadPhoto, string imageDirectory, string photoFileName, string photoTitle)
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
            // Any file left at this path from an earlier run is removed; File.Delete ignores a
            // missing file.
            System.IO.File.Delete(_tempImageDir + _photoFileName);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);
            btnSave.ButtonCaption = ALVEVIO_Global.getLiteral(215);

            // Only the exact names "users" and "visitors" select the visitor camera, and
            // "visitorsLicense" selects the plate camera.
            if (_imageDirectory == "users" || _imageDirectory == "visitors")
            {
                videoCaptureDevice = new AForge.Video.DirectShow.VideoCaptureDevice(ALVEVIO_Global.visitorCam);
            }
            else if (_imageDirectory == "visitorsLicense")
            {
                videoCaptureDevice = new AForge.Video.DirectShow.VideoCaptureDevice(ALVEVIO_Global.vehicleLicenseCam);
            }

            // Attaching before Start means the preview gets every frame from the first one.
            videoCaptureDevice.NewFrame += new AForge.Video.NewFrameEventHandler(videoCaptureDevice_NewFrame);
            videoCaptureDevice.Start();
        }

        private void videoCaptureDevice_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            // The frame is cloned because AForge reuses its bitmap after the handler, which runs
            // on the capture thread; the preview takes it on the form's thread and releases the
            // frame it replaces.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            imgCamera.BeginInvoke((MethodInvoker)delegate { Image shown = imgCamera.Image; imgCamera.Image = frame; shown?.Dispose(); });
        }

        /// <summary>
        /// Closes without writing anything, stopping capture only if it is still running.
        /// </summary>
        private void btnCancel_Click(object semder, EventArgs e)
        {
            if (videoCaptureDevice.IsRunning)
            {
                videoCaptureDevice.Stop();
            }

            blnCancelled = true;
            Close();
        }

        /// <summary>
        /// Nothing happens beyond a console message unless capture is running. Stopping it first
        /// freezes the preview frame that is cropped below.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (videoCaptureDevice.IsRunning)
            {
                videoCaptureDevice.Stop();
                    //  Resizes & Saves the image file
                    int imgOrigWidth = imgCamera.Image.Width;

                // The height is two thirds of the frame width. For example, a 640×480 frame gives
                // 640×(128000/300) = 640×426.
                Bitmap resizedImage = new Bitmap(imgOrigWidth, imgOrigWidth * 200 / 300);

                // The preview bitmap is disposed here.
                using (var originalImage = imgCamera.Image)
                {
                    using (var graphics = System.Drawing.Graphics.FromImage(resizedImage))
                    {
                        // The source and target rectangles are equal and start at the origin, so
                        // the top 426 rows of a 640×480 frame are copied 1:1 and the bottom rows
                        // are dropped.
                        graphics.DrawImage(originalImage,
                                            //dest x, y, width, height
                                            new Rectangle(0, 0, resizedImage.Width, resizedImage.Height),
                                            //src x, y, width, height
                                            new Rectangle(0, 0, resizedImage.Width, resizedImage.Height),
                                            GraphicsUnit.Pixel);

                        // The path uses forward slashes, which Windows treats like backslashes.
                        resizedImage.Save((_tempImageDir + _photoFileName).Replace('\\', '/'), System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                // a failed upload keeps the form open, so it must not paint the disposed bitmap
                imgCamera.Image = null;

                // When uploading is off, the local JPEG is the only output and the form closes.
                if (_uploadPhoto)
                    {
                        string uploadResult = "";
                        // A failed upload shows the server message and keeps the form open. The
                        // JPEG already written stays on disk, and capture starts again.
                        if (!ALVEVIO_Global.uploadFile(_tempImageDir + _photoFileName, _imageDirectory, ref uploadResult))
                        {
                            ALVEVIO_Global.showMessageBox(iconImage.icoError, windowTitleBar1.WindowTitle, uploadResult, MessageBoxButtons.OK);
                            videoCaptureDevice.Start();
                            return;
                        }
                    }              

                blnCancelled = false;
                Close();
            }
            else
            {
                Console.WriteLine("Cannot take picture if the camera isn't capturing image!");
            }
        }

        private void frmCameraHorizontal_Resize(object sender, EventArgs e)
        {
            // Keeps the photo panel horizontally centred after the form is resized.
            pnlPhoto.Left = (this.Width / 2) - (pnlPhoto.Width / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 300×251 zoomed preview is placed at (-1, -25) inside the 300×200 panel, so the panel
        /// shows a landscape band of it. Load replaces the designer captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.windowTitleBar1 = new OBRADEX_Controls.WindowTitleBar();
            this.pnlPhoto = new Panel();
            this.imgCamera = new PictureBox();
            this.btnSave = new OBRADEX_Controls.ActionButton();
            this.btnCancel = new OBRADEX_Controls.ActionButton();
            this.pnlPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // windowTitleBar1
            // 
            this.windowTitleBar1.BackColor = Color.FromArgb(240, 240, 240);
            this.windowTitleBar1.Dock = DockStyle.Top;
            this.windowTitleBar1.Font = new Font("Roboto", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleBar1.Location = new Point(0, 0);
            this.windowTitleBar1.Margin = new Padding(0);
            this.windowTitleBar1.MaximumSize = new Size(0, 40);
            this.windowTitleBar1.MinimumSize = new Size(100, 40);
            this.windowTitleBar1.Name = "windowTitleBar1";
            this.windowTitleBar1.Size = new Size(376, 40);
            this.windowTitleBar1.TabIndex = 0;
            this.windowTitleBar1.WindowIcon = iconImage.icoPhoto;
            this.windowTitleBar1.WindowTitle = "Window Caption";
            // 
            // pnlPhoto
            // 
            this.pnlPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPhoto.Controls.Add(this.imgCamera);
            this.pnlPhoto.Location = new Point(38, 47);
            this.pnlPhoto.Name = "pnlPhoto";
            this.pnlPhoto.Size = new Size(300, 200);
            this.pnlPhoto.TabIndex = 11;
            // 
            // imgCamera
            // 
            this.imgCamera.Location = new Point(-1, -25);
            this.imgCamera.Name = "imgCamera";
            this.imgCamera.Size = new Size(300, 251);
            this.imgCamera.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgCamera.TabIndex = 7;
            this.imgCamera.TabStop = false;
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
            this.btnSave.Location = new Point(267, 259);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.MaximumSize = new Size(500, 30);
            this.btnSave.MinimumSize = new Size(2, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundedCorners = true;
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.StretchToCaption = false;
            this.btnSave.TabIndex = 10;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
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
            this.btnCancel.Location = new Point(158, 259);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.MaximumSize = new Size(500, 30);
            this.btnCancel.MinimumSize = new Size(2, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCorners = true;
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.StretchToCaption = false;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmCameraHorizontal
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(376, 298);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPhoto);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.windowTitleBar1);
            this.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmCameraHorizontal";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmCamera_Load);
            this.Resize += new EventHandler(this.frmCameraHorizontal_Resize);
            this.pnlPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCamera)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
