/*
 * Keeps a playlist placeholder action in one of three link states: unlinked (optionally holding an
 * unresolved document reference), linked to a document, or linked to media. Link, unlink, resolve
 * and restore calls change that state and report it through OnDataModified. CreateBinder mirrors
 * the state both ways with a placeholder entity's linked playlist item, building a presentation or
 * cue item from this object and rebuilding this object when the entity changes. Both the reverse
 * binder path and proto deserialization apply state through ApplyDocumentStateFromProjection,
 * which raises the _isApplyingProjectedState flag so the change handlers do not report a
 * modification. The protobuf methods write and read the same linked item and keep its UUID in
 * _linkedItemId.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity.Extensions;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Actions;

public class PlaceholderAction
    : Pro.DO.Triggering.ActionBase
{
    private readonly Settings.IApp _app;
    private readonly IProPresenterResourceService _resourceService;
    private readonly Media.IMediaFactory _mediaFactory;
    private readonly Pro.DO.Transitions.ITransitionDescriptionCollection _transitionDescriptions;
    private LinkState _state;
    private DocumentAction? _documentAction;
    private MediaAction? _mediaAction;
    /// <summary>
    /// Document reference kept while State is Unlinked, because no library document was found for
    /// its path; NeedsResolve and Resolve work from it.
    /// </summary>
    private DocumentAction? _unresolvedDocumentAction;
    /// <summary>
    /// UUID written on the serialized linked item. Guid.Empty means none is known yet, so the next
    /// serialization adopts the item's own UUID.
    /// </summary>
    private Guid _linkedItemId;
    /// <summary>
    /// True only while ApplyDocumentStateFromProjection runs; the document change handlers check it
    /// so that state read from the entity or a file is not reported through OnDataModified.
    /// </summary>
    private bool _isApplyingProjectedState;

    #region ----Entity binding----
    /// <summary>
    /// Two-way binding with a placeholder entity. Left to right rebuilds LinkedData whenever State
    /// or one of the three action properties changes. Right to left rebuilds this object from
    /// LinkedData, on the UI scheduler.
    /// </summary>
    public Pro.Common.ObjectBinding.ObjectBinder<PlaceholderAction, Pro.Entity.IPlaylistItem.Types.IPlaceholder> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.DO.Triggering.IActionBinderFactory actionBinderFactory, Pro.Entity.IPlaylistItem.Types.IPlaceholder right)
    {
        // BuiltOver records the item the binding now stands on; the reverse handler asks
        // NeedsRebuild about the entity's current LinkedData before rebuilding anything.
        var linkedDataBinding = new LinkedDataBinding();
        // Assigning a SerialDisposable disposes the binder it held before, so each slot has at
        // most one live document or media binder.
        var linkedDocument = new System.Reactive.Disposables.SerialDisposable();
        var linkedMedia = new System.Reactive.Disposables.SerialDisposable();

        return new Pro.Common.ObjectBinding.ObjectBinder<PlaceholderAction, Pro.Entity.IPlaylistItem.Types.IPlaceholder>(this, right)
            .Bind(l => Observable.Merge(
                    l.WhenPropertyChanges(nameof(State)),
                    l.WhenPropertyChanges(nameof(DocumentAction)),
                    l.WhenPropertyChanges(nameof(MediaAction)),
                    l.WhenPropertyChanges(nameof(UnresolvedDocumentAction))).ToUnit(),
                r => r.LinkedData.WhenAnyValueChanges,
                (l, r) =>
                {
                    Pro.Entity.IPlaylistItem? linkedItem = null;
                    // An Unlinked placeholder with an unresolved reference still writes a
                    // presentation item, so the reference survives a round trip through the
                    // entity.
                    var documentAction = l.State == LinkState.DocumentLinked ? l.DocumentAction : l.UnresolvedDocumentAction;
                    if (documentAction != null)
                    {
                        linkedItem = entityFactory.Create<Pro.Entity.IPlaylistItem>();
                        Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation presentationItemType = entityFactory.Create<Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation>();
                        Pro.Entity.IPlaylistItem.Types.IPresentation itemPresentationType = entityFactory.Create<Pro.Entity.IPlaylistItem.Types.IPresentation>();
                        presentationItemType.Set(itemPresentationType);
                        var documentBinder = documentAction.CreatePlaylistBinder(scheduler, entityFactory, itemPresentationType);
                        documentBinder.InitializeRightFromLeft();
                        linkedItem.ItemType.Set(presentationItemType);
                        // The document binder is tied to the new item's lifetime and also kept in
                        // the serial slot, which disposes the previous document binder.
                        linkedDocument.Disposable = linkedItem.RegisterLinkedDisposable(documentBinder);
                    }
                    else if (l.State == LinkState.MediaLinked && l.MediaAction is not null)
                    {
                        linkedItem = entityFactory.Create<Pro.Entity.IPlaylistItem>();
                        Pro.Entity.IPlaylistItem.Types.IItemType.ICue cueItemType = entityFactory.Create<Pro.Entity.IPlaylistItem.Types.IItemType.ICue>();
                        Pro.Entity.ICue itemCueType = entityFactory.Create<Pro.Entity.ICue>();
                        cueItemType.Set(itemCueType);
                        var mediaAction = entityFactory.Create<Pro.Entity.IAction>();
                        itemCueType.Actions.Add(mediaAction);
                        // The media branch writes a cue item holding exactly one entity action,
                        // bound to MediaAction.
                        var mediaBinder = actionBinderFactory.CreateBinder((Pro.DO.Triggering.IAction)l.MediaAction, mediaAction);
                        mediaBinder.InitializeRightFromLeft();
                        linkedItem.ItemType.Set(cueItemType);
                        linkedMedia.Disposable = linkedItem.RegisterLinkedDisposable(mediaBinder);
                    }

                    // Example: State Unlinked with no unresolved reference skips both branches, so
                    // LinkedData is set to null.
                    r.LinkedData.Set(linkedItem);
                    linkedDataBinding.BuiltOver(linkedItem);
                },
                (r, l) =>
                {
                    // Returns early unless NeedsRebuild reports it or IsOutgrown reports it for
                    // the current MediaAction and LinkedData.
                    if (!linkedDataBinding.NeedsRebuild(r.LinkedData.Value) && !LinkedDataBinding.IsOutgrown(l.MediaAction, r.LinkedData.Value))
                        return;
                    // Setting a slot to null disposes the old binders before new ones are made, so
                    // the old and new binders never both update this object.
                    if (linkedDocument.Disposable is not null) linkedDocument.Disposable = null;
                    if (linkedMedia.Disposable is not null) linkedMedia.Disposable = null;
                    linkedDataBinding.BuiltOver(r.LinkedData.Value);

                    var presentationType = r.LinkedData.Value?.ItemType.Value as Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation;
                    // Presentation item: a fresh DocumentAction is filled from the entity, then
                    // checked against the resource service's libraries by path.
                    if (presentationType?.Value is { } itemType)
                    {
                        var documentAction = new DocumentAction(itemType, overrideProperties: true);
                        var documentBinder = documentAction.CreatePlaylistBinder(scheduler, entityFactory, itemType);
                        documentBinder.InitializeLeftFromRight();
                        linkedDocument.Disposable = presentationType.RegisterLinkedDisposable(documentBinder);
                        var resolvedDocument = l._resourceService.LibraryCollection.FindDocument(documentAction.Descriptor.Path)?.DocumentAction;
                        if (resolvedDocument != null)
                        {
                            documentAction.EnsureResolved(resolvedDocument);
                            // Found: the action is resolved and becomes DocumentAction with State
                            // DocumentLinked. Otherwise it is kept as UnresolvedDocumentAction
                            // with State Unlinked.
                            l.ApplyResolvedDocumentActionFromProjection(documentAction);
                        }
                        else
                            l.ApplyUnresolvedDocumentActionFromProjection(documentAction);
                    }
                    else if (r.LinkedData.Value?.ItemType.Value is Pro.Entity.IPlaylistItem.Types.IItemType.ICue cueType && cueType.Value is { } cueItem)
                    {
                        var firstAction = LinkedDataBinding.FirstMediaAction(cueItem);
                        // Only a cue whose first media action the factory turns into a MediaAction
                        // links media; any other cue unlinks.
                        if (firstAction is not null && actionBinderFactory.TryCreateAction(firstAction, out var action) && action is MediaAction mediaAction)
                        {
                            // The linked item id is kept, because the cue still belongs to the
                            // same linked item.
                            l.ApplyUnlinkedStateFromProjection(clearLinkedItemId: false);
                            l.MediaAction = mediaAction;
                            var mediaBinder = actionBinderFactory.CreateBinder((Pro.DO.Triggering.IAction)l.MediaAction, firstAction);
                            // The binder is created after MediaAction is assigned, and
                            // InitializeLeftFromRight then fills that action from the entity
                            // action.
                            mediaBinder.InitializeLeftFromRight();
                            linkedMedia.Disposable = cueType.RegisterLinkedDisposable(mediaBinder);
                            l.State = LinkState.MediaLinked;
                        }
                        else
                        {
                            // Clears the linked item id as well as every action.
                            l.ApplyUnlinkedStateFromProjection();
                        }
                    }
                    else
                    {
                        l.ApplyUnlinkedStateFromProjection();
                    }
                },
                null,
                scheduler.Scheduler)
            .RegisterChildDisposable(() => linkedDocument)
            .RegisterChildDisposable(() => linkedMedia);
    }
    #endregion

    public override Pro.DO.Triggering.ActionType ActionType => Pro.DO.Triggering.ActionType.Placeholder;
    public LinkState State { get => _state; private set => SetValue(nameof(State), ref _state, value); }
    /// <summary>
    /// The change callbacks move the PropertyChanged subscription from the old action to the new
    /// one.
    /// </summary>
    public DocumentAction? DocumentAction { get => _documentAction; private set => SetValue(nameof(DocumentAction), ref _documentAction, value, OnDocumentActionChanged); }
    public MediaAction? MediaAction { get => _mediaAction; private set => SetValue(nameof(MediaAction), ref _mediaAction, value, OnMediaActionChanged); }
    public DocumentAction? UnresolvedDocumentAction { get => _unresolvedDocumentAction; private set => SetValue(nameof(UnresolvedDocumentAction), ref _unresolvedDocumentAction, value, OnUnresolvedDocumentActionChanged); }

    public PlaceholderAction(ProPresenter.DO.Settings.IApp app,
        IProPresenterResourceService resourceService,
        Media.IMediaFactory mediaFactory,
        Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions)
    {
        _app = app;
        _resourceService = resourceService;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
        LinkProperties(nameof(Name), nameof(State));
    }

    /// <summary>
    /// True whenever an unresolved reference is held; State is then Unlinked.
    /// </summary>
    public bool NeedsResolve() => UnresolvedDocumentAction is not null;

    /// <summary>
    /// Does nothing when there is no unresolved reference or the given libraries hold no document
    /// at its path.
    /// </summary>
    public void Resolve(Librarian.ILibraryCollection libraries)
    {
        var unresolved = UnresolvedDocumentAction;
        if (unresolved is null)
            return;

        var source = libraries
            .FindDocument(unresolved.Descriptor.Path)?.DocumentAction;

        if (source is not null)
            ResolveUnresolvedDocument(source);
    }

    /// <summary>
    /// Promotes the unresolved reference to DocumentAction after hydrating it from source, which
    /// sets State to DocumentLinked and clears UnresolvedDocumentAction.
    /// </summary>
    public void ResolveUnresolvedDocument(IDocumentAction source)
    {
        var unresolved = UnresolvedDocumentAction;
        if (unresolved is null)
            return;

        // Hydrate the pre-resolved DocumentAction first; do not mutate UnresolvedDocumentAction.
        unresolved.EnsureResolved(source);

        ApplyResolvedDocumentActionFromProjection(unresolved);
        // Needed because the projection step suppresses the change handlers' own OnDataModified
        // calls.
        OnDataModified();
    }

    /// <summary>
    /// Re-resolves an already linked document against another library collection. It leaves State
    /// unchanged and does not call OnDataModified.
    /// </summary>
    public void RetargetResolvedDocument(Librarian.ILibraryCollection libraries)
    {
        if (State != LinkState.DocumentLinked || DocumentAction is not { } documentAction)
            return;

        var source = libraries.FindDocument(documentAction.Descriptor.Path)?.DocumentAction;
        if (source is null)
            return;

        documentAction.EnsureResolved(source);
    }

    /// <summary>
    /// Private setters are reachable in the initializer because it runs inside this class. Child
    /// actions are cloned, and the linked item id is copied so the clone serializes with the same
    /// UUID.
    /// </summary>
    public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new PlaceholderAction(_app, _resourceService, _mediaFactory, _transitionDescriptions)
    {
        State = State,
        DocumentAction = (DocumentAction?)DocumentAction?.Clone(),
        MediaAction = (MediaAction?)MediaAction?.Clone(),
        UnresolvedDocumentAction = (DocumentAction?)UnresolvedDocumentAction?.Clone(),
        _linkedItemId = _linkedItemId
    });

    /// <summary>
    /// Snapshots the link state now and returns a callback that puts it back later, for example to
    /// undo a link change.
    /// </summary>
    public Action CaptureLinkRestore()
    {
        var state = State;
        var documentAction = DocumentAction;
        var mediaAction = MediaAction;
        var unresolvedDocumentAction = UnresolvedDocumentAction;
        var linkedItemId = _linkedItemId;

        return () =>
        {
            // Unlink clears the id, so the saved id is restored only after it.
            Unlink();
            _linkedItemId = linkedItemId;
            DocumentAction = documentAction;
            MediaAction = mediaAction;
            UnresolvedDocumentAction = unresolvedDocumentAction;
            // State is set last, after all actions are back in place.
            State = state;
            OnDataModified();
        };
    }

    public void Unlink() => Unlink(clearLinkedItemId: true);

    /// <summary>
    /// Publishes the unlink analytics event only when something was linked, then clears the state
    /// and reports one modification.
    /// </summary>
    private void Unlink(bool clearLinkedItemId)
    {
        if (State != LinkState.Unlinked)
            Analytics.PlaceholderUnlinkEvent.Publish();

        ApplyUnlinkedStateFromProjection(clearLinkedItemId);
        OnDataModified();
    }

    private void ApplyUnlinkedStateFromProjection() => ApplyUnlinkedStateFromProjection(clearLinkedItemId: true);

    private void ApplyUnlinkedStateFromProjection(bool clearLinkedItemId)
    {
        if (clearLinkedItemId)
            _linkedItemId = Guid.Empty;

        ApplyDocumentStateFromProjection(resolvedDocumentAction: null, unresolvedDocumentAction: null);
    }

    private void ApplyResolvedDocumentActionFromProjection(DocumentAction documentAction)
    {
        ApplyDocumentStateFromProjection(resolvedDocumentAction: documentAction, unresolvedDocumentAction: null);
    }

    private void ApplyUnresolvedDocumentActionFromProjection(DocumentAction documentAction)
    {
        ApplyDocumentStateFromProjection(resolvedDocumentAction: null, unresolvedDocumentAction: documentAction);
    }

    /// <summary>
    /// State depends only on the resolved argument. Example: (null, doc) gives Unlinked with doc
    /// kept as UnresolvedDocumentAction. Media is always cleared, so a projected document state
    /// never keeps a MediaAction.
    /// </summary>
    private void ApplyDocumentStateFromProjection(DocumentAction? resolvedDocumentAction, DocumentAction? unresolvedDocumentAction)
    {
        _isApplyingProjectedState = true;
        try
        {
            State = resolvedDocumentAction is null ? LinkState.Unlinked : LinkState.DocumentLinked;
            MediaAction = null;
            DocumentAction = resolvedDocumentAction;
            UnresolvedDocumentAction = unresolvedDocumentAction;
        }
        finally
        {
            // Reset in finally, so an exception from a setter or callback leaves the handlers
            // active again.
            _isApplyingProjectedState = false;
        }
    }

    /// <summary>
    /// A null document means unlink, which also forgets the linked item id.
    /// </summary>
    public void LinkDocument(Presentation.IPresentation? document)
    {
        if (document is null)
        {
            Unlink();
            return;
        }

        // Keeps the linked item id, so relinking to another document keeps the serialized item
        // UUID.
        Unlink(clearLinkedItemId: false);
        DocumentAction = new DocumentAction(document, overrideProperties: true);
        State = LinkState.DocumentLinked;
        OnDataModified();
    }

    public void LinkDocument(IDocumentAction source)
    {
        Unlink(clearLinkedItemId: false);
        // Builds a new action from the source's ID and path and resolves it against the source,
        // rather than storing the source itself.
        var linked = new DocumentAction(source.Descriptor.ID, source.Descriptor.Path, overrideProperties: true);
        linked.EnsureResolved(source);
        DocumentAction = linked;
        State = LinkState.DocumentLinked;
        OnDataModified();
    }

    public void LinkMedia(Media.MediaBase? media)
    {
        if (media is null)
        {
            Unlink();
            return;
        }

        Unlink(clearLinkedItemId: false);

        MediaAction = new MediaAction(media, _app, _transitionDescriptions);
        // File-based media takes its display name from the source file name.
        if (media is Media.FileMediaBase fileMedia)
            MediaAction.Name = fileMedia.SourceFile.Name;

        State = LinkState.MediaLinked;
        MediaAction.ToForeground();
        OnDataModified();
    }

    #region ---- Serialization ----
    //============================================================================
    // Serializing
    //============================================================================
    internal Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Placeholder ProtoSerializePlaylistItemPlaceholder()
    {
        // An Unlinked placeholder writes its unresolved reference if it has one, otherwise no
        // linked data. A state outside the three cases throws.
        var item = State switch
        {
            LinkState.Unlinked => UnresolvedDocumentAction?.ToCue().ProtoSerializePlaylistItem(),
            LinkState.DocumentLinked => DocumentAction?.ToCue().ProtoSerializePlaylistItem(),
            LinkState.MediaLinked => MediaAction?.ToCue(true).ProtoSerializePlaylistItem(),
            _ => throw new NotSupportedException()
        };

        // Example: with _linkedItemId empty, the first write adopts the UUID the new item carries;
        // later writes replace each new item's UUID with that stored value.
        if (item is not null)
        {
            // Preserve linked item identity.
            _linkedItemId = _linkedItemId == Guid.Empty ? item.Uuid.ToGuid() : _linkedItemId;
            item.Uuid = _linkedItemId.ToUUID();
        }

        return new Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Placeholder
        {
            LinkedData = item
        };
    }

    //============================================================================
    // Extracting
    //============================================================================
    public void ProtoDeserializePlaylistItemPlaceholder(Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Placeholder placeholderPlaylistItem, Pro.DO.Application.ApplicationData applicationData)
    {
        // No linked data in the file means a full unlink, clearing the id.
        if (placeholderPlaylistItem.LinkedData is null)
        {
            Unlink();
            return;
        }

        switch (placeholderPlaylistItem.LinkedData.ItemTypeCase)
        {
            case Pro.SerializationInterop.RVProtoData.PlaylistItem.ItemTypeOneofCase.Presentation:
                // The document is rebuilt from its path and then matched against the resource
                // service's libraries, in the same way as the reverse binder.
                var path = new Pro.DO.Storage.RelativePath(placeholderPlaylistItem.LinkedData.Presentation.DocumentPath);
                var action = new DocumentAction(path, overrideProperties: true);
                action.OnProtoDeserializePlaylistItem(placeholderPlaylistItem.LinkedData);
                var resolved = _resourceService.LibraryCollection.FindDocument(path)?.DocumentAction;
                if (resolved is not null)
                {
                    action.EnsureResolved(resolved);
                    ApplyResolvedDocumentActionFromProjection(action);
                }
                else
                {
                    ApplyUnresolvedDocumentActionFromProjection(action);
                }
                // The id is taken from the file, so the next serialization writes the same UUID.
                _linkedItemId = placeholderPlaylistItem.LinkedData.Uuid.ToGuid();
                break;
            case Pro.SerializationInterop.RVProtoData.PlaylistItem.ItemTypeOneofCase.Cue:
                var actionEntity = placeholderPlaylistItem.LinkedData.Cue.Actions.FirstOrDefault();
                // A cue without actions leaves the current state as it is.
                if (actionEntity is null)
                    break;
                if (actionEntity.Type == Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Media)
                {
                    Media.MediaBase media;
                    switch (actionEntity.Media.MediaTypeCase)
                    {
                        case Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.AudioMedia:
                            media = _mediaFactory.CreateAudioMedia();
                            break;
                        case Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.VisualMedia:
                            media = _mediaFactory.CreateVisualMedia();
                            break;
                        case Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.VideoMedia:
                            media = _mediaFactory.CreateVideoMedia();
                            break;
                        // Media types outside audio, visual and video throw instead of unlinking.
                        default:
                            throw new NotSupportedException();
                    }

                    // LinkMedia builds the MediaAction around the new empty media, and the proto
                    // data is then read into that action.
                    LinkMedia(media);

                    if (State == LinkState.MediaLinked)
                    {
                        MediaAction?.Deserialize(actionEntity, applicationData);
                        _linkedItemId = placeholderPlaylistItem.LinkedData.Uuid.ToGuid();
                    }
                }
                else
                {
                    Unlink();
                }
                break;
            // Any other item type unlinks the placeholder.
            default:
                Unlink();
                break;
        }
    }
    #endregion

    #region ---- Property changed handling ----
    private void OnDocumentActionChanged(DocumentAction? oldValue, DocumentAction? newValue)
    {
        if (oldValue is not null)
            oldValue.PropertyChanged -= OnDocumentPropertyChanged;
        if (newValue is not null)
            newValue.PropertyChanged += OnDocumentPropertyChanged;
        // Assigning a document action outside projection counts as a user change.
        if (!_isApplyingProjectedState)
            OnDataModified();
    }

    private void OnUnresolvedDocumentActionChanged(DocumentAction? oldValue, DocumentAction? newValue)
    {
        if (oldValue is not null)
            oldValue.PropertyChanged -= OnDocumentPropertyChanged;
        if (newValue is not null)
            newValue.PropertyChanged += OnDocumentPropertyChanged;
        if (!_isApplyingProjectedState)
            OnDataModified();
    }

    /// <summary>
    /// Reports a modification only for property names that PlaylistHelper treats as relevant to
    /// playlists, and never during projection.
    /// </summary>
    private void OnDocumentPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (!_isApplyingProjectedState && Playlists.PlaylistHelper.IsPlaylistRelevantProperty(e.PropertyName))
            OnDataModified();
    }

    /// <summary>
    /// Unlike the document handlers, this one calls no OnDataModified; media property changes are
    /// forwarded to RaiseLinkedValues.
    /// </summary>
    private void OnMediaActionChanged(MediaAction? oldValue, MediaAction? newValue)
    {
        if (oldValue is not null)
            oldValue.PropertyChanged -= RaiseLinkedValues;
        if (newValue is not null)
            newValue.PropertyChanged += RaiseLinkedValues;
    }
    #endregion
}
