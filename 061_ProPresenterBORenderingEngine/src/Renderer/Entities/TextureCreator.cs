/*
 * Renders WPF drawings to pixels for the Direct3D renderer through one lazily created, shared
 * workspace: a RenderTargetBitmap at the output screen size and a drawing visual. GetTexture draws
 * the whole workspace into a new Direct3D texture, while Create copies only the region the drawing
 * routine reports into a byte buffer. Both run the caller's routine on the visual, clear the
 * bitmap, render the visual into it and copy pixels, all under one lock. ScreenDimensionChanged
 * takes the same lock when it replaces the workspace after the display preferences' screen width
 * or height change.
 */
using System;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using System.Windows.Media.Imaging;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    internal class TextureCreator
    {
        #region Member Variables

        private static TextureCreator _instance;
        private RenderTargetBitmap _bitmapWorkspace;
        private RVDrawingVisual _drawingVisualWorkspace;

        /// <summary>
        /// Guards the workspace, so drawing and copying in GetTexture and Create never overlap a
        /// resize.
        /// </summary>
        private object _lockObject;

        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver;

        #endregion

        #region Properties

        public RVDrawingVisual DrawingVisualWorkspace
        {
            get { return this._drawingVisualWorkspace; }
        }

        public RenderTargetBitmap BitmapWorkspace
        {
            get { return this._bitmapWorkspace; }
        }

        #endregion

        #region Constructor

        private TextureCreator()

        {
            this._lockObject = new object();

            RVPreferencesDisplay displaySettings = RVPreferencesDisplay.GetInstance();
            // At 96 DPI one device-independent unit is one pixel, so the bitmap is exactly
            // OutputScreenWidth by OutputScreenHeight pixels.
            this._bitmapWorkspace = new RenderTargetBitmap(displaySettings.OutputScreenWidth, displaySettings.OutputScreenHeight, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            this._drawingVisualWorkspace = new RVDrawingVisual();

            this._displayPrefsObserver = new PropertyObserver<RVPreferencesDisplay>(displaySettings);
            // The handlers watch ScreenHeight and ScreenWidth, but the new workspace is sized from
            // OutputScreenWidth and OutputScreenHeight.
            this._displayPrefsObserver.RegisterHandler<int>(display => display.ScreenHeight, ScreenDimensionChanged);
            this._displayPrefsObserver.RegisterHandler<int>(display => display.ScreenWidth, ScreenDimensionChanged);
        }

        protected virtual void ScreenDimensionChanged(RVPreferencesDisplay displaySettings)
        {
            lock (this._lockObject)
            {
                this._bitmapWorkspace = new RenderTargetBitmap(displaySettings.OutputScreenWidth, displaySettings.OutputScreenHeight, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                this._drawingVisualWorkspace = new RVDrawingVisual();
            }
        }
        #endregion
       
        #region Public Method

        public static Microsoft.DirectX.Direct3D.Texture GetTexture(Action<RVDrawingVisual> drawingRoutine, Microsoft.DirectX.Direct3D.Device device)
        {
            Texture texture;
            try
            {
                // Created on first use by either method; the constructor reads the display
                // preferences once.
                if (_instance == null)
                {
                    _instance = new TextureCreator();
                }

                lock (_instance._lockObject)
                {
                    // The texture size is read under the lock, so a resize cannot swap in a bitmap
                    // of another size before its pixels are copied.
                    texture = new Texture(device, _instance.BitmapWorkspace.PixelWidth, _instance.BitmapWorkspace.PixelHeight, 1, Usage.SoftwareProcessing, Format.A8R8G8B8, Pool.Managed);
                    // Effect is cleared so that an effect set by a previous routine does not carry
                    // over into this drawing.
                    _instance.DrawingVisualWorkspace.Effect = null;
                    drawingRoutine(_instance.DrawingVisualWorkspace);
                    // Clear wipes the previous drawing; without it, RenderTargetBitmap.Render
                    // would draw over the old pixels.
                    _instance.BitmapWorkspace.Clear();
                    _instance.BitmapWorkspace.Render(_instance.DrawingVisualWorkspace);

                    // Four bytes per Pbgra32 pixel: at 1920x1080 the stride is 7680 and 8294400
                    // bytes are copied. Pbgra32's blue, green, red, alpha byte order matches the
                    // A8R8G8B8 surface layout.
                    int stride = _instance.BitmapWorkspace.PixelWidth * 4;
                    using (var surface = texture.GetSurfaceLevel(0))
                    {
                        var d = surface.LockRectangle(LockFlags.None);
                        if (d.InternalData != IntPtr.Zero)
                        {
                            // Int32Rect.Empty copies the whole bitmap.
                            _instance.BitmapWorkspace.CopyPixels(System.Windows.Int32Rect.Empty, d.InternalData, _instance.BitmapWorkspace.PixelHeight * stride, stride);
                            surface.UnlockRectangle();
                        }
                    }
                }
                return texture;
            }
            catch(Exception exc)
            {
                // Any failure, including a texture that cannot be created, is logged and null is
                // returned.
                RVLogManager.Logger.Error("Application Crashed." + exc.ToString());
                return null;
            }
        }


        /// <summary>
        /// Draws with the routine and returns the pixels (Pbgra32) of the region it reports, placed
        /// where that region lies; null when drawing fails.
        /// </summary>
        public static RVOutputTextureBuffer Create(Func<RVDrawingVisual, System.Windows.Int32Rect> drawingRoutine)
        {
            try
            {
                if (_instance == null)
                {
                    _instance = new TextureCreator();
                }
                lock (_instance._lockObject)
                {
                    _instance.DrawingVisualWorkspace.Effect = null;
                    System.Windows.Int32Rect region = drawingRoutine(_instance.DrawingVisualWorkspace);
                    _instance.BitmapWorkspace.Clear();
                    _instance.BitmapWorkspace.Render(_instance.DrawingVisualWorkspace);

                    // The region is kept inside the workspace.
                    int x = Math.Max(0, region.X);
                    int y = Math.Max(0, region.Y);
                    // Example: with a 1920-pixel-wide workspace, X=1900 and Width=100 give
                    // width=min(100, 20)=20; a negative X or Y starts the copy at 0.
                    int width = Math.Min(region.Width, _instance.BitmapWorkspace.PixelWidth - x);
                    int height = Math.Min(region.Height, _instance.BitmapWorkspace.PixelHeight - y);
                    // An empty region, or one wholly outside the workspace, yields null.
                    if (width <= 0 || height <= 0)
                    {
                        return null;
                    }
                    // The buffer holds only the region, with rows packed at width*4 bytes and no
                    // padding.
                    int stride = width * 4;
                    byte[] buffer = new byte[stride * height];
                    _instance.BitmapWorkspace.CopyPixels(new System.Windows.Int32Rect(x, y, width, height), buffer, stride, 0);
                    return new RVOutputTextureBuffer(buffer, x, y, width, height, stride);
                }
            }
            catch (Exception exc)
            {
                RVLogManager.Logger.Error("Application Crashed." + exc.ToString());
                return null;
            }
        }

        #endregion
    }
}
