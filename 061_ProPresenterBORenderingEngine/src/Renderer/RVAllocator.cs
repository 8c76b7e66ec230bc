namespace ProPresenter.BO.RenderingEngine.Renderer
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;

    using DirectShowLib;

    using Entities;

    using Microsoft.DirectX;
    using Microsoft.DirectX.Direct3D;

    #endregion

    /// <summary>
    /// Custom IVMRSurfaceAllocator9/IVMRImagePresenter9 implementation used to playback video.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    internal class RVAllocator : IVMRSurfaceAllocator9, IVMRImagePresenter9, IDisposable
    {
        #region Constants

        /// <summary>
        /// Generic failure HRESULT, returned to VMR-9 for any non-DirectX exception in
        /// InitializeDevice.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);

        /// <summary>
        /// Returned from InitializeDevice when the requested surface format fails the conversion
        /// check.
        /// </summary>
        private const int D3DERR_INVALIDCALL = unchecked((int)0x8876086c);
        /// <summary>
        /// Argument to GetObjectByValue in this class. The IntPtr it returns is handled as a native
        /// COM pointer and is AddRef'd and Released.
        /// </summary>
        private const int DxMagicNumber = unchecked((int)0xD2B543AF);

        #endregion

        #region Fields

        /// <summary>
        /// Guards the surfaces and texture, which VMR-9 callbacks and property setters can touch
        /// from different threads.
        /// </summary>
        private object _lockObject = new object(); // thread safeness
        protected Device _device;               // direct3d device
        protected Rectangle _sourceRectangle = Rectangle.Empty;  // source rectangle

        // frame related objects
        internal Surface _videoSurface = null;       // offscreen video surface from VMR-9
        protected Texture _privateTexture = null;      // private renderable texture
        protected Surface _privateSurface = null;      // private renderable surface
        private Size _orgSize;                   // track the size of the original video provided
        private Size _outputSize;                 // track the size of the output or rendered video

        /// <summary>
        /// Native pointer to _videoSurface handed to VMR-9 by GetSurface. It is released and zeroed
        /// in DeleteSurfacesInternal.
        /// </summary>
        private IntPtr _unmanagedSurface = IntPtr.Zero;

        private IVMRSurfaceAllocatorNotify9 _vmrSurfaceAllocatorNotify; // callback object for device setup

        /// <summary>
        /// Null when built from a Device. InitializeDevice then sizes output to the native video
        /// size.
        /// </summary>
        private REVideoElement _parentVideo;

        #endregion

        #region Events

        public event Action FrameChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Create a new instance of an <see cref="RVAllocator"/> rendering to the provided <see cref="Device"/>.
        /// </summary>
        /// <param name="parentDevice"><see cref="Device"/> this allocator wil be rendering to.</param>
        public RVAllocator(Device parentDevice)
        {
            _device = parentDevice;
        }

        public RVAllocator(REVideoElement parentVideo)
        {
            _parentVideo = parentVideo;
            // The parent's renderer must be an RVDXRenderer. Otherwise the as-cast yields null and
            // reading Device throws.
            _device = (parentVideo.ParentRenderer as RVDXRenderer).Device;
        }

        ~RVAllocator()
        {
            // Runs the same cleanup as Dispose. Because every field is nulled after release, a
            // second run is a no-op.
            Dispose();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Source Rectangle.  This is especially important when using net buffers which
        /// may be padded.  IE the size of the original clip is 320x240 but 
        /// we pass this surface allcoator a clip that is 352x240.  In order to display the image properly and without
        /// distortion we need to make sure we are only rendering '320x240' or the 'SourceRectangle'.
        /// </summary>
        public Rectangle SourceRectangle
        {
            get
            {
                return _sourceRectangle;
            }
            set
            {
                _sourceRectangle = value;
            }
        }

        /// <summary>
        /// The current Direct3D device associated with this surface allocator.
        /// </summary>
        public Device Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }

        /// <summary>
        /// <see cref="Texture"/> to use a source.
        /// </summary>
        public Texture Texture { get { return _privateTexture; } }

        /// <summary>
        /// Gets/Sets the size that is used to create the private texture. We need to be able to allow the texture size to 
        /// differ from original video size so that we can handle scaling and preserving aspect in the allocator
        /// instead of elsewhere.
        /// </summary>
        public Size OutPutVideoSize
        {
            get
            {
                return _outputSize;
            }

            set
            {
                // Before the original size is known this only stores the value. Once
                // InitializeDevice has set it, each change rebuilds the private texture at the new
                // size.
                _outputSize = value;

                //if the original video size has been set we'll need to reset the texture
                if (!_orgSize.IsEmpty)
                {
                    ResetTexture();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the Original size of the Video, which will be the Native Video Size.
        /// </summary>
        public Size OriginalSize
        {
            get
            {
                return _orgSize;
            }
            internal set
            {
                _orgSize = value;
            }
        }
        #endregion

        #region IVMRSurfaceAllocator9 Members

        /// <summary>
        /// Clans up resources.
        /// </summary>
        public void DeleteSurfaces()
        {
            lock (_lockObject)
            {
                DeleteSurfacesInternal();
            }
        }

        /// <summary>
        /// Each object is nulled after release, so repeated calls are no-ops. Overrides run under
        /// the lock when reached through DeleteSurfaces.
        /// </summary>
        protected virtual void DeleteSurfacesInternal()
        {
            if (_privateTexture != null)
            {
                _privateTexture.Dispose();
                _privateTexture = null;
            }
            if (_privateSurface != null)
            {
                _privateSurface.Dispose();
                _privateSurface = null;
            }
            if (_videoSurface != null)
            {
                _videoSurface.Dispose();
                _videoSurface = null;
            }
            if (_unmanagedSurface != IntPtr.Zero)
            {
                // Drops the reference obtained from GetObjectByValue in InitializeDevice.
                Marshal.Release(_unmanagedSurface);
                _unmanagedSurface = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Creates the private, rendereable, texture used to draw video surface to the screen. This
        /// is the texture that will be used to display the video by the sprite draw in the renderer.
        /// </summary>
        private void CreatePrivateTexture()
        {
            // An empty or non-positive size leaves both the texture and the surface null, and
            // RefreshSurface then skips the copy. This method takes no lock; ResetTexture calls it
            // under the lock.
            if (!_outputSize.IsEmpty && _outputSize.Height > 0 && _outputSize.Width > 0)
            {
                // One mip level with render-target usage, so its level-0 surface can be the
                // destination of StretchRectangle in RefreshSurface.
                _privateTexture = new Texture(_device, _outputSize.Width, _outputSize.Height, 1, Usage.RenderTarget, Format.A8R8G8B8, Pool.Default);
                _privateSurface = _privateTexture.GetSurfaceLevel(0);
            }
        }

        private void ResetTexture()
        {
            lock (_lockObject)
            {
                // The surface taken from the texture is released before the texture itself.
                if (_privateSurface != null)
                {
                    _privateSurface.Dispose();
                    _privateSurface = null;
                }
                //don't forget to clean up texture
                if (_privateTexture != null)
                {
                    _privateTexture.Dispose();
                    _privateTexture = null;
                }

                CreatePrivateTexture();
            }

        }

        /// <summary>
        /// Handles cleanups on Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            DeleteSurfaces();
        }

        /// <summary>
        /// Initializes device and resources to be used when playback begins.
        /// </summary>
        /// <param name="dwUserID"></param>
        /// <param name="lpAllocInfo"><see cref="VMR9AllocationInfo"/> containing requirements for surfaces.</param>
        /// <param name="lpNumBuffers">Number of buffers required by the VMR9 filter.</param>
        /// <returns>S_OK if successful otherwise appropriate error code.</returns>
        public int InitializeDevice(IntPtr dwUserID, ref VMR9AllocationInfo lpAllocInfo, ref int lpNumBuffers)
        {
            // check if the format requested is supported
            if (lpAllocInfo.Format > 0x30303030)
            {
                // Only formats above the threshold are checked. A format that cannot convert to
                // the current display mode format makes the method return D3DERR_INVALIDCALL
                // before anything is allocated.
                DeviceCreationParameters creationParameters = _device.CreationParameters;
                bool conversionOk = Manager.CheckDeviceFormatConversion(
                    creationParameters.AdapterOrdinal,
                    _device.CreationParameters.DeviceType,
                    (Format)lpAllocInfo.Format,
                    Manager.Adapters.Default.CurrentDisplayMode.Format);

                if (!conversionOk)
                    return D3DERR_INVALIDCALL;
            }

            // Stays 0 (S_OK) unless something throws. A DirectXException passes its own code and
            // any other exception maps to E_FAIL.
            int hr = 0;
            try
            {
                // make sure we have a query interface
                _device.GetObjectByValue(DxMagicNumber);

                // Get our monitor handle.
                Manager.GetAdapterMonitor(Manager.Adapters.Default.Adapter);

                // get the image size of the original video
                _orgSize = new Size(lpAllocInfo.dwWidth, lpAllocInfo.dwHeight);

                // dump our old objects if any
                DeleteSurfaces();

                // render to a texture with aspect preserve scaling.
                if (_parentVideo == null)
                {
                    // The original size must already be set here, because this setter is what
                    // triggers the texture rebuild. Example: a 720x480 clip gets a 720x480 texture
                    // and source rectangle (0,0,720,480).
                    OutPutVideoSize = OriginalSize;
                    SourceRectangle = new Rectangle(Point.Empty, OriginalSize);
                }
                else
                {
                    // With a parent video, output sizing is left to the video element.
                    _parentVideo.GetImageSize(null);
                }

                // Rebuilds the private texture from whatever output size is now current. Previous
                // surfaces were already dropped above.
                ResetTexture();

                // create the offscreen surface
                _videoSurface = _device.CreateOffscreenPlainSurface(
                                        lpAllocInfo.dwWidth,
                                        lpAllocInfo.dwHeight,
                                        (Format)lpAllocInfo.Format,
                                        (Pool)lpAllocInfo.Pool);

                // Kept for GetSurface. It is released in DeleteSurfacesInternal.
                _unmanagedSurface = _videoSurface.GetObjectByValue(DxMagicNumber);

                // The allocator supplies a single buffer, which GetSurface enforces by rejecting
                // any index of 1 or more.
                lpNumBuffers = 1;
            }
            catch (DirectXException directXException)
            {
                hr = directXException.ErrorCode;
            }
            catch (Exception)
            {
                hr = E_FAIL;
            }

            return hr;
        }

        /// <summary>
        /// Terminates the device and releases resources.
        /// </summary>
        /// <param name="dwID">ID for this device.</param>
        /// <returns>S_OK if successful otherwise appropriate error code.</returns>
        public int TerminateDevice(IntPtr dwID)
        {
            DeleteSurfaces();

            return 0;
        }

        /// <summary>
        /// Gets the surface input is should be playing on.  This will return the same surface
        /// each time as we only render 1 frame at a time.
        /// </summary>
        /// <param name="dwUserID">User ID for the calling function.</param>
        /// <param name="SurfaceIndex">Surface to return, but we only have 1.</param>
        /// <param name="SurfaceFlags">Unused.</param>
        /// <param name="lplpSurface">IntPtr to VMR9 surface.</param>
        /// <returns>0 if OK, otherwise non-zero.</returns>
        public int GetSurface(IntPtr dwUserID, int SurfaceIndex, int SurfaceFlags, out IntPtr lplpSurface)
        {
            lplpSurface = IntPtr.Zero;

            // Only surface index 0 exists.
            if (SurfaceIndex >= 1)
                return E_FAIL;

            int hr;
            lock (_lockObject)
            {
                lplpSurface = _unmanagedSurface;
                if (lplpSurface != IntPtr.Zero)
                    Marshal.AddRef(lplpSurface);
                hr = 0;
            }

            return hr;
        }

        /// <summary>
        /// Called from the VMR-9 filter to set the Direct3D device it's supposed to use for rendering.
        /// This is called after <see cref="InitializeDevice"/>.
        /// </summary>
        /// <param name="lpIVMRSurfAllocNotify">Callback object of type IVMRSurfaceAllocatorNotify9 we can use to
        /// set the D3D device we are using.</param>
        /// <returns>S_OK if successful otherwise appropriate error code.</returns>
        public int AdviseNotify(IVMRSurfaceAllocatorNotify9 lpIVMRSurfAllocNotify)
        {
            IntPtr hMonitor;
            bool hasLock = false;
            int hr;

            try
            {
                // The ref-bool overload lets finally release the lock only if it was actually
                // taken.
                Monitor.Enter(_lockObject, ref hasLock);

                _vmrSurfaceAllocatorNotify = lpIVMRSurfAllocNotify;

                // Gives VMR-9 the native device pointer and the monitor of the device's own
                // adapter. Exceptions here are not caught and propagate to the caller.
                IntPtr pIUnkInterface = _device.GetObjectByValue(DxMagicNumber);
                hMonitor = Manager.GetAdapterMonitor(_device.CreationParameters.AdapterOrdinal);

                // Associate the Direct3D device with the Direct3D device handle hMonitor
                // and the allocator/presenter.
                hr = _vmrSurfaceAllocatorNotify.SetD3DDevice(pIUnkInterface, hMonitor);
            }
            finally
            {
                if (hasLock)
                {
                    Monitor.Exit(_lockObject);
                }
            }

            return hr;
        }

        #endregion

        #region IVMRImagePresenter9 Members

        /// <summary>
        /// Called by the VMR9 filter when presentation starts.
        /// </summary>
        /// <param name="dwUserID">ID for the calling function (user).</param>
        /// <returns>S_OK if successful, otherwise appropriate error code.</returns>
        public int StartPresenting(IntPtr dwUserID)
        {
            bool hasLock = false;
            int hr;

            try
            {
                Monitor.Enter(_lockObject, ref hasLock);

                // A null device fails presentation with E_FAIL.
                if (_device == null)
                {
                    hr = E_FAIL;
                }
                else
                {
                    hr = 0;
                }
            }
            finally
            {
                if (hasLock)
                {
                    Monitor.Exit(_lockObject);
                }
            }

            return hr;
        }

        /// <summary>
        /// StopPresenting is called when the video stops or is paused. We don't case
        /// about that as we aren't doing that much work.
        /// </summary>
        /// <param name="dwUserID">ID for the calling function (user).</param>
        /// <returns>S_OK if OK appropriate error COM code otherwise.</returns>
        public int StopPresenting(IntPtr dwUserID)
        {
            // Nothing is held per presentation, so there is nothing to release.
            return 0;
        }

        /// <summary>
        /// Invokes the registered <see cref="FrameChanged"/> handlers.
        /// </summary>
        protected void RaiseFrameChangedEvent()
        {
            if (FrameChanged != null)
            {
                FrameChanged();
            }
        }

        /// <summary>
        /// PresentImage is called by the VMR9 filter when we need to draw a new frame.
        /// This is the meatof the allocator.
        /// </summary>
        /// <param name="dwUserID">ID for the calling function.</param>
        /// <param name="lpPresInfo">Information about the image we will be presenting.</param>
        /// <returns>0 if successful otherwise appropriate error code.</returns>
        /// <remarks>
        /// Registered handlers for the FrameChanged event will be invoked when the frame has been refreshed.
        /// </remarks>
        public int PresentImage(IntPtr dwUserID, ref VMR9PresentationInfo lpPresInfo)
        {
            // Always reports S_OK, even when the refresh was skipped or threw.
            RefreshSurface();

            return 0;
        }

        #endregion


        public virtual void RefreshSurface()
        {
            lock (_lockObject)
            {
                // While the renderer is busy, frames are dropped. No copy is made and FrameChanged
                // is not raised.
                if (!RVDXRenderer.IsBusy)
                {
                    // update the texture from a scaled version of the videoSurface
                    try
                    {
                        // All exceptions below are swallowed so a failed frame never fails the
                        // VMR-9 callback.
                        _device.ScissorRectangle = _sourceRectangle;

                        // The copy needs a non-zero output size and both surfaces. FrameChanged is
                        // still raised when the copy is skipped.
                        if (_outputSize.Height != 0 && _outputSize.Width != 0 && _videoSurface != null && _privateSurface != null)
                            _device.StretchRectangle(_videoSurface, _sourceRectangle, _privateSurface, new Rectangle(Point.Empty, _outputSize), TextureFilter.Linear);

                        // Notify any observers
                        RaiseFrameChangedEvent();
                    }
                    catch (DirectXException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        internal Bitmap GetCurrentFrameImage()
        {
            // GetTempFileName creates an empty file that Save overwrites as JPEG. The returned
            // Bitmap holds that file open for its lifetime. _privateSurface must exist.
            string snapShotPath = Path.GetTempFileName();

            SurfaceLoader.Save(snapShotPath, ImageFileFormat.Jpg, _privateSurface);

            return new Bitmap(snapShotPath);
        }
    }
}
