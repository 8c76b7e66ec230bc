/*
 * An image element on a slide: it loads a picture file, fits it into the element's bounds
 * according to a scale behavior, and draws it with optional fill, outline, rounded corners and
 * drop shadow. Property setters raise change notifications that carry the old and new values, and
 * the scale-behavior setter wraps its notification in a nested undo record. After a load or a
 * clone, PostLoadProcessing resolves the media path and fills in a missing thumbnail.
 * RenderAsVisualEx chooses between the thumbnail and the file, gets the image rectangle from
 * CalculateDrawingRects and CalculateScaleForBehavior, and returns the slide area the drawn visual
 * covers. The public Render wrappers pick which drawing passes to run and hand the callback to
 * TextureCreator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RVBOHelper = ProPresenter.BO.Common.RVBOHelper;
using RVDrawingVisual = ProPresenter.BO.Common.RVDrawingVisual;
using RVFileInformation = ProPresenter.BO.Common.RVFileInformation;
using RVMediaDescription = ProPresenter.BO.Common.RVMediaDescription;
using RVMediaFileSearchHelper = ProPresenter.BO.Common.RVMediaFileSearchHelper;
using RVScaleBehavior = ProPresenter.BO.Common.RVScaleBehavior;
using RVSerializerHelper = ProPresenter.BO.Common.RVSerializerHelper;
using RVDisplayElementType = ProPresenter.BO.RenderingEngine.Entities.Enum.RVDisplayElementType;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Windows.Media.Effects;
using System.Xml;
using ProPresenter.DO.Serialization;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.UndoRedo;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// The XML root name must match what GetXElementName returns, so both serialization paths use
    /// the same element name.
    /// </summary>
    [XmlRoot(ElementName = "RVImageElement")]
    public class RVImage : RVShape
    {
        #region Member Variables
        
        private string _thumbnail;
        private string _filePath;
        /// <summary>
        /// Cached description of the file at FilePath; the Description getter rebuilds it whenever
        /// its FileName no longer matches FilePath.
        /// </summary>
        protected RVMediaDescription _mediaDesc;

        private RVScaleBehavior _scaleBehavior;

        /// <summary>
        /// Image scale as a fraction of the element's width and height, with 1,1 meaning the
        /// element's own size; the ScaleToFit, ScaleToFill and ScaleToZero behaviors overwrite it
        /// at draw time.
        /// </summary>
        private SizeF _scaleFactor;
        /// <summary>
        /// Image shift as a fraction of the element's size; CalculateDrawingRects multiplies it by
        /// the element's width and height, so 0.1,0 on a 400-wide element moves the image 40 units
        /// right.
        /// </summary>
        private PointF _offset;

        private bool _isConstrainProportion;
        private string _manufactureURL;
        private string _manufactureName; 

        #endregion Member Variables

        #region Properties

        public override string FriendlyTypeName { get { return "Image Element"; } }
        public override RVDisplayElementType Type { get { return RVDisplayElementType.Image; } }

        /// <summary>
        /// Assigning null stores the value but raises no change notification; any non-null value
        /// raises one, even if it equals the old value.
        /// </summary>
        public string Thumbnail
        {
            get { return _thumbnail; }
            set
            {
                string oldValue = _thumbnail;
                _thumbnail = value;
                if (null != _thumbnail)
                    OnPropertyChanged("Thumbnail", oldValue, _thumbnail, true);
            }
        }

        /// <summary>
        /// A notification is raised only when the path actually changes (ordinal Equals); while the
        /// stored path is null, every assignment notifies, including another null.
        /// </summary>
        public override string FilePath
        {
            get { return _filePath; }
            set
            {
                if (null == _filePath || false == _filePath.Equals(value))
                {
                    string oldValue = _filePath;
                    _filePath = value;
                    OnPropertyChanged("FilePath", oldValue, _filePath, false);
                }
            }
        }

        /// <summary>
        /// Returns the text after the last backslash, or the whole path if there is none:
        /// "Media\\a.jpg" gives "a.jpg", and a null or empty path gives an empty string.
        /// </summary>
        public string FileName
        {
            get
            {
                string fileName = string.Empty;
                if (null != FilePath && FilePath != string.Empty)
                {
                    fileName = FilePath.Substring(FilePath.LastIndexOf("\\", StringComparison.CurrentCulture) + 1);
                }

                return fileName;
            }
        }

        [DataMember]
        public SizeF ScaleFactor
        {
            get { return _scaleFactor; }
            set
            {
                SizeF scaleFactor = _scaleFactor;
                _scaleFactor = value;
                OnPropertyChanged("ScaleFactor", scaleFactor, _scaleFactor, true);
            }
        }

        [DataMember]
        public PointF Offset
        {
            get { return _offset; }
            set
            {
                PointF offsetValue = _offset;
                _offset = value;
                OnPropertyChanged("Offset", offsetValue, _offset, true);
            }
        }

        [DataMember]
        public RVScaleBehavior ScaleType
        {

            get
            {
                return _scaleBehavior;
            }
            set
            {
                RVScaleBehavior oldValue = _scaleBehavior;
                _scaleBehavior = value;

                // The change notification is raised between StartNestedActionRecord and
                // StopNestedActionRecord, so everything it triggers is recorded under one undo
                // step.
                RVUndoRedoManager.StartNestedActionRecord("Scale Behaviour");

                OnPropertyChanged("ScaleType", oldValue, _scaleBehavior, true);

                RVUndoRedoManager.StopNestedActionRecord("Scale Behaviour");
            }
        }

        /// <summary>
        /// Computed lazily. An empty FilePath leaves the previous description, or null, in place
        /// instead of clearing it.
        /// </summary>
        public virtual RVMediaDescription Description
        {
            get
            {
                if (_mediaDesc == null || _mediaDesc.FileName != FilePath)
                {
                    if (!string.IsNullOrEmpty(FilePath))
                    {
                        _mediaDesc = RVMediaDescription.GetMediaDescription(FilePath);
                    }
                }

                return _mediaDesc;
            }
        }

        public string ManufactureURL
        {
            get { return _manufactureURL; }
            set { _manufactureURL = value; OnPropertyChanged("ManufactureURL"); }
        }

        public string ManufactureName
        {
            get { return _manufactureName; }
            set { _manufactureName = value; OnPropertyChanged("ManufactureName"); }
        }

        public bool IsConstrainProportion
        {
            get { return _isConstrainProportion; }
            set { _isConstrainProportion = value; OnPropertyChanged("IsConstrainProportion"); }
        }

        public virtual bool AllowsCustomFit { get { return true; } }

        #endregion Properties

        #region Constructor
        
        public RVImage()
        {
            Initialize();
        }

        #endregion Constructor

        #region Methods
        
        /// <summary>
        /// Defaults: no fill, no outline, ScaleToFit, unit scale and zero offset; ReadXElement
        /// falls back to the same scale and offset when those attributes are missing.
        /// </summary>
        private void Initialize()
        {
            _HasFillColor = false;
            UseLineColor = false;

            _scaleBehavior = RVScaleBehavior.ScaleToFit;

            _scaleFactor = new SizeF(1, 1);
            _offset = new PointF(0, 0);
        }

        public override void PostLoadProcessing()
        {
            // The path is resolved before the base processing and the thumbnail check, so the
            // FileExists test below sees the resolved path.
            FilePath = RVMediaFileSearchHelper.GetResolvedMediaFilePath(FilePath);
           
            base.PostLoadProcessing();

            // A thumbnail that already exists is kept; otherwise a file that cannot be found gets
            // the not-found placeholder, except for live video.
            if (null == Thumbnail)
            {
                /* We should let live videos pass through here so the thumbnail will 
                 * still be initialized even though the file itself won't be found on a. 
                 * different machine
                 */
                if (RVFileInformation.FileExists(FilePath) == false && this is RVLiveVideo == false)
                {
                    Thumbnail = RVMediaDescription.GetMediaDescriptionForFileNotfound().BitmapPath;
                }
                else
                {
                    Thumbnail = RVMediaDescription.GetMediaDescription(FilePath).BitmapPath;
                }
            }
        }

        /// <summary>
        /// Equality needs the base comparison to pass, then requires an identical path, scale
        /// factor, offset and scale type; thumbnail and manufacturer fields are not compared.
        /// </summary>
        public override bool IsEqualWith(RVDisplayElement displayElement)
        {
            if (base.IsEqualWith(displayElement))
            {
                RVImage imageElement = displayElement as RVImage;

                if (FilePath.Equals(imageElement.FilePath) == false)
                    return false;

                if (ScaleFactor.Equals(imageElement.ScaleFactor) == false)
                    return false;

                if (Offset.Equals(imageElement.Offset) == false)
                    return false;

                if (ScaleType.Equals(imageElement.ScaleType) == false)
                    return false;

                return true;
            }

            return false;
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // Only the scale behavior is read back here; it goes through the ScaleType setter, so
            // it also raises a notification and opens an undo record.
            ScaleType = RVSerializerHelper.DeserializeScaleBehavior(reader.GetAttribute("scaleBehavior"));
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);

            // The flip flags are written as constant "0".
            writer.WriteAttributeString("flippedHorizontally", "0");
            writer.WriteAttributeString("flippedVertically", "0");
            writer.WriteAttributeString("scaleBehavior", RVSerializerHelper.SerializeScaleBehavior(ScaleType));
            writer.WriteAttributeString("manufactureURL", string.Empty);
            writer.WriteAttributeString("manufactureName", string.Empty);
        }

        public override string GetXElementName()
        {
            return "RVImageElement";
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            var node = base.WriteXElement(mode);

            // Writes scale behavior, scale factor and offset so ReadXElement can restore them;
            // null manufacturer fields become empty strings.
            node.SetAttributeValue("scaleBehavior", RVSerializerHelper.SerializeScaleBehavior(ScaleType));
           
            node.SetAttributeValue("flippedHorizontally", "0");
            node.SetAttributeValue("flippedVertically", "0");

            node.SetAttributeValue("scaleSize", RVSerializerHelper.Serialize(ScaleFactor));
            node.SetAttributeValue("imageOffset", RVSerializerHelper.Serialize(Offset));
            node.SetAttributeValue("manufactureURL", ManufactureURL ?? "");
            node.SetAttributeValue("manufactureName", ManufactureName ?? "");

            node.SetAttributeValue("format", "");

            return node;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);

            // Missing attributes use the same defaults as Initialize: unit scale and zero offset.
            ScaleType = RVSerializerHelper.DeserializeScaleBehavior(node.Attribute("scaleBehavior", ""));
            ScaleFactor = RVSerializerHelper.DeserializeSizeF(node.Attribute("scaleSize", "{1.0, 1.0}"));
            Offset = RVSerializerHelper.DeserializePointF(node.Attribute("imageOffset", "{0.0, 0.0}"));

            ManufactureURL = node.Attribute("manufactureURL", "");
            ManufactureName = node.Attribute("manufactureName", "");
        }

        /// <summary>
        /// Only writes the outputs when both the source and the element sizes are positive;
        /// otherwise the caller's values, seeded from the stored ScaleFactor and Offset, stay as
        /// they were.
        /// </summary>
        protected void CalculateScaleForBehavior(double sourceWidth, double sourceHeight, ref SizeF outScaleFactor, ref PointF outOffset)
        { 
            Rect elementBounds = this.Position.BoundsRect;

            double elementWidth = elementBounds.Width;
            double elementHeight = elementBounds.Height;

            if (sourceWidth <= 0 || sourceHeight <= 0)
                return;

            if (elementWidth <= 0 || elementHeight <= 0)
                return;

            switch (ScaleType)
            {
                // Starts by matching the element's width; if the height then overflows, it matches
                // the height instead. Element 400x300 with source 800x400: factor 0.5, height 200
                // fits, result 1.0 by 0.667. With source 400x800: height 800 overflows, factor
                // 0.375, result 0.375 by 1.0.
                case RVScaleBehavior.ScaleToFit:
                    double scaleFactor = elementWidth / sourceWidth;
                    double scaledHeight = scaleFactor * sourceHeight;
                    if (scaledHeight > elementHeight)
                    {
                        scaleFactor = elementHeight / sourceHeight;
                        scaledHeight = elementHeight;
                    }

                    double scaledWidth = scaleFactor * sourceWidth;

                    outScaleFactor = new SizeF((float)(scaledWidth / elementWidth), (float)(scaledHeight / elementHeight));
                    outOffset = new PointF(0, 0);
                    break;
                // Same as fit but with the comparison reversed, so the image covers the element
                // and spills over. Element 400x300 with source 800x400: height 200 is short,
                // factor becomes 0.75, width 600, result 1.5 by 1.0.
                case RVScaleBehavior.ScaleToFill:
                    scaleFactor = elementWidth / sourceWidth;
                    scaledHeight = scaleFactor * sourceHeight;

                    if (scaledHeight < elementHeight)
                    {
                        scaleFactor = elementHeight / sourceHeight;
                        scaledHeight = elementHeight;
                    }

                    scaledWidth = scaleFactor * sourceWidth;

                    outScaleFactor = new SizeF((float)(scaledWidth / elementWidth), (float)(scaledHeight / elementHeight));
                    outOffset = new PointF(0, 0);
                    break;
                // Unit scale stretches the image to exactly the element bounds, whatever its
                // aspect ratio.
                case RVScaleBehavior.ScaleToZero:
                    outScaleFactor = new SizeF(1, 1);
                    outOffset = new PointF(0, 0);
                    break;
                // Leaves the stored ScaleFactor and Offset untouched, so these user-set values are
                // used only here or when a size is non-positive.
                case RVScaleBehavior.ScaleByMediaDescription:
                    break;
            }
        }

        /// <summary>
        /// Both rectangles are in slide coordinates. The image rectangle is scaled about the
        /// element's center, then shifted by the offset. Element 0,0,400,300 at scale 1.5,1 becomes
        /// -100,0,600,300.
        /// </summary>
        protected void CalculateDrawingRects(double sourceWidth, double sourceHeight, out Rect elementRect, out Rect imageRect, out SizeF scaleFactor, out PointF offset)
        {
            imageRect = elementRect = Position.BoundsRect;

            scaleFactor = _scaleFactor;
            offset = _offset;

            CalculateScaleForBehavior(sourceWidth, sourceHeight, ref scaleFactor, ref offset);

            TranslateTransform offsetTransform = new TranslateTransform(offset.X * elementRect.Width, offset.Y * elementRect.Height);
            ScaleTransform scaleTransform = new ScaleTransform(scaleFactor.Width, scaleFactor.Height, imageRect.Left + imageRect.Width / 2, imageRect.Top + imageRect.Height / 2);

            // Scaling comes before translation, so the offset is measured in unscaled element
            // units rather than growing with the scale.
            imageRect.Transform(scaleTransform.Value);
            imageRect.Transform(offsetTransform.Value);
        }

        protected bool ValidateImageFilePath()
        {
            // Type is virtual, so subclasses that report a different element type always fail this
            // check.
            if (Type != RVDisplayElementType.Image)
                return false;

            if (string.IsNullOrEmpty(_filePath))
                return false;

            if (false == RVFileInformation.FileExists(_filePath))
            {
                return false;
            }

            return true;
        }

        public void UpdateScaleForBehaviorUsingMediaDescription()
        {
        }

        /// <summary>
        /// Draws in local coordinates whose origin is pushed in by lineOffset, so the outline,
        /// which straddles the edge by half its width, and the shadow margin fit inside the visual.
        /// The returned rectangle places that visual on the slide.
        /// </summary>
        public Int32Rect RenderAsVisualEx(RVDrawingVisual drawingVisual, bool preferThumbnail, RenderAsVisualOptions renderOptions)
        {
            BitmapSource backing = null;

            string uri = string.Empty;

            // generate a new thumbnail if necessary
            if (preferThumbnail)
            {
                // A missing thumbnail is generated and stored here, so later calls reuse it.
                if (null == Thumbnail)
                {
                    Thumbnail = RVMediaDescription.GetMediaDescription(FilePath).BitmapPath;
                }

                uri = _thumbnail;
            }

            // Falls back to the source file only for plain image elements whose file exists;
            // otherwise uri may remain empty or point at a missing thumbnail.
            if (string.IsNullOrEmpty(uri) || false == RVFileInformation.FileExists(uri))
            {
                if (Type == RVDisplayElementType.Image && RVFileInformation.FileExists(_filePath))
                {
                    uri = _filePath;
                }
            }

            // A load failure is swallowed and leaves backing null, as does an invalid image source
            // below; only fill and outline are then drawn.
            try
            {
                backing = RVBOHelper.UriToCachedImage(uri);
            }
            catch
            {

            }

            if (!RVBOHelper.IsValidImageSource(backing))
                backing = null;

            DrawingContext dc = ((DrawingVisual)drawingVisual).RenderOpen();

            // Half the line width, because a stroke extends that far outside the rectangle it
            // outlines.
            double lineOffset = LineWidth / 2;

            // The margin is widened by half the blur radius plus the larger of the shadow's
            // horizontal and vertical displacements, so the returned area covers the shadow.
            if (IsShadowEnable)
            {
                double angle = 0.0174532925199433 * Shadow.RotationAngle;
                double dX = Shadow.Length * Math.Sin(angle);
                double dY = -1.0 * Shadow.Length * Math.Cos(angle);
                double maxOffset = Math.Max(Math.Abs(dX), Math.Abs(dY));

                // Apply shadow with bias toward line width (best we can do here without charging forward and doing the drawing on the texture)
                lineOffset += Shadow.Radius / 2 + maxOffset;
            }

            // Example with no shadow: Position 100,50 size 200x100 and LineWidth 4 give lineOffset
            // 2 and a returned rectangle of 98,48,204,104. The int casts truncate toward zero.
            double overrun = Position.X - lineOffset;
            double overrun2 = Position.Y - lineOffset;
            double overrun3 = Position.Width + lineOffset * 2;
            double overrun4 = Position.Height + lineOffset * 2;

            // The background pass draws the fill with the outline. A foreground-only pass draws
            // just the outline, which lets a caller layer the outline over separately drawn
            // content.
            if ((renderOptions & RenderAsVisualOptions.Background) == RenderAsVisualOptions.Background)
            {
                if ((renderOptions & RenderAsVisualOptions.Foreground) == RenderAsVisualOptions.Foreground)
                {
                    dc.DrawRoundedRectangle(
                                    UseFillColor ? new SolidColorBrush(FillColor) : null,
                                    UseLineColor ? new System.Windows.Media.Pen(new SolidColorBrush(LineColor), LineWidth) : null,
                                    new Rect(lineOffset, lineOffset, Position.Width, Position.Height),
                                    CornerRadius,
                                    CornerRadius
                                );
                }
                else
                {
                    dc.DrawRoundedRectangle(
                                    UseFillColor ? new SolidColorBrush(FillColor) : null,
                                    UseLineColor ? new System.Windows.Media.Pen(new SolidColorBrush(LineColor), LineWidth) : null,
                                    new Rect(lineOffset, lineOffset, Position.Width, Position.Height),
                                    CornerRadius,
                                    CornerRadius
                                );
                }
            }
            else if ((renderOptions & RenderAsVisualOptions.Foreground) == RenderAsVisualOptions.Foreground)
            {
                // The fill is passed as null so a foreground-only pass never covers what lies
                // beneath.
                dc.DrawRoundedRectangle(
                                null,
                                UseLineColor ? new System.Windows.Media.Pen(new SolidColorBrush(LineColor), LineWidth) : null,
                                new Rect(lineOffset, lineOffset, Position.Width, Position.Height),
                                CornerRadius,
                                CornerRadius
                            );
            }

            if ((renderOptions & RenderAsVisualOptions.Primary) == RenderAsVisualOptions.Primary)
            {
                // The clip is inset by half the line width from the stroke's centre line, so the
                // image stops at the stroke's inner edge. Its radius shrinks by the same amount:
                // CornerRadius 10 with LineWidth 4 gives 8. Width and height are kept at zero or
                // above.
                Rect clipRect = new Rect(lineOffset + LineWidth / 2, lineOffset + LineWidth / 2, Math.Max(0, Position.Width - LineWidth), Math.Max(0, Position.Height - LineWidth));

                dc.PushClip(new RectangleGeometry(clipRect, CornerRadius - LineWidth / 2, CornerRadius - LineWidth / 2));

                if (null != backing)
                {
                    Rect elementRect, imageRect;
                    SizeF scaleFactor;
                    PointF offset;

                    CalculateDrawingRects(backing.Width, backing.Height, out elementRect, out imageRect, out scaleFactor, out offset);

                    // The image rectangle is in slide coordinates; this moves it into the visual's
                    // local space, where the element's top-left sits at lineOffset.
                    dc.PushTransform(new TranslateTransform(-Position.X + lineOffset, -Position.Y + lineOffset));

                    // The image rectangle is trimmed to its overlap with the element before
                    // rounding, so a letterboxed image smaller than the element still gets rounded
                    // corners on its visible edges.
                    if ((renderOptions & RenderAsVisualOptions.IncludeRadius) == RenderAsVisualOptions.IncludeRadius)
                    {
                        RectangleGeometry clippingRadiusGeometry = new RectangleGeometry(imageRect);
                        Rect clippingRadiusRect = imageRect;
                        if (clippingRadiusRect.Left < elementRect.Left)
                        {
                            clippingRadiusRect.Width = clippingRadiusRect.Width - (elementRect.X - clippingRadiusRect.X);
                            clippingRadiusRect.X = clippingRadiusRect.X + (elementRect.X - clippingRadiusRect.X);
                        }
                        if (clippingRadiusRect.Top < elementRect.Top)
                        {
                            clippingRadiusRect.Height = clippingRadiusRect.Height - (elementRect.Y - clippingRadiusRect.Y);
                            clippingRadiusRect.Y = clippingRadiusRect.Y + (elementRect.Y - clippingRadiusRect.Y);
                        }
                        if (clippingRadiusRect.Right > elementRect.Right)
                        {
                            clippingRadiusRect.Width = clippingRadiusRect.Width - (clippingRadiusRect.Right - elementRect.Right);
                        }
                        if (clippingRadiusRect.Bottom > elementRect.Bottom)
                        {
                            clippingRadiusRect.Height = clippingRadiusRect.Height - (clippingRadiusRect.Bottom - elementRect.Bottom);
                        }
                        clippingRadiusGeometry.Rect = clippingRadiusRect;
                        clippingRadiusGeometry.RadiusX = CornerRadius;
                        clippingRadiusGeometry.RadiusY = CornerRadius;

                        dc.PushClip(clippingRadiusGeometry);
                        dc.DrawImage(backing, imageRect);
                        dc.Pop();
                    }
                    else
                    {
                        dc.DrawImage(backing, imageRect);
                    }

                    // Pops the translation; the pop after the if block removes the outer clip, so
                    // each Push has a matching Pop.
                    dc.Pop();
                }

                dc.Pop();
            }

            // The shadow is applied as an effect on the whole visual, not drawn into it, and only
            // when the background pass is requested.
            if ((renderOptions & RenderAsVisualOptions.Background) == RenderAsVisualOptions.Background && IsShadowEnable)
            {
                System.Windows.Media.Effects.DropShadowEffect shadow = new System.Windows.Media.Effects.DropShadowEffect();
                shadow.BlurRadius = Shadow.Radius;
                // Converts the element's shadow angle into the effect's Direction convention.
                shadow.Direction = -Shadow.RotationAngle + 90;
                shadow.ShadowDepth = Shadow.Length;
                shadow.Color = Shadow.Color;
                // Opacity comes from the colour's alpha: A 128 gives about 0.502.
                shadow.Opacity = (double)Shadow.Color.A / (double)255;
                shadow.RenderingBias = System.Windows.Media.Effects.RenderingBias.Quality;
                drawingVisual.Effect = shadow;
            }

            // The drawing is committed to the visual only when the context is closed.
            dc.Close();

            return new Int32Rect((int)overrun, (int)overrun2, (int)overrun3, (int)overrun4);
        }

        /// <summary>
        /// Runs every pass with rounded clipping and never prefers the thumbnail.
        /// </summary>
        private Int32Rect RenderAsVisual(RVDrawingVisual drawingVisual)
        {
            return RenderAsVisualEx(drawingVisual, false, RenderAsVisualOptions.FullElementWithRadius);
        }

        /// <summary>
        /// TextureCreator receives the RenderAsVisual callback and builds the texture from the
        /// visual it draws.
        /// </summary>
        public override RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            RVOutputTextureBuffer output = TextureCreator.Create(RenderAsVisual);

            return output;
        }

        /// <summary>
        /// Background pass only: fill, outline, and the shadow effect when enabled; no image.
        /// </summary>
        public Int32Rect RenderBackgroundAsVisual(RVDrawingVisual drawingVisual)
        {
            return RenderAsVisualEx(drawingVisual, false, RenderAsVisualOptions.Background);
        }

        public RVOutputTextureBuffer RenderBackgroundContentsForSlideSize(System.Drawing.Size size)
        {
            RVOutputTextureBuffer output = TextureCreator.Create(RenderBackgroundAsVisual);

            return output;
        }

        /// <summary>
        /// Foreground pass only: the outline with no fill and no image.
        /// </summary>
        public Int32Rect RenderForegroundAsVisual(RVDrawingVisual drawingVisual)
        {
            return RenderAsVisualEx(drawingVisual, false, RenderAsVisualOptions.Foreground);
        }

        public RVOutputTextureBuffer RenderForegroundContentsForSlideSize(System.Drawing.Size size)
        {
            RVOutputTextureBuffer output = TextureCreator.Create(RenderForegroundAsVisual);

            return output;
        }

        /// <summary>
        /// Copies by a serializer round trip and gives the copy a new Guid, so it is a separate
        /// element. PostLoadProcessing then resolves its path and thumbnail, and the resolution is
        /// copied by hand.
        /// </summary>
        public override object Clone()
        {
            RVImage imageElement = RVPro6Serializer<RVImage>.CloneProObject(this);
            imageElement.ID = Guid.NewGuid();

            imageElement.PostLoadProcessing();
            imageElement.Position.CurrentResolution = Position.CurrentResolution;

            // Copying the source thumbnail afterwards overrides any thumbnail that
            // PostLoadProcessing assigned.
            if (Thumbnail != null)
            {
                imageElement.Thumbnail = Thumbnail;
            }

            return imageElement;
        }

        #endregion Methods

        /// <summary>
        /// Bit flags that callers combine with |: FullElement is 7 and FullElementWithRadius is 15.
        /// RenderAsVisualEx tests each bit separately, so any combination is valid.
        /// </summary>
        [Flags]
        public enum RenderAsVisualOptions
        {
            Background = 1,
            Foreground = 2,
            Primary = 4,
            IncludeRadius = 8,
            FullElement = Background | Foreground | Primary,
            FullElementWithRadius = FullElement | IncludeRadius,
            // The slide canvas's names for the same passes: the fill under the image, the outline
            // over it, and the image clipped to the element's rounded corners.
            IncludeFill = Background,
            IncludeStroke = Foreground,
            IncludeClipping = Primary | IncludeRadius
        }
    }
}
