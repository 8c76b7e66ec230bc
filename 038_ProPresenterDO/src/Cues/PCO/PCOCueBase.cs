/*
 * Represents a playlist cue built around a PCOItem and a single PCO action, whose linked document
 * or media supplies the cue's name, path and content. LinkMedia and LinkDocument set the action to
 * Linking, hand the link to the action and can queue an upload request and raise the static
 * ItemLinked event. A lock-guarded list of PCOUpdateInformation is drained by GetUpdateRequests,
 * restored by the closure from CaptureLinkRestore and refilled by ReEnqueueUpdateRequest. Proto
 * serialization writes the item plus the linked content as a nested playlist item and reads it
 * back. Entity binding mirrors the item's fields both ways and rebuilds the linked playlist item
 * whenever IsLinked or the entity's linked data changes.
 */
using Pro.DO.Storage;
using ProPresenter.DO.Media;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Timestamp = Pro.Entity.Timestamp;
using System.ComponentModel;
using ProPresenter.DO.Actions;
using Pro.DO.Triggering;
using System.Reactive.Disposables;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.PCO.Extensions;
using ProPresenter.DO.PCO;
using Pro.Common.Dispatcher;
using System.Reactive.Concurrency;
using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using Pro.DO.Application;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Presentation;
using Pro.DO.Transitions;
using System.Text.Json.Serialization;
using Pro.Common;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;

namespace ProPresenter.DO.Cues.PCO
{
    /// <summary>
    /// Abstract base for cue kinds that differ in PCOItemType; the first entry in Actions is
    /// expected to be the PCOActionBase that carries the link.
    /// </summary>
    [ProtoType(Inherits = typeof(ProPresenterCue))]
    public abstract class PCOCueBase : ProPresenterCue, IDocumentCue, IMediaCue, ILinkableCue
    {
        private readonly IMediaFactory _mediaFactory;
        private readonly LibraryCollection _libraries;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private PCOItem? _pcoItem;
        /// <summary>
        /// Guards every read and write of UploadRequests, so draining, snapshotting and restoring
        /// are each atomic.
        /// </summary>
        private readonly Lock _uploadRequestsGate = new Lock();

        /// <summary>
        /// Static, so one subscriber hears links from every instance; raised only when a link is
        /// made with addUpdateRequest set to true.
        /// </summary>
        public static event Action<PCOCueBase>? ItemLinked;

        // List of items with an outgoing request to upload
        private List<PCOUpdateInformation> UploadRequests { get; } = [];

        #region Properties
        public abstract PCOItemType PCOItemType { get; }

        /// <summary>
        /// The setter ignores the value: the name comes from the linked document's descriptor, then
        /// the media action name, then the item name, and is empty when all are null.
        /// </summary>
        public override string Name
        {
            get => DocumentAction?.Descriptor.Name ?? MediaAction?.Name ?? PCOItem?.Name ?? string.Empty;
            set { }
        }

        public override CueType Type => CueType.PCO;

        public PCOItem? PCOItem
        {
            get => _pcoItem;
            set
            {
                // Name and Song both derive from the item, so they are re-announced after the
                // value changes.
                SetValue(nameof(PCOItem), ref _pcoItem, value,
                    () =>
                    {
                        OnPropertyChanged(nameof(Name));
                        OnPropertyChanged(nameof(Song));
                    });
            }
        }

        /// <summary>
        /// Stamped at construction and again each time the action raises DataModified.
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        public string? PlanID { get; protected set; }

        public string? ServiceID { get; protected set; }

        /// <summary>
        /// Only the first action is consulted; this is null when there are no actions or the first
        /// is not a PCOActionBase.
        /// </summary>
        public PCOActionBase? PCOAction => Actions.FirstOrDefault() as PCOActionBase;

        [JsonIgnoreNullable]
        public IDocumentAction? DocumentAction => PCOAction?.DocumentAction;

        [JsonIgnoreNullable]
        public string? LibraryName => DocumentAction?.LibraryName;

        [JsonIgnoreNullable]
        public MediaAction? MediaAction => PCOAction?.MediaAction;

        [JsonIgnoreNullable]
        public bool IsLinked => PCOAction?.LinkState == PCOLinkStates.Linked;

