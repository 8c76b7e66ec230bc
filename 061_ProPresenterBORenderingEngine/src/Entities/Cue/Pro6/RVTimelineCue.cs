/*
 * Models a timeline cue tied to one presentation slide, which owns a collection of highlight
 * sub-cues, each marking one word of that slide's text at a time offset. A slide is attached in
 * one of two ways: through the constructor, or after loading, when ReadXElement has restored
 * SlideNumber and PostLoadProcessing calls InitializeSlide to look the slide up in the parent
 * timeline's document. Highlight cues are persisted with times relative to this cue: WriteXElement
 * writes each one's offset minus this cue's DisplayTimeOffset, and ReadXElement adds it back.
 * Adding or removing a highlight cue raises an undo notification and a deferred
 * LastHighlightCueOffset change, and every property change on this cue is passed on to each
 * highlight cue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Resources;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6
{
    public class RVTimelineCue : RVCue
    {
        /// <summary>
        /// Replaced in Initialize by a new instance that has the collection-changed handler
        /// attached; the HighlightCues getter re-sorts it on every read.
        /// </summary>
        private RVObservableCollection<RVTimelineHighlightCue> _highlightCues = new RVObservableCollection<RVTimelineHighlightCue>();

        private Guid _representedObjectUUID = Guid.Empty;
        private RVObservableCollection<double> _highlightTimes = new RVObservableCollection<double>();
        private IRVDisplaySlide _slide;
        /// <summary>
        /// One-based slide position; the serialized slideIndex attribute holds this value minus
        /// one.
        /// </summary>
        private int _slideNumber;
        private string _timeLineCueDisplayName;

        /// <summary>
        /// Used before ReadXElement; no slide is attached until InitializeSlide runs during
        /// PostLoadProcessing.
        /// </summary>
        public RVTimelineCue()
        {
            Initialize();
            PropertyChanged += RVTimelineCue_PropertyChanged;
        }

        /// <summary>
        /// Fires for any property of this cue, not only offsets, and goes through the HighlightCues
        /// getter, so the list is sorted before each highlight cue is told its actual offset
        /// changed.
        /// </summary>
        private void RVTimelineCue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Rearrange highlight Cues
            if (HighlightCues != null)
            {
                foreach (var highlightCue in HighlightCues)
                {
                    highlightCue.NotifyActualOffsetChange();
                }
            }
        }

        /// <summary>
        /// The slide must be non-null because the Slide setter subscribes to it and reads its
        /// number; the display name is built afterwards so Label already reflects that number.
        /// </summary>
        public RVTimelineCue(IRVDisplaySlide slide)
        {
            Initialize();
            PropertyChanged += RVTimelineCue_PropertyChanged;
            Slide = slide;
            SetTimeLineCueDisplayName();
        }

        /// <summary>
        /// Fills in a name only when none is set; for slide number 3 the result is the caption, a
        /// space, then "3". Assigning TimeLineCueDisplayName also overwrites DisplayName.
        /// </summary>
        private void SetTimeLineCueDisplayName()
        {
            if (string.IsNullOrEmpty(TimeLineCueDisplayName))
            {
                var caption = RVEntitiesResource.CAPTION_SLIDE;
                var strBuilder = new StringBuilder();
                strBuilder.Append(caption);
                strBuilder.Append(" ");
                strBuilder.Append(Label);
                TimeLineCueDisplayName = strBuilder.ToString();
            }
        }

        public virtual IRVDisplaySlide Slide
        {
            get { return _slide; }
            // Subscribes to the slide so renumbering and label changes flow back here;
            // _slideNumber is written directly, so the SlideNumber setter's lookup and
            // notifications are skipped, and the slide's ID becomes RepresentedObjectUUID.
            private set
            {
                _slide = value;
                _slide.PropertyChanged += _slide_PropertyChanged;

                _slideNumber = value.SlideNumber;
                RepresentedObjectUUID = (_slide as IRVSlide).ID;
            }
        }

        public RVObservableCollection<RVTimelineHighlightCue> HighlightCues
        {
            // Sorts in place by DisplayTimeOffset ascending on every read, so positions such as
            // those used by IndexOf in the highlight cue follow time order.
            get
            {
                if (_highlightCues != null)
                {
                    _highlightCues.Sort(cue => cue.DisplayTimeOffset, System.ComponentModel.ListSortDirection.Ascending);
                }
                return _highlightCues;
            }
            // Moves the collection-changed subscription from the old collection to the new one, so
            // only the current collection drives undo notifications.
            private set
            {
                if (_highlightCues != null)
                {
                    _highlightCues.CollectionChanged -= HighlightCues_CollectionChanged;
                }
                _highlightCues = value;
                if (_highlightCues != null)
                {
                    _highlightCues.CollectionChanged += HighlightCues_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Uses SubcueTimeOffset, which is relative to this cue; subcues at 0.5 s and 2 s give 2 s,
        /// and an empty list gives one second.
        /// </summary>
        public TimeSpan LastHighlightCueOffset
        {
            get
            {
                if (HighlightCues != null && HighlightCues.Count > 0)
                {
                    var returnTimeSpan = HighlightCues.Select(hCue => hCue.SubcueTimeOffset).Max();
                    return returnTimeSpan;
                }
                return new TimeSpan(0,0,1);
            }
        }

        public string Label
        {
            get { return SlideNumber.ToString(); }
        }

        public Guid RepresentedObjectUUID
        {
            get { return _representedObjectUUID; }
            set
            {
                if (_representedObjectUUID != value)
                {
                    _representedObjectUUID = value;
                    OnPropertyChanged("RepresentedObjectUUID");
                }
            }
        }

        public int SlideNumber
        {
            get
            {
                var slideNum = _slideNumber;
                if (_slide != null)
                {
                    slideNum = _slideNumber;
                }
                return slideNum;
            }
            // On a change with a parent timeline, re-points _slide to the one-based entry in the
            // document's Slides (value 1 gives Slides[0]), expecting a value within 1..Count; an
            // empty Slides list clears _slide. _slide is assigned without subscribing to it. Both
            // notifications fire even when the value is unchanged.
            private set
            {
                if (_slideNumber != value)
                {
                    _slideNumber = value;
                    if (ParentTimeline != null)
                    {
                        if (ParentTimeline.PresentationDocument.Slides.Count > 0)
                        {
                            _slide = ParentTimeline.PresentationDocument.Slides[value - 1];
                        }
                        else
                        {
                            _slide = null;
                        }
                    }
                }
                OnPropertyChanged("SlideNumber");
                OnPropertyChanged("Label");
            }
        }

        #region ICloneable

        public override object Clone()
        {
            return RVPro6Serializer<RVTimelineCue>.CloneProObject(this);
        }

        #endregion

        #region Serialization

        public override string GetXElementName()
        {
            return "RVTimelineCue";
        }

        /// <summary>
        /// The slide index is written zero-based. Each highlight time is an NSNumber double in
        /// sorted order, relative to this cue: a cue at 10 s with a highlight at 12.5 s writes 2.5.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement element = base.WriteXElement(mode);
            element.SetAttributeValue("representedObjectUUID", RVSerializerHelper.Serialize(RepresentedObjectUUID));
            element.SetAttributeValue("slideIndex", RVSerializerHelper.Serialize(SlideNumber - 1));

            var highlightTimesElement = new XElement("array");
            StringHelper.SetElementIvarName(highlightTimesElement, "highlightTimes");
            foreach (var highlightCue in HighlightCues)
            {
                var timeElement = new XElement("NSNumber");
                timeElement.SetAttributeValue("hint", "double");
                timeElement.SetValue(RVSerializerHelper.Serialize(highlightCue.DisplayTimeOffset.TotalSeconds - DisplayTimeOffset.TotalSeconds));
                highlightTimesElement.Add(timeElement);
            }
            element.Add(highlightTimesElement);
            return element;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);

            // Missing attributes fall back to an empty UUID string and slideIndex "0", which gives
            // SlideNumber 1.
            RepresentedObjectUUID = RVSerializerHelper.DeserializeGuid(StringHelper.Attribute(node, "representedObjectUUID", "", false));
            SlideNumber = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "slideIndex", "0", false)) + 1;

            // Each stored time becomes a highlight cue with word IDs 0, 1, 2… in document order.
            // DisplayTimeOffset is set before the cue has a ParentCue, so its setter skips the
            // relative calculation, which is why SubcueTimeOffset is assigned explicitly.
            var highlightTimesElement = StringHelper.ElementByIvarName(node, "highlightTimes", "array");
            if (highlightTimesElement != null)
            {
                var wordID = 0;
                foreach (var timeElement in highlightTimesElement.Elements())
                {
                    var seconds = RVSerializerHelper.DeserializeDouble(timeElement.Value);
                    var highlightCue = new RVTimelineHighlightCue();
                    highlightCue.DisplayName = DisplayName;
                    highlightCue.DisplayTimeOffset = DisplayTimeOffset.Add(TimeSpan.FromSeconds(seconds));
                    highlightCue.IsActive = true;
                    highlightCue.SlideNumber = SlideNumber;
                    highlightCue.HighlightedWordID = wordID++;
                    highlightCue.SubcueTimeOffset = TimeSpan.FromSeconds(seconds);
                    AddHighlightCue(highlightCue);
                }
            }
        }

        #endregion Serialization

        /// <summary>
        /// Parent links, name and slide number are set before adding, because the add raises
        /// CollectionChanged, which records undo and queues the LastHighlightCueOffset
        /// notification.
        /// </summary>
        public void AddHighlightCue(RVTimelineHighlightCue highlightCueItem)
        {
            highlightCueItem.PropertyChanged += UpdateHighlightCueInfo;
            highlightCueItem.ParentTimeline = ParentTimeline;
            highlightCueItem.ParentCue = this;
            highlightCueItem.DisplayName = this.DisplayName;
            highlightCueItem.SlideNumber = SlideNumber;

            _highlightCues.Add(highlightCueItem);
        }

        /// <summary>
        /// Removal detaches the offset relay but leaves the removed cue's ParentCue pointing here.
        /// </summary>
        public void RemoveHighlightCue(RVTimelineHighlightCue highlightCueItem)
        {
            highlightCueItem.PropertyChanged -= UpdateHighlightCueInfo;
            _highlightCues.Remove(highlightCueItem);
        }

        /// <summary>
        /// Re-raises a highlight cue's DisplayTimeOffset change as this cue's own change, which in
        /// turn runs RVTimelineCue_PropertyChanged over all highlight cues.
        /// </summary>
        private void UpdateHighlightCueInfo(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DisplayTimeOffset")
            {
                OnPropertyChanged("DisplayTimeOffset");
            }
        }

        /// <summary>
        /// Called from the highlight cue's DisplayTimeOffset setter so listeners re-read the
        /// maximum subcue offset.
        /// </summary>
        public void HighlightCuesChanged()
        {
            OnPropertyChanged("LastHighlightCueOffset");
        }

        private void Initialize()
        {
            _highlightCues = new RVObservableCollection<RVTimelineHighlightCue>();
            // Removing before adding keeps the handler attached exactly once.
            _highlightCues.CollectionChanged -= HighlightCues_CollectionChanged;
            _highlightCues.CollectionChanged += HighlightCues_CollectionChanged;
        }

        private void HighlightCues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are reported; other collection actions are ignored.
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove)
            {
                RaiseUndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, null, null, typeof(RVCue)));
                // Queued on the current thread's dispatcher instead of being raised inline, so it
                // fires after the current collection change has completed.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "LastHighlightCueOffset");
            }
        }

        public void InitializeSlide()
        {
            // Resolves the slide only when SlideNumber lies within 1..Slides.Count; otherwise
            // Slide keeps its previous value. Going through the Slide setter adds the subscription
            // and refreshes RepresentedObjectUUID.
            if (ParentTimeline != null && SlideNumber > 0 && SlideNumber <= ParentTimeline.PresentationDocument.Slides.Count)
            {
                Slide = ParentTimeline.PresentationDocument.Slides[SlideNumber - 1];
            }
        }

        public override void PostLoadProcessing()
        {
            // The slide is resolved first, and each highlight cue gets ParentCue before its own
            // PostLoadProcessing, because a highlight cue's Slide falls back to its parent's slide
            // when it looks up its text element.
            InitializeSlide();

            if (_highlightCues != null)
            {
                foreach (var highlightCue in _highlightCues)
                {
                    highlightCue.ParentCue = this;
                    highlightCue.PostLoadProcessing();
                }
            }
            base.PostLoadProcessing();

            // A highlight cue with an empty text ID could not be matched to a text element, so
            // text is assigned by position instead.
            var foundNocueID = HighlightCues != null && HighlightCues.Any(cue => cue.OriginalHighlightedTextID == Guid.Empty);
            if (foundNocueID)
            {
                ProcessPartialCue();
            }
        }

        /// <summary>
        /// Walks highlight cues in time order and hands out words in sequence, moving to the next
        /// text element once the current one's words are used up. Texts of 2 and 3 words map five
        /// cues to (text 0, word 0), (0, 1), (1, 0), (1, 1), (1, 2). Cues left over after the last
        /// text are collected and removed after the loop, so the collection is not changed while it
        /// is being enumerated.
        /// </summary>
        private void ProcessPartialCue()
        {
            var paragraphIDIndex = 0;
            var wordIDIndex = 0;

            var slide = this.Slide as RVDisplaySlide;
            var textElement = slide.GetTextAt(paragraphIDIndex);
            var highlightCueMarkedToRemove = new List<RVTimelineHighlightCue>();
            foreach (var highlightCue in HighlightCues)
            {
                if (textElement == null)
                {
                    highlightCueMarkedToRemove.Add(highlightCue);
                }
                else
                {
                    var words = textElement.TextWords;
                    if (words.Length - 1 < wordIDIndex)
                    {
                        textElement = slide.GetTextAt(paragraphIDIndex + 1);
                        if (textElement == null)
                        {
                            highlightCueMarkedToRemove.Add(highlightCue);
                            continue;
                        }
                        paragraphIDIndex++;
                        wordIDIndex = 0;
                    }
                    highlightCue.OriginalHighlightedTextElement = textElement;
                    highlightCue.HighlightedWordID = wordIDIndex;
                    wordIDIndex++;
                }
            }

            foreach (var highlightCue in highlightCueMarkedToRemove)
            {
                RemoveHighlightCue(highlightCue);
            }
        }

        /// <summary>
        /// A renumbered slide updates SlideNumber, which re-resolves _slide from the document; a
        /// label change reapplies TimeLineCueDisplayName to DisplayName when the slide's label is
        /// non-null.
        /// </summary>
        private void _slide_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SlideNumber":
                    SlideNumber = _slide.SlideNumber;
                    break;
                case "Label":
                    if ((_slide as IRVSlide).Label != null)
                    {
                        this.DisplayName = this.TimeLineCueDisplayName;
                    }
                    break;
            }
        }

        public string TimeLineCueDisplayName
        {
            get { return _timeLineCueDisplayName; }
            // Overwrites DisplayName on every set and notifies even when the value is unchanged.
            set
            {
                _timeLineCueDisplayName = value;
                this.DisplayName = TimeLineCueDisplayName;
                OnPropertyChanged("TimeLineCueDisplayName");
            }
        }
    }
}
