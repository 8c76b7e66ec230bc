/*
 * Draws a slide shape, a rounded rectangle with an optional line, shadow and border, through
 * Direct3D sprites. Initialize maps the shape's document position onto the output device, then
 * draws WPF content into textures for the body and the shadow. Draw later blits the shadow, then
 * the border, then the body, or draws a constant-colour quad from a vertex buffer instead of the
 * body texture. Observers on display and multiscreen preferences route changes into Reinitialize,
 * which hands a clear-then-initialize action to ActionAggregator. On device loss ClearObject
 * disposes the textures, sprites and vertex buffer, and on device reset Initialize rebuilds them.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.Common;
using System;
using System.Linq.Expressions;
using System.Drawing;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Color = System.Windows.Media.Color;
using Pen = System.Windows.Media.Pen;
using Matrix = Microsoft.DirectX.Matrix;
using Geometry = Microsoft.DirectX.Direct3D.Geometry;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// Element use to display shape
    /// </summary>
    internal class REShapeElement : REDisplayElement
    {
        #region Variable Declaration

        protected Texture _texture; // texture variable for shape
        protected Sprite _privateSprite; // sprite variable for private we need separate sprite 
        // that will be used to relative location since the direct x works for absolute location and we need relative location
        // if we use external sprite and do begin /end then affected all the common sprite across the application
        protected Texture _shadowTexture;
        /// <summary>
        /// Sprite and texture for the blurred shadow, built by CreateShadowTexture only when the
        /// shape has its shadow enabled, and drawn first so it sits beneath the body.
        /// </summary>
        protected Sprite _shadowSprite;
        /// <summary>
        /// Border texture and sprite are filled only by CreateBackgroundTexture, which Initialize
        /// does not call, so they stay null unless other code calls that method.
        /// </summary>
        protected Texture _borderTexture;
        protected Sprite _borderSprite;
        /// <summary>
        /// Top-left corner of the shadow texture, already moved by the shadow's length and angle
        /// and pulled back by its blur radius.
        /// </summary>
        protected PointF _shadowLocation; // shadow location set
        /// <summary>
        /// Copy of Location taken when the body texture was built; Draw positions the body from
        /// this value, not from the live Location property.
        /// </summary>
        protected PointF _objectLocation;
        /// <summary>
        /// NaN marks "not read yet"; RotationAngle fills it from the parent shape on first access
        /// and reuses that cached value afterwards.
        /// </summary>
        private double _rotationAngle = double.NaN;

        private PropertyObserver<RVPreferencesDisplay> _displayPrefsObserver; //display prefs observer
        private PropertyObserver<RVPreferencesMultiScreen> _multiScreenPrefsObserver; //multiscreen prefs observer
        private PropertyObserver<RVMultiScreenConfiguration> _multiScreenConfigObserver; //multiscreen config observer for image
        /// <summary>
        /// Chooses between the vertex-buffer quad and the sprite texture for the body;
        /// CreatePrivateTexture sets it to false when corner radius, line width and rotation are
        /// all zero.
        /// </summary>
        private bool _useDxDrawing;
        /// <summary>
        /// Four pre-transformed vertices that form the quad for the vertex-buffer body path, and
        /// the only resource that path needs.
        /// </summary>
        private VertexBuffer _vertexBuffer;
        /// <summary>
        /// Backing field for Size, in device pixels after GetLocationRespectToDecive has scaled it.
        /// </summary>
        private Size _size = new Size();

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the REShapeElement
        /// </summary>
        /// <param name="parentRenderer">Parent Renderer</param>
        /// <param name="rvShape">Parent RVShape</param>
        public REShapeElement(IRVRenderer parentRenderer, RVShape rvShape) : base(parentRenderer, rvShape)
        {
            // Either screen dimension changing resyncs the multiscreen cache and rebuilds the
            // element through ScreenDimensionChanged.
            _displayPrefsObserver = new PropertyObserver<RVPreferencesDisplay>(RVPreferencesDisplay.GetInstance());
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenHeight, ScreenDimensionChanged);
            _displayPrefsObserver.RegisterHandler(displayPrefs => displayPrefs.ScreenWidth, ScreenDimensionChanged);

            //init the multiscreen prefs observer
            _multiScreenPrefsObserver = new PropertyObserver<RVPreferencesMultiScreen>(RVPreferencesMultiScreen.GetInstance());
            // Each multiscreen preference handler passes a fixed property name so that
            // SyncMultiscreeenPrefsChanged can decide in its switch whether this element must be
            // rebuilt.
            _multiScreenPrefsObserver.RegisterHandler(multiScreenPrefs => multiScreenPrefs.IsMultiScreenEnabled, (multiScreenPrefs) => SyncMultiscreeenPrefsChanged("IsMultiScreenEnabled"));
            _multiScreenPrefsObserver.RegisterHandler(multiScreenPrefs => multiScreenPrefs.SelectedMultiScreenLayout, (multiScreenPrefs) => SyncMultiscreeenPrefsChanged("SelectedMultiScreenLayout"));
            _multiScreenPrefsObserver.RegisterHandler(multiScreenPrefs => multiScreenPrefs.SelectedConfiguration, (multiScreenPrefs) => SyncMultiscreeenPrefsChanged("SelectedConfiguration"));
            // Per-configuration properties are watched on the configuration taken from RESlide;
            // the SelectedConfiguration handler later swaps in the newly selected configuration.
            RegisterConfigurationPropertyChanged(RESlide.MultiScreenConfiguration);
        }
        #endregion

        /// <summary>
        /// Replaces _multiScreenConfigObserver with an observer on the given configuration; with a
        /// null configuration nothing is registered and any earlier observer stays in the field.
        /// </summary>
        private void RegisterConfigurationPropertyChanged(RVMultiScreenConfiguration configuration)
        {
            if (configuration != null)
            {
                //init multiscreen config observer for image
                _multiScreenConfigObserver = new PropertyObserver<RVMultiScreenConfiguration>(configuration);
                // Each configuration property is reported under its own name; only
                // VideoImageScreenPosition and IsBackgroundTiled have cases in the switch, so the
                // other names only resync the cache.
                _multiScreenConfigObserver.RegisterHandler(config => config.VideoImageScreenPosition, (config) => SyncMultiscreeenPrefsChanged("VideoImageScreenPosition"));
                _multiScreenConfigObserver.RegisterHandler(config => config.DVDScreenPosition, (config) => SyncMultiscreeenPrefsChanged("DVDScreenPosition"));
                _multiScreenConfigObserver.RegisterHandler(config => config.IsBackgroundTiled, (config) => SyncMultiscreeenPrefsChanged("IsBackgroundTiled"));
                _multiScreenConfigObserver.RegisterHandler(config => config.PropScreenPosition, (config) => SyncMultiscreeenPrefsChanged("PropScreenPosition")); 
                _multiScreenConfigObserver.RegisterHandler(config => config.SlideScreenPosition, (config) => SyncMultiscreeenPrefsChanged("SlideScreenPosition"));
                _multiScreenConfigObserver.RegisterHandler(config => config.LiveVideoScreenPosition, (config) => SyncMultiscreeenPrefsChanged("LiveVideoScreenPosition"));
               
            }
        }

        #region Public properties

        /// <summary>
        /// Get or set Parent Shape
        /// </summary>
        public RVShape ParentProShape
        {
            // Returns null when the parent element is not an RVShape, which is why several methods
            // check ParentProShape before using it.
            get { return ParentProElement as RVShape; }
            set { ParentProElement = value; }
        }

        /// <summary>
        /// Gets or sets the location
        /// </summary>
        public PointF Location { get; set; }

        /// <summary>
        /// Gets or sets the size
        /// </summary>
        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        #endregion

        #region Protected Virtual Methods

        /// <summary>
        /// Gets the Rotation angle
        /// </summary>
        protected double RotationAngle
        {
            // Reads the parent's angle once and caches it; a null parent gives 0. A later change
            // on the shape is not seen until the field is reset to NaN.
            get
            {
                if (Double.IsNaN(_rotationAngle))
                {
                    if (ParentProShape != null)
                        _rotationAngle = ParentProShape.RotationAngle;
                    else
                        _rotationAngle = 0;
                }
                return _rotationAngle;
            }
        }
        /// <summary>
        /// Initialize the shape element
        /// </summary>
        protected override void Initialize()
        {
            // Location and Size must be computed first, because both textures are sized and placed
            // from them.
            GetLocationRespectToDecive(true);
            CreatePrivateTexture();
            CreateShadowTexture();
        }

        /// <summary>
        /// Re-initialize the shape element
        /// </summary>
        protected override void Reinitialize()
        {
            // ClearObject runs before Initialize so the old sprites, textures and vertex buffer
            // are disposed before their fields are overwritten with new ones.
            ActionAggregator.Register(this, () =>
                {

                    ClearObject();
                    Initialize();

                }, ActionType.ReinitializeShape);
        }
        /// <summary>
        /// called when screen dimension changes
        /// </summary>
        /// <param name="displayPrefs">Display preferences</param>
        protected virtual void ScreenDimensionChanged(RVPreferencesDisplay displayPrefs)
        {
            // The preferences cache is resynced before rebuilding so that Initialize reads the new
            // screen size.
            _multiPrefsCache.SyncPrefs();
            Reinitialize();
        }
        /// <summary>
        /// Signal when multiScreen Prefs Changed
        /// </summary>
        protected void SyncMultiscreeenPrefsChanged(string propertyName)
        {
            // Resyncing returns whether multiscreen is enabled, which the cases below test; shapes
            // on a mask slide still resync but are never rebuilt here.
            bool isMultiScreenEnabled = _multiPrefsCache.SyncPrefs();
            if (ParentProShape != null && ParentProShape.Slide != null && ParentProShape.Slide.IsMask)
                return;

            switch (propertyName)
            {
                case "VideoImageScreenPosition":
                    // The video/image position matters only for image or video elements with
                    // multiscreen on and the background not tiled; in every other case nothing is
                    // rebuilt.
                    if (isMultiScreenEnabled && (Type == RVDisplayElementType.Image || Type == RVDisplayElementType.Video) && !RVPreferencesMultiScreen.GetInstance().SelectedConfiguration.IsBackgroundTiled)
                    { 
                        MultiScreenPrefsChanged();
                        return;
                    } 
                    break;

                case "SelectedMultiScreenLayout":
                // Turning multiscreen on or off, or changing the layout, rebuilds every element
                // type without further checks.
                case "IsMultiScreenEnabled":
                    MultiScreenPrefsChanged();
                    break;

                case "IsBackgroundTiled":
                    // A tiling change rebuilds image and video elements only, and only while
                    // multiscreen is enabled.
                    if (isMultiScreenEnabled && (Type == RVDisplayElementType.Image || Type == RVDisplayElementType.Video))
                    {
                        MultiScreenPrefsChanged();
                        return;
                    } 
                    break;

                case "SelectedConfiguration":
                    // Points the configuration observer at the new configuration first, so its
                    // position and tiling properties are watched from now on, even when no rebuild
                    // follows.
                    RegisterConfigurationPropertyChanged(RVPreferencesMultiScreen.GetInstance().SelectedConfiguration);
                    if (isMultiScreenEnabled)
                    {
                        if (Type == RVDisplayElementType.Image || Type == RVDisplayElementType.Video)
                        {
                            MultiScreenPrefsChanged();
                        }
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// called when multiscreen prefs has been changed and need to reinitialize
        /// </summary>
        protected virtual void MultiScreenPrefsChanged()
        {
            // Virtual so subclasses can react differently to multiscreen changes; by default it
            // queues the same clear-and-rebuild as a screen size change.
            Reinitialize();
        }
        /// <summary>
        /// Create texture for shape for RECTANGLE , ELLIPSE
        /// this function will create the background texture if next layer is  a transition  because incase of transition
        /// we will draw background color in sprite
        /// </summary>
        protected virtual void CreatePrivateTexture()
        {
            // Reads ParentProShape without a null check, so this method expects an RVShape parent.
            Device device = (ParentRenderer as RVDXRenderer).Device;
            if(ParentProShape.CornerRadius == 0 && ParentProShape.LineWidth == 0 && ParentProShape.RotationAngle == 0)
                _useDxDrawing = false;
            // In the quad path the buffer is filled once here and refilled from the Created event
            // whenever Direct3D recreates it; no sprite or body texture is made.
            if (_useDxDrawing)
            {
                _vertexBuffer = new VertexBuffer(typeof(CustomVertex.Transformed), 4, device, Usage.None, CustomVertex.Transformed.Format, Pool.Managed);
                _vertexBuffer.Created += new EventHandler(OnCreateVertexBuffer);
                OnCreateVertexBuffer(_vertexBuffer, null);
                return;
            }

            _privateSprite = new Sprite(device);

            // Unless the shape opts in with UseFillColor or UseLineColor, the RVShape defaults are
            // used for fill and line.
            Color fillColor = RVShape.DefaultFillColor;
            if (ParentProShape.UseFillColor)
                fillColor = ParentProShape.FillColor;

            Color linecolor = RVShape.DefaultLineColor;
            if (ParentProShape.UseLineColor)
                linecolor = ParentProShape.LineColor;

            // Rotation is baked into the sprite transform after the texture is built, so the
            // texture itself is always drawn unrotated.
            _texture = GetTexture(fillColor, linecolor, new Rectangle(Point.Round(Location), Size), 0);
            _objectLocation = Location;
            ApplyRotation(_privateSprite);
        }

        /// <summary>
        /// Writes the quad corners in the order top-left, top-right, bottom-left, bottom-right, the
        /// order a two-triangle strip needs; for Location (10,20) and Size 100x50 this gives
        /// (10,20), (110,20), (10,70), (110,70).
        /// </summary>
        public void OnCreateVertexBuffer(object sender, EventArgs e)
        {
            VertexBuffer vb = (VertexBuffer)sender;
            // Offsets 0 and 0 lock the whole buffer; Discard allows the previous contents to be
            // thrown away because all four vertices are rewritten.
            GraphicsStream data = vb.Lock(0, 0, LockFlags.Discard);

            CustomVertex.Transformed[] vertices = new CustomVertex.Transformed[4];
            // Transformed vertices carry screen coordinates with rhw 1, so they skip the world
            // transform and are not rotated.
            vertices[0] = new CustomVertex.Transformed(Location.X, Location.Y, 0, 1);
            vertices[1] = new CustomVertex.Transformed(Location.X + Size.Width, Location.Y, 0, 1);
            vertices[2] = new CustomVertex.Transformed(Location.X, Location.Y + Size.Height, 0, 1);
            vertices[3] = new CustomVertex.Transformed(Location.X + Size.Width, Location.Y + Size.Height, 0, 1);

            data.Write(vertices);
            vb.Unlock();
        }

        /// <summary>
        /// Apply the rotation on sprite
        /// </summary>
        /// <param name="targetSprite">Sprite</param>
        protected void ApplyRotation(Sprite targetSprite)
        {
            // Only a positive parent angle rotates the sprite; an angle of 0 or below leaves its
            // transform as it was.
            if (ParentProShape != null && targetSprite != null && ParentProShape.RotationAngle > 0)
            {
                // For a shape at (100,100) sized 200x100 the pivot is (200,150): the sprite is
                // moved so the pivot sits at the origin, rotated about Z, then moved back.
                PointF center = new PointF(Location.X + Size.Width / 2, Location.Y + Size.Height / 2);
                float angle = Geometry.DegreeToRadian((float)(ParentProShape.RotationAngle));
                Matrix transformationMATRIXForText = Matrix.Multiply(Matrix.Translation(new Vector3(-center.X, -center.Y, 0)), Matrix.RotationZ(angle));
                Matrix originMatrix = Matrix.Multiply(transformationMATRIXForText, Matrix.Translation(new Vector3(center.X, center.Y, 0)));

                // The rotation is multiplied onto the sprite's existing transform, so calling this
                // twice on the same sprite rotates it twice.
                targetSprite.Transform = Matrix.Multiply(targetSprite.Transform, originMatrix);
            }
        }

        /// <summary>
        /// create texture for the drawing visual
        /// </summary>
        /// <param name="fillColor">Fill color</param>
        /// <param name="drawcolor">Draw color</param>
        /// <param name="bound">Bound</param>
        /// <param name="blurrRadius">Blur Radius</param>
        /// <returns>Texture</returns>
        protected Texture GetTexture(Color fillColor, Color drawcolor, Rectangle bound, double blurrRadius)
        {
            // Any failure while building the texture is logged and null is returned; Draw skips a
            // pair whose texture is null.
            try
            {
                Texture texture = TextureCreator.GetTexture(drawingVisual =>
                {
                    // Retrieve the DrawingContext in order to create new drawing content.
                    DrawingContext dc = drawingVisual.RenderOpen();
                    int addOffset = (int)(ParentProShape.LineWidth + blurrRadius);
                    // Create a rectangle and draw it in the DrawingContext.
                    dc.DrawRoundedRectangle(new SolidColorBrush(fillColor), new Pen(new SolidColorBrush(drawcolor), ParentProShape.LineWidth), new System.Windows.Rect(addOffset, addOffset, bound.Width, bound.Height), ParentProShape.CornerRadius, ParentProShape.CornerRadius);

                    // The blur is applied to the whole visual, so the shadow's fill and line are
                    // both softened by the same radius.
                    if (blurrRadius > 0)
                    {
                        BlurEffect _blurr = new BlurEffect();
                        _blurr.Radius = blurrRadius;
                        drawingVisual.Effect = _blurr;
                    }
                    dc.Close();

                    // Inflate changes only the captured copy of bound; it is used just to find how
                    // far the padded area runs past the left or top edge.
                    bound.Inflate(addOffset, addOffset);
                    // Finally adjust the visual so that its content is offset by the 
                    // specified amount. This is done using a TranslateTransform.
                    drawingVisual.Transform = new TranslateTransform(bound.X < 0 ? bound.X : 0, bound.Y < 0 ? bound.Y : 0);
                }, (ParentRenderer as RVDXRenderer).Device);

                return texture;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// Create shadow texture
        /// </summary>
        protected virtual void CreateShadowTexture()
        {
            // Without an RVShape parent, or with shadows disabled, the shadow sprite and texture
            // stay null and Draw skips them.
            if (ParentProShape != null && ParentProShape.IsShadowEnable)
            {
                _shadowSprite = new Sprite((ParentRenderer as RVDXRenderer).Device);

                // The shadow colour replaces fill and line only where the shape uses them;
                // otherwise the RVShape default colours are kept.
                Color fillColor = RVShape.DefaultFillColor;
                if (ParentProShape.UseFillColor)
                    fillColor = ParentProShape.Shadow.Color;

                Color linecolor = RVShape.DefaultLineColor;
                if (ParentProShape.UseLineColor)
                    linecolor = ParentProShape.Shadow.Color;

                float angle = Geometry.DegreeToRadian((float)ParentProShape.Shadow.RotationAngle);

                // Sine moves the shadow right and cosine moves it up, so 0 degrees casts straight
                // up and 90 degrees straight right; length 10 at 90 degrees gives sx 10 and sy
                // about 0.
                float sx = (float)(ParentProShape.Shadow.Length * Math.Sin(angle));
                float sy = (float)(ParentProShape.Shadow.Length * Math.Cos(angle));
                // Pulling the origin back by the blur radius cancels the radius part of the
                // texture padding, so the shadow body lines up with the shape apart from the sx/sy
                // shift; with radius 5 at 90 degrees and length 10 the origin is (X+5, Y-5).
                _shadowLocation = new PointF(Location.X - (float)ParentProShape.Shadow.Radius + sx, Location.Y - (float)ParentProShape.Shadow.Radius - sy);
                _shadowTexture = GetTexture(fillColor, linecolor, new Rectangle(Point.Round(_shadowLocation), Size), ParentProShape.Shadow.Radius);

                ApplyRotation(_shadowSprite);
            }
        }

        protected void CreateBackgroundTexture()
        {
            if (ParentProShape != null)
            {
                Color fillColor = RVShape.DefaultFillColor;
                if (ParentProShape.UseFillColor)
                    fillColor = ParentProShape.FillColor;

                Color linecolor = RVShape.DefaultLineColor;
                if (ParentProShape.UseLineColor)
                    linecolor = ParentProShape.LineColor;

                // A border texture is made only when the fill or the line colour is not fully
                // transparent.
                if (!fillColor.Equals(Colors.Transparent) || !linecolor.Equals(Colors.Transparent))
                {
                    _borderTexture = GetTexture(fillColor, linecolor, new Rectangle(Point.Round(Location), Size), 0);
                    _borderSprite = new Sprite((ParentRenderer as RVDXRenderer).Device);
                    ApplyRotation(_borderSprite);
                }
            }
        }

        /// <summary>
        /// Clear the private texture if private texture already created
        /// </summary>
        protected virtual void ClearObject()
        {
            // Safe to call repeatedly: each resource is disposed only if present and then set to
            // null, so Draw's null checks skip it until it is rebuilt.
            if (_vertexBuffer != null)
            {
                _vertexBuffer.Dispose();
                _vertexBuffer = null;
            }
            if (_privateSprite != null)
            {
                // The body sprite and texture are released inside a lock on the objects themselves
                // before their fields are cleared.
                lock (_privateSprite)
                {
                    _privateSprite.Dispose();
                    _privateSprite = null;
                }
            }
            if (_texture != null)
            {
                lock (_texture)
                {
                    _texture.Dispose();
                    _texture = null;
                }
            }
            if (_shadowSprite != null)
            {
                _shadowSprite.Dispose();
                _shadowSprite = null;
            }
            if (_shadowTexture != null)
            {
                _shadowTexture.Dispose();
                _shadowTexture = null;
            }
            if (_borderTexture != null)
            {
                _borderTexture.Dispose();
                _borderTexture = null;
            }
            if (_borderSprite != null)
            {
                _borderSprite.Dispose();
                _borderSprite = null;
            }
        }

        /// <summary>
        /// Method will format the location according to the screen configuration
        /// </summary>
        /// <param name="needUpdateLocation"></param>
        protected void GetLocationRespectToDecive(bool needUpdateLocation)
        {
            // prefDisplay is read here but not used by the calculations below.
            RVPreferencesDisplay prefDisplay = RVPreferences.GetInstance().Display;

            // The output screen count is used only for DVD shapes, whose document width is split
            // across the screens.
            int noOfScreen = OutputScreenCount;//we need to devide to in case join screen config

            //added the scale if the current output lower than the supposed output
            if (ParentProShape != null)
            {
                Device device = (ParentRenderer as RVDXRenderer).Device;
                RVShape curentShape = ParentProShape;

                RectangleF currenResulation = curentShape.Position.CurrentResolution;

                //scale the DocSize to the current device size
                Size shapeDocSzie = RVBOHelper.GetAspectRatioSize(new SizeF(currenResulation.Width, curentShape.Position.CurrentResolution.Height), new SizeF(SingleScreenWidth, SingleScreenHeight));
                // Example: a 1024x768 document fitted as 1440x1080 on a 1920x1080 screen gives
                // both scales as 1440/1024 = 1.40625.
                float shapeWidthScale = shapeDocSzie.Width / curentShape.Position.CurrentResolution.Width;
                float shapeHeightScale = shapeDocSzie.Height / curentShape.Position.CurrentResolution.Height;

                // DVD shapes ignore aspect fitting: scales become 1 and the width is divided by
                // the screen count, so 3840 on two screens becomes 1920.
                if (ParentProShape is RVDVD)
                {
                    shapeDocSzie.Width = SingleScreenWidth;
                    shapeDocSzie.Height = SingleScreenHeight;
                    shapeWidthScale = 1;
                    shapeHeightScale = 1;
                    this.Size = new Size((int)((curentShape.Position.Width / noOfScreen) * shapeWidthScale), (int)(curentShape.Position.Height * shapeHeightScale));
                }
                else
                    this.Size = new Size((int)(curentShape.Position.Width * shapeWidthScale), (int)(curentShape.Position.Height * shapeHeightScale));

                if (needUpdateLocation)
                {
                    //set scaled location
                    PointF scaledLocation = new PointF(curentShape.Position.X * shapeWidthScale, curentShape.Position.Y * shapeHeightScale);
                    // Location is moved up and left by the scaled line width, matching the padding
                    // GetTexture adds, so the stroke's outer edge lands on the shape's position.
                    this.Location = PointF.Subtract(scaledLocation,
                        new SizeF((float)curentShape.LineWidth * shapeWidthScale,
                            (float)curentShape.LineWidth * shapeHeightScale));
                    SizeF LetterBoxOffSet = new SizeF();
                    LetterBoxOffSet.Width = (SingleScreenWidth - shapeDocSzie.Width) / 2;
                    LetterBoxOffSet.Height = (SingleScreenHeight - shapeDocSzie.Height) / 2;
                    this.Location = PointF.Add(this.Location, LetterBoxOffSet);

                }

                //Scale variable to account for the user using different resolution than we have configure in the app
                float appScaleFactorX = (float)SingleOutputScreenWidth / (float)SingleScreenWidth;
                float appScaleFactorY = (float)SingleOutputScreenHeight / (float)SingleScreenHeight;

                // Size is scaled on every call, while Location is rescaled only when
                // needUpdateLocation is true.
                this.Size = new Size((int)(Size.Width * appScaleFactorX), (int)(Size.Height * appScaleFactorY));

                if (needUpdateLocation)
                {
                    // Coordinates are truncated to whole pixels, so fractional positions move
                    // toward zero.
                    this.Location = new PointF((int)(Location.X * appScaleFactorX), (int)(Location.Y * appScaleFactorY));
                }
            }
        }
        #endregion

        #region Drawing

        /// <summary>
        /// Called to draw the shape
        /// </summary>
        internal override void Draw()
        {
            // Any exception during drawing is logged and swallowed, so one failing shape does not
            // stop the frame.
            try
            {
                Device device = (ParentRenderer as RVDXRenderer).Device;
                float x = 0, y = 0;
                // Shadow is drawn before border and body so that later draws cover it.
                if (_shadowSprite != null && _shadowTexture != null)
                {
                    x = _shadowLocation.X;
                    y = _shadowLocation.Y;
                    _shadowSprite.Begin(SpriteFlags.AlphaBlend);
                    DrawTexture(_shadowSprite, _shadowTexture, Vector3.Empty, new Vector3(x, y, 0), RenderingColor);
                    _shadowSprite.End();
                }
                if (_borderSprite != null && _borderTexture != null)
                {
                    x = Location.X;
                    y = Location.Y;
                    _borderSprite.Begin(SpriteFlags.SortTexture | SpriteFlags.AlphaBlend);
                    DrawTexture(_borderSprite, _borderTexture, Vector3.Empty, new Vector3(x, y, 0), RenderingColor);
                    _borderSprite.End();
                }
                
                // The quad path takes colour and alpha from a texture-stage constant built from
                // FillColor; SelectArg1 on both makes the quad a flat fill with the fill's own
                // opacity.
                if(_useDxDrawing && _vertexBuffer != null)
                {
                    int opacity = ParentProShape.FillColor.A;
                    System.Drawing.Color fillColor = System.Drawing.Color.FromArgb(opacity, RVInterop.ConvertMediaColorToDrawingColor(ParentProShape.FillColor));
                    device.TextureState[0].ConstantColor = fillColor;
                    device.TextureState[0].ColorOperation = TextureOperation.SelectArg1;
                    device.TextureState[0].AlphaOperation = TextureOperation.SelectArg1;
                    device.TextureState[0].ColorArgument1 = TextureArgument.Constant;
                    device.TextureState[0].AlphaArgument1 = TextureArgument.Constant;
                    device.SetStreamSource(0, _vertexBuffer, 0);
                    device.VertexFormat = CustomVertex.Transformed.Format;
                    // Two triangles from the four-vertex strip cover the rectangle written by
                    // OnCreateVertexBuffer.
                    device.DrawPrimitives(PrimitiveType.TriangleStrip, 0, 2);

                }
                else if (_privateSprite != null && _texture != null)
                {
                    // Negative body coordinates are clamped to 0, so a shape partly off the left
                    // or top edge is drawn from the edge.
                    x = _objectLocation.X > 0 ? _objectLocation.X : 0;
                    y = _objectLocation.Y > 0 ? _objectLocation.Y : 0;
                    RenderStateManager manager = device.RenderState;
                    // Stencil and colour-write states are saved before Sprite.Begin, which sets
                    // its own render states, and restored right after it so any stencil set up on
                    // the device still applies to this draw.
                    bool stencilState = manager.StencilEnable;
                    ColorWriteEnable colorWrite = manager.ColorWriteEnable;
                    if (_privateSprite != null)
                    {
                        _privateSprite.Begin(GetSpriteFlags());
                        manager.StencilEnable = stencilState;
                        manager.ColorWriteEnable = colorWrite;
                        int color = RenderingColor;
                        DrawTexture(_privateSprite, _texture, Vector3.Empty, new Vector3(x, y, 0), color);
                        // The sprite is checked again before End because ClearObject may have
                        // cleared the field during the draw.
                        if (_privateSprite != null)
                            _privateSprite.End();
                    }


                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }

        }
        /// <summary>
        /// Hook for subclasses to change how the body sprite is begun; the default is plain alpha
        /// blending.
        /// </summary>
        protected virtual SpriteFlags GetSpriteFlags()
        {
            return SpriteFlags.AlphaBlend;
        }
        /// <summary>
        /// Draw the texture
        /// </summary>
        /// <param name="sprite">Sprite</param>
        /// <param name="texture">Texture</param>
        /// <param name="center">Center</param>
        /// <param name="position">Position</param>
        /// <param name="color">Color</param>
        protected virtual void DrawTexture(Sprite sprite, Texture texture, Vector3 center, Vector3 position, int color)
        {
            // location starts at (0,0), so distance is 0 and the rotation offsets x and y come out
            // as 0; the texture is drawn at the given position.
            PointF location = PointF.Empty;
            float distance = location.X;
            float y = (float)(distance * Math.Sin(Geometry.DegreeToRadian((float)(RotationAngle))));
            float x = (float)(distance * Math.Cos(Geometry.DegreeToRadian((float)(RotationAngle))));

            location.X = position.X + x;
            location.Y = position.Y - y;
            // A texture that was already disposed is skipped rather than passed to the sprite.
            if (sprite != null && texture != null && !texture.Disposed)
                sprite.Draw(texture, center, new Vector3(location.X, location.Y, 0), color);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// After a device reset the element recomputes its placement and rebuilds its textures
        /// against the reset device.
        /// </summary>
        protected override void OnDeviceReset()
        {
            Initialize();
        }

        /// <summary>
        /// Device-bound resources are released when the device is lost, leaving null fields that
        /// Draw skips until the reset rebuilds them.
        /// </summary>
        protected override void OnDeviceLost()
        {
            ClearObject();
        }

        #endregion
        internal override void Dispose()
        {
            // The element is removed from ActionAggregator before its resources are released.
            ActionAggregator.UnRegister(this);
            ClearObject();
            base.Dispose();
        }

        /// <summary>
        /// Clone the REElement for new Device
        /// </summary>
        /// <returns></returns>
        internal override REDisplayElement CloneForNewDevice()
        {
            // Returns null when there is no parent element; otherwise a fresh element is created
            // for the same parent and renderer.
            REShapeElement shapeElement = null;
            if (ParentProElement != null)
            {
                // Creation goes through RVBOHelper.DispatchIfRequired, and the result is read
                // after that call returns.
                RVBOHelper.DispatchIfRequired(() =>
                {             
                    shapeElement = REEntityCreator.CreateREElement(ParentRenderer, ParentProElement) as REShapeElement;              
                });
            }
            return shapeElement;
        }

        /// <summary>
        /// Rebuilds only image or video elements on the background layer, and only while
        /// multiscreen is enabled after the cache resync.
        /// </summary>
        internal void ResetMutliScreenConfiguration()
        {
            bool isMultiScreenEnabled = _multiPrefsCache.SyncPrefs();
            if (isMultiScreenEnabled && this.TargerLayer == LayerType.Background)
            {
                if (Type == RVDisplayElementType.Image || Type == RVDisplayElementType.Video)
                {
                    MultiScreenPrefsChanged();
                }
            }
        }
    }
}