        [JsonIgnoreNullable]
        public PCOSongDetails? Song => (PCOItem as PCOPlanSong)?.Song;

        /// <summary>
        /// A document path wins unless it is empty; otherwise the media action's source file is
        /// used, or null.
        /// </summary>
        public RelativePath? Path => DocumentAction?.Descriptor.Path is { IsEmpty: false } path ? path : MediaAction?.FileMedia?.SourceFile;

        [JsonIgnoreNullable]
        public Playlist<ProPresenterCue>? PlaylistParent { get; set; }

        public StageData StageData { get; } = new();
        #endregion

        #region Constructors
        /// <summary>
        /// The action is added before PCOItem is set, so the Name notification raised by the
        /// PCOItem setter already sees the action's document or media name.
        /// </summary>
        protected PCOCueBase(IMediaFactory mediaFactory, ActionBase pcoAction, PCOItem pcoItem, string planID, string serviceID, ITransitionDescriptionCollection transitionDescriptions, LibraryCollection? libraries = null)
            : base(true)
        {
            _mediaFactory = mediaFactory;
            AddAction(pcoAction, false);
            PCOItem = pcoItem;
            PlanID = planID;
            ServiceID = serviceID;
            UpdatedAt = DateTime.Now;

            // A null libraries argument falls back to the shared DataVault collection, which
            // deserialization uses to re-link presentations.
            _libraries = libraries ?? DataVault.LibraryCollection;
            _transitionDescriptions = transitionDescriptions;

            LinkProperties("LinkState", nameof(Name), nameof(IsLinked));

            LinkProperties(nameof(DocumentAction), nameof(DocumentAction), null);
            LinkProperties(nameof(MediaAction), nameof(MediaAction), null);

            // Edits to this action's data refresh UpdatedAt, and its property changes are
            // forwarded through RaiseLinkedValues.
            pcoAction.DataModified += PCOCueBase_DataModified;
            pcoAction.PropertyChanged += RaiseLinkedValues;

        }
        #endregion

