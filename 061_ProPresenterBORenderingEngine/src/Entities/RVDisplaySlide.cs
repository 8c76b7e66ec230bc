/*
 * Holds one slide's content and keeps it consistent through two observable collections, display
 * elements and cues. Handlers on those collections bind each element to the slide, copy the
 * slide's undo registration onto new items, recount text reveal steps, and forward every change as
 * an undo event and a public event. The background media cue and the slide timer cue sit in the
 * cue list and also in their own fields, and adding, removing and reading cues all go through
 * those properties so the two stay in step. Property setters raise PropertyChanged and, for saved
 * properties while the slide is added, an undo event that freezing can hold back. The slide is
 * written and read in the older XML format by two paths, XElement and XmlReader/XmlWriter, and the
 * XElement read path ends with the same binding and recount as loading.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro5Cue;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using TransitionData = ProPresenter.BO.Common.TransitionData;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// One slide of a presentation: its display elements (drawn back to front), its cues
    /// (media, audio, timers, actions), background, label, notes and text reveal state. Saved in
    /// the older document format as an "RVDisplaySlide" element with "displayElements" and
    /// "cues" arrays.
    /// </summary>
    [DataContract]
    public class RVDisplaySlide : IRVDisplaySlide, IXElementSerializable
    {
        #region Variables

        /// <summary>
        /// A loaded slide without an id gets a fresh one here, and so does every clone.
        /// </summary>
        private Guid _id;
        private RVColoredLabel _label;
        private bool _enabled = true;
        private Color _highlightColor;
        private char? _hotKey;
        private char? _groupHotKey;
        private string _notes = string.Empty;
        private RVPresentation _presentation;
        private RVSlideGroup _parentGroup;
        private RVDisplaySlideType _slideType;
        private Color _backgroundColor = Color.Black;
        private bool _useBackgroundColor;
        private bool _enableRefreshBackground;
        /// <summary>
        /// When non-null, this cue is also in Cues. The property setter, Remove(RVCue) and the cue
        /// list handler keep that true.
        /// </summary>
        private RVMediaCue _backgroundMediaCue;
        private bool _isGroupAnchor;
        private bool _loopToFirst;
        /// <summary>
        /// Same rule as the background cue: when set, this timer cue is also in Cues, and
        /// UseGoToNext is derived from it being non-null.
        /// </summary>
        private RVSlideTimerCue _goToNextCue;
        private bool _isActive;
        /// <summary>
        /// Copied onto every element and cue, including ones added later. No undo event of any kind
        /// is raised while it is false.
        /// </summary>
        private bool _isAdded;
        private bool _isTextRevealOn;
        private int _clickCount;
        /// <summary>
        /// Written only by UpdateTextRevealSetting; _currentRevealIndex is clamped to it there, so
        /// the index never ends above the step count after a recount.
        /// </summary>
        private int _numberOfTotalRevealCount;
        private int _currentRevealIndex;
        private string _chordChartPath = string.Empty;
        private TransitionData _transitionData = new TransitionData();
        /// <summary>
        /// Maps a property name to the value it had when first frozen. While a name is present, its
        /// setter raises PropertyChanged but no undo event.
        /// </summary>
        private Dictionary<string, object> _undoFreezePropertiesValueList = new Dictionary<string, object>();

        #endregion

        #region Constructors

        public RVDisplaySlide()
        {
            // The collections must exist before HookCollections attaches the handlers. Items added
            // afterwards, including those from the other constructors and CreateSlide, go through
            // those handlers.
            _id = Guid.NewGuid();
            _label = new RVColoredLabel();
            Cues = new RVObservableCollection<RVCue>();
            DisplayElements = new RVObservableCollection<RVDisplayElement>();
            HookCollections();
        }

        /// <summary>
        /// A slide whose background is the given media.
        /// </summary>
        public RVDisplaySlide(RVMediaCue mediaCue)
            : this()
        {
            if (mediaCue != null)
            {
                // Goes through Add(RVCue), so a non-audio media cue whose playback behavior is
                // Background becomes BackgroundMediaCue, and any other media cue joins Cues.
                Add(mediaCue);
            }
        }

        /// <summary>
        /// A slide holding the given element.
        /// </summary>
        public RVDisplaySlide(RVDisplayElement displayElement)
            : this()
        {
            if (displayElement != null)
            {
                // Added to the collection, so the element handler binds the element to this slide
                // and recounts reveal steps.
                Add(displayElement);
            }
        }

        /// <summary>
        /// A new slide; with a default text element when withDefaultText is set.
        /// </summary>
        public static RVDisplaySlide CreateSlide(bool withDefaultText = false)
        {
            var slide = new RVDisplaySlide();
            if (withDefaultText)
            {
                // The default text is added before any element or cue the other overloads add, so
                // an element given to CreateSlide lies after it in DisplayElements.
                slide.Add(RVText.GetDefaultTextElement(string.Empty));
            }
            return slide;
        }

        /// <summary>
        /// A new slide holding the cue; with a default text element when withDefaultText is set.
        /// </summary>
        public static RVDisplaySlide CreateSlide(RVCue cue, bool withDefaultText = false)
        {
            // When withDefaultText is false, this yields an empty slide and only the cue is routed
            // through Add(RVCue).
            RVDisplaySlide slide = CreateSlide(withDefaultText);
            if (cue != null)
            {
                slide.Add(cue);
            }
            return slide;
        }

        /// <summary>
        /// A new slide holding the element; with a default text element too when withDefaultText
        /// is set.
        /// </summary>
        public static RVDisplaySlide CreateSlide(RVDisplayElement element, bool withDefaultText)
        {
            RVDisplaySlide slide = CreateSlide(withDefaultText);
            if (element != null)
            {
                slide.Add(element);
            }
            return slide;
        }

        /// <summary>
        /// Runs once, from the parameterless constructor, so each collection has exactly one
        /// subscription per slide. The Cues and DisplayElements setters are private, so the hooked
        /// instances are never replaced from outside.
        /// </summary>
        private void HookCollections()
        {
            DisplayElements.CollectionChanged += DisplayElements_CollectionChanged;
            Cues.CollectionChanged += Cues_CollectionChanged;
        }

        #endregion

        #region IRVSlide

        [DataMember]
        public Guid ID
        {
            get { return _id; }
            // Set without PropertyChanged or undo, unlike the other saved properties.
            set { _id = value; }
        }

        [DataMember]
        public RVColoredLabel Label
        {
            get { return _label; }
            set { var old = _label; _label = value; OnPropertyChanged("Label", old, value, true); }
        }

        [DataMember]
        public bool Enabled
        {
            get { return _enabled; }
            set { var old = _enabled; _enabled = value; OnPropertyChanged("Enabled", old, value, true); }
        }

        [DataMember]
        public Color HighlightColor
        {
            get { return _highlightColor; }
            set { var old = _highlightColor; _highlightColor = value; OnPropertyChanged("HighlightColor", old, value, true); }
        }

        [DataMember]
        public char? HotKey
        {
            get { return _hotKey; }
            set { var old = _hotKey; _hotKey = value; OnPropertyChanged("HotKey", old, value, true); }
        }

        public char? GroupHotKey
        {
            get { return _groupHotKey; }
            // Passed with needUndoRedo false and not a data member, so group hot key changes are
            // neither undone nor saved with the slide.
            set { var old = _groupHotKey; _groupHotKey = value; OnPropertyChanged("GroupHotKey", old, value, false); }
        }

        [DataMember]
        public string Notes
        {
            get { return _notes; }
            set { var old = _notes; _notes = value; OnPropertyChanged("Notes", old, value, true); }
        }

        public RVPresentation Presentation
        {
            get { return _presentation; }
            // Not a data member and raises no undo event. Clone copies it onto the clone by hand.
            set { _presentation = value; OnPropertyChanged("Presentation"); }
        }

        public RVSlideGroup ParentGroup
        {
            get { return _parentGroup; }
            // IsOrphan is computed from this field, so its change is announced together with
            // ParentGroup.
            set { _parentGroup = value; OnPropertyChanged("ParentGroup"); OnPropertyChanged("IsOrphan"); }
        }

        [DataMember]
        public RVObservableCollection<RVCue> Cues { get; private set; }

        public virtual RVSlideType Type
        {
            get { return RVSlideType.DisplaySlide; }
        }

        public virtual void Save()
        {
        }

        #endregion

        #region IRVDisplaySlide

        [DataMember]
        public RVDisplaySlideType SlideType
        {
            get { return _slideType; }
            set { var old = _slideType; _slideType = value; OnPropertyChanged("SlideType", old, value, true); }
        }

        /// <summary>
        /// The presentation's width, or the output screen's when the slide has no presentation.
        /// </summary>
        public float Width
        {
            // Falls back to the display preferences only while _presentation is null. Once the
            // slide joins a presentation, the presentation's size is used.
            get { return _presentation != null ? _presentation.Width : RVPreferencesDisplay.GetInstance().ScreenWidth; }
        }

        public float Height
        {
            get { return _presentation != null ? _presentation.Height : RVPreferencesDisplay.GetInstance().ScreenHeight; }
        }

        [DataMember]
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { var old = _backgroundColor; _backgroundColor = value; OnPropertyChanged("BackgroundColor", old, value, true); }
        }

        [DataMember]
        public bool UseBackgroundColor
        {
            get { return _useBackgroundColor; }
            set { var old = _useBackgroundColor; _useBackgroundColor = value; OnPropertyChanged("UseBackgroundColor", old, value, true); }
        }

        /// <summary>
        /// Set to have views redraw only the slide's background (they observe this property).
        /// </summary>
        public bool EnableRefreshBackground
        {
            get { return _enableRefreshBackground; }
            // needUndoRedo is false, so the toggling done by RefreshBackground never enters the
            // undo history.
            set { var old = _enableRefreshBackground; _enableRefreshBackground = value; OnPropertyChanged("EnableRefreshBackground", old, value, false); }
        }

        /// <summary>The screen colour of the display preferences, seen where the slide has no background.</summary>
        public System.Windows.Media.Color ScreenColor
        {
            get { return RVPreferencesDisplay.GetInstance().ScreenColor; }
        }

        [DataMember]
        public RVObservableCollection<RVDisplayElement> DisplayElements { get; private set; }

        /// <summary>
        /// The background media of the slide: the media cue among the cues that plays as
        /// background. Setting it replaces that cue.
        /// </summary>
        public RVMediaCue BackgroundMediaCue
        {
            get { return _backgroundMediaCue; }
            set
            {
                // The same instance, null included, returns at once, so no property event and no
                // BackgroundMediaCueChanged fire.
                if (_backgroundMediaCue == value)
                    return;
                var old = _backgroundMediaCue;
                if (old != null)
                {
                    // Removing the old cue triggers Cues_CollectionChanged, which nulls
                    // _backgroundMediaCue because it still holds the old cue. The next line then
                    // assigns the new value.
                    Cues.Remove(old);
                }
                _backgroundMediaCue = value;
                // The cue is added only if absent, so a cue already in Cues is never listed twice.
                // Adding it runs the cue handler, which copies the slide's IsAdded onto it.
                if (value != null && !Cues.Contains(value))
                {
                    Cues.Add(value);
                }
                OnPropertyChanged("BackgroundMediaCue", old, value, true);
                // Signalled as a Reset with no items, so listeners re-read BackgroundMediaCue
                // rather than apply a delta.
                BackgroundMediaCueChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public ReadOnlyCollection<RVMediaCue> MediaCuesDeprecated
        {
            // Each call builds a new list, so the result does not follow later cue changes. A
            // non-audio background cue is included here because it is also in Cues.
            get { return Cues.OfType<RVMediaCue>().Where(c => !c.IsAudio).ToList().AsReadOnly(); }
        }

        public ReadOnlyCollection<RVMediaCue> AudioCues
        {
            get { return Cues.OfType<RVMediaCue>().Where(c => c.IsAudio).ToList().AsReadOnly(); }
        }

        public ReadOnlyCollection<RVDispatchCue> DispatchCues
        {
            get { return Cues.OfType<RVDispatchCue>().ToList().AsReadOnly(); }
        }

        public ReadOnlyCollection<RVDVDCue> DVDCues
        {
            get { return Cues.OfType<RVDVDCue>().ToList().AsReadOnly(); }
        }

        public ReadOnlyCollection<RVActionControlCue> ActionControlCues
        {
            get { return Cues.OfType<RVActionControlCue>().ToList().AsReadOnly(); }
        }

        public bool IsGroupAnchor
        {
            get { return _isGroupAnchor; }
            set { _isGroupAnchor = value; OnPropertyChanged("IsGroupAnchor"); }
        }

        /// <summary>
        /// A slide in no group.
        /// </summary>
        public bool IsOrphan
        {
            get { return _parentGroup == null; }
        }

        private int _slideNumber;

        /// <summary>
        /// One-based position of the slide in its presentation, as the presentation last numbered
        /// it; 0 until then. The number it replaces is kept in LastSlideIndex.
        /// </summary>
        public int SlideNumber
        {
            get { return _slideNumber; }
            set
            {
                // Example: a slide renumbered from 3 to 5 has LastSlideIndex 3. Setting the same
                // number again makes LastSlideIndex equal to it.
                LastSlideIndex = _slideNumber;
                _slideNumber = value;
                OnPropertyChanged("SlideNumber");
            }
        }

        public int LastSlideIndex { get; private set; }

        /// <summary>
        /// While false, changes of the slide's elements are not passed on (a batch of changes).
        /// </summary>
        public bool EnableRefresh { get; set; } = true;

        [DataMember]
        public bool LoopToFirst
        {
            get { return _loopToFirst; }
            set { var old = _loopToFirst; _loopToFirst = value; OnPropertyChanged("LoopToFirst", old, value, true); }
        }

        /// <summary>
        /// Whether the slide advances by itself (it has a slide timer cue).
        /// </summary>
        public bool UseGoToNext
        {
            get { return _goToNextCue != null; }
        }

        public RVSlideTimerCue GoToNextCue
        {
            get { return _goToNextCue; }
            // Works like the BackgroundMediaCue setter: the old timer leaves Cues, the new one is
            // added once, and UseGoToNext is also announced because it derives from this field.
            set
            {
                if (_goToNextCue == value)
                    return;
                var old = _goToNextCue;
                if (old != null)
                {
                    Cues.Remove(old);
                }
                _goToNextCue = value;
                if (value != null && !Cues.Contains(value))
                {
                    Cues.Add(value);
                }
                OnPropertyChanged("GoToNextCue", old, value, true);
                OnPropertyChanged("UseGoToNext");
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; OnPropertyChanged("IsActive"); }
        }

        /// <summary>
        /// While true, the slide, its elements and its cues are registered for undo.
        /// </summary>
        public bool IsAdded
        {
            get { return _isAdded; }
            set
            {
                // Setting the same value again still calls Register or Unregister and walks all
                // items again.
                _isAdded = value;
                if (_isAdded)
                    RVUndoRedoManager.Register(this);
                else
                    RVUndoRedoManager.Unregister(this);
                // Only current items are updated here. Elements and cues added later take _isAdded
                // from the collection handlers.
                foreach (RVDisplayElement element in DisplayElements)
                {
                    element.IsAdded = value;
                }
                foreach (RVCue cue in Cues)
                {
                    cue.IsAdded = value;
                }
            }
        }

        public bool IsMask
        {
            // True either when the runtime Type reports Mask or when SlideType is MaskSlide.
            get { return Type == RVSlideType.Mask || _slideType == RVDisplaySlideType.MaskSlide; }
        }

        public SlideRenderInfo RenderInfo { get; set; }

        public bool IsTextRevealOn
        {
            get { return _isTextRevealOn; }
            set { _isTextRevealOn = value; OnPropertyChanged("IsTextRevealOn"); }
        }

        public int ClickCount
        {
            get { return _clickCount; }
            set { _clickCount = value; OnPropertyChanged("ClickCount"); }
        }

        /// <summary>
        /// Clicks the slide takes before the next slide: one per reveal step.
        /// </summary>
        public int MaxClickCount
        {
            // Returns the same count as NumberOfTotalRevealCount. UpdateTextRevealSetting
            // announces both names.
            get { return _numberOfTotalRevealCount; }
        }

        public int NumberOfTotalRevealCount
        {
            get { return _numberOfTotalRevealCount; }
        }

        public int CurrentRevealIndex
        {
            get { return _currentRevealIndex; }
            // IsRevealStarted is recomputed on every set. Example: reveal on and index 2 gives
            // true, while index 0, or reveal off at any index, gives false.
            set { _currentRevealIndex = value; IsRevealStarted = _isTextRevealOn && value > 0; OnPropertyChanged("CurrentRevealIndex"); }
        }

        private bool _isRevealStarted;

        /// <summary>
        /// Whether at least one reveal step has been shown; the renderer clears it when the slide
        /// leaves.
        /// </summary>
        public bool IsRevealStarted
        {
            get { return _isRevealStarted; }
            set { _isRevealStarted = value; OnPropertyChanged("IsRevealStarted"); }
        }

        [DataMember]
        public string ChordChartPath
        {
            get { return _chordChartPath; }
            set { var old = _chordChartPath; _chordChartPath = value; OnPropertyChanged("ChordChartPath", old, value, true); }
        }

        public event NotifyCollectionChangedEventHandler DisplayElementsCollectionChanged;
        public event NotifyCollectionChangedEventHandler CuesCollectionChanged;
        public event NotifyCollectionChangedEventHandler BackgroundMediaCueChanged;

        #endregion

        #region Slide content

        /// <summary>
        /// The transition into this slide.
        /// </summary>
        [DataMember]
        public TransitionData TransitionData
        {
            get { return _transitionData; }
            set { var old = _transitionData; _transitionData = value; OnPropertyChanged("TransitionData", old, value, true); }
        }

        /// <summary>The slide's elements front to back (the last added first).</summary>
        public IEnumerable<RVDisplayElement> ReversedDisplayElements
        {
            // Enumerable.Reverse yields the elements in reverse when enumerated. The collection
            // itself keeps its back-to-front order.
            get { return DisplayElements.Reverse(); }
        }

        /// <summary>The text shown for the slide where its own text is not (set by the message slides).</summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// The first text element of the slide, if any.
        /// </summary>
        public RVText PrimaryTextElement
        {
            // Counts only RVText instances, in collection order, so an image before the first text
            // is skipped.
            get { return DisplayElements.OfType<RVText>().FirstOrDefault(); }
        }

        /// <summary>
        /// The plain text of the first text element; setting it on a slide without text adds a
        /// default text element.
        /// </summary>
        public string PrimaryText
        {
            get
            {
                RVText text = PrimaryTextElement;
                // An empty string, not null, when the slide has no text element.
                return text == null ? string.Empty : text.PlainText;
            }
            set
            {
                RVText text = PrimaryTextElement;
                if (text == null)
                {
                    // With no text element, a default one is created carrying the value and added
                    // through the collection, which binds it and recounts reveal steps. Null is
                    // turned into an empty string on both branches.
                    Add(RVText.GetDefaultTextElement(value ?? string.Empty));
                }
                else
                {
                    text.PlainText = value ?? string.Empty;
                }
                OnPropertyChanged("PrimaryText");
            }
        }

        public void Add(RVDisplayElement element)
        {
            DisplayElements.Add(element);
        }

        /// <summary>
        /// Adds a cue; a media cue that plays as background becomes the background, and a slide
        /// timer cue becomes the go-to-next cue. infront puts the cue first.
        /// </summary>
        public void Add(RVCue cue, bool infront = false)
        {
            var media = cue as RVMediaCue;
            // Only a non-audio media cue with Background playback becomes the background. The
            // setter already adds it to Cues, so the early return keeps it from being added twice.
            if (media != null && !media.IsAudio && media.PlaybackBehavior == RVMediaPlaylistItemType.Background)
            {
                BackgroundMediaCue = media;
                return;
            }

            var timer = cue as RVSlideTimerCue;
            if (timer != null)
            {
                // A timer cue always replaces any earlier go-to-next cue and is placed through the
                // setter, so infront has no effect on it.
                GoToNextCue = timer;
                return;
            }

            // infront matters only for ordinary cues: index 0 puts the cue before all others in
            // Cues.
            if (infront)
                Cues.Insert(0, cue);
            else
                Cues.Add(cue);
        }

        public void Remove(RVDisplayElement element)
        {
            DisplayElements.Remove(element);
        }

        /// <summary>
        /// The slide's text element at the index (in element order); null past the last.
        /// </summary>
        public RVText GetTextAt(int index)
        {
            // The index counts text elements only. Example: with image, text, text, GetTextAt(1)
            // returns the third element, and GetTextAt(2) returns null.
            return DisplayElements.OfType<RVText>().ElementAtOrDefault(index);
        }

        /// <summary>
        /// Lays the slide out as the template: the template's background and elements replace the
        /// slide's, and each template text takes the text of the slide's text at the same place.
        /// </summary>
        public void ApplyTemplate(RVTemplate template)
        {
            if (template == null)
                return;
            // The template builds a fresh slide whose elements are moved onto this one. Its other
            // content, such as cues, is not taken.
            RVDisplaySlide layout = template.NewSlideFromTemplate();
            // Texts are captured before the old elements are removed, so their plain text survives
            // the swap.
            List<string> texts = DisplayElements.OfType<RVText>().Select(text => text.PlainText).ToList();
            // ToList copies the elements first, so removing them does not change the collection
            // being enumerated.
            foreach (RVDisplayElement element in DisplayElements.ToList())
                Remove(element);
            int index = 0;
            foreach (RVDisplayElement element in layout.DisplayElements.ToList())
            {
                // Removing the element from the layout makes the layout's handler unbind it.
                // Adding it here then makes this slide's handler bind it to this slide.
                layout.Remove(element);
                RVText text = element as RVText;
                if (text != null)
                    text.PlainText = index < texts.Count ? texts[index++] : string.Empty;
                Add(element);
            }
            // Only the colour settings come from the layout. The background media cue of this
            // slide is left as it is.
            UseBackgroundColor = layout.UseBackgroundColor;
            BackgroundColor = layout.BackgroundColor;
        }

        /// <summary>
        /// Takes every cue off the slide, the background and go-to-next cues included.
        /// </summary>
        public void RemoveAllCues()
        {
            // The two properties are cleared first so their setters remove those cues, null the
            // fields and raise their own events. Clear then drops the remaining cues.
            BackgroundMediaCue = null;
            GoToNextCue = null;
            Cues.Clear();
        }

        public void Remove(RVCue cue)
        {
            // Background and go-to-next cues go through their properties so the fields, change
            // events and undo record stay in step. Any other cue is removed from Cues directly.
            if (cue == _backgroundMediaCue)
                BackgroundMediaCue = null;
            else if (cue == _goToNextCue)
                GoToNextCue = null;
            else
                Cues.Remove(cue);
        }

        public void ClearBackground()
        {
            BackgroundMediaCue = null;
            // BackgroundColor keeps its value; only its use is switched off, so turning
            // UseBackgroundColor back on restores it.
            UseBackgroundColor = false;
        }

        public Color GetBackgroundColor()
        {
            return GetBackgroundColor(false);
        }

        /// <summary>
        /// The slide's own colour when it uses one; otherwise transparent, or the screen colour of
        /// the display preferences when useScreenColor is set.
        /// </summary>
        public Color GetBackgroundColor(bool useScreenColor)
        {
            // The slide's own colour wins whenever UseBackgroundColor is set, whatever
            // useScreenColor says.
            if (_useBackgroundColor)
                return _backgroundColor;
            if (useScreenColor)
            {
                System.Windows.Media.Color screen = RVPreferencesDisplay.GetInstance().ScreenColor;
                // Copies the WPF colour's alpha and channels into a System.Drawing colour.
                return Color.FromArgb(screen.A, screen.R, screen.G, screen.B);
            }
            // Example: a slide not using its own colour, asked without useScreenColor, returns
            // Transparent, so whatever lies beneath it shows through.
            return Color.Transparent;
        }

        public void NotifyElementTransitionDataUpdated()
        {
            // Raises PropertyChanged only, so no undo event is recorded for this notification.
            OnPropertyChanged("ElementTransitionData");
        }

        /// <summary>
        /// Selects the element for transition editing, unselecting the others when asked.
        /// </summary>
        public void SelectTransitionsForElement(RVDisplayElement element, bool unselectOthers = true)
        {
            // An element not on this slide selects nothing. With unselectOthers it still clears
            // every element's selection.
            foreach (RVDisplayElement each in DisplayElements)
            {
                if (each == element)
                    each.IsSelected = true;
                else if (unselectOthers)
                    each.IsSelected = false;
            }
        }

        /// <summary>
        /// Counts the reveal steps of the text elements: a whole-element reveal is one step, the
        /// other reveals one step per bullet. Reveal is on while there is any step.
        /// </summary>
        public void UpdateTextRevealSetting()
        {
            // Example: one text revealed by element plus one text with 3 bullets gives 1 + 3 = 4
            // steps. A slide with no text elements gives 0, which turns reveal off.
            int count = 0;
            foreach (RVText text in DisplayElements.OfType<RVText>())
            {
                if (text.RevealType == TextRevealType.ByTextElement)
                    count++;
                else
                    count += text.BulletsCount;
            }
            _numberOfTotalRevealCount = count;
            // IsTextRevealOn is set before the clamp below, so the CurrentRevealIndex setter
            // computes IsRevealStarted from the new flag.
            IsTextRevealOn = count > 0;
            // Example: the index was 5 and the recount gives 4, so the index becomes 4. An index
            // at or below the count is left unchanged.
            if (_currentRevealIndex > count)
                CurrentRevealIndex = count;
            OnPropertyChanged("NumberOfTotalRevealCount");
            OnPropertyChanged("MaxClickCount");
        }

        /// <summary>
        /// Has the views redraw the slide's background (a change of EnableRefreshBackground, which
        /// they observe).
        /// </summary>
        public void RefreshBackground()
        {
            // The value itself means nothing. Each call flips it so that every call is a change
            // views can observe, for example true to false as well as false to true.
            EnableRefreshBackground = !EnableRefreshBackground;
        }

        /// <summary>
        /// Refreshes every element's rendering.
        /// </summary>
        public void Refresh()
        {
            foreach (RVDisplayElement element in DisplayElements)
            {
                element.Refresh();
            }
        }

        internal void SetParentResolution(int width, int height)
        {
            // The slide keeps no size of its own; the resolution is only passed on to each
            // element.
            foreach (RVDisplayElement element in DisplayElements)
            {
                element.SetParentResolution(width, height);
            }
        }

        internal void SetParentResolutionWithScale(int width, int height)
        {
            foreach (RVDisplayElement element in DisplayElements)
            {
                element.SetParentResolutionWithScale(width, height);
            }
        }

        /// <summary>
        /// After loading or cloning: rebinds elements to this slide, gives the slide a new id and
        /// runs each element's and cue's post-load step.
        /// </summary>
        internal void ValidateObjectIntegrity()
        {
            // A clone or loaded copy would otherwise share its source's id. The new id is assigned
            // after the post-load step, so nothing in that step sees it.
            PostLoadProcessing();
            _id = Guid.NewGuid();
        }

        public virtual void PostLoadProcessing()
        {
            // These fields may be null after loading. OnPropertyChanged reads the dictionary
            // without a null check, so it is restored before any setter can run.
            if (_undoFreezePropertiesValueList == null)
                _undoFreezePropertiesValueList = new Dictionary<string, object>();
            if (_transitionData == null)
                _transitionData = new TransitionData();
            foreach (RVDisplayElement element in DisplayElements)
            {
                // Loading may leave an element's Slide unset, so every element is rebound to this
                // slide before its own post-load step.
                element.Slide = this;
                element.PostLoadProcessing();
            }
            foreach (RVCue cue in Cues)
            {
                cue.PostLoadProcessing();
            }
            // Recounts reveal steps from the loaded elements, since the count itself is not saved.
            UpdateTextRevealSetting();
        }

        public virtual object Clone()
        {
            RVDisplaySlide clone = RVPro6Serializer<RVDisplaySlide>.CloneProObject(this);
            if (clone != null)
            {
                // Presentation is not a data member, so it is carried over here. Width and Height
                // then use the same presentation as the source.
                clone.Presentation = Presentation;
                clone.ValidateObjectIntegrity();
            }
            return clone;
        }

        private void DisplayElements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // An element is unbound only while it still names this slide. An element whose Slide
            // already points to another slide keeps that binding.
            if (e.OldItems != null)
            {
                foreach (RVDisplayElement element in e.OldItems)
                {
                    if (element.Slide == this)
                        element.Slide = null;
                }
            }
            if (e.NewItems != null)
            {
                foreach (RVDisplayElement element in e.NewItems)
                {
                    element.Slide = this;
                    // New elements take the slide's undo registration, so an element added to an
                    // added slide is tracked at once.
                    element.IsAdded = _isAdded;
                }
            }
            // Runs on every change, so the reveal count always matches the current text elements.
            UpdateTextRevealSetting();
            RaiseUndoCollectionChanged(sender, e, typeof(RVDisplayElement));
            DisplayElementsCollectionChanged?.Invoke(this, e);
        }

        private void Cues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (RVCue cue in e.NewItems)
                {
                    // New cues take the slide's undo registration, matching what IsAdded does for
                    // existing cues.
                    cue.IsAdded = _isAdded;
                }
            }
            if (e.OldItems != null)
            {
                // Removing the background or timer cue directly from Cues clears the matching
                // field without raising property events. Inside the property setters this also
                // clears the field just before the new value is assigned.
                if (e.OldItems.Contains(_backgroundMediaCue))
                    _backgroundMediaCue = null;
                if (e.OldItems.Contains(_goToNextCue))
                    _goToNextCue = null;
            }
            RaiseUndoCollectionChanged(sender, e, typeof(RVCue));
            CuesCollectionChanged?.Invoke(this, e);
        }

        #endregion

        #region Older document format (XElement)

        public virtual string GetXElementName()
        {
            return "RVDisplaySlide";
        }

        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            var node = new XElement(GetXElementName());
            node.SetAttributeValue("UUID", RVSerializerHelper.Serialize(ID));
            // The colour is written even when UseBackgroundColor is false, so the stored colour
            // survives a save.
            node.SetAttributeValue("backgroundColor", RVSerializerHelper.Serialize(BackgroundColor, true));
            node.SetAttributeValue("drawingBackgroundColor", RVSerializerHelper.Serialize(UseBackgroundColor));
            node.SetAttributeValue("enabled", RVSerializerHelper.Serialize(Enabled));
            node.SetAttributeValue("highlightColor", RVSerializerHelper.Serialize(HighlightColor, true));
            // No hot key is written as an empty attribute, which the reader turns back into null.
            node.SetAttributeValue("hotKey", HotKey.HasValue ? HotKey.Value.ToString() : string.Empty);
            node.SetAttributeValue("label", Label != null ? Label.Label ?? string.Empty : string.Empty);
            node.SetAttributeValue("notes", Notes ?? string.Empty);
            node.SetAttributeValue("chordChartPath", ChordChartPath ?? string.Empty);
            node.SetAttributeValue("loopToFirst", RVSerializerHelper.Serialize(LoopToFirst));

            // Cues are written before display elements, and each array is marked with its ivar
            // name so the readers can find it by that name.
            var cues = new XElement("array");
            cues.SetElementIvarName("cues");
            foreach (RVCue cue in Cues)
            {
                cues.Add(cue.WriteXElement(mode));
            }
            node.Add(cues);

            var elements = new XElement("array");
            elements.SetElementIvarName("displayElements");
            foreach (RVDisplayElement element in DisplayElements)
            {
                elements.Add(element.WriteXElement(mode));
            }
            node.Add(elements);

            // The transition is written only when TransitionData is non-null; the reader keeps its
            // current transition when the element is absent.
            if (TransitionData != null)
            {
                XElement transition = TransitionData.WriteXElement(mode);
                transition.SetElementIvarName("transitionData");
                node.Add(transition);
            }

            return node;
        }

        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Whatever id the helper returns is checked against Guid.Empty, so a slide read
            // without a usable UUID still gets a non-empty ID.
            ID = RVSerializerHelper.DeserializeGuid(node.Attribute("UUID", "", false));
            if (ID == Guid.Empty)
                ID = Guid.NewGuid();
            BackgroundColor = RVSerializerHelper.DeserializeDrawingColor(node.Attribute("backgroundColor", "0 0 0 1", false));
            UseBackgroundColor = RVSerializerHelper.DeserializeBool(node.Attribute("drawingBackgroundColor", "0", false));
            Enabled = RVSerializerHelper.DeserializeBool(node.Attribute("enabled", "1", false));
            HighlightColor = RVSerializerHelper.DeserializeDrawingColor(node.Attribute("highlightColor", "0 0 0 0", false));
            string hotKey = node.Attribute("hotKey", "", false);
            // Only the first character is kept. Example: "ab" gives 'a', and an empty or missing
            // attribute gives null.
            HotKey = string.IsNullOrEmpty(hotKey) ? (char?)null : hotKey[0];
            // A new label is built with only its text, so any colour the label had is not read
            // here.
            Label = new RVColoredLabel { Label = node.Attribute("label", "", false) };
            Notes = node.Attribute("notes", "", false);
            ChordChartPath = node.Attribute("chordChartPath", "", false);
            LoopToFirst = RVSerializerHelper.DeserializeBool(node.Attribute("loopToFirst", "0", false));

            // Clearing first makes reading replace the current elements rather than append to
            // them.
            DisplayElements.Clear();
            XElement elements = node.ElementByIvarName("displayElements", "array");
            if (elements != null)
            {
                foreach (XElement elementNode in elements.Elements())
                {
                    // Unknown element names yield null and are skipped, so one unrecognized
                    // element does not stop the rest of the array.
                    RVDisplayElement element = CreateElement(elementNode.Name.LocalName);
                    if (element != null)
                    {
                        element.ReadXElement(si, elementNode);
                        DisplayElements.Add(element);
                    }
                }
            }

            Cues.Clear();
            XElement cues = node.ElementByIvarName("cues", "array");
            if (cues != null)
            {
                foreach (XElement cueNode in cues.Elements())
                {
                    RVCue cue = CreateCue(cueNode.Name.LocalName);
                    if (cue != null)
                    {
                        cue.ReadXElement(si, cueNode);
                        // Cues go through Add(RVCue), so a background media cue and a slide timer
                        // cue land in their properties as well as in Cues.
                        Add(cue);
                    }
                }
            }

            XElement transition = node.ElementByIvarName("transitionData");
            if (transition != null)
            {
                TransitionData = new TransitionData();
                TransitionData.ReadXElement(si, transition);
            }

            // Binds the read elements to this slide, runs each item's post-load step and recounts
            // reveal steps.
            PostLoadProcessing();
        }

        /// <summary>
        /// The display element saved under the element name; null for names this version does
        /// not know.
        /// </summary>
        internal static RVDisplayElement CreateElement(string elementName)
        {
            // The name is the XML element's local name, so each stored element is read into the
            // class matching its saved name.
            switch (elementName)
            {
                case "RVTextElement":
                    return new RVText();
                case "RVImageElement":
                    return new RVImage();
                case "RVVideoElement":
                    return new RVVideo();
                case "RVLiveVideoElement":
                    return new RVLiveVideo();
                case "RVDVDClip":
                    return new RVDVD();
                case "RVShapeElement":
                    return new RVShape();
                case "RVHTMLShapeElement":
                    return new RVHTMLShapeElement();
                case "RVTextCrawlerElement":
                    return new RVTextCrawlerElement();
                case "RVAudioElement":
                    return new RVAudio();
                case "RVBezierPathElement":
                    return new RVBezierPathElement();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The cue saved under the element name; null for names this version does not know.
        /// </summary>
        internal static RVCue CreateCue(string elementName)
        {
            switch (elementName)
            {
                case "RVCue":
                    // A plain "RVCue" element is read as an action control cue with the clear-all
                    // action.
                    return new RVActionControlCue(RVCueAction.RVClearAllCue);
                case "RVMediaCue":
                // Both names create an RVMediaCue. Whether it is audio then depends on what the
                // cue reads for itself.
                case "RVAudioCue":
                    return new RVMediaCue();
                case "RVDispatchCue":
                    return new RVDispatchCue();
                case "RVDVDCue":
                    return new RVDVDCue();
                case "RVLiveVideoCue":
                    return new RVLiveVideoCue();
                case "RVMaskCue":
                    return new RVMaskCue();
                case "RVMessageCue":
                    return new RVMessageCue();
                case "RVPropCue":
                    return new RVPropCue();
                case "RVSlideTimerCue":
                    return new RVSlideTimerCue();
                case "RVSocialMediaCue":
                    return new RVSocialMediaCue();
                case "RVWebBrowserCue":
                    return new RVWebBrowserCue();
                case "RVTimelineCue":
                    return new RVTimelineCue();
                case "RVHighlightCue":
                    return new RVHighlightCue();
                case "RVTimerCue":
                    return new RVTimerCue();
                case "RVStageDisplayCue":
                    return new RVStageDisplayCue();
                case "RVMultiScreenCue":
                    return new RVMultiScreenCue();
                case "RVControlCue":
                    return new RVControlCue();
                case "RVCommunicationCue":
                    return new RVCommunicationCue();
                case "RVHeaderCue":
                    return new RVHeaderCue();
                default:
                    return null;
            }
        }

        #endregion

        #region Older document format (XmlReader / XmlWriter)

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Attributes must be read while the reader is still on the slide element, since
            // ReadStartElement moves past it.
            reader.MoveToContent();
            ReadXmlAttributes(reader);
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            // An empty element has no end tag, so the content read and ReadEndElement are both
            // skipped.
            if (!empty)
            {
                ReadXmlElements(reader);
                if (reader.NodeType == XmlNodeType.EndElement)
                    reader.ReadEndElement();
            }
        }

        protected virtual void ReadXmlAttributes(XmlReader reader)
        {
            ID = RVSerializerHelper.DeserializeGuid(reader.GetAttribute("UUID"));
            if (ID == Guid.Empty)
                ID = Guid.NewGuid();
            BackgroundColor = RVSerializerHelper.DeserializeDrawingColor(reader.GetAttribute("backgroundColor") ?? "0 0 0 1");
            UseBackgroundColor = RVSerializerHelper.DeserializeBool(reader.GetAttribute("drawingBackgroundColor"));
            // A missing "enabled" attribute counts as enabled; only a present value is parsed.
            Enabled = reader.GetAttribute("enabled") == null || RVSerializerHelper.DeserializeBool(reader.GetAttribute("enabled"));
            string hotKey = reader.GetAttribute("hotKey");
            HotKey = string.IsNullOrEmpty(hotKey) ? (char?)null : hotKey[0];
            Label = new RVColoredLabel { Label = reader.GetAttribute("label") ?? string.Empty };
            Notes = reader.GetAttribute("notes") ?? string.Empty;
            ChordChartPath = reader.GetAttribute("chordChartPath") ?? string.Empty;
        }

        /// <summary>
        /// Reads the "displayElements" and "cues" arrays; each child is read by the element or cue
        /// class its name gives, unknown children are skipped.
        /// </summary>
        protected virtual void ReadXmlElements(XmlReader reader)
        {
            // Stops at the slide's end tag or end of input. Text, whitespace and other non-element
            // nodes are stepped over.
            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    reader.Read();
                    continue;
                }

                // The whole child array is loaded at once, and Read then moves the outer reader
                // past it before its children are processed.
                XElement array = XElement.Load(reader.ReadSubtree());
                reader.Read();
                // The array's name comes from its rvXMLIvarName attribute, or else its element
                // name. Example: <array rvXMLIvarName="cues"> and <cues> both read as cues, and
                // any other name is ignored.
                string ivar = array.Attribute("rvXMLIvarName") != null ? array.Attribute("rvXMLIvarName").Value : array.Name.LocalName;
                foreach (XElement child in array.Elements())
                {
                    if (ivar == "displayElements")
                    {
                        RVDisplayElement element = CreateElement(child.Name.LocalName);
                        if (element != null)
                        {
                            element.ReadXml(child.CreateReader());
                            DisplayElements.Add(element);
                        }
                    }
                    else if (ivar == "cues")
                    {
                        RVCue cue = CreateCue(child.Name.LocalName);
                        if (cue != null)
                        {
                            cue.ReadXml(child.CreateReader());
                            // As in ReadXElement, Add routes background media and timer cues into
                            // their properties.
                            Add(cue);
                        }
                    }
                }
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            WriteXmlAttributes(writer);
            WriteXmlElements(writer);
        }

        public virtual void WriteXml(XmlWriter writer, int index)
        {
            WriteXmlAttributes(writer);
            // Written before WriteXmlElements, because XmlWriter takes attributes only before the
            // element's first child.
            writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
            WriteXmlElements(writer);
        }

        protected virtual void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("UUID", RVSerializerHelper.Serialize(ID));
            writer.WriteAttributeString("backgroundColor", RVSerializerHelper.Serialize(BackgroundColor, true));
            writer.WriteAttributeString("drawingBackgroundColor", RVSerializerHelper.Serialize(UseBackgroundColor));
            writer.WriteAttributeString("enabled", RVSerializerHelper.Serialize(Enabled));
            writer.WriteAttributeString("hotKey", HotKey.HasValue ? HotKey.Value.ToString() : string.Empty);
            writer.WriteAttributeString("label", Label != null ? Label.Label ?? string.Empty : string.Empty);
            writer.WriteAttributeString("notes", Notes ?? string.Empty);
            writer.WriteAttributeString("chordChartPath", ChordChartPath ?? string.Empty);
        }

        protected virtual void WriteXmlElements(XmlWriter writer)
        {
            // Unlike the XElement writer, display elements come first here. Each array numbers its
            // children from 0 through the index overload of WriteXml.
            writer.WriteStartElement("array");
            writer.WriteAttributeString("rvXMLIvarName", "displayElements");
            int index = 0;
            foreach (RVDisplayElement element in DisplayElements)
            {
                writer.WriteStartElement(element.GetXElementName());
                element.WriteXml(writer, index++);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteStartElement("array");
            writer.WriteAttributeString("rvXMLIvarName", "cues");
            index = 0;
            foreach (RVCue cue in Cues)
            {
                // Cues name their XML element through GetElementName, while display elements use
                // GetXElementName.
                writer.WriteStartElement(cue.GetElementName());
                cue.WriteXml(writer, index++);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion

        #region INotifyPropertyChanged and undo

        public event PropertyChangedEventHandler PropertyChanged;
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// PropertyChanged is always raised; the undo event only when requested, while the slide
        /// is added and the property is not frozen.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue, bool needUndoRedo)
        {
            OnPropertyChanged(propertyName);
            // All four conditions must hold for an undo event. Example: setting Notes from "a" to
            // "a" on an added slide raises PropertyChanged only, because the values are equal.
            if (needUndoRedo && _isAdded && !_undoFreezePropertiesValueList.ContainsKey(propertyName) && !object.Equals(oldValue, newValue))
            {
                UndoRedoPropertyChanged?.Invoke(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName));
            }
        }

        private void RaiseUndoCollectionChanged(object sender, NotifyCollectionChangedEventArgs e, System.Type itemType)
        {
            // Collection changes reach undo only while the slide is added and something listens.
            if (_isAdded && UndoCollectionChanged != null)
            {
                UndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, null, null, itemType));
            }
        }

        /// <summary>
        /// Captures the value on the first freeze of a name, so the changes made while frozen undo
        /// as one step.
        /// </summary>
        public void FreezeUndoRedoProperty(string propertyName)
        {
            // The name must be a public property of the runtime type; an unknown name is ignored.
            // Freezing the same name twice keeps the first captured value, so a whole drag undoes
            // back to where it began.
            var prop = GetType().GetProperty(propertyName);
            if (prop != null && !_undoFreezePropertiesValueList.ContainsKey(propertyName))
            {
                _undoFreezePropertiesValueList[propertyName] = prop.GetValue(this, null);
            }
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
            var prop = GetType().GetProperty(propertyName);
            if (prop != null)
            {
                object oldValue = null;
                // When the name was never frozen, the old value is null. The undo event then fires
                // unless the current value is also null.
                if (_undoFreezePropertiesValueList.ContainsKey(propertyName))
                {
                    oldValue = _undoFreezePropertiesValueList[propertyName];
                    _undoFreezePropertiesValueList.Remove(propertyName);
                }
                // The entry is removed first, so this call is not blocked by the freeze. It
                // reports the captured value against the current one as one undo step.
                OnPropertyChanged(propertyName, oldValue, prop.GetValue(this, null), true);
            }
        }

        #endregion
    }
}
