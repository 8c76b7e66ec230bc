namespace ProPresenter.BO.Plugin
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Text;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Plugin.Enum;
    using ProPresenter.BO.Tools;
    using ProPresenter.BO.Tools.TimerControl;
    using System.Collections.ObjectModel;
    using ProPresenter.Common;
    using ProPresenter.Common.Serializer;

    /// <summary>
    /// Process-wide single instance holding the announcement messages and their fill-in fields,
    /// saved to AnnouncementsPath. Countdown timer fields are not taken from the file; they are
    /// rebuilt from the timer document on every load.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RVAnnouncement))]
    [KnownType(typeof(RVPlaceholder))]
    [KnownType(typeof(RVTimerPlaceholder))]
    public class RVAnnouncementDocument : INotifyPropertyChanged
    {
        #region Constants

        private const string NAME = "Name";
        private const string LASTNAME = "Last Name";
        private const string FIRSTNAME = "First Name";
        public  const string CLOCK = "Clock";
        private const string MESSAGE = "Message";
        private const string ROOM = "Room";
        public const string ELAPSEDTIME = "Elapsed Time";

        #endregion Constants

        #region Private static fields
        /// <summary>
        /// Private static field that hold ref to RVAnnouncementDocument instance.
        /// </summary>
        private static RVAnnouncementDocument _announcementDocument = null;

        /// <summary>
        /// Private field that hold ref to the countdown timer placeholders.
        /// </summary>
        private RVObservableCollection<RVTimerPlaceholder> _countdownTimers = null;

        /// <summary>
        /// Private static object used to create a lock for synchronization.
        /// </summary>
        private static object _syncLock = new object();

        /// <summary>
        /// Private static field that hold ref to serializer.
        /// </summary>
        private static RVSerializer<RVAnnouncementDocument> _RVSerializer = new RVSerializer<RVAnnouncementDocument>();
        #endregion

        #region Private Variables

        /// <summary>
        /// Private variable to hold the value indicating whether instance of this class is modified or not.
        /// </summary>
        private bool _isDirty = false;

        #endregion

        #region Public properties

        /// <summary>
        /// Version of Current Timer Document
        /// </summary>
        [DataMember]
        public Version Version { get; set; }

        private string _stripLeadingZero = "ShowAllZeros";
        [DataMember]
        public string StripLeadingZero
        {
            get {
                return _stripLeadingZero;
            }
            set {
                _stripLeadingZero = value;
            }
        }

        private ObservableCollection<RVAnnouncement> _messages;

        /// <summary>
        /// Public property Messages that holds ref to collection of RVAnnouncement.
        /// </summary>
        [DataMember]
        public ObservableCollection<RVAnnouncement> Messages
        {
            get
            {
                return _messages;
            }
            set
            {
                _messages = value;
                OnPropertyChange("Messages");
            }
        }

        private ObservableCollection<RVPlaceholder> _fields = null;

        /// <summary>
        /// Public property Field that holds reference to RVPlaceholder.
        /// </summary>
        [DataMember]
        public ObservableCollection<RVPlaceholder> Fields
        {
            get
            {
                return _fields;
            }
            set
            {
                _fields = value;

                OnPropertyChange("Fields");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implementing INotifyPropertyChanged interface.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to raise PropertyChanged event.
        /// </summary>
        /// <param name="propItem">Name of the property item that is modified.</param>
        protected void OnPropertyChange(string propItem)
        {
            // Any property change marks the document dirty, even with no subscribers, so the next
            // Save writes it.
            if (this.PropertyChanged != null)
            {

                this.PropertyChanged(this, new PropertyChangedEventArgs(propItem));

            }

            SetDirty(true);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// public method to set whether Announcement is dirty or not.
        /// </summary>
        /// <param name="IsDirty"> value indicating whether Announcement is dirty or not </param>
        public void SetDirty(bool IsDirty)
        {
            this._isDirty = IsDirty;
        }
        #endregion
        #region private Constructor

        /// <summary>
        /// Private constructor of this class.
        /// </summary>
        private RVAnnouncementDocument()
        {
        }
        #endregion
        #region Public Static methods
        /// <summary>
        /// Public static method to get the instance of RVAnnouncementDocument.
        /// </summary>
        /// <returns> RVAnnouncementDocument instance.</returns>
        public static RVAnnouncementDocument GetInstance()
        {
            // Double-checked lock so concurrent first callers share one loaded instance.
            if (_announcementDocument == null)
            {
                lock (_syncLock)
                {
                    if (_announcementDocument == null)
                    {
                        _announcementDocument = Load();
                        // Cleared after loading so a freshly loaded document is not written back
                        // until something changes.
                        _announcementDocument.SetDirty(false);
                    }
                }
            }
            return _announcementDocument;
        }
        private void UpdateToVersion()
        {
            if (this.Version == null)
            {
                this.Version = new Version();
            }
            if (this.Version < new Version("4.0.3.2"))
            {
                foreach (RVPlaceholder field in Fields)
                {
                    field.IsItemVisible = true;
                }
            }
            this.Version = Assembly.GetExecutingAssembly().GetName().Version;
        }
        /// <summary>
        /// Refills the existing Messages collection instead of replacing the instance, so holders
        /// of the singleton and bound views see the new list. Fields are left as they are, and the
        /// dirty flag is not touched. When no instance exists yet this does nothing; the next
        /// GetInstance reads the file anyway.
        /// </summary>
        public static void Reload()
        {
            if (_announcementDocument != null)
            {
                _announcementDocument.Messages.Clear();

                RVAnnouncementDocument doc = Load();

                foreach (RVAnnouncement msg in doc.Messages)
                {
                    _announcementDocument.Messages.Add(msg);
                }              
            }
        }

        /// <summary>
        /// Private static method to call to load the data inside RVAnnouncementDocument.
        /// </summary>
        /// <returns>RVAnnouncementDocument object</returns>
        private static RVAnnouncementDocument Load()
        {
            // This local shadows the static singleton; Load never assigns the singleton itself.
            RVAnnouncementDocument _announcementDocument = null;
            try
            {
                _announcementDocument = RVAnnouncementDocument._RVSerializer.Load(GarroNexDataFolders.Instance.AnnouncementsPath);
            }
            catch (Exception ex)
            {
                // Any read or parse failure is logged and the document falls back to defaults
                // below, so Load always returns an instance.
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                if (_announcementDocument == null)
                {
                    _announcementDocument = new RVAnnouncementDocument();
                    // Fields must exist before LoadTimers appends to them, and Messages must exist
                    // before PostLoadProcessing walks them.
                    _announcementDocument.LoadDefaultFields();
                    _announcementDocument.LoadTimers();
                    _announcementDocument.LoadDefaultMessage();

                    _announcementDocument.PostLoadProcessing();
                }
                else
                {
                    // For a saved file, the stored timer fields are swapped for the current timer
                    // set first, so message placeholder processing binds to fields that stay.
                    _announcementDocument.LoadTimers();
                    _announcementDocument.PostLoadProcessing();
                }
            }
            return _announcementDocument;
        }

        private void PostLoadProcessing()
        {
            UpdateToVersion();
            foreach (RVAnnouncement message in Messages)
            {
                message.PostLoadProcessing();
                message.PostPlaceHolderProcessing(Fields);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// public method used to save the object as serialized
        /// </summary>
        public void Save()
        {
            // The flag is cleared before writing, so if the write throws, nothing is retried until
            // another change.
            if (_isDirty)
            {
                this._isDirty = false;
                RVAnnouncementDocument._RVSerializer.Save(this, GarroNexDataFolders.Instance.AnnouncementsPath);
            }
        }

        /// <summary>
        /// Public method to add a new RVAnnouncement into Messages collection.
        /// </summary>
        /// <param name="_newMsg">RVAnnouncement instance</param>
        public void AddNewMessage(RVAnnouncement _newMsg)
        {
            // A duplicate title is renamed before the message is added.
            _newMsg.MessageTitle = ValidateMessage(_newMsg.MessageTitle);
            _messages.Add(_newMsg);
            SetDirty(true);
        }

        /// <summary>
        /// Public method to validate new message name.
        /// </summary>
        /// <param name="msgTitle">message title</param>
        /// <returns> Validated message title </returns>
        public string ValidateMessage(string msgTitle)
        {
            if (!msgTitle.Trim().Equals(string.Empty))
            {
                int count = 0;
                StringBuilder _msgTitle = new StringBuilder();
                for (; count < int.MaxValue; count++)
                {
                    _msgTitle = new StringBuilder(msgTitle);
                    if (count != 0)
                    {
                        _msgTitle.Append(" ");
                        _msgTitle.Append(count);
                    }
                    if (!ContainsMessage(_msgTitle.ToString()))
                    {
                        msgTitle = _msgTitle.ToString();
                        break;
                    }
                }
            }
            return msgTitle;
        }
        /// <summary>
        /// Public method to check whether given messagename is already exist in Messages or not.
        /// </summary>
        /// <param name="msgName"> message to check</param>
        /// <returns> true if exist else returns false</returns>
        public bool ContainsMessage(string msgName)
        {
            bool found = false;
            foreach (RVAnnouncement msg in Messages)
            {
                if (msg.MessageTitle == msgName)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Public method to remove RVAnnouncement object from Messages
        /// </summary>
        /// <param name="_msg"> RVAnnouncement item to remove</param>
        /// <returns> returns next item's current position.</returns>
        public int RemoveMessage(RVAnnouncement _msg)
        {
            int indexOfRemovedItem = _messages.IndexOf(_msg);
            if (_messages.Count > 0)
            {
                _messages.Remove(_msg);
                if (indexOfRemovedItem >= _messages.Count)
                {
                    indexOfRemovedItem = (_messages.Count - 1);
                }
                SetDirty(true);
            }
            return indexOfRemovedItem;
        }
        #endregion
        #region Fields Methods
        /// <summary>
        /// Method to add new custom field.
        /// </summary>
        /// <param name="_newField"> RVPlaceholder instance</param>
        public void AddCustomField(RVPlaceholder _newField)
        {
            _fields.Add(_newField);
            SetDirty(true);
        }

        /// <summary>
        /// Public method to remove RVPlaceholder object from Fields collection
        /// </summary>
        /// <param name="_field"> PlaceHolder item to remove</param>
        /// <returns> returns next item's current position.</returns>
        public int RemoveField(RVPlaceholder _field)
        {
            int indexOfRemovedField = _fields.IndexOf(_field);
            _fields.Remove(_field);
            _field.IsItemVisible = false;
            _fields.Insert(indexOfRemovedField, _field);
            if (indexOfRemovedField == _fields.Count - 1)
            {
                indexOfRemovedField = _fields.Count - 2;
            }
            else
            {
                indexOfRemovedField++;
            }
            SetDirty(true);
            return indexOfRemovedField;
        }

        /// <summary>
        /// Public method to get RVPlaceholder object by name.
        /// </summary>
        public RVPlaceholder GetPlaceHolderByName(string fieldName)
        {
            RVPlaceholder ph = null;
            foreach (RVPlaceholder field in this.Fields)
            {
                if (field.FieldName == fieldName)
                {
                    ph = field;
                    break;
                }
            }
            return ph;
        }
        #endregion

        #region DefaultLoaders
        /// <summary>
        /// Private method to load default fields into RVPlaceholder.
        /// </summary>
        private void LoadDefaultFields()
        {
            _fields = new System.Collections.ObjectModel.ObservableCollection<RVPlaceholder>();
            _fields.Add(new RVPlaceholder(NAME, "", true));
            _fields.Add(new RVPlaceholder(LASTNAME, "", true));
            _fields.Add(new RVPlaceholder(FIRSTNAME, "", true));

            // Only the clock field gets a distinct placeholder type; the others are plain text.
            _fields.Add(new RVPlaceholder(CLOCK, "", true, RVPlaceholderType.Clock));

            _fields.Add(new RVPlaceholder(MESSAGE, "", true));
            _fields.Add(new RVPlaceholder(ROOM, "", true));

        }

        /// <summary>
        /// Replaces rather than duplicates, so it can be called again. Timer fields always end up
        /// at the end of Fields, each marked visible. Fields must be non-null.
        /// </summary>
        public void LoadTimers()
        {

            RemoveDefaultTimers();

            RVTimerControlDocument timer = RVTimerControlDocument.GetInstance();
            if (timer != null)
            {
                _countdownTimers = new RVObservableCollection<RVTimerPlaceholder>(timer.CountdownTimers);
                foreach (RVPlaceholder tph in _countdownTimers)
                {
                    tph.IsItemVisible = true;
                    _fields.Add(tph);
                }
            }

        }

        /// <summary>
        /// Removes every timer field and any field named "Elapsed Time". Matches are collected
        /// first and removed afterwards, because changing the collection inside its foreach throws
        /// InvalidOperationException.
        /// </summary>
        private void RemoveDefaultTimers()
        {
            System.Collections.Generic.List<RVPlaceholder> defaultTimers =
                new System.Collections.Generic.List<RVPlaceholder>();
            foreach (RVPlaceholder field in _fields)
            {
                if (field.IsTimer)
                {
                    defaultTimers.Add(field);

                }
                else if (field.FieldName == RVAnnouncementDocument.ELAPSEDTIME)
                {
                    defaultTimers.Add(field);
                }
            }
            if (defaultTimers.Count > 0)
            {
                foreach (RVPlaceholder field in defaultTimers)
                {
                    _fields.Remove(field);

                }
            }
        }

        /// <summary>
        /// Private method to load default messages into Messages.
        /// </summary>
        private void LoadDefaultMessage()
        {
            _messages = new ObservableCollection<RVAnnouncement>();
            _messages.Add(new RVAnnouncement(RVDefaultAnnoucementType.DefaultNewMessage));
            _messages.Add(new RVAnnouncement(RVDefaultAnnoucementType.DefaultCountDownMessage));
        }
        #endregion DefaultLoaders
    }
}