        #region Public functions
        /// <summary>
        /// A null media returns before any state change; otherwise the action goes to Linking, the
        /// link is made, and an empty media-action name is filled from the file's source name.
        /// </summary>
        public void LinkMedia(MediaBase? media, bool addUpdateRequest = true)
        {
            if (media is null)
            {
                return;
            }

            // Only set LinkState to linking if this is a PCOActionBase
            if (PCOAction is not null)
            {
                PCOAction.LinkState = PCOLinkStates.Linking;
            }

            OnLinkMedia(media, addUpdateRequest);

            // Disregard the _mediaFactory since we have the media object already.
            if (MediaAction is not null && string.IsNullOrEmpty(MediaAction.Name))
            {
                if (media is FileMediaBase fileMedia)
                {
                    MediaAction.Name = fileMedia.SourceFile.Name;
                }
            }

            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// A null document returns without touching the link state; attachmentName overrides the
        /// source filename used for the upload request.
        /// </summary>
        public void LinkDocument(IPresentation? document, bool addUpdateRequest = true, string? attachmentName = null)
        {
            if (document is null)
            {
                return;
            }

            // Only set LinkState to linking if this is a PCOActionBase
            if (PCOAction is not null)
            {
                PCOAction.LinkState = PCOLinkStates.Linking;
            }

            OnLinkDocument(document, addUpdateRequest, attachmentName);

            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// Throws when IsLinked is true at the time of the call; with addUpdateRequest false the
        /// link is made silently, which is how deserialization re-links.
        /// </summary>
        private void OnLinkMedia(MediaBase? media, bool addUpdateRequest)
        {
            if (IsLinked)
            {
                throw new InvalidOperationException("Cannot link this item in it's current state.");
            }

            PCOAction?.LinkMedia(media, _transitionDescriptions);

            // The flag decides both whether the upload request is queued and whether ItemLinked
            // is raised.
            if (addUpdateRequest)
            {
                AddMediaUpdateRequest(media);
                ItemLinked?.Invoke(this);
            }
        }

        private void OnLinkDocument(IPresentation? document, bool addUpdateRequest, string? attachmentName)
        {
            if (IsLinked)
            {
                throw new InvalidOperationException("Cannot link this item in it's current state.");
            }

            PCOAction?.LinkDocument(document, PCOItem);

            if (addUpdateRequest)
            {
                // The document is not null here because LinkDocument returns early on null.
                AddPresentationUpdateRequest(document!, attachmentName);  // Forgive warning
                ItemLinked?.Invoke(this);
            }
        }

        /// <summary>
        /// The attachment name defaults to the document's source filename; no request is queued
        /// when neither is present, when the action holds no DocumentAction after linking, or when
        /// PCOItem is null.
        /// </summary>
        private void AddPresentationUpdateRequest(IPresentation? document, string? attachmentName)
        {
            var attName = attachmentName ?? document?.SourceFile?.Filename;

            if (attName is null || DocumentAction is null)
            {
                return;
            }

            if (PCOItem is not null)
            {
                var updateInformation = new PCOUpdateInformation(PCOItem, attName, DocumentAction);
                AddUpdateRequest(updateInformation);
            }
        }

        // Captures the current link state (action + upload requests) so it can be restored
        // if a subsequent step aborts.
        public System.Action? CaptureLinkRestore()
        {
            // The snapshot is copied into an array under the lock, so later queue changes don't
            // alter what gets restored.
            var restoreAction = PCOAction?.CaptureLinkRestore();

            PCOUpdateInformation[] requests;
            using (_uploadRequestsGate.EnterScope())
            {
                requests = UploadRequests.ToArray();
            }

            // Restoring replaces the whole queue with the snapshot, so requests queued after the
            // capture are dropped and drained ones come back.
            return () =>
            {
                restoreAction?.Invoke();
                using (_uploadRequestsGate.EnterScope())
                {
                    UploadRequests.Clear();
                    UploadRequests.AddRange(requests);
                }
            };
        }

        /// <summary>
        /// A no-op unless linked; pending uploads are cleared first so a later drain does not
        /// upload for an item that is no longer linked, and the placeholder unlink event is
        /// published last.
        /// </summary>
        public void UnlinkItem()
        {
            if (!IsLinked)
            {
                return;
            }

            ClearPendingUploadRequests();
            PCOAction?.Unlink();
            PlaceholderUnlinkEvent.Publish();
        }

        /// <summary>
        /// Same guard and queue clearing as UnlinkItem, but it calls the action's
        /// projection-specific unlink and publishes no event; the link-data binder uses it when the
        /// entity carries no linked content.
        /// </summary>
        public void ApplyUnlinkedStateFromProjection()
        {
            if (!IsLinked)
            {
                return;
            }

            ClearPendingUploadRequests();
            PCOAction?.ApplyUnlinkedStateFromProjection();
        }

        private void ClearPendingUploadRequests()
        {
            using (_uploadRequestsGate.EnterScope())
            {
                UploadRequests.Clear();
            }
        }

        /// <summary>
        /// Only file media with a non-blank Url queue a request; the Url is passed as the
        /// attachment argument, with no document action.
        /// </summary>
        private void AddMediaUpdateRequest(MediaBase media)
        {
            if (media is not FileMediaBase {Url: { } path} || string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            // Add media update information
            if (PCOItem is not null)
            {
                var updateInformation = new PCOUpdateInformation(PCOItem, path, null);
                AddUpdateRequest(updateInformation);
            }
        }

        private void AddUpdateRequest(PCOUpdateInformation updateInformation)
        {
            using (_uploadRequestsGate.EnterScope())
            {
                // Filter out duplicates
                UploadRequests.RemoveAll(u => u.Item == updateInformation.Item && u.FileAttachmentPath == updateInformation.FileAttachmentPath);
                UploadRequests.Add(updateInformation);
            }
        }

        /// <summary>
        /// Re-add a previously-drained update request without first wiping the queue.
        /// Used when an in-flight upload fails and we want future link operations to retry,
        /// while still respecting a request that may have been queued concurrently.
        /// </summary>
        public void ReEnqueueUpdateRequest(PCOUpdateInformation updateInformation)
        {
            using (_uploadRequestsGate.EnterScope())
            {
                if (!UploadRequests.Any(u => u.Item == updateInformation.Item && u.FileAttachmentPath == updateInformation.FileAttachmentPath))
                {
                    UploadRequests.Add(updateInformation);
                }
            }
        }

        /// <summary>
        /// Copying and clearing happen under a single lock, so a request added concurrently is
        /// either in this batch or left for the next one, never both.
        /// </summary>
        public List<PCOUpdateInformation> GetUpdateRequests()
        {
            List<PCOUpdateInformation> requests = [];

            using (_uploadRequestsGate.EnterScope())
            {
                requests.AddRange(UploadRequests);
                UploadRequests.Clear();

                return requests;
            }
        }
        #endregion

        #region Event handlers
        private void PCOCueBase_DataModified()
        {
            UpdatedAt = DateTime.Now;
        }
        #endregion

        #region Update Details
        /// <summary>
        /// A no-op when PCOItem is null.
        /// </summary>
        public void UpdateDetails(string? oldDetailsID, IPCOContent? newDetails)
        {
            PCOItem?.UpdateDetails(oldDetailsID, newDetails);
        }
        #endregion

        #region ProtoSerialization
        /// <summary>
        /// The linked document's cue is preferred over the media cue; when neither exists,
        /// LinkedData is null and only the item is written.
        /// </summary>
        protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
        {
            playlistItem.VelreRel = new PlaylistItem.Types.VelreRel()
            {
                Item = PCOItem?.Serialize(),
                LinkedData = ((ProPresenterCue?)PCOAction?.DocumentAction?.ToCue()
                             ?? PCOAction?.MediaAction?.ToCue(true))?.ProtoSerializePlaylistItem()
            };
        }

        protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
        {
            // The existing item instance is refreshed in place rather than replaced.
            PCOItem?.Deserialize(playlistItem.VelreRel.Item);

            if (playlistItem.VelreRel.LinkedData?.Presentation is not null)
            {
                // The presentation is re-linked only when a library collection is available; the
                // document action then reads its own state from the nested data.
                if (_libraries is not null)
                {
                    PCOAction?.DeserializeLinkDocument(playlistItem.VelreRel.LinkedData.Presentation, _libraries);
                }

                DocumentAction?.OnProtoDeserializePlaylistItem(playlistItem.VelreRel.LinkedData);
            }
            else if (playlistItem.VelreRel.LinkedData?.Cue?.Actions.FirstOrDefault() is { } action)
            {
                // Only a media action can be linked data here; any other action type throws
                // NotSupportedException.
                if (action.Type != Action.Types.ActionType.Media)
                {
                    throw new NotSupportedException();
                }

                MediaBase media;
                // The media object's kind follows the proto case; a case other than audio, image
                // or video throws NotImplementedException.
                switch (action.Media.MediaTypeCase)
                {
                    case Action.Types.MediaType.MediaTypeOneofCase.Audio:
                        media = _mediaFactory.CreateAudioMedia();
                        break;
                    case Action.Types.MediaType.MediaTypeOneofCase.Image:
                        media = _mediaFactory.CreateVisualMedia();
                        break;
                    case Action.Types.MediaType.MediaTypeOneofCase.Video:
                        media = _mediaFactory.CreateVideoMedia();
                        break;
                    default:
                        throw new NotImplementedException();
                }

                if (media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.Audio))
                {
                    // Linked with addUpdateRequest false, so loading a playlist neither queues an
                    // upload nor raises ItemLinked; the media action then loads its saved
                    // settings.
                    LinkMedia(media, false);
                    MediaAction?.Deserialize(action, applicationData);
                }
            }
        }
        #endregion

        #region Factory Functions
        /// <summary>
        /// Each id is rebuilt from its string and numeric proto pair, and the update date keeps
        /// whole seconds only. An unrecognised item type becomes a song with no details.
        /// </summary>
        internal static PCOItem CreatePCOItem(IVelreRelPlan.Types.IPlanItem item)
        {
            var id = item.PcoIdStr.Value.FromProto(item.PcoIdNum.Value);
            var parent = item.ParentIdStr.Value.FromProto(item.ParentIdNum.Value);
            var service = item.ServiceIdStr.Value.FromProto(item.ServiceIdNum.Value);
            var lastModified = DateTimeExtensions.FromUnixTimestamp(item.UpdateDate.Value.Seconds);

            return item.ItemType.Value switch
            {
                IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Item => new PCOPlanItem(id, item.Name.Value, parent, lastModified, service),
                IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Header => new PCOPlanHeader(id, item.Name.Value, parent, lastModified, service),
                IVelreRelPlan.Types.IPlanItem.Types.PlanItemType.Media => new PCOPlanMedia(id, item.Name.Value, parent, lastModified, service),
                _ => new PCOPlanSong(id, item.Name.Value, parent, lastModified, service, null, null)
            };
        }
        #endregion

        /// <summary>
        /// Acts only when the linked document holds a CustomPresentation; repositories other than
        /// SlideCue are filtered out, and a repo that is not a SlideCue is passed as null.
        /// </summary>
        public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore)
        {
            // Is this a new linked presentation?
            if (DocumentAction?.Presentation is CustomPresentation linkedPresentation)
            {
                linkedPresentation.InsertCues(newRepos.OfType<SlideCue>(), repo as SlideCue, DocumentAction!.ActiveArrangement, insertBefore);
            }
        }

        #region RV3 entity binding

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistItem right)
            => CreatePlaylistItemBinder(right, CreateVelreRelBinder(scheduler!, entityFactory!, actionBinderFactory!,
                EnsureItemType<Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel, Pro.Entity.IPlaylistItem.Types.IVelreRel>(entityFactory!, right).Value));

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistNode right)
        {
            // The node overload also returns the inner item, which the node binder needs in
            // addition to the VelreRel value.
            var itemType = EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel, Pro.Entity.IPlaylistItem.Types.IVelreRel>(entityFactory!, right, out var item);
            return CreatePlaylistNodeBinder(right, item, CreateVelreRelBinder(scheduler!, entityFactory!, actionBinderFactory!, itemType.Value));
        }

