/*
 * Holds one announcement message: its title, XAML body, template, placeholder list and display
 * duration, and turns the placeholders into on-screen text. CreateAnnouncementElements composes
 * the text through CreateMessagesFromPlaceHolder, builds a slide from MessageTemplate, and
 * remembers the placeholder collection, the override values and the id of the text element it
 * filled. StartTimer must come after it, because each 250 ms tick recomposes the text from that
 * remembered collection and pushes any change to the element through the main dispatcher. Hiding
 * is reported through the HideAnnouncement callback, which is raised by the duration timer, by a
 * countdown reaching zero or by HideElement. After loading, PostLoadProcessing swaps saved timer
 * placeholders for the shared countdown timers, and PostPlaceHolderProcessing does the same for
 * normal fields against a preset list.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin.Enum;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Threading;

namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Model for the messaging content creation.
    /// It contains the messages to be created using <see cref="ProPresenter.BO.Plugin.RVAnnouncementMessage"/> instances.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RVTemplate))]
    [KnownType(typeof(RVAnnouncementIntervalType))]
    [KnownType(typeof(RVPlaceholder))]
    public class RVAnnouncement : INotifyPropertyChanged
    {
        #region Private Fields
        /// <summary>
        /// Identity fixed at construction; the private MessageId setter is never called in this
        /// class, so only construction or deserialization sets it.
        /// </summary>
        private Guid _messageId;
        /// <summary>
        /// XAML text of a FlowDocument; MessageContent parses and writes it, and an empty string
        /// stands for an empty document.
        /// </summary>
        private string _messageBody;
        private string _messageTitle;
        private RVDisplaySlide _messageSlide;
        private RVTemplate _messageTemplate;
        private RVAnnouncementIntervalType _timeDuration;
        private ObservableCollection<RVPlaceholder> _placeholders;
        private bool _isDisplayed;
        /// <summary>
        /// Callback the owner sets to take this announcement off screen; it is invoked from timer
        /// threads through RVBOHelper.DispatchIfRequired, and from a separate thread started by
        /// HideElement.
        /// </summary>
        public Action<RVAnnouncement> HideAnnouncement;

        /// <summary>
        /// Placeholder list remembered by CreateAnnouncementElements, only when MessageTemplate is
        /// set; while it is null, clock ticks do nothing.
        /// </summary>
        public ICollection _msgObjectsCollection;
        /// <summary>
        /// Refresh timer created by StartTimer with a 250 ms interval; each tick recomposes the
        /// message text.
        /// </summary>
        private System.Timers.Timer _systemTimer;
        private RVDefaultAnnoucementType _announcementType;
        /// <summary>
        /// Last text pushed to the display element; a tick updates the screen only when the new
        /// composition differs from it.
        /// </summary>
        private string _msgString = string.Empty;
        /// <summary>
        /// One-shot timer for fixed durations such as TenSecs; it is not created for UntilIRemove
        /// or UntilClockEnds.
        /// </summary>
        private System.Timers.Timer _durationTimer;
        /// <summary>
        /// Override values given to CreateAnnouncementElements, reused by every tick so overridden
        /// fields keep their value; may be null.
        /// </summary>
        private Dictionary<string, string> _storedFieldValues;
        private bool _visibleOnNetwork;
        #endregion

        #region Public Properties
        /// <summary>
        /// Used to identify the type of announcement
        /// </summary>
        public RVDefaultAnnoucementType AnnouncementType
        {
            get { return _announcementType; }
            // Not marked as a data member, so it is not saved; the typed constructor writes the
            // field directly and raises no change event.
            set { _announcementType = value; OnPropertyChange("AnnouncementType"); ; }
        }

        /// <summary>
        /// The message content as an XML string. 
        /// </summary>
        [DataMember]
        private string MessageBody
        {
            // Private data member: the serializer stores the raw XAML, while callers work through
            // MessageContent.
            get { return _messageBody; }
            set
            {
                _messageBody = value;
                OnPropertyChange("MessageBody");

            }
        }
        /// <summary>
        /// The unique message title specified by the user.
        /// </summary>
        [DataMember]
        public string MessageTitle
        {
            get
            {
                return _messageTitle;
            }
            set
            {
                // Every assignment goes through SaveTitle, which can refuse a blank or duplicate
                // title and keep the old one.
                SaveTitle(value);
            }
        }

        /// <summary>
        /// The unique identifier for this message.
        /// </summary>
        [DataMember]
        public Guid MessageId
        {
            get { return _messageId; }
            private set { _messageId = value; }
        }
        /// <summary>
        ///  The RVDisplaySlide type object built from suppplied messages.
        /// </summary>
        public RVDisplaySlide MessageSlide
        {
            get { return _messageSlide; }
            // Replaced by CreateAnnouncementElements with a fresh slide; the clock tick looks up
            // DisplayElementId inside whatever slide is current here.
            set { _messageSlide = value; OnPropertyChange("MessageSlide"); }
        }

        /// <summary>
        /// The message display duration. This determines the time that this announcement item will appear in the outout document.
        /// </summary>
        [DataMember]
        public RVAnnouncementIntervalType Duration
        {
            get { return _timeDuration; }
            // Drives both GetDuration and the hiding rules: fixed intervals get a one-shot timer
            // and a non-persistent text element, while UntilClockEnds hides when a countdown
            // reaches zero.
            set { _timeDuration = value; OnPropertyChange("Duration"); }
        }

        /// <summary>
        /// A collection of special markers which will be replaced by runtime application params like time, date etc.
        /// </summary>
        [DataMember]
        public ObservableCollection<RVPlaceholder> Placeholders
        {
            get { return _placeholders; }
            set
            {
                _placeholders = value;
                // When the incoming collection holds nulls, it is replaced by a filtered copy. The
                // stored collection is then a different instance from the one passed in, so later
                // changes to the caller's collection are not seen here. Example: [A, null, B] is
                // stored as a new [A, B].
                if (_placeholders.Contains(null))
                    _placeholders = new ObservableCollection<RVPlaceholder>(_placeholders.Where(placeholder => placeholder != null));
                OnPropertyChange("Placeholders");
            }
        }

        [DataMember]
        public bool VisibleOnNetwork
        {
            get { return _visibleOnNetwork; }
            set
            {
                // Unlike the other setters, this raises PropertyChanged only when the value
                // actually changes.
                if (_visibleOnNetwork != value)
                {
                    _visibleOnNetwork = value;
                    OnPropertyChange("VisibleOnNetwork");
                }
            }
        }

        // Will remove placeholders by id, some placeholder still exist after removal of SceduleItem, so use this method to remove these.
        public bool RemovePlaceHolderByID(Guid guid)
        {
            // Removes only the first placeholder whose FieldId matches and returns true; with no
            // match the list is left alone and false is returned. Lookup is by FieldId, which
            // LoadTimers may have rewritten on shared timer placeholders.
            bool bplaceHolderRemoved = false;
            RVPlaceholder nPlaceHolderToFound = null;
            foreach (RVPlaceholder nPlaceHolder in Placeholders)
            {
                if (nPlaceHolder.FieldId == guid)
                {
                    nPlaceHolderToFound = nPlaceHolder;
                    break;
                }
            }
            // Removal happens after the loop because removing from an ObservableCollection while a
            // foreach enumerates it throws InvalidOperationException.
            if (nPlaceHolderToFound != null)
            {
                Placeholders.Remove(nPlaceHolderToFound);
                bplaceHolderRemoved = true;
            }
          
            return bplaceHolderRemoved;
        }

        /// <summary>
        /// The <see cref="ProPresenter.BO.RenderingEngine.Entities.RVTemplate"/> for the create message.
        /// </summary>
        [DataMember]
        public RVTemplate MessageTemplate
        {
            get { return _messageTemplate; }
            // Set in the constructor from RVTemplateDocument.SelectedMessagesTemplate; while it is
            // null, CreateAnnouncementElements builds nothing and returns an empty string.
            set { _messageTemplate = value; OnPropertyChange("MessageTemplate"); }
        }
        /// <summary>
        /// The FlowDocument object build from the XML string stored in <see cref="ProPresenter.BO.Plugin.RVAnnouncement.MessageBody"/>
        /// </summary>
        public FlowDocument MessageContent
        {
            get
            {
                // Each read parses the stored XAML into a new FlowDocument, so edits to the
                // returned document are kept only after it is assigned back through the setter. An
                // empty body yields a document with one empty Paragraph.
                if (_messageBody.Length > 0)
                {
                    // The as cast gives null when the XAML root is not a FlowDocument.
                    FlowDocument document = XamlReader.Parse(_messageBody) as FlowDocument;
                    return document;
                }
                else
                {
                    return new FlowDocument(new Paragraph());
                }
            }
            set
            {
                // Serialises the whole document back to XAML; the event raised names
                // MessageContent, not MessageBody.
                _messageBody = XamlWriter.Save(value);
                OnPropertyChange("MessageContent");
            }
        }

        /// <summary>
        /// Boolean property to determine if the <see cref="ProPresenter.BO.Plugin.RVAnnouncement"/> is currently being displayed.
        /// </summary>
        public bool IsDisplayed
        {
            get
            {
                return _isDisplayed;
            }
            set
            {
                // Plain flag with change notification; this class itself only sets it to false at
                // construction.
                _isDisplayed = value;
                OnPropertyChange("IsDisplayed");
            }
        }

        /// <summary>
        /// The unique identifier of the <see cref="ProPresenter.BO.RenderingEngine.Entities.RVText"/> obj in <see cref="ProPresenter.BO.RenderingEngine.Entities.RVListCollection"/> that is rendered on display.
        /// The available instances can be be accessed from the <see cref="ProPresenter.BO.Plugin.RVAnnouncementDocument"/>
        /// </summary>
        public Guid DisplayElementId { get; set; }
        #endregion

        #region Constructors

        public RVAnnouncement()
        {
            // The parameterless constructor leaves AnnouncementType at its default enum value and
            // uses the title "New Message".
            InitializeDefaultAnnouncement("New Message");
        }
        public RVAnnouncement(RVDefaultAnnoucementType announcementType)
        {
            // Only the two listed types initialise the object. For any other value neither branch
            // runs, so Placeholders and MessageTitle stay null and MessageId stays Guid.Empty.
            if (announcementType == RVDefaultAnnoucementType.DefaultCountDownMessage)
            {
                _announcementType = RVDefaultAnnoucementType.DefaultCountDownMessage;
                InitializeDefaultAnnouncement("Countdown");
            }
            if (announcementType == RVDefaultAnnoucementType.DefaultNewMessage)
            {
                _announcementType = RVDefaultAnnoucementType.DefaultNewMessage;
                InitializeDefaultAnnouncement("Message");
            }
        }

        /// <summary>
        /// Fields are written directly, so no change events fire, apart from IsDisplayed and
        /// MessageTemplate, which go through their properties. Placeholders start empty and the
        /// duration defaults to UntilIRemove, so GetDuration returns TimeSpan.MaxValue until it is
        /// changed. Each call draws a new Guid.
        /// </summary>
        private void InitializeDefaultAnnouncement(string messageTitle)
        {
            _messageTitle = messageTitle;
            _timeDuration = RVAnnouncementIntervalType.UntilIRemove;
            _messageBody = string.Empty;
            _placeholders = new ObservableCollection<RVPlaceholder>();
            _messageId = Guid.NewGuid();
            DisplayElementId = Guid.Empty;
            IsDisplayed = false;
            // Takes whichever messages template RVTemplateDocument has selected at creation time.
            MessageTemplate = RVTemplateDocument.SelectedMessagesTemplate;
        }
        #endregion

        #region Title Validation
        /// <summary>
        /// Validates a title change. An unchanged title is ignored; the comparison is ordinal and
        /// case-sensitive. When an earlier non-empty title exists, a blank or whitespace-only value
        /// is refused, and so is a title RVAnnouncementDocument already holds; both cases keep the
        /// old title and show and log a localized message. With no earlier title, the value is
        /// taken without checks.
        /// </summary>
        private void SaveTitle(string value)
        {
            if (_messageTitle == null || !_messageTitle.Equals(value))
            {
                string previousTitle = _messageTitle;
                IMessageBoxService msgBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;
                if (previousTitle != null && previousTitle != string.Empty)
                {
                    if (value.Trim() == string.Empty)
                    {
                        _messageTitle = previousTitle;
                        // The change event is raised even though the title was restored, so bound
                        // editors re-read it and show the old title again. Example: "Welcome" set
                        // to "   " stays "Welcome".
                        OnPropertyChange("MessageTitle");
                        RVLogManager.ShowMessage(msgBoxService.GetResourceString("EMPTY_MESSAGE_TITLE_SPECIFY_VALID"));
                        RVLogManager.Logger.Error(msgBoxService.GetResourceString("EMPTY_MESSAGE_TITLE_SPECIFY_VALID"));
                        return;
                    }
                    else
                    {
                        RVAnnouncementDocument announcementDocument = RVAnnouncementDocument.GetInstance();
                        // Uniqueness is checked against the titles held by the shared
                        // RVAnnouncementDocument; the exact matching rule lives in
                        // ContainsMessage.
                        if (!announcementDocument.ContainsMessage(value))
                        {
                            _messageTitle = value;
                            OnPropertyChange("MessageTitle");
                        }
                        else
                        {
                            // No change event is raised here, unlike the blank case, so a bound
                            // editor may still show the refused text.
                            _messageTitle = previousTitle;
                            RVLogManager.ShowMessage(msgBoxService.GetResourceString("DUPLICATE_MESSAGE_TITLE"));
                            RVLogManager.Logger.Error(msgBoxService.GetResourceString("DUPLICATE_MESSAGE_TITLE"));
                        }
                    }
                }
                else
                {
                    // Reached when the old title is null or empty, which includes deserialization,
                    // because the data contract serializer does not run a constructor first.
                    _messageTitle = value;
                    OnPropertyChange("MessageTitle");
                }
            }
        }
        #endregion


        #region INotifyPropertyChanged Members
        /// <summary>
        /// INotifyPropertyChanged member
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method used to raise the  event
        /// </summary>
        /// <param name="propMessage">Message string</param>
        protected void OnPropertyChange(string propMessage)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propMessage));
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns a <see cref="ProPresenter.BO.Tools.RVPlaceholder"/> object from <see cref="ProPresenter.BO.Plugin.RVAnnouncement.Placeholders"/>
        /// </summary>
        /// <param name="_id">The unique identifier for the <see cref="ProPresenter.BO.Tools.RVPlaceholder"/> object</param>
        /// <returns></returns>
        public RVPlaceholder GetPlaceholderObject(Guid _id)
        {
            // Linear search over the placeholder list; returns the first placeholder with an equal
            // FieldId, or null when none matches.
            RVPlaceholder placeHolder = null;
            foreach (RVPlaceholder placeholder in _placeholders)
            {
                if (placeholder.FieldId.Equals(_id))
                {
                    placeHolder = placeholder;
                    break;
                }
            }
            return placeHolder;
        }

        /// <summary>
        /// Get the maximum display duration for the message.
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetDuration()
        {
            // Maps the Duration enum to a TimeSpan; for example, FortyFiveSecs gives 45,000 ms and
            // OneMinute gives 60 s. The open-ended types give TimeSpan.MaxValue, and any value not
            // listed gives TimeSpan.Zero.
            TimeSpan scheduledDuration = TimeSpan.Zero;
            switch (Duration)
            {
                case RVAnnouncementIntervalType.FiveSecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(5000);
                    break;
                case RVAnnouncementIntervalType.TenSecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(10000);
                    break;
                case RVAnnouncementIntervalType.FifteenSecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(15000);
                    break;
                case RVAnnouncementIntervalType.TwentySecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(20000);
                    break;
                case RVAnnouncementIntervalType.ThirtySecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(30000);
                    break;
                case RVAnnouncementIntervalType.FortyFiveSecs:
                    scheduledDuration = TimeSpan.FromMilliseconds(45000);
                    break;
                case RVAnnouncementIntervalType.OneMinute:
                    scheduledDuration = TimeSpan.FromMinutes(1);
                    break;
                case RVAnnouncementIntervalType.UntilIRemove:
                    // StartTimer never turns this value into a timer interval, because it skips
                    // both open-ended types before creating the duration timer.
                    scheduledDuration = TimeSpan.MaxValue;
                    break;
                case RVAnnouncementIntervalType.UntilClockEnds:
                    scheduledDuration = TimeSpan.MaxValue;
                    break;
            }
            return scheduledDuration;
        }


        public string CreateAnnouncementElements(ICollection msgObjectsCollection, Dictionary<string, string> overriddenFieldValues = null)
        {
            // Overrides are stored even when no template is set, so later ticks still use them.
            _storedFieldValues = overriddenFieldValues;
            // Without a template nothing is built: the placeholder collection is not remembered,
            // MessageSlide is untouched and an empty string is returned.
            if(MessageTemplate != null)
            {
                _msgObjectsCollection = msgObjectsCollection;
            string completeMessage = CreateMessagesFromPlaceHolder(msgObjectsCollection, overriddenFieldValues);
            // Whitespace-only text builds no slide. The composed text is still returned, and the
            // previous MessageSlide and DisplayElementId remain. Example: "  \r\n" trims to length
            // 0.
            int readableMsgCount = completeMessage.Trim().Length;

            if (readableMsgCount > 0 && completeMessage != Environment.NewLine)
            {
                RVTemplate template = MessageTemplate;
                // A fresh slide is created on every call, so any earlier slide is dropped once
                // MessageSlide is reassigned.
                RVDisplaySlide displaySlide = template.NewSlideFromTemplate();
                RVText annoucementText = null;
                foreach (RVShape shape in displaySlide.ReversedDisplayElements)
                {
                    // Only the first RVText met in ReversedDisplayElements order receives the
                    // message; any other text shapes keep their template content.
                    if (shape is RVText && annoucementText == null)
                    {
                        annoucementText = shape as RVText;

                        annoucementText.PlainText = completeMessage;
                        annoucementText.Enabled = true;
                        annoucementText.Slide = displaySlide;
                        annoucementText.TargetLayer = LayerType.Announcements;
                        // Fixed durations make the text non-persistent, with DisplayTime taken
                        // from GetDuration; for example, TenSecs gives 10 s. Open-ended durations
                        // keep the template's settings.
                        if (Duration != RVAnnouncementIntervalType.UntilIRemove && Duration != RVAnnouncementIntervalType.UntilClockEnds)
                        {
                            annoucementText.Persistent = false;
                            annoucementText.DisplayTime = GetDuration();
                        }
                        displaySlide.DisplayText = "";
                        // Gives the text element a way to hide this announcement through
                        // HideElement.
                        annoucementText.ElementHide = HideElement;
                        // The clock tick later finds the element to update by this id.
                        DisplayElementId = annoucementText.ID;
                    }
                    // Every shape, not just the text, is moved to the announcements layer.
                    shape.TargetLayer = LayerType.Announcements;
                }
                // Assigning through the property raises the MessageSlide change for listeners.
                MessageSlide = displaySlide;
            }
            return completeMessage;
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts the clock timer.
        /// </summary>
        public void StartTimer()
        {
            // Creates fresh timers on every call. The 250 ms timer refreshes the composed text.
            // Calling the handler once directly before Start shows current values without waiting
            // for the first interval; the handler ignores its null arguments.
            _systemTimer = new System.Timers.Timer();
            _systemTimer.Interval = 250;
            _systemTimer.Elapsed += _clockTimer_Elapsed;
            _clockTimer_Elapsed(null, null);
            _systemTimer.Start();

            // Only fixed intervals get a duration timer. Its interval comes from GetDuration, so
            // FifteenSecs gives 15000 ms, and it fires HideAnnouncement once.
            if (Duration != RVAnnouncementIntervalType.UntilClockEnds && Duration != RVAnnouncementIntervalType.UntilIRemove)
            {
                _durationTimer = new System.Timers.Timer();
                _durationTimer.Interval = GetDuration().TotalMilliseconds;
                _durationTimer.Elapsed += _durationTimer_Elapsed;
                _durationTimer.Start();
            }
        }
        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void StopTimer()
        {
            // Stops whichever timers StartTimer created; they are not disposed or unsubscribed,
            // and a later StartTimer builds new ones.
            if (_systemTimer != null)
                _systemTimer.Stop();
            if (_durationTimer != null)
                _durationTimer.Stop();
        }

        #endregion

        #region TimeUpdater
        /// <summary>
        /// Called after loading to reconnect saved timer placeholders to the live countdown timers.
        /// </summary>
        public void PostLoadProcessing()
        {
            LoadTimers();
        }

        /// <summary>
        /// Replaces each timer placeholder in Placeholders with the matching shared
        /// RVTimerPlaceholder from RVTimerControlDocument, so the text shows the live countdown.
        /// The first pass records, by position, which document timer each timer placeholder maps
        /// to; a name with no matching timer falls back to the first document timer. The second
        /// pass swaps in the document timer at every recorded position. Nothing happens when the
        /// document has no countdown timers.
        /// </summary>
        private void LoadTimers()
        {
            // Counts every placeholder, not only timers, so the dictionary keys are positions in
            // Placeholders.
            int timerPlaceHolderIndex = 0;

            RVTimerControlDocument rvTimerDocument = RVTimerControlDocument.GetInstance();
            Dictionary<int, string> dictItemsForTimerUpdation = new Dictionary<int, string>();
            List<string> presetTimerNames = new List<string>();

            if (rvTimerDocument.CountdownTimers.Count > 0)
            {
                if (rvTimerDocument != null)
                {
                    foreach (RVTimerPlaceholder nRVTimerPlaceholder in rvTimerDocument.CountdownTimers)
                    {
                        presetTimerNames.Add(nRVTimerPlaceholder.FieldName);
                    }

                    foreach (RVPlaceholder nPlaceHolder in this.Placeholders)
                    {
                        if (nPlaceHolder.IsTimer)
                        {
                            // Example: Placeholders [text, timer "A", timer "Z"] with document
                            // timers "A" and "B" records {1: "A", 2: "A"}, because "Z" falls back
                            // to the first timer.
                            if (presetTimerNames.Contains(nPlaceHolder.FieldName))
                            {
                                dictItemsForTimerUpdation.Add(timerPlaceHolderIndex, nPlaceHolder.FieldName);
                            }
                            else
                            {
                                //This condition is added to check for the special conditions where annoucement
                                //has saved timer placeholder in document, but the settings for timer seems to be corrupted
                                //or lost.
                                dictItemsForTimerUpdation.Add(timerPlaceHolderIndex, rvTimerDocument.CountdownTimers[0].FieldName);
                            }
                        }
                        timerPlaceHolderIndex++;
                    }
                }

                if (rvTimerDocument != null)
                {
                    if (rvTimerDocument.CountdownTimers.Count > 0)
                    {
                        // Iterates a copy of the document's timer list.
                        List<RVTimerPlaceholder> documentTimers = new List<RVTimerPlaceholder>(rvTimerDocument.CountdownTimers);

                        foreach (RVPlaceholder documentTimer in documentTimers)
                        {
                            if (dictItemsForTimerUpdation.ContainsValue(documentTimer.FieldName))
                            {
                                foreach (KeyValuePair<int, string> nKeyValue in dictItemsForTimerUpdation)
                                {
                                    if (nKeyValue.Value.Equals(documentTimer.FieldName))
                                    {
                                        // The shared timer takes the FieldId of the placeholder it
                                        // replaces, so id lookups still find it. When one timer
                                        // fills several positions, as in the example above, it
                                        // keeps the FieldId of the last position processed.
                                        documentTimer.FieldId = Placeholders[nKeyValue.Key].FieldId;
                                        // RemoveAt followed by Insert keeps the position, and the
                                        // collection raises a remove and then an add notification.
                                        Placeholders.RemoveAt(nKeyValue.Key);
                                        Placeholders.Insert(nKeyValue.Key, documentTimer);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Message Processing

        /// <summary>
        /// Reconciles normal placeholders with a preset field list. A normal placeholder whose
        /// FieldName appears in Fields is replaced in place by that preset instance. One with no
        /// match is hidden and appended to Fields, while staying in Placeholders. Other placeholder
        /// types are left as they are. Finally, a default placeholder is appended for the two
        /// default announcement types.
        /// </summary>
        internal void PostPlaceHolderProcessing(ObservableCollection<RVPlaceholder> Fields)
        {
            // This code is in place for Stage templates
            int timerPlaceHolderIndex = 0;
            // The counter advances for every placeholder, so the keys are positions in
            // Placeholders, as in LoadTimers.
            Dictionary<int, string> dictItemsForUpdation = new Dictionary<int, string>();
            List<string> presetFieldsNames = new List<string>();
            List<RVPlaceholder> placesHolderToRemove = new List<RVPlaceholder>();
            foreach (RVPlaceholder nRVPlaceHolder in Fields)
            {
                presetFieldsNames.Add(nRVPlaceHolder.FieldName);
            }

            foreach (RVPlaceholder nPlaceHolder in Placeholders)
            {
                if (nPlaceHolder.PlaceholderType == RVPlaceholderType.Normal)
                {
                    if (presetFieldsNames.Contains(nPlaceHolder.FieldName))
                    {
                        dictItemsForUpdation.Add(timerPlaceHolderIndex, nPlaceHolder.FieldName);
                    }
                    else
                    {
                        // Unmatched placeholders stay in Placeholders but are marked invisible.
                        nPlaceHolder.IsItemVisible = false;
                        placesHolderToRemove.Add(nPlaceHolder);
                    }
                }
                timerPlaceHolderIndex++;
            }

            // Example: Placeholders [normal "Speaker", timer, normal "Note"] with Fields
            // ["Speaker"] replaces position 0 with the preset "Speaker", hides "Note" and adds it
            // to Fields.
            foreach (RVPlaceholder nPreSetField in Fields)
            {
                if (dictItemsForUpdation.ContainsValue(nPreSetField.FieldName))
                {
                    foreach (KeyValuePair<int, string> nKeyValue in dictItemsForUpdation)
                    {
                        if (nKeyValue.Value.Equals(nPreSetField.FieldName))
                        {
                            Placeholders.RemoveAt(nKeyValue.Key);
                            Placeholders.Insert(nKeyValue.Key, nPreSetField);
                        }
                    }
                }
            }

            // Hidden placeholders are added to Fields only after the loops over Fields finish,
            // since adding while a foreach enumerates an ObservableCollection throws.
            foreach (RVPlaceholder nPlaceHolder in placesHolderToRemove)
            {
                Fields.Add(nPlaceHolder);
            }

            // AnnouncementType decides which default placeholder from Fields is appended; if none
            // is found, the appended item is null. Other types append nothing.
            switch (_announcementType)
            {
                case RVDefaultAnnoucementType.DefaultCountDownMessage:
                    Placeholders.Add(GetDefaultCountdownPlaceHolder(Fields));
                    break;
                case RVDefaultAnnoucementType.DefaultNewMessage:
                    Placeholders.Add(GetDefaultMessagePlaceHolder(Fields));
                    break;
            }
        }

        /// <summary>
        /// Returns the first timer placeholder in fields, or null when there is none.
        /// </summary>
        private RVPlaceholder GetDefaultCountdownPlaceHolder(ObservableCollection<RVPlaceholder> fields)
        {
            RVPlaceholder timePlaceHolder = null;
            foreach (RVPlaceholder temp_timePlaceHolder in fields)
            {
                if (temp_timePlaceHolder.IsTimer)
                {
                    timePlaceHolder = temp_timePlaceHolder;
                    break;
                }
            }
            return timePlaceHolder;
        }

        /// <summary>
        /// Returns the first field named exactly "Message" (case-sensitive), or null.
        /// </summary>
        private RVPlaceholder GetDefaultMessagePlaceHolder(ObservableCollection<RVPlaceholder> fields)
        {
            RVPlaceholder messagePlaceHolder = null;
            foreach (RVPlaceholder temp_messagePlaceHolder in fields)
            {
                if (temp_messagePlaceHolder.FieldName == "Message")
                {
                    messagePlaceHolder = temp_messagePlaceHolder;
                    break;
                }
            }
            return messagePlaceHolder;
        }

        

        /// <summary>
        /// Builds the same text as CreateMessagesFromPlaceHolder for network clients, with three
        /// differences: ShowAllZeros pads hours to two digits, the zero-countdown hide also
        /// requires the text to read "0:00" or "00:00:00", and line breaks become "&lt;br /&gt;"
        /// tags. Every item must be an RVPlaceholder; any other object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public string CreateMessagesFromPlaceHolderForNetwork(ICollection msgObjectsCollection, Dictionary<string, string> overriddenFieldValues = null)
        {
            int countDownTimerCount = 0;
            string fullMessage = string.Empty;
            string completeMessage = string.Empty;
            foreach (object obj in msgObjectsCollection)
            {
                if (((RVPlaceholder)obj).IsTimer == false && ((RVPlaceholder)obj).IsClock == false)
                {
                    if (((RVPlaceholder)obj).CanEdit)
                    {
                        if (overriddenFieldValues != null && overriddenFieldValues.ContainsKey(((RVPlaceholder)obj).FieldName))
                        {
                            completeMessage += overriddenFieldValues[((RVPlaceholder)obj).FieldName];
                        }
                        else
                        {
                            completeMessage += ((RVPlaceholder)obj).ActiveFieldValue;
                        }

                        switch (((RVPlaceholder)obj).FieldName)
                        {
                            case "Clock":
                                completeMessage = completeMessage + " " + DateTime.Now.ToLongDateString();
                                break;
                        }
                    }
                    else
                    {
                        switch (((RVPlaceholder)obj).FieldName)
                        {
                            case "Elapsed Time":
                                completeMessage = completeMessage + " " + DateTime.Now.ToLongDateString();
                                break;
                        }
                    }
                }
                else if (((RVPlaceholder)obj).IsTimer == true && ((RVPlaceholder)obj).IsClock == false)
                {
                    countDownTimerCount++;
                    RVTimerPlaceholder timerPlaceHolder = ((RVPlaceholder)obj) as RVTimerPlaceholder;
                    if (timerPlaceHolder != null)
                    {
                        string filteredText = string.Empty;

                        if (((RVPlaceholder)timerPlaceHolder).TimeFormat == "H:MM:SS")
                        {
                            RVAnnouncementDocument announcementDocument = RVAnnouncementDocument.GetInstance();
                            if (announcementDocument != null)
                            {
                                if (announcementDocument.StripLeadingZero == "ShowAllZeros")
                                {
                                    // Hours are two digits here: 1:02:03 shows as "01:02:03",
                                    // where the display version shows "1:02:03".
                                    filteredText = String.Format("{0:D2}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                }
                                if (announcementDocument.StripLeadingZero == "RemoveHourZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                                if (announcementDocument.StripLeadingZero == "RemoveMinuteZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0 && timerPlaceHolder.CountDown.Minutes <= 0)
                                    {
                                        filteredText = String.Format("{0:D2}", Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                                if (announcementDocument.StripLeadingZero == "RemoveSecondZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0 && timerPlaceHolder.CountDown.Minutes <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}", Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                            }
                        }
                        else if (((RVPlaceholder)timerPlaceHolder).TimeFormat == "MMM:SS")
                        {
                            int minutes = 0;
                            int second = timerPlaceHolder.CountDown.Seconds;
                            minutes = (timerPlaceHolder.CountDown.Hours * 60) + timerPlaceHolder.CountDown.Minutes;

                            filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(minutes), Math.Abs(second));
                        }
                        else
                        {
                            filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes));
                        }

                        if (timerPlaceHolder.CountDown.Hours.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Hours)) != 0 || timerPlaceHolder.CountDown.Minutes.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Minutes)) != 0 || timerPlaceHolder.CountDown.Seconds.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Seconds)) != 0)
                        {
                            filteredText = "-" + filteredText;
                        }
                        if (Duration == RVAnnouncementIntervalType.UntilClockEnds && timerPlaceHolder.CountDown == TimeSpan.Zero)
                        {
                            // Only text that reads exactly "0:00" or "00:00:00" hides here. Traced
                            // with a zero countdown: ShowAllZeros gives "00:00:00" and hides,
                            // while RemoveHourZeros and the MMM:SS format give "00:00", which
                            // matches neither.
                            if (filteredText == "0:00" || filteredText == "00:00:00")
                            {
                                if (HideAnnouncement != null)
                                {
                                    RVBOHelper.DispatchIfRequired(() =>
                                    {
                                        HideAnnouncement(this);
                                    });
                                }
                            }
                        }
                        completeMessage += filteredText;
                        fullMessage += filteredText;
                    }
                }
                else if (((RVPlaceholder)obj).IsClock == true)
                {
                    RVTimerControlDocument rvTimerDocument = RVTimerControlDocument.GetInstance();
                    if (rvTimerDocument != null)
                    {
                        string dateString = string.Empty;
                        if (rvTimerDocument.DateFormat != RVDateFormatType.None)
                        {
                            dateString = DateTime.Now.Date.ToString(RVDateTimeFormatHelper.GetDateFormatPattern(rvTimerDocument.DateFormat));
                        }
                        string timeString = string.Empty;
                        if (((RVPlaceholder)obj).TimeFormat == "H:MM:SS")
                        {
                            timeString = DateTime.Now.ToString(RVDateTimeFormatHelper.GetTimeFormatPattern(RVTimeFormatType.HHMMSS, rvTimerDocument.Is24HourClock));
                        }
                        else
                        {
                            timeString = DateTime.Now.ToString(RVDateTimeFormatHelper.GetTimeFormatPattern(RVTimeFormatType.HHMM, rvTimerDocument.Is24HourClock));
                        }
                        completeMessage = completeMessage + dateString + " " + timeString;
                    }
                }
            }
            if (Duration == RVAnnouncementIntervalType.UntilClockEnds && countDownTimerCount > 0 && fullMessage == string.Empty)
            {
                completeMessage = string.Empty;
                HideElement();
            }
            // below Regex is necessary for Network tablet message showing empty lines
            string netMsg = Regex.Replace(completeMessage, @"\r\n?|\n", "<br />");
            // netMsg has every \r\n, lone \r or lone \n replaced by "<br />", so "A\r\nB\nC"
            // becomes "A<br />B<br />C".
            return netMsg;
        }


        /// <summary>
        /// Composes the display text by walking the placeholders in order. Plain fields add their
        /// override value when overriddenFieldValues has their FieldName, and otherwise
        /// ActiveFieldValue. Countdown timers add formatted time, and clock placeholders add the
        /// current date and time. The method also hides the announcement when an UntilClockEnds
        /// countdown reaches zero. It is called by CreateAnnouncementElements and by every clock
        /// tick, so it runs on timer threads.
        /// </summary>
        public string CreateMessagesFromPlaceHolder(ICollection msgObjectsCollection, Dictionary<string, string> overriddenFieldValues = null)
        {
            int countDownTimerCount = 0;
            string fullMessage = string.Empty;
            string completeMessage = string.Empty;
            foreach (object obj in msgObjectsCollection)
            {
                // For normal fields, an editable field named "Clock" also gets a space and the
                // long date appended; a read-only field named "Elapsed Time" contributes only that
                // space and date, not its value.
                if (((RVPlaceholder)obj).IsTimer == false && ((RVPlaceholder)obj).IsClock == false)
                {
                    if (((RVPlaceholder)obj).CanEdit)
                    {
                        if (overriddenFieldValues != null && overriddenFieldValues.ContainsKey(((RVPlaceholder)obj).FieldName))
                        {
                            completeMessage += overriddenFieldValues[((RVPlaceholder)obj).FieldName];
                        }
                        else
                        {
                            completeMessage += ((RVPlaceholder)obj).ActiveFieldValue;
                        }

                        switch (((RVPlaceholder)obj).FieldName)
                        {
                            case "Clock":
                                completeMessage = completeMessage + " " + DateTime.Now.ToLongDateString();
                                break;

                        }
                    }
                    else
                    {
                        switch (((RVPlaceholder)obj).FieldName)
                        {
                            case "Elapsed Time":
                                completeMessage = completeMessage + " " + DateTime.Now.ToLongDateString();
                                break;

                        }
                    }
                }
                else if (((RVPlaceholder)obj).IsTimer == true && ((RVPlaceholder)obj).IsClock == false)
                {
                    countDownTimerCount++;
                    // An item with IsTimer set that is not an RVTimerPlaceholder still counts
                    // toward countDownTimerCount but adds no text.
                    RVTimerPlaceholder timerPlaceHolder = ((RVPlaceholder)obj) as RVTimerPlaceholder;
                    if (timerPlaceHolder != null)
                    {
                        string filteredText = string.Empty;

                        // H:MM:SS output depends on the shared StripLeadingZero setting. The
                        // checks are separate ifs, so an unrecognised setting or a missing
                        // document leaves the text empty.
                        if (((RVPlaceholder)timerPlaceHolder).TimeFormat == "H:MM:SS")
                        {
                            RVAnnouncementDocument announcementDocument = RVAnnouncementDocument.GetInstance();
                            if (announcementDocument != null)
                            {
                                // Example with 0:05:09: ShowAllZeros gives "0:05:09",
                                // RemoveHourZeros gives "05:09", and RemoveMinuteZeros and
                                // RemoveSecondZeros both give "5:09". With 0:00:07, the last two
                                // give "07" and "7".
                                if (announcementDocument.StripLeadingZero == "ShowAllZeros")
                                {
                                    filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));

                                }
                                if (announcementDocument.StripLeadingZero == "RemoveHourZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                                if (announcementDocument.StripLeadingZero == "RemoveMinuteZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0 && timerPlaceHolder.CountDown.Minutes <= 0)
                                    {
                                        filteredText = String.Format("{0:D2}", Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                                if (announcementDocument.StripLeadingZero == "RemoveSecondZeros")
                                {
                                    if (timerPlaceHolder.CountDown.Hours <= 0 && timerPlaceHolder.CountDown.Minutes <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}", Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else if (timerPlaceHolder.CountDown.Hours <= 0)
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                    else
                                    {
                                        filteredText = String.Format("{0:D1}:{1:D2}:{2:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes), Math.Abs(timerPlaceHolder.CountDown.Seconds));
                                    }
                                }
                            }
                        }
                        else if (((RVPlaceholder)timerPlaceHolder).TimeFormat == "MMM:SS")
                        {
                            int minutes = 0;
                            int second = timerPlaceHolder.CountDown.Seconds;
                            // MMM:SS folds hours into minutes, so 1:05:07 becomes "65:07";
                            // TimeSpan.Hours excludes whole days, so days are not counted.
                            minutes = (timerPlaceHolder.CountDown.Hours * 60) + timerPlaceHolder.CountDown.Minutes;

                            filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(minutes), Math.Abs(second));
                        }
                        else
                        {
                            // Any other format shows hours and minutes only; for example, 1:05:07
                            // gives "01:05".
                            filteredText = String.Format("{0:D2}:{1:D2}", Math.Abs(timerPlaceHolder.CountDown.Hours), Math.Abs(timerPlaceHolder.CountDown.Minutes));
                        }

                        // TimeSpan components carry the sign of the whole span, so any negative
                        // component means a negative countdown. The digits were formatted with
                        // Math.Abs and a "-" is prefixed; for example, minus 0:01:30 with MMM:SS
                        // gives "-01:30".
                        if (timerPlaceHolder.CountDown.Hours.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Hours)) != 0 || timerPlaceHolder.CountDown.Minutes.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Minutes)) != 0 || timerPlaceHolder.CountDown.Seconds.CompareTo(Math.Abs(timerPlaceHolder.CountDown.Seconds)) != 0)
                        {
                            filteredText = "-" + filteredText;
                        }
                        // While an UntilClockEnds countdown sits exactly at zero, HideAnnouncement
                        // is dispatched on every call, which means on every tick until the timers
                        // stop.
                        if (Duration == RVAnnouncementIntervalType.UntilClockEnds && timerPlaceHolder.CountDown == TimeSpan.Zero)
                        {
                            if (HideAnnouncement != null)
                            {
                                RVBOHelper.DispatchIfRequired(() =>
                                {
                                    HideAnnouncement(this);
                                });
                            }
                        }
                        completeMessage += filteredText;
                        // fullMessage collects timer text only; the check after the loop uses it
                        // to tell whether any timer produced output.
                        fullMessage += filteredText;
                    }
                }
                else if (((RVPlaceholder)obj).IsClock == true)
                {
                    RVTimerControlDocument rvTimerDocument = RVTimerControlDocument.GetInstance();
                    if (rvTimerDocument != null)
                    {
                        string dateString = string.Empty;
                        // With DateFormat set to None the date is empty, so the appended text
                        // begins with the separating space.
                        if (rvTimerDocument.DateFormat != RVDateFormatType.None)
                        {
                            dateString = DateTime.Now.Date.ToString(RVDateTimeFormatHelper.GetDateFormatPattern(rvTimerDocument.DateFormat));
                        }
                        string timeString = string.Empty;
                        // Only H:MM:SS includes seconds; every other clock format uses the
                        // hours-and-minutes pattern, as 24-hour or not according to the timer
                        // document.
                        if (((RVPlaceholder)obj).TimeFormat == "H:MM:SS")
                        {
                            timeString = DateTime.Now.ToString(RVDateTimeFormatHelper.GetTimeFormatPattern(RVTimeFormatType.HHMMSS, rvTimerDocument.Is24HourClock));
                        }
                        else
                        {
                            timeString = DateTime.Now.ToString(RVDateTimeFormatHelper.GetTimeFormatPattern(RVTimeFormatType.HHMM, rvTimerDocument.Is24HourClock));
                        }
                        completeMessage = completeMessage + dateString + " " + timeString;
                    }
                }
            }
            // When UntilClockEnds has timer placeholders that all produced empty text, the message
            // is cleared and HideElement runs, which hides on a separate thread.
            if (Duration == RVAnnouncementIntervalType.UntilClockEnds && countDownTimerCount > 0 && fullMessage == string.Empty)
            {
                completeMessage = string.Empty;
                HideElement();
            }
            return completeMessage;
        }

        #endregion

        #region Events
        /// <summary>
        /// Udate the message on screen as the timer objects tick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private static object _lockObject = new object();
        private void _clockTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            
            // _lockObject is static, so ticks of all announcements run one at a time, and a tick
            // whose timer fires again before it finishes waits instead of overlapping.
            lock (_lockObject)
            {
                // Null until CreateAnnouncementElements has run with a template, so early ticks do
                // nothing.
                if (_msgObjectsCollection != null)
                {

                    // Composition runs on the timer's thread-pool thread and may itself dispatch
                    // HideAnnouncement.
                    string _msg = CreateMessagesFromPlaceHolder(_msgObjectsCollection, _storedFieldValues);

                    // The screen is updated only when the text changed. A countdown with seconds
                    // changes once per second, so most 250 ms ticks stop here.
                    if (_msgString != _msg)
                    {
                        _msgString = _msg;

                        // Rendering objects are updated on the main dispatcher taken from the
                        // session principal, because this handler runs off the UI thread.
                        // BeginInvoke queues the work and returns at once.
                        Dispatcher objDispatcher = (Thread.CurrentPrincipal as IRVSession).MainDispatcher;
                        objDispatcher.BeginInvoke((System.Action)delegate ()
                        {
                            // The element is looked up by DisplayElementId in the current
                            // MessageSlide, so a slide rebuilt by CreateAnnouncementElements is
                            // picked up. The queued work reads _msgString when it runs, which may
                            // already be a newer text.
                            if (MessageSlide != null && MessageSlide.DisplayElements != null && DisplayElementId != System.Guid.Empty)
                            {
                                RVDisplayElement element = MessageSlide.DisplayElements.Where(displayElement => displayElement.ID == DisplayElementId).FirstOrDefault();
                                if (element is RVText)
                                {
                                    (element as RVText).PlainText = _msgString;
                                    // After the text changes, the render engine is told to redraw
                                    // that element.
                                    RenderEngine.GetInstance().UpdateRenderedElement(element);
                                }
                            }
                        });
                    }
                }
            }
        }
         
        private void _durationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The null-sender check means only a real timer event acts, not a direct call with
            // null arguments.
            if (sender != null && _durationTimer != null)
            {
                // Stopping first makes the duration timer fire only once.
                _durationTimer.Stop();
                RVBOHelper.DispatchIfRequired(() =>
                {
                    HideAnnouncement(this);
                });

            }
        }

        #endregion


        public void HideElement()
        {
            // Requests hiding without blocking. When a callback is set, a new thread is started
            // that dispatches HideAnnouncement through RVBOHelper.DispatchIfRequired, and this
            // method returns before the hide happens. Exceptions raised while starting the thread
            // are logged; exceptions inside the new thread are not caught here.
            try
            {
                if (HideAnnouncement != null)
                {
                    if (Dispatcher.CurrentDispatcher != null)
                    {
                        ThreadStart theprocess;
                        theprocess = delegate () { RVBOHelper.DispatchIfRequired(() => { HideAnnouncement(this); }); };
                        Thread sd = new Thread(theprocess);

                        sd.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
    }
}
