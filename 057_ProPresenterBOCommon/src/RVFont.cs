/*
 * Mutable font description for text resources. Every setter raises PropertyChanged, and when the
 * font is registered for undo through IsAdded, a setter also raises UndoRedoPropertyChanged with
 * the old and new values. Size is tied to a current resolution: the font keeps an
 * IdealResolutionSize measured against a fixed 30000 by 30000 space, so a change of
 * CurrentResolution can rescale Size to the same proportion. The Typeface is derived lazily from
 * family, style, weight and stretch. Only OutlineWidth, OutlineColor, Variants and Kerning carry
 * DataMember, so only those four take part in data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media.TextFormatting;
using System.Xml.Serialization;
using CommonProperties = ProPresenter.BO.CommonProperties;
using System.Drawing;
using ProPresenter.BO.UndoRedo;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Summary:
    ///     Represents properties assigned a font for diplaying a text
    ///     resource.
    /// 
    /// Members:
    /// 
    ///     public double Size
    ///         Font size in WPF units.
    /// 
    ///     public System.Windows.Media.Color ForeColor
    ///         Font face color.
    /// 
    ///     public System.Windows.Media.FontFamily Family
    ///         Font family.
    /// 
    ///     public double OutlineWidth
    ///         Width of font outline.
    /// 
    ///     public System.Windows.FontWeight FontWeight
    ///         Thickness of font line for stem stroke.
    /// 
    ///     public System.Windows.FontStyle FontStyly
    ///         Font style: regular, italics, oblique.
    /// 
    ///     public System.Windows.Media.Color OutlineColor
    ///         Color of font outline.
    /// 
    ///     public System.Windows.TextDecorationCollection FontDecoration
    ///         Font decoration for text: underline, overline, strikeThrough,
    ///         or empty set for no decoration.
    /// 
    ///     public System.Windows.FontVariants Variants
    ///         Font presentation style: subscript for subscripted agen or
    ///         superscript for superscripted again.
    /// 
    ///     public System.Windows.FontStretch FontStretch
    ///         Font horizontal widenning ratio.
    /// 
    ///     public double LineSpacing
    ///         Line height in WPF units.
    /// 
    ///     Kerning
    ///         Horizontal distance between characters expressed in WPF units.
    ///         Positive value expands the distance, negative shortens the
    ///         distance.
    /// 
    ///     FontTypeface
    ///         Typeface built from Family, FontStyle, FontWeight and
    ///         FontStretch.
    /// 
    ///     CurrentResolution
    ///         Describes display size(resolution) probably of preview pane.
    /// 
    /// Class methods:
    /// 
    ///     public void SetCurrentResolution(int width, int height, bool updateBounds)
    ///         Updates the current resolution. "updateBounds" rescales
    ///         "Size" and triggers a PropertyChanged event for it.
    /// 
    ///     public event PropertyChangedEventHandler PropertyChanged
    ///         Standard property changed event handler.
    /// 
    ///     protected void OnPropertyChanged(string propertyName)
    ///         Standard event handler accompanied with this event handler
    ///         to send notice.
    /// </summary>
    [DataContract]
    public class RVFont : INotifyPropertyChanged, IRVUndoRedoable
    {
        #region public property

        /// <summary>
        /// Setting true registers the font with RVUndoRedoManager and setting false unregisters it.
        /// The same flag gates the undo event in OnPropertyChanged. Assigning the current value
        /// again repeats the Register or Unregister call.
        /// </summary>
        public bool IsAdded
        {
            get 
            { 
                return this.isAdded; 
            }
            set 
            { 
                this.isAdded = value;
                if (isAdded)
                {
                    RVUndoRedoManager.Register(this);
                }
                else
                {
                    RVUndoRedoManager.Unregister(this);
                }
            }
        }

        /// <summary>
        /// Zero and negative sizes are ignored without an event. After the size is stored,
        /// IdealResolutionSize is recomputed from the current resolution, so a later resolution
        /// change scales from this size rather than an older one.
        /// </summary>
        public double Size
        {
            get { return _size; }
            set
            {
                if (value > 0)
                {
                    double oldValue = _size;
                    _size = value;
                    UpdateSizeForIdealCoordinates(_currentResolution);
                    OnPropertyChanged("Size", oldValue, value, true);
                }
            }
        }

        /// <summary>
        /// Like the other setters here, it captures the old value before assigning so that the undo
        /// event can carry both values.
        /// </summary>
        public System.Windows.Media.Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                System.Windows.Media.Color oldValue = _foreColor;
                _foreColor = value;
                OnPropertyChanged("ForeColor", oldValue, value, true);
            }
        }

        public System.Windows.Media.FontFamily Family
        {
            get { return _family; }
            set
            {
                System.Windows.Media.FontFamily oldValue = _family;
                // Only families installed on the system are kept. Any other value is replaced by
                // the system family whose Source compares equal to "Arial", or by null if no such
                // family is found.
                if (Fonts.SystemFontFamilies.Contains(value))
                {
                    _family = value;
                }
                else
                {
                    _family = Fonts.SystemFontFamilies.FirstOrDefault(family => family.Source.CompareTo("Arial") == 0);
                }

                // The event carries the requested value, not the one actually stored, and
                // FontTypeface is then reset to null so the getter rebuilds it from the new
                // family.
                OnPropertyChanged("Family", oldValue, value, true);
                FontTypeface = null;
            }
        }

        [DataMember]
        public double OutlineWidth
        {
            get { return _outlineWidth; }
            set
            {
                double oldValue = _outlineWidth;
                _outlineWidth = value;

                // A positive width with a fully transparent outline would draw nothing, so the
                // color is switched to DefaultOutlineColor. That assignment raises its own
                // OutlineColor events before the OutlineWidth event below.
                if (_outlineWidth > 0)
                {
                    if (OutlineColor.A == 0)
                    {
                        OutlineColor = RVFont.DefaultOutlineColor;
                    }
                }
                OnPropertyChanged("OutlineWidth", oldValue, value, true);
            }
        }

        public System.Windows.FontWeight FontWeight
        {
            get { return _fontWeight; }
            set
            {
                System.Windows.FontWeight oldValue = _fontWeight;
                _fontWeight = value;
                OnPropertyChanged("FontWeight", oldValue, value, true);
            }
        }

        public System.Windows.FontStyle FontStyle
        {
            get { return _fontStyle; }
            set
            {
                System.Windows.FontStyle oldValue = _fontStyle;
                _fontStyle = value;
                OnPropertyChanged("FontStyle", oldValue, value, true);
            }
        }

        [DataMember]
        public System.Windows.Media.Color OutlineColor
        {
            get { return _outlineColor; }
            set
            {
                System.Windows.Media.Color oldValue = _outlineColor;
                _outlineColor = value;
                OnPropertyChanged("OutlineColor", oldValue, value, true);
            }
        }

        public TextDecorationCollection FontDecoration
        {
            get { return _fontDecoration; }
            set 
            {
                TextDecorationCollection oldValue = _fontDecoration;
                _fontDecoration = value;
                OnPropertyChanged("FontDecoration", oldValue, value, true);
            }
        }

        [DataMember]
        public FontVariants Variants
        {
            get { return _fontVariants; }
            set
            {
                FontVariants oldValue = _fontVariants;
                _fontVariants = value;
                OnPropertyChanged("Variants", oldValue, value, true);
            }
        }

        public FontStretch FontStretch
        {
            get { return _fontStretch; }
            set
            {
                FontStretch oldValue = _fontStretch;
                _fontStretch = value;
                OnPropertyChanged("FontStretch", oldValue, value, true);
            }
        }

        public double LineSpacing
        {
            get { return _lineSpacing; }
            set
            {
                double oldValue = _lineSpacing;
                _lineSpacing = value;
                OnPropertyChanged("LineSpacing", oldValue, value, true);
            }
        }

        [DataMember]
        public double Kerning
        {
            get { return _kerning; }
            set
            {
                double oldValue = _kerning;
                _kerning = value;
                OnPropertyChanged("Kerning", oldValue, value, true);
            }
        }

        /// <summary>
        /// Font size expressed in the 30000-unit ideal space. A value of 0 means it has not been
        /// derived yet, and UpdateCurrentResolution uses that to compute it from the old resolution
        /// before rescaling.
        /// </summary>
        private double IdealResolutionSize
        {
            get;
            set;
        }

        /// <summary>
        /// Fixed reference rectangle of 30000 by 30000 that IdealResolutionSize is measured
        /// against; each access returns a new rectangle.
        /// </summary>
        private RectangleF IdealCoordintaes
        {
            get
            {
                return new RectangleF(0, 0, 30000, 30000);
            }
        }

        public RectangleF CurrentResolution
        {
            get
            {
                return this._currentResolution;
            }
            // Assignment always asks for rescaling, so Size follows the new resolution;
            // SetCurrentResolution is the route that can skip it.
            set
            {
                UpdateCurrentResolution(value, true);
            }
        }

        public Typeface FontTypeface
        {
            get
            {
                // The typeface is rebuilt when it is empty or its family, style, weight or
                // stretch differ from the fields.
                if (_fontTypeface == null || !_family.Equals(_fontTypeface.FontFamily)
                    || _fontTypeface.Style != _fontStyle || _fontTypeface.Weight != _fontWeight
                    || _fontTypeface.Stretch != _fontStretch)
                {
                    _fontTypeface = new Typeface(_family, _fontStyle, _fontWeight, _fontStretch);

                    // If the family does not offer the exact requested combination, the family's
                    // first typeface is used, so the returned style, weight or stretch can differ
                    // from the fields.
                    ICollection<Typeface> availableTypeFace = _family.GetTypefaces();

                    if (!availableTypeFace.Contains(_fontTypeface))
                    {
                        _fontTypeface = availableTypeFace.First();
                    }
                }

                return _fontTypeface;
            }
            set
            {
                Typeface oldValue = _fontTypeface;
                _fontTypeface = value;

                // A non-null typeface copies its style, weight and stretch into the fields, and
                // each copy raises its own change and undo events before this one; the family is
                // not copied. Null raises only a plain notification without undo, which is how the
                // Family setter invalidates the cached typeface.
                if (_fontTypeface != null)
                {
                    FontStyle = _fontTypeface.Style;
                    FontWeight = _fontTypeface.Weight;
                    FontStretch = _fontTypeface.Stretch;

                    OnPropertyChanged("FontTypeface", oldValue, value, true);
                }
                else
                {
                    OnPropertyChanged("FontTypeface");
                }
            }
        }
        #endregion

        #region Class variables

        /// <summary>
        /// Of these shared defaults, only DefaultOutlineColor is read inside this class. The
        /// instance fields below have their own starting values, for example _size 24 rather than
        /// DefaultFontSize 56.
        /// </summary>
        public static System.Windows.Media.FontFamily DefaultFontFamily = new System.Windows.Media.FontFamily("Arial");
        public static double DefaultFontSize = 56;
        public static System.Windows.Media.Color DefaultColor = System.Windows.Media.Colors.White;
        public static System.Windows.FontWeight DefaultFontWeight = FontWeights.Normal;
        public static System.Windows.FontStyle DefaultFontStyle = FontStyles.Normal;
        public static System.Windows.Media.Color DefaultOutlineColor = System.Windows.Media.Colors.Black;
        public static double DefaultOutlineWidth = 0;
        public static RVHorizontalAlignment DefaultHorizontalAlignment = RVHorizontalAlignment.Center;
        public static RVVerticalAlignment DefaullVerticalAlignment = RVVerticalAlignment.Center;
        public static TextDecorationCollection DefaultTextDecoration = new TextDecorationCollection();

        private double _outlineWidth;
        private TextDecorationCollection _fontDecoration;
        private FontVariants _fontVariants;
        private double _lineSpacing;
        private double _kerning;
        /// <summary>
        /// Starts as an empty rectangle, so no size is rescaled until a non-empty resolution has
        /// been stored once.
        /// </summary>
        private RectangleF _currentResolution;
        private bool isAdded;

        private double _size = 24;
        private System.Windows.Media.Color _foreColor = System.Windows.Media.Colors.White;
        private System.Windows.Media.FontFamily _family = new System.Windows.Media.FontFamily("Arial");
        private System.Windows.FontWeight _fontWeight = FontWeights.Normal;
        private System.Windows.FontStyle _fontStyle = FontStyles.Normal;
        private System.Windows.Media.Color _outlineColor = System.Windows.Media.Colors.Black;

        private Typeface _fontTypeface = null;
        private FontStretch _fontStretch = FontStretches.Normal;

        #endregion

        #region Class constructors

        /// <summary>
        /// Gives each font its own empty decoration collection. isAdded is still false at this
        /// point, so no undo event is raised.
        /// </summary>
        public RVFont()
        {
            FontDecoration = new TextDecorationCollection();
        }

        #endregion

        #region Class Functions

        /// <summary>
        /// Places width by height at the origin. With updateBounds false, the resolution is
        /// recorded without touching Size.
        /// </summary>
        public void SetCurrentResolution(int width, int height, bool updateBounds)
        {
            UpdateCurrentResolution(new RectangleF(0, 0, width, height), updateBounds);
        }

        private void UpdateCurrentResolution(RectangleF currentResolution, bool updateSize)
        {
            // Assigning an equal rectangle does nothing, so no Size event is raised.
            if (_currentResolution != currentResolution)
            {
                // Rescaling needs an earlier non-empty resolution; on the first assignment the
                // rectangle is only stored.
                if ((updateSize) && (!_currentResolution.IsEmpty))
                {
                    if (this.IdealResolutionSize == 0)
                    {
                        // If the ideal size was never derived, it is computed from the old
                        // resolution first; otherwise the new size would be based on 0.
                        UpdateSizeForIdealCoordinates(_currentResolution);
                    }

                    UpdateSizeforCoordinates(currentResolution);

                    // A plain notification is used here, so rescaling creates no undo entry.
                    OnPropertyChanged("Size");
                }

                // The field is updated last because both helpers check CurrentResolution for
                // emptiness, and UpdateSizeForIdealCoordinates must see the old resolution.
                _currentResolution = currentResolution;
            }
        }

        private void UpdateSizeforCoordinates(RectangleF resolution)
        {
            if (!this.CurrentResolution.IsEmpty && !resolution.IsEmpty)
            {
                // The axis whose gap to 30000 is larger, which is the smaller dimension, drives
                // the scale, and equal gaps pick height. For 1920 by 1080 the gaps are 28080 and
                // 28920, so height is used.
                float widthRatio = this.IdealCoordintaes.Width - resolution.Width;
                float heightRatio = this.IdealCoordintaes.Height - resolution.Height;

                if (widthRatio > heightRatio)
                {
                    // Keep width of idealCoordinate
                    _size = this.IdealResolutionSize / this.IdealCoordintaes.Width * resolution.Width;
                }
                else 
                {
                    // Keep height of idealCoordinate
                    _size = this.IdealResolutionSize / this.IdealCoordintaes.Height * resolution.Height;
                }
            }
        }

        /// <summary>
        /// Inverse of UpdateSizeforCoordinates using the same axis choice, so at an unchanged
        /// resolution the two calls give back the same size.
        /// </summary>
        private void UpdateSizeForIdealCoordinates(RectangleF resolution)
        {
            if (!this.CurrentResolution.IsEmpty && !resolution.IsEmpty)
            {
                float widthRatio = this.IdealCoordintaes.Width - resolution.Width;
                float heightRatio = this.IdealCoordintaes.Height - resolution.Height;

                if (widthRatio > heightRatio)
                {
                    // The width is full width
                    this.IdealResolutionSize = _size / resolution.Width * this.IdealCoordintaes.Width;
                }
                else 
                {
                    // For size 56 at 1080 high, this gives 56 / 1080 * 30000 ≈ 1555.6. Moving to
                    // 1280 by 720 then gives 1555.6 / 30000 * 720 ≈ 37.3, which keeps 56 * 720 /
                    // 1080.
                    this.IdealResolutionSize = _size / resolution.Height * this.IdealCoordintaes.Height;
                }
            }
        }

        /// <summary>
        /// The field: target applies the attribute to the event's backing delegate, keeping
        /// subscribers out of runtime serialization.
        /// </summary>
        [field: NonSerializedAttribute]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used for recomputed or reset values that must not create undo entries.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, null, null, false);
        }

        /// <summary>
        /// PropertyChanged fires whenever a handler is attached. The undo event also requires that
        /// the caller asked for it, the font is registered through IsAdded, the boxed values differ
        /// by object.Equals, and an undo handler exists. Because of that comparison, reassigning an
        /// equal Color or number records nothing.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue, bool needUndoRedo)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            if (needUndoRedo && isAdded && !object.Equals(oldValue, newValue) && UndoRedoPropertyChanged != null)
            {
                UndoRedoPropertyChanged(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName) 
                            {ActionName = "Change Font"});
            }
        }

        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        public void FreezeUndoRedoProperty(string propertyName)
        {
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }

        #endregion
    }
}
