/*
 * Implements a placeholder playlist action that stands in for a linked ProPresenter document or
 * media file, and keeps that link in one of three states. Links change through the public Link,
 * Unlink and Resolve methods, through protobuf deserialization, or through the entity binder built
 * by CreateBinder. Link changes first pass through ApplyDocumentStateFromProjection, which sets
 * the state, the media action and both document slots together. A document whose saved path no
 * library holds is kept as UnresolvedDocumentAction with state Unlinked until a resolve call finds
 * it. Serialization writes whichever action matches the state and keeps the linked item's UUID
 * stable across saves through _linkedItemId.
 */
using System.Reactive.Linq;
using System.Reactive;
using Pro.Common.ObjectBinding;
using System.ComponentModel;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Common.Utility;
using Pro.Common.Dispatcher;
using Pro.DO.Triggering;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using IAction = Pro.DO.Triggering.IAction;
using IPlaceholder = Pro.Entity.IPlaylistItem.Types.IPlaceholder;
using IPresentation = Pro.Entity.IPlaylistItem.Types.IPresentation;
using IItemType = Pro.Entity.IPlaylistItem.Types.IItemType;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Fake action that represents a linked pro presenter action 
    /// must be resolved after loading
    /// </summary>
    public class PlaceholderAction : ActionBase
    {
        #region Fields -----------------------------------------------------------------
        /// <summary>
        /// The four injected services are passed unchanged into every clone; _app and
        /// _transitionDescriptions are also needed to construct the MediaAction in LinkMedia.
        /// </summary>
        private readonly ProPresenter.DO.Settings.IApp _app;
        /// <summary>
        /// Its LibraryCollection is searched by document path whenever a document link is loaded or
        /// bound, so a found document is resolved at once instead of being left unresolved.
        /// </summary>
        private readonly IProPresenterResourceService _resourceService;
        /// <summary>
        /// Creates an empty audio, visual or video media object during deserialization, before the
        /// saved media data is applied to it.
        /// </summary>
        private readonly ProPresenter.DO.Media.IMediaFactory _mediaFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        /// <summary>
        /// Only DocumentLinked and MediaLinked count as linked; a document still waiting for
        /// resolution keeps this at Unlinked.
        /// </summary>
        private LinkState _state;
        /// <summary>
        /// Holds the resolved document; the projection helpers leave it null whenever they set
        /// State to anything but DocumentLinked.
        /// </summary>
        private DocumentAction? _documentAction;
        private MediaAction? _mediaAction;
        /// <summary>
        /// Document read from a saved path that no library held at the time; while it is non-null,
        /// NeedsResolve is true, and the Unlinked state serializes this document.
        /// </summary>
        private DocumentAction? _unresolvedDocumentAction;
        /// <summary>
        /// Stable UUID of the serialized linked item; Guid.Empty means the next save adopts
        /// whatever UUID the newly built linked item carries.
        /// </summary>
        private Guid _linkedItemId;
        /// <summary>
        /// True only inside ApplyDocumentStateFromProjection, where it stops the document change
        /// handlers from calling OnDataModified for state that is restored from a load or an
        /// entity.
        /// </summary>
        private bool _isApplyingProjectedState;
        #endregion

        #region static code ------------------------------------------------------------

        /// <summary>
        /// Builds a two-way binder between this action (left) and a placeholder entity (right). The
        /// left handler rebuilds the entity's LinkedData whenever State or one of the three action
        /// properties changes. The right handler rebuilds this action's link whenever LinkedData
        /// changes. Both handlers run on the UI scheduler.
        /// </summary>
        public ObjectBinder<PlaceholderAction, IPlaceholder> CreateBinder(
            IUiScheduler scheduler, IEntityFactory entityFactory
            , IActionBinderFactory actionBinderFactory
            , IPlaceholder right)
        {
            // Shared by both handlers: the left handler records each item it builds here, and the
            // right handler returns early when NeedsRebuild reports no work for the current
            // LinkedData, otherwise it records that value before rebuilding.
            var linkedDataBinding = new LinkedDataBinding();

            return new ObjectBinder<PlaceholderAction, IPlaceholder>(this, right)
                .Bind(
                    p => Observable.Merge(
                        p.WhenPropertyChanges(nameof(State)),
                        p.WhenPropertyChanges(nameof(DocumentAction)),
                        p.WhenPropertyChanges(nameof(MediaAction)),
                        p.WhenPropertyChanges(nameof(UnresolvedDocumentAction))
                    ).ToUnit()
                    , r => r.LinkedData.WhenAnyValueChanges//we can not use value changed since value it's not changing
                    , (l, r) =>
                    {
                        IPlaylistItem? linkedData = null;

                        // An unresolved document is still projected as a presentation, so an
                        // Unlinked placeholder with UnresolvedDocumentAction set yields the same
                        // kind of presentation item as a DocumentLinked one.
                        var actionData = State == LinkState.DocumentLinked ? DocumentAction : UnresolvedDocumentAction;
                        if (actionData != null)
                        {
                            // The item's type wraps a presentation entity, which a playlist binder
                            // fills from the chosen document action.
                            linkedData = entityFactory.Create<IPlaylistItem>();

                            var presentationItemType = entityFactory.Create<IItemType.IPresentation>();

                            var presentation = entityFactory.Create<IPresentation>();
                            presentationItemType.Set(presentation);

                            var documentBinder = actionData.CreatePlaylistBinder(scheduler, entityFactory, presentation);
                            // Copies the action's current values into the fresh presentation
                            // entity before the item is handed to the entity.
                            documentBinder.InitializeRightFromLeft();

                            linkedData.ItemType.Set(presentationItemType);

                            ((IEntity)linkedData).RegisterLinkedDisposable(documentBinder);
                        }
                        else if (State == LinkState.MediaLinked && MediaAction != null)
                        {
                            // A media link is projected as a cue item holding a single action
                            // entity, which is bound from MediaAction.
                            linkedData = entityFactory.Create<IPlaylistItem>();

                            var cueType = entityFactory.Create<IItemType.ICue>();

                            var cue = entityFactory.Create<ICue>();
                            cueType.Set(cue);

                            var actionEntity = entityFactory.Create<Pro.Entity.IAction>();
                            cue.Actions.Add(actionEntity);

                            var actionBinder = actionBinderFactory.CreateBinder(MediaAction, actionEntity);
                            actionBinder.InitializeRightFromLeft();

                            linkedData.ItemType.Set(cueType);

                            ((IEntity)linkedData).RegisterLinkedDisposable(actionBinder);
                        }

                        // When no branch matches, for example MediaLinked with a null MediaAction,
                        // linkedData stays null and the entity's LinkedData is cleared.
                        r.LinkedData.Set(linkedData);

                        linkedDataBinding.BuiltOver(linkedData);
                    }
                    , (r, l) =>
                    {
                        if (!linkedDataBinding.NeedsRebuild(r.LinkedData.Value)) return;
                        linkedDataBinding.BuiltOver(r.LinkedData.Value);

                        // --- Presentation link case -----------------------------------------------------------------------
                        if (r.LinkedData.Value?.ItemType.Value is IItemType.IPresentation lp1 && lp1.Value != null)
                        {
                            // Builds a fresh tracked DocumentAction from the presentation entity
                            // and binds it right-to-left, so its values come from the entity.
                            var document = new DocumentAction(lp1.Value, true);
                            var documentBinder = document.CreatePlaylistBinder(scheduler, entityFactory, lp1.Value);
                            documentBinder.InitializeLeftFromRight();
                            ((IEntity)lp1).RegisterLinkedDisposable(documentBinder);

                            // Try immediate resolution, but if unresolved, keep it as unresolved.
                            var resolvedSource = l._resourceService.LibraryCollection.FindDocument(document.Descriptor.Path)?.DocumentAction;
                            // When the library holds the path, the document is resolved and linked
                            // at once. Otherwise it becomes the unresolved document and State
                            // stays Unlinked until a resolve call succeeds.
                            if (resolvedSource != null)
                            {
                                document.EnsureResolved(resolvedSource);
                                l.ApplyResolvedDocumentActionFromProjection(document);
                            }
                            else
                            {
                                l.ApplyUnresolvedDocumentActionFromProjection(document);
                            }
                            return;
                        }

                        // Only the first action of a cue is considered, and only a MediaAction
                        // produces a media link; any other action type falls through to the unlink
                        // at the end.
                        if (r.LinkedData.Value?.ItemType.Value is IItemType.ICue c
                            && c.Value is { } cv
                            && cv.Actions.Items.FirstOrDefault() is { } ca)
                        {
                            if (actionBinderFactory.TryCreateAction(ca, out var action)
                                && action is MediaAction lmedia)
                            {
                                // Clears state and both document slots but keeps _linkedItemId, so
                                // the next save still writes the same UUID.
                                l.ApplyUnlinkedStateFromProjection(clearLinkedItemId: false);
                                l.MediaAction = lmedia;
                                var actionBinder = actionBinderFactory.CreateBinder(l.MediaAction, ca);
                                actionBinder.InitializeLeftFromRight();
                                ((IEntity)c).RegisterLinkedDisposable(actionBinder);
                                l.State = LinkState.MediaLinked;
                                return;
                            }
                        }

                        // If we got something weird, fall back to unlinked so projection-persisted invariants remain intact.
                        l.ApplyUnlinkedStateFromProjection();
                    }
                    , null
                    , scheduler.Scheduler);
        }
        #endregion

        #region Base code Overrides ----------------------------------------------------
        public override ActionType ActionType => ActionType.Placeholder;
        #endregion

        #region Public API -------------------------------------------------------------
        /// <summary>
        /// How is this placeholder action currently linked
        /// </summary>
        public LinkState State { get => _state; private set => SetValue(ref _state, value); }
        /// <summary>
        /// If this instance is linked to a pro presenter document, this value will be set 
        /// </summary>
        public DocumentAction? DocumentAction
        {
            get => _documentAction;
            // The setter moves the PropertyChanged subscription from the old document to the new
            // one and raises OnDataModified unless a projection is being applied.
            private set => SetValue(ref _documentAction, value, OnDocumentActionChanged);
        }
        /// <summary>
        /// If this instance is linked to a media file, this value will be set
        /// </summary>
        public MediaAction? MediaAction
        {
            get => _mediaAction;
            // Forwards the media action's property changes through RaiseLinkedValues. The
            // subscription moves with each assignment, so a replaced action stops reporting.
            // Unlike the document setters, this one does not call OnDataModified.
            private set => SetValue(ref _mediaAction, value, (o, n) =>
            {
                if (o != null) o.PropertyChanged -= RaiseLinkedValues;
                if (n != null) n.PropertyChanged += RaiseLinkedValues;
            });
        }
        /// <summary>
        /// The pro presenter document that was loaded as placeholder
        /// on read, if present a document can be resolved
        /// </summary>
        public DocumentAction? UnresolvedDocumentAction
        {
            get => _unresolvedDocumentAction;
            private set => SetValue(ref _unresolvedDocumentAction, value, OnUnresolvedDocumentActionChanged);
        }
        public PlaceholderAction(
            ProPresenter.DO.Settings.IApp app
            , IProPresenterResourceService resourceService
            , ProPresenter.DO.Media.IMediaFactory mediaFactory
            , ITransitionDescriptionCollection transitionDescriptions)
        {
            _app = app;
            _resourceService = resourceService;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            LinkProperties(nameof(this.Name), nameof(this.State));
        }

        /// <summary>
        /// True while a loaded document awaits a library match; it stays true after a Resolve call
        /// that finds nothing.
        /// </summary>
        public bool NeedsResolve() => UnresolvedDocumentAction != null;

        public void Resolve(ProPresenter.DO.Librarian.ILibraryCollection libraries)
        {
            var document = UnresolvedDocumentAction;
            if (document == null) return;

            // The lookup uses the saved document path; if no library holds that path, nothing
            // changes and the placeholder stays unresolved.
            IDocumentAction? source = libraries.FindDocument(document.Descriptor.Path)?.DocumentAction;

            if (source != null) ResolveUnresolvedDocument(source);
        }

        public void ResolveUnresolvedDocument(IDocumentAction source)
        {
            var document = UnresolvedDocumentAction;
            if (document == null) return;

            // Resolves the pending document against the source, then moves it into DocumentAction
            // with state DocumentLinked and clears the unresolved slot. OnDataModified is raised
            // explicitly because the projection helper suppresses it.
            document.EnsureResolved(source);
            ApplyResolvedDocumentActionFromProjection(document);

            OnDataModified();
        }

        public void RetargetResolvedDocument(ProPresenter.DO.Librarian.ILibraryCollection libraries)
        {
            // Acts only on an already linked document. It re-resolves the same DocumentAction
            // against the source found in the given libraries and leaves State and the link id
            // unchanged, without marking anything modified.
            if (State != LinkState.DocumentLinked || DocumentAction is not { } document) return;

            var source = libraries.FindDocument(document.Descriptor.Path)?.DocumentAction;
            if (source == null) return;

            document.EnsureResolved(source);
        }

        /// <summary>
        /// Copies each action through its own Clone and copies the link id, so the clone serializes
        /// the same linked UUID.
        /// </summary>
        public override IAction Clone()
            => CopyProperties(new PlaceholderAction(_app, _resourceService, _mediaFactory, _transitionDescriptions)
                {
                    State = this.State
                    , DocumentAction = (DocumentAction?)DocumentAction?.Clone()
                    , MediaAction = (MediaAction?)MediaAction?.Clone()
                    , UnresolvedDocumentAction = (DocumentAction?)UnresolvedDocumentAction?.Clone()
                    , _linkedItemId = this._linkedItemId
                });

        /// <summary>
        /// The public unlink also drops the link id, so a later link is saved under a new UUID.
        /// </summary>
        public void Unlink()
            => Unlink(clearLinkedItemId: true);

        private void Unlink(bool clearLinkedItemId)
        {
            // The analytics event fires only when leaving a linked state; unlinking an unresolved
            // placeholder, whose State is already Unlinked, publishes nothing.
            if (State != LinkState.Unlinked) Analytics.PlaceholderUnlinkEvent.Publish();
            ApplyUnlinkedStateFromProjection(clearLinkedItemId);
            OnDataModified();
        }

        private void ApplyUnlinkedStateFromProjection()
            => ApplyUnlinkedStateFromProjection(clearLinkedItemId: true);

        private void ApplyUnlinkedStateFromProjection(bool clearLinkedItemId)
        {
            if (clearLinkedItemId) _linkedItemId = Guid.Empty;
            ApplyDocumentStateFromProjection(resolvedDocumentAction: null, unresolvedDocumentAction: null);
        }

        private void ApplyResolvedDocumentActionFromProjection(DocumentAction documentAction)
            => ApplyDocumentStateFromProjection(resolvedDocumentAction: documentAction, unresolvedDocumentAction: null);

        private void ApplyUnresolvedDocumentActionFromProjection(DocumentAction documentAction)
            => ApplyDocumentStateFromProjection(resolvedDocumentAction: null, unresolvedDocumentAction: documentAction);

        /// <summary>
        /// Sets the link values as one step. State is DocumentLinked only when a resolved document
        /// is given, MediaAction is cleared on every call, and the flag suppresses OnDataModified
        /// from the document handlers. Callers that change user data raise OnDataModified
        /// themselves afterward.
        /// </summary>
        private void ApplyDocumentStateFromProjection(DocumentAction? resolvedDocumentAction, DocumentAction? unresolvedDocumentAction)
        {
            _isApplyingProjectedState = true;
            try
            {
                State = resolvedDocumentAction == null ? LinkState.Unlinked : LinkState.DocumentLinked;
                MediaAction = null;
                DocumentAction = resolvedDocumentAction;
                UnresolvedDocumentAction = unresolvedDocumentAction;
            }
            finally
            {
                // Reset in finally so that a throwing setter or handler cannot leave change
                // notifications suppressed.
                _isApplyingProjectedState = false;
            }
        }

        /// <summary>
        /// Helper to easily update or link this placeholder
        /// </summary>
        /// <param name="document"></param>
        public void LinkDocument(ProPresenter.DO.Presentation.IPresentation? document)
        {
            // A null document behaves like the public Unlink and clears the link id; a real
            // document keeps the id and replaces whatever was linked before.
            if (document == null)
            {
                Unlink();
                return;
            }

            Unlink(clearLinkedItemId: false);
            DocumentAction = new DocumentAction(document, track: true);
            State = LinkState.DocumentLinked;
            OnDataModified();
        }

        /// <summary>
        /// Link this placeholder to a resolved document source.
        ///
        /// A native <see cref="DocumentAction"/> is created from the resolved source's descriptor
        /// and then resolved to that same source instance.
        /// </summary>
        public void LinkDocument(IDocumentAction source)
        {
            // Preserve existing link id if any so we don't "rename" the placeholder link unexpectedly.
            Unlink(clearLinkedItemId: false);

            var native = new DocumentAction(source.Descriptor.ID, source.Descriptor.Path, track: true);
            native.EnsureResolved(source);
            DocumentAction = native;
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
            // A media link replaces any previous document or media link but keeps the link id.
            Unlink(clearLinkedItemId: false);
            MediaAction = new MediaAction(media, _app, _transitionDescriptions);
            if (media is Media.FileMediaBase sourceMedia)
            {
                // A placeholder file still needs an action name when the child cue is persisted.
                // File-backed media actions intentionally suppress implicit name persistence, so
                // seed the media action with cheap filename metadata at link time instead of
                // forcing a full attached-file load just to serialize the missing <name> field.
                MediaAction.Name = sourceMedia.SourceFile.Name;
            }
            State = LinkState.MediaLinked;
            MediaAction.ToForeground();//this will ensure associated file is loaded

            OnDataModified();
        }
        #endregion

        #region .NET cue serialization interop ------------------------------------------
        internal RVProtoData.PlaylistItem.Types.Placeholder ProtoSerializePlaylistItemPlaceholder()
        {
            var placeholderItem = new RVProtoData.PlaylistItem.Types.Placeholder();
            // Each state writes its own action. Unlinked writes the pending unresolved document,
            // so an unresolved link survives a save, and a state outside the three throws
            // NotSupportedException.
            var linkedData = State switch
            {
                LinkState.Unlinked => UnresolvedDocumentAction?.ToCue().ProtoSerializePlaylistItem(),
                LinkState.DocumentLinked => DocumentAction?.ToCue().ProtoSerializePlaylistItem(),
                LinkState.MediaLinked => MediaAction?.ToCue(true).ProtoSerializePlaylistItem(),
                _ => throw new NotSupportedException(),
            };
            // A null action yields a placeholder with no LinkedData, which loading turns back into
            // a full Unlink.
            placeholderItem.LinkedData = linkedData;

            if (linkedData != null)
            {
                // On the first save _linkedItemId is empty, so it adopts the UUID of the freshly
                // built item, say U1. Every later save overwrites the item's UUID with U1, so the
                // linked item keeps one identity. After Unlink() resets the id to Guid.Empty, the
                // next save adopts a new UUID.
                linkedData.Uuid = (_linkedItemId = (_linkedItemId == Guid.Empty) ? linkedData.Uuid.ToGuid() : _linkedItemId).ToUUID();
            }

            return placeholderItem;
        }

        public void ProtoDeserializePlaylistItemPlaceholder(RVProtoData.PlaylistItem.Types.Placeholder placeholderPlaylistItem
            , Pro.DO.Application.ApplicationData applicationData)
        {
            // Missing linked data resets the placeholder fully, including the link id, and marks
            // it modified.
            if (placeholderPlaylistItem.LinkedData == null)
            {
                Unlink();
                return;
            }
            switch (placeholderPlaylistItem.LinkedData.ItemTypeCase)
            {
                case RVProtoData.PlaylistItem.ItemTypeOneofCase.Presentation:
                    // We intentionally preload the child document to enable MediaReels to surface properties immediately.
                    // Cross-document projection-first helpers need the linked child membership to be present at load time
                    // so we can keep placeholder serialization write membership/projection-first even if we choose
                    // to resolve from an in-flight `PreloadedDocumentAction`.
                    var unresolvedDocument = new Pro.DO.Storage.RelativePath(placeholderPlaylistItem.LinkedData.Presentation.DocumentPath);
                    // The document is created from the relative path and filled from the saved
                    // item. It is then resolved if a library holds that path, or kept as the
                    // unresolved document otherwise.
                    DocumentAction document = new DocumentAction(unresolvedDocument, track: true);
                    document.OnProtoDeserializePlaylistItem(placeholderPlaylistItem.LinkedData);


                    var sourceDoc = _resourceService.LibraryCollection.FindDocument(unresolvedDocument)?.DocumentAction;

                    if (sourceDoc != null)
                    {
                        document.EnsureResolved(sourceDoc);
                        ApplyResolvedDocumentActionFromProjection(document);
                    }
                    else
                    {
                        ApplyUnresolvedDocumentActionFromProjection(document);
                    }

                    // Adopting the saved UUID makes later saves write the same id, following the
                    // rule in ProtoSerializePlaylistItemPlaceholder.
                    _linkedItemId = placeholderPlaylistItem.LinkedData.Uuid.ToGuid();
                    break;
                case RVProtoData.PlaylistItem.ItemTypeOneofCase.Cue:
                    // A cue with no actions leaves the current link untouched.
                    var actionData = placeholderPlaylistItem.LinkedData.Cue.Actions.FirstOrDefault();
                    if (actionData == null) break;
                    if (actionData.Type == RVProtoData.Action.Types.ActionType.Media)
                    {
                        // Only audio, visual and video media are handled; any other media type
                        // throws NotImplementedException before the current link changes.
                        var media = actionData.Media.MediaTypeCase switch
                        {
                            RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.MediaAudio => _mediaFactory.CreateAudioMedia(),
                            RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.MediaVisual => _mediaFactory.CreateVisualMedia(),
                            RVProtoData.Action.Types.MediaType.MediaTypeOneofCase.MediaVideo => _mediaFactory.CreateVideoMedia(),
                            _ => throw new NotImplementedException(),
                        };
                        // LinkMedia resets the link while keeping the old id and marks the action
                        // modified. The saved settings are then applied to the new MediaAction,
                        // and the id is replaced by the saved one.
                        LinkMedia(media);
                        if (State == LinkState.MediaLinked)
                        {
                            this.MediaAction?.Deserialize(actionData, applicationData);
                            _linkedItemId = placeholderPlaylistItem.LinkedData.Uuid.ToGuid();
                        }
                    }
                    else
                    {
                        // A cue whose first action is not media unlinks fully.
                        Unlink();
                    }
                    break;
                default:
                    // Unknown/unsupported placeholder child types should be treated as a full projected-state reset.
                    // Otherwise VisiblyChanged can rightfully ignore a semantically meaningful write because the
                    // projection still remembers `unlinked` while the in-memory action remained `media linked`.
                    Unlink();
                    break;
            }
        }
        #endregion

        #region Local helpers ---------------------------------------------------------
        /// <summary>
        /// Moves the PropertyChanged subscription so that only the current document reports edits;
        /// the unresolved-document handler below uses the same callback.
        /// </summary>
        private void OnDocumentActionChanged(DocumentAction? oldValue, DocumentAction? newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= OnDocumentPropertyChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += OnDocumentPropertyChanged;
            }

            if (!_isApplyingProjectedState) OnDataModified();
        }

        private void OnUnresolvedDocumentActionChanged(DocumentAction? oldValue, DocumentAction? newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= OnDocumentPropertyChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += OnDocumentPropertyChanged;
            }

            if (!_isApplyingProjectedState) OnDataModified();
        }

        /// <summary>
        /// Edits to either document mark this action modified only when no projection is being
        /// applied and PlaylistHelper counts the changed property as playlist-relevant.
        /// </summary>
        private void OnDocumentPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (_isApplyingProjectedState) return;

            var propertyName = e.PropertyName;
            if (Playlists.PlaylistHelper.IsPlaylistRelevantProperty(propertyName) is false)
                return;

            OnDataModified();
        }
        #endregion
    }
}
