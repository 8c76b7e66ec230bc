/*
 * Abstract base for the elements placed on a slide. Each property setter follows one pattern: skip
 * when the value is unchanged, store it, then call OnPropertyChanged. That call notifies
 * listeners, marks the owning presentation dirty, refreshes the slide and, when the element is
 * added, raises an undo/redo event. The element keeps a link to its renderer-side entity and
 * clears that link when the entity is disposed. Two serialization paths share one set of attribute
 * names: XmlReader/XmlWriter and XElement. FreezeUndoRedoProperty and
 * ReleaseUndoRedoPropertyProperty are called as a pair to turn a run of changes into one undo
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    /// <summary>
    /// Lists the concrete element types so a DataContract serializer can resolve them when a field
    /// is declared as RVDisplayElement.
    /// </summary>
    [KnownType(typeof(RVVideo))]
    [KnownType(typeof(RVDVD))]
    [KnownType(typeof(RVText))]
    [KnownType(typeof(RVImage))]
    [KnownType(typeof(RVHTMLShapeElement))]
    [KnownType(typeof(RVShape))]
    [KnownType(typeof(RVLiveVideo))]
    [KnownType(typeof(RVAudio))]
    [KnownType(typeof(RVBezierPathElement))]
    public abstract class RVDisplayElement : INotifyPropertyChanged, ICloneable, IRVUndoRedoable, IXmlSerializable, IXElementSerializable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invoked from _rendererEntity_Disposed each time the renderer entity's Disposed event
        /// reaches this element, whether or not the link was cleared.
        /// </summary>
        public Action ElementHide;
        #region --Private Properties--

        private TransitionData _transitionInData;
        private TransitionData _transitionOutData;

        private bool _isEnabled = true;
        private bool _isPersistant = true;

        protected Guid _id;
        private string _name;
        private bool _isLocked;
        private bool _isSelected;
        private Guid _rendererEntityID = Guid.Empty;

        private LayerType _layerType = LayerType.Slide;

        private TimeSpan _displayTime;
        private float _delay;

        private IRVDisplaySlide _slide;
        private REDisplayElement _rendererEntity;
        private Guid _parentTemplateID = Guid.Empty;

        private bool isAdded;
        protected Guid _deserializedID;
        /// <summary>
        /// Maps a property name to its value at freeze time. While a name is a key here,
        /// OnPropertyChanged raises no undo event for that property.
        /// </summary>
        private Dictionary<String, Object> _undoFreezePropertiesValueList = new Dictionary<string, object>();

        private event RVUndoRedoPropertyChangedEventHandler undoRedoPropertyChanged;

        /// <summary>
        /// One-shot flag: set by TriggerRenderContentRefresh and cleared by the first
        /// WantsRenderContentsRefresh call that sees it.
        /// </summary>
        protected bool _triggerRenderContentRefresher = false;

        private float _opacity = 1.0f;

        #endregion

        #region --Public Properties--

        public abstract string FriendlyTypeName { get; }
        public abstract RVDisplayElementType Type { get; }

        public abstract void Save();

        public abstract object Clone();

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    var oldvalue = _isSelected;

                    _isSelected = value;
                    // Passes needUndoRedo false, so selection changes never reach undo/redo.
                    // OnPropertyChanged also exempts "IsSelected" from marking the presentation
                    // dirty.
                    OnPropertyChanged("IsSelected", oldvalue, _isSelected, false);
                }
            }
        }

        public int Index { get; set; }



        [DataMember]
        public Guid ID
        {
            get { return _id; }
            set
            {
                if(_id.Equals(value) == false)
                {
                    var oldValue = _id;
                    _id = value;

                    OnPropertyChanged("ID", oldValue, _id, true);
                }
            }
        }

        public Guid DeserializedID
        {
            get { return _deserializedID; }
            set
            {
                if (_deserializedID.Equals(value) == false)
                {
                    var oldValue = _deserializedID;
                    _deserializedID = value;

                    OnPropertyChanged("DeserializedID", oldValue, _deserializedID, true);
                }
            }
        }

        public IntPtr MemoryID
        {
            // Built from the ID's hash code widened to pointer size, so the value changes whenever
            // ID changes.
            get { return (IntPtr)ID.GetHashCode(); }
        }

        [DataMember]
        public float Opacity
        {
            get { return _opacity; }
            set
            {
                // Clamps before comparing. For example, 1.5 becomes 1 and -0.2 becomes 0, so
                // setting 2 while the value is already 1 raises no change.
                float v = Math.Max(0, Math.Min(1, value));
                if (_opacity != v)
                {
                    var oldValue = _opacity;
                    _opacity = v;

                    OnPropertyChanged("Opacity", oldValue, v, true);
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null current name always counts as a change, so assigning null over null still
                // raises an event with both values null.
                if (_name == null || _name.Equals(value) == false)
                {
                    var oldValue = _name;
                    _name = value;

                    OnPropertyChanged("Name", oldValue, _name, true);
                }
            }
        }

        [DataMember]
        public bool Locked
        {
            get { return _isLocked; }
            set
            {
                if (_isLocked != value)
                {
                    var oldValue = _isLocked;
                    _isLocked = value;

                    OnPropertyChanged("Locked", oldValue, _isLocked, true);
                }
            }
        }

        [DataMember]
        public bool Enabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled != value)
                {
                    var oldValue = _isEnabled;
                    _isEnabled = value;

                    OnPropertyChanged("Enabled", oldValue, _isEnabled, true);
                }
            }
        }
        [DataMember]
        public bool Persistent
        {
            get { return _isPersistant; }
            set
            {
                if (_isPersistant != value)
                {
                    var oldValue = _isPersistant;
                    _isPersistant = value;

                    OnPropertyChanged("Persistent", oldValue, _isPersistant, true);
                }
            }
        }
        [DataMember]
        public float Delay
        {
            get { return _delay; }
            set
            {
                if (_delay != value)
                {
                    var oldValue = _delay;
                    _delay = value;

                    OnPropertyChanged("Delay", oldValue, _delay, true);
                }
            }
        }

        public TimeSpan DisplayTime
        {
            get { return _displayTime; }
            set
            {
                if (_displayTime != value)
                {
                    var oldValue = _displayTime;
                    _displayTime = value;

                    OnPropertyChanged("DisplayTime", oldValue, _displayTime, true);
                }
            }
        }

        public virtual IRVDisplaySlide Slide
        {
            get { return _slide; }
            set
            {
                if (_slide != value)
                {
                    var oldValue = _slide;
                    _slide = value;

                    // Passes needUndoRedo false, so reassigning the slide is not recorded for
                    // undo.
                    OnPropertyChanged("Slide", oldValue, _slide, false);
                }
            }
        }

        [DataMember]
        public LayerType TargetLayer
        {
            get { return _layerType; }
            set
            {
                if (_layerType != value)
                {
                    var oldValue = _layerType;
                    _layerType = value;

                    OnPropertyChanged("TargetLayer", oldValue, _layerType, true);
                }
            }
        }

        [DataMember]
        public Guid ParentTemplateID
        {
            get { return _parentTemplateID; }
            set
            {
                // Unlike the other setters, this raises no notification, undo event or dirty flag.
                _parentTemplateID = value;
            }
        }

        internal virtual REDisplayElement RendererEntity
        {
            get { return _rendererEntity; }
            set
            {
                // Reassigning the same entity does nothing. A null value clears the link without
                // raising any event.
                if (_rendererEntity == null || !_rendererEntity.Equals(value))
                {
                    _rendererEntity = value;

                    if (value != null)
                    {
                        // Gives the renderer entity a back-reference to this element and
                        // subscribes to its disposal so the link can be dropped.
                        _rendererEntity.ParentProElement = this;
                        _rendererEntity.Disposed += _rendererEntity_Disposed;

                        // Uses the name-only overload, so no undo event is raised.
                        // OnPropertyChanged also neither marks the presentation dirty nor
                        // refreshes for "RendererEntity".
                        OnPropertyChanged("RendererEntity");
                    }
                }
            }
        }

        internal IntPtr SSTexturePtr { get; set; }
        internal int SSTextureWidth { get; set; }
        internal int SSTextureHeight { get; set; }

        internal Guid RendererEntityID
        {
            get { return _rendererEntityID; }
            set
            {
                if (_rendererEntityID != value)
                {
                    _rendererEntityID = value;

                    // Reports under "RendererEntity" rather than "RendererEntityID", so it takes
                    // the same path: no dirty flag, no refresh, no undo.
                    OnPropertyChanged("RendererEntity");
                }
            }
        }

        /// <summary>
        /// Compares the sender with the current entity first, so the disposal of an entity that was
        /// already replaced leaves the current link intact.
        /// </summary>
        void _rendererEntity_Disposed(object sender, EventArgs e)
        {
            REDisplayElement entity = sender as REDisplayElement; 
            if(entity != null && RendererEntity != null && RendererEntity.Equals(entity))
            {
                // Goes through the setter, which stores null without raising PropertyChanged.
                RendererEntity = null;
            }
            if(ElementHide != null)
            {
                ElementHide();
            }
        }

        public virtual bool IsAdded
        {
            get
            {
                return isAdded;
            }
            set
            {
                // Besides registering with or unregistering from the undo manager, this flag gates
                // every undo event in OnPropertyChanged. Until it is true, property changes are
                // never recorded.
                if (isAdded != value)
                {
                    isAdded = value;
                    if (isAdded)
                    {
                        RVUndoRedoManager.Register(this);
                    }
                    else
                    {
                        RVUndoRedoManager.Unregister(this);
                    }

                    OnPropertyChanged("IsAdded");
                }
            }
        }

        public TransitionData TransitionInData
        {
            get
            {
                // Created lazily, so the getter never returns null. The change handler is attached
                // once, when the object is created.
                if (_transitionInData == null)
                {
                    _transitionInData = new TransitionData();
                    _transitionInData.PropertyChanged += Transition_PropertyChanged;
                }
                return _transitionInData;
            }

            set
            {
                // Detaches from the old transition before attaching to the new one, so edits to a
                // discarded transition stop dirtying the presentation. The value must not be null,
                // because it is subscribed to directly.
                var oldValue = _transitionInData;
                if (oldValue != null)
                    oldValue.PropertyChanged -= Transition_PropertyChanged;

                _transitionInData = value;

                _transitionInData.PropertyChanged += Transition_PropertyChanged;

                OnPropertyChanged("TransitionInData", oldValue, value, true);
            }
        }

        public TransitionData TransitionOutData
        {
            get
            {
                if (_transitionOutData == null)
                {
                    _transitionOutData = new TransitionData();
                    _transitionOutData.PropertyChanged += Transition_PropertyChanged;
                }
                return _transitionOutData;
            }
            set
            {
                var oldValue = _transitionOutData;
                if (oldValue != null)
                    oldValue.PropertyChanged -= Transition_PropertyChanged;

                _transitionOutData = value;

                _transitionOutData.PropertyChanged += Transition_PropertyChanged;

                OnPropertyChanged("TransitionOutData", oldValue, value, true);
            }
        }

        public virtual string FilePath { get; set; }

        /// <summary>
        /// Ignores "GroupIndex" and "OrderIndex" changes. Any other transition change tells the
        /// slide and marks the presentation dirty, but only when the element is on a slide.
        /// </summary>
        void Transition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "GroupIndex":
                case "OrderIndex":
                    break;
                default:
                    if (Slide != null)
                    {
                        Slide.NotifyElementTransitionDataUpdated();

                        if (Slide.Presentation != null)
                        {
                            Slide.Presentation.IsDirty = true;
                        }
                    }
                    break;
            }
        }

        #endregion

        #region --Constructor--
        public RVDisplayElement()
        {
        }

        #endregion

        #region --Public Methods--

        public virtual void CleanupRendering() { }

        public virtual void UpdateDynamic() { }

        public void TriggerRenderContentRefresh() { _triggerRenderContentRefresher = true; }
        /// <summary>
        /// Consume-once check. After one TriggerRenderContentRefresh, the next call returns true
        /// and later calls return false until another trigger.
        /// </summary>
        public virtual bool WantsRenderContentsRefresh()
        {
            if (_triggerRenderContentRefresher)
            {
                _triggerRenderContentRefresher = false;
                return true;
            }
            return false;
        }
        public virtual void PrepareContentsForRendering()
        {
        }
        public virtual RVOutputTextureBuffer RenderContentsForSlideSize(System.Drawing.Size size)
        {
            return null;
        }

        internal virtual void SetParentResolution(Int32 width, Int32 height) { }
        internal virtual void SetParentResolutionWithScale(Int32 width, Int32 height) { }

        public virtual void Refresh() { }

        /// <summary>
        /// Looks the property up by name on the runtime type, and an unknown name is ignored. Only
        /// the first freeze stores a value, so freezing twice keeps the value from before the first
        /// freeze.
        /// </summary>
        public void FreezeUndoRedoProperty(string propertyName)
        {
            System.Reflection.PropertyInfo pi = this.GetType().GetProperty(propertyName);
            if (pi != null && _undoFreezePropertiesValueList != null && !_undoFreezePropertiesValueList.ContainsKey(propertyName))
            {
                _undoFreezePropertiesValueList[propertyName] = pi.GetValue(this, null);
            }
        }

        /// <summary>
        /// Removes the frozen value before calling OnPropertyChanged, so the freeze no longer
        /// blocks this change. For example, freezing Opacity at 0.5 and then setting 0.6, 0.7 and
        /// 0.8 gives one undo event from 0.5 to 0.8 on release.
        /// </summary>
        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
            System.Reflection.PropertyInfo pi = this.GetType().GetProperty(propertyName);
            if (pi != null)
            {
                Object oldValue = null;

                if (_undoFreezePropertiesValueList == null)
                    _undoFreezePropertiesValueList = new Dictionary<string, object>();

                if (_undoFreezePropertiesValueList.ContainsKey(propertyName))
                {
                    oldValue = _undoFreezePropertiesValueList[propertyName];
                    _undoFreezePropertiesValueList.Remove(propertyName);
                }

                Object newValue = pi.GetValue(this, null);

                // Nothing is raised when the property was never frozen, when the frozen value was
                // null, or when the final value equals the frozen one.
                if (oldValue != null && !oldValue.Equals(newValue))
                {
                    OnPropertyChanged(propertyName, oldValue, newValue, true);
                    //Do not need to force refresh if property value is not changed
                }
            }
        }
        public virtual XElement GetTextStreamXElement()
        {
            return null;
        }
        #endregion

        #region --Private Methods--

        /// <summary>
        /// Convenience overload that always asks for a slide refresh.
        /// </summary>
        protected void OnPropertyChanged(String propertyName, Object oldValue, Object newValue, Boolean needUndoRedo = true)
        {
            OnPropertyChanged(propertyName, oldValue, newValue, needUndoRedo, true);
        }

        /// <summary>
        /// Name-only overload: passes null for both values and never requests undo.
        /// </summary>
        protected void OnPropertyChanged(String propertyName)
        {
            OnPropertyChanged(propertyName, false);
        }

        protected void OnPropertyChanged(String propertyName, Boolean needUndoRedo)
        {
            OnPropertyChanged(propertyName, null, null, needUndoRedo);
        }
        /// <summary>
        /// Central change path. The dirty flag and the refresh run only inside the block that
        /// requires at least one PropertyChanged subscriber. With no subscribers, only the undo
        /// step can run.
        /// </summary>
        protected void OnPropertyChanged(String propertyName, Object oldValue, Object newValue, Boolean needUndoRedo, Boolean needsRefresh)
        {
            PropertyChangedEventHandler propertychanged = PropertyChanged;
            if (propertychanged != null)
            {
                RVDisplaySlide slide = Slide as RVDisplaySlide;
                // When the slide is an RVDisplaySlide with EnableRefresh off, the PropertyChanged
                // event is suppressed, but dirty marking and refresh below still run.
                if (slide == null || slide.EnableRefresh)
                    propertychanged(this, new PropertyChangedEventArgs(propertyName));
                
                if (Slide != null && Slide.Presentation != null)
                {
                    // Renderer link changes cancel the refresh. View-only properties such as
                    // selection, thumbnail and editing state skip the dirty flag. Every other name
                    // marks the presentation dirty.
                    switch (propertyName)
                    {
                        case "RendererEntity":
                        case "RendererEntityID":
                            needsRefresh = false;
                            break;
                        case "Thumbnail":
                        case "IsInEditingMode":
                        case "Document":
                        case "FormattedText":
                        case "IsSelected":
                            break;
                        default:
                            Slide.Presentation.IsDirty = true;
                            break;
                    }

                    if (needsRefresh)
                    {
                        RVDisplaySlide currentslide = Slide as RVDisplaySlide;
                        currentslide.Refresh();
                    }
                }
            }

            // An undo event needs all four conditions: undo was requested, the element is added,
            // the property is not frozen, and someone listens.
            if (needUndoRedo && isAdded)
            {
                if (!_undoFreezePropertiesValueList.ContainsKey(propertyName) && undoRedoPropertyChanged != null)
                {
                    RVUndoRedoPropertyChangedEventArg eventArg = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                    undoRedoPropertyChanged(this, eventArg);
                }
            }
        }

        public virtual void PostLoadProcessing()
        {
            // Replaces the freeze map after loading, so any snapshots taken before or during the
            // load are dropped.
            _undoFreezePropertiesValueList = new Dictionary<string, object>();
        }

        /// <summary>
        /// The base type never reports equality, so subclasses must override this to compare
        /// content.
        /// </summary>
        public virtual Boolean IsEqualWith(RVDisplayElement firstObject)
        {
            return false;
        }
        #endregion Private methods

        #region Implement IRVUndoRedoable

        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged
        {
            add
            {
                // Stores subscribers in the private delegate field, which OnPropertyChanged
                // invokes directly.
                undoRedoPropertyChanged = (RVUndoRedoPropertyChangedEventHandler)System.Delegate.Combine(undoRedoPropertyChanged, value);
            }
            remove
            {
                undoRedoPropertyChanged = (RVUndoRedoPropertyChangedEventHandler)System.Delegate.Remove(undoRedoPropertyChanged, value);
            }
        }

        private event RVCollectionChangedEventHandler undoCollectionChanged;
        public event RVCollectionChangedEventHandler UndoCollectionChanged
        {
            add
            {
                undoCollectionChanged = (RVCollectionChangedEventHandler)System.Delegate.Combine(undoCollectionChanged, value);
            }
            remove
            {
                undoCollectionChanged = (RVCollectionChangedEventHandler)System.Delegate.Remove(undoCollectionChanged, value);
            }
        }
	    #endregion

        #region --IXmlSerializable Implmentation--

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Attributes are read before ReadStartElement, because they are only available while the
        /// reader sits on the start tag. An empty element has no end tag, so child and end-tag
        /// reading is skipped for it.
        /// </summary>
        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            ReadXmlAttributes(reader);

            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (!empty)
            {
                ReadXmlElements(reader);

                if (!reader.IsEmptyElement)
                    reader.ReadEndElement();
            }
        }

        protected virtual void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            // Only delay, name, lock state and the template flag come from the input. Persistent,
            // Enabled and TargetLayer are forced, and a fresh ID is generated, so every load
            // yields a distinct identity.
            Delay = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("displayDelay"));
            Name = reader.GetAttribute("displayName");
            Locked = RVSerializerHelper.DeserializeBool(reader.GetAttribute("locked"));
            Persistent = true;   //To shuts up compatible check by always deserializing the exported objects as Persistant states.
            // A true "fromTemplate" gives a fixed non-empty Guid, which is enough for
            // WriteXmlAttributes to write the flag back as true, since it only tests against
            // Guid.Empty.
            ParentTemplateID = RVSerializerHelper.DeserializeBool(reader.GetAttribute("fromTemplate")) ? new Guid("11111111-1111-1111-1111-111111111111") : Guid.Empty;
            Enabled = true;
            ID = Guid.NewGuid();
            TargetLayer = LayerType.Slide;
        }

        protected virtual void ReadXmlElements(System.Xml.XmlReader reader)
        {

        }

        /// <summary>
        /// Counts from the end of the slide's element list. For example, with 5 elements the first
        /// gets index 4 and the last gets 0. Without a slide or element list it returns 0.
        /// </summary>
        protected virtual int GetIndex()
        {
            int index = 0;
            if (Slide != null && Slide.DisplayElements != null)
            {
                index = Slide.DisplayElements.Count() - Slide.DisplayElements.IndexOf(this) - 1;
            }
            return index;
        }

        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            // The index is computed before any output is written. Subclasses extend the three
            // virtual steps, whose order fixes the layout: attributes, then the index attribute,
            // then child elements.
            int index = GetIndex();
            WriteXmlAttributes(writer);
            WriteXmlIndexAttribute(writer, index);
            WriteXmlElements(writer);
        }

        /// <summary>
        /// Writes the same output but takes the index from the caller instead of computing it from
        /// the slide.
        /// </summary>
        public virtual void WriteXml(System.Xml.XmlWriter writer, int index)
        {
            WriteXmlAttributes(writer);
            WriteXmlIndexAttribute(writer, index);
            WriteXmlElements(writer);
        }

        protected virtual void WriteXmlAttributes(System.Xml.XmlWriter writer)
        {
            writer.WriteAttributeString("displayDelay", RVSerializerHelper.Serialize(Delay));
            writer.WriteAttributeString("locked", RVSerializerHelper.Serialize(Locked));
            writer.WriteAttributeString("persistent", RVSerializerHelper.Default("persistent", "0"));
            // "typeID" is always written as "0".
            writer.WriteAttributeString("typeID", "0");
            writer.WriteAttributeString("fromTemplate", RVSerializerHelper.Serialize(ParentTemplateID != Guid.Empty));
        }

        protected virtual void WriteXmlIndexAttribute(System.Xml.XmlWriter writer, int index)
        {
            writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
        }

        protected virtual void WriteXmlElements(System.Xml.XmlWriter writer)
        {

        }

        #endregion

        #region IXElementSerializable Members

        public virtual string GetXElementName()
        {
            return "RVDisplayElement";
        }

        /// <summary>
        /// Unlike WriteXmlAttributes, this form also writes name, UUID, opacity and source path. It
        /// does not write the array index.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());
            node.SetAttributeValue("displayName", Name);
            node.SetAttributeValue("UUID", ID);
            node.SetAttributeValue("typeID", "0"); 
            node.SetAttributeValue("displayDelay", RVSerializerHelper.Serialize(Delay));
            node.SetAttributeValue("locked", RVSerializerHelper.Serialize(Locked));
            node.SetAttributeValue("persistent", RVSerializerHelper.Default("persistent", "0"));
            node.SetAttributeValue("fromTemplate", RVSerializerHelper.Serialize(ParentTemplateID != Guid.Empty));
            node.SetAttributeValue("opacity", RVSerializerHelper.Serialize(_opacity));
            node.SetAttributeValue("source", RVSerializerHelper.SerializeFilePath(FilePath));

            WriteTransitionInData(mode, node);
            WriteTransitionOutData(mode, node);

            return node;
        }

        void WriteTransitionInData(RVSerializerMode mode, XElement node)
        {
            // Reading TransitionInData creates a default transition when none exists. A transition
            // is written only when its type is not None.
            if (TransitionInData.TransitionType != EffectType.None)
            {
                XElement transition = TransitionInData.WriteXElement(mode);
                transition.SetElementIvarName("transitionInObject");
                node.Add(transition);
            }
        }

        void WriteTransitionOutData(RVSerializerMode mode, XElement node)
        {
            if (TransitionOutData.TransitionType != EffectType.None)
            {
                XElement transition = TransitionOutData.WriteXElement(mode);
                transition.SetElementIvarName("transitionOutObject");
                node.Add(transition);
            }
        }

        /// <summary>
        /// ID is always regenerated, and the stored UUID is kept separately in DeserializedID. A
        /// missing opacity defaults to "1.0", and the Opacity setter clamps whatever is read to the
        /// range 0 to 1.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            Name = node.Attribute("displayName","");
            Delay = RVSerializerHelper.DeserializeFloat(node.Attribute("displayDelay", ""));
            Locked = RVSerializerHelper.DeserializeBool(node.Attribute("locked", ""));
            Persistent = true;   //To shuts up compatible check by always deserializing the exported objects as Persistant states.
            ParentTemplateID = RVSerializerHelper.DeserializeBool(node.Attribute("fromTemplate", "")) ? new Guid("11111111-1111-1111-1111-111111111111") : Guid.Empty;
            Enabled = true;
            ID = Guid.NewGuid();
            DeserializedID = RVSerializerHelper.DeserializeGuid(node.Attribute("UUID", ""));
            TargetLayer = LayerType.Slide;
            Opacity = RVSerializerHelper.DeserializeFloat(node.Attribute("opacity", "1.0"));
            FilePath = RVSerializerHelper.DeserializeFilePath(node.Attribute("source", ""));

            ReadTransitionInData(si, node);
            ReadTransitionOutData(si, node);
        }

        void ReadTransitionInData(RVSerializerInfo si, XElement node)
        {
            // When no matching child element is found, the transition keeps its current or lazily
            // created default data.
            XElement trans = node.ElementByIvarName("transitionInObject", "RVTransition");
            if (trans != null)
            {
                TransitionInData.ReadXElement(si, trans);
            }
        }

        void ReadTransitionOutData(RVSerializerInfo si, XElement node)
        {
            // Same lookup as for the in-transition, but under "transitionOutObject". A missing
            // element leaves TransitionOutData untouched.
            XElement trans = node.ElementByIvarName("transitionOutObject", "RVTransition");
            if (trans != null)
            {
                TransitionOutData.ReadXElement(si, trans);
            }
        }
        #endregion
    }

}