        /// <summary>
        /// The two SerialDisposables each hold one sub-binder, so assigning a new one or null
        /// disposes the previous binder; both are disposed along with the cue binder.
        /// </summary>
        protected virtual void CreateLinkDataBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel> cueBinder)
        {
            var linkedDataBinding = new LinkedDataBinding();
            var linkedDocument = new SerialDisposable();
            var linkedMedia = new SerialDisposable();

            cueBinder.Bind<PropertyChangedEventArgs, IPlaylistItem>(
                l => l.WhenPropertyChanges(nameof(IsLinked)),
                r => r.LinkedData.WhenAnyValueChanges,
                (l, r) =>
                {
                    // Each time IsLinked changes, a fresh playlist item is built: a presentation
                    // item when a document is linked, otherwise a cue with one media action.
                    if (IsLinked)
                    {
                        IPlaylistItem? builtLinkedData = null;
                        // Read before LinkedData is replaced, so the rebuilt item can keep the
                        // previous item's identity.
                        var previousLinkedData = r.LinkedData.Value;

                        if (l.PCOAction?.DocumentAction is not null)
                        {
                            builtLinkedData = entityFactory.Create<IPlaylistItem>();
                            var builtItemType = entityFactory.Create<IPlaylistItem.Types.IItemType.IPresentation>();
                            var builtPresentation = entityFactory.Create<IPlaylistItem.Types.IPresentation>();
                            builtItemType.Set(builtPresentation);

                            var linkedDocumentBinder = l.PCOAction.DocumentAction.CreatePlaylistBinder(scheduler, entityFactory, builtPresentation);
                            // Seeds the new entity presentation from the document action before it
                            // is published.
                            linkedDocumentBinder.InitializeRightFromLeft();

                            builtLinkedData.ItemType.Set(builtItemType);
                            linkedDocument.Disposable = builtLinkedData.RegisterLinkedDisposable(linkedDocumentBinder);
                        }
                        else if (l.PCOAction?.MediaAction is not null)
                        {
                            builtLinkedData = entityFactory.Create<IPlaylistItem>();
                            var builtItemType = entityFactory.Create<IPlaylistItem.Types.IItemType.ICue>();
                            var builtCue = entityFactory.Create<ICue>();
                            builtItemType.Set(builtCue);

                            var action = entityFactory.Create<Pro.Entity.IAction>();
                            builtCue.Actions.Add(action);
                            var actionBinder = actionBinderFactory.CreateBinder(l.PCOAction.MediaAction, action);
                            actionBinder.InitializeRightFromLeft();

                            builtLinkedData.ItemType.Set(builtItemType);
                            linkedMedia.Disposable = builtLinkedData.RegisterLinkedDisposable(actionBinder);
                        }

                        if (builtLinkedData is not null)
                        {
                            // Keeps the UUID and hidden flag stable across rebuilds, so consumers
                            // of the entity see the same item rather than a new one.
                            ApplyLinkedPlaylistItemIdentity(builtLinkedData, previousLinkedData);
                        }

                        // When linked but with neither document nor media, null is published.
                        r.LinkedData.Set(builtLinkedData);
                    }
                    else
                    {
                        // No linked data in an unlinked state
                        r.LinkedData.Set(null);
                    }

                    // Record the state we just published so a subsequent flip (link → unlink) can
                    // ask the binder to rebuild against the new state.
                    linkedDataBinding.BuiltOver(r.LinkedData.Value);
                },
                (r, l) =>
                {
                    // Without a PCO action there is nothing to link entity data into.
                    if (l.PCOAction is null)
                        return;

                    // Skips the rebuild unless LinkedDataBinding reports that the incoming value
                    // differs from the last one recorded, or that the media action has outgrown
                    // it.
                    var needsRebuild = linkedDataBinding.NeedsRebuild(r.LinkedData.Value)
                        || LinkedDataBinding.IsOutgrown(l.PCOAction.MediaAction, r.LinkedData.Value);
                    if (!needsRebuild)
                        return;

                    // Tear down sub-binders before mutating the linked data so the previous
                    // ObjectBinder push doesn't write through a freshly-discarded subtree.
                    linkedDocument.Disposable = null;
                    linkedMedia.Disposable = null;

                    // Records the incoming value so the same linked data is not rebuilt a second
                    // time.
                    linkedDataBinding.BuiltOver(r.LinkedData.Value);

                    if (r.LinkedData.Value?.ItemType.Value is IPlaylistItem.Types.IItemType.IPresentation { Value: { } linkedPresentation } docType)
                    {
                        // The entity presentation is wrapped in a new DocumentAction and linked
                        // into the PCO action; the binder then flows the entity's values into that
                        // action.
                        var linkedActionDoc = new DocumentAction(linkedPresentation, true);
                        l.PCOAction.LinkDocument(linkedActionDoc);

                        var linkedDocumentBinder = linkedActionDoc.CreatePlaylistBinder(scheduler, entityFactory, linkedPresentation);
                        ((IReadOnlyObjectBinder)linkedDocumentBinder).InitializeLeftFromRight();
                        linkedDocument.Disposable = docType.RegisterLinkedDisposable(linkedDocumentBinder);
                    }
                    else if (r.LinkedData.Value?.ItemType.Value is IPlaylistItem.Types.IItemType.ICue { Value: { } linkedCue } cueType)
                    {
                        var incomingMedia = LinkedDataBinding.FirstMediaAction(linkedCue);
                        // Linking happens only when the cue's first media action can be turned
                        // into a MediaAction; otherwise both sub-binders stay cleared and the link
                        // state is left as it is.
                        if (incomingMedia is not null && actionBinderFactory.TryCreateAction(incomingMedia, out var actionObj) && actionObj is MediaAction mediaAction)
                        {
                            l.PCOAction.LinkMedia(mediaAction);

                            var actionBinder = actionBinderFactory.CreateBinder(mediaAction, incomingMedia);
                            ((IReadOnlyObjectBinder)actionBinder).InitializeLeftFromRight();
                            linkedMedia.Disposable = cueType.RegisterLinkedDisposable(actionBinder);
                        }
                    }
                    else
                    {
                        // No linked content to bind: fall back to unlinked.
                        l.ApplyUnlinkedStateFromProjection();
                    }
                })
                .RegisterChildDisposable(() => linkedDocument)
                .RegisterChildDisposable(() => linkedMedia);

        }

        /// <summary>
        /// The previous UUID is reused unless there was no previous item or it was Guid.Empty, in
        /// which case a new Guid is made; the hidden flag defaults to false.
        /// </summary>
        protected static void ApplyLinkedPlaylistItemIdentity(IPlaylistItem playlistItem, IPlaylistItem? previous)
        {
            playlistItem.Uuid.Set(previous?.Uuid.Value is { } previousId && previousId != Guid.Empty ? previousId : Guid.NewGuid());
            playlistItem.IsHidden.Set(previous?.IsHidden.Value ?? false);
        }

        /// <summary>
        /// The link-data binder is attached to this same VelreRel binder, so one binder covers both
        /// the plan item and the linked content.
        /// </summary>
        private ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel> CreateVelreRelBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistItem.Types.IVelreRel velreRel)
        {
            var itemBinding = new SerialDisposable();
            var linkDataBinder = (IDisposable?)null;

            var velreRelBinder = new ObjectBinder<PCOCueBase, IPlaylistItem.Types.IVelreRel>(this, velreRel);
            velreRelBinder
                .Bind<PropertyChangedEventArgs, IVelreRelPlan.Types.IPlanItem>(
                    c => c.WhenPropertyChanges(nameof(PCOItem)),
                    r => r.Item.WhenAnyValueChanges,
                    (l, r) =>
                    {
                        // The old item binder is disposed before the fields are rewritten, so it
                        // cannot push stale values into the entity.
                        itemBinding.Disposable = null;

                        // Null item values are written as default, 0 or empty; numeric ids come
                        // from ToUintId on the string ids.
                        r.Item.Value.ItemType.Set(l.PCOItem?.PCOItemType.ToEntityPlanItemType() ?? default);
                        r.Item.Value.PcoIdNum.Set(l.PCOItem?.ID.ToUintId() ?? 0);
                        r.Item.Value.PcoIdStr.Set(l.PCOItem?.ID ?? string.Empty);
                        r.Item.Value.ServiceIdNum.Set(l.PCOItem?.ServiceId.ToUintId() ?? 0);
                        r.Item.Value.ServiceIdStr.Set(l.PCOItem?.ServiceId ?? string.Empty);
                        r.Item.Value.ParentIdNum.Set(l.PCOItem?.PlanID.ToUintId() ?? 0);
                        r.Item.Value.ParentIdStr.Set(l.PCOItem?.PlanID ?? string.Empty);
                        r.Item.Value.Name.Set(l.PCOItem?.Name ?? string.Empty);
                        // The update time is stored as whole Unix seconds with zero nanoseconds.
                        r.Item.Value.UpdateDate.Set(new Timestamp(l.PCOItem?.UpdatedAt?.ToUnixTimestamp() ?? 0, 0));

                        if (l.PCOItem is { } item)
                        {
                            var itemBinder = PCOItem.CreateBinder(entityFactory, item, r.Item.Value);
                            itemBinding.Disposable = itemBinder;
                            // Binds the item's detailed fields and seeds the entity from the item.
                            itemBinder.InitializeRightFromLeft();
                        }
                    },
                    (r, l) =>
                    {
                        // The entity side always produces a new PCOItem from CreatePCOItem rather
                        // than updating the current one.
                        itemBinding.Disposable = null;

                        var item = CreatePCOItem(r.Item.Value);
                        var binder = PCOItem.CreateBinder(entityFactory, item, r.Item.Value);
                        itemBinding.Disposable = binder;
                        binder.InitializeLeftFromRight();
                        // Assigned last, once the binder has filled the item from the entity, so
                        // the Name and Song notifications see complete data.
                        l.PCOItem = item;
                    })
                .RegisterChildDisposable(() => linkDataBinder)
                .RegisterChildDisposable(() => itemBinding);

            // Wire up link data binding as a child of the velreRel binder.
            CreateLinkDataBinder(scheduler, entityFactory, actionBinderFactory, velreRelBinder);

            return velreRelBinder;
        }
        #endregion
    }
}
