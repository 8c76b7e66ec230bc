using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Resources;
using ProPresenter.Common;
using SerializerHelper = ProPresenter.BO.Common.RVSerializerHelper;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    #region IMPLEMENTATION

    /// <summary>
    /// The KnownType attributes list the item classes that a DataContract serializer may meet
    /// inside PlaylistItems. Through IXmlSerializable, XmlSerializer routes reading and writing to
    /// ReadXml and WriteXml under the root element name RVPlaylistDocument.
    /// </summary>
    [XmlRoot(ElementName = "RVPlaylistDocument")]
    [KnownType(typeof(RVPresentationPlaylistItem))]
    [KnownType(typeof(RVMediaPlaylistItem))]
    [KnownType(typeof(RVSlidePlaylistItem))]
    [KnownType(typeof(RVWebPlaylistItem))]
    public class RVPlaylist : INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
    {
        #region PROPERTIES

        /// <summary>
        /// Initialize sets this to DateTime.Now, and Save and SetDirty(true) refresh it. Both
        /// readers overwrite it with the stored date, so a loaded playlist keeps its saved
        /// timestamp until the next change.
        /// </summary>
        [DataMember]
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// Each construction assigns a fresh Guid, which readers replace with the stored UUID.
        /// Items copy it into ActualParentID, and CueItems_CollectionChanged uses that through
        /// FindPlaylist to find an item's original playlist when it is removed elsewhere.
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// Assigning a value raises the notification even when the value is unchanged, so every
        /// assignment also ends in Save through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The private setter is used by the readers and by
        /// ConvertHotFolderPlaylistToRegularPlaylist. AttachHotFolderWatcher writes the backing
        /// field directly, so that path change raises no notification and causes no save.
        /// </summary>
        [DataMember]
        public string HotFolderPath
        {
            get { return _hotFolderPath; }
            private set
            {
                _hotFolderPath = value;
                OnPropertyChanged("HotFolderPath");
            }
        }

        /// <summary>
        /// PostLoadProcessing copies this from the parent document. It is pushed down to child
        /// playlists when they are added, and a mismatch at that point triggers
        /// UpdateDefaultPlaylist.
        /// </summary>
        [DataMember]
        public RVPlaylistDocumentType PlaylistType { get; set; }

        /// <summary>
        /// Decides which collection is meaningful: leaves serialize PlaylistItems, groups serialize
        /// PlayLists. It also decides the default name in Initialize and the type code "2" in
        /// GetPlaylistType, so it must be set before Initialize runs.
        /// </summary>
        [DataMember]
        public bool IsLeaf { get; set; }

        /// <summary>
        /// The flags IsDefault through IsHotFolderPlaylist are packed into one numeric type code by
        /// GetPlaylistType and unpacked by InitializePlaylistType. A default playlist is the target
        /// of the media mirroring done in CueItems_CollectionChanged.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool IsPurchase { get; set; }

        [DataMember]
        public bool IsPresenter { get; set; }

        [DataMember]
        public bool IsBackground { get; set; }

        /// <summary>
        /// Tag playlists are left out of a group's XElement children, and adding an item to one
        /// never mirrors media into the default playlist.
        /// </summary>
        [DataMember]
        public bool IsTag { get; set; }

        /// <summary>
        /// When true, CueItems_CollectionChanged only saves and skips all ContainingPlaylists and
        /// default-playlist bookkeeping.
        /// </summary>
        [DataMember]
        public bool IsPcoPlaylist
        {
            get { return _isPcoPlaylist; }
            set
            {
                _isPcoPlaylist = value;
                OnPropertyChanged("IsPcoPlaylist");
            }
        }

        /// <summary>
        /// The setter keeps HotFolderType consistent on every assignment, even when the flag is
        /// unchanged. Setting true while the type is None makes it Background, and setting false
        /// forces None. Only a real change of the flag raises its own notification.
        /// </summary>
        [DataMember]
        public bool IsHotFolderPlaylist
        {
            get { return _isHotFolderPlaylist; }
            set
            {
                if (_isHotFolderPlaylist != value)
                {
                    _isHotFolderPlaylist = value;
                    OnPropertyChanged("IsHotFolderPlaylist");
                }

                if (_isHotFolderPlaylist)
                {
                    if (HotFolderType == RVHotFolderType.None)
                        HotFolderType = RVHotFolderType.Background;
                }
                else
                    HotFolderType = RVHotFolderType.None;
            }
        }

        /// <summary>
        /// Not a DataMember. The XElement form writes it as an integer in the hotFolderType
        /// attribute, and the XmlWriter form does not write it at all.
        /// </summary>
        public RVHotFolderType HotFolderType
        {
            get { return _hotFolderType; }
            set
            {
                if (_hotFolderType != value)
                {
                    _hotFolderType = value;
                    OnPropertyChanged("HotFolderType");
                }
            }
        }

        /// <summary>
        /// OnPropertyChanged excludes this name from saving, so selecting or deselecting a playlist
        /// never marks the document dirty.
        /// </summary>
        [DataMember]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Defaults to true. WriteXmlElements writes it as playlistState 1 or 0 for groups only,
        /// while the XElement form always writes isExpanded.
        /// </summary>
        public bool IsPlaylistExpanded
        {
            get { return _isPlaylistExpanded; }
            set
            {
                _isPlaylistExpanded = value;
                OnPropertyChanged("IsPlaylistExpanded");
            }
        }

        /// <summary>
        /// Null until the owner assigns it. While it is null, Save does nothing, SetDirty only
        /// touches ModifiedDate, CueItems_CollectionChanged skips its add and remove bookkeeping,
        /// and PostLoadProcessing neither re-attaches handlers nor recurses into children.
        /// </summary>
        public RVPlaylistDocument ParentPlaylistDocument { get; set; }

        /// <summary>
        /// Null for top-level playlists, which FindParentPlaylistIndex then looks up in the
        /// document's Playlists instead.
        /// </summary>
        public RVPlaylist ParentPlaylist { get; set; }

        /// <summary>
        /// Change handlers are attached to the instance present when Initialize or
        /// PostLoadProcessing runs. A collection assigned later, as both readers and Clone do,
        /// raises no bookkeeping or Save until PostLoadProcessing runs again with a document set.
        /// </summary>
        [DataMember]
        public virtual RVObservableCollection<IRVPlaylistItem> PlaylistItems { get; set; }

        /// <summary>
        /// A single instance is rebuilt on each read of ActivePlaylistItems, so a binding that
        /// holds it sees its contents refreshed in place rather than a new collection.
        /// </summary>
        private readonly RVObservableCollection<IRVPlaylistItem> _activePlaylistItems = new RVObservableCollection<IRVPlaylistItem>();

        /// <summary>
        /// Flattens cue wrappers, keeping the order. Each RVPCOPlanItemsCue is replaced by its
        /// PcoPlanItem and other items are copied as they are, so [A, cue(B), C] becomes [A, B, C].
        /// The unsubscribe before resubscribing leaves exactly one subscription on the current
        /// PlaylistItems, so a later change there announces ActivePlaylistItems once and bindings
        /// read it again.
        /// </summary>
        public RVObservableCollection<IRVPlaylistItem> ActivePlaylistItems
        {
            get
            {
                PlaylistItems.ObservableCollectionChanged -= PlaylistItems_ObservableCollectionChanged;

                _activePlaylistItems.Clear();

                foreach (IRVPlaylistItem item in PlaylistItems)
                {
                    if (item is RVPCOPlanItemsCue)
                        _activePlaylistItems.Add((item as RVPCOPlanItemsCue).PcoPlanItem);
                    else
                        _activePlaylistItems.Add(item);
                }

                PlaylistItems.ObservableCollectionChanged += PlaylistItems_ObservableCollectionChanged;

                return _activePlaylistItems;
            }
        }

        [DataMember]
        public RVObservableCollection<RVPlaylist> PlayLists { get; set; }

        /// <summary>
        /// The getter creates an empty collection on first use. The setter moves the
        /// collection-changed subscription from the old collection to the new one. Events already
        /// inside an assigned collection get no PropertyChanged hook; only events added afterwards
        /// are hooked, by _events_ObservableCollectionChanged.
        /// </summary>
        [DataMember]
        public RVObservableCollection<RVPlaylistEvent> Events
        {
            get
            {
                if (_events == null)
                    _events = new RVObservableCollection<RVPlaylistEvent>();
                return _events;
            }
            set
            {
                if (_events != null)
                    _events.ObservableCollectionChanged -= _events_ObservableCollectionChanged;

                _events = value;
                if (_events != null)
                    _events.ObservableCollectionChanged += _events_ObservableCollectionChanged;

                OnPropertyChanged("Events");
            }
        }

        /// <summary>
        /// Keeps the per-event PropertyChanged subscriptions in step with membership: removed
        /// events are unhooked and added ones hooked. The document is saved after any membership
        /// change.
        /// </summary>
        private void _events_ObservableCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (RVPlaylistEvent item in e.OldItems)
                {
                    item.PropertyChanged -= event_PropertyChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (RVPlaylistEvent item in e.NewItems)
                {
                    item.PropertyChanged += event_PropertyChanged;
                }
            }
            Save();
        }

        /// <summary>
        /// Any property change on any hooked event saves the whole document.
        /// </summary>
        private void event_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Reads the backing field rather than the Events property, so asking for the count never
        /// creates the collection; it returns 0 when none exists.
        /// </summary>
        public int EventCount
        {
            get
            {
                if (_events == null)
                    return 0;
                return _events.Count;
            }
        }

        #endregion

        #region DATA

        private bool isSelected;
        private bool addToDefaultPlaylist = true;
        private string _Name;
        /// <summary>
        /// Starts at None, matching the initial false value of _isHotFolderPlaylist.
        /// </summary>
        private RVHotFolderType _hotFolderType = RVHotFolderType.None;
        private string _hotFolderPath = string.Empty;
        private bool _isHotFolderPlaylist;
        /// <summary>
        /// Watches the hot folder's files and subfolders. It is created only if the folder exists
        /// when attached, or later by HotFolderDirectory_Changed.
        /// </summary>
        private FileSystemWatcher _hotFolderFilesWatcher;
        /// <summary>
        /// Watches the hot folder's parent directory, filtered to the folder's own name, so that
        /// creating, deleting or renaming the folder itself can be noticed.
        /// </summary>
        private FileSystemWatcher _hotFolderDirectoryWatcher;
        private RVObservableCollection<RVPlaylistEvent> _events;
        private bool _isPcoPlaylist;
        private bool _isPlaylistExpanded = true;
        /// <summary>
        /// Raised for media files, subfolders and deletions inside the hot folder, after the
        /// filtering done in the HotFolderFiles_ handlers.
        /// </summary>
        public event EventHandler<FileSystemEventArgs> HotFolderFilesChanged;
        /// <summary>
        /// Raised when the hot folder itself appears, changes or is renamed, as reported by the
        /// parent-directory watcher.
        /// </summary>
        public event EventHandler HotFolderDirectoryChanged;

        #endregion

        /// <summary>
        /// IsLeaf must be set before Initialize, which picks the default name from it; the given
        /// name then replaces that default. The Name setter's Save does nothing here because no
        /// document is attached yet.
        /// </summary>
        public RVPlaylist(string name, bool isLeaf)
        {
            IsLeaf = isLeaf;
            Initialize();
            Name = name;
        }

        /// <summary>
        /// Keeps Initialize's default name: "New Playlist" for a leaf, or the localized GROUP_NAME
        /// resource for a group.
        /// </summary>
        public RVPlaylist(bool isLeaf)
        {
            IsLeaf = isLeaf;
            Initialize();
        }

        /// <summary>
        /// Used by serializers. IsLeaf is still false when Initialize runs, so the group name is
        /// set, and a later read fixes IsLeaf through InitializePlaylistType.
        /// </summary>
        private RVPlaylist()
        {
            Initialize();
        }

        /// <summary>
        /// Announces ActivePlaylistItems whenever PlaylistItems changes. Because this goes through
        /// OnPropertyChanged, it also triggers Save.
        /// </summary>
        private void PlaylistItems_ObservableCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("ActivePlaylistItems");
        }

        #region XML READER AND WRITER

        /// <summary>
        /// Being virtual and called from the constructors, a subclass override runs before that
        /// subclass's own constructor body. Events is assigned through its setter so that its
        /// collection subscription is made. The unsubscribe before each subscribe keeps exactly one
        /// handler per collection even if this runs more than once.
        /// </summary>
        protected virtual void Initialize()
        {
            ID = Guid.NewGuid();
            ModifiedDate = DateTime.Now;
            PlayLists = new RVObservableCollection<RVPlaylist>();
            PlaylistItems = new RVObservableCollection<IRVPlaylistItem>();
            Events = new RVObservableCollection<RVPlaylistEvent>();
            if (IsLeaf)
                Name = "New Playlist";
            else
                Name = RVPlaylistResource.ResourceManager.GetString("GROUP_NAME", Thread.CurrentThread.CurrentUICulture);

            PlaylistItems.ObservableCollectionChanged -= CueItems_CollectionChanged;
            PlaylistItems.ObservableCollectionChanged += CueItems_CollectionChanged;

            PlayLists.ObservableCollectionChanged -= PlayListChilds_CollectionChanged;
            PlayLists.ObservableCollectionChanged += PlayListChilds_CollectionChanged;
        }

        /// <summary>
        /// Looks only at this playlist's direct items, not at child playlists. It is true when the
        /// item is present itself or wrapped in a RVPCOPlanItemsCue here.
        /// </summary>
        public bool Contains(IRVPlaylistItem item)
        {
            IRVPlaylistItem cueItem = FindItemCue(item);
            if ((cueItem != null && PlaylistItems.Contains(cueItem)) || PlaylistItems.Contains(item))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first RVPCOPlanItemsCue in this playlist whose PcoPlanItem equals the given
        /// item, using Equals, or null when none matches. Plain items are never returned by this
        /// overload.
        /// </summary>
        public IRVPlaylistItem FindItemCue(IRVPlaylistItem item)
        {
            IRVPlaylistItem foundItem =
                PlaylistItems.Where(itemObject => itemObject is RVPCOPlanItemsCue && ((itemObject as RVPCOPlanItemsCue).PcoPlanItem.Equals(item))).FirstOrDefault();

            return foundItem;
        }

        /// <summary>
        /// A depth-first search by ID that matches any item, not only cues. It checks this
        /// playlist's items first, then each child playlist in order, returns the first match, and
        /// returns null when nothing in the subtree matches.
        /// </summary>
        public IRVPlaylistItem FindItemCue(Guid itemGuid)
        {
            if (PlaylistItems != null)
            {
                foreach (IRVPlaylistItem playlistItem in PlaylistItems)
                {
                    if (playlistItem.ID == itemGuid)
                    {
                        return playlistItem;
                    }
                }
            }

            if (PlayLists != null)
            {
                foreach (RVPlaylist playlist in PlayLists)
                {
                    IRVPlaylistItem item = playlist.FindItemCue(itemGuid);
                    if (item != null)
                        return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Call this after reading, once the root's ParentPlaylistDocument is set. It adopts the
        /// document's type, re-attaches handlers to the collections the reader assigned, and
        /// recursively gives every child the document and a parent link. Leaf items then get
        /// ParentPlaylist and run their own post-load step; that item pass runs even without a
        /// document.
        /// </summary>
        public void PostLoadProcessing()
        {
            if (ParentPlaylistDocument != null)
            {
                PlaylistType = ParentPlaylistDocument.DocumentType;
                PlaylistItems.ObservableCollectionChanged -= CueItems_CollectionChanged;
                PlaylistItems.ObservableCollectionChanged += CueItems_CollectionChanged;

                PlayLists.ObservableCollectionChanged -= PlayListChilds_CollectionChanged;
                PlayLists.ObservableCollectionChanged += PlayListChilds_CollectionChanged;

                foreach (RVPlaylist playlist in PlayLists)
                {
                    playlist.ParentPlaylistDocument = ParentPlaylistDocument;
                    playlist.ParentPlaylist = this;
                    playlist.PostLoadProcessing();
                }
            }
            if (IsLeaf)
            {
                foreach (IRVPlaylistItem item in PlaylistItems)
                {
                    item.ParentPlaylist = this;
                    item.PostLoadProcessing();
                }
            }
        }
        #endregion

        #region COLLECTION CHANGE EVENTS

        /// <summary>
        /// On Add, each new child inherits this playlist's type, parent link and document. If its
        /// type differed before inheriting, its items are copied into the document's default
        /// playlist. AddPlaylist presets the type, so that path never copies; InsertPlaylist and
        /// direct collection edits can. Every action ends in Save.
        /// </summary>
        private void PlayListChilds_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (RVPlaylist playlist in e.NewItems)
                {
                    bool areDifferent = playlist.PlaylistType != PlaylistType;
                    playlist.PlaylistType = PlaylistType;
                    playlist.ParentPlaylist = this;
                    playlist.ParentPlaylistDocument = ParentPlaylistDocument;
                    if (areDifferent)
                        UpdateDefaultPlaylist(playlist);
                }
            }

            Save();
        }

        /// <summary>
        /// Returns right after Save for PCO playlists, so the add and remove bookkeeping below
        /// never runs for them.
        /// </summary>
        protected void CueItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsPcoPlaylist)
            {
                Save();
                return;
            }

            // On Add with a document, each item records this playlist in ContainingPlaylists. A
            // media item is also mirrored into the document's default playlist only when all of
            // these hold: this playlist is neither default nor tag, the item's parent is null or
            // neither default nor hot folder, the document is Production with a default playlist,
            // and the default does not already contain the item. Adding to the default runs the
            // default's own handler, which registers the default in ContainingPlaylists, and that
            // is what the containment check relies on.
            if (ParentPlaylistDocument != null && e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (IRVPlaylistItem cueItem in e.NewItems)
                {
                    if (!cueItem.ContainingPlaylists.Contains(this))
                        cueItem.ContainingPlaylists.Add(this);

                    if (!IsDefault && !IsTag)
                    {
                        RVMediaPlaylistItem mediaItem = cueItem as RVMediaPlaylistItem;
                        if (mediaItem != null)
                        {
                            if (mediaItem.ParentPlaylist == null || (!mediaItem.ParentPlaylist.IsDefault && !mediaItem.ParentPlaylist.IsHotFolderPlaylist))
                            {
                                if (ParentPlaylistDocument.DocumentType != RVPlaylistDocumentType.Media)
                                    if (ParentPlaylistDocument.DocumentType == RVPlaylistDocumentType.Production && ParentPlaylistDocument.DefaultPlaylist != null)
                                        if (!mediaItem.ContainingPlaylists.Contains(ParentPlaylistDocument.DefaultPlaylist))
                                        {
                                            ParentPlaylistDocument.DefaultPlaylist.PlaylistItems.Add(cueItem);
                                        }
                            }
                        }
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove && ParentPlaylistDocument != null &&
                     !RVPreferences.isLibraryPathChanged)
            {
                foreach (IRVPlaylistItem cueItem in e.OldItems)
                {
                    if (cueItem.ContainingPlaylists.Contains(this))
                        cueItem.ContainingPlaylists.Remove(this);

                    // Once a media item belongs to no playlist, the description of its media cue
                    // is released through RVMediaDescription.DisposeDescription.
                    RVMediaPlaylistItem item = cueItem as RVMediaPlaylistItem;
                    if (item != null)
                    {
                        if (item.ContainingPlaylists.Count <= 0)
                        {
                            RVMediaDescription.DisposeDescription(item.MediaCueItem.Description);
                        }
                    }

                    // Removal from a non-default playlist also removes the item from the playlist
                    // named by its ActualParentID, when that is a different playlist. Removal from
                    // the default playlist does not cascade this way.
                    if (!IsDefault)
                    {
                        RVPlaylist parentPlaylist = ParentPlaylistDocument.FindPlaylist(cueItem.ActualParentID);
                        if (parentPlaylist != null && parentPlaylist != this)
                            parentPlaylist.PlaylistItems.Remove(cueItem);
                    }
                }
            }

            Save();
        }

        #endregion

        #region METHODS

        private IRVPlaylistItem GetClonedItemForDefaultPlaylist(RVMediaPlaylistItem mediaItem)
        {
            return new RVMediaPlaylistItem(mediaItem.Path.ToString())
            {
                MediaCueItem =
                {
                    Mode = mediaItem.MediaCueItem.Mode,
                    PlaybackBehavior = mediaItem.MediaCueItem.PlaybackBehavior,
                }
            };
        }

        /// <summary>
        /// Sets the type and parent before the add so that PlayListChilds_CollectionChanged sees a
        /// matching type and does not copy the child's items into the default playlist. A null
        /// argument is ignored.
        /// </summary>
        public void AddPlaylist(RVPlaylist playlist)
        {
            if (playlist != null)
            {
                playlist.PlaylistType = PlaylistType;
                playlist.ParentPlaylist = this;
                PlayLists.Add(playlist);
            }
        }

        /// <summary>
        /// Unlike AddPlaylist, this does not preset the type or parent. The change handler sets
        /// them, and copies the child's items into the default playlist if its type differed.
        /// </summary>
        public void InsertPlaylist(int index, RVPlaylist playlist)
        {
            if (playlist != null) 
                PlayLists.Insert(index, playlist);
        }

        /// <summary>
        /// When the item has no parent, the links are set before the add so the change handler sees
        /// this playlist as parent. An item that already has a parent keeps it during the add; for
        /// example, an item whose parent is the default playlist is not mirrored back into it. The
        /// links are then pointed at this playlist either way.
        /// </summary>
        public void AddItem(IRVPlaylistItem item)
        {
            if (item.ParentPlaylist == null)
            {
                item.ParentPlaylist = this;
                item.ActualParentID = this.ID;
            }

            PlaylistItems.Add(item);

            item.ParentPlaylist = this;
            item.ActualParentID = this.ID;
        }

        /// <summary>
        /// Sets the links before inserting, so the change handler always sees this playlist as
        /// parent. The position must lie between 0 and Count.
        /// </summary>
        public void InsertItemAt(IRVPlaylistItem item, int position)
        {
            item.ActualParentID = ID;
            item.ParentPlaylist = this;

            PlaylistItems.Insert(position, item);
        }

        /// <summary>
        /// All links are set before the range insert, so the change handler sees this playlist as
        /// parent of each new item.
        /// </summary>
        public void InsertItemsAt(List<IRVPlaylistItem> newItems, int position)
        {
            foreach (IRVPlaylistItem item in newItems)
            {
                item.ActualParentID = ID;
                item.ParentPlaylist = this;
            }
            PlaylistItems.InsertRange(position, newItems);
        }

        /// <summary>
        /// Inserts after the anchor, or after the cue wrapping it. With [A, B, C] and anchor B the
        /// index is 2; an anchor that is not found gives IndexOf -1 plus 1, which is 0, and so
        /// appends at index 3, as does a null anchor. Unlike AddItem, this does not set
        /// ParentPlaylist or ActualParentID.
        /// </summary>
        public void InsertItem(IRVPlaylistItem playListItem, IRVPlaylistItem afterPlayListItem)
        {
            int indexOfTargetItem = PlaylistItems.Count; //default to append
            if (afterPlayListItem != null)
            {
                IRVPlaylistItem afterPlayListItemTemp = FindItemCue(afterPlayListItem);
                indexOfTargetItem = PlaylistItems.IndexOf(afterPlayListItemTemp ?? afterPlayListItem) + 1;
                if (indexOfTargetItem <= 0)
                    indexOfTargetItem = PlaylistItems.Count; //Append failsafe
            }
            PlaylistItems.Insert(indexOfTargetItem, playListItem);
        }

        /// <summary>
        /// All links are set before the range add, so the change handler sees this playlist as
        /// parent of each new item.
        /// </summary>
        public void AddItems(List<IRVPlaylistItem> newItems)
        {
            foreach (IRVPlaylistItem item in newItems)
            {
                item.ActualParentID = this.ID;
                item.ParentPlaylist = this;
            }
            PlaylistItems.AddRange(newItems);
        }

        public void AddCopiedItem(IRVPlaylistItem item)
        {
            addToDefaultPlaylist = false;
            AddItem(item);
        }

        public void InsertCopiedItemsAt(List<IRVPlaylistItem> newItems, int position)
        {
            addToDefaultPlaylist = false;
            InsertItemsAt(newItems, position);
        }

        public void AddCopiedItems(List<IRVPlaylistItem> newItems)
        {
            addToDefaultPlaylist = false;
            AddItems(newItems);
        }

        /// <summary>
        /// Removing an item that is not present does nothing. A real removal runs
        /// CueItems_CollectionChanged's remove bookkeeping.
        /// </summary>
        public void RemoveItem(IRVPlaylistItem item)
        {
            if (PlaylistItems.Contains(item))
            {
                PlaylistItems.Remove(item);
            }
        }

        public void RemoveItems(List<IRVPlaylistItem> newItems)
        {
            PlaylistItems.RemoveRange(newItems);
        }

        public void Clear()
        {
            PlaylistItems.Clear();
        }

        /// <summary>
        /// Places the source just before the target, resolving both through cue wrappers; a null
        /// target means the end. When moving down, the target index drops by one because removing
        /// the source shifts later items. For example, with [A, B, C, D], moving A to D gives
        /// source 0 and target 3, then 2, producing [B, C, A, D]. Moving D to B gives Move(3, 1)
        /// and [A, D, B, C]. A source or target that is not found (-1) leads to no move.
        /// </summary>
        public void MoveItem(IRVPlaylistItem sourceItem, IRVPlaylistItem targetItem)
        {
            int indexOfSourceCue;
            int indexOfTargetCue;

            IRVPlaylistItem cueItem = FindItemCue(sourceItem);

            indexOfSourceCue = PlaylistItems.IndexOf(cueItem ?? sourceItem);

            if (targetItem != null)
            {
                cueItem = FindItemCue(targetItem);
                indexOfTargetCue = PlaylistItems.IndexOf(cueItem ?? targetItem);
            }
            else
                indexOfTargetCue = PlaylistItems.Count();

            if (indexOfSourceCue != indexOfTargetCue)
            {
                if (indexOfTargetCue > indexOfSourceCue)
                    indexOfTargetCue--;

                if (indexOfSourceCue >= 0 && indexOfTargetCue >= 0)
                    PlaylistItems.Move(indexOfSourceCue, indexOfTargetCue);
            }
        }

        /// <summary>
        /// Appends every item of the given playlist to the document's default playlist. Each add
        /// runs the default playlist's own change handler, including its ContainingPlaylists update
        /// and Save.
        /// </summary>
        private void UpdateDefaultPlaylist(RVPlaylist playlist)
        {
            if (playlist != null && playlist.ParentPlaylistDocument != null)
            {
                if (playlist.ParentPlaylistDocument.DefaultPlaylist != null)
                {
                    foreach (IRVPlaylistItem item in playlist.PlaylistItems)
                    {
                        playlist.ParentPlaylistDocument.DefaultPlaylist.PlaylistItems.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Records the ID and modification date in the document's deletion list, removes the child,
        /// then moves the selection. The sibling that now sits at the removed index is selected, or
        /// this playlist if the removed child was last. For example, with children [X, Y, Z]:
        /// deleting Y (index 1) leaves a count of 2, which is greater than 1, so Z is selected;
        /// deleting Z (index 2) leaves 2, which is not greater than 2, so the parent is selected.
        /// The child's watchers are released last.
        /// </summary>
        public void DeletePlaylist(RVPlaylist playlist)
        {
            if (ParentPlaylistDocument != null)
            {
                ParentPlaylistDocument.AddInDeletionList(playlist.ID, playlist.ModifiedDate);
            }

            int indexOfPlaylist = PlayLists.IndexOf(playlist);
            PlayLists.Remove(playlist);

            if (PlayLists.Count > indexOfPlaylist)
            {
                RVPlaylist item = PlayLists.ElementAt(indexOfPlaylist);
                if (item != null)
                    item.IsSelected = true;
            }
            else
            {
                IsSelected = true;
            }

            playlist.DetachHotFolderWatcher();
        }

        /// <summary>
        /// Removes the child without changing the selection. Recording in the deletion list happens
        /// only when addToDeletionList is true and a document is attached.
        /// </summary>
        public void DeletePlaylist(RVPlaylist playlist, bool selectAnotherNode, bool addToDeletionList = true)
        {
            if (ParentPlaylistDocument != null)
            {
                if (addToDeletionList)
                {
                    ParentPlaylistDocument.AddInDeletionList(playlist.ID, playlist.ModifiedDate);
                }
            }

            PlayLists.Remove(playlist);
            playlist.DetachHotFolderWatcher();
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so anything not replaced here is shared with
        /// the source: Events, the watcher references, _activePlaylistItems and the event
        /// subscriber lists. Children and items are copied recursively into new collections that
        /// have no handlers yet, so these adds cause no mirroring or saves. PostLoadProcessing then
        /// attaches handlers if a document is set. The clone points at the source's parent but is
        /// not added to that parent's PlayLists here.
        /// </summary>
        public virtual RVPlaylist Clone(bool retainId = false)
        {
            RVPlaylist clonedPlaylist = MemberwiseClone() as RVPlaylist;
            if (clonedPlaylist != null)
            {
                if (!retainId)
                    clonedPlaylist.ID = Guid.NewGuid();
                clonedPlaylist.ParentPlaylist = ParentPlaylist;
                clonedPlaylist.PlayLists = new RVObservableCollection<RVPlaylist>();
                foreach (RVPlaylist playlist in PlayLists)
                {
                    clonedPlaylist.AddPlaylist(playlist.Clone(retainId));
                }

                clonedPlaylist.PlaylistItems = new RVObservableCollection<IRVPlaylistItem>();
                foreach (IRVPlaylistItem item in PlaylistItems)
                {
                    clonedPlaylist.AddItem(item.Clone());
                }

                clonedPlaylist.PostLoadProcessing();
            }

            return clonedPlaylist;
        }

        /// <summary>
        /// Clears IsSelected on this playlist's direct items only; child playlists and the playlist
        /// itself keep their selection.
        /// </summary>
        public void UnselectAll()
        {
            if (PlaylistItems != null && PlaylistItems.Count > 0)
            {
                foreach (IRVPlaylistItem item in PlaylistItems)
                {
                    item.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Does nothing for playlists that are not hot folders. Otherwise, clearing the flag resets
        /// HotFolderType to None through its setter, the path is emptied with a notification and
        /// save, and both watchers are released. Existing items stay in the playlist.
        /// </summary>
        public static void ConvertHotFolderPlaylistToRegularPlaylist(RVPlaylist playlist)
        {
            if (playlist.IsHotFolderPlaylist)
            {
                playlist.IsHotFolderPlaylist = false;
                playlist.HotFolderPath = string.Empty;
                playlist.DetachHotFolderWatcher();
            }
        }

        /// <summary>
        /// Forwards the flag to the document when one is attached. ModifiedDate moves forward only
        /// when the flag is true; clearing it leaves the date as it was.
        /// </summary>
        public void SetDirty(bool isDirty)
        {
            if (ParentPlaylistDocument != null)
            {
                ParentPlaylistDocument.SetDirty(isDirty);
            }

            if (isDirty)
                ModifiedDate = DateTime.Now;
        }

        /// <summary>
        /// Same as the other overload, but also passes the document type to the document's
        /// SetDirty.
        /// </summary>
        public void SetDirty(bool isDirty, RVPlaylistDocumentType type)
        {
            if (ParentPlaylistDocument != null)
            {
                ParentPlaylistDocument.SetDirty(isDirty, type);
            }

            if (isDirty)
                ModifiedDate = DateTime.Now;
        }

        /// <summary>
        /// Setters and change handlers across the class end here. Without a document it does
        /// nothing, so playlists built or read before being attached never trigger saves. With a
        /// document, it stamps ModifiedDate, marks the document dirty and saves the whole document.
        /// </summary>
        public void Save()
        {
            if (ParentPlaylistDocument != null)
            {
                ModifiedDate = DateTime.Now;
                ParentPlaylistDocument.SetDirty(true);
                ParentPlaylistDocument.Save();
            }
        }

        /// <summary>
        /// Before export, saves the dirty presentation document behind each presentation item,
        /// passing false. Other item types are skipped, and only this playlist's direct items are
        /// visited, not child playlists.
        /// </summary>
        internal void PreExportProcessing()
        {
            foreach (IRVPlaylistItem playlistItem in PlaylistItems)
            {
                var itemType = playlistItem.ItemType;

                switch (itemType)
                {
                    case RVPlaylistItemType.Presentation:
                        var item = playlistItem as RVPresentationPlaylistItem;
                        if (item.PresentationDocumentItem != null && item.PresentationDocumentItem.IsDirty)
                            item.PresentationDocumentItem.Save(false);
                        break;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Unhooks the handlers before disposing each watcher, so no event from a watcher that is
        /// shutting down reaches this playlist. The fields keep their references afterwards.
        /// </summary>
        public void DetachHotFolderWatcher()
        {
            if (_hotFolderFilesWatcher != null)
            {
                _hotFolderFilesWatcher.Changed -= HotFolderFiles_ChangedCreated;
                _hotFolderFilesWatcher.Created -= HotFolderFiles_ChangedCreated;
                _hotFolderFilesWatcher.Deleted -= HotFolderFiles_Deleted;
                _hotFolderFilesWatcher.Renamed -= HotFolderFiles_Renamed;

                _hotFolderFilesWatcher.Dispose();
            }

            if (_hotFolderDirectoryWatcher != null)
            {
                _hotFolderDirectoryWatcher.Created -= HotFolderDirectory_Changed;
                _hotFolderDirectoryWatcher.Changed -= HotFolderDirectory_Changed;
                _hotFolderDirectoryWatcher.Deleted -= HotFolderDirectory_Changed;
                _hotFolderDirectoryWatcher.Renamed -= HotFolderDirectory_Changed;

                _hotFolderDirectoryWatcher.Dispose();
            }
        }

        /// <summary>
        /// An empty or null path attaches nothing. Otherwise the path is stored without
        /// notification, the files watcher is created if the folder exists, and a directory watcher
        /// on the parent is set to directory-name changes filtered to the folder's own name. For
        /// example, a folder path C:\Media\Hot is watched from C:\Media with filter Hot. If
        /// creating that watcher fails, the field becomes null.
        /// </summary>
        public void AttachHotFolderWatcher(string filePath)
        {
            if (_hotFolderFilesWatcher != null)
                _hotFolderFilesWatcher.Dispose();

            if (!string.IsNullOrEmpty(filePath))
            {
                _hotFolderPath = filePath;
                AttachHotFolderFileWatcher(filePath);

                var parent = Directory.GetParent(filePath);
                if (parent != null && parent.Exists)
                {
                    try
                    {
                        _hotFolderDirectoryWatcher = new FileSystemWatcher(parent.FullName);
                        _hotFolderDirectoryWatcher.Created += HotFolderDirectory_Changed;
                        _hotFolderDirectoryWatcher.Changed += HotFolderDirectory_Changed;
                        _hotFolderDirectoryWatcher.Deleted += HotFolderDirectory_Changed;
                        _hotFolderDirectoryWatcher.Renamed += HotFolderDirectory_Changed;
                        _hotFolderDirectoryWatcher.NotifyFilter = NotifyFilters.DirectoryName;
                        _hotFolderDirectoryWatcher.EnableRaisingEvents = true;
                        _hotFolderDirectoryWatcher.Filter = Path.GetFileName(HotFolderPath);
                    }
                    catch (Exception)
                    {
                        _hotFolderDirectoryWatcher = null;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the folder is missing; HotFolderDirectory_Changed retries once the
        /// folder appears. It watches HotFolderPath, which callers have already set to filePath,
        /// including all subfolders. If creating the watcher fails, the field is left null.
        /// </summary>
        private void AttachHotFolderFileWatcher(string filePath)
        {
            if (Directory.Exists(filePath))
            {
                try
                {
                    _hotFolderFilesWatcher = new FileSystemWatcher(HotFolderPath);
                    _hotFolderFilesWatcher.Changed += HotFolderFiles_ChangedCreated;
                    _hotFolderFilesWatcher.Created += HotFolderFiles_ChangedCreated;
                    _hotFolderFilesWatcher.Deleted += HotFolderFiles_Deleted;
                    _hotFolderFilesWatcher.Renamed += HotFolderFiles_Renamed;
                    _hotFolderFilesWatcher.IncludeSubdirectories = true;
                    _hotFolderFilesWatcher.EnableRaisingEvents = true;
                }
                catch (Exception)
                {
                    _hotFolderFilesWatcher = null;
                }
            }
        }

        /// <summary>
        /// Matches names that end in one of the listed image or video extensions; ReadXml's callers
        /// use it case-insensitively. For example, "clip.MP4" and "sub\clip.mov" match, while
        /// "notes.txt" and "a.mp4.bak" do not, because $ anchors the extension to the end.
        /// </summary>
        private const string MediaSearchPattern =
            @"(.*?)\.(gif|jpg|jpe|png|bmp|dib|tif|wmf|ras|eps|pcx|pcd|tga|avi|mpg|mpeg|mov|qt|wmv|mp4|flv|vob|asf|m4v|dv|3gp|3g2|3gp2|m2v)$";

        private bool IsHotFolderFileMatch(string name)
        {
            return Regex.IsMatch(name, MediaSearchPattern, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Forwards events for media files and for subfolders that exist, but not for the hot
        /// folder root itself. Because subfolders are watched, e.Name can be a relative path, which
        /// the pattern still matches by its ending.
        /// </summary>
        private void HotFolderFiles_ChangedCreated(object sender, FileSystemEventArgs e)
        {
            if (IsHotFolderFileMatch(e.Name) || (Directory.Exists(e.FullPath) && e.FullPath != HotFolderPath))
            {
                if (HotFolderFilesChanged != null)
                    HotFolderFilesChanged(this, e);
            }
        }

        /// <summary>
        /// A deleted path no longer exists, so the directory test holds for deleted files and
        /// folders alike, and nearly any deletion inside the hot folder is forwarded.
        /// </summary>
        private void HotFolderFiles_Deleted(object sender, FileSystemEventArgs e)
        {
            if (IsHotFolderFileMatch(e.Name) || !Directory.Exists(e.FullPath))
            {
                if (HotFolderFilesChanged != null)
                    HotFolderFilesChanged(this, e);
            }
        }

        /// <summary>
        /// Media names always pass. For other names the attributes of the new path must equal
        /// Directory exactly, so a folder that carries any additional attribute is not forwarded on
        /// rename.
        /// </summary>
        private void HotFolderFiles_Renamed(object sender, RenamedEventArgs e)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(e.FullPath);

            if (IsHotFolderFileMatch(e.Name) || dirInfo.Attributes == FileAttributes.Directory)
            {
                if (HotFolderFilesChanged != null)
                    HotFolderFilesChanged(this, e);
            }
        }

        /// <summary>
        /// Does nothing without subscribers. Otherwise it reacts to events for the hot folder path
        /// itself and to any rename. If the files watcher was never created, because the folder was
        /// missing when attached, it is created now before subscribers are told. For example, a hot
        /// folder created after loading gets its files watcher here.
        /// </summary>
        private void HotFolderDirectory_Changed(object sender, FileSystemEventArgs e)
        {
            if (HotFolderDirectoryChanged != null)
            {
                if (e.FullPath == HotFolderPath || e.ChangeType == WatcherChangeTypes.Renamed)
                {
                    if (_hotFolderFilesWatcher == null)
                        AttachHotFolderFileWatcher(HotFolderPath);

                    HotFolderDirectoryChanged(this, e);
                }
            }
        }

        /// <summary>
        /// Builds a dotted index path from the document root down to this playlist. For example, a
        /// playlist at index 3 under a child at index 0 of top-level playlist 2 gets "2.0.3". A
        /// playlist that is missing from its list contributes "-1".
        /// </summary>
        public string GetIndexedPath()
        {
            return FindParentPlaylistIndex(this);
        }

        /// <summary>
        /// Recurses up through ParentPlaylist and appends this playlist's index within its parent.
        /// At the top level it uses the index in the document's Playlists, which needs
        /// ParentPlaylistDocument to be set.
        /// </summary>
        private static string FindParentPlaylistIndex(RVPlaylist playlist)
        {
            string path = string.Empty;
            if (playlist.ParentPlaylist != null)
            {
                string parentPlaylistIndex = FindParentPlaylistIndex(playlist.ParentPlaylist);
                path = parentPlaylistIndex + "." + playlist.ParentPlaylist.PlayLists.IndexOf(playlist);
            }
            else
                path = playlist.ParentPlaylistDocument.Playlists.IndexOf(playlist).ToString();

            return path;
        }

        #endregion

        #region OBSERVER

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// After notifying listeners, saves for every property except IsSelected and
        /// IsSelectedAndFocusRemoved. That includes Name, IsPlaylistExpanded, HotFolderType and
        /// ActivePlaylistItems, so even collapsing a group or a collection change announced through
        /// ActivePlaylistItems reaches Save.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
            if (!propertyName.Equals("IsSelected") && !propertyName.Equals("IsSelectedAndFocusRemoved"))
            {
                Save();
            }
        }
        #endregion OBSERVER
        #region XML ReadWriter

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Moves to the root element and records whether it is empty before any reading moves past
        /// it. The first Read on the subtree reader lands on the root and the second on its first
        /// child, so ReadXmlElements starts among the keyed children. The end tag on the outer
        /// reader is consumed only for a non-empty root.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            ReadXmlAttributes(reader);
            bool isEmptyElement = reader.IsEmptyElement;
            XmlReader innerReader = reader.ReadSubtree();
            innerReader.Read();
            innerReader.Read();
            if (!isEmptyElement)
            {
                ReadXmlElements(innerReader);
                if (!reader.IsEmptyElement)
                    reader.ReadEndElement();
            }
        }

        /// <summary>
        /// An empty hook for subclasses that store data in the root element's attributes.
        /// </summary>
        protected virtual void ReadXmlAttributes(XmlReader reader)
        {
        }

        /// <summary>
        /// Each pass handles one element identified by its serialization-dictionary-key and its
        /// serialization-native-value, then advances by one Read. IsStartElement skips to the next
        /// element, and the loop ends when Read reaches the end of input. Start tags of dictionary
        /// wrappers are stepped into, so their keyed children are read as this playlist's own.
        /// </summary>
        protected virtual void ReadXmlElements(XmlReader reader)
        {
            while (reader.IsStartElement() || reader.Read()) //reading array rvXmlIvarName=events from playlist with have children
            {
                if (reader.Name == "NSMutableDictionary" || reader.Name == "NSCFDictionary")
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        reader.Read();
                    }
                }

                // The events array is skipped whole in this format; playlist events are read only
                // by ReadXElement.
                if (reader.Name == "array" && reader.GetAttribute("rvXMLIvarName") == "events")
                {
                    SerializerHelper.SkipEntireNode(reader);
                    reader.Read();
                    continue;
                }
                string key = reader.GetAttribute("serialization-dictionary-key");
                string value = reader.GetAttribute("serialization-native-value");
                switch (key)
                {
                    // Child playlists are added straight away through AddPlaylist, while items are
                    // gathered in a new collection and assigned at the end. That assignment
                    // replaces PlaylistItems, so the change handlers stay detached until
                    // PostLoadProcessing.
                    case "playlistChildren":
                        RVObservableCollection<IRVPlaylistItem> items = new RVObservableCollection<IRVPlaylistItem>();
                        XmlReader innerReader = reader.ReadSubtree();

                        innerReader.Read();
                        innerReader.Read();

                        while (innerReader.IsStartElement())
                        {
                            IRVPlaylistItem itemCue = null;

                            // The first child of a dictionary wrapper decides what the wrapper
                            // holds: an RVPCOPlanCue element makes a PCO playlist, one of the four
                            // playlist keys makes a nested playlist, a filePath or displayName key
                            // makes a presentation item, and any other key is ignored.
                            if (innerReader.Name == "NSMutableDictionary" || innerReader.Name == "NSCFDictionary")
                            {
                                XmlReader itemReader = innerReader.ReadSubtree();
                                itemReader.Read();
                                itemReader.Read();
                                if (itemReader.Name == "RVPCOPlanCue" && itemReader.NodeType == XmlNodeType.Element)
                                {
                                    RVPCOPlaylist item = new RVPCOPlaylist();
                                    item.ReadXml(itemReader);
                                    this.AddPlaylist(item);
                                }
                                else
                                {
                                    string itemkey = itemReader.GetAttribute("serialization-dictionary-key");
                                    string itemvalue = itemReader.GetAttribute("serialization-native-value");

                                    if (itemkey == "playlistUUID" || itemkey == "playlistChildren" || itemkey == "playlistType" || itemkey == "playlistName")
                                    {
                                        // Created as a group, but the playlistType key read inside
                                        // it resets IsLeaf through InitializePlaylistType.
                                        RVPlaylist plist = new RVPlaylist(false);
                                        plist.ReadPartialXml(itemReader);
                                        this.AddPlaylist(plist);
                                    }
                                    else if (itemkey == "filePath" || itemkey == "displayName")
                                    {
                                        RVPresentationPlaylistItem item = new RVPresentationPlaylistItem();
                                        item.ReadPartialXml(itemReader, true);
                                        items.Add(item);
                                    }
                                }
                                SerializerHelper.SkipEntireNode(reader);
                            }
                            else if (innerReader.Name == "RVMediaCue")
                            {
                                itemCue = new RVMediaPlaylistItem();
                            }
                            else if (innerReader.Name == "RVDisplaySlide")
                            {
                                itemCue = new RVSlidePlaylistItem();
                            }
                            else if (innerReader.Name == "RVDispatchCue")
                            {
                                // The payloadClassName attribute chooses between an audio media
                                // item and a DVD clip item; any other payload is skipped.
                                if (innerReader.GetAttribute("payloadClassName") == "RVAudioElement")
                                {
                                    itemCue = new RVMediaPlaylistItem("");
                                }
                                else if (innerReader.GetAttribute("payloadClassName") == "RVDVDClip")
                                {
                                    itemCue = new RVDispatchCuePlaylistItem();
                                }
                                else
                                {
                                    SerializerHelper.SkipEntireNode(innerReader);
                                }
                            }
                            else if (innerReader.Name == "_-RVProTransitionObject-_transitionObject")
                            {
                                SerializerHelper.SkipEntireNode(innerReader);
                            }
                            else if (innerReader.Name == "RVDocumentCue")
                            {
                                itemCue = new RVPresentationPlaylistItem();
                            }
                            else if (innerReader.Name == "RVPCOPlanSongItemCue")
                            {
                                itemCue = new RVPCOPlanSongItemCue();
                            }
                            else if (innerReader.Name == "RVPCOPlanMediaItemCue")
                            {
                                itemCue = new RVPCOPlanMediaItemCue();
                            }
                            else if (innerReader.Name == "RVPCOPlanItemCue")
                            {
                                itemCue = new RVPCOPlanItemCue();
                            }
                            else
                            {
                                SerializerHelper.SkipEntireNode(innerReader);
                            }
                            // The chosen item parses its own element. For plan-item cues, an end
                            // tag left current afterwards is stepped over so the loop starts at
                            // the next sibling.
                            if (itemCue != null)
                            {
                                itemCue.ReadXml(reader);

                                if(itemCue is RVPCOPlanItemsCue && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                }

                                items.Add(itemCue);
                            }
                        }
                        this.PlaylistItems = items;
                        break;
                    case "playlistType":
                        InitializePlaylistType(value);
                        break;
                    case "playlistName":
                        Name = value;
                        break;
                    case "playlistState":
                        // A stored value of 1 means expanded and any other number means collapsed.
                        IsPlaylistExpanded = Convert.ToInt16(value) == 1 ? true : false;
                        break;
                    // Both the smartDirectory and smartDirectoryURL keys set the path and attach
                    // the watchers; WriteXmlElements writes only smartDirectoryURL.
                    case "smartDirectory":
                        HotFolderPath = value;
                        AttachHotFolderWatcher(value);
                        break;
                    case "smartDirectoryURL":
                        HotFolderPath = value;
                        AttachHotFolderWatcher(value);
                        break;
                    // The stored UUID replaces the Guid created at construction, or the one
                    // ReadPartialXml assigned.
                    case "playlistUUID":
                        this.ID = SerializerHelper.DeserializeGuid(value);
                        break;
                    case "playlistModifiedDate":
                        this.ModifiedDate = SerializerHelper.DeserializeDateTime(value);
                        break;
                }
                reader.Read();
            }
        }

        /// <summary>
        /// Assigns a fresh ID first, so a nested dictionary without a playlistUUID key still gets a
        /// unique ID. Reading then starts at the reader's current position, without ReadXml's root
        /// handling.
        /// </summary>
        internal void ReadPartialXml(XmlReader playlistChildrenReader)
        {
            this.ID = Guid.NewGuid();
            ReadXmlElements(playlistChildrenReader);
        }

        /// <summary>
        /// Writes only the content; the caller writes the enclosing element, as WriteXmlElements
        /// does for child playlists.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            WriteXmlAttributes(writer);
            WriteXmlElements(writer);
        }

        protected virtual void WriteXmlAttributes(XmlWriter writer)
        {
        }

        /// <summary>
        /// Writes, in order: the playlistChildren array, then the UUID, the name, smartDirectoryURL
        /// for hot folders, playlistState for groups, the type code and the modified date.
        /// ReadXmlElements dispatches on the dictionary keys rather than on this order.
        /// </summary>
        protected virtual void WriteXmlElements(XmlWriter writer)
        {
            //playlist Item Array
            writer.WriteStartElement("NSMutableArray");
            writer.WriteAttributeString("containerClass", "NSMutableArray");
            writer.WriteAttributeString("serialization-dictionary-key", "playlistChildren");

            // Items are written only for leaves, each under its own element name and with its
            // index. Child playlists follow for both kinds of node.
            if (IsLeaf)
            {
                //Items in plalist
                for (int i = 0; i < PlaylistItems.Count; i++)
                {
                    IRVPlaylistItem item = this.PlaylistItems[i];
                    string elementName = item.GetElementName();
                    writer.WriteStartElement(elementName);
                    item.WriteXml(writer, i);
                    writer.WriteEndElement();
                }
            }

            //playlist Item Array
            for (int i = 0; i < PlayLists.Count; i++)
            {
                RVPlaylist item = this.PlayLists[i];
                writer.WriteStartElement("NSMutableDictionary");
                writer.WriteAttributeString("containerClass", "NSMutableDictionary");
                // Records the child's position in PlayLists as its array index.
                writer.WriteAttributeString("serialization-array-index", SerializerHelper.Serialize(i));
                item.WriteXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            //ID
            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", SerializerHelper.Serialize(this.ID));
            writer.WriteAttributeString("serialization-dictionary-key", "playlistUUID");
            writer.WriteEndElement();

            //Name
            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", Name);
            writer.WriteAttributeString("serialization-dictionary-key", "playlistName");
            writer.WriteEndElement();

            //Hot Folder URL
            if (IsHotFolderPlaylist)
            {
                writer.WriteStartElement("NSMutableString");
                writer.WriteAttributeString("serialization-native-value", HotFolderPath);
                writer.WriteAttributeString("serialization-dictionary-key", "smartDirectoryURL");
                writer.WriteEndElement();
            }

            // Playlist State (Expanded or not) if Group
            if (!IsLeaf)
            {
                writer.WriteStartElement("NSCFBoolean");
                if (IsPlaylistExpanded)
                {
                    writer.WriteAttributeString("serialization-native-value", "1");
                }
                else
                {
                    writer.WriteAttributeString("serialization-native-value", "0");
                }
                writer.WriteAttributeString("serialization-dictionary-key", "playlistState");
                writer.WriteEndElement();
            }

            // Playlist Type
            writer.WriteStartElement("NSNumber");
            // The single numeric code packs IsLeaf and the role flags; reading it back through
            // InitializePlaylistType restores them.
            writer.WriteAttributeString("serialization-native-value", GetPlaylistType());
            writer.WriteAttributeString("serialization-dictionary-key", "playlistType");
            writer.WriteEndElement();

            // Modified Date
            writer.WriteStartElement("NSDate");
            writer.WriteAttributeString("serialization-native-value", SerializerHelper.SerializeDateTime(ModifiedDate));
            writer.WriteAttributeString("serialization-dictionary-key", "playlistModifiedDate");
            writer.WriteEndElement();
        }

        /// <summary>
        /// Groups always get "2". For leaves the checks run in a fixed order, and the first flag
        /// that is set wins: Background "6", Presenter "7", Purchase "5", Default "1", HotFolder
        /// "4", otherwise "3". For example, a leaf with both IsDefault and IsBackground gets "6",
        /// and reading "6" sets both flags again.
        /// </summary>
        public string GetPlaylistType()
        {
            if (IsLeaf)
            {
                if (IsBackground)
                    return "6";
                if (IsPresenter)
                    return "7";
                if (IsPurchase)
                    return "5";
                if (IsDefault)
                    return "1";
                if (IsHotFolderPlaylist)
                    return "4";

                return "3";
            }
            return "2";
        }

        /// <summary>
        /// Assumes a leaf and turns the node into a group only for "2". Codes "3", "0" and any
        /// unknown code leave a plain leaf. Flags are only ever set, never cleared. Code "4" goes
        /// through the IsHotFolderPlaylist setter, which sets HotFolderType to Background if it was
        /// None.
        /// </summary>
        private void InitializePlaylistType(string value)
        {
            IsLeaf = true;
            switch (value)
            {
                case "1":
                    IsDefault = true;
                    break;
                case "2":
                    IsLeaf = false;
                    break;
                case "3":
                    break;
                case "4":
                    IsHotFolderPlaylist = true;
                    break;
                case "5":
                    IsPurchase = true;
                    IsDefault = true;
                    break;
                case "6":
                    IsBackground = true;
                    IsDefault = true;
                    break;
                case "7":
                    IsPresenter = true;
                    IsDefault = true;
                    break;
            }
        }

        /// <summary>
        /// Subclasses override this name. ReadXElement on a group recognizes RVPlaylistNode and
        /// RVPCOPlaylistNode among its children.
        /// </summary>
        public virtual string GetXElementName()
        {
            return "RVPlaylistNode";
        }

        /// <summary>
        /// Groups write their non-tag child playlists into the children array and leaves write
        /// their items. PCO media and song cues are written through their own typed WriteXElement,
        /// and other items are written only if they implement IXElementSerializable, otherwise they
        /// are left out. The events array is always written, even when empty.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement e = new XElement(GetXElementName());

            e.SetAttributeValue("displayName", Name);
            e.SetAttributeValue("UUID", this.ID);
            e.SetAttributeValue("smartDirectoryURL", this.HotFolderPath);
            e.SetAttributeValue("modifiedDate", SerializerHelper.SerializeDateTime(ModifiedDate));
            e.SetAttributeValue("type", GetPlaylistType());
            e.SetAttributeValue("isExpanded", SerializerHelper.Serialize(this.IsPlaylistExpanded));
            e.SetAttributeValue("hotFolderType", SerializerHelper.Serialize((int)HotFolderType));

            XElement itemsArray = new XElement("array");
            itemsArray.SetElementIvarName("children");
            if (!IsLeaf)
            {
                foreach (RVPlaylist playlist in this.PlayLists)
                {
                    if (!playlist.IsTag)
                        itemsArray.Add(playlist.WriteXElement(mode));
                }
            }
            else
            {
                foreach (IRVPlaylistItem item in this.PlaylistItems)
                {
                    if (item is RVPCOPlanMediaItemCue)
                        itemsArray.Add((item as RVPCOPlanMediaItemCue).WriteXElement(mode));
                    else if (item is RVPCOPlanSongItemCue)
                        itemsArray.Add((item as RVPCOPlanSongItemCue).WriteXElement(mode));
                    else if (item is IXElementSerializable)
                        itemsArray.Add((item as IXElementSerializable).WriteXElement(mode));
                }
            }
            e.Add(itemsArray);

            XElement eventsArray;
            eventsArray = new XElement("array");
            eventsArray.SetElementIvarName("events");
            foreach (RVPlaylistEvent ev in this.Events)
            {
                eventsArray.Add(ev.WriteXElement(mode));
            }
            e.Add(eventsArray);

            return e;
        }

        /// <summary>
        /// The type is read before the hot folder and children because IsLeaf decides how the child
        /// elements are interpreted. A missing type falls back to "0", a plain leaf, and a missing
        /// isExpanded falls back to expanded. The hotFolderType attribute is applied after the
        /// type, so it overrides the Background default that code "4" sets.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            Name = node.Attribute("displayName", "", false);
            ID = SerializerHelper.DeserializeGuid(node.Attribute("UUID", "", false));
            ModifiedDate = SerializerHelper.DeserializeDateTime(node.Attribute("modifiedDate", "", false));

            InitializePlaylistType(node.Attribute("type", "0", false));

            IsPlaylistExpanded = SerializerHelper.DeserializeBool(node.Attribute("isExpanded", "1", false));
            HotFolderType = SerializerHelper.DeserializeEnum<RVHotFolderType>(node.Attribute("hotFolderType", "", false), RVHotFolderType.None);

            // The smartDirectory attribute is preferred over smartDirectoryURL when both are
            // present. An empty path attaches no watcher.
            if (node.Attribute("smartDirectory") != null)
            {
                var val = node.Attribute("smartDirectory").Value ?? string.Empty;
                HotFolderPath = val;
                AttachHotFolderWatcher(val);
            }
            else
            {
                var val = node.Attribute("smartDirectoryURL", "", false);
                HotFolderPath = val;
                AttachHotFolderWatcher(val);
            }

            // Without a children array, the existing collections are kept. With one, child
            // playlists are added as they are read and items are gathered, then assigned to
            // PlaylistItems, replacing it. Unknown element names are ignored.
            XElement children = node.ElementByIvarName("children", "array");
            if (children != null)
            {
                RVObservableCollection<IRVPlaylistItem> items = new RVObservableCollection<IRVPlaylistItem>();
                foreach (XElement e in children.Elements())
                {
                    if (IsLeaf)
                    {
                        switch (e.Name.LocalName)
                        {
                            case "RVAudioCue":
                            case "RVMediaCue":
                                RVMediaPlaylistItem media = new RVMediaPlaylistItem();
                                media.ReadXElement(si, e);
                                // A media cue that failed to load or has an Invalid media type is
                                // dropped rather than kept as an unplayable item.
                                if(media.MediaCueItem == null || media.MediaCueItem.MediaType == RVDisplayElementType.Invalid)
                                    continue;

                                items.Add(media);
                                break;
                            case "RVDocumentCue":
                                RVPresentationPlaylistItem presentation = new RVPresentationPlaylistItem();
                                presentation.ReadXElement(si, e);
                                items.Add(presentation);
                                break;
                            case "RVHeaderCue":
                                RVHeaderPlaylistItem header = new RVHeaderPlaylistItem();
                                header.ReadXElement(si, e);
                                items.Add(header);
                                break;
                            case "RVDVDCue":
                                RVDVDCuePlaylistItem dvd = new RVDVDCuePlaylistItem();
                                dvd.ReadXElement(si, e);
                                items.Add(dvd);
                                break;
                            case "RVDisplaySlide":
                                RVSlidePlaylistItem slide = new RVSlidePlaylistItem();
                                slide.ReadXElement(si, e);
                                items.Add(slide);
                                break;
                            case "RVWebBrowserCue":
                                RVWebPlaylistItem web = new RVWebPlaylistItem();
                                web.ReadXElement(si, e);
                                items.Add(web);
                                break;
                            case "RVPCOPlanMediaItemCue":
                                RVPCOPlanMediaItemCue pcoMediaCue = new RVPCOPlanMediaItemCue();
                                pcoMediaCue.ReadXElement(si, e);
                                items.Add(pcoMediaCue);
                                break;
                            case "RVPCOPlanSongItemCue":
                                RVPCOPlanSongItemCue pcoSongCue = new RVPCOPlanSongItemCue();
                                pcoSongCue.ReadXElement(si, e);
                                items.Add(pcoSongCue);
                                break;
                        }
                    }
                    else
                    {
                        switch (e.Name.LocalName)
                        {
                            case "RVPlaylistNode":
                                // Created as a group, but its own ReadXElement resets IsLeaf from
                                // its type attribute.
                                RVPlaylist playlist = new RVPlaylist(false);
                                playlist.ReadXElement(si, e);
                                this.AddPlaylist(playlist);
                                break;
                            case "RVPCOPlaylistNode":
                                RVPCOPlaylist pcoPlaylist = new RVPCOPlaylist();
                                pcoPlaylist.ReadXElement(si, e);
                                this.AddPlaylist(pcoPlaylist);
                                break;
                        }
                    }
                }
                this.PlaylistItems = items;
            }

            // Each element in the events array is read as an RVPlaylistEvent and linked back to
            // this playlist through its Parent.
            XElement eventsEle = node.ElementByIvarName("events", "array");
            if (eventsEle != null)
            {
                foreach (XElement e in eventsEle.Elements())
                {
                    RVPlaylistEvent playlistEvent = new RVPlaylistEvent();
                    playlistEvent.ReadXElement(si, e);
                    playlistEvent.Parent = this;
                }
            }
        }

        #endregion
    }
    #endregion
}
