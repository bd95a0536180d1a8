// Stand-in for AForge.Video.DirectShow.VideoCaptureDevice (AForge.NET's DirectShow camera): there is no
// camera or DirectShow here, so this device draws its own 640x480 frames (a mark moving across, the
// device moniker, a frame count and the time) on a capture thread of its own, about 15 a second, and
// raises NewFrame with each one as a camera would.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
        private const int FRAME_WIDTH = 640;
        private const int FRAME_HEIGHT = 480;
        private const int FRAME_INTERVAL_MS = 66;

        private readonly string deviceMoniker;
        private Thread thread;
        private ManualResetEvent stopEvent;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            this.deviceMoniker = deviceMoniker;
        }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;

            stopEvent = new ManualResetEvent(false);
            thread = new Thread(WorkerThread);
            thread.Name = deviceMoniker;
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops capture and waits for the capture thread to end, so no frame arrives after it returns.
        /// </summary>
        public void Stop()
        {
            if (!IsRunning)
                return;

            stopEvent.Set();
            thread.Join();
            thread = null;
            stopEvent.Close();
            stopEvent = null;
        }

        private void WorkerThread()
        {
            long frameCount = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 16f))
            {
                do
                {
                    using (Bitmap frame = DrawFrame(frameCount, font))
                    {
                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    }
                    frameCount++;
                }
                while (!stopEvent.WaitOne(FRAME_INTERVAL_MS));
            }
        }

        private Bitmap DrawFrame(long frameCount, Font font)
        {
            Bitmap frame = new Bitmap(FRAME_WIDTH, FRAME_HEIGHT);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.FromArgb(40, 48, 56));

                // The mark sweeps left to right and bobs up and down, so a still picture is easy to tell
                // from a live one.
                int x = (int)(frameCount * 8 % (FRAME_WIDTH + 80)) - 40;
                int y = FRAME_HEIGHT / 2 + (int)(Math.Sin(frameCount / 6.0) * 120);
                using (Brush mark = new SolidBrush(Color.FromArgb(230, 160, 40)))
                {
                    g.FillEllipse(mark, x - 30, y - 30, 60, 60);
                }

                // Centred, so the labels stay in view when a form crops the middle of the frame.
                using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
                {
                    g.DrawString(deviceMoniker + " #" + frameCount, font, Brushes.White, FRAME_WIDTH / 2, 12, centred);
                    g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), font, Brushes.White, FRAME_WIDTH / 2, FRAME_HEIGHT - 40, centred);
                }
            }
            return frame;
        }
    }
}
