using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Text.Json.Nodes;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Timestamp = Pro.Entity.Timestamp;
using Semver;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Cues.PCO
{
    /// <summary>
    /// Describes a PCO cue within ProPresenter
    /// </summary>
    public abstract class PCOCueBase : ProPresenterCue, IDocumentCue, IFileResource, IActionRepoContainer, IMediaCue, ILinkableCue
    {
        #region Properties

        #region Fields

        private readonly IMediaFactory _mediaFactory;
        private readonly LibraryCollection _libraries;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private PCOItem _pcoItem;
        // Lock protecting UploadRequests
        private readonly Lock _uploadRequestsGate = new();

        /// <summary>Type of the PCO item for this cue</summary>
        public abstract PCOItemType PCOItemType { get; }

        /// <inheritdoc />
        public override string Name
        {
            // Name is derived: document descriptor name, then media action name, then the PCO item
            // name, then empty. Writes are ignored.
            get => DocumentAction?.Descriptor.Name ?? MediaAction?.Name ?? PCOItem?.Name ?? string.Empty;
            set { }
        }

        /// <inheritdoc />
        public override CueType Type => CueType.PCO;

        /// <summary>PCO item for this cue</summary>
        public PCOItem PCOItem
        {
            get => _pcoItem;
            set
            {
                // Name and Song both read PCOItem, so both are raised when it changes.
                SetValue(nameof(PCOItem), ref _pcoItem, value, () =>
                {
                    OnPropertyChanged(nameof(Name));
                    OnPropertyChanged(nameof(Song));
                });
            }
        }

        /// <summary>Time when item was updated</summary>
        public DateTime? UpdatedAt { get; set; }

        /// <summary>ID of the parent plan</summary>
        public string PlanID { get; protected set; }

        /// <summary>
        /// ID of the parent service
        /// </summary>
        public string ServiceID { get; protected set; }

        /// <summary>
        /// PCO action
        /// </summary>
        public PCOActionBase PCOAction => Actions.FirstOrDefault() as PCOActionBase;

        /// <summary>
        /// <see cref="IDocumentAction"/> associated with this cue if available
        /// </summary>
        public IDocumentAction DocumentAction => PCOAction?.DocumentAction;

        /// <summary>
        /// Library where the associated document resides
        /// </summary>
        public string LibraryName => DocumentAction?.LibraryName;

        /// <summary>
        /// Gets the media action.
        /// </summary>
        /// <value>The media action.</value>
        public MediaAction MediaAction => PCOAction?.MediaAction;

        /// <summary>
        /// True if this cue is linked to some type of media or some type of document
        /// </summary>
        public bool IsLinked => PCOAction?.LinkState == PCOLinkStates.Linked;

        /// <summary>
        /// Items selected for update
        /// </summary>
        private List<PCOUpdateInformation> UploadRequests { get; } = new List<PCOUpdateInformation>();

        /// <summary>
        /// Song associated with this cue
        /// </summary>
        /// <remarks>Used in convenience to avoid having to ask whether 
        /// this is the <see cref="PCOItem"/> and see if it is a song</remarks>
        public PCOSongDetails Song => (PCOItem as PCOPlanSong)?.Song;
        
        /// <summary>
        /// Path to the file that this cue points to
        /// </summary>
        /// <remarks><see cref="RelativePath.Empty"/> if no file</remarks>
        public RelativePath Path
        {
            get
            {
                // A document with no path or an empty path falls back to the linked media's source
                // file; with no media either the result is null.
                RelativePath path = DocumentAction?.Descriptor.Path;

                if (path == null || path.IsEmpty)
                    return MediaAction?.FileMedia?.SourceFile;

                return path;
            }
        }


        public Playlist<ProPresenterCue> PlaylistParent { get; set; }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Broadcasts to anyone observing that an item has been linked
        /// </summary>
        public static event Action<PCOCueBase> ItemLinked;

        #endregion

        #region Constructors 

        /// <summary>
        /// Initializes a new instance of the <see cref="PCOCueBase"/> class.
        /// </summary>        
        protected PCOCueBase(
            IMediaFactory mediaFactory, 
            ActionBase pcoAction,
            PCOItem pcoItem,
            string planID,
            string serviceID,
            ITransitionDescriptionCollection transitionDescriptions,
            LibraryCollection libraries = null) : base(true)
        {
            _mediaFactory = mediaFactory;
            // PCOAction is read from the first action, so the action must be added before anything
            // below reads PCOAction.
            AddAction(pcoAction, false);
            PCOItem = pcoItem;
            PlanID = planID;
            ServiceID = serviceID;
            UpdatedAt = DateTime.Now;

            // Without a collection passed in, the global library collection is used for relinking
            // documents on load.
            _libraries = libraries ?? DataVault.LibraryCollection;
            _transitionDescriptions = transitionDescriptions;

            // A link state change alters both IsLinked and the name fallback chain.
            LinkProperties(nameof(PCOAction.LinkState),
                new[] { nameof(Name), nameof(IsLinked) });
            LinkProperties(nameof(PCOAction.DocumentAction), nameof(PCOAction.DocumentAction));
            LinkProperties(nameof(PCOAction.MediaAction), nameof(PCOAction.MediaAction));

            // Any data change on the action refreshes UpdatedAt with local time.
            pcoAction.DataModified += PCOCueBase_DataModified;
            pcoAction.PropertyChanged += RaiseLinkedValues;
        }

        #endregion

        #region Methods        

        #region Public Methods        

        /// <summary>
        /// Links this cue to a media
        /// </summary>
        /// <remarks>
        /// Doesn't link anything if <paramref name="media"/> is null
        /// </remarks>
        /// <param name="media"></param>
        /// <param name="addUpdateRequest">Whether to create an upload request to the PCO service if possible</param>
        public void LinkMedia(MediaBase media, bool addUpdateRequest = true)
        {
            if (media == null)
                return;

            // Setting Linking first makes IsLinked false, so relinking a cue that is already
            // Linked passes the guard in OnLinkMedia instead of throwing.
            if (PCOAction != null)
                PCOAction.LinkState = PCOLinkStates.Linking;

            OnLinkMedia(media, addUpdateRequest);

            // The file name is used only when the media action has no name, so a name already set
            // is kept.
            if (MediaAction != null
                && string.IsNullOrEmpty(MediaAction.Name)
                && media is FileMediaBase fileMedia)
            {
                MediaAction.Name = fileMedia.SourceFile.Name;
            }

            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// Links a document to this cue
        /// </summary>
        /// <param name="document">Document to link</param>
        /// <param name="addUpdateRequest">Should the presentation indicate this change should be pushed to PCO? 
        /// Should only be false for updating an item that was changed by PCO</param>
        public void LinkDocument(IPresentation document, bool addUpdateRequest = true)
        {
            if (document == null)
                return;

            // Linking clears IsLinked, so the guard in OnLinkDocument lets a linked cue be
            // relinked.
            if (PCOAction != null)
                PCOAction.LinkState = PCOLinkStates.Linking;

            OnLinkDocument(document, addUpdateRequest);
            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// Does the heavy lifting for linking a media
        /// </summary>
        /// <param name="media"></param>
        /// <param name="addUpdateRequest"></param>
        private void OnLinkMedia(MediaBase media, bool addUpdateRequest)
        {
            if (IsLinked)
                throw new InvalidOperationException("Cannot link this item in it's current state.");

            PCOAction?.LinkMedia(media, _transitionDescriptions);

            // The upload request is queued only when addUpdateRequest is true; the flag also
            // decides whether ItemLinked is raised.
            if (addUpdateRequest)
                AddMediaUpdateRequest(media);

            // ItemLinked is static: one subscription hears every PCO cue.
            if (addUpdateRequest)
                ItemLinked?.Invoke(this);
        }

        /// <summary>
        /// Links a document to this action, does all the required setup work for opening the document
        /// </summary>
        private void OnLinkDocument(IPresentation document, bool addUpdateRequest)
        {
            if (IsLinked)
                throw new InvalidOperationException("Cannot link this item in it's current state.");

            PCOAction?.LinkDocument(document, PCOItem);

            // As with media, the upload request is queued only when addUpdateRequest is true;
            // the ItemLinked broadcast is gated the same way.
            if (addUpdateRequest)
                AddPresentationUpdateRequest(document);

            if (addUpdateRequest)
                ItemLinked?.Invoke(this);
        }

        /// <summary>
        /// Creates and Adds the <see cref="PCOUpdateInformation"/> object required to 
        /// send information about an updated <see cref="IPresentation"/> to PCO
        /// </summary>
        /// <param name="document">Updated Presentation</param>
        private void AddPresentationUpdateRequest(IPresentation document)
        {
            // With no source file or no PCO item, nothing is queued.
            if (document.SourceFile == null)
                return;

            var presentationPath = document.SourceFile;
            if (PCOItem != null)
                AddUpdateRequest(new PCOUpdateInformation(PCOItem, (string)presentationPath));
        }

        /// <summary>
        /// Unlinks orphaned PCO data
        /// </summary>
        public void UnlinkItem()
        {
            // Unlinking an unlinked cue is a no-op and publishes nothing.
            if (IsLinked == false)
                return;

            // Queued uploads belong to the old link and are discarded before unlinking.
            ClearPendingUploadRequests();
            PCOAction?.Unlink();
            PlaceholderUnlinkEvent.Publish();
        }

        /// <summary>
        /// Adopts an unlink already committed elsewhere for this same linked item.
        /// </summary>
        public void ApplyUnlinkedStateFromProjection()
        {
            if (!IsLinked)
                return;

            // Committed elsewhere, so pending uploads are discarded and, unlike UnlinkItem, no
            // placeholder unlink event is published.
            ClearPendingUploadRequests();
            PCOAction?.ApplyUnlinkedStateFromProjection();
        }

        private void ClearPendingUploadRequests()
        {
            using var _ = _uploadRequestsGate.EnterScope();
            UploadRequests.Clear();
        }

        /// <summary>
        /// Creates and Adds the <see cref="PCOUpdateInformation"/> object required to 
        /// send information about an updated <see cref="MediaBase"/> to PCO
        /// </summary>
        /// <param name="media">Media linked to this cue</param>
        private void AddMediaUpdateRequest(MediaBase media)
        {
            // Only file media with a non-blank Url queue an upload, and the Url, not SourceFile,
            // is sent as the attachment path.
            if (media is FileMediaBase fileMedia && !string.IsNullOrWhiteSpace(fileMedia.Url))
            {
                string file = fileMedia.Url;
                if (PCOItem != null)
                    AddUpdateRequest(new PCOUpdateInformation(PCOItem, file));
            }
        }

        /// <summary>
        /// Adds a new update information object to the upload requests
        /// </summary>
        /// <param name="updateInformation">Information to be added to the upload requests</param>
        private void AddUpdateRequest(PCOUpdateInformation updateInformation)
        {
            // A request for the same item and attachment path replaces the older one and moves to
            // the end. Example: [A:x, B:y] plus a new A:x gives [B:y, A:x].
            using var _ = _uploadRequestsGate.EnterScope();
            // if the information from the update exists, override it with the new upload, otherwise, add the new update
            UploadRequests.RemoveAll(u => u.Item == updateInformation.Item && u.FileAttachmentPath == updateInformation.FileAttachmentPath);
            UploadRequests.Add(updateInformation);
        }

        /// <summary>
        /// Re-enqueues an update request that was dequeued by a previous pass but whose
        /// upload could not be completed. Unlike <see cref="AddUpdateRequest"/>, this preserves
        /// any newer upload that may have arrived in the meantime — re-enqueue-or-skip semantics.
        /// </summary>
        public void ReEnqueueUpdateRequest(PCOUpdateInformation updateInformation)
        {
            // The newer request wins here: an equal item and path already queued is kept, and the
            // retried one is dropped.
            using var _ = _uploadRequestsGate.EnterScope();
            if (!UploadRequests.Any(u => u.Item == updateInformation.Item && u.FileAttachmentPath == updateInformation.FileAttachmentPath))
                UploadRequests.Add(updateInformation);
        }

        /// <summary>
        /// Get the updates needed for this cue and clears the update list
        /// </summary>
        /// <returns></returns>
        public List<PCOUpdateInformation> GetUpdateRequests()
        {
            List<PCOUpdateInformation> returnList = new List<PCOUpdateInformation>();
            // Copy and clear happen under one lock, so a request added from another thread is
            // either in the returned list or stays queued, never lost between the two steps.
            using var _ = _uploadRequestsGate.EnterScope();
            returnList.AddRange(UploadRequests);
            UploadRequests.Clear();
            return returnList;
        }

        private void PCOCueBase_DataModified()
        {
            UpdatedAt = DateTime.Now;
        }

        /// <summary>
        /// Updates the details associated with a PCO item after the details have been updated from PCO
        /// </summary>
        /// <param name="oldDetailsID">Details id associated with data attached to this item</param>
        /// <param name="newDetails">Details to update this item's data to</param>
        public void UpdateDetails(string oldDetailsID, IPCOContent newDetails)
        {
            PCOItem?.UpdateDetails(oldDetailsID, newDetails);
        }

        #endregion

        #region ICue Members

        /// <inheritdoc />
        protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
        {
            // Item is null when the cue has no PCO item.
            var velreRel = new PlaylistItem.Types.VelreRel
            {
                Item = PCOItem?.Serialize()
            };

            // A document link takes precedence; media is serialized only when there is no document
            // action.
            ProPresenterCue linkedCue = PCOAction?.DocumentAction?.ToCue()
                                        ?? PCOAction?.MediaAction?.ToCue(true);
            velreRel.LinkedData = linkedCue?.ProtoSerializePlaylistItem();
            playlistItem.VelreRel = velreRel;
        }

        /// <inheritdoc />
        protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
        {
            // Item data is read into the existing PCO item; with none it is ignored.
            PCOItem?.Deserialize(playlistItem.VelreRel.Item);

            if (playlistItem.VelreRel.LinkedData?.Presentation is not null)
            {
                // The document is relinked only when a library collection is available, but an
                // existing document action still reads the linked data.
                if (_libraries is not null)
                    PCOAction?.DeserializeLinkDocument(playlistItem.VelreRel.LinkedData.Presentation, _libraries);

                DocumentAction?.OnProtoDeserializePlaylistItem(playlistItem.VelreRel.LinkedData);
            }
            else
            {
                var action = playlistItem.VelreRel.LinkedData?.Cue?.Actions.FirstOrDefault();
                if (action is not null)
                {
                    if (action.Type == ProtoAction.Types.ActionType.Media)
                    {
                        // Create the correct underlying media type
                        MediaBase media = action.Media.MediaTypeCase switch
                        {
                            ProtoAction.Types.MediaType.MediaTypeOneofCase.Audio => _mediaFactory.CreateAudioMedia(),
                            ProtoAction.Types.MediaType.MediaTypeOneofCase.Image => _mediaFactory.CreateVisualMedia(),
                            ProtoAction.Types.MediaType.MediaTypeOneofCase.Video => _mediaFactory.CreateVideoMedia(),
                            _ => throw new NotImplementedException()
                        };

                        // Audio, image and video are the only cases the switch produces; any other
                        // media type throws NotImplementedException.
                        if (media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.Audio))
                        {
                            // Loaded links pass false so loading raises no ItemLinked. Linking
                            // first creates the media action the next line fills.
                            LinkMedia(media, false);
                            MediaAction?.Deserialize(action, applicationData);
                        }
                    }
                    else
                    {
                        // A linked cue whose first action is not media cannot be loaded.
                        throw new NotSupportedException();
                    }
                }
            }
        }

        #endregion

        #region Inserts

        public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore)
        {
            // Inserts apply only to custom presentations, into the active arrangement; otherwise
            // they are ignored.
            if (DocumentAction?.Presentation is CustomPresentation presentation)
                presentation.InsertCues(newRepos.OfType<SlideCue>(), repo as SlideCue, DocumentAction.ActiveArrangement, insertBefore);
        }

        #endregion

        #region Entity Binding

        protected static void ApplyLinkedPlaylistItemIdentity(IPlaylistItem playlistItem, IPlaylistItem previous)
        {
            // The previous Uuid is kept unless there is none or it is Guid.Empty, in which case a
            // fresh one is made. Hidden defaults to false.
            playlistItem.Uuid.Set(previous?.Uuid.Value is { } uuid && uuid != Guid.Empty
                ? uuid
                : Guid.NewGuid());
            playlistItem.IsHidden.Set(previous?.IsHidden.Value ?? false);
        }

        /// <summary>
        /// Creates the <see cref="PCOItem"/> described by a plan item entity
        /// </summary>
        internal static PCOItem CreatePCOItem(IVelreRelPlan.Types.IPlanItem item)
        {
            // Each id is stored both as a string and as a number; FromProto combines the two
            // fields.
            string id = IdExtensions.FromProto(item.PcoIdStr.Value, item.PcoIdNum.Value);
            string planId = IdExtensions.FromProto(item.ParentIdStr.Value, item.ParentIdNum.Value);
            string serviceId = IdExtensions.FromProto(item.ServiceIdStr.Value, item.ServiceIdNum.Value);
            // Only whole seconds are read, so sub-second parts of UpdatedAt do not survive a round
            // trip through the entity.
            DateTime updatedAt = DateTimeExtensions.FromUnixTimestamp(item.UpdateDate.Value.Seconds);

            switch (item.ItemType.Value)
            {
                case IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Item:
                    return new PCOPlanItem(id, item.Name.Value, planId, updatedAt, serviceId);
                case IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Header:
                    return new PCOPlanHeader(id, item.Name.Value, planId, updatedAt, serviceId);
                case IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Media:
                    return new PCOPlanMedia(id, item.Name.Value, planId, updatedAt, serviceId);
                default:
                    // Every other item type, songs included, becomes a song with no song details.
                    return new PCOPlanSong(id, item.Name.Value, planId, updatedAt, serviceId, null, null);
            }
        }

        private ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel> CreateVelreRelBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistItem.Types.IVelreRel velreRel)
        {
            IDisposable linkDataBinder = null;
            var cueBinder = new ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel>(this, velreRel);

            cueBinder.Bind(
                l => l.WhenPropertyChanges(nameof(l.PCOItem)), r => r.Item.WhenAnyValueChanges,
                (l, r) =>
                {
                    var itemType = r.Item.Value.ItemType;
                    PCOItem pcoItem = l.PCOItem;
                    // With no PCO item every field is written as its default: type default, ids 0
                    // and empty, name empty, date 0.
                    itemType.Set(pcoItem?.PCOItemType.ToEntityPlanItemType() ?? default);

                    var pcoIdNum = r.Item.Value.PcoIdNum;
                    PCOItem pcoItem2 = l.PCOItem;
                    // Both forms of the id are written, matching the pair that CreatePCOItem reads
                    // back.
                    pcoIdNum.Set((uint)(pcoItem2?.ID.ToUintId() ?? 0));
                    r.Item.Value.PcoIdStr.Set(l.PCOItem?.ID ?? string.Empty);

                    var serviceIdNum = r.Item.Value.ServiceIdNum;
                    PCOItem pcoItem3 = l.PCOItem;
                    serviceIdNum.Set((uint)(pcoItem3?.ServiceId.ToUintId() ?? 0));
                    r.Item.Value.ServiceIdStr.Set(l.PCOItem?.ServiceId ?? string.Empty);

                    var parentIdNum = r.Item.Value.ParentIdNum;
                    PCOItem pcoItem4 = l.PCOItem;
                    parentIdNum.Set((uint)(pcoItem4?.PlanID.ToUintId() ?? 0));
                    r.Item.Value.ParentIdStr.Set(l.PCOItem?.PlanID ?? string.Empty);

                    r.Item.Value.Name.Set(l.PCOItem?.Name ?? string.Empty);

                    // Seconds only with zero nanos; a missing UpdatedAt becomes the Unix epoch.
                    r.Item.Value.UpdateDate.Set(new Timestamp(l.PCOItem?.UpdatedAt?.ToUnixTimestamp() ?? 0, 0));
                    
                    if (l.PCOItem is { } item)
                    {
                        // The child binder is registered on the entity item so it is disposed
                        // along with that item.
                        var initiallyBuiltPcoRootChildBinder = PCOItem.CreateBinder(entityFactory, item, r.Item.Value);
                        initiallyBuiltPcoRootChildBinder.InitializeRightFromLeft();
                        r.Item.Value.RegisterLinkedDisposable(initiallyBuiltPcoRootChildBinder);
                    }
                },
                (r, l) =>
                {
                    // A fresh PCO item is built from the entity, and its binder is filled before
                    // it is assigned, so Name and Song notifications see populated data.
                    var item = CreatePCOItem(r.Item.Value);
                    var newPcoRootChildBinder = PCOItem.CreateBinder(entityFactory, item, r.Item.Value);
                    newPcoRootChildBinder.InitializeLeftFromRight();
                    r.Item.Value.RegisterLinkedDisposable(newPcoRootChildBinder);
                    l.PCOItem = item;
                }).RegisterChildDisposable(() => linkDataBinder);

            CreateLinkDataBinder(scheduler, entityFactory, actionBinderFactory, cueBinder);
            return cueBinder;
        }

        protected virtual void CreateLinkDataBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel> cueBinder)
        {
            var linkedDataBinding = new LinkedDataBinding();
            cueBinder.Bind(
                l => l.WhenPropertyChanges(nameof(l.IsLinked)), r => r.LinkedData.WhenAnyValueChanges,
                (l, r) =>
                {
                    // Reads this cue's own state; l is the same object.
                    if (IsLinked)
                    {
                        // When linked but with neither a document nor a media action, item stays
                        // null and LinkedData is cleared.
                        IPlaylistItem item = null;
                        var currentItem = r.LinkedData.Value;

                        if (l.PCOAction?.DocumentAction is { } documentAction)
                        {
                            item = entityFactory.Create<IPlaylistItem>();

                            var itemType = entityFactory.Create<IPlaylistItem.Types.IItemType.IPresentation>();
                            var presentation = entityFactory.Create<IPlaylistItem.Types.IPresentation>();
                            itemType.Set(presentation);

                            var binder = documentAction.CreatePlaylistBinder(scheduler, entityFactory, presentation);
                            binder.InitializeRightFromLeft();

                            item.ItemType.Set(itemType);
                            item.RegisterLinkedDisposable(binder);
                        }
                        else if (l.PCOAction?.MediaAction is { } mediaAction)
                        {
                            item = entityFactory.Create<IPlaylistItem>();

                            var itemType = entityFactory.Create<IPlaylistItem.Types.IItemType.ICue>();
                            var cueEntity = entityFactory.Create<Pro.Entity.ICue>();
                            itemType.Set(cueEntity);

                            var action = entityFactory.Create<Pro.Entity.IAction>();
                            cueEntity.Actions.Add(action);

                            var cueActionBinder = actionBinderFactory.CreateBinder(mediaAction, action);
                            cueActionBinder.InitializeRightFromLeft();

                            item.ItemType.Set(itemType);
                            item.RegisterLinkedDisposable(cueActionBinder);
                        }

                        // The rebuilt item takes the Uuid and hidden flag of the item it replaces,
                        // so rebuilding after a link change keeps its identity.
                        if (item != null)
                            ApplyLinkedPlaylistItemIdentity(item, currentItem);

                        r.LinkedData.Set(item);
                    }
                    else
                    {
                        r.LinkedData.Set(null);
                    }

                    linkedDataBinding.BuiltOver(r.LinkedData.Value);
                },
                (r, l) =>
                {
                    // Don't link if not actually linked or would supersede an already applied change
                    if (l.PCOAction is null || !linkedDataBinding.NeedsRebuild(r.LinkedData.Value))
                        return;
                    
                    // The incoming item is recorded before relinking, which itself raises link
                    // state changes.
                    linkedDataBinding.BuiltOver(r.LinkedData.Value);

                    if (r.LinkedData.Value?.ItemType.Value is IPlaylistItem.Types.IItemType.IPresentation { Value: { } docItem } presentationType)
                    {
                        // The document action is built from the entity and linked before its
                        // binder fills it from the entity.
                        var actionDoc = new DocumentAction(docItem, true);
                        l.PCOAction.LinkDocument(actionDoc);
                        
                        var binder = actionDoc.CreatePlaylistBinder(scheduler, entityFactory, docItem);
                        binder.InitializeLeftFromRight();
                        presentationType.RegisterLinkedDisposable(binder);
                    }
                    else if (r.LinkedData.Value?.ItemType.Value is IPlaylistItem.Types.IItemType.ICue { Value: { } cueItem } cueType)
                    {
                        var cueAction = cueItem.Actions.Items.FirstOrDefault();
                        // Only the first action is read, and only a media action relinks; any
                        // other action leaves the current link untouched.
                        if (cueAction is not null && actionBinderFactory.TryCreateAction(cueAction, out var action))
                        {
                            if (action is MediaAction mediaAction)
                            {
                                l.PCOAction.LinkMedia(mediaAction);
                                var mediaBinder = actionBinderFactory.CreateBinder(mediaAction, cueAction);
                                mediaBinder.InitializeLeftFromRight();
                                cueType.RegisterLinkedDisposable(mediaBinder);
                            }
                        }
                    }
                    else
                    {
                        // Linked data that is absent or neither a presentation nor a cue drops the
                        // link through the projection path, without clearing it on the service.
                        l.ApplyUnlinkedStateFromProjection();
                    }
                });
        }

        #endregion

        #endregion
    }
}
