// Stand-in for AxeSign.AxeSignControl, the ActiveX host of the signature pad's eSign control: no pad,
// COM or ActiveX exists here (AxHost cannot create its handle on Mono), so this is a managed on-screen
// pad. It captures pointer strokes with the left button, reports IsSigned once a stroke is drawn,
// saves the strokes as a BMP or JPEG of the size asked, keeps the signer details and the hash settings
// as given (it does not hash anything). As the ActiveX control does, the pad is the connection-point
// container of its event interface (eSign.__eSignControl) and raises DblClick on the sinks advised
// there; the host receives it through 001's event provider and sink helper.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using eSign;

namespace AxeSign
{
    public class AxeSignControl : UserControl, ISupportInitialize, IConnectionPointContainer, IConnectionPoint
    {
        private const float INK_WIDTH = 2f;
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private List<Point> currentStroke;
        private string signerDetails = "";
        private readonly Dictionary<int, __eSignControl> sinks = new Dictionary<int, __eSignControl>();
        private int lastCookie;
        private readonly __eSignControl_EventProvider padEvents;

        public event EventHandler DblClick;

        public AxeSignControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Cross;
            padEvents = new __eSignControl_EventProvider(this);
            padEvents.add_DblClick(() => DblClick?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// The persisted state of the ActiveX control. Nothing is persisted by this pad, so it is only kept.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public _HashType HashType { get; set; } = _HashType.None;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string HashData { get; set; } = "";

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Non-zero once at least one stroke is on the pad.
        /// </summary>
        public int IsSigned()
        {
            return strokes.Count > 0 ? 1 : 0;
        }

        public void ClearSign()
        {
            strokes.Clear();
            currentStroke = null;
            Invalidate();
        }

        public void SetSignerDetailsEx(string details)
        {
            signerDetails = details ?? "";
        }

        public void GetSignerDetails(ref string details)
        {
            details = signerDetails;
        }

        /// <summary>
        /// Writes the strokes in black on white, the whole pad scaled to fit width x height with its
        /// proportions kept. quality is the JPEG quality (0-100); a BMP ignores it.
        /// </summary>
        public void SaveToFile(string fileName, FILETYPE fileType, int width, int height, int quality)
        {
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    float scale = Math.Min((float)width / ClientSize.Width, (float)height / ClientSize.Height);
                    g.TranslateTransform((width - ClientSize.Width * scale) / 2, (height - ClientSize.Height * scale) / 2);
                    g.ScaleTransform(scale, scale);
                    DrawStrokes(g);
                }

                // Written through a FileStream so the path is taken by the managed file layer.
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    if (fileType == FILETYPE.JPEG)
                    {
                        EncoderParameters parameters = new EncoderParameters(1);
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                        image.Save(stream, GetEncoder(ImageFormat.Jpeg), parameters);
                    }
                    else
                    {
                        image.Save(stream, ImageFormat.Bmp);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;

            currentStroke = new List<Point> { e.Location };
            strokes.Add(currentStroke);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (currentStroke == null || (e.Button & MouseButtons.Left) == 0)
                return;

            currentStroke.Add(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            currentStroke = null;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            foreach (__eSignControl sink in new List<__eSignControl>(sinks.Values))
                sink.DblClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                padEvents.Dispose();
            base.Dispose(disposing);
        }

        // The pad's one connection point, for its event interface.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__eSignControl).GUID)
                throw new COMException("No such connection point", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(__eSignControl).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks[pdwCookie] = (__eSignControl)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // A light signing line, as printed on a pad.
            int lineY = ClientSize.Height * 3 / 4;
            e.Graphics.DrawLine(Pens.LightGray, 10, lineY, ClientSize.Width - 10, lineY);
            DrawStrokes(e.Graphics);
        }

        private void DrawStrokes(Graphics g)
        {
            using (Pen ink = new Pen(Color.Black, INK_WIDTH))
            {
                ink.StartCap = LineCap.Round;
                ink.EndCap = LineCap.Round;
                ink.LineJoin = LineJoin.Round;
                foreach (List<Point> stroke in strokes)
                {
                    if (stroke.Count == 1)
                        g.FillEllipse(Brushes.Black, stroke[0].X - INK_WIDTH / 2, stroke[0].Y - INK_WIDTH / 2, INK_WIDTH, INK_WIDTH);
                    else
                        g.DrawLines(ink, stroke.ToArray());
                }
            }
        }

        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == format.Guid)
                    return codec;
            }
            return null;
        }
    }
}
