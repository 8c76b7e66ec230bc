/*
 * Holds one stage display layout: a set of item detail objects plus the frame, flash,
 * negative-colour and leading-zero settings. The item set is current and next slide, their notes,
 * message, elapsed time, clock, sixteen timers, chord chart, video countdown and a PCO item.
 * Scalar settings raise PropertyChanged when set. A new instance gets a fresh ID and fresh items
 * from Initialize, but an instance rebuilt by deserialization does not run the constructor, so
 * RefreshDetails and PostLoadProcessing first create any missing chord chart, video countdown or
 * PCO item and then forward the call to every item. LoadSettings copies another layout into this
 * one, Clone makes a separate copy with a new ID, and ReadXElement fills the top-level settings
 * from XML attributes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ProPresenter.BO.Common;
using System.Drawing;
using ProPresenter.Common;
using System.Xml.Linq;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Data contract type whose members marked DataMember make up its stored form; IsCurrent and
    /// LayoutName's backing flag state are not all part of it, as noted below.
    /// </summary>
    [DataContract]
    public class RVStageDisplaySettings : INotifyPropertyChanged, ICloneable, IXElementSerializable
    {
        /// <summary>
        /// Set anew by Initialize and by Clone, and replaced by the uuid attribute in ReadXElement;
        /// LoadSettings leaves it unchanged.
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }

        private bool _isFrameVisible;
        private bool _isFlashing;
        private bool _useNegative;

        private string _stripLeadingZero;
        private string _layoutName;

        [DataMember]
        public string LayoutName
        {
            get { return this._layoutName; }
            set
            {
                _layoutName = value;
                OnPropertyChanged("LayoutName");
            }
        }

        private bool _isCurrent;

        /// <summary>
        /// Not a DataMember, so it is not stored through the data contract; ReadXElement sets it
        /// from the isCurrent attribute.
        /// </summary>
        public bool IsCurrent
        {
            get { return this._isCurrent; }
            set
            {
                _isCurrent = value;
                OnPropertyChanged("IsCurrent");
            }
        }

        /// <summary>
        /// These initializers only take effect when the constructor runs. A deserialized instance
        /// gets White for both from OnDeserializing, so NegativeForeground starts as Red for a new
        /// object but White for a loaded one that has no stored value.
        /// </summary>
        private Color _flashColor = System.Drawing.Color.White;
        private Color _negativeForeground = System.Drawing.Color.Red;

        [DataMember]
        public RVStageDisplayItemDetails CurrentSlideItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails NextSlideItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails CurrentSlideNotesItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails NextSlideNotesItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails MessageItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails TimeElapsedItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails ClockItem { get; set; }

        private RVStageDisplayItemDetails[] _timerItems;
        [DataMember]
        public RVStageDisplayItemDetails[] TimerItems
        {
            get
            {
                if (this._timerItems == null)
                {
                    // Built on first read with sixteen new entries, so a layout with no stored
                    // timer array still exposes a full set. An array given through the setter is
                    // kept as it is, whatever its length.
                    this._timerItems = new RVStageDisplayItemDetails[16];
                    for (int i = 0; i < this._timerItems.Length; i++)
                        this._timerItems[i] = new RVStageDisplayItemDetails();
                }
                return _timerItems;
            }
            set { _timerItems = value; }
        }
        [DataMember]
        public RVStageDisplayItemDetails ChordChartItem { get; set; }
        [DataMember]
        public RVStageDisplayItemDetails VideoCountdownItem { get; set; }
        [DataMember]
        public RVStageDisplayPCOItemDetails PCOItem { get; set; }
        [DataMember]
        public bool IsFrameVisible
        {
            get { return this._isFrameVisible; }
            set
            {
                _isFrameVisible = value;
                OnPropertyChanged("IsFrameVisible");
            }
        }
        [DataMember]
        public bool IsFlashing 
        {
            get { return this._isFlashing; }
            set
            {
                _isFlashing = value;
                OnPropertyChanged("IsFlashing");
            }
        }
        [DataMember]
        public Color FlashColor
        {
            get { return this._flashColor; }
            set
            {
                _flashColor = value;
                OnPropertyChanged("FlashColor");
            }
        }
        [DataMember]
        public bool UseNegative
        {
            get { return this._useNegative; }
            set
            {
                _useNegative = value;
                OnPropertyChanged("UseNegative");
            }
        }
        [DataMember]
        public Color NegativeForeground
        {
            get { return this._negativeForeground; }
            set
            {
                _negativeForeground = value;
                OnPropertyChanged("NegativeForeground");
            }
        }
        [DataMember]
        public string StripLeadingZero
        {
            get { return this._stripLeadingZero; }
            set
            {
                _stripLeadingZero = value;
                OnPropertyChanged("StripLeadingZero");
            }
        }

        /// <summary>
        /// Every constructed instance starts with a new ID and non-null item objects; TimerItems is
        /// left to its lazy getter.
        /// </summary>
        public RVStageDisplaySettings()
        {
            Initialize();
        }

        public static void SaveStageDisplaySettings()
        {
        }

        /// <summary>
        /// Runs before stored members are applied, giving both colours White when the stored data
        /// does not set them, because field initializers are skipped on this path.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext context)
        {
            _negativeForeground = Color.White;
            _flashColor = Color.White;
        }

        /// <summary>
        /// Calling this again replaces the ID and every item object except the timers, dropping any
        /// earlier item settings.
        /// </summary>
        public void Initialize()
        {
            ID = Guid.NewGuid();
            CurrentSlideItem = new RVStageDisplayItemDetails();
            NextSlideItem = new RVStageDisplayItemDetails();
            CurrentSlideNotesItem = new RVStageDisplayItemDetails();
            NextSlideNotesItem = new RVStageDisplayItemDetails();
            MessageItem = new RVStageDisplayItemDetails();
            TimeElapsedItem = new RVStageDisplayItemDetails();
            ClockItem = new RVStageDisplayItemDetails();
            ChordChartItem = new RVStageDisplayItemDetails();
            VideoCountdownItem = new RVStageDisplayItemDetails();
            PCOItem = new RVStageDisplayPCOItemDetails();
        }

        /// <summary>
        /// The first seven items are used without a null check, so they must already exist, either
        /// from Initialize or from the stored data.
        /// </summary>
        public void RefreshDetails()
        {
            CurrentSlideItem.RefreshDetails();
            NextSlideItem.RefreshDetails();
            CurrentSlideNotesItem.RefreshDetails();
            NextSlideNotesItem.RefreshDetails();
            MessageItem.RefreshDetails();
            TimeElapsedItem.RefreshDetails();
            ClockItem.RefreshDetails();
            for (int i = 0; i < this.TimerItems.Length; i++)
                this.TimerItems[i].RefreshDetails();

            // These three items can be missing from stored data, so they are created before use
            // rather than assumed.
            if (ChordChartItem == null)
                ChordChartItem = new RVStageDisplayItemDetails();

            if (VideoCountdownItem == null)
                VideoCountdownItem = new RVStageDisplayItemDetails();

            ChordChartItem.RefreshDetails();
            VideoCountdownItem.RefreshDetails();

            if (PCOItem == null)
                PCOItem = new RVStageDisplayPCOItemDetails();
            PCOItem.RefreshDetails();
        }

        /// <summary>
        /// Fills the existing item objects on this instance through LoadDetails instead of
        /// replacing them, then assigns the scalar settings. ID, LayoutName and IsCurrent are not
        /// copied, so this layout keeps its own identity and name.
        /// </summary>
        public void LoadSettings(RVStageDisplaySettings settings)
        {
            this.CurrentSlideItem.LoadDetails(settings.CurrentSlideItem);
            this.NextSlideItem.LoadDetails(settings.NextSlideItem);
            this.CurrentSlideNotesItem.LoadDetails(settings.CurrentSlideNotesItem);
            this.NextSlideNotesItem.LoadDetails(settings.NextSlideNotesItem);
            this.MessageItem.LoadDetails(settings.MessageItem);
            this.TimeElapsedItem.LoadDetails(settings.TimeElapsedItem);
            this.ClockItem.LoadDetails(settings.ClockItem);
            if (this.PCOItem == null)
                this.PCOItem = new RVStageDisplayPCOItemDetails();

            // Indexes the source's timers by this instance's timer count, so the source must have
            // at least as many timer entries (sixteen for default-built instances).
            for (int i = 0; i < this.TimerItems.Length; i++)
                this.TimerItems[i].LoadDetails(settings.TimerItems[i]);

            if (this.ChordChartItem == null)
                this.ChordChartItem = new RVStageDisplayItemDetails();

            if (this.VideoCountdownItem == null)
                this.VideoCountdownItem = new RVStageDisplayItemDetails();

            this.ChordChartItem.LoadDetails(settings.ChordChartItem);
            this.VideoCountdownItem.LoadDetails(settings.VideoCountdownItem);

            this.PCOItem.LoadDetails(settings.PCOItem);

            // Assigned through the properties rather than the fields so each one raises
            // PropertyChanged for bound listeners.
            this.IsFrameVisible = settings.IsFrameVisible;
            this.IsFlashing = settings.IsFlashing;
            this.FlashColor = settings.FlashColor;
            this.NegativeForeground = settings.NegativeForeground;
            this.UseNegative = settings.UseNegative;
            this.StripLeadingZero = settings.StripLeadingZero;
        }

        /// <summary>
        /// Same null repair as RefreshDetails, done before any item is touched so the forwarding
        /// calls below cannot meet a missing chord chart or video countdown item.
        /// </summary>
        public void PostLoadProcessing()
        {
            if (this.ChordChartItem == null)
                this.ChordChartItem = new RVStageDisplayItemDetails();

            if (this.VideoCountdownItem == null)
                this.VideoCountdownItem = new RVStageDisplayItemDetails();

            this.CurrentSlideItem.PostLoadProcessing();
            this.NextSlideItem.PostLoadProcessing();
            this.CurrentSlideNotesItem.PostLoadProcessing();
            this.NextSlideNotesItem.PostLoadProcessing();
            this.MessageItem.PostLoadProcessing();
            this.TimeElapsedItem.PostLoadProcessing();
            this.ClockItem.PostLoadProcessing();
            for (int i = 0; i < this.TimerItems.Length; i++)
                this.TimerItems[i].PostLoadProcessing();
            this.ChordChartItem.PostLoadProcessing();
            this.VideoCountdownItem.PostLoadProcessing();
            if (this.PCOItem == null)
                this.PCOItem = new RVStageDisplayPCOItemDetails();
            this.PCOItem.PostLoadProcessing();
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Because of the Conditional attribute, calls to this method only take effect in builds
        /// that define DEBUG.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.Conditional("DEBUG")]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, 
            // public, instance property on this object.
            if (System.ComponentModel.TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot turn the call into a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion // INotifyPropertyChanged Members

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies all fields, including the scalar settings, LayoutName,
            // IsCurrent and the PropertyChanged handler list. Each item reference is then replaced
            // with that item's own Clone so the copy does not share items with this layout.
            RVStageDisplaySettings copy = this.MemberwiseClone() as RVStageDisplaySettings;
            copy.ID = System.Guid.NewGuid();
            copy.CurrentSlideItem = this.CurrentSlideItem.Clone() as RVStageDisplayItemDetails;
            copy.NextSlideItem = this.NextSlideItem.Clone() as RVStageDisplayItemDetails;
            copy.CurrentSlideNotesItem = this.CurrentSlideNotesItem.Clone() as RVStageDisplayItemDetails;
            copy.NextSlideNotesItem = this.NextSlideNotesItem.Clone() as RVStageDisplayItemDetails;
            copy.MessageItem = this.MessageItem.Clone() as RVStageDisplayItemDetails;
            copy.TimeElapsedItem = this.TimeElapsedItem.Clone() as RVStageDisplayItemDetails;
            copy.ClockItem = this.ClockItem.Clone() as RVStageDisplayItemDetails;
            // The copy gets its own sixteen-slot array, filled from clones of this layout's first
            // sixteen timers.
            copy.TimerItems = new RVStageDisplayItemDetails[16];
            for (int i = 0; i < copy.TimerItems.Length; i++)
                copy.TimerItems[i] = this.TimerItems[i].Clone() as RVStageDisplayItemDetails;
            copy.ChordChartItem = this.ChordChartItem.Clone() as RVStageDisplayItemDetails;
            copy.VideoCountdownItem = this.VideoCountdownItem.Clone() as RVStageDisplayItemDetails;
            copy.PCOItem = this.PCOItem.Clone() as RVStageDisplayPCOItemDetails;

            return copy;
        }

        #endregion

        #region IXElementSerializable Members

        /// <summary>
        /// Writing this type to XML is not supported: both this member and WriteXElement throw
        /// NotSupportedException, so only ReadXElement takes part in XML handling.
        /// </summary>
        public string GetXElementName()
        {
            throw new NotSupportedException();
        }

        public System.Xml.Linq.XElement WriteXElement(RVSerializerMode mode)
        {
            throw new NotSupportedException();
        }

        public void ReadXElement(RVSerializerInfo si, System.Xml.Linq.XElement node)
        {
            // Only top-level attributes are read here; item details and the flash settings are not
            // taken from this node.
            this.IsCurrent = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "isCurrent", "", false));
            this.NegativeForeground = RVSerializerHelper.DeserializeDrawingColor(StringHelper.Attribute(node, "negativeColor", "", false));
            // showBorders and useNegativeColor fall back to "0" when absent, while the other
            // attributes fall back to an empty string.
            this.IsFrameVisible = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "showBorders", "0", false));
            this.StripLeadingZero = StringHelper.Attribute(node, "stripLeadingZeros", "", false);
            this.UseNegative = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "useNegativeColor", "0", false));

            this.LayoutName = StringHelper.Attribute(node, "displayName", "", false);
            // Overwrites the ID assigned by the constructor with the one stored in the uuid
            // attribute.
            this.ID = RVSerializerHelper.DeserializeGuid(StringHelper.Attribute(node, "uuid", "", false));
        }
        #endregion
    }
}
