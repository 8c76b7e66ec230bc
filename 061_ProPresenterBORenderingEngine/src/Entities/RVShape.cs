/*
 * Models a rounded, rotatable rectangle on a slide with fill, stroke and drop-shadow settings, and
 * keeps its position's resolution in step with the slide that owns it. Each setter passes the old
 * and new value to OnPropertyChanged, and changes inside the owned shadow and position objects are
 * raised again under names such as "Shadow.Color" or "Position.Width", so listeners see nested
 * edits as edits to the shape. RenderAsVisual draws the shape into a drawing visual and returns
 * the area it covers in slide coordinates, padded for stroke and shadow. Two persistence formats
 * are kept symmetric, an XmlReader/XmlWriter attribute-and-element form and an XElement form, and
 * a compact "frame" element is also produced for the text stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Windows.Media.Effects;
using System.Xml.Linq;
using System.Xml.Serialization;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Type;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.DO.Serialization;
using ProPresenter.Common;

using Color = System.Windows.Media.Color;
using Pen = System.Windows.Media.Pen;
using Size = System.Drawing.Size;

namespace ProPresenter.BO.RenderingEngine.Entities {
    [XmlRoot(ElementName="RVShapeElement")]
	public class RVShape : RVDisplayElement, INotifyPropertyChanged {
        #region Member Variables and constants

        /// <summary>
        /// Protected so that subclasses can change the fill flag directly, without going through
        /// UseFillColor and raising a change notification.
        /// </summary>
        protected bool _HasFillColor;
        bool _HasLineColor;
        Color _lineColor;
        Color _fillColor;
        /// <summary>
        /// Stored width of the stroke. It is kept even while the stroke is turned off, but the
        /// LineWidth getter reports 0 in that case.
        /// </summary>
        double _lineWidth = 1.0;
        double _rotationAngle;
        double _cornerRadius;
        bool _IsShadowEnable;
        /// <summary>
        /// Owned shadow object. Whichever instance is held here has Shadow_PropertyChanged
        /// attached, so the handler has to be moved whenever the instance is replaced.
        /// </summary>
        RVShadow _shadow;
        /// <summary>
        /// This is the position, in Slide coordinates
        /// </summary>
        RVRect3D _position;
        string _displayName;
        
        #endregion

		/// <summary>
		/// Both static defaults report transparent, while Initialize gives new shapes a black line
		/// and a white fill.
		/// </summary>
		public static Color DefaultLineColor => Colors.Transparent;

		public static Color DefaultFillColor => Colors.Transparent;

		#region Properties
		public override string FriendlyTypeName {
            get {
                return "Shape Element";
            }
        }
		public override RVDisplayElementType Type => RVDisplayElementType.Shape;

		#region Slide
		/// <summary>
		/// Moving the shape to another slide detaches the handler from the old slide, attaches it
		/// to the new one, and resizes the position's resolution to the new slide's width and
		/// height. With no slide, the resolution becomes an empty rectangle.
		/// </summary>
		public override IRVDisplaySlide Slide {
            get {
                return base.Slide;
            }
            set {
                if (Slide != value) {
                    if (Slide != null)
                        Slide.PropertyChanged -= Slide_PropertyChanged;
                    base.Slide = value;
                    RectangleF resolution = RectangleF.Empty;
                    if (Slide != null) {
                        // Removing the handler before adding it means the handler is never
                        // attached twice, even if the same handler is already registered on the
                        // slide.
                        Slide.PropertyChanged -= Slide_PropertyChanged;
                        Slide.PropertyChanged += Slide_PropertyChanged;
                        resolution.Width = Slide.Width;
                        resolution.Height = Slide.Height;
                    }
                    _position.CurrentResolution = resolution;
                }
            }
        }
		#endregion

		#region Position and Bounds

		/// <summary>
		/// This is the position, in Slide coordinates
		/// </summary>
		[DataMember]        
		public RVRect3D Position {
            get => _position;
			set {
				// ValidBounds is always a new rectangle, so in practice this test only ignores a
				// null value. A null Position is therefore silently dropped, and the old position
				// stays in place.
				if(value != null && ValidBounds != null) {
                    RVRect3D oldPosition = _position;

                    // maintain pixel resolution from the existing position (if we have one) by changing the passed in value before setting it.
                    // The new value creates a Frame with zeroed out rectangle resolution, which is never correct.
                    RectangleF oldPositionResolution = value.CurrentResolution;
                    // A new rectangle arrives with an empty resolution, so it takes over the
                    // resolution of the current position. A value that already carries its own
                    // resolution keeps it.
                    if (_position != null && oldPositionResolution.IsEmpty) {
                       oldPositionResolution = _position.CurrentResolution;
                    }
                    value.CurrentResolution = oldPositionResolution;

                    // The change handler moves to the new rectangle, so later edits to the new
                    // Position.X, Width and so on are re-raised by this shape, and edits to the
                    // old rectangle no longer are.
                    if (_position != null) {
                        _position.PropertyChanged -= Position_PropertyChanged;
                    }
                    _position = value;
                    if (_position != null) {
                        _position.PropertyChanged += Position_PropertyChanged;
                    }
                    OnPropertyChanged("Position", oldPosition, value, true);
                }
			}
        }

		/// <summary>
		/// The limits to movement/resizing, in Slide coordinates
		/// </summary>
		public RVRect3D ValidBounds => Slide == null ? new RVRect3D(0, 0, 30000, 30000) : new RVRect3D(0, 0, Slide.Width, Slide.Height);

		#endregion

		#region DisplayName
		/// <summary>
		/// This is the name an element is given in the Output List 
		/// </summary>
		[DataMember]        
		public string DisplayName {
            get {
                return _displayName;
            }
            set {
                // A null name is ignored, so the previous name stays. An empty string is accepted.
                if (value != null) {
                    string oldDisplayName = _displayName;
                    _displayName = value;
                    this.OnPropertyChanged("DisplayName", oldDisplayName, value, true);
                }
            }
        }
		#endregion

		#region Fill
		[DataMember]        
		public bool UseFillColor {
            get {
                return _HasFillColor;
            }
            set {
                bool oldHasFillColor = _HasFillColor;
                _HasFillColor = value;
                OnPropertyChanged("UseFillColor", oldHasFillColor, value, true);
            }
        }
		#endregion

		#region Line
		[DataMember]        
		public bool UseLineColor {
            get {
                return _HasLineColor;
            }
            set {
                bool oldHasLineColor = _HasLineColor;
                _HasLineColor = value;
                OnPropertyChanged("UseLineColor", oldHasLineColor, value, true);
            }
        }

		[DataMember]        
		public Color LineColor {
            get {
                return _lineColor;
            }
            set {
                Color oldLineColor = _lineColor;
                _lineColor = value;
                this.OnPropertyChanged("LineColor", oldLineColor, value, true);
            }
        }

		[DataMember]        
		public Color FillColor {
            get {
                return _fillColor;
            }
            set {
                var oldFillColor = _fillColor;
                _fillColor = value;
                OnPropertyChanged("FillColor", oldFillColor, value, true);
            }
        }

		[DataMember]
        public double LineWidth {
            // Reports 0 whenever the stroke is off, whatever _lineWidth holds. Rendering,
            // equality, the text stream and both writers all go through this getter, so a shape
            // with its stroke off is drawn and saved with a width of 0.
            get {
                double width = 0;
                if (UseLineColor) {
                    width = _lineWidth;
                }
                return width;
            }
            set {
                double oldlLineWidth = _lineWidth;
                _lineWidth = value;
                this.OnPropertyChanged("LineWidth", oldlLineWidth, value, true);
            }
        }
		#endregion

		#region Rotation Angle
		[DataMember]
        public double RotationAngle {
            get {
                return _rotationAngle;
            }
            set {
                double oldRotAngle = _rotationAngle;
                _rotationAngle = value;
                this.OnPropertyChanged("RotationAngle", oldRotAngle, value, true);
            }
        }
		#endregion

		#region Corner Radius
		[DataMember]
        public double CornerRadius {
            get {
                return _cornerRadius;
            }
            set {
                double oldCornerRadius = _cornerRadius;
                _cornerRadius = value;
                this.OnPropertyChanged("CornerRadius", oldCornerRadius, value, true);
            }
        }
		#endregion

		#region Shadow
		[DataMember]
        public virtual bool IsShadowEnable {
            get {
                return _IsShadowEnable;
            }
            set {
                bool oldIsShadowEnable = _IsShadowEnable;
                _IsShadowEnable = value;
                this.OnPropertyChanged("IsShadowEnable", oldIsShadowEnable, value, true);
            }
        }

		[DataMember]
        public RVShadow Shadow {
            get {
                return _shadow;
            }
            set {
                RVShadow oldShadow = _shadow;
                if (_shadow != null) {
                    _shadow.PropertyChanged -= Shadow_PropertyChanged;
                }
                _shadow = value;
                if (_shadow != null) {
                    _shadow.PropertyChanged += Shadow_PropertyChanged;
                }
                this.OnPropertyChanged("Shadow", oldShadow, value, true);
            }
        }
		#endregion

		#region IsAdded
		/// <summary>
		/// The added state is pushed down to the shadow and the position, so all three stay in
		/// agreement.
		/// </summary>
		[DataMember]        
		public override bool IsAdded {
            get {
                return base.IsAdded;
            }
            set {
                base.IsAdded = value;
                if (Shadow != null) {
                    Shadow.IsAdded = value;
                }
                if (_position != null) {
                    _position.IsAdded = value;
                }
            }
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize sets every default and wires up the child objects before the element is
        /// marked enabled.
        /// </summary>
        public RVShape() {
            Initialize();
            Enabled = true;
        }
        #endregion

        #region Public Functions
		/// <summary>
		/// Returns false for anything that is not an RVShape. Otherwise the shapes are compared on
		/// type, position, the two flags, line width, rotation, corner radius and shadow flag. Fill
		/// color, line color and shadow details only count when the matching flag is on, so two
		/// shapes with fill off but different fill colors compare equal. Base-class state is not
		/// compared.
		/// </summary>
		public override bool IsEqualWith(RVDisplayElement displayElement) {
            bool retVal = displayElement is RVShape;
            RVShape shape = displayElement as RVShape;
            if (shape != null) {
                if (!Type.Equals(shape.Type)) {
                    return false;
                }

                if (!Position.Equals(shape.Position)) {
                    return false;
                }

                if (!UseFillColor.Equals(shape.UseFillColor)) {
                    return false;
                }

                if (UseFillColor && !FillColor.Equals(shape.FillColor)) {
                    return false;
                }

                if (!UseLineColor.Equals(shape.UseLineColor)) {
                    return false;
                }

                if (UseLineColor && !LineColor.Equals(shape.LineColor)) {
                    return false;
                }

                // Compared through the getter, so two shapes with the stroke off are equal even if
                // their stored widths differ, because both report 0.
                if (!LineWidth.Equals(shape.LineWidth)) {
                    return false;
                }

                if (!RotationAngle.Equals(shape.RotationAngle)) {
                    return false;
                }

                if (!CornerRadius.Equals(shape.CornerRadius)) {
                    return false;
                }

                if (!IsShadowEnable.Equals(shape.IsShadowEnable)) {
                    return false;
                }

                if (IsShadowEnable && !Shadow.Equals(shape.Shadow)) {
                    return false;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Draws the shape at a local offset, so the stroke and shadow have room inside the visual.
        /// The returned rectangle places that visual in slide coordinates. Example: a line width of
        /// 4, with a shadow of length 10, angle 30 and radius 6, gives an offset of 2 + 3 + 8.66 =
        /// 13.66. A position of (100, 50, 200, 100) then yields a rectangle of (86, 36, 227, 127),
        /// because the int casts truncate.
        /// </summary>
        public Int32Rect RenderAsVisual(RVDrawingVisual drawingVisual) {
            DrawingContext drawingContext = drawingVisual.RenderOpen();
            // Half the stroke lies outside the rectangle's edge, so the padding starts at half the
            // line width. With the stroke off, LineWidth is 0 and this padding is 0.
            double lineWidthOffset = this.LineWidth / 2.0;
            if (IsShadowEnable) {
                //calculate the offsets for the shadow
                double shadowAngle = Math.PI * Shadow.RotationAngle / 180;
                double deltaX = Shadow.Length * Math.Sin(shadowAngle);
                double deltaY = -1 * Shadow.Length * Math.Cos(shadowAngle);
                double maxOffset = Math.Max(Math.Abs(deltaX), Math.Abs(deltaY));
                lineWidthOffset += Shadow.Radius / 2 + maxOffset;
            }

            //Offset the drawingrectangle by the linewidth
            double drawingRectX = Position.X - lineWidthOffset;
            double drawingRectY = Position.Y - lineWidthOffset;
            double drawingRectWidth = Position.Width + lineWidthOffset * 2;
            double drawingRectHeight = Position.Height + lineWidthOffset * 2;

            // The rectangle is drawn at (offset, offset) in the visual's own space, not at
            // Position.X and Position.Y. Placement on the slide comes from the returned rectangle.
            // A brush or pen is only created when its flag is on. Otherwise null is passed, and
            // that part is not drawn.
            drawingContext.DrawRoundedRectangle(UseFillColor ? new SolidColorBrush(FillColor) : null,
                UseLineColor ? new Pen(new SolidColorBrush(LineColor), LineWidth) : null, new Rect(
                   lineWidthOffset, lineWidthOffset, Position.Width, Position.Height), CornerRadius, CornerRadius);

            //Since the shado is clipped by the drawringrectangle, so we need to offset it by the linewidth of the border done as below.
            Rect rectSlideArea = new Rect(lineWidthOffset + LineWidth / 2.0, lineWidthOffset + LineWidth / 2.0, Position.Width - LineWidth, Position.Height - LineWidth);
            drawingContext.PushClip(new RectangleGeometry(rectSlideArea, CornerRadius, CornerRadius));
            drawingContext.Pop();

            if (IsShadowEnable) {
                DropShadowEffect dsf = new DropShadowEffect();
                dsf.BlurRadius = Shadow.Radius;
                // Converts the shape's shadow angle, measured clockwise from up, into the WPF
                // Direction, which is measured counterclockwise from the positive x axis. An angle
                // of 0 becomes 90, pointing up, and 30 becomes 60.
                dsf.Direction = (-1 * Shadow.RotationAngle) + 90;
                dsf.ShadowDepth = Shadow.Length;
                dsf.Color = Shadow.Color;
                // Opacity is taken from the color's alpha channel, so an alpha of 128 gives about
                // 0.502.
                dsf.Opacity = (Shadow.Color.A) / 255.0;
                dsf.RenderingBias = RenderingBias.Quality;
                drawingVisual.Effect = dsf;
            }

            drawingContext.Close();
            // The casts truncate toward zero, so fractional padding is dropped from both the
            // origin and the size.
            return new Int32Rect((int)drawingRectX, (int)drawingRectY, (int)drawingRectWidth, (int)drawingRectHeight);
        }
        
        public override RVOutputTextureBuffer RenderContentsForSlideSize(Size size) {
             // Passes RenderAsVisual as a method group, so TextureCreator calls it to draw the
             // contents.
             RVOutputTextureBuffer offscreenImageBuffer = TextureCreator.Create(RenderAsVisual);
            return offscreenImageBuffer;
        }

        /// <summary>
        /// Sets only the width and height, from the display size in the preferences singleton. X
        /// and Y keep their values, so a shape that is not at the origin can extend past the
        /// screen.
        /// </summary>
        public virtual void SetFullSlideView() {
            RVPreferences preference = RVPreferences.GetInstance();
            Position.Height = preference.Display.ScreenHeight;
            Position.Width = preference.Display.ScreenWidth;
        }
        #endregion

        #region Private Functions
		public override void Save() {

		}

		internal override void SetParentResolution(int width, int height) {
			base.SetParentResolution(width, height);
			// Passes false, while SetParentResolutionWithScale passes true. Only that flag differs
			// between the two, and it is forwarded to RVRect3D.SetCurrentResolution.
			Position.SetCurrentResolution(width, height, false);
		}

		internal override void SetParentResolutionWithScale(int width, int height) {
			base.SetParentResolutionWithScale(width, height);
			Position.SetCurrentResolution(width, height, true);
		}

		/// <summary>
		/// Hook that Shadow_PropertyChanged calls before it raises the "Shadow." notification. It
		/// does nothing here, so subclasses can override it to react first.
		/// </summary>
		internal virtual void OnShadowPropertyChanged(object sender, PropertyChangedEventArgs e) {
		}

        /// <summary>
        /// Lets deserialization restore the shadow flag without raising a notification. Passing
        /// true behaves like the IsShadowEnable setter.
        /// </summary>
        internal void SetIsShadowEnable(bool value,bool sendNotification) {
            bool oldIsShadowEnable = _IsShadowEnable;
            _IsShadowEnable = value;
            if (sendNotification == true) {
                this.OnPropertyChanged("IsShadowEnable", oldIsShadowEnable, value, true);
            }
        }
        #endregion

        #region Initializers
        /// <summary>
        /// Sets the fields directly, so no notifications are raised for these defaults, except
        /// DisplayName, which goes through its setter. Each new shape gets a fresh ID, a black
        /// one-unit line, a white fill with both flags on, no rotation, square corners, and a new
        /// shadow and position with their handlers attached.
        /// </summary>
        void Initialize() {
            _id = Guid.NewGuid();
            _lineColor = Colors.Black;
            _fillColor = Colors.White;
            _HasFillColor = true;
            _HasLineColor = true;
            _lineWidth = 1.0;
            _rotationAngle = 0.0;
            _cornerRadius = 0.0;
            _shadow = new RVShadow();
            _shadow.PropertyChanged += Shadow_PropertyChanged;
            _position = new RVRect3D();
            _position.PropertyChanged += Position_PropertyChanged;
            this.DisplayName = "Default";
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs the subclass hook first, then raises the nested name. For example, a change to
        /// Color on the shadow becomes "Shadow.Color" on this shape.
        /// </summary>
        void Shadow_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnShadowPropertyChanged(sender, e);
            this.OnPropertyChanged("Shadow." + e.PropertyName);
        }
        protected virtual void Slide_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Height":
                case "Width":
                    // Only size changes matter. The position's resolution is reset to the slide's
                    // full size at origin 0, 0.
                    RectangleF slideRect = new RectangleF(0, 0, Slide.Width, Slide.Height);
                    _position.CurrentResolution = slideRect;
                    break;
                default:
                    break;
            }
        }
        private void Position_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnPropertyChanged("Position." + e.PropertyName);
        }
        #endregion

        /// <summary>
        /// Clones by a serializer round-trip, then gives the copy a new ID so it is not the same
        /// element as the source. The source's position resolution is copied last, which overwrites
        /// whatever resolution the round-trip and PostLoadProcessing left behind.
        /// </summary>
        public override object Clone() {         
            RVShape element = RVPro6Serializer<RVShape>.CloneProObject(this);
            element.ID = Guid.NewGuid();
            element.PostLoadProcessing();
			element.Position.CurrentResolution = Position.CurrentResolution;
            return element;
        }

        #region Serialization       
        /// <summary>
        /// Reads the values written by WriteXmlAttributes. Most of them go through the public
        /// setters and raise notifications. The shadow flag is set quietly. A missing displayName
        /// attribute gives null, which the setter ignores, so the existing name is kept.
        /// </summary>
        override protected void ReadXmlAttributes(XmlReader reader) {
            base.ReadXmlAttributes(reader);
            CornerRadius = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("bezelRadius"));
            UseFillColor = RVSerializerHelper.DeserializeBool(reader.GetAttribute("drawingFill"));
            SetIsShadowEnable(RVSerializerHelper.DeserializeBool(reader.GetAttribute("drawingShadow")),false);
            UseLineColor = RVSerializerHelper.DeserializeBool(reader.GetAttribute("drawingStroke"));
            FillColor = RVSerializerHelper.DeserializeMediaColor(reader.GetAttribute("fillColor"));
            RotationAngle = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("rotation"));
            FilePath = RVSerializerHelper.DeserializeFilePath(reader.GetAttribute("source"));
            this.DisplayName = reader.GetAttribute("displayName");
        }

        /// <summary>
        /// Each call handles whichever element the reader is positioned on, matched by element
        /// name: the position, the serialized shadow, or the stroke dictionary.
        /// </summary>
        override protected void ReadXmlElements(XmlReader reader) {            
            base.ReadXmlElements(reader);           
            if (reader.Name == "_-RVRect3D-_position") {
                Position.X = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("x"));
                Position.Y = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("y"));
                Position.Z = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("z"));
                Position.Width = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("width"));
                Position.Height = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("height"));
                RVSerializerHelper.SkipEntireNode(reader);
            }
            // The shadow handler is detached while the shadow fields are read, so the individual
            // color, offset and blur assignments do not raise "Shadow.*" notifications. It is
            // attached again right after, and both steps happen on every call, whatever the
            // element.
            _shadow.PropertyChanged -= Shadow_PropertyChanged;
            if (reader.Name == "_-D-_serializedShadow") {
                // read the serializedShadow out
                XmlReader shadowReader = reader.ReadSubtree();
                // The first Read moves the subtree reader onto the container element itself, and
                // the second moves it inward toward the first child.
                shadowReader.Read();
                shadowReader.Read();
                while (shadowReader.IsStartElement() || shadowReader.Read()) {
                    string dictKey = reader.GetAttribute("serialization-dictionary-key");
                    string nativeVal = reader.GetAttribute("serialization-native-value");
                    switch (dictKey) {
                        case "shadowColor":
                            Shadow.Color = RVSerializerHelper.DeserializeMediaColor(nativeVal);
                            break;
                        // A single string carries both the shadow angle and its length. This
                        // matches SerializeShadowOffset in WriteXmlElements.
                        case "shadowOffset":
                            Shadow.RotationAngle = RVSerializerHelper.DeserializeDouble(RVSerializerHelper.DeserializeShadowAngle(nativeVal));
                            Shadow.Length = RVSerializerHelper.DeserializeDouble(RVSerializerHelper.DeserializeShadowLength(nativeVal));
                            break;
                        case "shadowBlurRadius":
                            Shadow.Radius = RVSerializerHelper.DeserializeFloat(nativeVal);
                            break;
                        default:
                            break;
                    }
                    RVSerializerHelper.SkipEntireNode(reader);
                }
                RVSerializerHelper.SkipEntireNode(reader);
            }
            _shadow.PropertyChanged += Shadow_PropertyChanged;
            // Reads the two children by their position and ignores their keys. The color must come
            // first and the width second, which is the order WriteXmlElements writes them in.
            // ReadEndElement then consumes the closing stroke tag.
            if (reader.Name == "stroke") {
                // read the dictionary out
                reader.Read();
                LineColor = RVSerializerHelper.DeserializeMediaColor(reader.GetAttribute("serialization-native-value"));
                RVSerializerHelper.SkipEntireNode(reader);
                // Assigning LineWidth stores the width even if the stroke flag was read as off. A
                // file written with the stroke off holds 0 here, because the writer went through
                // the LineWidth getter.
                LineWidth = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("serialization-native-value"));
                RVSerializerHelper.SkipEntireNode(reader);
                reader.ReadEndElement();
            }
        }

        override protected void WriteXmlAttributes(XmlWriter writer) {          
            base.WriteXmlAttributes(writer);            
            writer.WriteAttributeString("bezelRadius", RVSerializerHelper.Serialize(CornerRadius));
            writer.WriteAttributeString("drawingFill", RVSerializerHelper.Serialize(UseFillColor));
            // Attribute names and their value formats must match ReadXmlAttributes, which reads
            // the same names back.
            writer.WriteAttributeString("drawingShadow", RVSerializerHelper.Serialize(IsShadowEnable));
            writer.WriteAttributeString("drawingStroke", RVSerializerHelper.Serialize(UseLineColor));
            writer.WriteAttributeString("fillColor", RVSerializerHelper.Serialize(FillColor, true));
            writer.WriteAttributeString("rotation", RVSerializerHelper.Serialize(RotationAngle));
            writer.WriteAttributeString("source", RVSerializerHelper.SerializeFilePath(FilePath));
            writer.WriteAttributeString("displayName", this.DisplayName);
        }

        override protected void WriteXmlElements(XmlWriter writer) {         
            base.WriteXmlElements(writer);       
            // Writes the position as a single element whose x, y, z, width and height attributes
            // ReadXmlElements reads back by name.
            writer.WriteStartElement("_-RVRect3D-_position");
            writer.WriteAttributeString("x", RVSerializerHelper.Serialize(Position.X));
            writer.WriteAttributeString("y", RVSerializerHelper.Serialize(Position.Y));
            writer.WriteAttributeString("z", RVSerializerHelper.Serialize(Position.Z));
            writer.WriteAttributeString("width", RVSerializerHelper.Serialize(Position.Width));
            writer.WriteAttributeString("height", RVSerializerHelper.Serialize(Position.Height));
            writer.WriteEndElement();

            // write the serializedShadow
            writer.WriteStartElement("_-D-_serializedShadow");
            writer.WriteAttributeString("containerClass", "NSMutableDictionary");
            writer.WriteStartElement("NSCalibratedRGBColor");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(Shadow.Color, true));
            writer.WriteAttributeString("serialization-dictionary-key", "shadowColor");
            writer.WriteEndElement();
            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.SerializeShadowOffset(Shadow.RotationAngle, Shadow.Length));
            writer.WriteAttributeString("serialization-dictionary-key", "shadowOffset");
            writer.WriteEndElement();
            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(Shadow.Radius));
            writer.WriteAttributeString("serialization-dictionary-key", "shadowBlurRadius");
            writer.WriteEndElement();
            writer.WriteEndElement();

            // write the dictionary
            writer.WriteStartElement("stroke");
            writer.WriteAttributeString("containerClass", "NSMutableDictionary");
            writer.WriteStartElement("NSCalibratedRGBColor");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(LineColor, true));
            writer.WriteAttributeString("serialization-dictionary-key", "RVShapeElementStrokeColorKey");
            writer.WriteEndElement();
            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(LineWidth));
            writer.WriteAttributeString("hint", "integer");
            writer.WriteAttributeString("serialization-dictionary-key", "RVShapeElementStrokeWidthKey");
            writer.WriteEndElement();
            writer.WriteEndElement();           
        }
        #endregion

        /// <summary>
        /// Builds a compact description of the shape's geometry and style. The rect attribute takes
        /// the form {{x, y}, {width, height}}, with each number formatted by
        /// RVSerializerHelper.Serialize.
        /// </summary>
        public XElement GetFrameTextStreamXElement() {
            XElement element = new XElement("frame");
            element.SetAttributeValue("rect", "{{"
                + RVSerializerHelper.Serialize(Position.X) + ", "
                + RVSerializerHelper.Serialize(Position.Y) + "}, {"
                + RVSerializerHelper.Serialize(Position.Width) + ", "
                + RVSerializerHelper.Serialize(Position.Height) + "}}");
            element.SetAttributeValue("angle", RVSerializerHelper.Serialize(RotationAngle));
            element.SetAttributeValue("corner-radius", RVSerializerHelper.Serialize(CornerRadius));
            if (UseFillColor) {
                element.SetAttributeValue("fill", RVSerializerHelper.Serialize(FillColor, true));
            }
            // LineWidth is above 0 only when the stroke is on and the stored width is positive, so
            // stroke attributes are left out for shapes without a visible line.
            if (LineWidth > 0) {
                element.SetAttributeValue("stroke", RVSerializerHelper.Serialize(LineColor, true));
                element.SetAttributeValue("line-width", RVSerializerHelper.Serialize(LineWidth));
            }
            if (IsShadowEnable) {
                XElement shadow = new XElement("shadow");
                shadow.SetAttributeValue("color", RVSerializerHelper.Serialize(Shadow.Color, true));
                shadow.SetAttributeValue("angle", RVSerializerHelper.Serialize(Shadow.RotationAngle));
                shadow.SetAttributeValue("length", RVSerializerHelper.Serialize(Shadow.Length));
                shadow.SetAttributeValue("radius", RVSerializerHelper.Serialize(Shadow.Radius));
                element.Add(shadow);
            }

            return element;
        }

        /// <summary>
        /// Only an exact RVShape gives a frame here. Subclasses get null, although they can still
        /// call GetFrameTextStreamXElement directly.
        /// </summary>
        public override XElement GetTextStreamXElement() {
            if(GetType() != typeof(RVShape)) {
                return null;
            }
            return GetFrameTextStreamXElement();
        }

        public override string GetXElementName() {
            return "RVShapeElement";
        }

        /// <summary>
        /// Builds the XElement form. The position and shadow serialize themselves and are tagged
        /// with ivar names, and the stroke becomes a dictionary keyed the same way as in the
        /// XmlWriter form. ReadXElement looks each child up by those names and keys.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode) {
            XElement n = base.WriteXElement(mode);
			n.SetAttributeValue("displayName", DisplayName);
            n.SetAttributeValue("bezelRadius", RVSerializerHelper.Serialize(CornerRadius));
            n.SetAttributeValue("rotation", RVSerializerHelper.Serialize(RotationAngle));
            n.SetAttributeValue("drawingFill", RVSerializerHelper.Serialize(UseFillColor));
            n.SetAttributeValue("drawingShadow", RVSerializerHelper.Serialize(IsShadowEnable));
            n.SetAttributeValue("drawingStroke", RVSerializerHelper.Serialize(UseLineColor));
            n.SetAttributeValue("fillColor", RVSerializerHelper.Serialize(FillColor, true));

            /*
            // Position
            */
            XElement pos = Position.WriteXElement(mode);
            pos.SetElementIvarName("position");
            n.Add(pos);

            /*
            // Shadow
            */
            XElement shadow = Shadow.WriteXElement(mode);
            shadow.SetElementIvarName("shadow");
            n.Add(shadow);

            /*
            // Stroke
            */
            XElement stroke = new XElement("dictionary");
            stroke.SetElementIvarName("stroke");

            XElement strokeColor = new XElement("NSColor");
            strokeColor.SetAttributeValue("rvXMLDictionaryKey", "RVShapeElementStrokeColorKey");
            strokeColor.Value = RVSerializerHelper.Serialize(LineColor, true);
            stroke.Add(strokeColor);

            XElement strokeWidth = new XElement("NSNumber");
            strokeWidth.SetAttributeValue("rvXMLDictionaryKey", "RVShapeElementStrokeWidthKey");
            strokeWidth.SetAttributeValue("hint", "double");
            strokeWidth.Value = RVSerializerHelper.Serialize(LineWidth);
            stroke.Add(strokeWidth);
            n.Add(stroke);

            return n;
        }

        /// <summary>
        /// Missing attributes are read as empty strings rather than null, so the DisplayName setter
        /// accepts them and a missing name becomes "".
        /// </summary>
        public override void ReadXElement(RVSerializerInfo si, XElement node) {
            base.ReadXElement(si, node);
            DisplayName = node.Attribute("displayName", "");
            CornerRadius = RVSerializerHelper.DeserializeDouble(node.Attribute("bezelRadius", ""));
            RotationAngle = RVSerializerHelper.DeserializeDouble(node.Attribute("rotation", ""));
            UseFillColor = RVSerializerHelper.DeserializeBool(node.Attribute("drawingFill", ""));
            SetIsShadowEnable(RVSerializerHelper.DeserializeBool(node.Attribute("drawingShadow", "")), false);
            UseLineColor = RVSerializerHelper.DeserializeBool(node.Attribute("drawingStroke", ""));
            FillColor = RVSerializerHelper.DeserializeMediaColor(node.Attribute("fillColor", ""));

            XElement pos = node.ElementByIvarName("position");
            if (pos != null) {
                // Going through the Position setter rewires the change handler and carries the old
                // position's resolution onto the new rectangle, which was created with an empty
                // one.
                Position = new RVRect3D(si, pos);
            }

            XElement shadowElement = node.ElementByIvarName("shadow");
            if (shadowElement != null) {
                // The Shadow setter moves the change handler from the old shadow to the new one.
                Shadow = new RVShadow(si, shadowElement);
            }

            XElement strokesElement = node.ElementByIvarName("stroke");
            if (strokesElement != null) {
                var strokeColor = strokesElement.ElementByDictionaryKey("RVShapeElementStrokeColorKey");
                if (strokeColor != null) {
                    LineColor = RVSerializerHelper.DeserializeMediaColor(strokeColor.Value ?? "");
                }
                // The line width is applied after UseLineColor. If the stroke is off, the getter
                // still reports 0 even when a width is stored here.
                var strokeWidth = strokesElement.ElementByDictionaryKey("RVShapeElementStrokeWidthKey");
                if (strokeWidth != null) {
                    LineWidth = RVSerializerHelper.DeserializeDouble(strokeWidth.Value ?? "");
                }
            }
        }
	}
}
