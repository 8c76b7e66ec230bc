/*
 * Hosts a Direct3D 11 preview inside a WPF Image through a D3DImage. While the control is loaded
 * and visible and its window is not minimized, it renders once per WPF frame: it sizes a surface
 * from its layout slot and DPI, takes shared devices from the process-wide PresentationDevices
 * cache, has RequestRenderCommand draw into a keyed-mutex D3D11 texture, then copies that into a
 * shared texture that a Direct3D 9Ex surface exposes as the D3DImage back buffer. Device loss,
 * front-buffer loss or a render tier change bump a generation counter, so surfaces built on the
 * old devices are discarded and rebuilt. Measure and arrange keep the image at AspectRatio.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using SharpGen.Runtime;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using Vortice.Direct3D;
using Vortice.Direct3D11;
using Vortice.Direct3D9;
using Vortice.DXGI;
using static Vortice.Direct3D11.D3D11;
using static Vortice.Direct3D9.D3D9;
using static Vortice.DXGI.DXGI;

namespace Pro.UI.Controls
{
    public class DirectXImage : Image
    {
        /// <summary>
        /// Fallback ratio used whenever AspectRatio is zero, negative, NaN or infinite (see
        /// GetValidAspectRatio).
        /// </summary>
        private const double DefaultAspectRatio = 16.0 / 9.0;

        public static readonly DependencyProperty RequestRenderCommandProperty =
            DependencyProperty.Register(nameof(RequestRenderCommand), typeof(IRelayCommand<RequestRenderParameter>), typeof(DirectXImage));

        /// <summary>
        /// AffectsMeasure makes a new ratio re-run MeasureOverride and ArrangeOverride, and the
        /// next frame's GetSurfacePixelSize then yields a new size, so a new surface is built.
        /// </summary>
        public static readonly DependencyProperty AspectRatioProperty =
            DependencyProperty.Register(nameof(AspectRatio), typeof(double), typeof(DirectXImage),
                new FrameworkPropertyMetadata(DefaultAspectRatio, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// Raised from Loaded once a host window is found; it pairs with at most one
        /// HostWindowClosed per load, because _hasNotifiedHostWindowClosed is reset here.
        /// </summary>
        public event Action<DirectXImage>? HostWindowOpened;

        public event Action<DirectXImage>? HostWindowClosed;

        /// <summary>
        /// Present acquires the keyed mutex with this key and releases it with RenderReadyKey, so
        /// it only gets the texture after the other holder releases it under key 1, and it hands it
        /// back under key 0.
        /// </summary>
        private const uint RenderCompleteKey = 1;
        private const uint RenderReadyKey = 0;
        /// <summary>
        /// Present waits at most this long for the render texture; on timeout the frame is skipped
        /// and the D3DImage keeps its last picture.
        /// </summary>
        private const int RenderSynchronizationTimeoutMilliseconds = 5;
        /// <summary>
        /// Upper bound for polling the copy query inside one frame; a slower copy is finished on a
        /// later frame through _isCopyPending.
        /// </summary>
        private const int CopySynchronizationTimeoutMilliseconds = 100;
        /// <summary>
        /// After Invalidate, TryAcquire refuses to recreate devices until this much time has passed
        /// since the invalidation.
        /// </summary>
        private const int DeviceCreationRetryDelayMilliseconds = 1000;
        /// <summary>
        /// Absorbs floating-point noise before rounding up in ToDevicePixels, so a device length
        /// that is a whole number plus a tiny error does not grow by one pixel.
        /// </summary>
        private const double PixelRoundingTolerance = 0.00390625;
        private const int InvalidSurfaceDeviceResult = unchecked((int)0x88980803);

        /// <summary>
        /// The one D3DImage this control shows; each PreviewSurface attaches its D3D9 surface to it
        /// as the back buffer.
        /// </summary>
        private readonly D3DImage _imageSource;
        private Window? _hostWindow;
        /// <summary>
        /// Nearest ancestor ScrollContentPresenter, found on Loaded; frames are skipped while the
        /// control lies outside its bounds.
        /// </summary>
        private ScrollContentPresenter? _scrollViewport;
        private PreviewSurface? _surface;
        /// <summary>
        /// RenderingTime of the last handled Rendering event, used to drop repeat events for the
        /// same frame.
        /// </summary>
        private TimeSpan _lastRender;
        /// <summary>
        /// Native handle of the host window; zero means no window, which keeps rendering off.
        /// </summary>
        private IntPtr _windowOwner;
        /// <summary>
        /// True while CompositionTarget_Rendering is subscribed, so the handler is added and
        /// removed only once.
        /// </summary>
        private bool _isRendering;
        /// <summary>
        /// True while a frame is being drawn; it blocks re-entry and defers surface release during
        /// Unloaded to the end of the frame.
        /// </summary>
        private bool _isRenderingFrame;
        private bool _hasNotifiedHostWindowClosed;

        public IRelayCommand<RequestRenderParameter>? RequestRenderCommand
        {
            get => (IRelayCommand<RequestRenderParameter>?)GetValue(RequestRenderCommandProperty);
            set => SetValue(RequestRenderCommandProperty, value);
        }

        public double AspectRatio
        {
            get => (double)GetValue(AspectRatioProperty);
            set => SetValue(AspectRatioProperty, value);
        }

        public DirectXImage()
        {
            _imageSource = new D3DImage();
            _imageSource.IsFrontBufferAvailableChanged += ImageSource_IsFrontBufferAvailableChanged;
            Source = _imageSource;
            RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.HighQuality);
            Loaded += DirectXImage_Loaded;
            Unloaded += DirectXImage_Unloaded;
            IsVisibleChanged += DirectXImage_IsVisibleChanged;
        }

        private void DirectXImage_Loaded(object sender, RoutedEventArgs e)
        {
            // A control outside any Window gets no subscriptions and never starts rendering.
            _hostWindow = Window.GetWindow(this);
            if (_hostWindow is null)
            {
                return;
            }

            _hasNotifiedHostWindowClosed = false;
            _hostWindow.Closing += HostWindow_Closing;
            _hostWindow.StateChanged += HostWindow_StateChanged;
            RenderCapability.TierChanged += RenderCapability_TierChanged;
            // EnsureHandle creates the window handle if needed, so _windowOwner is nonzero and
            // UpdateRenderingSubscription can start rendering.
            _windowOwner = new WindowInteropHelper(_hostWindow).EnsureHandle();
            _scrollViewport = FindScrollViewport();
            HostWindowOpened?.Invoke(this);
            UpdateRenderingSubscription();
        }

        private void DirectXImage_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribe first so no further frames are scheduled while the rest is torn down.
            StopRendering();
            RenderCapability.TierChanged -= RenderCapability_TierChanged;

            if (_hostWindow is not null)
            {
                _hostWindow.Closing -= HostWindow_Closing;
                _hostWindow.StateChanged -= HostWindow_StateChanged;
                _hostWindow = null;
            }

            NotifyHostWindowClosed();
            // When Unloaded fires during RenderFrame, the surface is still in use; RenderFrame's
            // finally block releases it once IsLoaded is false.
            if (!_isRenderingFrame)
            {
                ReleaseSurface();
            }

            _scrollViewport = null;
            _windowOwner = IntPtr.Zero;
        }

        private void HostWindow_Closing(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            // A cancelled close leaves the window open, so listeners are not told it closed.
            if (!e.Cancel)
            {
                NotifyHostWindowClosed();
            }
        }

        private void HostWindow_StateChanged(object? sender, EventArgs e)
        {
            UpdateRenderingSubscription();
        }

        private void NotifyHostWindowClosed()
        {
            // Both Closing and Unloaded call this; the flag makes the event fire once per load.
            if (_hasNotifiedHostWindowClosed)
            {
                return;
            }

            _hasNotifiedHostWindowClosed = true;
            HostWindowClosed?.Invoke(this);
        }

        private void ImageSource_IsFrontBufferAvailableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the change to false is handled; regaining the front buffer needs nothing here
            // because a paused frame resumes by itself.
            if (e.NewValue is not false)
            {
                return;
            }

            InvalidateSurfaceDevices("front buffer became unavailable");
        }

        private void RenderCapability_TierChanged(object? sender, EventArgs e)
        {
            InvalidateSurfaceDevices("render tier changed");
        }

        /// <summary>
        /// Does nothing before the first surface exists. Otherwise it invalidates the current
        /// generation, which releases the shared devices for every instance and makes each surface
        /// fail Matches on its next frame.
        /// </summary>
        private void InvalidateSurfaceDevices(string reason)
        {
            if (_surface is null)
            {
                return;
            }

            Log.Info("WPF preview {0}; recreating the presentation devices", reason);
            PresentationDevices.Invalidate(PresentationDevices.Generation);
        }

        /// <summary>
        /// WPF's rendering tier sits in the high word of RenderCapability.Tier; tier 0 means
        /// software rendering.
        /// </summary>
        private static bool IsSoftwareComposition => (RenderCapability.Tier >> 16) == 0;

        /// <summary>
        /// True only when a surface exists, the front buffer is gone and composition is hardware;
        /// with software composition the back buffer was attached with software fallback, so
        /// drawing goes on.
        /// </summary>
        public static bool IsPresentationPaused(
            bool hasSurface,
            bool isFrontBufferAvailable,
            bool isSoftwareComposition)
        {
            return hasSurface && !isFrontBufferAvailable && !isSoftwareComposition;
        }

        private void DirectXImage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateRenderingSubscription();
        }

        /// <summary>
        /// Called on load, visibility change and window state change; all four conditions must
        /// hold, otherwise rendering stops.
        /// </summary>
        private void UpdateRenderingSubscription()
        {
            var shouldRender = IsLoaded &&
                IsVisible &&
                (_hostWindow?.WindowState != WindowState.Minimized) &&
                _windowOwner != IntPtr.Zero;

            if (shouldRender)
            {
                if (!_isRendering)
                {
                    CompositionTarget.Rendering += CompositionTarget_Rendering;
                    _isRendering = true;
                }
            }
            else
            {
                StopRendering();
            }
        }

        private void StopRendering()
        {
            if (!_isRendering)
            {
                return;
            }

            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            _isRendering = false;
        }

        private void CompositionTarget_Rendering(object? sender, EventArgs e)
        {
            var @event = (RenderingEventArgs)e;
            // Rendering can fire more than once for the same frame; the RenderingTime comparison
            // keeps it to one draw per frame.
            if (_lastRender == @event.RenderingTime)
            {
                return;
            }
            _lastRender = @event.RenderingTime;

            RenderFrame();
        }

        private void RenderFrame()
        {
            // Guards against re-entry while a frame is still running.
            if (_isRenderingFrame)
            {
                return;
            }

            _isRenderingFrame = true;
            try
            {
                RenderFrameCore();
            }
            finally
            {
                // Unloaded skipped ReleaseSurface while this frame ran, so it is done here
                // instead.
                if (!IsLoaded)
                {
                    ReleaseSurface();
                }

                _isRenderingFrame = false;
            }
        }

        private void RenderFrameCore()
        {
            // Frames are skipped while scrolled out of view and while a hardware-composed D3DImage
            // has lost its front buffer.
            if (!IsWithinVisibleScrollViewport() ||
                IsPresentationPaused(_surface is not null, _imageSource.IsFrontBufferAvailable, IsSoftwareComposition))
            {
                return;
            }

            var surfaceSize = GetSurfacePixelSize();
            // A zero size means the control has no presentation source; with no command there is
            // nothing to draw with.
            if (surfaceSize.X <= 0 || surfaceSize.Y <= 0 || RequestRenderCommand is null)
            {
                return;
            }

            // Captured before TryAcquire so a failure during device creation still invalidates the
            // generation this frame saw.
            var generation = PresentationDevices.Generation;
            try
            {
                // The snapshot holds its own references to the devices and drops them at the end
                // of this block, even if Invalidate releases the shared ones meanwhile.
                using var devices = PresentationDevices.TryAcquire();
                if (devices is null)
                {
                    return;
                }

                generation = devices.Generation;
                // A surface is rebuilt when the devices were recreated (new generation) or the
                // pixel size changed, for example a 1280×720 surface at a new 1600×900 size.
                if (_surface?.Matches(devices.Generation, surfaceSize) != true)
                {
                    ReleaseSurface();
                    _surface = new PreviewSurface(_imageSource, devices, surfaceSize);
                }

                // The renderer receives the native pointer of the keyed-mutex D3D11 texture and
                // must release its mutex with key 1 for Present to proceed.
                RequestRenderCommand.Execute(new RequestRenderParameter(_surface.RenderTextureHandle, surfaceSize));
                _surface.Present(devices.D3D11Context);
            }
            catch (Exception exception) when (IsPreviewResourceLoss(exception))
            {
                Log.Warning("WPF preview resources were lost: {0}", exception);
                // Drops this control's surface and the shared devices; the next frames get null
                // from TryAcquire until the retry delay passes, then rebuild both.
                ReleaseSurface();
                PresentationDevices.Invalidate(generation);
            }
        }

        /// <summary>
        /// Decides which exceptions count as lost GPU resources that are recovered by recreating
        /// devices: SharpGen, COM and InvalidOperation exceptions of any kind, and an
        /// ArgumentException whose inner exception carries InvalidSurfaceDeviceResult. Anything
        /// else propagates out of the frame.
        /// </summary>
        public static bool IsPreviewResourceLoss(Exception exception)
        {
            return exception is SharpGenException or COMException or InvalidOperationException ||
                (exception is ArgumentException { InnerException.HResult: InvalidSurfaceDeviceResult });
        }

        private void ReleaseSurface()
        {
            _surface?.Dispose();
            _surface = null;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Arranges to the aspect-fitted size instead of the full slot, so the image never
            // stretches off its ratio.
            return AspectFittedSize(arrangeBounds, GetValidAspectRatio());
        }

        private Vector2<int> GetSurfacePixelSize()
        {
            // Null when the control is not connected to a presentation source; the zero size then
            // makes RenderFrameCore skip the frame.
            var presentationSource = PresentationSource.FromVisual(this);
            if (presentationSource is null)
            {
                return Vector2<int>.Zero;
            }

            // M11 and M22 are the horizontal and vertical DIP-to-device scale factors, for example
            // 1.5 at 144 DPI.
            var deviceTransform = presentationSource.CompositionTarget.TransformToDevice;
            return SurfacePixelSize(RenderSize, GetValidAspectRatio(), deviceTransform.M11, deviceTransform.M22);
        }

        /// <summary>
        /// Fits the ratio into the slot in DIPs, then scales to device pixels; if the fitted size
        /// is 400×225 and the scale is 1.5, the result is 600 by ToDevicePixels(337.5), that is
        /// 600×338.
        /// </summary>
        public static Vector2<int> SurfacePixelSize(Size layoutSlot, double aspectRatio, double scaleX, double scaleY)
        {
            var imageSize = AspectFittedSize(layoutSlot, aspectRatio);
            return new Vector2<int>(
                ToDevicePixels(imageSize.Width * scaleX),
                ToDevicePixels(imageSize.Height * scaleY));
        }

        /// <summary>
        /// Rounds up after subtracting the tolerance and never returns below 1: 1920.002 gives
        /// ceil(1919.998…) = 1920, 337.5 gives 338, and 0 gives 1.
        /// </summary>
        public static int ToDevicePixels(double deviceLength)
        {
            return Math.Max(1, (int)Math.Ceiling(deviceLength - PixelRoundingTolerance));
        }

        /// <summary>
        /// Passes the unit shape (aspectRatio × 1) and the available size to
        /// ScaleHelper.ScaleToFitSize and converts the result back to a WPF Size.
        /// </summary>
        public static Size AspectFittedSize(Size availableSize, double aspectRatio)
        {
            return (Size)ScaleHelper.ScaleToFitSize(
                new Vector2<double>(aspectRatio, 1),
                (Vector2<double>)availableSize);
        }

        /// <summary>
        /// Maps this control's bounds into the presenter's coordinates and tests for overlap with
        /// its visible area; with no presenter the control counts as visible.
        /// </summary>
        private bool IsWithinVisibleScrollViewport()
        {
            if (_scrollViewport is null)
            {
                return true;
            }

            var bounds = TransformToAncestor(_scrollViewport).TransformBounds(new Rect(RenderSize));
            return bounds.IntersectsWith(new Rect(_scrollViewport.RenderSize));
        }

        private ScrollContentPresenter? FindScrollViewport()
        {
            // Walks up the visual tree and stops at the first ScrollContentPresenter; it returns
            // null at the root.
            DependencyObject? current = this;
            while (VisualTreeHelper.GetParent(current) is Visual parent)
            {
                if (parent is ScrollContentPresenter scrollViewport)
                {
                    return scrollViewport;
                }
                current = parent;
            }
            return null;
        }

        private double GetValidAspectRatio()
        {
            return AspectRatio > 0 && double.IsFinite(AspectRatio)
                ? AspectRatio
                : DefaultAspectRatio;
        }

        /// <summary>
        /// With both sides unbounded it asks for (ratio × 1); with one side unbounded it derives
        /// the other from the ratio, so a height of 90 at 16:9 gives 160×90 and a width of 320
        /// gives 320×180; otherwise it fits inside the constraint.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            var aspectRatio = GetValidAspectRatio();
            if (double.IsInfinity(constraint.Width) && double.IsInfinity(constraint.Height))
            {
                return new Size(aspectRatio, 1);
            }

            if (double.IsInfinity(constraint.Width))
            {
                return new Size(constraint.Height * aspectRatio, constraint.Height);
            }

            if (double.IsInfinity(constraint.Height))
            {
                return new Size(constraint.Width, constraint.Width / aspectRatio);
            }

            return AspectFittedSize(constraint, aspectRatio);
        }

        /// <summary>
        /// Owns one frame target: a keyed-mutex D3D11 texture the renderer draws into, a plain
        /// shared D3D11 texture, and a D3D9 texture opened on that shared handle whose surface is
        /// the D3DImage back buffer. It is tied to one device generation and one pixel size.
        /// </summary>
        private sealed class PreviewSurface : IDisposable
        {
            private readonly D3DImage _imageSource;
            private readonly Vector2<int> _size;
            private readonly int _generation;
            private readonly ID3D11Texture2D _renderTexture;
            private readonly IDXGIKeyedMutex _renderTextureMutex;
            private readonly AcquireSyncDelegate _acquireRenderTexture;
            private readonly ID3D11Texture2D _presentationTexture;
            private readonly ID3D11Query _copyCompletionQuery;
            /// <summary>
            /// Null until AttachBackBuffer runs; Dispose tolerates a constructor that failed
            /// earlier.
            /// </summary>
            private IDirect3DTexture9? _d3d9Texture;
            private IDirect3DSurface9? _d3d9Surface;
            private bool _isBackBufferAttached;
            /// <summary>
            /// Set when the copy query did not finish within the timeout; the next Present then
            /// only polls and marks the image dirty instead of copying again.
            /// </summary>
            private bool _isCopyPending;

            public PreviewSurface(D3DImage imageSource, PresentationDeviceSnapshot devices, Vector2<int> size)
            {
                _imageSource = imageSource;
                _size = size;
                _generation = devices.Generation;

                var renderTextureDescription = CreateTextureDescription(size, ResourceOptionFlags.SharedKeyedMutex);
                _renderTexture = devices.D3D11Device.CreateTexture2D(ref renderTextureDescription);
                try
                {
                    _renderTextureMutex = _renderTexture.QueryInterface<IDXGIKeyedMutex>();
                    // Reads the COM vtable directly: slot 8 of IDXGIKeyedMutex is AcquireSync, and
                    // calling it through the delegate returns the raw HRESULT, so Present can test
                    // for a wait timeout itself.
                    var vtable = Marshal.ReadIntPtr(_renderTextureMutex.NativePointer);
                    var acquireRenderTexture = Marshal.ReadIntPtr(vtable, 8 * IntPtr.Size);
                    _acquireRenderTexture = Marshal.GetDelegateForFunctionPointer<AcquireSyncDelegate>(acquireRenderTexture);

                    // The copy target is shared by handle without a keyed mutex, because
                    // AttachBackBuffer opens it through Direct3D 9.
                    var presentationTextureDescription = CreateTextureDescription(size, ResourceOptionFlags.Shared);
                    _presentationTexture = devices.D3D11Device.CreateTexture2D(ref presentationTextureDescription);
                    // An event query is signalled once the GPU has passed the commands before it,
                    // which is how the copy is detected as done.
                    _copyCompletionQuery = devices.D3D11Device.CreateQuery(QueryType.Event, QueryFlags.None);
                    AttachBackBuffer(devices, size);
                }
                catch
                {
                    // Releases whatever was created before the failure; the null-conditional calls
                    // in Dispose handle fields still unset.
                    Dispose();
                    throw;
                }
            }

            public IntPtr RenderTextureHandle => _renderTexture.NativePointer;

            public bool Matches(int generation, Vector2<int> size)
            {
                // Both the generation and the exact pixel size must match; any difference makes
                // RenderFrameCore build a new surface.
                return _generation == generation && _size.X == size.X && _size.Y == size.Y;
            }

            public void Present(ID3D11DeviceContext context)
            {
                var result = new Result(_acquireRenderTexture(_renderTextureMutex.NativePointer, RenderCompleteKey, RenderSynchronizationTimeoutMilliseconds));
                if (result == Result.WaitTimeout)
                {
                    return;
                }
                // Any failure other than timeout becomes a SharpGenException, which
                // IsPreviewResourceLoss treats as resource loss.
                if (result != Result.Ok)
                {
                    throw new SharpGenException(result);
                }

                try
                {
                    if (_isCopyPending)
                    {
                        // While an earlier copy is still in flight no new copy is issued, so the
                        // shared texture is not written twice before WPF picks it up.
                        if (IsCopyComplete(context, _copyCompletionQuery))
                        {
                            _isCopyPending = false;
                            _imageSource.Lock();
                            try
                            {
                                _imageSource.AddDirtyRect(new Int32Rect(0, 0, _size.X, _size.Y));
                            }
                            finally
                            {
                                _imageSource.Unlock();
                            }
                        }
                        return;
                    }

                    // The D3DImage stays locked across the copy and wait, so WPF does not read the
                    // back buffer while it is being written.
                    _imageSource.Lock();
                    try
                    {
                        context.CopyResource(_presentationTexture, _renderTexture);
                        context.End(_copyCompletionQuery);
                        // Flush submits the copy and query to the GPU; GetData uses DoNotFlush, so
                        // without this the query might never complete.
                        context.Flush();

                        _isCopyPending = !WaitForCopyCompletion(context, _copyCompletionQuery);
                        if (!_isCopyPending)
                        {
                            _imageSource.AddDirtyRect(new Int32Rect(0, 0, _size.X, _size.Y));
                        }
                    }
                    finally
                    {
                        _imageSource.Unlock();
                    }
                }
                finally
                {
                    // Runs on every path after a successful acquire, returning the texture to the
                    // renderer under key 0.
                    _renderTextureMutex.ReleaseSync(RenderReadyKey);
                }
            }

            public void Dispose()
            {
                // The back buffer is detached before the D3D9 surface is released, so the D3DImage
                // no longer refers to a freed surface.
                DetachBackBuffer();
                _d3d9Surface?.Dispose();
                _d3d9Surface = null;
                _d3d9Texture?.Dispose();
                _d3d9Texture = null;
                _copyCompletionQuery?.Dispose();
                _presentationTexture?.Dispose();
                _renderTextureMutex?.Dispose();
                _renderTexture.Dispose();
            }

            private void AttachBackBuffer(PresentationDeviceSnapshot devices, Vector2<int> size)
            {
                using (var dxgiResource = _presentationTexture.QueryInterface<IDXGIResource>())
                {
                    // This handle lets the D3D9 device open the same memory; the A8R8G8B8 format
                    // matches the D3D11 B8G8R8A8_UNorm layout.
                    var sharedHandle = dxgiResource.SharedHandle;
                    _d3d9Texture = devices.D3D9Device.CreateTexture(
                        (uint)size.X,
                        (uint)size.Y,
                        1,
                        Vortice.Direct3D9.Usage.RenderTarget,
                        Vortice.Direct3D9.Format.A8R8G8B8,
                        Pool.Default,
                        ref sharedHandle);
                    _d3d9Surface = _d3d9Texture.GetSurfaceLevel(0);
                    _imageSource.Lock();
                    try
                    {
                        // The last argument enables software fallback exactly when WPF is
                        // composing in software.
                        _imageSource.SetBackBuffer(D3DResourceType.IDirect3DSurface9, _d3d9Surface.NativePointer, IsSoftwareComposition);
                        _isBackBufferAttached = true;
                    }
                    finally
                    {
                        _imageSource.Unlock();
                    }
                }
            }

            private void DetachBackBuffer()
            {
                if (!_isBackBufferAttached)
                {
                    return;
                }

                // Cleared first, so a failed detach is not retried by a later Dispose.
                _isBackBufferAttached = false;
                try
                {
                    _imageSource.Lock();
                    try
                    {
                        _imageSource.SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero, true);
                    }
                    finally
                    {
                        _imageSource.Unlock();
                    }
                }
                catch (Exception exception) when (exception is COMException or InvalidOperationException)
                {
                    Log.Warning("Failed to detach the WPF preview back buffer: {0}", exception);
                }
            }

            private static bool WaitForCopyCompletion(ID3D11DeviceContext context, ID3D11Query completionQuery)
            {
                var startedAt = Stopwatch.GetTimestamp();
                while (!IsCopyComplete(context, completionQuery))
                {
                    // Gives up after CopySynchronizationTimeoutMilliseconds and yields between
                    // polls instead of blocking the UI thread longer.
                    if (Stopwatch.GetElapsedTime(startedAt).TotalMilliseconds >= CopySynchronizationTimeoutMilliseconds)
                    {
                        return false;
                    }

                    Thread.Yield();
                }

                return true;
            }

            private static bool IsCopyComplete(ID3D11DeviceContext context, ID3D11Query completionQuery)
            {
                var result = context.GetData(completionQuery, IntPtr.Zero, 0, AsyncGetDataFlags.DoNotFlush);
                // S_FALSE from GetData means the query has not been reached yet; other failure
                // codes throw through CheckError.
                if (result.Code == Result.False.Code)
                {
                    return false;
                }

                result.CheckError();
                return true;
            }

            private static Texture2DDescription CreateTextureDescription(Vector2<int> pixelSize, ResourceOptionFlags optionFlags)
            {
                // Single-mip, single-sample BGRA textures usable as render targets and shader
                // inputs; only the misc flags differ between the two textures.
                return new Texture2DDescription
                {
                    Width = (uint)pixelSize.X,
                    Height = (uint)pixelSize.Y,
                    MipLevels = 1,
                    ArraySize = 1,
                    Format = Vortice.DXGI.Format.B8G8R8A8_UNorm,
                    SampleDescription = new SampleDescription(1, 0),
                    Usage = ResourceUsage.Default,
                    BindFlags = BindFlags.RenderTarget | BindFlags.ShaderResource,
                    CPUAccessFlags = CpuAccessFlags.None,
                    MiscFlags = optionFlags
                };
            }

            [UnmanagedFunctionPointer(CallingConvention.StdCall)]
            private delegate int AcquireSyncDelegate(IntPtr keyedMutex, ulong key, int milliseconds);
        }

        /// <summary>
        /// Holds its own references to the shared devices for one frame, together with the
        /// generation they belong to; disposing it releases only these references.
        /// </summary>
        private sealed record PresentationDeviceSnapshot(
            ID3D11Device D3D11Device,
            ID3D11DeviceContext D3D11Context,
            IDirect3DDevice9Ex D3D9Device,
            int Generation) : IDisposable
        {
            public void Dispose()
            {
                D3D9Device.Dispose();
                D3D11Context.Dispose();
                D3D11Device.Dispose();
            }
        }

        /// <summary>
        /// Process-wide cache of one D3D11 device and one D3D9Ex device on the same adapter, shared
        /// by every DirectXImage; all access goes through Sync.
        /// </summary>
        private static class PresentationDevices
        {
            private static readonly System.Threading.Lock Sync = new();
            private static ID3D11Device? _d3d11Device;
            private static ID3D11DeviceContext? _d3d11Context;
            private static IDirect3D9Ex? _d3d9;
            private static IDirect3DDevice9Ex? _d3d9Device;
            /// <summary>
            /// Incremented on each Invalidate; surfaces and snapshots compare against it to detect
            /// devices that have been replaced.
            /// </summary>
            private static int _generation;
            /// <summary>
            /// Stopwatch timestamp of the last invalidation, or 0 when none is pending; it drives
            /// the retry delay in TryAcquire.
            /// </summary>
            private static long _lastFailureTimestamp;
            /// <summary>
            /// LUID of the adapter last used, so recreated devices go to the same adapter; null
            /// before the first creation.
            /// </summary>
            private static long? _adapterLuid;

            [DllImport("user32.dll")]
            private static extern IntPtr GetDesktopWindow();

            public static int Generation
            {
                get
                {
                    using var scope = Sync.EnterScope();
                    return _generation;
                }
            }

            public static PresentationDeviceSnapshot? TryAcquire()
            {
                using var scope = Sync.EnterScope();
                // Devices are created lazily; a missing set after an invalidation under one second
                // old yields null, and the frame is skipped.
                if (_d3d11Device is null || _d3d11Context is null || _d3d9Device is null)
                {
                    if (_lastFailureTimestamp != 0 &&
                        Stopwatch.GetElapsedTime(_lastFailureTimestamp).TotalMilliseconds < DeviceCreationRetryDelayMilliseconds)
                    {
                        return null;
                    }

                    // Create throws on failure after releasing partial devices; the caller's
                    // resource-loss handler then invalidates and starts the delay.
                    Create();
                }

                _lastFailureTimestamp = 0;
                // QueryInterface adds a reference to each device, so the snapshot owns its own
                // copies of the pointers.
                return new PresentationDeviceSnapshot(
                    _d3d11Device!.QueryInterface<ID3D11Device>(),
                    _d3d11Context!.QueryInterface<ID3D11DeviceContext>(),
                    _d3d9Device!.QueryInterface<IDirect3DDevice9Ex>(),
                    _generation);
            }

            public static void Invalidate(int generation)
            {
                using var scope = Sync.EnterScope();
                // Only the current generation is invalidated, so several controls reporting the
                // same loss release the devices once; a stale report is ignored.
                if (generation != _generation)
                {
                    return;
                }

                Release();
                _generation++;
                _lastFailureTimestamp = Stopwatch.GetTimestamp();
            }

            private static void Create()
            {
                try
                {
                    // With a known LUID the matching adapter is used and the driver type must be
                    // Unknown; with none, the default hardware adapter is used.
                    using var adapter = FindAdapter(_adapterLuid);
                    var result = D3D11CreateDevice(
                        adapter,
                        adapter is null ? DriverType.Hardware : DriverType.Unknown,
                        DeviceCreationFlags.BgraSupport,
                        [FeatureLevel.Level_11_1, FeatureLevel.Level_11_0],
                        out _d3d11Device,
                        out _d3d11Context);
                    result.CheckError();
                    _adapterLuid = AdapterLuid(_d3d11Device!);

                    var d3d9 = Direct3DCreate9Ex();
                    _d3d9 = d3d9;
                    var windowHandle = GetDesktopWindow();
                    var presentParameters = new Vortice.Direct3D9.PresentParameters
                    {
                        Windowed = true,
                        SwapEffect = Vortice.Direct3D9.SwapEffect.Discard,
                        DeviceWindowHandle = windowHandle,
                        PresentationInterval = PresentInterval.Immediate
                    };
                    var flags = CreateFlags.HardwareVertexProcessing |
                        CreateFlags.Multithreaded |
                        CreateFlags.FpuPreserve;
                    // The D3D9 device must sit on the same adapter as the D3D11 device, or opening
                    // the shared texture handle cannot work; D3D9AdapterOrdinal throws when no
                    // adapter matches.
                    _d3d9Device = d3d9.CreateDeviceEx(
                        D3D9AdapterOrdinal(d3d9, _adapterLuid.Value),
                        DeviceType.Hardware,
                        windowHandle,
                        flags,
                        presentParameters);
                }
                catch
                {
                    // Disposes whatever was created so the next TryAcquire starts from nothing.
                    Release();
                    throw;
                }
            }

            private static IDXGIAdapter1? FindAdapter(long? luid)
            {
                if (luid is null)
                {
                    return null;
                }

                using var factory = CreateDXGIFactory1<IDXGIFactory1>();
                // Enumeration stops when EnumAdapters1 fails past the last adapter; non-matching
                // adapters are disposed, and the match is returned for the caller to dispose.
                for (var index = 0u; factory.EnumAdapters1(index, out var adapter).Success; index++)
                {
                    if ((long)adapter.Description1.Luid == luid.Value)
                    {
                        return adapter;
                    }
                    adapter.Dispose();
                }
                return null;
            }

            private static long AdapterLuid(ID3D11Device device)
            {
                using var dxgiDevice = device.QueryInterface<IDXGIDevice>();
                dxgiDevice.GetAdapter(out var adapter).CheckError();
                using (adapter)
                {
                    return (long)adapter.Description.Luid;
                }
            }

            private static uint D3D9AdapterOrdinal(IDirect3D9Ex d3d9, long luid)
            {
                // Maps the D3D11 adapter LUID to a D3D9 adapter ordinal by comparing LUIDs.
                for (var ordinal = 0u; ordinal < d3d9.AdapterCount; ordinal++)
                {
                    if ((long)d3d9.GetAdapterLuid(ordinal) == luid)
                    {
                        return ordinal;
                    }
                }
                throw new InvalidOperationException("No Direct3D 9 adapter matches the preview's Direct3D 11 adapter");
            }

            private static void Release()
            {
                // Released D3D9 first, then the D3D11 context before its device; every field is
                // nulled so TryAcquire sees the cache as empty.
                _d3d9Device?.Dispose();
                _d3d9Device = null;
                _d3d9?.Dispose();
                _d3d9 = null;
                _d3d11Context?.Dispose();
                _d3d11Context = null;
                _d3d11Device?.Dispose();
                _d3d11Device = null;
            }
        }
    }
}
