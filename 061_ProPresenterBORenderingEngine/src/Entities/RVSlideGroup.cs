/*
 * Holds an ordered list of display slides under a coloured label and a Guid, keeping each slide's
 * Presentation, ParentGroup and group-anchor flag in step as slides are added, inserted, moved or
 * removed. Every mutation goes through the private observable backing store. Its change events
 * remove the group from its presentation once a removal empties it, and they forward undo records
 * when the group is added. The IsAdded flag registers the group with RVUndoRedoManager and is
 * pushed down to every slide. The group also reads and writes itself through XmlReader/XmlWriter,
 * and it can freeze properties so that their changes are not forwarded to the undo listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

using System.Xml.Serialization;
using System.Xml.Schema;

using System.Windows.Media;

using ProPresenter.BO.Common;
using ProPresenter.Common.WpfHelpers;
using System.ComponentModel;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Common;
using System.Reflection;
using System.Xml.Linq;
using System.Windows;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using Ionic.Zip;
using ProPresenter.Common.Serializer;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [XmlRoot(ElementName = "RVSlideGroup")]
    public partial class RVSlideGroup : ObservableObject, IXmlSerializable, IRVUndoRedoable, IXElementSerializable
    {
        /// <summary>
        /// Mutable backing store behind the read-only Slides view; both of its change events are
        /// wired in the constructor.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _slides;

        /// <summary>
        /// Backing delegate for UndoRedoPropertyChanged, invoked directly by OnPropertyChanged.
        /// </summary>
        private RVUndoRedoPropertyChangedEventHandler _UndoRedoPropertyChanged;

        private RVColoredLabel _label;

        public Guid ID { get; private set; }

        private bool _isAdded;

        private IRVPresentation _ParentPresentation;

        /// <summary>
        /// Maps each frozen property name to the value it had when first frozen. A "Slides" key
        /// suppresses the undo collection notifications in
        /// _slidesBackingStore_ObservableCollectionChanged.
        /// </summary>
        private Dictionary<string, object> _undoFreezePropertiesValueList = new Dictionary<string, object>();

        public IRVPresentation ParentPresentation
        {
            get
            {
                return _ParentPresentation;
            }
            internal set
            {
                // The change is raised, with undo recording requested, only when the reference
                // actually changes.
                if (value != _ParentPresentation)
                {
                    IRVPresentation oldValue = _ParentPresentation;
                    _ParentPresentation = value;
                    OnPropertyChanged("ParentPresentation", (object)oldValue, (object)value, true);
                }
            }
        }

        private RVCollectionChangedEventHandler _UndoCollectionChanged;

        public RVColoredLabel Label
        {
            get
            {
                return _label;
            }

            // There is no equality check, so assigning the same instance again still re-subscribes
            // it, marks the presentation dirty and raises an undo-recordable change.
            set
            {
                RVColoredLabel oldValue = this.Label;
                if (this.Label != null)
                {
                    // The handler is detached before the swap, so edits to a label this group no
                    // longer uses stop marking this group's presentation dirty.
                    this.Label.PropertyChanged -= new PropertyChangedEventHandler(Label_PropertyChanged);

                    this.Label.IsAdded = false;
                }

                _label = value;

                if (this.Label != null)
                {
                    this.Label.PropertyChanged += new PropertyChangedEventHandler(Label_PropertyChanged);
                    this.Label.IsAdded = true;
                }

                if (this.ParentPresentation != null)
                {
                    ParentPresentation.IsDirty = true;
                }

                OnPropertyChanged("Label", oldValue, value, true);
            }
        }

        public ReadOnlyObservableCollection<IRVDisplaySlide> Slides { get; private set; }

        public bool IsAdded
        {
            get
            {
                return _isAdded;
            }
            set
            {
                // Registration and propagation below run on every assignment, even when the value
                // has not changed.
                if (!value.Equals(_isAdded))
                {
                    _isAdded = value;
                }

                if (_isAdded)
                {
                    RVUndoRedoManager.Register(this);
                }
                else
                {
                    RVUndoRedoManager.Unregister(this);
                }

                // propagate down the hierarchy
                foreach (IRVDisplaySlide slide in _slides)
                {
                    // Slides follow the group's own added state.
                    slide.IsAdded = _isAdded;
                }
            }
        }

        public int Index { get; set; }

        public RVSlideGroup()
        {
            ID = Guid.NewGuid();

            // At this point _isAdded is still false, so OnPropertyChanged skips the undo event,
            // whose delegate cannot have subscribers yet.
            Label = GetDefaultLabel();

            _slides = new RVObservableCollection<IRVDisplaySlide>();
            // Structural handler: it deletes the group from its presentation when a removal leaves
            // it empty.
            _slides.CollectionChanged += new NotifyCollectionChangedEventHandler(_slidesBackingStore_CollectionChanged);
            // Undo handler: it turns slide changes into undo collection records.
            _slides.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(_slidesBackingStore_ObservableCollectionChanged);

            Slides = new ReadOnlyObservableCollection<IRVDisplaySlide>(_slides);
        }

        /// <summary>
        /// Only a Remove action that leaves no slides triggers the removal. A Reset, for instance,
        /// leaves the empty group in place, and removing the last slide of a group without a parent
        /// does nothing here.
        /// </summary>
        private void _slidesBackingStore_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove && _slides.Count == 0)
            {
                if (ParentPresentation != null)
                {
                    ParentPresentation.RemoveSlideGroup(this);
                }
            }
        }

        private void _slidesBackingStore_ObservableCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Nothing is recorded and slide IsAdded is not updated while the group itself is not
            // added, for example during loading.
            if (_isAdded)
            {
                List<int> oldSlideIndexes = null;
                List<int> newSlideIndexes = null;

                IList slidesAffected = null;
                IList slidesPlacedAtIndex = null;

                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    slidesAffected = e.NewItems;

                    foreach (RVDisplaySlide slide in e.NewItems)
                    {
                        // Added slides inherit the group's state (true here), and removed slides
                        // are switched off below.
                        slide.IsAdded = this.IsAdded;
                    }
                }

                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    slidesAffected = e.OldItems;

                    foreach (RVDisplaySlide slide in e.OldItems)
                    {
                        slide.IsAdded = false;
                    }
                }

                // For a Move, the old items are also the affected slides, and the new items supply
                // the target positions.
                if (e.Action == NotifyCollectionChangedAction.Move)
                {
                    slidesAffected = e.OldItems;
                    slidesPlacedAtIndex = e.NewItems;
                }

                if (slidesAffected != null)
                {
                    oldSlideIndexes = new List<int>();

                    foreach (RVDisplaySlide slide in slidesAffected)
                    {
                        // Slide numbers are one-based, so one is subtracted; a slide whose
                        // LastSlideIndex was 3 is reported at zero-based index 2.
                        oldSlideIndexes.Add(slide.LastSlideIndex - 1);
                    }
                }

                if (slidesPlacedAtIndex != null)
                {
                    newSlideIndexes = new List<int>();

                    foreach (RVDisplaySlide slide in slidesPlacedAtIndex)
                    {
                        // Target positions come from SlideNumber after the move, again converted
                        // to zero-based, so slide number 1 yields index 0.
                        newSlideIndexes.Add(slide.SlideNumber - 1);
                    }
                }

                // The undo record is raised only when someone listens, the action is not Reset,
                // and the Slides property is not frozen.
                if (_UndoCollectionChanged != null &&
                    e.Action != NotifyCollectionChangedAction.Reset &&
                    !_undoFreezePropertiesValueList.ContainsKey("Slides"))
                {
                    _UndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, oldSlideIndexes, newSlideIndexes, typeof(IRVDisplaySlide)));
                }
            }
        }

        public static RVColoredLabel GetDefaultLabel()
        {
            // A default label has empty text and a transparent colour, meaning no group colour.
            return new RVColoredLabel(string.Empty, Colors.Transparent);
        }

        public void SetLabel(string label)
        {
            // Looks up a preference group label by exact text; if several share the text, the
            // first one is used.
            var presetLabel = RVPreferences.GetInstance().Labels.GroupLabels.Where(groupLabel => groupLabel.Label == label).FirstOrDefault();

            RVColoredLabel newLabel;
            if (presetLabel != null)
            {
                // The preset is passed through CloneProObject instead of being assigned itself, so
                // the group holds the returned object rather than the preference entry.
                newLabel = RVSerializer<RVColoredLabel>.CloneProObject(presetLabel);
            }
            else
            {
                // specified label not found, create a new one with a transparent (no) color
                newLabel = new RVColoredLabel(label, Colors.Transparent);
            }

            Label = newLabel;
        }

        public void AddSlide(IRVDisplaySlide slideToAdd, bool isUndoable = true)
        {
            // A null slide is ignored, and no undo record is opened for it.
            if (slideToAdd != null)
            {
                if (isUndoable)
                {
                    RVUndoRedoManager.StartNestedActionRecord("AddSlide");
                }

                // The slide is added before its Presentation and ParentGroup are set, so
                // collection handlers see it before it knows its group. Presentation becomes null
                // when the parent is not an RVPresentation.
                _slides.Add(slideToAdd);
                slideToAdd.Presentation = ParentPresentation as RVPresentation;
                slideToAdd.ParentGroup = this;
                UpdateIsGroupAnchorFlag();

                if (isUndoable)
                {
                    RVUndoRedoManager.StopNestedActionRecord("AddSlide");
                }
            }
        }

        /// <summary>
        /// insert dropped shapes slide to the group 
        /// </summary>
        public void InsertSlide(IRVDisplaySlide slideObject, IRVDisplaySlide afterSlide)
        {
            RVUndoRedoManager.StartNestedActionRecord("InsertSlide");
            // Worked cases with slides [A,B,C]: after B gives IndexOf 1, plus 1, so index 2,
            // between B and C. An afterSlide that is not in the list gives -1 plus 1, which is 0,
            // so the slide goes to the end at index 3. A null afterSlide inserts at the front.
            int index = _slides.Count;

            if (afterSlide != null)
            {

                index = _slides.IndexOf(afterSlide);
                index++;
                //if added to the first position..it needs to be adjusted
                if (index <= 0)
                {
                    index = _slides.Count;
                }
            }
            else
            {
                index = 0;
            }

            // The undo record is opened and closed even when slideObject is null, in which case
            // nothing is inserted.
            if (slideObject != null)
            {
                _slides.Insert( index, slideObject);
                slideObject.Presentation = ParentPresentation as RVPresentation;
                slideObject.ParentGroup = this;
                UpdateIsGroupAnchorFlag();
            }
            RVUndoRedoManager.StopNestedActionRecord("InsertSlide");

        }

        /// <summary>
        /// insert dropped shapes slide to the group 
        /// </summary>
        public void InsertPropsMasksSlide(IRVDisplaySlide sourceSlide, IRVDisplaySlide leftSlide, IRVDisplaySlide rightSlide)
        {
            RVUndoRedoManager.StartNestedActionRecord("InsertSlide");
            // The neighbours choose the position. With both present, the slide goes right after
            // leftSlide. With only leftSlide, it goes to the end. With only rightSlide, it goes to
            // the front. With neither, an ArgumentException is thrown. For [A,B,C] with left B and
            // right C, the index is 2.
            int index = 0;
            if (leftSlide != null && rightSlide != null)
            {
                index = _slides.IndexOf(leftSlide) + 1;
            }
            else if (leftSlide != null && rightSlide == null)
            {
                index = _slides.Count;
            }
            else if (leftSlide == null && rightSlide != null)
            {
                index = 0;
            }
            else
            {
                throw new ArgumentException("Invalid slide insertion attempted");
            }

            if (sourceSlide != null)
            {
                _slides.Insert(index, sourceSlide);
                sourceSlide.Presentation = ParentPresentation as RVPresentation;
                sourceSlide.ParentGroup = this;
                UpdateIsGroupAnchorFlag();
            }
            RVUndoRedoManager.StopNestedActionRecord("InsertSlide");

        }

        public virtual void InsertSlide(int index, IRVDisplaySlide slideObject)
        {
            RVUndoRedoManager.StartNestedActionRecord("InsertSlide");
            // Valid indexes run from 0 to Count inclusive, where Count appends. Out-of-range
            // indexes or a null slide are silently ignored.
            if (index >= 0 && index <= _slides.Count && slideObject != null)
            {
                // Unlike AddSlide, parent links are set before the insert, so the collection
                // events already see the slide's group.
                slideObject.Presentation = ParentPresentation as RVPresentation;
                slideObject.ParentGroup = this;
                _slides.Insert(index, slideObject);
                UpdateIsGroupAnchorFlag();
            }
            RVUndoRedoManager.StopNestedActionRecord("InsertSlide");
        }

        /// <summary>
        /// Exactly one slide, the first, ends up with IsGroupAnchor true. The flags change inside
        /// their own nested undo record within the caller's record.
        /// </summary>
        private void UpdateIsGroupAnchorFlag()
        {
            RVUndoRedoManager.StartNestedActionRecord("GroupAnchor");
            foreach (var slide in _slides)
            {
                slide.IsGroupAnchor = false;
            }

            if (_slides.Count > 0)
            {
                _slides[0].IsGroupAnchor = true;
            }
            RVUndoRedoManager.StopNestedActionRecord("GroupAnchor");
        }

        public void RemoveSlideAt(int index)
        {

            // There is no undo wrapper and no anchor update here. Removing the last slide still
            // removes the group through _slidesBackingStore_CollectionChanged.
            _slides.RemoveAt(index);
            
        }

       public void MoveSlide(int oldSlideIndex, int newSlideIndex)
        {
            // Moving to the same index is skipped, so it raises no undo record. The anchor flag is
            // not recomputed after a move.
            if (oldSlideIndex != newSlideIndex)
            {
                this._slides.Move(oldSlideIndex, newSlideIndex);
            }
        }

        /// <summary>
        /// Inserts a range of slides into the group using the citeria
        /// </summary>
        /// <param name="afterSlide"> After this slide is where to instert</param>
        public void InsertRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection)
        {
            RVUndoRedoManager.StartNestedActionRecord("InsertSlideRange");

            // Parent links are assigned on the caller's items before PrepareSlideForInsertion
            // runs; the prepared sequence is what is inserted.
            foreach (var slideObject in collection)
            {
                slideObject.Presentation = ParentPresentation as RVPresentation;
                slideObject.ParentGroup = this;
            }

            IEnumerable<IRVDisplaySlide> preparedSlideObjects = PrepareSlideForInsertion(collection);
            _slides.InsertRange(afterSlide, preparedSlideObjects);

            RVUndoRedoManager.StopNestedActionRecord("InsertSlideRange");
        }

        /// <summary>
        /// Inserts a range of slides indexed at a certain point to the group
        /// </summary>
        /// <param name="index"> At this index is where to instert</param>
        public void InsertRange(int index, IEnumerable<IRVDisplaySlide> collection)
        {
            RVUndoRedoManager.StartNestedActionRecord("InsertSlideRange");

            foreach (var slideObject in collection)
            {
                slideObject.Presentation = ParentPresentation as RVPresentation;
                slideObject.ParentGroup = this;
            }

            IEnumerable<IRVDisplaySlide> preparedSlideObjects = PrepareSlideForInsertion(collection);
            _slides.InsertRange(index, preparedSlideObjects);

            RVUndoRedoManager.StopNestedActionRecord("InsertSlideRange");
        }

        /// <summary>
        /// Extension point for derived groups to transform slides before a range insert; the base
        /// version returns the input unchanged.
        /// </summary>
        protected virtual IEnumerable<IRVDisplaySlide> PrepareSlideForInsertion(IEnumerable<IRVDisplaySlide> collection)
        {
            return collection;
        }

        /// <summary>
        /// Moves a range of slides into the group using the citeria
        /// </summary>
        /// <param name="afterSlide"> After this slide is where to instert</param>
        public void MoveRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection)
        {
            // Delegated directly to the collection, with no undo wrapper or anchor update.
            _slides.MoveRange(afterSlide, collection);
        }

        /// <summary>
        /// Adds a range of slides at end of group 
        /// </summary>
        public void AddSlidesRanges(IEnumerable<IRVDisplaySlide> collection)
        {
            RVUndoRedoManager.StartNestedActionRecord("AddSlideRange");
            // The collection is enumerated twice, once to add and once to link parents, so it
            // should yield the same slides both times.
            _slides.AddRange(collection);
            foreach (var slideObject in collection)
            {
                slideObject.Presentation = ParentPresentation as RVPresentation;
                slideObject.ParentGroup = this;
            }
            UpdateIsGroupAnchorFlag();

            RVUndoRedoManager.StopNestedActionRecord("AddSlideRange");
        }

        public void RemoveSlide(IRVDisplaySlide slideObject)
        {
            // An empty group is left untouched and opens no undo record.
            if (_slides.Count > 0)
            {
                RVUndoRedoManager.StartNestedActionRecord("Remove Slide");

                // The anchor status is captured before removal, because afterwards index 0 holds a
                // different slide. The next slide is then promoted so the group keeps an anchor.
                bool isGroupAnchor = _slides[0].Equals(slideObject);
                _slides.Remove(slideObject);

                if (isGroupAnchor && _slides.Count > 0)
                {
                    _slides[0].IsGroupAnchor = true;
                }

                RVUndoRedoManager.StopNestedActionRecord("Remove Slide");
            }
        }

        public void RemoveSlides(List<IRVDisplaySlide> slidesToRemove)
        {
            RVUndoRedoManager.StartNestedActionRecord("Remove Slide(s)");
            // All removals share one undo record, but the anchor flag is not recomputed here.
            this._slides.RemoveRange(slidesToRemove);
            RVUndoRedoManager.StopNestedActionRecord("Remove Slide(s)");

        }

        /// <summary>
        /// Clear all the slides at once
        /// </summary>
        public void RemoveAllSlides()
        {
            // Clearing bypasses the undo wrappers, and if it raises a Reset the empty-group
            // removal in _slidesBackingStore_CollectionChanged does not fire.
            this._slides.Clear();
        }

        private void Label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An edit inside the label is re-raised as a "Label" change with no old or new value
            // and without undo recording, and the presentation is marked dirty.
            OnPropertyChanged("Label", null, null, false);

            if (this.ParentPresentation != null)
            {
                ParentPresentation.IsDirty = true;
            }
        }

        #region Serialization Methods

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return (null);
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // move to where the action is
            reader.MoveToContent();

            // Attributes are read while the reader still sits on the group's start tag, before
            // ReadStartElement moves past it.
            ReadXmlAttributes(reader);

            // any child nodes?
            bool isEmptyElement = reader.IsEmptyElement;

            // start of node
            reader.ReadStartElement();

            if (!isEmptyElement)
            {
                ReadXmlElements(reader);
                // and the end node
                if (!reader.IsEmptyElement)
                {
                    reader.ReadEndElement();
                }
            }
        }
        

        private void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            String colorString;
            String label;

            label = reader.GetAttribute("name");
            colorString = reader.GetAttribute("color");

            //Set label after color is set.
            Label = RVSerializerHelper.DeserializeLabel(label, colorString);

            String uuidString = reader.GetAttribute("uuid");
            ID = RVSerializerHelper.DeserializeGuid(uuidString);
        }

        private void ReadXmlElements(System.Xml.XmlReader reader)
        {
            ReadSlides(reader);
        }

        private void ReadSlides(System.Xml.XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                // The subtree reader limits slide parsing to the slides element. When it is
                // exhausted, the outer reader is left on that element's end tag, which
                // ReadEndElement consumes below.
                System.Xml.XmlReader slidesReader = reader.ReadSubtree();

                slidesReader.Read();
                slidesReader.Read(); // move to the slides element.

                while (slidesReader.IsStartElement() || slidesReader.Read())
                {
                    IRVDisplaySlide displaySlide = null;

                    bool isWebSlide = RVSerializerHelper.DeserializeBool(slidesReader.GetAttribute("isWebSlide"));
                    
                    bool isPowerPointSlide = RVSerializerHelper.DeserializeBool(slidesReader.GetAttribute("isPowerPointSlide"));

                    // Slide types are chosen in the same order as in ReadXElement: PowerPoint,
                    // then web, then template when the parent is an RVTemplateGroup, then an
                    // ordinary slide.
                    if (isPowerPointSlide)
                    {
                        displaySlide = new RVPowerPointDisplaySlide();
                        (displaySlide as RVPowerPointDisplaySlide).ReadXml(slidesReader);
                    }
                    else if (isWebSlide)
                    {
                        displaySlide = new RVWebSlide();
                        (displaySlide as RVWebSlide).ReadXml(slidesReader);
                    }
                    else if (this.ParentPresentation is RVTemplateGroup)
                    {
                        displaySlide = new RVTemplate();
                        (displaySlide as RVTemplate).ReadXml(slidesReader);
                    }
                    else
                    {
                        displaySlide = RVDisplaySlide.CreateSlide(false);
                        (displaySlide as RVDisplaySlide).ReadXml(slidesReader);
                    }

                    AddSlide(displaySlide);
                }
                reader.ReadEndElement();
            }
            else
            {
                // A self-closing slides element has no end tag, so ReadStartElement alone consumes
                // it.
                reader.ReadStartElement();
            }
        }

        /// <summary>
        /// Write from PCO interface
        /// </summary>
        public virtual void WriteXml(System.Xml.XmlWriter writer, int index)
        {
            writer.WriteStartElement("RVSlideGrouping");
            WriteXmlAttributes(writer);
            WriteXmlIndexAttribute(writer, index);

            writer.WriteStartElement("slides");
            writer.WriteAttributeString("containerClass", "NSMutableArray");

            for (int slideIndex = 0; slideIndex < this.Slides.Count; slideIndex++)
            {
                var slide = this.Slides[slideIndex];
                writer.WriteStartElement("RVDisplaySlide");
                (slide as RVDisplaySlide).WriteXml(writer, slideIndex);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            
            // Closes the RVSlideGrouping element; the previous call closed slides.
            writer.WriteEndElement();
        }

        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RVSlideGrouping");
            WriteXmlAttributes(writer);
            int groupIndex = 0;
            if (ParentPresentation != null)
            {
                // Without a parent the index is 0. A parent whose SlideGroups does not contain
                // this group gives IndexOf's -1.
                groupIndex = ParentPresentation.SlideGroups.IndexOf(this);
            }
            WriteXmlIndexAttribute(writer, groupIndex);

            writer.WriteStartElement("slides");
            writer.WriteAttributeString("containerClass", "NSMutableArray");

            for (int slideIndex = 0; slideIndex < this.Slides.Count; slideIndex++)
            {
                var slide = this.Slides[slideIndex];
                writer.WriteStartElement("RVDisplaySlide");
                (slide as RVDisplaySlide).WriteXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write object attributes when serializing 
        /// </summary>
        protected virtual void WriteXmlAttributes(System.Xml.XmlWriter writer)
        {
            // Attributes are written as name, uuid, then color, and color only when a label
            // exists, matching the rule in WriteXElement.
            if (this.Label != null && this.Label.Label != null)
            {
                writer.WriteAttributeString("name", this.Label.Label);
            }
            else
            {
                writer.WriteAttributeString("name", "");
            }

            writer.WriteAttributeString("uuid", RVSerializerHelper.Serialize(this.ID));
            // Colour is written only when a Label is present.
            if (this.Label != null)
            {
                writer.WriteAttributeString("color", RVSerializerHelper.Serialize(this.Label.LabelColor, true));
            }
        }

        protected virtual void WriteXmlIndexAttribute(System.Xml.XmlWriter writer, int index)
        {
            // The position among sibling groups is written as a serialized integer attribute.
            writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
        }

        #endregion Serialization Methods

        #region IRVUndoRedoable Methods

        /// <summary>
        /// Keeps track of each undoable property, from INotifyPropertyChanged interface
        /// </summary>
        public void FreezeUndoRedoProperty(string propertyName)
        {
            // Reflection finds the public property by name, and unknown names are ignored. Only
            // the first freeze stores a value, so repeated freezes keep the original.
            PropertyInfo property = this.GetType().GetProperty(propertyName);
            if (property != null)
            {
                if (_undoFreezePropertiesValueList == null)
                {
                    _undoFreezePropertiesValueList = new Dictionary<string, object>();
                }
                if (_undoFreezePropertiesValueList != null)
                {
                    if (!_undoFreezePropertiesValueList.ContainsKey(propertyName))
                    {
                        _undoFreezePropertiesValueList[propertyName] =
                            property.GetValue(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Release a property so that it can be undoable again, from INotifyPropertyChanged interface
        /// </summary>
        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
            // Releasing discards the stored value and does not restore it, so unknown or
            // never-frozen names leave the dictionary unchanged.
            PropertyInfo property = this.GetType().GetProperty(propertyName);
            if (property != null)
            {
                if (_undoFreezePropertiesValueList == null)
                {
                    _undoFreezePropertiesValueList = new Dictionary<string, object>();
                }

                if (_undoFreezePropertiesValueList.ContainsKey(propertyName))
                {
                    object oldObj = _undoFreezePropertiesValueList[propertyName];
                    _undoFreezePropertiesValueList.Remove(propertyName);
                }
            }
        }

        /// <summary>
        /// Helper function to raisPropertyChanged for current object, and raise Undoable event as well
        /// </summary>
        public void OnPropertyChanged(string propertyName, object oldValue, object newValue, bool needUndoRedo)
        {
            // Change notification is always raised; the undo event additionally requires
            // needUndoRedo and an added group.
            RaisePropertyChanged(propertyName);

            if (needUndoRedo && _isAdded)
            {
                // The delegate is invoked without a null check, so while the group is added it
                // relies on at least one UndoRedoPropertyChanged subscriber.
                this._UndoRedoPropertyChanged(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName));
            }
        }


        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged
        {
            add
            {
                RVUndoRedoPropertyChangedEventHandler prevHandler;
                RVUndoRedoPropertyChangedEventHandler newHandler;
                // Lock-free update: the accessor reads the current delegate, builds the combined
                // one, and retries if another thread replaced the field in between.
                do
                {
                    prevHandler = this._UndoRedoPropertyChanged;
                    newHandler = (RVUndoRedoPropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _UndoRedoPropertyChanged, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                RVUndoRedoPropertyChangedEventHandler prevHandler;
                RVUndoRedoPropertyChangedEventHandler newHandler;
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                do
                {
                    prevHandler = this._UndoRedoPropertyChanged;
                    newHandler = (RVUndoRedoPropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _UndoRedoPropertyChanged, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion IRVUndoRedoable Methods

        #region IRVUndoRedoable Methods

        public event RVCollectionChangedEventHandler UndoCollectionChanged
        {
            add
            {
                RVCollectionChangedEventHandler prevHandler;
                RVCollectionChangedEventHandler newHandler;
                // Subscribers here receive the slide collection records built in
                // _slidesBackingStore_ObservableCollectionChanged, which raises them only when
                // this delegate is non-null.
                do
                {
                    prevHandler = this._UndoCollectionChanged;
                    newHandler = (RVCollectionChangedEventHandler)Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _UndoCollectionChanged, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                RVCollectionChangedEventHandler prevHandler;
                RVCollectionChangedEventHandler newHandler;
                // Same compare-exchange retry loop as the add accessor, removing the handler
                // instead.
                do
                {
                    prevHandler = this._UndoCollectionChanged;
                    newHandler = (RVCollectionChangedEventHandler)Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _UndoCollectionChanged, newHandler, prevHandler) != prevHandler);
            }
        }

        #endregion IRVUndoRedoable Methods
    }
}
