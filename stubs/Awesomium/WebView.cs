// Stand-in for Awesomium.Core's off-screen WebView: a blank BGRA surface of the view's size;
// loading a page fails at once, since there is no browser engine.
using System;
using System.Runtime.InteropServices;

namespace Awesomium.Core
{
    public class FrameEventArgs : EventArgs
    {
        public FrameEventArgs(bool isMainFrame, Uri url)
        {
            this.IsMainFrame = isMainFrame;
            this.Url = url;
        }

        public bool IsMainFrame { get; private set; }

        public Uri Url { get; private set; }
    }

    public class LoadingFrameFailedEventArgs : FrameEventArgs
    {
        public LoadingFrameFailedEventArgs(bool isMainFrame, Uri url, string errorDescription)
            : base(isMainFrame, url)
        {
            this.ErrorDescription = errorDescription;
        }

        public string ErrorDescription { get; private set; }
    }

    public class CrashedEventArgs : EventArgs
    {
    }

    public class SurfaceResizedEventArgs : EventArgs
    {
    }

    public interface ISurface
    {
    }

    /// <summary>A view's pixels: Width x Height BGRA pixels, RowSpan bytes a row.</summary>
    public class BitmapSurface : ISurface, IDisposable
    {
        internal BitmapSurface(int width, int height)
        {
            Allocate(width, height);
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public int RowSpan { get { return Width * 4; } }

        public IntPtr Buffer { get; private set; }

        public event EventHandler<SurfaceResizedEventArgs> Resized;

        internal void Resize(int width, int height)
        {
            Release();
            Allocate(width, height);
            var resized = Resized;
            if (resized != null)
                resized(this, new SurfaceResizedEventArgs());
        }

        private void Allocate(int width, int height)
        {
            Width = Math.Max(width, 1);
            Height = Math.Max(height, 1);
            int size = RowSpan * Height;
            Buffer = Marshal.AllocHGlobal(size);
            // The buffer is zero-filled and never drawn to, so the surface stays blank; in
            // Awesomium the page's rendering fills it.
            Marshal.Copy(new byte[size], 0, Buffer, size);
        }

        private void Release()
        {
            if (Buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(Buffer);
                Buffer = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            Release();
        }
    }

    public class WebView : IDisposable
    {
        private readonly BitmapSurface _surface;
        private Uri _source;

        internal WebView(int width, int height, WebSession session)
        {
            this.Session = session;
            _surface = new BitmapSurface(width, height);
        }

        public WebSession Session { get; private set; }

        public ISurface Surface { get { return _surface; } }

        /// <summary>
        /// This event is never raised in this stub; in Awesomium a finished load raises it.
        /// </summary>
        public event EventHandler<FrameEventArgs> LoadingFrameComplete;

        public event EventHandler<LoadingFrameFailedEventArgs> LoadingFrameFailed;

        public event EventHandler<CrashedEventArgs> Crashed;

        /// <summary>The page shown; setting it starts a load, which fails on the core thread.</summary>
        public Uri Source
        {
            get { return _source; }
            set
            {
                _source = value;
                // Awesomium loads the page, but here every load only raises LoadingFrameFailed. It
                // is queued, so it fires only on the thread running WebCore.Run, and not at all
                // after Shutdown.
                WebCore.QueueWork(() =>
                {
                    var failed = LoadingFrameFailed;
                    if (failed != null)
                        failed(this, new LoadingFrameFailedEventArgs(true, value, "No browser engine is available."));
                });
            }
        }

        public void Resize(int width, int height)
        {
            _surface.Resize(width, height);
        }

        public void Dispose()
        {
            _surface.Dispose();
        }
    }
}
