// Stand-in for AForge.Video's frame event (AForge.NET video library): the delegate and arguments that
// VideoCaptureDevice.NewFrame hands each frame with.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    /// <summary>
    /// The frame belongs to the video source and is disposed once the handlers return, so a handler
    /// that keeps it must clone it.
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        private readonly Bitmap frame;

        public NewFrameEventArgs(Bitmap frame)
        {
            this.frame = frame;
        }

        public Bitmap Frame
        {
            get { return frame; }
        }
    }
}
