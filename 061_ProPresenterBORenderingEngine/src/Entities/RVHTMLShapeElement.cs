/*
 * Shows a web page inside a rounded-rectangle shape, which can have a fill, an outline and a drop
 * shadow. The URL, refresh interval and live-updates flag are saved as XML attributes.
 * PrepareContentsForRendering has to run first: it reads Position, creates or resizes the web
 * renderer and requests the page. Each RenderedUpdated event from the renderer stores the new
 * bitmap, which makes WantsRenderContentsRefresh return true. RenderContentsForSlideSize then
 * draws the shape and the bitmap into a texture and drops the bitmap. UpdateDynamic requests the
 * page again when the interval has passed, and CleanupRendering puts the renderer to sleep and
 * detaches from it.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using ProPresenter.DO.Serialization;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Media.Effects;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.WebRendering;
using ProPresenter.BO.Common;
using ProPresenter.Common;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Type;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVHTMLShapeElement : RVShape
    {
        #region Constants

        /// <summary>
        /// Each value is the number of seconds between page refreshes, and it is saved as that
        /// integer; Never (0) turns off periodic refresh in UpdateDynamic.
        /// </summary>
        public enum RequestIntervalEnum
        {
            Never = 0,
            TenSecs = 10,
            ThirtySecs = 30,
            SixtySecs = 60
        }

        #endregion

        #region Private members

        private string _urlString;
        private RequestIntervalEnum _requestInterval;
        private bool _requiresLiveUpdates;

        // Render management related
        private RVWebRenderer _renderer;
        /// <summary>
        /// Holds the latest page image from the renderer. The event handler sets it, and it is
        /// cleared once a texture is built, so a non-null value means new content is waiting to be
        /// drawn.
        /// </summary>
        private BitmapSource _rendererBitmap;
        /// <summary>
        /// UpdateDynamic requests this URL, which is the one used by the last prepare, so a change
        /// to URLString does not take effect until PrepareContentsForRendering runs again.
        /// </summary>
        private string _rendererPageUrl;
        /// <summary>
        /// Starts at MinValue, so the elapsed time in UpdateDynamic is huge until a request has
        /// been recorded.
        /// </summary>
        private DateTime _rendererPageLastRefresh = DateTime.MinValue;
        /// <summary>
        /// Copy of Position taken at prepare time; it sets both the renderer size and where the
        /// texture is placed.
        /// </summary>
        private RVRect3D _rendererRect;

        #endregion

        #region Public properties

        public override string FriendlyTypeName
        {
            get
            {
                return "HTML Shape Element";
            }
        }

        public override RVDisplayElementType Type
        {
            get
            {
                return RVDisplayElementType.HTMLShape;
            }
        }

        public string URLString
        {
            get { return _urlString; }
            set
            {
                // Change notification is raised only when the value actually changes.
                if (this._urlString != value)
                {
                    this._urlString = value;
                    OnPropertyChanged("URLString");
                }
            }
        }

        public RequestIntervalEnum RequestInterval
        {
            get { return _requestInterval; }
            set
            {
                if (this._requestInterval != value)
                {
                    this._requestInterval = value;
                    OnPropertyChanged("RequestInterval");
                }
            }
        }

        public bool RequiresLiveUpdates
        {
            get { return _requiresLiveUpdates; }
            set
            {
                if (this._requiresLiveUpdates != value)
                {
                    this._requiresLiveUpdates = value;
                    OnPropertyChanged("RequiresLiveUpdates");
                }
            }
        }
        #endregion

        #region Constructors

        public RVHTMLShapeElement()
            : base()
        { }

        #endregion

        #region Serialization

        public override string GetXElementName()
        {
            return "RVHTMLShapeElement";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // A missing attribute falls back to an empty URL, Never and false.
            URLString = StringHelper.Attribute(node, "urlString", "", false);
            // A value that does not match any member falls back to Never.
            RequestInterval = RVSerializerHelper.DeserializeEnum<RequestIntervalEnum>(StringHelper.Attribute(node, "requestInterval", "0", false), RequestIntervalEnum.Never);
            RequiresLiveUpdates = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "requiresLiveUpdates", "0", false));
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = base.WriteXElement(mode);
            node.SetAttributeValue("urlString", this.URLString);
            node.SetAttributeValue("requestInterval", ((int)this.RequestInterval).ToString());
            node.SetAttributeValue("requiresLiveUpdates", RVSerializerHelper.Serialize(this.RequiresLiveUpdates));

            return node;
        }

        #endregion

        #region Rendering and Output

        /// <summary>
        /// Turns on sleep mode and unsubscribes before dropping the reference, so the renderer no
        /// longer writes into this element. Any exception is swallowed.
        /// </summary>
        public override void CleanupRendering()
        {
            try
            {
                if (_renderer != null)
                {
                    _renderer.SleepMode = true;
                    _renderer.RenderedUpdated -= _renderer_RenderedUpdated;
                    _renderer = null;
                }
                _rendererBitmap = null;
            }
            catch { }
        }

        public override void UpdateDynamic()
        {
            // update renderered page if we're due for an update
            if (RequestInterval != RequestIntervalEnum.Never)
                if (DateTime.Now.Subtract(_rendererPageLastRefresh).TotalSeconds > (int)RequestInterval)
                {
                    _renderer.RequestPageUpdate(_rendererPageUrl);
                    _rendererPageLastRefresh = DateTime.Now;
                }
        }

        public override bool WantsRenderContentsRefresh()
        {
            // True only when a new bitmap has arrived since the last texture was built.
            return _rendererBitmap != null;
        }

        public override void PrepareContentsForRendering()
        {
            // Initialize
            RVWebRenderingManager.Initialize();

            try
            {
                // set the size
                _rendererRect = Position;

                // The first call creates the renderer and subscribes to it; later calls reuse it
                // and resize it to the current Position. Width and height are truncated to whole
                // pixels.
                if (_renderer == null)
                {
                    _renderer = new RVWebRenderer((int)_rendererRect.Width, (int)_rendererRect.Height);
                    _renderer.RenderedUpdated += _renderer_RenderedUpdated;
                }
                else
                    _renderer.Resize((int)_rendererRect.Width, (int)_rendererRect.Height);

                // Throws away the old bitmap so that a stale page or size is not drawn before the
                // renderer reports again.
                _rendererBitmap = null;

                // request the page refresh according to the requested interval
                _renderer.RequiresLiveUpdates = RequiresLiveUpdates;
                _renderer.RequestPageUpdate(_urlString);
                _rendererPageUrl = _urlString;
                _rendererPageLastRefresh = DateTime.Now;
            }
            catch
            { }
        }

        public override RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            RVOutputTextureBuffer texture = TextureCreator.Create(delegate(RVDrawingVisual drawingVisual)
            {
                DrawingContext dc = drawingVisual.RenderOpen();

                // Thicken the render area to make it accommodate the lines
                double lineWidthRadius = LineWidth / 2.0;

                // And for the shadows as well
                if (IsShadowEnable)
                {
                    // Converts degrees to radians. Example: Length 10 at 90° gives offsetX 10 and
                    // offsetY about 0, so maxOffset is 10; with Radius 4 the padding grows by 2 +
                    // 10 = 12.
                    double rotationAngleRadians = 0.017453292519943295 * Shadow.RotationAngle;
                    double offsetX = Shadow.Length * Math.Sin(rotationAngleRadians);
                    double offsetY = -1 * Shadow.Length * Math.Cos(rotationAngleRadians);
                    double maxOffset = Math.Max(Math.Abs(offsetX), Math.Abs(offsetY));
                    lineWidthRadius += (Shadow.Radius / 2.0) + maxOffset;
                }

                // The texture is moved up and left by the padding and enlarged by it on every
                // side, so the outline and shadow are not clipped. Example: a 100x50 shape at
                // (20,30) with LineWidth 4 and no shadow has padding 2, giving a rectangle at
                // (18,28) of size 104x54.
                double txtX = _rendererRect.X - lineWidthRadius;
                double txtY = _rendererRect.Y - lineWidthRadius;
                double txtWidth = _rendererRect.Width + lineWidthRadius * 2;
                double txtHeight = _rendererRect.Height + lineWidthRadius * 2;

                // Draw the shape
                dc.DrawRoundedRectangle(
                    new SolidColorBrush(FillColor),
                    new System.Windows.Media.Pen(new SolidColorBrush(LineColor), LineWidth),
                    new System.Windows.Rect(lineWidthRadius, lineWidthRadius, _rendererRect.Width, _rendererRect.Height),
                    CornerRadius, CornerRadius);

                // Draw the current rendering state
                if (_rendererBitmap != null)
                {
                    // The image sits at the same offset as the shape; its width comes from the
                    // bitmap and its height from the renderer.
                    Rect rect = new Rect(lineWidthRadius, lineWidthRadius, _rendererBitmap.Width, _renderer.Height);

                    dc.DrawImage(_rendererBitmap, rect);
                }

                // Only set the effect before closing
                if (IsShadowEnable)
                {
                    DropShadowEffect e = new DropShadowEffect();
                    e.BlurRadius = Shadow.Radius;
                    // Turns the shadow angle into a WPF Direction, which is measured
                    // counterclockwise from the positive x-axis. Angle 0, whose offset points
                    // straight up, becomes 90.
                    e.Direction = -Shadow.RotationAngle + 90;
                    e.ShadowDepth = Shadow.Length;
                    e.Color = Shadow.Color;
                    // Opacity comes from the colour's alpha, so A = 128 gives about 0.5.
                    e.Opacity = (((double)Shadow.Color.A) / 255);
                    e.RenderingBias = RenderingBias.Quality;
                    drawingVisual.Effect = e;
                }

                dc.Close();

                // Return the text rectangle for DrawingVisual rendering
                return new System.Windows.Int32Rect((int)txtX, (int)txtY, (int)txtWidth, (int)txtHeight);
            });

            // Releasing the bitmap after a successful texture makes WantsRenderContentsRefresh
            // false until the next RenderedUpdated.
            if (texture != null)
                _rendererBitmap = null; // free up memory so that we don't store the rendered content in more than one place

            return texture;
        }

        /// <summary>
        /// Called by the renderer when a new frame is ready; it keeps a reference to that frame for
        /// the next texture build.
        /// </summary>
        void _renderer_RenderedUpdated()
        {
            _rendererBitmap = _renderer.Rendered;
        }

        #endregion

        #region Clone

        public override object Clone()
        {
            // The copy is built by the serializer and then given a fresh ID so it stays separate
            // from the source. PostLoadProcessing runs before the resolution is copied onto
            // Position.
            RVHTMLShapeElement element = RVPro6Serializer<RVHTMLShapeElement>.CloneProObject(this);
            element.ID = Guid.NewGuid();
            element.PostLoadProcessing();
            element.Position.CurrentResolution = this.Position.CurrentResolution;

            return element;
        }

        #endregion
    }
}
