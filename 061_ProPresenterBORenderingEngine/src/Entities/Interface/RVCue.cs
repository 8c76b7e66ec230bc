/*
 * Base class for cues on a timeline. It holds each cue's identity, name, offset and flags, raises
 * change notifications, feeds an undo/redo manager, and reads and writes itself as XML. Offsets
 * are stored relative to a parent timeline and exposed as absolute values through ActualOffset,
 * whose setter wraps the change in a nested undo record. Undo events pass through
 * OnPropertyChanged only once the cue is added, and a property can be frozen so that a run of
 * edits is reported later as one change. There are two XML paths: an XmlReader/XmlWriter path with
 * virtual attribute and element hooks, and an XElement path that subclasses extend by calling the
 * base first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Entities.Pro5Cue;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.UndoRedo;
using System.Reflection;
using System.Diagnostics;
using System.Xml;
using ProPresenter.Common;
using System.Xml.Linq;
using System.Xml.Schema;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    /// <summary>
    /// Abstract base for all cues. The KnownType attributes let the data-contract serializer accept
    /// RVHighlightCue and collections of it wherever an RVCue is declared. Each subclass must
    /// supply Clone.
    /// </summary>
    [KnownType(typeof(RVHighlightCue))]
    [KnownType(typeof(RVObservableCollection<RVHighlightCue>))]
    [DataContract]
    public abstract class RVCue : INotifyPropertyChanged, IRVUndoRedoable, ICloneable, IXElementSerializable
    {
        #region Variables

        /// <summary>
        /// Stays empty until a constructor or SetDisplayName fills it, and SetDisplayName treats an
        /// empty name as unset.
        /// </summary>
        private String _displayName = String.Empty;
        /// <summary>
        /// Starts at TimeSpan.MinValue. The ActualOffset setter treats that value as a cue not yet
        /// placed and records no undo step for it.
        /// </summary>
        private TimeSpan _displayTimeOffset = TimeSpan.MinValue;
        private TimeSpan _displayTimeInterval = TimeSpan.Zero;
        private Boolean _disable = false;
        private Boolean _isActive = true;

        private Boolean _isAdded;

        /// <summary>
        /// Read only through ActionType, whose setter recalculates DisplayName from it.
        /// </summary>
        private RVCueAction _actionType;

        /// <summary>
        /// Holds property values captured by FreezeUndoRedoProperty, keyed by property name. While
        /// a name is present, undo events for that property are held back.
        /// </summary>
        Dictionary<string, object> _undoFreezePropertiesValueList = new Dictionary<string, object>();
        #endregion

       

        #region Abstract Methods
        /// <summary>
        /// The subclasses shown here clone by serializing through RVPro6Serializer.
        /// </summary>
        public abstract object Clone();
        #endregion

        #region Propeties

        [DataMember]
        public System.Guid CueID { get; set; }
       

        /// <summary>
        /// The setter renames the cue through SetDisplayName before it notifies ActionType, so any
        /// DisplayName notification fires first.
        /// </summary>
        public RVCueAction ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;
                SetDisplayName();
                OnPropertyChanged("ActionType");
            }
        }

        public Boolean IsMediaCue
        {
            get { return this is RVMediaCue; }
        }

        [DataMember]
        public virtual Boolean IsActive
        {
            get
            {
                if (ParentTimeline != null) { Boolean result = this.DisplayTimeOffset > ParentTimeline.TimelineTimeDuration; }
                return _isActive;
            }
            set
            {
                this._isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        [DataMember]
        public String DisplayName
        {
            get { return this._displayName; }
            set
            {
                this._displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        [DataMember]
        public virtual TimeSpan DisplayTimeOffset
        {
            get { return _displayTimeOffset; }
            set
            {
                this._displayTimeOffset = value;
                OnPropertyChanged("DisplayTimeOffset");
                OnPropertyChanged("ActualOffset");
                OnPropertyChanged("IsActive");
            }
        }

        /// <summary>
        /// Absolute position, found by adding the parent timeline's offset to DisplayTimeOffset.
        /// For example, 5 s on a timeline that starts at 10 s gives 15 s. Without a parent the
        /// getter returns DisplayTimeOffset and the setter does nothing.
        /// </summary>
        public TimeSpan ActualOffset
        {
            get
            {
                TimeSpan result = DisplayTimeOffset;
                if (ParentTimeline != null)
                {
                    result = result.Add(ParentTimeline.TimelineTimeOffset);
                }
                return result;
            }
            set
            {
                if (ParentTimeline != null)
                {
                    // Groups the offset change and its undo event into one nested undo record,
                    // which is closed at the end of this block.
                    RVUndoRedoManager.StartNestedActionRecord("Add Cue(s)");
                    TimeSpan oldValue = ActualOffset;
                    // Values before the start of the timeline clamp to zero. With the timeline at
                    // 10 s, setting 15 s stores 5 s and setting 8 s stores 0.
                    if (value.CompareTo(ParentTimeline.TimelineTimeOffset) >= 0)
                    {
                        DisplayTimeOffset = value.Subtract(ParentTimeline.TimelineTimeOffset);
                    }
                    else
                    {
                        DisplayTimeOffset = TimeSpan.Zero;
                    }
                    // No undo step is recorded while the old offset is still the initial MinValue
                    // (seen as-is when the timeline offset is zero) or while the cue is not yet
                    // added.
                    bool needUndo = !(oldValue == TimeSpan.MinValue || !IsAdded);
                    OnPropertyChanged("ActualOffset", oldValue, value, needUndo);
                    RVUndoRedoManager.StopNestedActionRecord("Add Cue(s)");
                }
            }
        }
        /// <summary>
        /// Lets outside code refresh bindings after the parent timeline's offset moves, since that
        /// change does not pass through this cue.
        /// </summary>
        public void NotifyActualOffsetChange()
        {
            OnPropertyChanged("ActualOffset");
        }

        public Boolean IsPro4Cue {get; set;}

        [DataMember]
        public virtual TimeSpan DisplayTimeInterval
        {
            get { return _displayTimeInterval; }
            set
            {
                this._displayTimeInterval = value;
            }
        }

        /// <summary>
        /// Truncates to whole milliseconds, so 1.2345 s gives 1234.
        /// </summary>
        public int DisplayTimeIntervalInMSec
        {
            get { return (int)this.DisplayTimeInterval.TotalMilliseconds; }
        }

        /// <summary>
        /// When the document-wide RVPresentationDocument.DisableCues flag is set, this returns true
        /// whatever the cue's own flag holds. The setter changes only the cue's own flag.
        /// </summary>
        public Boolean Disable
        {
            get
            {
                if (RVPresentationDocument.DisableCues)
                    return true;
                return _disable;
            }
            set
            {
                _disable = value;
            }
        }

        public IRVTimeline ParentTimeline { get; set; }

        /// <summary>
        /// Each assignment registers the cue with the undo manager again. OnPropertyChanged records
        /// undo steps only while this flag is true.
        /// </summary>
        public Boolean IsAdded
        {
            get { return _isAdded; }
            set
            {
                _isAdded = value;
                RVUndoRedoManager.Register(this);
            }
        }
        #endregion

        #region Events
        public Action<MediaInfo> Updated;

        /// <summary>
        /// Gives every new cue a fresh CueID and registers it with the undo manager before any
        /// subclass constructor body runs.
        /// </summary>
        public RVCue()
        {
            this.Initialize();
            RVUndoRedoManager.Register(this);
        }
        private void Initialize()
        {
            this.CueID = Guid.NewGuid();
        }

        /// <summary>
        /// Returns whether a handler was attached, which tells the caller whether the change
        /// reached the undo system.
        /// </summary>
        protected Boolean RaiseUndoCollectionChanged(IRVUndoRedoable sender, RVCollectionChangedEventArg e)
        {
            Boolean raised = false;
            if (UndoCollectionChanged != null)
            {
                UndoCollectionChanged(sender, e);
                raised = true;
            }
            return raised;
        }

        /// <summary>
        /// Captures the current value by reflection before a series of edits. Only the first freeze
        /// of a name counts; repeated freezes, and names with no matching public property, are
        /// ignored.
        /// </summary>
        public void FreezeUndoRedoProperty(string propertyName)
        {
            var prop = this.GetType().GetProperty(propertyName);
            if (prop!=null && !_undoFreezePropertiesValueList.ContainsKey(propertyName))
            {
                _undoFreezePropertiesValueList[propertyName] = prop.GetValue(this, null);
            }
        }

        /// <summary>
        /// Ends a freeze by dropping the captured value and raising one undo event from that value
        /// to the current one. The removal comes first so the check in OnPropertyChanged no longer
        /// suppresses the event. If the name was never frozen, the old value is null.
        /// </summary>
        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
            var prop = this.GetType().GetProperty(propertyName);
            if (prop != null)
            {
                object oldValue = null;
                if (_undoFreezePropertiesValueList.ContainsKey(propertyName))
                {
                    oldValue = _undoFreezePropertiesValueList[propertyName];
                    _undoFreezePropertiesValueList.Remove(propertyName);
                }
                var newValue = prop.GetValue(this, null);
                OnPropertyChanged(propertyName, oldValue, newValue, true);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Because of the Conditional attribute, calls to this method compile only in DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(String propertyName)
        {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
                string.Concat("Invalid property name: ", propertyName);
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            // Copying the handler to a local prevents a race with unsubscription between the null
            // check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Always raises the plain notification. The undo event follows only when it is requested,
        /// the cue is added, and the property is not frozen.
        /// </summary>
        protected void OnPropertyChanged(String propertyName, object oldValue, object newValue, bool needUndoRedo)
        {
            OnPropertyChanged(propertyName);
            if (needUndoRedo && IsAdded && !_undoFreezePropertiesValueList.ContainsKey(propertyName))
            {
                if (UndoRedoPropertyChanged != null)
                {
                    var e = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                    UndoRedoPropertyChanged(this, e);
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs after loading. It clears the cue's own disable flag and any captured values, so no
        /// property stays frozen across a load.
        /// </summary>
        public virtual void PostLoadProcessing()
        {
            Disable = false;
            _undoFreezePropertiesValueList = new Dictionary<string, object>();
        }

        public virtual void PostCloneProcessing()
        { }

        #region --------------------IRVUndoRedoBale--------------
        public event RVCollectionChangedEventHandler UndoCollectionChanged;
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
        #endregion

        #region IXElementSerializable
        public virtual string GetElementName()
        {
            return "RVCue";
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Attributes are read while the reader is on the start tag. IsEmptyElement is captured
        /// before ReadStartElement moves past that tag, because an empty element has no content or
        /// end tag to consume.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            ReadXmlAttributes(reader);
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (!isEmpty)
            {
                ReadXmlElements(reader);
                if (!reader.IsEmptyElement)
                    reader.ReadEndElement();
            }
        }

        protected virtual void ReadXmlAttributes(XmlReader reader)
        {
            DisplayName = reader.GetAttribute(RVCueAttribute.displayName.ToString());
            DisplayTimeOffset = reader.GetAttribute(RVCueAttribute.timeStamp.ToString()).DeserializeTimeSpan();
            CueID = reader.GetAttribute(RVCueAttribute.UUID.ToString()).DeserializeGuid();
        }

        protected virtual void ReadXmlElements(XmlReader reader)
        { }

        /// <summary>
        /// The attributes, including the array index, must come before the child elements, because
        /// XmlWriter cannot add attributes after content has started.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer, int index)
        {
            WriteXmlAttributes(writer);
            WriteXmlIndexAttribute(writer, index);            
            WriteXmlElements(writer);
        }

        protected virtual void WriteXmlIndexAttribute(XmlWriter writer, int index)
        {
            writer.WriteAttributeString("serialization-array-index", index.Serialize());
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            WriteXmlAttributes(writer);
            WriteXmlElements(writer);
        }

        protected virtual void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString(RVCueAttribute.displayName.ToString(), DisplayName);
            writer.WriteAttributeString(RVCueAttribute.delayTime.ToString(), RVSerializerHelper.Default(RVCueAttribute.delayTime, "0"));
            writer.WriteAttributeString(RVCueAttribute.timeStamp.ToString(), DisplayTimeOffset.Serialize());
            writer.WriteAttributeString(RVCueAttribute.enabled.ToString(), RVSerializerHelper.Default(RVCueAttribute.enabled, "1"));
            writer.WriteAttributeString(RVCueAttribute.UUID.ToString(), CueID.Serialize());
            writer.WriteAttributeString(RVCueAttribute.parentUUID.ToString(), this.CueID.Serialize());
        }

        protected virtual void WriteXmlElements(XmlWriter writer)
        { }

        #region IXElementSerializable Members
        public virtual string GetXElementName()
        {
            return "RVCue";
        }
        /// <summary>
        /// The element name comes from the virtual GetXElementName, so each subclass gets its own
        /// tag while sharing these attributes. The enabled and delayTime attributes are fixed at 1
        /// and 0, and actionType is written as the enum's integer value.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());
            node.SetAttributeValue(RVCueAttribute.UUID, CueID.Serialize());
            node.SetAttributeValue(RVCueAttribute.displayName, DisplayName);
            node.SetAttributeValue(RVCueAttribute.actionType, ((int)ActionType).ToString());
            node.SetAttributeValue(RVCueAttribute.enabled, "1");
            node.SetAttributeValue(RVCueAttribute.timeStamp, this.DisplayTimeOffset.Serialize());
            node.SetAttributeValue(RVCueAttribute.delayTime, "0");
            return node;
        }

        /// <summary>
        /// DisplayName is read before ActionType, and setting ActionType runs SetDisplayName. So
        /// for an action control cue, the name derived from the action replaces the stored one. A
        /// missing actionType defaults to "0", and RVClearAllCue is the fallback passed to the enum
        /// parser.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            CueID = node.Attribute(RVCueAttribute.UUID, "").DeserializeGuid();
            DisplayName = node.Attribute(RVCueAttribute.displayName, "");
            ActionType = node.Attribute(RVCueAttribute.actionType, "0").DeserializeEnum<RVCueAction>(RVCueAction.RVClearAllCue);
            DisplayTimeOffset = node.Attribute(RVCueAttribute.timeStamp, "").DeserializeTimeSpan();
        }
        #endregion
        #endregion

        /// <summary>
        /// Names the cue by its type: action control cues by their action, and multi-screen and
        /// stage display cues by fixed text. An action with no matching case, or any other type,
        /// keeps the current name. Only an empty name becomes "Unknown Cue".
        /// </summary>
        private void SetDisplayName()
        {
            if (this is RVActionControlCue)
            {
                switch (this._actionType)
                {
                    case RVCueAction.RVClearAllCue:
                        this.DisplayName = "Clear All";
                        break;
                    case RVCueAction.RVClearAudioCue:
                        this.DisplayName = "Clear Audio";
                        break;
                    case RVCueAction.RVClearBackgroundCue:
                        this.DisplayName = "Clear Background";
                        break;
                    case RVCueAction.RVClearPropsCue:
                        this.DisplayName = "Clear Props";
                        break;
                    case RVCueAction.RVClearLiveBackgroundCue:
                        this.DisplayName = "Clear Live Video";
                        break;
                    case RVCueAction.RVShowLiveBackgroundCue:
                        this.DisplayName = "Live Video";
                        break;
                }
            }

            else if (this is RVMultiScreenCue)
            {
                this.DisplayName = "MultiScreen";
            }
            else if (this is RVStageDisplayCue)
            {
                this.DisplayName = "Stage Display";
            }
            else if (this is RVControlCue)
            {
                
            }
            if (String.IsNullOrEmpty(this.DisplayName))
                this.DisplayName = "Unknown Cue";
        }
    }
}
