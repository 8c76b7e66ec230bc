/*
 * Keeps one playlist document per playlist document type in a static cache. Each document is
 * loaded from its type's file, or built with default playlists when nothing is read, and is
 * written back whenever its top-level playlist collection changes. Load, the change callbacks and
 * SwitchLibraryWatch index static arrays by the enum value, so every type has one cached document,
 * one callback chain and one watcher slot. Changes to Playlists pass through
 * Playlists_CollectionChanged, which adopts added playlists, marks the document dirty and calls
 * Save; Save writes only when a path exists and the dirty flag is set. The class also reads and
 * writes two XML layouts, exports playlists with their presentations and media into zip bundles on
 * a background worker, and imports bundles by extracting the playlist file, then media, then
 * presentations. The import steps share the static rename map, which ImportMedia fills before the
 * XML rewriting steps read it.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.BO.RenderingEngine.Entities.Resources;
    using ProPresenter.Common;
    using ProPresenter.DO.Serialization;
    using ProPresenter.Model;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    /// <summary>
    /// The XmlRoot name matches the element name that GetXElementName returns for the XElement
    /// layout.
    /// </summary>
    [XmlRoot(ElementName="RVPlaylistDocument")]
    public class RVPlaylistDocument : IXmlSerializable, IXElementSerializable
    {
        #region Fileds, Variables and Constants
        /// <summary>
        /// RVPlaylistDocument serializer object.
        /// </summary>
        private static RVPro6Serializer<RVPlaylistDocument> _RVSerializer = new RVPro6Serializer<RVPlaylistDocument>();
        /// <summary>
        /// Set by the collection handler and by SetDirty, and cleared by Save just before writing.
        /// Save does nothing while it is false, so callers that need a write set it first.
        /// </summary>
        private bool _isDirty = false;
        /// <summary>
        /// "AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE"
        /// </summary>
        private const string DefaultPlaylistUUID = "AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE";
        /// <summary>
        /// Cache of loaded documents indexed by (int)RVPlaylistDocumentType. The array length is
        /// the number of enum values, so each type's value must lie between zero and that count
        /// minus one, or indexing throws.
        /// </summary>
        private static RVPlaylistDocument[] PlaylistDocuments = new RVPlaylistDocument[System.Enum.GetValues(typeof(RVPlaylistDocumentType)).Length];
        /// <summary>
        /// Per-type callback chain built by RegisterChangeCallback and invoked by Load after a
        /// document of that type is loaded again.
        /// </summary>
        private static Action<RVPlaylistDocumentType>[] PlaylistDocumentChangedHandlers = new Action<RVPlaylistDocumentType>[System.Enum.GetValues(typeof(RVPlaylistDocumentType)).Length];
        /// <summary>
        /// Per-type watcher slot read by SwitchLibraryWatch; while a slot is null, switching it
        /// does nothing.
        /// </summary>
        private static FileSystemWatcher[] PlaylistDocumentWatchers = new FileSystemWatcher[System.Enum.GetValues(typeof(RVPlaylistDocumentType)).Length];
        /// <summary>
        /// key is old file name, value is new file name
        /// </summary>
        static Dictionary<string, string> _mediaResourcesNameToBeChanged = null;
        #endregion
        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the RVPlaylistDocument class.
        /// </summary>
        public RVPlaylistDocument()
        {
            // An auto-property starts out null, so this branch is skipped on a newly constructed
            // instance. The handler is attached later, by InitializeDefault or by
            // PostLoadProcessing.
            if (this.Playlists != null)
            {
                this.Playlists.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(this.Playlists_CollectionChanged);
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Set to the current time by Initialize and on every collection change. In the XElement
        /// layout it is also read from the root node's modifiedDate.
        /// </summary>
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Exposes the live map from deleted playlist IDs to their last modified dates, not a copy,
        /// so changes made through it appear in the next save.
        /// </summary>
        public Dictionary<Guid, DateTime> DeletedPlaylists
        {
            get
            {
                return this._deletedPlaylists;
            }
        }
        /// <summary>
        /// Replaced as a whole by ReadXmlElements and by ReadXElement when a deletions node is
        /// present.
        /// </summary>
        private Dictionary<Guid, DateTime> _deletedPlaylists = new Dictionary<Guid, DateTime>();
        /// <summary>
        /// Gets the FilePath of Playlist
        /// </summary>
        public string Path { get; private set; }
        /// <summary>
        /// Gets or sets DocumentType
        /// </summary>
        [DataMember]
        public RVPlaylistDocumentType DocumentType { get; set; }
        /// <summary>
        /// Gets or sets CreatorCode
        /// </summary>
        [DataMember]
        public string CreatorCode { get; set; }
        /// <summary>
        /// Gets or sets VersionNumber
        /// </summary>
        [DataMember]
        public string VersionNumber { get; set; }
        /// <summary>
        /// Gets or sets Playlists
        /// Available Playlists.
        /// </summary>
        [DataMember]
        public RVObservableCollection<RVPlaylist> Playlists { get; set; }
        /// <summary>
        /// Get the default playlist for this playlist document
        /// </summary>
        public RVPlaylist DefaultPlaylist { get; private set; }
        /// <summary>
        /// Get the purchased / stock content playlist for media playlist document
        /// </summary>
        public RVPlaylist PurchasedPlaylist { get; private set; }
        /// <summary>
        /// Get the background playlist for this playlist document
        /// </summary>
        public RVPlaylist BackgroundPlaylist { get; private set; }
        /// <summary>
        /// Get the presenter playlist for this playlist document
        /// </summary>
        public RVPlaylist PresenterPlaylist { get; private set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Get PlaylistDocument for given doc type from repository
        /// </summary>
        /// <param name="documentType"></param>
        /// <returns></returns>
        public static RVPlaylistDocument GetPlaylistDocument(RVPlaylistDocumentType documentType)
        {
            // Resolves to the two-argument overload below, not to the optional-parameter one,
            // because C# prefers a candidate that needs no default arguments.
            return GetPlaylistDocument(documentType, false);
        }
        /// <summary>
        /// Get PlaylistDocument for given doc type from repository
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="forceLoad"></param>
        /// <returns></returns>
        public static RVPlaylistDocument GetPlaylistDocument(RVPlaylistDocumentType documentType, bool forceLoad)
        {
            // Uses the cached document unless forceLoad is set or the type's path has changed; see
            // Load.
            return Load(GetPath(documentType), documentType, forceLoad);
        }

        /// <summary>
        /// The document as above; with isSaveNeeded it is also written to its file at once (so it
        /// exists on disk, e.g. a default document just made).
        /// </summary>
        public static RVPlaylistDocument GetPlaylistDocument(RVPlaylistDocumentType documentType, bool forceLoad = false, bool isSaveNeeded = false)
        {
            // This two-argument call binds to the overload without optional parameters, so the
            // overloads do not call each other in a loop.
            RVPlaylistDocument document = GetPlaylistDocument(documentType, forceLoad);
            if (isSaveNeeded)
            {
                // Save only writes a dirty document, so the flag is raised first to force the
                // write even when nothing has changed.
                document.SetDirty(true);
                document.Save();
            }
            return document;
        }
        /// <summary>
        /// Initialize this document
        /// </summary>
        /// <param name="documentType"></param>
        private void Initialize(RVPlaylistDocumentType documentType)
        {
            // A new collection has no handler yet. InitializeDefault attaches it before the
            // defaults are added, so each default playlist that is added also triggers a save.
            this.Playlists = new RVObservableCollection<RVPlaylist>();
            this.DocumentType = documentType;
            // Path must be set before InitializeDefault, because the saves triggered by adding the
            // default playlists write to it.
            this.Path = GetPath(this.DocumentType);
            // The version string comes from the running assembly, so a newly built document
            // carries the version of the build that created it.
            this.VersionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.ModifiedDate = DateTime.Now;
            this.InitializeDefault();
        }
        /// <summary>
        /// Initialize the default playlists
        /// </summary>
        private void InitializeDefault()
        {
            // Attached before SetDefaultPlaylist, so adding the defaults marks the document dirty
            // and saves it.
            this.Playlists.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(this.Playlists_CollectionChanged);
            this.SetDefaultPlaylist();
        }
        /// <summary>
        /// Perform Post Load Processing
        /// </summary>
        /// <param name="documentType"></param>
        public void PostLoadProcessing(RVPlaylistDocumentType documentType)
        {
            // The type is set before the handler is attached and before SetDefaultPlaylist runs.
            // SetDefaultPlaylist chooses defaults by type, and the handler compares each added
            // playlist's type with it.
            this.DocumentType = documentType;
            if (this.Playlists == null)
            {
                // A document read without a playlists node still gets an empty collection, which
                // SetDefaultPlaylist then fills with the type's defaults.
                this.Playlists = new RVObservableCollection<RVPlaylist>();
            }
            // Call this once per instance. Each call attaches another handler, and with two
            // handlers attached every change saves twice.
            this.Playlists.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(this.Playlists_CollectionChanged);
            foreach (RVPlaylist playlist in this.Playlists)
            {
                // Top-level playlists are given their owning document here, and then each runs its
                // own post-load work.
                playlist.ParentPlaylistDocument = this;
                playlist.PostLoadProcessing();
            }
            this.SetDefaultPlaylist();
        }
        /// <summary>
        /// Set Default Playlist, If not existing
        /// </summary>
        private void SetDefaultPlaylist()
        {
            // Nothing is set while Playlists is null; Initialize and PostLoadProcessing both
            // create the collection before calling this method.
            if (this.Playlists != null)
            {
                // since default playlist id is not set and read from document, so assigning
                // default playlist to current document if not present already in serialized form
                RVPlaylist defaultPlaylist = null;
                RVPlaylist backgroundPlaylist = null;
                RVPlaylist presenterPlaylist = null;
                RVPlaylist purchasedPlaylist = null;
                // temprary play list for tags
                RVTagPlaylist tagPlaylist = null;
                // if current playlists are empty, create a playlist by default
                if (this.Playlists.Count == 0)
                {
                    // Only an empty collection gets built-in playlists. A document read from disk
                    // with at least one playlist goes to the else branch and keeps what it has.
                    switch (this.DocumentType)
                    {
                        // The DVD document gets one playlist, marked default and selected, and it
                        // becomes DefaultPlaylist.
                        case RVPlaylistDocumentType.DVD:
                            {
                                // if Dvd Playlists is empty add the default playlist in it
                                defaultPlaylist = new RVPlaylist("Playlist", true);
                                defaultPlaylist.IsDefault = true;
                                defaultPlaylist.IsSelected = true;
                                this.Playlists.Add(defaultPlaylist);
                                break;
                            }
                        case RVPlaylistDocumentType.Library:
                            {
                                // The session is taken from the thread's current principal. When
                                // the principal is not an IRVSession, or this is not the first
                                // launch, the Library document stays empty and DefaultPlaylist
                                // stays null.
                                IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
                                // if Library Playlists is empty add the default playlist in it
                                if (session != null && session.IsFirstLaunch)
                                {
                                    defaultPlaylist = new RVPlaylist("Default", true);
                                    // Takes the fixed ID from DefaultPlaylistUUID, so the Library
                                    // default playlist has the same ID in every document created
                                    // this way.
                                    defaultPlaylist.ID = new Guid(DefaultPlaylistUUID);
                                    defaultPlaylist.IsSelected = true;
                                    this.Playlists.Add(defaultPlaylist);
                                }
                                break;
                            }
                        // The Audio document gets one selected playlist captioned from the
                        // resource string, and it becomes DefaultPlaylist.
                        case RVPlaylistDocumentType.Audio:
                            {
                                // if Group Playlists is empty add the default playlist in it
                                defaultPlaylist = new RVPlaylist(RVPlaylistResource.CAPTION_DEFAULT, true);
                                defaultPlaylist.IsSelected = true;
                                this.Playlists.Add(defaultPlaylist);
                                break;
                            }
                        // The Media document gets three default playlists in a fixed order:
                        // background at index 0, presenter at 1 and purchased at 2. The else
                        // branch checks that order when the document is read back. defaultPlaylist
                        // is left null in this case, so a newly created Media document has no
                        // DefaultPlaylist until it is loaded again and index 0 is picked.
                        case RVPlaylistDocumentType.Media:
                            {
                                // if Group Playlists is empty add the default playlist in it
                                backgroundPlaylist = new RVPlaylist("Backgrounds", true);
                                backgroundPlaylist.IsDefault = true;
                                backgroundPlaylist.IsSelected = true;
                                // Background Playlist
                                backgroundPlaylist.IsBackground = true;
                                this.Playlists.Add(backgroundPlaylist);
                                presenterPlaylist = new RVPlaylist("Foregrounds", true);
                                presenterPlaylist.IsDefault = true;
                                // Presenter Playlist
                                presenterPlaylist.IsPresenter = true;
                                this.Playlists.Add(presenterPlaylist);
                                purchasedPlaylist = new RVPlaylist("Purchased", true);
                                purchasedPlaylist.IsDefault = true;
                                // Purchased Playlist
                                purchasedPlaylist.IsPurchase = true;
                                this.Playlists.Add(purchasedPlaylist);
                                // Four tags are registered with the shared tag manager, and each
                                // gets a tag playlist. RefreshTagPlaylists at the end of this
                                // method removes the tag playlists and rebuilds them from the
                                // manager's tagged media keys.
                                var tagMgr = RVMediaTagManager.GetInstance();
                                // add default 4 playlist as tags
                                var defTagA = tagMgr.AddTag("Subtle", System.Windows.Media.Colors.Gray);
                                tagPlaylist = new RVTagPlaylist(defTagA);
                                tagPlaylist.IsTag = true;
                                this.Playlists.Add(tagPlaylist);
                                var defTagB = tagMgr.AddTag("High Energy", System.Windows.Media.Colors.Orange);
                                tagPlaylist = new RVTagPlaylist(defTagB);
                                tagPlaylist.IsTag = true;
                                this.Playlists.Add(tagPlaylist);
                                var defTagC = tagMgr.AddTag("Nature", System.Windows.Media.Colors.Green);
                                tagPlaylist = new RVTagPlaylist(defTagC);
                                tagPlaylist.IsTag = true;
                                this.Playlists.Add(tagPlaylist);
                                var defTagD = tagMgr.AddTag("Blue Dominant", System.Windows.Media.Colors.Blue);
                                tagPlaylist = new RVTagPlaylist(defTagD);
                                tagPlaylist.IsTag = true;
                                this.Playlists.Add(tagPlaylist);
                                break;
                            }
                    }
                }
                else
                {
                    // since default playlist id is not set and read from document, so assigning
                    // default playlist to current document if not present already in serialized form
                    if (this.Playlists.Count > 0 && this.Playlists[0].IsDefault)
                    {
                        // Only index 0 is considered for the default. A default playlist at any
                        // other position is not found, and DefaultPlaylist stays null.
                        defaultPlaylist = this.Playlists[0];
                    }
                    // For a Media document read back as Backgrounds, Foregrounds, Purchased, index
                    // 0 is both the default and the background playlist, index 1 the presenter
                    // playlist and index 2 the purchased playlist, matching the order the empty
                    // case creates.
                    if (this.Playlists.Count > 0 && this.Playlists[0].IsDefault && this.Playlists[0].IsBackground)
                    {
                        backgroundPlaylist = this.Playlists[0];
                    }
                    if (this.Playlists.Count > 1 && this.Playlists[1].IsDefault && this.Playlists[1].IsPresenter)
                    {
                        presenterPlaylist = this.Playlists[1];
                    }
                    if (this.Playlists.Count > 2 && this.Playlists[2].IsDefault && this.Playlists[2].IsPurchase)
                    {
                        purchasedPlaylist = this.Playlists[2];
                    }
                }
                // All four properties are replaced on each call, so a type without a given special
                // playlist sets that property to null instead of keeping an earlier value.
                this.DefaultPlaylist = defaultPlaylist;
                this.BackgroundPlaylist = backgroundPlaylist;
                this.PresenterPlaylist = presenterPlaylist;
                this.PurchasedPlaylist = purchasedPlaylist;
                // is playlist document is for Media record special tagged playlist
                if (this.DocumentType == RVPlaylistDocumentType.Media)
                {
                    // Runs for loaded and new Media documents alike, so after this call the tag
                    // playlists mirror the tag manager. Each removal and addition passes through
                    // the collection handler and saves.
                    this.RefreshTagPlaylists();
                }
            }
        }
        public void AddPlaylist(RVPlaylist playlist)
        {
            // A null playlist is ignored. Any other playlist goes through the collection handler,
            // which adopts it and saves.
            if (playlist != null)
            {
                this.Playlists.Add(playlist);
            }
        }
        public void InsertPlaylist(int index, RVPlaylist playlist)
        {
            if (playlist != null)
            {
                // index is passed to the collection without a check, so a value below zero or
                // above Count makes Insert throw.
                this.Playlists.Insert(index, playlist);
            }
        }
        public void DeletePlaylist(RVPlaylist playlist)
        {
            // Default playlists are never removed through this method; for them the call returns
            // without doing anything.
            if (!playlist.IsDefault)
            {
                // Recorded before Remove because the Remove below fires the collection handler,
                // which saves. In the reverse order the file would be written without this
                // deletion.
                this.AddInDeletionList(playlist.ID, playlist.ModifiedDate);
                // The index is taken before removal so the playlist that slides into the same slot
                // can be selected. Deleting B from A, B, C selects C at index 1. Deleting C from
                // A, B, C leaves Count at 2, which is not greater than 2, so DefaultPlaylist is
                // selected.
                int selectedIndex = this.Playlists.IndexOf(playlist);
                this.Playlists.Remove(playlist);
                if (this.Playlists.Count > selectedIndex)
                {
                    RVPlaylist newSlecetionPlaylist = this.Playlists.ElementAt(selectedIndex);
                    if (newSlecetionPlaylist != null)
                    {
                        newSlecetionPlaylist.IsSelected = true;
                    }
                }
                else if (this.DefaultPlaylist != null)
                {
                    this.DefaultPlaylist.IsSelected = true;
                }
                // Stops the playlist's hot folder watching once it has left the document.
                playlist.DetachHotFolderWatcher();
                // if this was a tag, remove the tag from manager as well
                if (playlist.IsTag)
                {
                    // A playlist flagged IsTag that is not an RVTagPlaylist stays in the tag
                    // manager.
                    var t = playlist as RVTagPlaylist;
                    if (t != null)
                    {
                        RVMediaTagManager.GetInstance().RemoveTag(t.MediaTag);
                    }
                }
            }
        }
        public void DeletePlaylist(RVPlaylist playlist, bool SelectAnotherNode, bool addToDeletionList = true)
        {
            // Works like the other overload but changes no selection and leaves the tag manager
            // alone; only the deletion record can be skipped.
            if (!playlist.IsDefault)
            {
                // Whenever a playlist is deleted add its ID into the deletion list
                // so that when merging it may check this list to determine whether any
                // playlist with this id might have been deleted and needs to be removed.
                // If this deletion is part of undo/redo history the caller passes false,
                // so the same node is not recorded as deleted again.
                if (addToDeletionList)
                {
                    this.AddInDeletionList(playlist.ID, playlist.ModifiedDate);
                }
                this.Playlists.Remove(playlist);
                playlist.DetachHotFolderWatcher();
            }
        }
        /// <summary>
        /// Add into Deletion List
        /// </summary>
        /// <param name="playlistID"></param>
        /// <param name="lastModifiedDate"></param>
        public void AddInDeletionList(Guid playlistID, DateTime lastModifiedDate)
        {
            // The first date recorded for an ID wins; a later deletion of the same ID does not
            // replace it.
            if (!this._deletedPlaylists.ContainsKey(playlistID))
            {
                this._deletedPlaylists.Add(playlistID, lastModifiedDate);
            }
        }
        private void Playlists_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change, including Remove, Replace, Move and Reset, marks the document dirty
            // and ends in Save. Only Add does the extra adoption work below.
            this.SetDirty(true);
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (RVPlaylist newPlaylist in e.NewItems)
                {
                    // Compares the incoming type before it is overwritten on the next line, so a
                    // playlist whose type already matches is not copied into the default playlist.
                    // While SetDefaultPlaylist adds built-ins to a fresh instance, DefaultPlaylist
                    // is still null, so nothing is copied then.
                    bool wasURL = newPlaylist.PlaylistType != this.DocumentType;
                    newPlaylist.PlaylistType = this.DocumentType;
                    // Top-level playlists have no parent playlist; the document becomes their
                    // owner instead.
                    newPlaylist.ParentPlaylist = null;

                    newPlaylist.ParentPlaylistDocument = this;
                    // Each direct item is re-parented to this playlist. Items of nested child
                    // playlists are not touched here.
                    foreach (IRVPlaylistItem item in newPlaylist.PlaylistItems)
                    {
                        item.ParentPlaylist = newPlaylist;
                    }

                    // playlists coming from a document of another type add their items to the default playlist
                    if (wasURL)
                    {
                        UpdateDefaultPlaylist(newPlaylist);
                    }
                }
            }

            // The timestamp is refreshed on every change before the save, so the written file
            // carries it.
            this.ModifiedDate = DateTime.Now;

            // Save writes only when Path is set, so a change to a document without a Path only
            // marks it dirty.
            this.Save();
        }
        private void UpdateDefaultPlaylist(RVPlaylist playlist)
        {
            // A tag playlist or a missing DefaultPlaylist stops the copy. Otherwise the items of
            // the playlist and, recursively, of all its non-tag child playlists are appended to
            // DefaultPlaylist without a duplicate check, and their ParentPlaylist is left
            // unchanged.
            if (playlist != null && this.DefaultPlaylist != null && !playlist.IsTag)
            {
                foreach (IRVPlaylistItem item in playlist.PlaylistItems)
                {
                    this.DefaultPlaylist.PlaylistItems.Add(item);
                }
                foreach (RVPlaylist pl in playlist.PlayLists)
                {
                    this.UpdateDefaultPlaylist(pl);
                }
            }
        }
        /// <summary>
        /// Gets the playlist for supplied RVPresentationDocumentType
        /// </summary>
        /// <param name="documentType"><RVPresentationDocumentType/>The available document types</param>
        /// <returns><String/>Empty playlist if the document type is incorrect else list of available playlists</returns>
        public static string GetPath(RVPlaylistDocumentType documentType)
        {
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            string playlistPath = string.Empty;
            // Media, Audio and DVD each have one fixed file. Library combines the library folder
            // with a file named after the selected library folder. Any other value, such as None,
            // yields an empty string, which Save treats as having no file.
            switch (documentType)
            {
                case RVPlaylistDocumentType.Media:
                    playlistPath = GarroNexDataFolders.Instance.MediaPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Audio:
                    playlistPath = GarroNexDataFolders.Instance.AudioPlaylistPath;
                    break;
                case RVPlaylistDocumentType.DVD:
                    playlistPath = GarroNexDataFolders.Instance.DvdPlaylistPath;
                    break;
                case RVPlaylistDocumentType.Library:
                    // Example: a selected library folder named Sunday gives a file named Sunday
                    // plus the playlist extension inside the library path. Switching folders
                    // changes this path, and that makes Load reload.
                    playlistPath = System.IO.Path.Combine(GarroNexDataFolders.Instance.PlaylistLibraryPath, GetPlaylistName());
                    break;
                default:
                    break;
            }
            return playlistPath;
        }
        private static string GetPlaylistName()
        {
            RVPreferencesGeneral preferencesGeneral = RVPreferencesGeneral.GetInstance();
            // The name is read from the current preferences on every call, so the result follows
            // whichever library folder is selected at that moment.
            return preferencesGeneral.SelectedLibraryFolder.Name + RVFileExtensions.PRO6PL;
        }
        public void Save()
        {
            try
            {
                // The dirty flag is cleared before writing; a failed write sets it again, turns the
                // watcher back on and logs the error, so the next save tries again.
                if (!string.IsNullOrEmpty(this.Path) && this._isDirty)
                {
                    this._isDirty = false;
                    // The watcher for this type is paused while the file is written, so the
                    // document's own write does not raise change events on it.
                    SwitchLibraryWatch(this.DocumentType, false);
                    _RVSerializer.Save(this, this.Path);
                    SwitchLibraryWatch(this.DocumentType, true);
                }
            }
            catch (Exception ex)
            {
                this._isDirty = true;
                SwitchLibraryWatch(this.DocumentType, true);
                // The failure is only logged. Callers get no result and can tell only from the
                // flag that is still set.
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
        public static void ForceSavePlayListDocument(RVPlaylistDocumentType type)
        {
            // Forcing the flag first makes the save write even when nothing changed. Both calls
            // may load the document from disk if the type is not cached yet.
            SetDirty(type, true);
            Save(type);
        }
        /// <summary>
        /// Set document dirtiness
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isDirty"></param>
        public static void SetDirty(RVPlaylistDocumentType type, bool isDirty)
        {
            // Goes through GetPlaylistDocument, so an uncached type is loaded, or created with
            // defaults, just to set its flag.
            RVPlaylistDocument doc = GetPlaylistDocument(type);
            if (doc != null)
            {
                doc.SetDirty(isDirty);
            }
        }
        /// <summary>
        /// Set document dirtiness
        /// </summary>
        /// <param name="isDirty"></param>
        public void SetDirty(bool isDirty)
        {
            this._isDirty = isDirty;
        }
        /// <summary>
        /// When isDirty is true, the document is saved at once with the watcher for DocumentType
        /// paused around the save.
        /// </summary>
        public void SetDirty(bool isDirty, RVPlaylistDocumentType type)
        {
            this._isDirty = isDirty;
            if (isDirty)
            {
                SwitchLibraryWatch(this.DocumentType, false);
                this.Save();
                SwitchLibraryWatch(this.DocumentType, true);
            }
        }
        /// <summary>
        /// Save playlist document for given type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool Save(RVPlaylistDocumentType type)
        {
            // true means a document was found and Save was called on it, not that a file was
            // written; a clean document or a failed write still returns true.
            bool didSave = false;
            RVPlaylistDocument doc = GetPlaylistDocument(type);
            if (doc != null)
            {
                SwitchLibraryWatch(doc.DocumentType, false);
                doc.Save();
                SwitchLibraryWatch(doc.DocumentType, true);
                didSave = true;
            }
            return didSave;
        }
        public void Export(string exportPath)
        {
            // Writes this document to any path with no dirty check and no watcher switching, and
            // leaves the document's own Path unchanged.
            _RVSerializer.Save(this, exportPath);
        }
        public static RVPlaylistDocument LoadPlaylistFromPath(string path, RVPlaylistDocumentType documentType)
        {
            // Loads a document outside the per-type cache: the result is not stored in
            // PlaylistDocuments and fires no change callbacks.
            RVPlaylistDocument document = _RVSerializer.Load(path, false);
            if (document != null)
            {
                // Type and owner are set on each playlist before PostLoadProcessing attaches the
                // collection handler, so none of this counts as a change or triggers a save.
                document.DocumentType = documentType;
                document.Path = path;
                if (document.Playlists != null)
                {
                    foreach (RVPlaylist playlist in document.Playlists)
                    {
                        playlist.PlaylistType = document.DocumentType;
                        playlist.ParentPlaylistDocument = document;
                        RVPlaylistDocument.SetPlayListProperties(playlist);
                    }
                }
                document.PostLoadProcessing(documentType);

                // Path is assigned again after PostLoadProcessing, with the same path that was set
                // above.
                document.Path = path;
            }
            return document;
        }
        public static void SetPlayListProperties(RVPlaylist playlist)
        {
            // Copies the document type down the tree. The playlist's ParentPlaylistDocument must
            // already be set, because it is read here without a null check.
            playlist.PlaylistType = playlist.ParentPlaylistDocument.DocumentType;
            if (playlist.PlayLists != null)
            {
                // Recursion is depth-first and runs before the item step below. A child's items,
                // including those it received from its own children, are therefore in place before
                // they are merged into this playlist.
                foreach (RVPlaylist childPlaylist in playlist.PlayLists)
                {
                    childPlaylist.ParentPlaylistDocument = playlist.ParentPlaylistDocument;
                    childPlaylist.ParentPlaylist = playlist;
                    RVPlaylistDocument.SetPlayListProperties(childPlaylist);
                }
            }
            if (playlist.IsLeaf)
            {
                // Only leaf playlists re-parent their items and run the item post-load work.
                foreach (IRVPlaylistItem playlistItem in playlist.PlaylistItems)
                {
                    playlistItem.ParentPlaylist = playlist;
                    playlistItem.PostLoadProcessing();
                }
            }

            if (playlist.ParentPlaylist != null)
            {
                foreach (IRVPlaylistItem playlistItem in playlist.PlaylistItems)
                {
                    // Items move up one level per recursion step. With folder F holding leaf L
                    // with items X and Y, L's items are added to F unless F already has an item of
                    // the same name. An item whose Name is null never matches, so it is always
                    // added.
                    if (playlist.ParentPlaylist.PlaylistItems.FirstOrDefault(o => playlistItem.Name != null && playlistItem.Name.Equals(o.Name)) == null)
                        playlist.ParentPlaylist.PlaylistItems.Add(playlistItem);
                }
            }
        }
        /// <summary>
        /// Load or refresh a playlist document for given type. Pass forceload flag to perform synchronous load (do not use BG loading)
        /// </summary>
        /// <param name="playlistPath">Path to the document</param>
        /// <param name="documentType">Playlist Type</param>
        /// <returns></returns>
        private static RVPlaylistDocument Load(string playlistPath, RVPlaylistDocumentType documentType, bool forceLoad)
        {
            RVPlaylistDocument instance;
            // Reloads when forced, when the slot is empty, or when the cached document's Path
            // differs from the requested one, as happens for Library after the selected library
            // folder changes. Otherwise the cached instance is returned as it is, even if its file
            // changed on disk.
            if (forceLoad || PlaylistDocuments[(int)documentType] == null || PlaylistDocuments[(int)documentType].Path != playlistPath)
            {
                // When the serializer returns null, a fresh document is built with the type's
                // defaults, and the collection handler also writes it to the path.
                instance = _RVSerializer.Load(playlistPath, true);
                if (instance == null)
                {
                    instance = new RVPlaylistDocument();
                    instance.Initialize(documentType);
                }
                else
                {
                    instance.PostLoadProcessing(documentType);
                }
                // Type and path are set again after either branch, so the cached document reports
                // the requested type and path.
                instance.DocumentType = documentType;
                instance.Path = playlistPath;
                // The cache slot is replaced before the callbacks run, so a callback that calls
                // GetPlaylistDocument gets the new instance.
                PlaylistDocuments[(int)documentType] = instance;
                if (PlaylistDocumentChangedHandlers[(int)documentType] != null)
                {
                    // The callback chain is passed through RVBOHelper.DispatchIfRequired and
                    // receives the type that was loaded.
                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        PlaylistDocumentChangedHandlers[(int)documentType](documentType);
                    });
                }
            }
            return PlaylistDocuments[(int)documentType];
        }
        /// <summary>
        /// Finds a playlist by its ID in the document playlists collection.
        /// Returns null if no playlist is found matching the provided ID.
        /// </summary>
        /// <param name="requiredPlaylistID"></param>
        /// <returns></returns>
        public RVPlaylist FindPlaylist(Guid requiredPlaylistID)
        {
            RVPlaylist requiredPlaylist = null;
            requiredPlaylist = this.FindPlaylist(this.Playlists, requiredPlaylistID);
            return requiredPlaylist;
        }
        /// <summary>
        /// Find playlist in a playlist hierarchy
        /// </summary>
        /// <param name="playLists"></param>
        /// <param name="requiredPlaylistID"></param>
        /// <returns></returns>
        private RVPlaylist FindPlaylist(RVObservableCollection<RVPlaylist> playLists, Guid requiredPlaylistID)
        {
            RVPlaylist requiredChildPlaylist = null;
            if (playLists != null)
            {
                foreach (RVPlaylist playlist in playLists)
                {
                    // The search is depth-first in collection order. A playlist is tested before
                    // its children, and the first match stops the loop.
                    if (playlist.ID == requiredPlaylistID)
                    {
                        requiredChildPlaylist = playlist;
                    }
                    if (requiredChildPlaylist == null && playlist.PlayLists != null)
                    {
                        requiredChildPlaylist = this.FindPlaylist(playlist.PlayLists, requiredPlaylistID);
                    }
                    if (requiredChildPlaylist != null)
                    {
                        break;
                    }
                }
            }
            return requiredChildPlaylist;
        }
        /// <summary>
        /// Find playlistitem in a playlist hierarchy
        /// </summary>
        /// <param name="requiredPlaylistItemID"></param>
        /// <param name="parentPlaylist"></param>
        /// <returns></returns>
        public IRVPlaylistItem FindPlaylistItem(Guid requiredPlaylistItemID, out RVPlaylist parentPlaylist)
        {
            parentPlaylist = null;
            return this.FindPlaylistItem(this.Playlists, requiredPlaylistItemID, ref parentPlaylist);
        }
        private IRVPlaylistItem FindPlaylistItem(RVObservableCollection<RVPlaylist> playLists, Guid requiredPlaylistItemID, ref RVPlaylist parentPlaylist)
        {
            if (playLists != null)
            {
                foreach (RVPlaylist playlist in playLists)
                {
                    // Only leaf playlists have their items scanned; folders are searched through
                    // the leaves below them. parentPlaylist is set to the leaf that holds the
                    // match.
                    if (playlist.IsLeaf)
                    {
                        if (playlist.PlaylistItems != null)
                        {
                            foreach (IRVPlaylistItem playlistItem in playlist.PlaylistItems)
                            {
                                if (playlistItem.ID == requiredPlaylistItemID)
                                {
                                    // parentPlaylist is written only on a match, so it stays null
                                    // when the result is null.
                                    parentPlaylist = playlist;
                                    return playlistItem;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A folder is searched in place; when nothing is found there, the playlists
                        // after it in the same list are searched too.
                        IRVPlaylistItem foundItem = this.FindPlaylistItem(playlist.PlayLists, requiredPlaylistItemID, ref parentPlaylist);
                        if (foundItem != null)
                        {
                            return foundItem;
                        }
                    }
                }
            }
            return null;
        }
        public RVMediaPlaylistItem FindMediaPlaylistItem(Guid mediaCueID, out RVPlaylist parentPlaylist)
        {
            parentPlaylist = null;
            return this.FindMediaPlaylistItem(this.Playlists, mediaCueID, ref parentPlaylist);
        }
        private RVMediaPlaylistItem FindMediaPlaylistItem(RVObservableCollection<RVPlaylist> playLists, Guid mediaCueID, ref RVPlaylist parentPlaylist)
        {
            if (playLists != null)
            {
                foreach (RVPlaylist playlist in playLists)
                {
                    if (playlist.IsLeaf)
                    {
                        if (playlist.PlaylistItems != null)
                        {
                            foreach (IRVPlaylistItem playlistItem in playlist.PlaylistItems)
                            {
                                // Non-media items are skipped, and a media item without a
                                // MediaCueItem never matches.
                                if (playlistItem is RVMediaPlaylistItem)
                                {
                                    RVMediaPlaylistItem mediPlaylistItem = playlistItem as RVMediaPlaylistItem;

                                    if (mediPlaylistItem.MediaCueItem != null && mediPlaylistItem.MediaCueItem.CueID == mediaCueID)
                                    {
                                        parentPlaylist = playlist;
                                        return mediPlaylistItem;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same as in FindPlaylistItem: a folder ends the search only when it finds
                        // the cue.
                        RVMediaPlaylistItem foundItem = this.FindMediaPlaylistItem(playlist.PlayLists, mediaCueID, ref parentPlaylist);
                        if (foundItem != null)
                        {
                            return foundItem;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// The callback runs each time the document of the type is loaded again.
        /// </summary>
        public static void RegisterChangeCallback(RVPlaylistDocumentType documentType, Action<RVPlaylistDocumentType> callback)
        {
            // Uses delegate combination. Registering the same callback twice makes it run twice
            // per load, and unregistering removes one occurrence.
            PlaylistDocumentChangedHandlers[(int)documentType] += callback;
        }

        public static void UnregisterChangeCallback(RVPlaylistDocumentType documentType, Action<RVPlaylistDocumentType> callback)
        {
            PlaylistDocumentChangedHandlers[(int)documentType] -= callback;
        }

        #region Import/Export Methods
        #region Export
        /// <summary>
        /// Exports the playlists in the program's own format.
        /// </summary>
        public static void Export(List<RVPlaylist> playlistCollection, string exportPath)
        {
            // Delegates to the three-argument overload, which pauses the presentation library
            // watcher and shows progress.
            Export(playlistCollection, exportPath, RVImportExportMode.ProFormat);
        }

        public static void Export(List<RVPlaylist> playlistCollection, string exportPath, RVImportExportMode exportMode)
        {
            // SWITCH FILE WATCHER OFF
            RVPresentationDocument.SwitchLibraryWatch(false);


            // Each playlist's own pre-export step runs on the calling thread before the worker
            // starts.
            PreExportProcessing(playlistCollection);
            RVBackgroundWorker exportWorker = new RVBackgroundWorker();
            exportWorker.DoWork += new DoWorkEventHandler(ExportWorker_DoWork);
            // The order of WorkerData matters: ExportWorker_DoWork reads the collection at 0, the
            // path at 1 and the mode at 2.
            exportWorker.WorkerData.Add(playlistCollection);
            exportWorker.WorkerData.Add(exportPath);
            exportWorker.WorkerData.Add(exportMode);

            // The completion handler below is attached after the progress display is set up but
            // before RunWorkerAsync, so it is in place before the work can finish.
            RVUIServices.ShowProgress(exportWorker, "Exporting...");

            // ADD HANDLER TO SWITCH LIBRARY FILE WATCHER BACK ON
            exportWorker.RunWorkerCompleted += (s, e) =>
            {
                // SWITCH FILE WATCHER BACK ON
                RVPresentationDocument.SwitchLibraryWatch(true);
            };

            // The call returns as soon as the worker starts. The bundle is written in the
            // background, and ExportAsBundle only logs its errors.
            exportWorker.RunWorkerAsync();
        }
        private static void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Same worker setup, but the presentation library watcher is not paused. The progress
        /// display is shown through DispatchIfRequired, and the completion handler does nothing.
        /// </summary>
        public static void Export(List<RVPlaylist> playlistCollection, string exportPath, RVImportExportMode exportMode, bool showProgressBar)
        {
            PreExportProcessing(playlistCollection);
            RVBackgroundWorker exportWorker = new RVBackgroundWorker();
            exportWorker.DoWork += new DoWorkEventHandler(ExportWorker_DoWork);
            exportWorker.WorkerData.Add(playlistCollection);
            exportWorker.WorkerData.Add(exportPath);
            exportWorker.WorkerData.Add(exportMode);
            RVBOHelper.DispatchIfRequired(() =>
            {
                RVUIServices.ShowProgress(exportWorker, "Exporting...");
            });
            exportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(exportWorker_RunWorkerCompleted);
            exportWorker.RunWorkerAsync();
        }
        private static void PreExportProcessing(List<RVPlaylist> playlistCollection)
        {
            foreach (RVPlaylist playlist in playlistCollection)
            {
                playlist.PreExportProcessing();
            }
        }
        /// <summary>
        /// Copies the library items to the inPath
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void ExportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker bgWorker = sender as RVBackgroundWorker;
            if (bgWorker != null)
            {
                List<RVPlaylist> playlistCollection = bgWorker.WorkerData[0] as List<RVPlaylist>;
                // An empty collection writes nothing and produces no file.
                if (playlistCollection.Count > 0)
                {
                    // A throwaway document is built for the export. Its collection has no change
                    // handler and it has no Path, so adding the playlists neither re-parents them
                    // nor saves.
                    RVPlaylistDocument playlistDocumentToBeExported = new RVPlaylistDocument();
                    playlistDocumentToBeExported.Playlists = new RVObservableCollection<RVPlaylist>();
                    // The exported document takes the type of the first playlist; the other
                    // playlists are not checked against it.
                    playlistDocumentToBeExported.DocumentType = playlistCollection[0].PlaylistType;
                    playlistDocumentToBeExported.VersionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    playlistDocumentToBeExported.Playlists.AddRange(playlistCollection);
                    string exportPath = bgWorker.WorkerData[1] as string;
                    RVImportExportMode exportMode = (RVImportExportMode)bgWorker.WorkerData[2];
                    // Both known modes produce a zip bundle. The mode is passed on and decides
                    // whether media files and background cues go into it. Any other mode writes
                    // nothing.
                    switch (exportMode)
                    {
                        case RVImportExportMode.ProFormat:
                            {
                                ExportAsBundle(playlistDocumentToBeExported, exportPath, exportMode);
                                break;
                            }
                        case RVImportExportMode.BundleFormat:
                            {
                                ExportAsBundle(playlistDocumentToBeExported, exportPath, exportMode);
                                break;
                            }
                    }
                }
            }
        }
        private static void ExportAsBundle(RVPlaylistDocument playlistDocumentToBeExported, string exportPath, RVImportExportMode exportMode)
        {
            try
            {
                // Entry names are encoded as UTF-8, and the import readers also open bundles with
                // UTF-8, so non-ASCII names survive the round trip.
                using (Ionic.Zip.ZipFile playlistBundle = new Ionic.Zip.ZipFile(Encoding.UTF8))
                {
                    // The bundle's top folder is named after the export file without its
                    // extension; exporting to a file named Sunday with the bundle extension puts
                    // everything under Sunday.
                    string exportBundleName = System.IO.Path.GetFileNameWithoutExtension(exportPath);

                    // ADD PRIMARY BUNDLE FOLDER
                    playlistBundle.AddDirectoryByName(exportBundleName);
                    playlistBundle.CompressionMethod = Ionic.Zip.CompressionMethod.None;

                    // exporting playlist containing presentations
                    string exportedPlaylistPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "data" + RVFileExtensions.PRO6PL);
                    // The document is first written to a file named data plus the playlist
                    // extension in the temp folder, and that file is added under the top folder.
                    playlistDocumentToBeExported.Export(exportedPlaylistPath);

                    // EXPORT PLAYLIST INTO BUNDLE
                    playlistBundle.AddFile(exportedPlaylistPath, exportBundleName);

                    // ADD MEDIA PRESENTATIONS CONTAINED WITHIN PLAYLIST, INTO THE BUNDLE
                    foreach (RVPlaylist exportedPlaylist in playlistDocumentToBeExported.Playlists)
                    {
                        // Presentations and items are collected recursively through child
                        // playlists, but background cues are read only from the top-level
                        // playlist's own items.
                        AddItemsToBundle(exportedPlaylist, playlistBundle, exportBundleName, exportMode);

                        // ADD MEDIA PRESENTATIONS CONTAINED WITHIN PLAYLIST, INTO THE BUNDLE - BACKGROUND CUE BACKGROUNDS
                        AddBackgroundCuesToBundle(exportedPlaylist, playlistBundle, exportBundleName, exportMode);
                    }

                    // Zip64 is used only when needed, so bundles beyond the classic zip size or
                    // entry limits can still be saved.
                    playlistBundle.UseZip64WhenSaving = Ionic.Zip.Zip64Option.AsNecessary;
                    // Every entry, including those added with files, is set to no compression, so
                    // media is stored as it is.
                    foreach (Ionic.Zip.ZipEntry zipEntry in playlistBundle.Entries)
                    {
                        zipEntry.CompressionMethod = Ionic.Zip.CompressionMethod.None;
                    }

                    playlistBundle.Save(exportPath);
                }
            }
            catch (Exception ex)
            {
                // Any failure abandons the bundle and is only logged; nothing reaches the caller
                // or the worker's completion handler.
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
        private static void AddBackgroundCuesToBundle(RVPlaylist playlistToBeExported, Ionic.Zip.ZipFile playlistBundle, string exportBundleName, RVImportExportMode exportMode)
        {
            // Only the bundle format carries background media; the own-format export adds
            // presentations alone.
            if (exportMode == RVImportExportMode.BundleFormat)
            {
                foreach (IRVPlaylistItem playlistItem in playlistToBeExported.PlaylistItems)
                {
                    if (playlistItem is RVPresentationPlaylistItem)
                    {
                        foreach (RVDisplaySlide slide in (playlistItem as RVPresentationPlaylistItem).PresentationDocumentItem.Slides)
                        {
                            try
                            {
                                if (slide.BackgroundMediaCue != null)
                                {
                                    // The bundle folder keeps the media's directory without its
                                    // drive. For C:\Media\Video\clip.mov, the directory
                                    // C:\Media\Video is cut at its first separator to \Media\Video
                                    // and prefixed with the bundle name. A directory with no
                                    // separator makes IndexOf return -1 and Substring throw, which
                                    // the catch logs.
                                    string mediaCuePath = System.IO.Path.GetDirectoryName(slide.BackgroundMediaCue.MediaPath);
                                    mediaCuePath = mediaCuePath.Substring(mediaCuePath.IndexOf(System.IO.Path.DirectorySeparatorChar));

                                    mediaCuePath = exportBundleName + mediaCuePath;
                                    AddDirectoryinZipBundle(playlistBundle, mediaCuePath);

                                    // The folder entry is added even when the media file is
                                    // missing; only files that exist are copied in.
                                    if (System.IO.File.Exists(slide.BackgroundMediaCue.MediaPath))
                                    {
                                        playlistBundle.AddFile(slide.BackgroundMediaCue.MediaPath, mediaCuePath);
                                    }
                                }
                            }
                            catch (Exception fxe)
                            {
                                RVLogManager.Logger.Error(fxe.ToString());
                            }
                        }
                    }
                }
            }
        }
        private static void AddItemsToBundle(RVPlaylist playlist, Ionic.Zip.ZipFile playlistBundle, string exportBundleName, RVImportExportMode exportMode)
        {
            // ADD ITEMS OF THE CURRENT PLAYLIST
            AddSubPlaylistItemsToBundle(playlist, playlistBundle, exportBundleName, exportMode);

            // RECURSIVELY ADD CHILD PLAYLIST ITEMS
            foreach (RVPlaylist childPlaylist in playlist.PlayLists)
            {
                AddItemsToBundle(childPlaylist, playlistBundle, exportBundleName, exportMode);
            }
        }
        private static void AddSubPlaylistItemsToBundle(RVPlaylist playlist, Ionic.Zip.ZipFile playlistBundle, string exportBundleName, RVImportExportMode exportMode)
        {
            // The items are copied into an array first, so the loop does not enumerate the live
            // collection while presentations are being saved.
            foreach (IRVPlaylistItem playlistItem in playlist.PlaylistItems.ToArray())
            {
                try
                {
                    // Each item is handled inside its own try, so a failing item is logged and the
                    // rest are still exported.
                    switch (playlistItem.ItemType)
                    {
                        // Presentations go into the bundle in both modes;
                        // SavePresentationIntoBundle adds their media only for the bundle format.
                        case RVPlaylistItemType.Presentation:
                            {
                                // GET PLAYLIST ITEM AS PRESENTATION
                                RVPresentationPlaylistItem presentationPlaylistItem = playlistItem as RVPresentationPlaylistItem;
                                IRVPresentation presentation = presentationPlaylistItem.PresentationDocumentItem;

                                // SAVE PRESENTATION AND ITEMS INTO THE BUNDLE
                                SavePresentationIntoBundle(presentation, exportMode, playlistBundle, exportBundleName);

                                break;
                            }
                        case RVPlaylistItemType.Media:
                        case RVPlaylistItemType.PlanItem:
                            {
                                // Media files and plan item files are copied only for the bundle
                                // format, into folders that mirror their source directories.
                                if (exportMode == RVImportExportMode.BundleFormat)
                                {
                                    List<string> mediaFiles = new List<string>();
                                    if (File.Exists(playlistItem.Path))
                                    {
                                        mediaFiles.Add(playlistItem.Path);
                                    }

                                    AddItemsToBundle(mediaFiles, playlistBundle, exportBundleName);

                                    // A plan item whose path has the presentation extension also
                                    // brings its presentation, taken from the cue's plan item or
                                    // from the plan item itself. Other item classes bring none.
                                    if (StringHelper.EndsWithFileExtension(playlistItem.Path, RVFileExtensions.PRO6))
                                    {
                                        IRVPresentation presentation = null;
                                        // GET CUE PRESENTATION
                                        if (playlistItem is RVPCOPlanItemsCue)
                                        {
                                            RVPCOPlanItemsCue planCue = (RVPCOPlanItemsCue)playlistItem;
                                            presentation = planCue.PcoPlanItem.PresentationDocumentItem;

                                            // SAVE PRESENTATION AND ITEMS INTO THE BUNDLE
                                            SavePresentationIntoBundle(presentation, exportMode, playlistBundle, exportBundleName);
                                        }
                                        else if (playlistItem is RVPCOPlanItem)
                                        {
                                            RVPCOPlanItem planCue = (RVPCOPlanItem)playlistItem;
                                            presentation = planCue.PresentationDocumentItem;

                                            // SAVE PRESENTATION AND ITEMS INTO THE BUNDLE
                                            SavePresentationIntoBundle(presentation, exportMode, playlistBundle, exportBundleName);
                                        }
                                    }
                                }

                                break;
                            }
                        // Plan songs export their presentation in either mode, provided the item
                        // is one of the two plan classes.
                        case RVPlaylistItemType.PlanSong:
                            {
                                IRVPresentation presentation = null;
                                // GET CUE PRESENTATION
                                if (playlistItem is RVPCOPlanItemsCue)
                                {
                                    RVPCOPlanItemsCue planCue = (RVPCOPlanItemsCue)playlistItem;
                                    presentation = planCue.PcoPlanItem.PresentationDocumentItem;

                                    // SAVE PRESENTATION AND ITEMS INTO THE BUNDLE
                                    SavePresentationIntoBundle(presentation, exportMode, playlistBundle, exportBundleName);
                                }
                                else if (playlistItem is RVPCOPlanItem)
                                {
                                    RVPCOPlanItem planCue = (RVPCOPlanItem)playlistItem;
                                    presentation = planCue.PresentationDocumentItem;

                                    // SAVE PRESENTATION AND ITEMS INTO THE BUNDLE
                                    SavePresentationIntoBundle(presentation, exportMode, playlistBundle, exportBundleName);
                                }
                                break;
                            }
                        // Slides, and any item type not listed, add nothing to the bundle.
                        case RVPlaylistItemType.Slide:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
        }
        private static void SavePresentationIntoBundle(IRVPresentation presentation, RVImportExportMode exportMode, Ionic.Zip.ZipFile playlistBundle, string exportBundleName)
        {
            // A null presentation adds nothing.
            if (presentation != null)
            {
                foreach (RVDisplaySlide slide in presentation.Slides)
                {
                    foreach (RVMediaCue mediaCue in slide.MediaCuesDeprecated)
                    {
                        // The cue changes go through DispatchIfRequired: every cue gets time scale
                        // 600, and a cue whose out time is zero gets its duration as out time.
                        // Save(true) is then called before the file at PresentationPath is added,
                        // so the bundled file is the one saved after these changes.
                        RVBOHelper.DispatchIfRequired(() =>
                        {
                            mediaCue.TimeScale = 600;
                            if (mediaCue.OutTime.Equals(TimeSpan.Zero))
                            {
                                mediaCue.OutTime = mediaCue.Duration;
                            }
                        });
                    }
                }
                presentation.Save(true);

                if (File.Exists(presentation.PresentationPath))
                {
                    // Presentation files sit directly under the bundle's top folder, unlike media
                    // files, which keep their directory path.
                    playlistBundle.AddFile(presentation.PresentationPath, exportBundleName);
                }
                
                // The seven file lists come from the presentation, and each is added through the
                // same directory-mirroring helper.
                if (exportMode == RVImportExportMode.BundleFormat)
                {
                    // SAVE MEDIA INTO BUNDLE
                    AddItemsToBundle(presentation.GetBackgroundMusicFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetBackgroundMovieFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetBackgroundPictureFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetForegroundMusicFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetForegroundMovieFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetForegroundPictureFiles(), playlistBundle, exportBundleName);
                    AddItemsToBundle(presentation.GetPowerPointFiles(), playlistBundle, exportBundleName);
                }
            }
        }
        private static void AddItemsToBundle(List<string> itemFiles, Ionic.Zip.ZipFile presentationBundle, string exportBundleName)
        {
            foreach (string mediaFile in itemFiles)
            {
                try
                {
                    // Uses the same mapping as for background cues: D:\Songs\Audio\a.mp3 goes into
                    // bundle folder Sunday\Songs\Audio. Each file has its own try, so a failing
                    // file is logged and the others continue.
                    string exportMediaPath = System.IO.Path.GetDirectoryName(mediaFile);
                    exportMediaPath = exportMediaPath.Substring(exportMediaPath.IndexOf(System.IO.Path.DirectorySeparatorChar));

                    exportMediaPath = exportBundleName + exportMediaPath;
                    AddDirectoryinZipBundle(presentationBundle, exportMediaPath);

                    if (System.IO.File.Exists(mediaFile))
                    {
                        presentationBundle.AddFile(mediaFile, exportMediaPath);
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
        }
        private static void AddDirectoryinZipBundle(Ionic.Zip.ZipFile presentationBundle, string directoryPath)
        {
            try
            {
                // Any failure is logged and swallowed, so the caller goes on to add the file.
                presentationBundle.AddDirectoryByName(directoryPath);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
        #endregion
        #region Import
        public static void Import(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion)
        {
            // Only the three bundle extensions start an import; any other path returns without
            // doing or reporting anything.
            if (RVFilePath.ExtensionMatches(importPath, RVFileExtensions.PRO6PL_BUNDLE) ||
                RVFilePath.ExtensionMatches(importPath, RVFileExtensions.PRO5PL_BUNDLE) ||
                RVFilePath.ExtensionMatches(importPath, RVFileExtensions.PRO4PL_BUNDLE))
            {

                RVBackgroundWorker importWorker = new RVBackgroundWorker();
                importWorker.DoWork += new DoWorkEventHandler(ImportWorker_DoWork);
                // ImportWorker_DoWork reads WorkerData back in this order: path at 0, owner
                // playlist at 1, target document at 2.
                importWorker.WorkerData.Add(importPath);
                importWorker.WorkerData.Add(ownerPlaylist);
                importWorker.WorkerData.Add(documentInQuestion);
                RVUIServices.ShowProgress(importWorker, "Importing...");
                // No completion handler is attached. The import runs on the worker, and failures
                // show up only in the log.
                importWorker.RunWorkerAsync();
            }
        }
        private static void ImportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker bgWorker = sender as RVBackgroundWorker;
            if (bgWorker != null)
            {
                string importPath = bgWorker.WorkerData[0] as string;
                RVPlaylist ownerPlaylist = bgWorker.WorkerData[1] as RVPlaylist;
                RVPlaylistDocument documentInQuestion = bgWorker.WorkerData[2] as RVPlaylistDocument;
                // Every bundle type goes through ImportFromBundleFile.
                ImportFromBundleFile(importPath, ownerPlaylist, documentInQuestion);
            }
        }
        private static void ImportFromPlaylistFile(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion)
        {
            // Reads a single playlist file, not a bundle.
            RVPlaylistDocument importedDocument = _RVSerializer.Load(importPath, false);

            if (importedDocument != null)
            {
                // The Library document accepts any type; other documents accept only a file of
                // their own type. A mismatch imports nothing.
                if (documentInQuestion.DocumentType == RVPlaylistDocumentType.Library || documentInQuestion.DocumentType == importedDocument.DocumentType)
                {
                    // A folder owner receives the imported playlists. A leaf or null owner sends
                    // them to the document root, where each addition passes through the collection
                    // handler and saves.
                    if (ownerPlaylist != null && !ownerPlaylist.IsLeaf)
                    {
                        foreach (RVPlaylist importedPlaylist in importedDocument.Playlists)
                        {
                            ownerPlaylist.AddPlaylist(importedPlaylist);
                        }
                    }
                    else
                    {
                        foreach (RVPlaylist importedPlaylist in importedDocument.Playlists)
                        {
                            documentInQuestion.AddPlaylist(importedPlaylist);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts the presentations of the playlist to the current format and points the items at the converted files
        /// </summary>
        /// <param name="playlist"></param>
        /// <returns></returns>
        private static RVPlaylist ImportPlaylistItems(RVPlaylist playlist)
        {
            RVPlaylist resultPlaylist = playlist;
            // The loop casts every item to RVPresentationPlaylistItem, so the playlist is expected
            // to hold presentation items only.
            foreach (RVPresentationPlaylistItem presentationItem in resultPlaylist.PlaylistItems)
            {
                string presentationItemPath = presentationItem.Path;
                const string pro5DirectoryName = "ProPresenter5";
                // The target path replaces the 13-character folder name literal with the other
                // literal at the same position and changes the extension. The name must occur in
                // the path, because an IndexOf result of -1 makes Remove throw.
                int pro5DirectoryNameIndex = presentationItemPath.IndexOf(pro5DirectoryName);
                presentationItemPath = presentationItemPath.Remove(pro5DirectoryNameIndex, 13);
                const string pro6DirectoryName = "ProPresenter6";
                presentationItemPath = presentationItemPath.Insert(pro5DirectoryNameIndex, pro6DirectoryName);
                presentationItemPath = System.IO.Path.ChangeExtension(presentationItemPath, ".pro6");

                // Conversion runs only when the target file does not exist yet. If it already
                // exists, it is left as it is and the item keeps its old path.
                if (!File.Exists(presentationItemPath))
                {
                    RVPresentation updatePresentation = (RVPresentation)RVPresentationDocument.ImportFromPro(presentationItem.Path);
                    // The item is repointed before the converted presentation is saved and moved
                    // into place.
                    presentationItem.Path = presentationItemPath;

                    updatePresentation.Save(true);
                    File.Move(updatePresentation.PresentationPath, presentationItemPath);
                }
            }

            return resultPlaylist;
        }
        private static void ImportFromBundleFile(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion)
        {
            try
            {
                if (importPath != null)
                {
                    // The steps run in a fixed order. The playlist file is extracted first. The
                    // media follows, filling the rename map the later XML steps use. Then the
                    // playlist is migrated, loaded and inserted. Finally the presentations are
                    // extracted and linked into it.
                    string importedPlaylistFilePath = ImportPlaylists(importPath, ownerPlaylist, documentInQuestion);
                    ImportMedia(importPath, ownerPlaylist, documentInQuestion);
                    RVPlaylist importedPlaylist = FinalizingImportPlaylist(ownerPlaylist, documentInQuestion, importedPlaylistFilePath);
                    ImportPresentations(importPath, ownerPlaylist, documentInQuestion, importedPlaylist);

                    // When FinalizingImportPlaylist returns null, this line throws and the catch
                    // below logs it, after the presentations have already been imported.
                    var pcoItems = importedPlaylist.PlaylistItems.OfType<RVPCOPlanMediaItemCue>();

                    // Each PCO media cue with a path gets that path wrapped as an attachment on
                    // its plan item.
                    foreach (var item in pcoItems)
                    {
                        if (!string.IsNullOrEmpty(item.Path))
                        {
                            RVPCOAttachment attachment = new RVPCOAttachment(item.Path);
                            if (attachment != null && item != null)
                            {
                                item.PcoPlanItem.SetPresentationAttachment(attachment, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }
        private static RVPlaylist FinalizingImportPlaylist(RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion, string path)
        {
            RVPlaylist importedPlaylist = null;
            try
            {
                // Older playlist formats first get their media references renamed and are then
                // migrated through XSL into the temp folder; a null output path ends the import
                // with null. The newest format is loaded directly.
                if (RVFilePath.ExtensionMatches(path, RVFileExtensions.PRO4PL))
                {
                    RenameMediaResourcesFromDataFile(path);
                    string pro5PlayListPath;
                    MigrationClient.ImportProFileUsingXsl(path, System.IO.Path.GetTempPath(), out pro5PlayListPath);
                    if (pro5PlayListPath == null)
                    {
                        return null;
                    }
                    path = pro5PlayListPath;
                }
                else if (RVFilePath.ExtensionMatches(path, RVFileExtensions.PRO5PL))
                {
                    RenameMediaResourcesFromDataFile(path);
                    string _pro6PlayListPath;
                    MigrationClient.ImportProFileUsingXsl(path, System.IO.Path.GetTempPath(), out _pro6PlayListPath);
                    if (_pro6PlayListPath == null)
                    {
                        return null;
                    }
                    path = _pro6PlayListPath;
                }
                RVPlaylistDocument importedDocument = _RVSerializer.Load(path, false);
                // Only the first playlist of the imported document is used. An empty list throws,
                // and the empty catch turns that into a null result.
                importedPlaylist = importedDocument.Playlists[0];
                
                if (importedPlaylist != null)
                {
                    // Library accepts a playlist of any type, other documents only their own;
                    // otherwise the playlist is returned without being added.
                    if (documentInQuestion.DocumentType == RVPlaylistDocumentType.Library ||
                        (documentInQuestion.DocumentType == importedPlaylist.PlaylistType))
                    {
                        List<IRVPlaylistItem> allPlaylistItems = GetAllPlaylistItems(importedPlaylist);
                        // Media items are repointed to where ImportIfMedia put their files. If
                        // this throws, for example because the media folder does not exist, the
                        // empty catch skips the insertion, but the playlist is still returned.
                        ResetMediaFilePaths(allPlaylistItems);

                        if (ownerPlaylist != null && !ownerPlaylist.IsLeaf)
                        {
                            // A folder owner takes the playlist as a child, and the playlist keeps
                            // its flags.
                            ownerPlaylist.AddPlaylist(importedPlaylist);
                        }
                        else
                        {
                            // GENERAL PLAYLISTS CANNOT BE DEFAULT, BACKGROUND Or PRESENTER ONES
                            if (documentInQuestion.DocumentType == RVPlaylistDocumentType.Library)
                            {
                                // A Media or untyped playlist placed at the Library root loses its
                                // background, purchase, presenter and default flags.
                                // DeletePlaylist can then remove it, and SetDefaultPlaylist does
                                // not pick it as a built-in.
                                if (importedPlaylist.PlaylistType == RVPlaylistDocumentType.Media || importedPlaylist.PlaylistType == RVPlaylistDocumentType.None)
                                {
                                    importedPlaylist.IsBackground = false;
                                    importedPlaylist.IsPurchase = false;
                                    importedPlaylist.IsPresenter = false;
                                    importedPlaylist.IsDefault = false;
                                }
                            }

                            // The playlist goes right after the owner in the root list: an owner
                            // at index 3 gives an insert at 4. An owner that is not in the root
                            // list, or null, gives Count - 1, so the insert index is Count and the
                            // playlist is appended.
                            int index = documentInQuestion.Playlists.IndexOf(ownerPlaylist) == -1
                                            ? documentInQuestion.Playlists.Count - 1
                                            : documentInQuestion.Playlists.IndexOf(ownerPlaylist);

                            // The insert is passed through DispatchIfRequired because this code
                            // runs on the import worker. The collection handler it fires adopts
                            // the playlist and saves the document.
                            RVBOHelper.DispatchIfRequired(() =>
                            {
                                documentInQuestion.InsertPlaylist(index + 1, importedPlaylist);
                            });
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return importedPlaylist;
        }
        private static List<IRVPlaylistItem> GetAllPlaylistItems(RVPlaylist importedPlaylist)
        {
            // Children are collected before the playlist's own items, so the list runs from the
            // deepest playlists upward. A null playlist gives an empty list.
            List<IRVPlaylistItem> allPlaylistItems = new List<IRVPlaylistItem>();

            if (importedPlaylist == null)
                return allPlaylistItems;

            if (importedPlaylist.PlayLists != null && importedPlaylist.PlayLists.Count > 0)
            {
                foreach (RVPlaylist childPlaylist in importedPlaylist.PlayLists)
                {
                    allPlaylistItems.AddRange(GetAllPlaylistItems(childPlaylist));
                }
            }

            if (importedPlaylist.PlaylistItems != null && importedPlaylist.PlaylistItems.Count > 0)
            {
                allPlaylistItems.AddRange(importedPlaylist.PlaylistItems);
            }

            return allPlaylistItems;
        }
        private static void ResetMediaFilePaths(List<IRVPlaylistItem> playlistItems)
        {
            foreach (var mediaItem in playlistItems.OfType<RVMediaPlaylistItem>())
            {
                // Only the file name is kept. The folder is rebuilt with the same rule
                // ImportIfMedia used when extracting, so the new path points at the imported copy.
                string fileName = System.IO.Path.GetFileName(mediaItem.Path);

                // Without automatic media management, or for a file that is neither a picture, a
                // movie nor audio, the default media folder is used.
                string path = GarroNexDataFolders.Instance.DefaultMediaPath;
                RVPreferencesGeneral preferencesGeneral = RVPreferencesGeneral.GetInstance();
                if (preferencesGeneral.ManageMediaAutomatically)
                {
                    if (RVFilterString.IsPictureFile(fileName))
                    {
                        path = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Images");
                    }
                    else if (RVFilterString.IsMovieFile(fileName))
                    {
                        path = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Video");
                    }
                    else if (RVFilterString.IsAudioFile(fileName))
                    {
                        path = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Audio");
                    }
                }

                string resetFilePath = System.IO.Path.Combine(path, fileName);

                mediaItem.SetNewMediaPath(resetFilePath);

                // Check whether the media file is there.
                // If not check whether the media file was rename to "(Copy)" when importing,
                // if rename change the path to point to the "(Copy" file
                string[] files = Directory.GetFiles(path);
                int i = 0;
                // Scans the folder for another file whose full path contains the file name and
                // moves the first one found onto the expected path. If a file already exists at
                // that path, Move throws and the scan ends, so an existing file is never replaced.
                // GetFiles throws when the folder does not exist.
                foreach (string file in files)
                {
                    if (file.Contains(fileName) && !file.Equals(resetFilePath))
                    {
                        try
                        {
                            File.Move(file, resetFilePath);
                            break;
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                    ++i;
                }
            }
        }
        private static string ImportPlaylists(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion)
        {
            // Extraction goes to the temp folder. The builder starts with that folder and has the
            // entry name appended, so the return value names the file that was written.
            string playlistPath = System.IO.Path.GetTempPath();
            StringBuilder playlistFilePath = new StringBuilder(playlistPath);
            var readOption = new Ionic.Zip.ReadOptions();
            readOption.Encoding = Encoding.UTF8;

            using (Ionic.Zip.ZipFile playlistBundle = Ionic.Zip.ZipFile.Read(importPath, readOption))
            {
                var fileNames = playlistBundle.Entries.ToList();
                foreach (Ionic.Zip.ZipEntry fileName in fileNames)
                {
                    try
                    {
                        if (!fileName.IsDirectory)
                        {
                            // Only the first entry with one of the three playlist extensions is
                            // extracted; the break below ends the loop after it.
                            if (RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO6PL) || RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO5PL) || RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO4PL))
                            {
                                // The name is normalized to Unicode form C, and every character
                                // invalid in a file name except '/' becomes '-'. '/' is kept
                                // because zip entries use it as the folder separator. Example:
                                // Sunday/Set:1.ext becomes Sunday/Set-1.ext.
                                string normalizedFileName = fileName.FileName.Normalize();
                                char[] invalidCharater = System.IO.Path.GetInvalidFileNameChars();

                                foreach (char item in invalidCharater)
                                {
                                    if (normalizedFileName.Contains(item) && (item != '/'))
                                    {
                                        normalizedFileName = normalizedFileName.Replace(item, '-');
                                    }
                                }
                                // The entry is renamed, so extraction writes the cleaned name.
                                fileName.FileName = normalizedFileName;

                                // REPLACE THE PATH SEPARATOR, OTHERWISE THE XML FILE WON'T GET EXTRACTED
                                if (playlistFilePath.ToString().EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.CurrentCulture))
                                {
                                    // The separators in the name appended to the path are made to
                                    // match the separator the temp path ends with, so the returned
                                    // string names the file that Extract writes.
                                    if (normalizedFileName.Contains(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                                    {
                                        normalizedFileName = normalizedFileName.Replace(System.IO.Path.AltDirectorySeparatorChar.ToString(), System.IO.Path.DirectorySeparatorChar.ToString());
                                    }
                                }
                                else if (playlistFilePath.ToString().EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString(), StringComparison.CurrentCulture))
                                {
                                    if (normalizedFileName.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                                    {
                                        normalizedFileName = normalizedFileName.Replace(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                                    }
                                }
                                // An entry name that resolves outside the temp folder, for example
                                // through .. segments, is logged and skipped, and the search moves
                                // on to the next entry.
                                if (!IsPathInsideFolder(playlistPath, normalizedFileName))
                                {
                                    RVLogManager.Logger.Error("Skipped bundle entry outside of extract folder: " + normalizedFileName);
                                    continue;
                                }
                                playlistFilePath.Append(normalizedFileName);

                                fileName.Extract(playlistPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                                // Acts only on files with the extension checked there; for any
                                // other file it returns at once.
                                RemoveSpecialCharacterFromXMLFile(playlistFilePath.ToString());
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                }
            }
            // If no playlist entry is found, the result is the bare temp folder path, and
            // FinalizingImportPlaylist receives that folder path.
            return playlistFilePath.ToString();
        }
        /// <summary>
        /// XmlNodes with name "source" and "displayName" have the mediaresource that can be collided with same media resources
        /// From the _mediaResourcesNameToBeChanged dictionary change the source and displayName nodes
        /// </summary>
        /// <param name="path"></param>
        private static void RenameMediaResourcesFromDataFile(string path)
        {
            bool ProFileDataModified = false;
            XmlDocument pro6doc = null;
            XmlTextReader pro6Reader = null;
            try
            {
                // The reader has no XmlResolver, so external resources referenced from the file
                // are not fetched while loading.
                pro6Reader = new XmlTextReader(path);
                pro6Reader.XmlResolver = null;
                pro6doc = new XmlDocument();
                pro6doc.Load(pro6Reader);

                XmlNodeList mediameCues = pro6doc.SelectNodes("//RVMediaCue//element");
                // For each media cue element, the source is decoded and compared with every key in
                // the rename map. The first key contained in it rewrites both source and
                // displayName to the encoded new name.
                foreach (XmlNode mediaCue in mediameCues)
                {
                    string mediaCueFilePath = mediaCue.Attributes["source"].Value;
                    mediaCueFilePath = RVSerializerHelper.DeserializeFilePath(mediaCueFilePath);
                    foreach (var item in _mediaResourcesNameToBeChanged.Keys)
                    {
                        if (mediaCueFilePath.Contains(item))
                        {
                            string fileName = _mediaResourcesNameToBeChanged[item];
                            fileName = RVSerializerHelper.SerializeFilePath(fileName);
                            mediaCue.Attributes["source"].Value = fileName;
                            mediaCue.Attributes["displayName"].Value = fileName;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is set on failure, so the finally block writes the document back only
                // when every step succeeded.
                ProFileDataModified = true;
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                pro6Reader.Close();
                if (ProFileDataModified == false)
                {
                    pro6doc.Save(path);
                }
            }
        }
        /// <summary>
        /// Replace the "/" in the nodes with <NSMutableString> and <NSString> with node value of source or filePath or displayName
        /// Pro5 File does not contain all its filepath by full path
        /// </summary>
        /// <param name="path"></param>
        private static void RemoveSpecialCharacterFromXMLFile(string path)
        {
            // Files without the checked extension are left untouched.
            if (!RVFilePath.ExtensionMatches(path, RVFileExtensions.PRO5))
            {
                return;
            }

            bool pro5FileDataModified = false;
            XmlDocument pro5doc = null;
            XmlTextReader Pro5reader = null;
            try
            {
                Pro5reader = new XmlTextReader(path);
                Pro5reader.XmlResolver = null;
                pro5doc = new XmlDocument();
                pro5doc.Load(Pro5reader);

                XmlNodeList stringNodes = pro5doc.SelectNodes("//NSString");
                foreach (XmlNode stringNode in stringNodes)
                {
                    // Attributes are read by position: the first holds the value and the second
                    // the dictionary key name. A filePath value keeps only the part after the last
                    // '/' and then has invalid characters replaced, so /a/b/Song:1.ext becomes
                    // Song-1.ext. Other values only get the replacement, which on Windows also
                    // turns every slash into '-'.
                    if (stringNode.Attributes[1].Value.ToString() == "filePath")
                    {
                        string fileName = stringNode.Attributes[0].Value;
                        fileName = fileName.Substring(fileName.LastIndexOf("/", StringComparison.CurrentCulture) + 1);
                        ChangeInvalidCharacterFromFileName(ref fileName);
                        stringNode.Attributes[0].Value = fileName;
                    }
                    else
                    {
                        string fileName = stringNode.Attributes[0].Value;
                        ChangeInvalidCharacterFromFileName(ref fileName);
                        stringNode.Attributes[0].Value = fileName;
                    }
                }

                XmlNodeList mutableNodes = pro5doc.SelectNodes("//NSMutableString");
                foreach (XmlNode mutableNode in mutableNodes)
                {
                    var filterString = mutableNode.Attributes[0].Value.ToString();
                    // Mutable strings change only when their value has the checked extension. A
                    // filePath is cut to its last segment and cleaned; a displayName is only
                    // cleaned.
                    if (mutableNode.Attributes[1].Value.ToString() == "filePath"
                        && RVFilePath.ExtensionMatches(filterString, RVFileExtensions.PRO5))
                    {
                        string fileName = mutableNode.Attributes[0].Value;
                        fileName = fileName.Substring(fileName.LastIndexOf("/", StringComparison.CurrentCulture) + 1);
                        ChangeInvalidCharacterFromFileName(ref fileName);
                        mutableNode.Attributes[0].Value = fileName;
                    }
                    else if (mutableNode.Attributes[1].Value.ToString() == "displayName"
                             && RVFilePath.ExtensionMatches(filterString, RVFileExtensions.PRO5))
                    {
                        string fileName = mutableNode.Attributes[0].Value;
                        ChangeInvalidCharacterFromFileName(ref fileName);
                        mutableNode.Attributes[0].Value = fileName;
                    }
                }
            }
            catch (Exception ex)
            {
                pro5FileDataModified = true;
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                Pro5reader.Close();
                if (pro5FileDataModified == false)
                {
                    pro5doc.Save(path);
                }
            }
        }
        /// <summary>
        /// XmlNodes with name "source" and "displayName" have the mediaresource that can be collided with same media resources
        /// From the _mediaResourcesNameToBeChanged dictionary change the source and displayName nodes
        /// </summary>
        private static void RenameMediaResourcesInPresentation(string path)
        {
            bool resourcesRenamed = false;
            XmlDocument pro6doc = null;
            XmlTextReader pro6Reader = null;
            try
            {
                pro6Reader = new XmlTextReader(path);
                pro6Reader.XmlResolver = null;
                pro6doc = new XmlDocument();
                pro6doc.Load(pro6Reader);

                // Same media cue pass as RenameMediaResourcesFromDataFile; the image and video
                // display elements below get the same source and displayName rewrite.
                XmlNodeList mediameCues = pro6doc.SelectNodes("//RVMediaCue//element");
                foreach (XmlNode mediaCue in mediameCues)
                {
                    string mediaCueFilePath = mediaCue.Attributes["source"].Value;
                    mediaCueFilePath = RVSerializerHelper.DeserializeFilePath(mediaCueFilePath);
                    foreach (var item in _mediaResourcesNameToBeChanged.Keys)
                    {
                        if (mediaCueFilePath.Contains(item))
                        {
                            string fileName = _mediaResourcesNameToBeChanged[item];
                            fileName = RVSerializerHelper.SerializeFilePath(fileName);
                            mediaCue.Attributes["source"].Value = fileName;
                            mediaCue.Attributes["displayName"].Value = fileName;
                            break;
                        }
                    }
                }

                // Each element is expected to carry source and displayName attributes. A missing
                // attribute throws, the catch logs it, and the file is not written back.
                XmlNodeList displayImageElements = pro6doc.SelectNodes("//displayElements//RVImageElement");
                foreach (XmlNode displayImageElement in displayImageElements)
                {
                    string displayElementFilePath = displayImageElement.Attributes["source"].Value;
                    displayElementFilePath = RVSerializerHelper.DeserializeFilePath(displayElementFilePath);
                    foreach (var item in _mediaResourcesNameToBeChanged.Keys)
                    {
                        if (displayElementFilePath.Contains(item))
                        {
                            string fileName = _mediaResourcesNameToBeChanged[item];
                            fileName = RVSerializerHelper.SerializeFilePath(fileName);
                            displayImageElement.Attributes["source"].Value = fileName;
                            displayImageElement.Attributes["displayName"].Value = fileName;
                            break;
                        }
                    }
                }
                XmlNodeList displayVideoElements = pro6doc.SelectNodes("//displayElements//RVVideoElement");
                foreach (XmlNode displayVideoElement in displayVideoElements)
                {
                    string displayElementFilePath = displayVideoElement.Attributes["source"].Value;
                    displayElementFilePath = RVSerializerHelper.DeserializeFilePath(displayElementFilePath);
                    foreach (var item in _mediaResourcesNameToBeChanged.Keys)
                    {
                        if (displayElementFilePath.Contains(item))
                        {
                            string fileName = _mediaResourcesNameToBeChanged[item];
                            fileName = RVSerializerHelper.SerializeFilePath(fileName);
                            displayVideoElement.Attributes["source"].Value = fileName;
                            displayVideoElement.Attributes["displayName"].Value = fileName;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                resourcesRenamed = true;
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                pro6Reader.Close();
                if (resourcesRenamed == false)
                {
                    pro6doc.Save(path);
                }
            }
        }
        /// <summary>
        /// Check for collision between files to change if found
        /// </summary>
        /// <param name="fileNames"></param>
        /// <param name="zipEntry"></param>
        private static void ValidateZipEntries(List<Ionic.Zip.ZipEntry> fileNames, Ionic.Zip.ZipEntry zipEntry)
        {
            // Finds the shortest tail of the entry path whose remaining folder exists as a
            // directory entry in the bundle. For Sunday/Media/Video/clip.mov with a
            // Sunday/Media/Video/ entry present, the tail is clip.mov after one pass. Without that
            // entry the tail grows to Video/clip.mov, then Media/Video/clip.mov, and so on.
            string[] splittedFileZipiPath = zipEntry.FileName.Split('/');
            int fileNameIndex = splittedFileZipiPath.Length - 1;
            string originalFile = splittedFileZipiPath[fileNameIndex];
            string renameFileAppendFolder = string.Empty;
            // The folder part is found by removing the name with Replace, which removes every
            // occurrence of the name in the path.
            string directory = zipEntry.FileName.Replace(originalFile, "");
            bool ValidFile = false;
            int count = 0;
            while (!ValidFile)
            {
                foreach (Ionic.Zip.ZipEntry file in fileNames)
                {
                    // An empty folder part, which is reached once the tail is the whole path, is
                    // accepted without a matching directory entry.
                    if ((file.IsDirectory && file.FileName == directory) || directory == "")
                    {
                        ValidFile = true;
                        break;
                    }
                }
                ++count;
                if (!ValidFile)
                {
                    --fileNameIndex;
                    if (fileNameIndex < 0)
                    {
                        break;
                    }
                    renameFileAppendFolder = splittedFileZipiPath[fileNameIndex];
                    renameFileAppendFolder += "/" + originalFile;
                    originalFile = renameFileAppendFolder;
                    renameFileAppendFolder = string.Empty;
                    directory = zipEntry.FileName.Replace(originalFile, "");
                }
            }
            if (ValidFile)
            {
                string key = originalFile;
                // A key is recorded when the tail contains a character CheckForInvalidCharacter
                // looks for, or when more than one pass was needed and the tail is new. The value
                // equals the key, so the later rename steps rewrite matching sources to this tail.
                // If a key with an invalid character is already present, Add throws, ImportMedia's
                // catch logs it, and that entry is not extracted.
                if (CheckForInvalidCharacter(key) || (count > 1 && !_mediaResourcesNameToBeChanged.ContainsKey(key)))
                {
                    _mediaResourcesNameToBeChanged.Add(key, originalFile);
                }
                // The entry is renamed to the tail, so ExtractEntryIntoFolder writes it at that
                // relative path inside the target folder; after a single pass the media lands
                // directly in the folder.
                zipEntry.FileName = originalFile;
            }
        }
        /// <summary>
        /// check for invalid character in a filename
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private static bool CheckForInvalidCharacter(string filename)
        {
            bool isCharacterFound = false;
            // Unlike GetInvalidFileNameChars, this set leaves out '/' and control characters, so
            // folder separators in a zip tail do not count.
            char[] invalidCharater = { '\\', '<', '>', ':', '*', '?', '|', '"' };
            foreach (char item in invalidCharater)
            {
                if (filename.Contains(item))
                {
                    isCharacterFound = true;
                    break;
                }
            }
            return isCharacterFound;
        }
        private static void ImportMedia(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion)
        {
            // The map is replaced at the start of each bundle import, so keys from an earlier
            // import are dropped.
            _mediaResourcesNameToBeChanged = new Dictionary<string, string>();
            var readOption = new Ionic.Zip.ReadOptions();
            readOption.Encoding = Encoding.UTF8;

            using (Ionic.Zip.ZipFile playlistBundle = Ionic.Zip.ZipFile.Read(importPath, readOption))
            {
                List<Ionic.Zip.ZipEntry> fileNames = playlistBundle.Entries.ToList();
                foreach (Ionic.Zip.ZipEntry fileName in fileNames)
                {
                    try
                    {
                        // Media is imported only into the Library document. Entries with any
                        // playlist or presentation extension of the three formats are skipped
                        // here, because ImportPlaylists and ImportPresentations handle them.
                        if (!fileName.IsDirectory && documentInQuestion.DocumentType == RVPlaylistDocumentType.Library && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO6PL) && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO6) && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO5PL) && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO5) && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO4PL) && !RVFilePath.ExtensionMatches(fileName.FileName, RVFileExtensions.PRO4))
                        {
                            // ValidateZipEntries renames the entry before ImportIfMedia reads its
                            // name, so the media type and the extract location are judged on the
                            // shortened name.
                            ValidateZipEntries(fileNames, fileName);
                            ImportIfMedia(fileName, ownerPlaylist);
                        }
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                }
            }
        }
        private static void ImportPresentations(string importPath, RVPlaylist ownerPlaylist, RVPlaylistDocument documentInQuestion, RVPlaylist importedPlaylist)
        {
            // The presentation document's shared ApplyAll and DialogueResult values are reset
            // before the batch, so values left from earlier work do not carry into it.
            RVPresentationDocument.ApplyAll = false;
            RVPresentationDocument.DialogueResult = string.Empty;
            var readOption = new Ionic.Zip.ReadOptions();
            readOption.Encoding = Encoding.UTF8;


            using (Ionic.Zip.ZipFile playlistBundle = Ionic.Zip.ZipFile.Read(importPath, readOption))
            {
                List<Ionic.Zip.ZipEntry> fileNames = playlistBundle.Entries.ToList();
                foreach (Ionic.Zip.ZipEntry fileName in fileNames)
                {
                    try
                    {
                        // Presentations are also imported only into the Library document. Each
                        // entry has its own try, so one failure does not stop the others.
                        if (!fileName.IsDirectory && documentInQuestion.DocumentType == RVPlaylistDocumentType.Library)
                        {
                            ImportIfPresentation(fileName, ownerPlaylist, importedPlaylist, fileNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                }
            }
        }
        private static void ImportIfPresentation(Ionic.Zip.ZipEntry zipEntry, RVPlaylist ownerPlaylist, RVPlaylist importedPlaylist, List<Ionic.Zip.ZipEntry> fileNames)
        {
            string file = zipEntry.FileName.Normalize();
            RVPreferences preferences = RVPreferences.GetInstance();
            if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6) || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5))
            {
                // The entry is cut to its last path segment and cleaned, so it is extracted
                // straight into the temp folder: Sunday/Songs/Hymn?.ext becomes Hymn-.ext.
                file = file.Substring(file.LastIndexOf("/", StringComparison.CurrentCulture) + 1);
                ChangeInvalidCharacterFromFileName(ref file);
                zipEntry.FileName = file;
                string extractFolderPath = System.IO.Path.GetTempPath();
                string filePath = System.IO.Path.Combine(extractFolderPath, file);
                zipEntry.Extract(extractFolderPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                // An older-format presentation is converted first, and the path is switched to the
                // converted file's extension; Path.ChangeExtension adds the dot itself.
                if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5))
                {
                    RVPresentationDocument.ImportFromPro(filePath);
                    try
                    {
                        filePath = System.IO.Path.ChangeExtension(filePath, "pro6");
                    }
                    catch (Exception)
                    {
                    }
                }

                // Media references in the presentation are rewritten with the rename map that
                // ImportMedia filled.
                RenameMediaResourcesInPresentation(filePath);

                RVPresentation importedPresentation = RVPresentation.Load(filePath);

                // Each file in the repository's Video folder whose path contains a background
                // cue's media name is renamed to that name plus its extension, taking the first
                // match per cue. Failed moves are ignored and the scan goes on. GetFiles throws if
                // the folder does not exist, and ImportPresentations logs that before the
                // presentation is added.
                string pathToMoveBackgroundMedia = System.IO.Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, "Video");
                string[] moveMediaPaths = Directory.GetFiles(pathToMoveBackgroundMedia);
                foreach (var displaySlide in importedPresentation.Slides)
                {
                    if (displaySlide.BackgroundMediaCue != null)
                    {
                        string mediaCueName = displaySlide.BackgroundMediaCue.MediaName;
                        int i = 0;
                        foreach (var item in moveMediaPaths)
                        {
                            try
                            {
                                string extension = System.IO.Path.GetExtension(item);
                                if (item.Contains(mediaCueName))
                                {
                                    File.Move(item, System.IO.Path.Combine(pathToMoveBackgroundMedia, mediaCueName + extension));
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            ++i;
                        }
                    }
                }

                // now assigning a new uuid on import so there are no duplicate usages and no possibility of action on wrong presentation by user (previously given same ID)
                importedPresentation.ID = Guid.NewGuid();
                // The dirty flag is captured before AddPresentation and written back afterwards on
                // the presentation looked up by name, so adding and relinking do not leave it
                // changed.
                bool savedDirty = importedPresentation.IsDirty;
                RVPresentationDocument.AddPresentation(importedPresentation);
                // Playlist items named like the extracted file are pointed at the presentation's
                // path. A null importedPlaylist skips both this step and the post-load step.
                UpdatePlaylistForImportPath(importedPlaylist, file, importedPresentation);
                if (importedPlaylist != null)
                {
                    importedPlaylist.PostLoadProcessing();
                }
                RVPresentationDocument.GetPresentation(importedPresentation.Name).IsDirty = savedDirty;
            }
        }
        /// <summary>
        /// Every character invalid in a file name becomes '-'; the return value tells whether
        /// anything changed.
        /// </summary>
        private static bool ChangeInvalidCharacterFromFileName(ref string fileName)
        {
            bool isNameChanged = false;
            char[] invalidCharater = System.IO.Path.GetInvalidFileNameChars();

            foreach (char invalidChar in invalidCharater)
            {
                if (fileName.Contains(invalidChar))
                {
                    isNameChanged = true;
                    fileName = fileName.Replace(invalidChar, '-');
                }
            }
            return isNameChanged;
        }
        /// <summary>
        /// import all medias to their respective folders
        /// </summary>
        /// <param name="zipEntry"></param>
        /// <param name="ownerPlaylist"></param>
        private static void ImportIfMedia(Ionic.Zip.ZipEntry zipEntry, RVPlaylist ownerPlaylist)
        {
            string file = zipEntry.FileName;
            // By preference, media and audio entries go either to the Images, Video or Audio
            // subfolder of the media repository, or to the default media path. With automatic
            // management on, a media file that is not a picture, a movie or audio is not
            // extracted.
            if (RVFilterString.IsMediaFile(file) || RVFilterString.IsAudioFile(file))
            {
                RVPreferencesGeneral preferencesGeneral = RVPreferencesGeneral.GetInstance();
                if (preferencesGeneral.ManageMediaAutomatically)
                {
                    if (RVFilterString.IsPictureFile(file))
                    {
                        string extractFilePath = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Images");
                        ExtractEntryIntoFolder(zipEntry, extractFilePath);
                    }
                    else if (RVFilterString.IsMovieFile(file))
                    {
                        string extractFilePath = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Video");
                        ExtractEntryIntoFolder(zipEntry, extractFilePath);
                    }
                    else if (RVFilterString.IsAudioFile(file))
                    {
                        string extractFilePath = System.IO.Path.Combine(preferencesGeneral.MediaRepositoryPath, "Audio");
                        ExtractEntryIntoFolder(zipEntry, extractFilePath);
                    }
                }
                else
                {
                    ExtractEntryIntoFolder(zipEntry, GarroNexDataFolders.Instance.DefaultMediaPath);
                }
            }
            // Entries whose name contains this presentations folder go to the matching data
            // folder. The name is the one ValidateZipEntries left, so this matches only when the
            // kept tail still includes that folder.
            if (file.Contains("PowerPointPresentations/"))
            {
                ExtractEntryIntoFolder(zipEntry, GarroNexDataFolders.Instance.PowerPointDataPath);
            }
        }
        private static void ExtractEntryIntoFolder(Ionic.Zip.ZipEntry zipEntry, string folderPath)
        {
            // An entry whose name would land outside the folder is logged and skipped.
            if (!IsPathInsideFolder(folderPath, zipEntry.FileName))
            {
                RVLogManager.Logger.Error("Skipped bundle entry outside of extract folder: " + zipEntry.FileName);
                return;
            }
            // Once the path check passes, any existing file at the target is overwritten silently.
            zipEntry.Extract(folderPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
        }
        private static bool IsPathInsideFolder(string folderPath, string entryName)
        {
            // An empty folder stands for the current directory. The base gets a trailing separator
            // so a sibling such as C:\Media\Video2 does not pass as inside C:\Media\Video.
            // Example: entry ../x.mov under C:\Media\Video resolves to C:\Media\x.mov and is
            // rejected. A rooted entry name replaces the base in Combine and is rejected too. The
            // comparison ignores case.
            string basePath = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                basePath += System.IO.Path.DirectorySeparatorChar;
            }
            string targetPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, entryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        private static void UpdatePlaylistForImportPath(RVPlaylist importedPlaylist, string oldPresentationFileName, RVPresentation importedPresentation)
        {
            if (importedPlaylist != null)
            {
                // Every playlist in the tree is marked dirty, whether or not any of its items
                // match.
                importedPlaylist.SetDirty(true);
                UpdateSubPlaylistForImportPath(importedPlaylist, oldPresentationFileName, importedPresentation);
                foreach (RVPlaylist childPlaylist in importedPlaylist.PlayLists)
                {
                    UpdatePlaylistForImportPath(childPlaylist, oldPresentationFileName, importedPresentation);
                }
            }
        }
        private static void UpdateSubPlaylistForImportPath(RVPlaylist playlist, string oldPresentationFileName, RVPresentation importedPresentation)
        {
            RVPreferences preferences = RVPreferences.GetInstance();
            foreach (IRVPlaylistItem presentationItem in playlist.PlaylistItems)
            {
                switch (presentationItem.ItemType)
                {
                    case RVPlaylistItemType.Presentation:
                        {
                            RVPresentationPlaylistItem presentationPlaylistItem = presentationItem as RVPresentationPlaylistItem;
                            // Items are matched by Name against the extracted file name; only
                            // presentation items are considered.
                            if (presentationPlaylistItem.Name == oldPresentationFileName)
                            {
                                presentationPlaylistItem.Path = importedPresentation.PresentationPath;
                            }
                            break;
                        }
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #region LoadPlaylistDocument
        /// <summary>
        /// Switch File watchers off/on for library watch only (it does not switch playlist document watcher)
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="isEnable"></param>
        public static void SwitchLibraryWatch(RVPlaylistDocumentType documentType, bool isEnable)
        {
            // Does nothing while the type has no watcher in its slot.
            if ((PlaylistDocumentWatchers[(int)documentType] != null))
            {
                PlaylistDocumentWatchers[(int)documentType].EnableRaisingEvents = isEnable;
            }
        }
        public static void Load(RVPlaylistDocumentType documentType)
        {
            int playlistType = 0;
            // The loop looks for a cached document of this type, skipping empty slots; the result
            // is stored in the slot for this type.
            foreach (RVPlaylistDocument playlistDocument in PlaylistDocuments)
            {
                if (playlistDocument != null && playlistDocument.DocumentType == documentType)
                {
                    break;
                }
                ++playlistType;
            }
            // Forces a reload from the type's path. Load has already stored the result in the same
            // slot, so this assignment writes the same instance again, and the change callbacks
            // run.
            PlaylistDocuments[(int)documentType] = GetPlaylistDocument(documentType, true);
        }
        #endregion
        #region IXMLSerializable
        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            // The element's subtree is read through its own reader with whitespace ignored, so the
            // element readers below see no whitespace nodes.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            using (System.Xml.XmlReader propertyReader = XmlReader.Create(reader.ReadSubtree(), settings))
            {
                propertyReader.MoveToContent();
                this.ReadXmlAttributes(propertyReader);
                // Emptiness is checked before ReadStartElement, because after that call the reader
                // has moved past the element.
                bool isEmpty = propertyReader.IsEmptyElement;
                propertyReader.ReadStartElement();
                if (!isEmpty)
                {
                    this.ReadXmlElements(propertyReader);
                    if (!propertyReader.IsEmptyElement)
                        propertyReader.ReadEndElement();
                }
            }
        }
        private void ReadXmlAttributes(XmlReader reader)
        {

        }
        private void ReadXmlElements(XmlReader reader)
        {
            // The elements are expected in the order WriteXmlElements writes them, playlists first
            // and then deletions; a missing one is skipped.
            if (reader.Name == "playlists")
            {
                // The collection is replaced without the change handler, so adding playlists while
                // reading neither saves nor re-parents them. PostLoadProcessing attaches the
                // handler afterwards.
                this.Playlists = new RVObservableCollection<RVPlaylist>();
                bool isEmpty = reader.IsEmptyElement;
                if (!isEmpty)
                {
                    XmlReader playlistNodeReader = reader.ReadSubtree();
                    // These first reads move onto the wrapper and its first child; after that,
                    // each child subtree is read as one playlist.
                    playlistNodeReader.Read();//playlist
                    playlistNodeReader.Read();//NString
                    while (playlistNodeReader.IsStartElement() || playlistNodeReader.Read())
                    {
                        XmlReader childReader = playlistNodeReader.ReadSubtree();

                        {
                            childReader.Read(); //Dictionary
                            childReader.Read(); //NSString

                            // A PCO plan cue element becomes an RVPCOPlaylist read in full;
                            // anything else is read as a plain playlist through ReadPartialXml.
                            if (childReader.Name == "RVPCOPlanCue" && childReader.NodeType == XmlNodeType.Element)
                            {
                                RVPCOPlaylist playlist = new RVPCOPlaylist();
                                playlist.ReadXml(childReader);
                                this.Playlists.Add(playlist);
                            }
                            else
                            {
                                RVPlaylist playlist = new RVPlaylist(false);
                                playlist.ReadPartialXml(childReader);
                                this.AddPlaylist(playlist);
                            }
                        }
                        if (!playlistNodeReader.IsEmptyElement)
                        {
                            playlistNodeReader.ReadEndElement();

                        }
                    }
                    reader.ReadEndElement();
                }
                else
                {
                    reader.ReadStartElement(); //playlists
                }
            }
            if (reader.Name == "deletions")
            {
                // The deletions node replaces the map, so IDs added before reading are dropped.
                _deletedPlaylists = new Dictionary<Guid, DateTime>();
                bool isEmpty = reader.IsEmptyElement;
                if (!isEmpty)
                {
                    XmlReader deltetionReader = reader.ReadSubtree();
                    deltetionReader.Read();

                    while (deltetionReader.Read())
                    {
                        if (deltetionReader.Name == "deletions" && deltetionReader.NodeType == XmlNodeType.EndElement)
                        {
                            break;
                        }
                        // Each child node is read through its own subtree reader by
                        // ReadDeletedItemNode.
                        this.ReadDeletedItemNode(deltetionReader.ReadSubtree());
                    }
                    reader.ReadEndElement();
                }
                else
                {
                    RVSerializerHelper.SkipEntireNode(reader);
                }
            }
        }
        private void ReadDeletedItemNode(XmlReader reader)
        {
            reader.MoveToContent(); //dictionary
            // These defaults apply when a key is absent: an empty Guid and the current time.
            Guid playlistID = Guid.Empty;
            DateTime lastModifiedDate = DateTime.Now;
            while (reader.Read())
            {
                if (reader.Name == "NSMutableDictionary" && reader.NodeType == XmlNodeType.EndElement)
                {
                    reader.ReadEndElement();
                    break;
                }
                string serializationName = reader.GetAttribute("serialization-dictionary-key");
                string serializationValue = reader.GetAttribute("serialization-native-value");
                switch (serializationName)
                {
                    case "uuid":
                        playlistID = RVSerializerHelper.DeserializeGuid(serializationValue);
                        break;
                    case "date":
                        lastModifiedDate = RVSerializerHelper.DeserializeDateTime(serializationValue);
                        break;
                }
            }
            // Unlike AddInDeletionList, this calls Add directly, so a file that lists the same ID
            // twice throws here.
            this._deletedPlaylists.Add(playlistID, lastModifiedDate);
        }
        #endregion
        #region RVXSerialization Methods
        public virtual string GetXElementName()
        {
            return "RVPlaylistDocument";
        }
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Playlists is replaced first, so even a rejected file leaves an empty collection
            // without a change handler.
            Playlists = new RVObservableCollection<RVPlaylist>();

            // Only a versionNumber of exactly 600 is read. Any other value returns with no
            // playlists, which SetDefaultPlaylist later treats as empty.
            if (StringHelper.Attribute(node, "versionNumber", string.Empty, false) != "600") return;

            XElement childNode = node.Element("RVPlaylistNode");
            try
            {
                // When the os attribute exists, 1 means Windows, and the build number is read with
                // it; os 1 and buildNumber 6016, as WriteXElement writes them, give IsWindows true
                // and BuildNumber 6016. Without os, a root node carrying the fixed UUID that
                // WriteXElement writes is taken as Windows build 6014. Errors here are ignored.
                if (!string.IsNullOrEmpty(StringHelper.Attribute(node, "os", string.Empty, true)))
                {
                    si.IsWindows = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "os", "0", false)) == 1;
                    si.BuildNumber = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "buildNumber", "0", false));
                }
                else if (childNode != null && StringHelper.Attribute(childNode, "UUID", string.Empty, false) == "9BCEE42F-9D89-4F7E-8D32-27F14AA3223F")
                {
                    si.IsWindows = true;
                    si.BuildNumber = 6014;
                }
            }
            catch
            {
            }
            if (childNode != null)
            {
                // The root node's modifiedDate, when present, replaces the document's date.
                if (childNode.Attribute("modifiedDate") != null) this.ModifiedDate = RVSerializerHelper.DeserializeDateTime(childNode.Attribute("modifiedDate").Value);
                XElement playlistsNode = StringHelper.ElementByIvarName(childNode, "children", "array");
                if (playlistsNode != null)
                {
                    foreach (XElement playlistNode in playlistsNode.Elements())
                    {
                        // Only RVPlaylistNode and RVPCOPlaylistNode children are read; elements
                        // with any other name are skipped.
                        switch (playlistNode.Name.LocalName)
                        {
                            case "RVPlaylistNode":
                                {
                                    var playlist = new RVPlaylist(false);
                                    playlist.ReadXElement(si, playlistNode);
                                    this.AddPlaylist(playlist);
                                }
                                break;
                            case "RVPCOPlaylistNode":
                                {
                                    var playlist = new RVPCOPlaylist();
                                    playlist.ReadXElement(si, playlistNode);
                                    this.AddPlaylist(playlist);
                                }
                                break;
                        }
                    }
                }
            }
            XElement deletionsNode = StringHelper.ElementByIvarName(node, "deletions", "array");
            if (deletionsNode != null)
            {
                // A deletions array in the file empties the deletion map.
                _deletedPlaylists = new Dictionary<Guid, DateTime>();
            }
            // handle tags in media
            XElement tagsNode = StringHelper.ElementByIvarName(node, "tags", "array");
            if (tagsNode != null)
            {
                var tagManager = RVMediaTagManager.GetInstance();
                // Each tag entry either updates the color of an existing tag with that name or
                // adds a new tag, and in both cases gets a tag playlist in this document.
                foreach (XElement tagNode in tagsNode.Elements())
                {
                    var tagName = StringHelper.Attribute(tagNode, "name", string.Empty, false);
                    var tagColor = RVSerializerHelper.DeserializeMediaColor(StringHelper.Attribute(tagNode, "color", string.Empty, false));
                    var tag = tagManager.GetTag(tagName);
                    if (tag != null)
                    {
                        tag.Color = tagColor;
                    }
                    else
                    {
                        tag = tagManager.AddTag(tagName, tagColor);
                    }
                    this.AddPlaylist(new RVTagPlaylist(tag));
                }
                // remove unused tags
                List<RVMediaTag> unusedTags = new List<RVMediaTag>();
                // After all entries are read, tags in the manager whose Playlist is null are
                // collected and then removed.
                foreach (var tag in tagManager.TaggedMedia.Keys)
                {
                    if (tag.Playlist == null)
                        unusedTags.Add(tag);
                }
                foreach (var tag in unusedTags)
                {
                    tagManager.RemoveTag(tag);
                }
            }
        }
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            var node = new XElement(this.GetXElementName());
            // These root attributes are the ones ReadXElement checks: versionNumber 600, os 1 and
            // build number 6016.
            node.SetAttributeValue("versionNumber", "600");
            node.SetAttributeValue("os", 1);
            node.SetAttributeValue("buildNumber", 6016);
            var playListNode = new XElement("RVPlaylistNode");
            playListNode.SetAttributeValue("displayName", "root");
            // The root playlist node always gets the same UUID literal, which ReadXElement
            // recognises when the os attribute is missing.
            playListNode.SetAttributeValue("UUID", "9BCEE42F-9D89-4F7E-8D32-27F14AA3223F");
            playListNode.SetAttributeValue("smartDirectoryURL", "");
            playListNode.SetAttributeValue("modifiedDate", RVSerializerHelper.SerializeDateTime(this.ModifiedDate));
            playListNode.SetAttributeValue("type", "0");
            playListNode.SetAttributeValue("isExpanded", "0");
            playListNode.SetAttributeValue("hotFolderType", RVSerializerHelper.Serialize((int)RVHotFolderType.None));
            playListNode.SetAttributeValue("rvXMLIvarName", "rootNode");
            var playListsNode = new XElement("array");
            StringHelper.SetElementIvarName(playListsNode, "children");
            foreach (RVPlaylist playlist in this.Playlists)
            {
                // Skip writing tag playlists,
                // they are recreated on load
                if (playlist.IsTag)
                    continue;
                playListsNode.Add(playlist.WriteXElement(mode));
            }
            playListNode.Add(playListsNode);
            // The events array under the root node and the deletions array under the document node
            // are both written empty; the deletion map is written only by the WriteXml layout.
            var deletionsNode = new XElement("array");
            StringHelper.SetElementIvarName(deletionsNode, "events");
            playListNode.Add(deletionsNode);
            node.Add(playListNode);
            var deletionsNode2 = new XElement("array");
            StringHelper.SetElementIvarName(deletionsNode2, "deletions");
            node.Add(deletionsNode2);
            // handle tags in Media doc
            if (this.DocumentType == RVPlaylistDocumentType.Media)
            {
                //<array ivarName="tags"><RVTag name="Subtle" color="777777" /><RVTag name="High Energy" color="FF9529" /><RVTag name="Nature" color="71FF1B" /><RVTag name="Blue Dominant" color="0A0AFF" /></array>
                var tagsNode = new XElement("array");
                StringHelper.SetElementIvarName(tagsNode, "tags");
                // Tag playlists are stored only as name and color entries, and ReadXElement
                // rebuilds each tag and its playlist from them.
                var tagPlaylists = this.Playlists.Where((x) => { return x.IsTag; }).Cast<RVTagPlaylist>().ToList();
                foreach (var tag in tagPlaylists)
                {
                    var tagNode = new XElement("RVTag");
                    tagNode.SetAttributeValue("name", tag.MediaTag.Label);
                    tagNode.SetAttributeValue("color", RVSerializerHelper.Serialize(tag.MediaTag.Color, true));
                    tagsNode.Add(tagNode);
                }
                node.Add(tagsNode);
            }
            return node;
        }
        #endregion
        #region RVSerialization Methods
        public void WriteXml(XmlWriter writer)
        {
            // The XmlWriter layout writes attributes through RVSerializerHelper.Default with the
            // given fallback strings, then the playlists and deletions that ReadXml reads.
            this.WriteXmlAttributes(writer);
            this.WriteXmlElements(writer);
        }
        protected virtual void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("versionNumber", RVSerializerHelper.Default("versionNumber", "401"));
            writer.WriteAttributeString("creatorCode", RVSerializerHelper.Default("creatorCode", "1349676880"));
            writer.WriteAttributeString("playlistType", RVSerializerHelper.Default("playlistType", "0"));
        }
        protected virtual void WriteXmlElements(XmlWriter writer)
        {
            writer.WriteStartElement("playlists");
            writer.WriteAttributeString("containerClass", "NSMutableArray");
            // Each playlist is wrapped in a dictionary element whose serialization-array-index is
            // its zero-based position. Tag playlists are written here too, unlike in
            // WriteXElement.
            for (int index = 0; index < this.Playlists.Count; index++)
            {
                RVPlaylist playlist = this.Playlists[index];
                writer.WriteStartElement("NSMutableDictionary");
                writer.WriteAttributeString("containerClass", "NSMutableDictionary");
                writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
                playlist.WriteXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteEndElement(); // end playlists
            WriteDeletedItems(writer);
        }
        private void WriteDeletedItems(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("deletions");
            writer.WriteAttributeString("containerClass", "NSMutableArray");
            // Starts at -1 and is incremented first, so the first entry gets index 0. Each entry
            // holds the uuid and date keys that ReadDeletedItemNode looks for.
            int index = -1;
            foreach (KeyValuePair<Guid, DateTime> deletedItem in this._deletedPlaylists)
            {
                ++index;
                writer.WriteStartElement("NSMutableDictionary");
                writer.WriteAttributeString("containerClass", "NSMutableDictionary");
                writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
                writer.WriteStartElement("NSMutableString");
                writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(deletedItem.Key));
                writer.WriteAttributeString("serialization-dictionary-key", "uuid");
                writer.WriteEndElement();
                writer.WriteStartElement("NSDate");
                writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.SerializeDateTime(deletedItem.Value));
                writer.WriteAttributeString("serialization-dictionary-key", "date");
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        #endregion
        #region Smart Playlists
        /// <summary>
        /// Refresh the smart playlists based on tagged media
        /// </summary>
        public void RefreshTagPlaylists()
        {
            // first remove the existing tag plalists
            var tagPlaylists = this.Playlists.Where((x) => { return x.IsTag; }).Cast<RVTagPlaylist>().ToList();
            // Each removal, and each addition below, fires the collection handler, which saves the
            // document every time.
            foreach (var tagPlaylist in tagPlaylists)
            {
                this.Playlists.Remove(tagPlaylist);
            }
            // now get the media tags and add back all the tags (even if no media is part of the tag
            var tags = RVMediaTagManager.GetInstance().TaggedMedia;
            // Adds one tag playlist per key in the manager's tagged media map, including tags that
            // have no media; the order follows the map's enumeration.
            foreach (RVMediaTag tag in tags.Keys)
            {
                // add a playlist for each one
                this.Playlists.Add(new RVTagPlaylist(tag));
            }
        }
        /// <summary>
        /// This method will add a playlist for a tag
        /// </summary>
        /// <param name="tag"></param>
        public void AddTagPlaylist(RVMediaTag tag)
        {
            // There is no check for an existing playlist of the same tag, so calling this twice
            // adds two.
            var tagPlaylist = new RVTagPlaylist(tag);
            this.Playlists.Add(tagPlaylist);
        }
        #endregion
    }
}
