/*
 * Keeps one shared view model that holds the library's playlists and the scheduled events they
 * carry, and links those events to the schedule manager. UpdateEventsAndPlaylists walks the
 * library playlist tree, gathers leaf playlists and their events, and assigns both through the
 * properties. The Events setter hooks every event's property changes and hands the collection to
 * the schedule manager. Later adds or removals in the collection, or edits to any event, tell the
 * manager an event was modified. When the manager fires an event, its presentation slide is
 * triggered through the remote command handler.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Plugin.Scheduler;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.BO.UndoRedo;
    using System.Collections.Specialized;
    using System.ComponentModel;

    public class RVPro6SchedulerViewModel : INotifyPropertyChanged, IRVUndoRedoable
    {
        // Fields
        private static RVPro6SchedulerViewModel rvpro6schedulerviewmodel;
        private RVObservableCollection<RVPlaylist> availableplaylist;
        private RVObservableCollection<RVPlaylist> eventplaylist;
        private RVObservableCollection<IRVPlaylistItem> documentCues;
        /// <summary>
        /// Backing store for Events; it is replaced through the Events setter so that the
        /// collection and event handlers move with it.
        /// </summary>
        private RVObservableCollection<RVPlaylistEvent> _events;
        /// <summary>
        /// Lock object that guards first-time creation of the shared instance in GetInstance.
        /// </summary>
        private static object synclock = new object();

        // Events
        public event PropertyChangedEventHandler PropertyChanged;

        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        // Properties
        public RVObservableCollection<RVPlaylist> AvailablePlaylists
        {
            get
            {
                // Lazily created, so the getter never returns null; the field is set directly and
                // raises no change notification.
                if (availableplaylist == null)
                {
                    availableplaylist = new RVObservableCollection<RVPlaylist>();
                }
                return availableplaylist;
            }
            set
            {
                availableplaylist = value;
                OnPropertyChanged("AvailablePlaylists");
            }
        }

        public RVObservableCollection<RVPlaylistEvent> Events
        {
            get
            {
                if (_events == null)
                {
                    // Goes through the setter instead of the field so the new empty collection
                    // gets its change handler and is passed to the schedule manager; this raises
                    // PropertyChanged from inside the getter.
                    Events = new RVObservableCollection<RVPlaylistEvent>();
                }
                return _events;
            }
            set
            {
                // Unhooks the outgoing collection and its events so changes to the discarded set
                // stop reaching the schedule manager.
                if (_events != null)
                {
                    _events.ObservableCollectionChanged -= new NotifyCollectionChangedEventHandler(this._events_ObservableCollectionChanged);
                    DetachAllEvents();
                }
                _events = value;
                AttachAllEvents();
                RVScheduleManager.GetInstance().Schedule(_events);
                // Removing before adding keeps a single subscription when the same collection
                // instance is assigned again.
                _events.ObservableCollectionChanged -= new NotifyCollectionChangedEventHandler(this._events_ObservableCollectionChanged);
                _events.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(this._events_ObservableCollectionChanged);
                OnPropertyChanged("Events");
            }
        }

        // Methods
        private void _events_ObservableCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rebuilds the handlers for the events now in the collection, so added events get
            // hooked before the manager reschedules the whole set.
            this.DetachAllEvents();
            this.AttachAllEvents();
            RVScheduleManager.GetInstance().Schedule(this._events);
            RVScheduleManager.GetInstance().NotifyEventModified();
        }

        private void AttachAllEvents()
        {
            foreach (RVPlaylistEvent event2 in this._events)
            {
                // Removing first makes attaching repeatable: a second pass leaves one handler, so
                // each change reports only once.
                event2.PropertyChanged -= new PropertyChangedEventHandler(this.event_PropertyChanged);
                event2.PropertyChanged += new PropertyChangedEventHandler(this.event_PropertyChanged);
            }
        }

        private void DetachAllEvents()
        {
            foreach (RVPlaylistEvent event2 in this._events)
            {
                event2.PropertyChanged -= new PropertyChangedEventHandler(this.event_PropertyChanged);
            }
        }

        private void event_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any event counts as a modification, whatever property name it
            // carries.
            RVScheduleManager.GetInstance().NotifyEventModified();
        }

        public RVPro6SchedulerViewModel()
        {
            // Registers with the undo manager and listens for the schedule manager firing events;
            // this runs once per instance.
            RVUndoRedoManager.Register(this);
            RVScheduleManager.GetInstance().FireScheduleEvent += this.FireScheduleEvent;
        }

        /// <summary>
        /// A scheduled event of a presentation item triggers that presentation's slide at the
        /// event's (one-based) trigger index, as a remote trigger does.
        /// </summary>
        private void FireScheduleEvent(RVPlaylistEvent playlistEvent)
        {
            // A missing parent or a cue that is not a presentation item leaves item null, and
            // nothing is triggered.
            RVPresentationPlaylistItem item = playlistEvent.Parent == null ? null : playlistEvent.Parent.FindItemCue(playlistEvent.DocumentCueUUID) as RVPresentationPlaylistItem;
            System.Action<string, int> trigger = ProPresenter.BO.Tools.ProRemote.RVRemoteCommandHandler.Instance.RemoteSlideTriggerCmdExecute;
            if (item != null && trigger != null)
            {
                // TriggerIndex is one-based and the trigger takes a zero-based index: TriggerIndex
                // 3 gives slide index 2.
                RVBOHelper.DispatchIfRequired(() => trigger(item.Path, playlistEvent.TriggerIndex - 1));
            }
        }

        public static RVPro6SchedulerViewModel GetInstance()
        {
            // Double-checked creation: the outer test skips the lock once an instance exists. The
            // inner test stops two threads that both passed the outer test from each creating one.
            if (rvpro6schedulerviewmodel == null)
            {
                lock (synclock)
                {
                    if (rvpro6schedulerviewmodel == null)
                    {
                        rvpro6schedulerviewmodel = new RVPro6SchedulerViewModel();
                    }
                }
            }
            return rvpro6schedulerviewmodel;
        }

        /// <summary>
        /// Depth-first walk that flattens the tree: leaves go to availablePlaylists in tree order
        /// and their events to events, and other playlists recurse into PlayLists. A folder holding
        /// leaf B with two events and leaf C with none gives [B, C] and two events.
        /// </summary>
        private void AggregatePlaylistInfo(RVObservableCollection<RVPlaylist> playlists, RVObservableCollection<RVPlaylist> availablePlaylists, RVObservableCollection<RVPlaylistEvent> events)
        {
            if (playlists == null)
            {
                return;
            }
            foreach (RVPlaylist playlist in playlists)
            {
                if (playlist.IsLeaf)
                {
                    if ((playlist.Events != null) && (playlist.Events.Count > 0))
                    {
                        foreach (RVPlaylistEvent event2 in playlist.Events)
                        {
                            events.Add(event2);
                        }
                    }
                    availablePlaylists.Add(playlist);
                }
                else
                {
                    this.AggregatePlaylistInfo(playlist.PlayLists, availablePlaylists, events);
                }
            }
        }

        public void UpdateEventsAndPlaylists()
        {
            RVPlaylistDocument playlistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            RVObservableCollection<RVPlaylist> availablePlaylists = new RVObservableCollection<RVPlaylist>();
            RVObservableCollection<RVPlaylistEvent> events = new RVObservableCollection<RVPlaylistEvent>();
            if (playlistDocument != null)
            {
                // Fills fresh collections and assigns them only at the end. With no library
                // document, both properties get empty collections.
                this.AggregatePlaylistInfo(playlistDocument.Playlists, availablePlaylists, events);
            }
            this.AvailablePlaylists = availablePlaylists;
            this.Events = events;
        }

        public void UpdatePlaylists()
        {
            RVPlaylistDocument playlistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            // Unlike UpdateEventsAndPlaylists, this assigns the top-level playlists, folders
            // included, without flattening, and leaves Events untouched.
            this.AvailablePlaylists = (playlistDocument != null) ? playlistDocument.Playlists : new RVObservableCollection<RVPlaylist>();
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, e);
            }
        }

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // The handler is copied to a local so the null test and the call use the same
            // delegate. Both plain and undo/redo notifications are raised, the latter with old and
            // new values.
            PropertyChangedEventHandler PropertyChanged = this.PropertyChanged;
            if (PropertyChanged != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, args);
            }
            if (this.UndoRedoPropertyChanged != null)
            {
                RVUndoRedoPropertyChangedEventArg arg = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                this.UndoRedoPropertyChanged(this, arg);
            }
        }

        /// <summary>
        /// Empty: freezing and releasing undo/redo properties does nothing here.
        /// </summary>
        public void FreezeUndoRedoProperty(string propertyName)
        {
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }
    }
}
