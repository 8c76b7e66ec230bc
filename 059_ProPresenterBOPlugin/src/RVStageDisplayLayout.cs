/*
 * Holds the settings of a stage display layout as plain data objects and writes its view settings
 * out as XML. RVStageDisplayLayout owns one configuration object per view, plus an array of
 * sixteen countdown slots. Three configuration classes implement IXElementSerializable:
 * GetXElementName supplies the element name, and WriteXElement copies the properties into
 * attributes through RVSerializerHelper. Each configuration keeps a two-entry array of Coordinate
 * objects as its unit frame, and WriteXElement turns those entries into two points. The layout
 * class has no XML code of its own, so each of its view objects has to be written separately.
 */
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System;
using System.Windows;
using System.Xml.Linq;
using System.Drawing;
using Point = System.Windows.Point;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Container for one layout: shared settings such as borders and negative-value colouring, plus
    /// one configuration per view. The constructor fills every single-view field with a fresh
    /// object, so those getters return non-null until a caller assigns null.
    /// </summary>
    public class RVStageDisplayLayout
    {
        private Color _negativeColor;
        private bool _showBorders;
        private String _stripLeadingZeros;
        private bool _useNegativeColor;

        private String _displayName;
        private String _uuid;
        private RVStageDisplayTextViewConfiguration _currentSlide;
        private RVStageDisplayTextViewConfiguration _currentSlideNotes;
        private RVStageDisplayTextViewConfiguration _nextSlide;
        private RVStageDisplayTextViewConfiguration _nextSlideNotes;
        /// <summary>
        /// Backs the ChordChart property and is typed as a plain view configuration, because the
        /// chord chart carries no text styling here.
        /// </summary>
        private RVStageDisplayViewConfiguration _chortChart;
        private RVStageDisplayTextViewConfiguration _clock;
        private RVStageDisplayTextViewConfiguration _videoCountdown;
        private RVStageDisplayTextViewConfiguration _timeElapsed;

        /// <summary>
        /// Countdown slots, kept separate from the single-view fields because a layout can hold
        /// several countdowns.
        /// </summary>
        private RVStageDisplayTextViewConfiguration[] _countdowns;
        private RVStageDisplayMessageTextViewConfiguration _message;
        private RVStageDisplayViewConfiguration _pcoLive;

        /// <summary>
        /// Flag held for callers; nothing in this class reads it.
        /// </summary>
        private bool _isCurrent;

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

        public Color NegativeColor
        {
            get { return _negativeColor; }
            set { _negativeColor = value; }
        }

        public bool ShowBorders
        {
            get { return _showBorders; }
            set { _showBorders = value; }
        }

        public String StripLeadingZeros
        {
            get { return _stripLeadingZeros; }
            set { _stripLeadingZeros = value; }
        }

        public bool UseNegativeColor
        {
            get { return _useNegativeColor; }
            set { _useNegativeColor = value; }
        }

        public String DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public String UuId
        {
            get { return _uuid; }
            set { _uuid = value; }
        }


        public RVStageDisplayTextViewConfiguration CurrentSlide
        {
            get { return _currentSlide; }
            set { _currentSlide = value; }
        }

        public RVStageDisplayTextViewConfiguration CurrentSlideNotes
        {
            get { return _currentSlideNotes; }
            set { _currentSlideNotes = value; }
        }

        public RVStageDisplayTextViewConfiguration NextSlide
        {
            get { return _nextSlide; }
            set { _nextSlide = value; }
        }

        public RVStageDisplayTextViewConfiguration NextSlideNotes
        {
            get { return _nextSlideNotes; }
            set { _nextSlideNotes = value; }
        }

        public RVStageDisplayViewConfiguration ChordChart
        {
            get { return _chortChart; }
            set { _chortChart = value; }
        }

        public RVStageDisplayTextViewConfiguration Clock
        {
            get { return _clock; }
            set { _clock = value; }
        }

        public RVStageDisplayTextViewConfiguration VideoCountdown
        {
            get { return _videoCountdown; }
            set { _videoCountdown = value; }
        }

        public RVStageDisplayTextViewConfiguration TimeElapsed
        {
            get { return _timeElapsed; }
            set { _timeElapsed = value; }
        }

       

        /// <summary>
        /// The getter lazily allocates a sixteen-slot array if the field was set to null. The slots
        /// themselves start as null rather than configuration objects, so callers must check each
        /// entry before using it.
        /// </summary>
        public RVStageDisplayTextViewConfiguration[] Countdowns
        {
            get
            {
                if(_countdowns==null)
                    _countdowns = new RVStageDisplayTextViewConfiguration[16];
                return _countdowns;
            }
            set { _countdowns = value; }
        }

        public RVStageDisplayMessageTextViewConfiguration Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public RVStageDisplayViewConfiguration PCOLive
        {
            get { return _pcoLive; }
            set { _pcoLive = value; }
        }

        public RVStageDisplayLayout()
        {
            _currentSlide = new RVStageDisplayTextViewConfiguration();
            _currentSlideNotes = new RVStageDisplayTextViewConfiguration();
            _nextSlide = new RVStageDisplayTextViewConfiguration();
            _nextSlideNotes = new RVStageDisplayTextViewConfiguration();
            _chortChart = new RVStageDisplayViewConfiguration();
            _clock = new RVStageDisplayTextViewConfiguration();
            _videoCountdown = new RVStageDisplayTextViewConfiguration();
            _timeElapsed = new RVStageDisplayTextViewConfiguration();
            // Allocates sixteen null references; unlike the other views, no countdown
            // configuration object is created here.
            _countdowns = new RVStageDisplayTextViewConfiguration[16];
            _message = new RVStageDisplayMessageTextViewConfiguration();
            _pcoLive = new RVStageDisplayViewConfiguration();
        }
    }

    /// <summary>
    /// Settings for one text view: position, font size, colour and alignment. WriteXElement turns
    /// them into an element named RVStageDisplayTextViewConfiguration.
    /// </summary>
    public class RVStageDisplayTextViewConfiguration : IXElementSerializable
    {
        private bool _enabled;
        private int _viewType;
        private String _key;
        private String _displayName;
        private int _displayMode;
        private bool _useCustomDrawing;
        private double _fontSize;
        private Color _textColor;
        private int _textAlignment;
        private String _rvXMLIvarName;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public int ViewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }

        public String Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public String DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public int DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// WriteXElement reads entries 0 and 1 of this array, so any array assigned here needs at
        /// least two non-null Coordinate objects. Otherwise writing throws an
        /// IndexOutOfRangeException or a NullReferenceException.
        /// </summary>
        public Coordinate[] UnitFrame
        {
            get { return _unitFrame; }
            set { _unitFrame = value; }
        }

        public bool UseCustomDrawing
        {
            get { return _useCustomDrawing; }
            set { _useCustomDrawing = value; }
        }

        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        public int TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; }
        }

        public String RvXMLIvarName
        {
            get { return _rvXMLIvarName; }
            set { _rvXMLIvarName = value; }
        }


         /// <summary>
         /// The field initializer runs before the constructor body, so the array already exists
         /// when the constructor fills it through the UnitFrame property.
         /// </summary>
         private Coordinate[] _unitFrame = new Coordinate[2];


        /// <summary>
        /// Replaces the two null slots with origin coordinates, so a new object can be written
        /// without error.
        /// </summary>
        public RVStageDisplayTextViewConfiguration()
        {
            UnitFrame[0] = new Coordinate();
            UnitFrame[1] = new Coordinate();
        }

        /// <summary>
        /// Used as the element name by WriteXElement, which keeps the name and the writer in one
        /// place.
        /// </summary>
        public string GetXElementName()
        {
            return "RVStageDisplayTextViewConfiguration";
        }


        /// <summary>
        /// Builds a new element on each call and sets one attribute per property. Numbers, booleans
        /// and colours go through RVSerializerHelper.Serialize, while strings are set directly.
        /// </summary>
        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement e = new XElement(GetXElementName());
            e.SetAttributeValue("enabled", RVSerializerHelper.Serialize(Enabled));
            e.SetAttributeValue("viewType", RVSerializerHelper.Serialize(ViewType));
            // LINQ to XML drops an attribute whose value is null, so a null Key leaves out the Key
            // attribute.
            e.SetAttributeValue("Key", Key);
            // Appending an empty string turns a null DisplayName into an empty string, so the
            // displayName attribute is always present for this view type.
            e.SetAttributeValue("displayName", DisplayName + "");
            e.SetAttributeValue("displayMode", RVSerializerHelper.Serialize(DisplayMode));
        
            // The two coordinates become the two corner arguments of SerializeRectPoints. For
            // example, (0.1, 0.2) and (0.5, 0.9) are passed as new Point(0.1, 0.2) and new
            // Point(0.5, 0.9); the text format comes from the helper.
            e.SetAttributeValue("unitFrame", RVSerializerHelper.SerializeRectPoints(new Point(UnitFrame[0].X, UnitFrame[0].Y), new Point(UnitFrame[1].X, UnitFrame[1].Y)));
            e.SetAttributeValue("useCustomDrawing", RVSerializerHelper.Serialize(UseCustomDrawing));
            e.SetAttributeValue("fontSize", RVSerializerHelper.Serialize(FontSize));
            e.SetAttributeValue("textColor", RVSerializerHelper.Serialize(TextColor, true));
            e.SetAttributeValue("textAlignment", RVSerializerHelper.Serialize(TextAlignment));
            // Written as a plain string, so a null value leaves out this attribute as well.
            e.SetAttributeValue("rvXMLIvarName", RvXMLIvarName);
            return e;

        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
        }
    }


    /// <summary>
    /// Settings for a view without text styling, used for the chord chart and PCOLive entries of a
    /// layout. It has an enabled flag, a type, a key, a name, a unit frame and an ivar name.
    /// </summary>
    public class RVStageDisplayViewConfiguration : IXElementSerializable
    {
         private bool _enabled;
        private int _viewType;
        private String _key;
        private String _displayName;
        private int _displayMode;
        private String _rvXMLIvarName;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public int ViewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }

        public String Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public String DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public int DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public Coordinate[] UnitFrame
        {
            get { return _unitFrame; }
            set { _unitFrame = value; }
        }

        public String RvXMLIvarName
        {
            get { return _rvXMLIvarName; }
            set { _rvXMLIvarName = value; }
        }


       

         /// <summary>
         /// As in the text view class, this is initialized before the constructor fills entries 0
         /// and 1, which WriteXElement relies on.
         /// </summary>
         private Coordinate[] _unitFrame = new Coordinate[2];



        public RVStageDisplayViewConfiguration()
        {
            UnitFrame[0] = new Coordinate();
            UnitFrame[1] = new Coordinate();
        }

        public string GetXElementName()
        {
            return "RVStageDisplayViewConfiguration";
        }


        /// <summary>
        /// Writes the same identity and frame attributes as the text view, with no font, colour or
        /// alignment.
        /// </summary>
        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement e = new XElement(GetXElementName());
            e.SetAttributeValue("enabled", RVSerializerHelper.Serialize(Enabled));
            e.SetAttributeValue("viewType", RVSerializerHelper.Serialize(ViewType));
            e.SetAttributeValue("Key", Key);
            // Unlike the text view, DisplayName is set without appending an empty string, so a
            // null name leaves out the displayName attribute here.
            e.SetAttributeValue("displayName", DisplayName);
            // Same two-point unit frame conversion as the text view; both entries must be
            // non-null.
            e.SetAttributeValue("unitFrame", RVSerializerHelper.SerializeRectPoints(new Point(UnitFrame[0].X, UnitFrame[0].Y), new Point(UnitFrame[1].X, UnitFrame[1].Y)));
           
            e.SetAttributeValue("rvXMLIvarName", RvXMLIvarName);
            return e;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
        }
    }

    /// <summary>
    /// Settings for the message view. Besides the text styling, it holds a flash colour and a flag
    /// for flashing on change, and it has no DisplayMode property.
    /// </summary>
    public class RVStageDisplayMessageTextViewConfiguration : IXElementSerializable
    {
        private bool _enabled;
        private int _viewType;
        private String _key;
        private String _displayName;

        private bool _useCustomDrawing;
        private double _fontSize;
        private Color _textColor;
        private int _textAlignment;
        private Color _flashColor;
        private bool _flashOnChange;
        private String _rvXMLIvarName;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public int ViewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }

        public String Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public String DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public Coordinate[] UnitFrame
        {
            get { return _unitFrame; }
            set { _unitFrame = value; }
        }

        public bool UseCustomDrawing
        {
            get { return _useCustomDrawing; }
            set { _useCustomDrawing = value; }
        }

        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        public int TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; }
        }

        public Color FlashColor
        {
            get { return _flashColor; }
            set { _flashColor = value; }
        }

        public bool FlashOnChange
        {
            get { return _flashOnChange; }
            set { _flashOnChange = value; }
        }

        public String RvXMLIvarName
        {
            get { return _rvXMLIvarName; }
            set { _rvXMLIvarName = value; }
        }


        
        /// <summary>
        /// Two-entry unit frame, created before the constructor runs so the constructor can fill
        /// both slots.
        /// </summary>
        private Coordinate[] _unitFrame = new Coordinate[2];

        public RVStageDisplayMessageTextViewConfiguration()
        {
            UnitFrame[0] = new Coordinate();
            UnitFrame[1] = new Coordinate();
        }

        public string GetXElementName()
        {
            return "RVStageDisplayMessageTextViewConfiguration";
        }


        /// <summary>
        /// Writes identity, frame and text styling first, then the two flash settings, into an
        /// element named RVStageDisplayMessageTextViewConfiguration.
        /// </summary>
        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement e = new XElement(GetXElementName());
            e.SetAttributeValue("enabled", RVSerializerHelper.Serialize(Enabled));
            e.SetAttributeValue("viewType", RVSerializerHelper.Serialize(ViewType));
            e.SetAttributeValue("Key", Key);
            e.SetAttributeValue("displayName", DisplayName);
           
            e.SetAttributeValue("unitFrame", RVSerializerHelper.SerializeRectPoints(new Point(UnitFrame[0].X, UnitFrame[0].Y), new Point(UnitFrame[1].X, UnitFrame[1].Y)));
            e.SetAttributeValue("fontSize", RVSerializerHelper.Serialize(FontSize));
            e.SetAttributeValue("textColor", RVSerializerHelper.Serialize(TextColor, true));
            e.SetAttributeValue("textAlignment", RVSerializerHelper.Serialize(TextAlignment));
            // Goes through the same colour overload as textColor, with the same second argument,
            // so both colours are written in one format.
            e.SetAttributeValue("flashColor", RVSerializerHelper.Serialize(FlashColor, true));
            e.SetAttributeValue("flashOnChange", RVSerializerHelper.Serialize(FlashOnChange));
            e.SetAttributeValue("rvXMLIvarName", RvXMLIvarName);
            
            return e;

        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
        }
    }

    /// <summary>
    /// Mutable pair of doubles, used by the view configurations for the two corners of a unit
    /// frame.
    /// </summary>
    public class Coordinate
    {
        private double _x;
        private double _y;

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Starts at (0, 0), so a fresh unit frame has both corners at the origin.
        /// </summary>
        public Coordinate()
        {
            this.X = 0;
            this.Y = 0;
        }

        /// <summary>
        /// Sets both values in one step, for callers that already know the position.
        /// </summary>
        public Coordinate(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}
