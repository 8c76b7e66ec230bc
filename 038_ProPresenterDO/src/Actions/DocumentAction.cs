/*
 * Represents a trigger action that points at a presentation document. It either holds the
 * presentation itself or reads it through another document action, found by path in the libraries,
 * and the descriptor and presentation getters follow whichever is present. When OverrideProperties
 * is true, the arrangement link, target key, destination and provider are stored per occurrence;
 * otherwise the setters write through to the presentation. Two binders keep these values in step
 * with entity records in both directions. Presentation, arrangement and cue events are hooked to
 * raise arrangement and loop-time notifications. While an arrangement is pinned, cached announced
 * values suppress notifications that would repeat an unchanged value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Entity;
using Pro.Text.Fills;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Arrangements;
using CueGroup = ProPresenter.DO.Arrangements.CueGroup;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Text;
using IAction = Pro.DO.Triggering.IAction;
using ChordsKey = ProPresenter.DO.Chords.Key;
using IPresentationType = Pro.Entity.IPlaylistItem.Types.IPresentation;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;

namespace ProPresenter.DO.Actions
{
    public partial class DocumentAction : ActionBase, IDocumentAction
    {
        /// <summary>
        /// Set once in the constructor. When true, arrangement, key and destination live on this
        /// action; when false, their setters write to the presentation instead.
        /// </summary>
        bool OverrideProperties { get; }

        public bool CanOverridePresentationProperties => OverrideProperties;

        /// <summary>
        /// Returns the stored override field directly, not the presentation fallback chain that
        /// TargetKey uses.
        /// </summary>
        public ChordsKey UserMusicKey => _targetKey;

        /// <summary>
        /// Null means follow the presentation's own active arrangement. Non-null pins a choice by
        /// id and name, and a null Id inside it stands for the default arrangement.
        /// </summary>
        ArrangementLink? _arrangementLink;
        /// <summary>
        /// The non-master arrangement whose CollectionChanged is currently subscribed, kept so
        /// WatchArrangement can unsubscribe before switching.
        /// </summary>
        IArrangement? _watchedArrangement;
        ChordsKey? _targetKey;
        ProviderReference? _playlistProvider;
        OutputDestination? _destination;
        bool _watchMedia;
        RelativePath _documentPath;
        /// <summary>
        /// Held presentation; the Presentation getter falls back to _resolvedSource when this is
        /// null.
        /// </summary>
        IPresentation? _presentation;
        /// <summary>
        /// The other document action this one reads through once resolved; its PropertyChanged and
        /// DataModified are forwarded here.
        /// </summary>
        IDocumentAction? _resolvedSource;
        /// <summary>
        /// Playlist record whose arrangement, key and destination wait here until
        /// ApplyPendingDocumentItem runs during resolution.
        /// </summary>
        IPresentationType? _documentItem;

        readonly PresentationDescriptor _descriptor;
        /// <summary>
        /// Fallback id for the descriptor when neither a resolved source nor a held presentation
        /// supplies one.
        /// </summary>
        Guid _documentId;
        PresentationType _presentationType;
        /// <summary>
        /// True only while AdoptRemoteDocumentPath clears the presentation and source, so that the
        /// playlist binder's writers skip the resulting notifications.
        /// </summary>
        bool _isAdoptingRemoteDocumentPath;
        /// <summary>
        /// Set when the resolved source reports a path change in the middle of a move; while set,
        /// EnsureResolved(libraries) keeps the current source rather than looking the path up
        /// again.
        /// </summary>
        bool _awaitsMoverDocumentPath;
        /// <summary>
        /// Last arrangement, name and loop time raised while a link is pinned; NotifyIfChanged
        /// compares against these to drop repeated notifications.
        /// </summary>
        IArrangement? _announcedArrangement;
        string? _announcedArrangementName;
        TimeSlice? _announcedLoopTime;

        /// <summary>
        /// Record value equality lets setters compare a new link with _arrangementLink and skip
        /// no-op updates.
        /// </summary>
        sealed record ArrangementLink(Guid? Id, string Name)
        {
            /// <summary>
            /// Normalises incoming links: a null or empty id becomes (null, empty name) and
            /// discards the given name. For example, Adopted(Guid.Empty, "Chorus") yields (null,
            /// "").
            /// </summary>
            public static ArrangementLink Adopted(Guid? id, string name)
            {
                return id is not { } guid || guid == Guid.Empty
                    ? new ArrangementLink(null, string.Empty)
                    : new ArrangementLink(guid, name);
            }
        }

        /// <summary>
        /// Binds ActiveArrangement and Destination to an action entity in both directions. Each
        /// left-to-right side effect writes only when the entity value differs, so the echo of its
        /// own write does not start another round.
        /// </summary>
        public IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, Pro.Entity.IAction right)
        {
            // The seed factory supplies the presentation-document payload that DocumentData reads;
            // if the payload is another case, every side effect below does nothing.
            right.Seed(() => entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument>());
            var binder = new ObjectBinder<DocumentAction, Pro.Entity.IAction>(this, right);
            binder
            .Bind
            (
                leftToRightSelector: static l => l.WhenPropertyChanges(nameof(ActiveArrangement)),
                rightToLeftSelector: static r => r.ActionTypeData.WhenCaseChanges(static d => (d as Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value.SelectedArrangement.WhenValueChanges!),
                sideEffectLeftToRight: static (l, r) =>
                {
                    if (DocumentData(r) is { } document && document.SelectedArrangement.Value != l.ActiveArrangementId)
                    {
                        document.SelectedArrangement.Set(l.ActiveArrangementId);
                    }
                },
                sideEffectRightToLeft: static (r, l) =>
                {
                    if (DocumentData(r) is { } document)
                    {
                        // The action entity carries only an id, so the link gets an empty name; an
                        // id that matches no arrangement then shows an empty
                        // ActiveArrangementName.
                        l.AdoptArrangementLink(document.SelectedArrangement.Value, string.Empty);
                    }
                })
            .Bind
            (
                leftToRightSelector: static l => l.WhenPropertyChanges(nameof(Destination)),
                rightToLeftSelector: static r => r.ActionTypeData.WhenCaseChanges(static d => (d as Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value.ContentDestination.WhenValueChanges!),
                sideEffectLeftToRight: static (l, r) =>
                {
                    var destination = OutputDestinationExtensions.ToContentDestination(l.Destination);
                    if (DocumentData(r) is { } document && document.ContentDestination.Value != destination)
                    {
                        document.ContentDestination.Set(destination);
                    }
                },
                sideEffectRightToLeft: static (r, l) =>
                {
                    if (DocumentData(r) is { } document)
                    {
                        l.Destination = document.ContentDestination.Value.ToOutputDestination();
                    }
                });

            // Hands the configured binder to the base class to finish binding.
            return base.Bind(scheduler, entityFactory, right, binder, null);
        }

        /// <summary>
        /// Binds a playlist item record to this action in five pairs: arrangement id and name,
        /// destination, document path, user key and provider. The writers for arrangement,
        /// destination and key are filtered while a remote path is being adopted, because clearing
        /// the presentation would otherwise write empty values back to the record.
        /// </summary>
        public ObjectBinder<DocumentAction, IPresentationType> CreatePlaylistBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IPresentationType presentation)
        {
            var binder = new ObjectBinder<DocumentAction, IPresentationType>(this, presentation);
            binder
            .Bind
            (
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(ActiveArrangement)).Where(_ => !_isAdoptingRemoteDocumentPath),
                rightToLeftSelector: r => Observable.Merge(r.Arrangement.WhenValueChanges.ToUnit(), r.ArrangementName.WhenValueChanges.ToUnit()),
                sideEffectLeftToRight: (l, r) =>
                {
                    var id = l.ActiveArrangementId;
                    // An id of null is written with an empty name, matching
                    // ArrangementLink.Adopted, so that the equality check below sees the echo as
                    // unchanged.
                    var name = id is null ? string.Empty : l.ActiveArrangementLinkName;

                    if (r.Arrangement.Value == id && r.ArrangementName.Value == name)
                    {
                        return;
                    }

                    r.Arrangement.Set(id);
                    r.ArrangementName.Set(name);
                },
                sideEffectRightToLeft: (r, l) => l.AdoptArrangementLink(r.Arrangement.Value, r.ArrangementName.Value))
            .Bind
            (
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(Destination)).Where(_ => !_isAdoptingRemoteDocumentPath),
                rightToLeftSelector: r => r.ContentDestination.WhenValueChanges,
                sideEffectLeftToRight: static (l, r) =>
                {
                    var destination = OutputDestinationExtensions.ToContentDestination(l.Destination);

                    if (r.ContentDestination.Value != destination)
                    {
                        r.ContentDestination.Set(destination);
                    }
                },
                sideEffectRightToLeft: static (r, l) => l.Destination = r.ContentDestination.Value.ToOutputDestination())
            .Bind
            (
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(DocumentPath)),
                rightToLeftSelector: r => r.DocumentPath.WhenValueChanges,
                sideEffectLeftToRight: static (l, r) =>
                {
                    // Shape peers echo their own write without firing again.
                    if (r.DocumentPath.Value is { } written &&
                        NamesSameDocument(l.DocumentPath, RelativePath.Create(written, out _)))
                    {
                        return;
                    }

                    // Only reached when the record names a different document, or when this
                    // action's locator is empty.
                    r.DocumentPath.Set(RelativePath.Create(l.DocumentPath));
                },
                sideEffectRightToLeft: static (r, l) => l.AdoptRemoteDocumentPath(RelativePath.Create(r.DocumentPath.Value, out _)),
                null,
                scheduler.Scheduler)
            .Bind
            (
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(TargetKey)).Where(_ => !_isAdoptingRemoteDocumentPath),
                rightToLeftSelector: r => r.UserMusicKey.WhenAnyValueChanges,
                sideEffectLeftToRight: (l, r) =>
                {
                    // Reads the field, not TargetKey, so that the presentation's fallback key is
                    // never written to the record as a user key.
                    var userKey = l._targetKey;

                    if (userKey is null)
                    {
                        if (r.UserMusicKey.Value is not null)
                        {
                            r.UserMusicKey.Set(null);
                        }

                        return;
                    }

                    var note = userKey.Note.ToEntityMusicNote();
                    var scale = userKey.Scale.ToEntityMusicScale();

                    // Compares note and scale of the existing record value; when both match, no
                    // new entity is created.
                    if (r.UserMusicKey.Value is { MusicKey.Value: var existingNote, MusicScale.Value: var existingScale } &&
                        existingNote == note && existingScale == scale)
                    {
                        return;
                    }

                    // A fresh key entity is created and assigned rather than mutating the existing
                    // one.
                    var musicKey = entityFactory.Create<IMusicKeyScale>();
                    musicKey.MusicKey.Set(note);
                    musicKey.MusicScale.Set(scale);
                    r.UserMusicKey.Set(musicKey);
                },
                sideEffectRightToLeft: static (r, l) => l.TargetKey = r.UserMusicKey.Value is { } value
                    ? new ChordsKey(value.MusicKey.Value.ToNote(), value.MusicScale.Value.ToScale())
                    : null)
            .Bind
            (
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(PlaylistProvider)),
                rightToLeftSelector: r => r.Provider.WhenAnyValueChanges.ToUnit(),
                sideEffectLeftToRight: (l, r) =>
                {
                    // Rewrites after the echo of our own value would churn the
                    // owning record on every configure.
                    if (ProviderReference.From(r.Provider.Value) == l.PlaylistProvider)
                    {
                        return;
                    }

                    if (l.PlaylistProvider is not { } provider)
                    {
                        r.Provider.Set(null);
                        return;
                    }

                    // An existing provider entity is updated in place by WriteTo; only a newly
                    // created one has to be assigned to the record.
                    var existing = r.Provider.Value;
                    var info = existing ?? entityFactory.Create<IProviderInfo>();

                    provider.WriteTo(info);

                    if (existing is null)
                    {
                        r.Provider.Set(info);
                    }
                },
                sideEffectRightToLeft: static (r, l) => l.PlaylistProvider = ProviderReference.From(r.Provider.Value));

            return binder;
        }

        /// <summary>
        /// Returns null when the action entity's type data is some other case, which turns the
        /// binder side effects into no-ops.
        /// </summary>
        static Pro.Entity.IAction.Types.IDocumentType? DocumentData(Pro.Entity.IAction action) =>
        (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument)?.Value;

        /// <summary>
        /// Compares document locators case-insensitively. An empty left locator never counts as the
        /// same document, so an empty path always gets written.
        /// </summary>
        static bool NamesSameDocument(RelativePath left, RelativePath right)
        {
            var leftLocator = Cues.DocumentCue.LocatorFor(left);
            return leftLocator is { Length: > 0 } && leftLocator.EqualsInComparisonForm(Cues.DocumentCue.LocatorFor(right), StringComparison.OrdinalIgnoreCase);
        }

        public override ActionType ActionType => ActionType.Document;

        /// <summary>
        /// Falls back to the resolved source's presentation. The private setter is only used to
        /// clear during AdoptRemoteDocumentPath, and it marks data modified.
        /// </summary>
        public IPresentation? Presentation
        {
            get => _presentation ?? _resolvedSource?.Presentation;
            private set => ChangePresentation(value, notifyDataModified: true);
        }

        public RelativePath DocumentPath
        {
            get => _documentPath;
            private set => SetValue(nameof(DocumentPath), ref _documentPath, value);
        }

        public IPresentationDescriptor Descriptor => _descriptor;

        public PresentationType PresentationType => Descriptor.Type;

        /// <summary>
        /// Name of the parent folder of the descriptor path; for example, a path of
        /// "Songs/Hymn.pro" gives "Songs", and an empty path gives an empty string.
        /// </summary>
        public string LibraryName => Descriptor.Path is { IsEmpty: false } path
            ? Directory.GetParent((string)path)?.Name ?? string.Empty
            : string.Empty;

        /// <summary>
        /// Three cases, in order. A pinned id that matches no arrangement (for example before
        /// resolution) shows the stored link name. Without override and without a link, the
        /// presentation's own name is shown. Otherwise the name of the selected arrangement, which
        /// may be the default, is shown.
        /// </summary>
        public string ActiveArrangementName => _arrangementLink is { Id: not null } link && LinkedArrangement(link) is null
            ? link.Name
            : !OverrideProperties && _arrangementLink is null
                ? Presentation?.ActiveArrangementName
                : ActiveArrangement?.Name;

        /// <summary>
        /// A pinned link gives its id, with null meaning the default arrangement. Otherwise the
        /// active arrangement's id is given, but a master arrangement yields null.
        /// </summary>
        public Guid? ActiveArrangementId => _arrangementLink is { } link ? link.Id : ReferencedArrangement(ActiveArrangement)?.ID;

        /// <summary>
        /// Name written to playlist records; ReferencedArrangement maps a master arrangement to no
        /// name.
        /// </summary>
        string ActiveArrangementLinkName => _arrangementLink?.Name ?? ReferencedArrangement(ActiveArrangement)?.Name ?? string.Empty;

        public IArrangement? ActiveArrangement
        {
            get => SelectedArrangement;
            // Without override, the link is dropped and the choice goes to the presentation. With
            // override, a master arrangement or null becomes the link (null, ""), the default;
            // setting an equal link changes nothing.
            set
            {
                if (!OverrideProperties)
                {
                    _arrangementLink = null;
                    SetPresentationActiveArrangement(value);
                    NotifyArrangementResolution();
                    return;
                }

                var reference = ReferencedArrangement(value);
                var link = new ArrangementLink(reference?.ID, reference?.Name ?? string.Empty);

                if (link == _arrangementLink)
                {
                    return;
                }

                _arrangementLink = link;
                OnDataModified();
                NotifyArrangementResolution();
            }
        }

        /// <summary>
        /// An id equal to the document's own id or to the default arrangement's id is stored as no
        /// id, meaning the default. The name comes from a matching arrangement when one exists,
        /// otherwise the given name is kept.
        /// </summary>
        public void LinkArrangement(Guid id, string name)
        {
            var link = ArrangementLink.Adopted((id != Descriptor.ID && id != Presentation?.DefaultArrangement.ID) ? id : null, LinkedArrangement(new ArrangementLink(id, name))?.Name ?? name);

            if (link == _arrangementLink)
            {
                return;
            }

            _arrangementLink = link;
            OnDataModified();
            NotifyArrangementResolution();
        }

        /// <summary>
        /// With a pinned link, this gives the linked arrangement, or the default when the id is
        /// null or missing. Without a link, it gives the presentation's active arrangement, else
        /// its default.
        /// </summary>
        IArrangement? SelectedArrangement => _arrangementLink is { } link ? LinkedArrangement(link) ?? Presentation?.DefaultArrangement : Presentation?.ActiveArrangement ?? Presentation?.DefaultArrangement;

        public ChordsKey? TargetKey
        {
            get
            {
                // Without a presentation this is null, even when a user key override is stored.
                if (Presentation is null)
                {
                    return null;
                }

                if ((OverrideProperties ? _targetKey : null) is { } userKey)
                {
                    return userKey;
                }

                // Otherwise the presentation's target key, falling back to its base key.
                return Presentation.TargetKey ?? Presentation.BaseKey;
            }
            set
            {
                // In override mode the value is stored and data is marked modified. Otherwise it
                // is written to the presentation, and the change is raised even when no
                // presentation exists.
                if (OverrideProperties)
                {
                    SetValue(nameof(TargetKey), ref _targetKey, value, OnDataModified);
                }
                else
                {
                    if (Presentation is not null)
                    {
                        Presentation.TargetKey = value;
                    }

                    OnPropertyChanged(nameof(TargetKey));
                }
            }
        }

        public ProviderReference? PlaylistProvider
        {
            get => _playlistProvider;
            set => SetValue(nameof(PlaylistProvider), ref _playlistProvider, value, OnDataModified);
        }

        public OutputDestination Destination
        {
            // Fallback chain: override value, then the presentation's destination, then
            // OutputDestination.Presentation.
            get => (OverrideProperties ? _destination : null) ?? Presentation?.Destination ?? OutputDestination.Presentation;
            set
            {
                if (OverrideProperties)
                {
                    SetValue(nameof(Destination), ref _destination, value, OnDataModified);
                }
                else
                {
                    // Without override and without a presentation, the value is dropped and
                    // nothing is raised.
                    if (Presentation is not null)
                    {
                        Presentation.Destination = value;
                        OnPropertyChanged(nameof(Destination));
                    }
                }
            }
        }

        public TimeSlice? DocumentLoopTime => GetDocumentLoopTime();

        public DocumentAction(Guid documentId, RelativePath documentPath, bool overrideProperties = true)
        : this(documentPath, overrideProperties: overrideProperties) => _documentId = documentId;

        /// <summary>
        /// For a playlist item: its arrangement, key and destination are applied once, when the
        /// document resolves.
        /// </summary>
        public DocumentAction(IPresentationType documentItem, bool overrideProperties = true)
        : this(RelativePath.Create(documentItem.DocumentPath.Value, out _), overrideProperties) => _documentItem = documentItem;

        /// <summary>
        /// Holds <paramref name="presentation"/> itself, so nothing needs resolving.
        /// </summary>
        public DocumentAction(IPresentation presentation, bool overrideProperties = true)
        : this(presentation.SourceFile ?? RelativePath.Empty(), overrideProperties)
        {
            _documentId = presentation.ID;
            ChangePresentation(presentation, false);
        }

        /// <summary>
        /// The LinkAction and LinkProperties calls below map property names raised by the
        /// presentation, forwarded through RaiseLinkedValues as hooked in
        /// HookupPresentationDataNotifications, to notifications or actions on this action.
        /// </summary>
        public DocumentAction(RelativePath documentPath, bool overrideProperties = true)
        {
            _documentPath = documentPath;
            OverrideProperties = overrideProperties;
            _descriptor = new PresentationDescriptor(this);
            Name = documentPath.Name;

            LinkAction(nameof(Name), () => Name = Descriptor.Name);
            LinkAction(nameof(ActiveArrangement), () =>
            {
                // Raised unconditionally when no link is pinned; with a link, only when the
                // selected arrangement differs from the one last announced.
                NotifyIfChanged(nameof(ActiveArrangement), ref _announcedArrangement, SelectedArrangement);
                WatchSelectedArrangement();
            });
            LinkAction(nameof(ActiveArrangementName), () => NotifyIfChanged(nameof(ActiveArrangementName), ref _announcedArrangementName, ActiveArrangementName));

            LinkProperties(nameof(TargetKey), nameof(TargetKey));
            LinkProperties(nameof(Destination), nameof(Destination));
            // A source file change can alter the folder name and the document name.
            LinkProperties("SourceFile", new[] { nameof(LibraryName), nameof(Name) });
            LinkAction(new[] { "SlideShowEnabled", "SlideShowDuration" }, NotifyDocumentLoopTime);
            // The document path follows the held presentation's source file, or becomes empty when
            // there is none.
            LinkAction("SourceFile", () => DocumentPath = _presentation?.SourceFile ?? RelativePath.Empty());
        }

        /// <summary>
        /// Runs change and then compares the three override fields before and after. It commits one
        /// undo step whose callbacks touch only the fields that changed, and commits nothing when
        /// none did. The comparison sits in finally, so partial edits are recorded even if change
        /// throws. It throws when this action edits the presentation instead of an occurrence.
        /// </summary>
        public void EditPlaylistOverrides(UndoStack undoStack, object undoOwner, Action change)
        {
            if (!OverrideProperties)
            {
                throw new InvalidOperationException("This action edits the presentation, not a playlist occurrence.");
            }

            // Snapshot per overridable value: each member declares whether
            // the edit changed it, and only changed members land on the step.
            (ArrangementLink? ArrangementLink, ChordsKey? TargetKey, OutputDestination? Destination) before = (_arrangementLink, _targetKey, _destination);

            bool arrangementChanged = false, keyChanged = false, destinationChanged = false;
            (ArrangementLink? ArrangementLink, ChordsKey? TargetKey, OutputDestination? Destination) after = default;

            try
            {
                change();
            }
            finally
            {
                after = (_arrangementLink, _targetKey, _destination);
                arrangementChanged = before.ArrangementLink != after.ArrangementLink;
                keyChanged = before.TargetKey != after.TargetKey;
                destinationChanged = before.Destination != after.Destination;

                if (arrangementChanged || keyChanged || destinationChanged)
                {
                    // The first callback writes back the before values and the second reapplies
                    // the after values; each also raises notifications and marks data modified.
                    undoStack.Commit(new CallbackStep(() =>
                                                      {
                                                          if (arrangementChanged)
                                                          {
                                                              _arrangementLink = before.ArrangementLink;
                                                              OnDataModified();
                                                              NotifyArrangementResolution();
                                                          }

                                                          if (keyChanged)
                                                          {
                                                              // Goes through the setter, which in override mode
                                                              // stores the key, raises the change and marks data
                                                              // modified.
                                                              TargetKey = before.TargetKey;
                                                          }

                                                          if (destinationChanged)
                                                          {
                                                              SetValue(nameof(Destination), ref _destination, before.Destination, OnDataModified);
                                                          }
                                                      },
                                                      () =>
                                                      {
                                                          if (arrangementChanged)
                                                          {
                                                              _arrangementLink = after.ArrangementLink;
                                                              OnDataModified();
                                                              NotifyArrangementResolution();
                                                          }

                                                          if (keyChanged)
                                                          {
                                                              TargetKey = after.TargetKey;
                                                          }

                                                          if (destinationChanged)
                                                          {
                                                              SetValue(nameof(Destination), ref _destination, after.Destination, OnDataModified);
                                                          }
                                                      },
                                                      undoOwner,
                                                      this));
                }
            }
        }

        /// <summary>
        /// Neither SetPresentation nor ReleasePresentation marks data modified; ReleasePresentation
        /// passes null to unhook the presentation.
        /// </summary>
        public void SetPresentation(IPresentation presentation)
        => ChangePresentation(presentation, notifyDataModified: false);

        public void ReleasePresentation()
        => ChangePresentation(null!, notifyDataModified: false);

        /// <summary>
        /// True only while MoveFromElsewhere runs, so followers reading this in
        /// ResolvedSource_PropertyChanged can hold their path until the move finishes.
        /// </summary>
        internal bool IsMovingFromElsewhere { get; private set; }

        internal void MoveFromElsewhere(Action move)
        {
            IsMovingFromElsewhere = true;
            try { move(); }
            finally { IsMovingFromElsewhere = false; }
        }

        /// <summary>
        /// Changes path and name without marking data modified, but only when nothing is held or
        /// resolved; it returns false otherwise.
        /// </summary>
        internal bool RepointUnlinkedDocument(RelativePath documentPath)
        {
            if (_presentation is not null || _resolvedSource is not null)
            {
                return false;
            }

            DocumentPath = documentPath;
            SetNameWithoutDataModified(documentPath.Name);
            OnPropertyChanged(nameof(LibraryName));
            return true;
        }

        /// <summary>
        /// The presentation's handlers are removed before any new ones are added, so switching
        /// presentations never leaves handlers on the old one.
        /// </summary>
        void ChangePresentation(IPresentation? presentation, bool notifyDataModified) => SetValue(nameof(Presentation), ref _presentation, presentation, (previous, value) =>
        {
            if (previous is not null)
            {
                UnHookupPresentationDataNotifications(previous);
            }

            if (notifyDataModified)
            {
                OnDataModified();
            }

            if (value is not null)
            {
                HookupPresentationDataNotifications();
            }
        });

        /// <summary>
        /// Reads Presentation, which may come from the resolved source when
        /// HookupWatchedPresentation calls this. It subscribes to arrangements, property changes,
        /// data modification, arrangement groups, each group's cues and each cue's slide time, then
        /// starts watching the selected arrangement.
        /// </summary>
        void HookupPresentationDataNotifications()
        {
            Presentation.ThrowWhenNull();

            Presentation.Arrangements.CollectionChanged += Arrangements_CollectionChanged;
            Presentation.PropertyChanged += base.RaiseLinkedValues;
            Presentation.DataModified += Presentation_DataModified;
            Presentation.ArrangementGroups.CollectionChanged += ArrangementGroups_CollectionChanged;
            Presentation.ArrangementGroups.ForEach(cueGroup =>
            {
                cueGroup.Cues.CollectionChanged += Cues_CollectionChanged;
                SetupSlideCues(cueGroup.Cues);

                foreach (var cue in cueGroup.Cues)
                {
                    cue.SlideTimeChanged += NotifyDocumentLoopTime;
                }
            });

            WatchSelectedArrangement();
        }

        void UnHookupPresentationDataNotifications(IPresentation presentation)
        {
            // Dropping the watched arrangement first removes its collection handler before the
            // presentation-level ones.
            WatchArrangement(null);

            presentation.Arrangements.CollectionChanged -= Arrangements_CollectionChanged;
            presentation.ArrangementGroups.CollectionChanged -= ArrangementGroups_CollectionChanged;
            presentation.ArrangementGroups.ForEach(cueGroup =>
            {
                cueGroup.Cues.CollectionChanged -= Cues_CollectionChanged;
                TeardownSlideCues(cueGroup.Cues);

                foreach (var cue in cueGroup.Cues)
                {
                    cue.SlideTimeChanged -= NotifyDocumentLoopTime;
                }
            });

            presentation.PropertyChanged -= base.RaiseLinkedValues;
            presentation.DataModified -= Presentation_DataModified;
        }

        /// <summary>
        /// Without a held presentation, the clone is built from the descriptor's id and path.
        /// Override fields are copied straight into fields, bypassing notifications, and the clone
        /// resolves through the same source.
        /// </summary>
        public override IAction Clone()
        {
            var clone = _presentation is null
                ? new DocumentAction(Descriptor.ID, Descriptor.Path)
                : new DocumentAction(_presentation);

            clone._arrangementLink = _arrangementLink;
            clone._targetKey = _targetKey;
            clone._playlistProvider = _playlistProvider;
            clone._destination = _destination;

            if (_resolvedSource is not null)
            {
                clone.SetResolvedSource(_resolvedSource);
            }

            return CopyProperties(clone);
        }

        public PlaylistItem.Types.Presentation OnProtoSerializePlaylistItem()
        {
            var presentation = new PlaylistItem.Types.Presentation
            {
                DocumentPath = Presentation?.SourceFile?.Serialize() ?? DocumentPath.Serialize(),
                ContentDestination = Destination.ToProtoDestination()
            };

            if (ActiveArrangementId is { } id)
            {
                presentation.Arrangement = id.ToUUID();
            }

            // The pinned link's name takes precedence over the computed name.
            if ((_arrangementLink?.Name ?? ActiveArrangementName) is { } name)
            {
                presentation.ArrangementName = name;
            }

            // The user key is written only when an override key is stored, never the
            // presentation's fallback key.
            if (_targetKey is not null)
            {
                presentation.UserMusicKey = _targetKey.ToProtoMusicKeyScale();
            }

            if (_playlistProvider is not null)
            {
                presentation.Provider = _playlistProvider.ToProto();
            }

            return presentation;
        }

        /// <summary>
        /// Values go through the property setters, so with OverrideProperties false the key and
        /// destination land on the presentation. A missing key leaves the current TargetKey
        /// unchanged.
        /// </summary>
        public void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem)
        {
            if (playlistItem.Presentation is not { } presentation)
            {
                return;
            }

            AdoptArrangementLink(presentation.Arrangement?.ToGuid(), presentation.ArrangementName);

            if (presentation.UserMusicKey?.ToKey() is { } key)
            {
                TargetKey = key;
            }

            Destination = presentation.ContentDestination.ToDestination();
            PlaylistProvider = ProviderReference.From(presentation.Provider);
        }

        /// <summary>
        /// Safe to call repeatedly. A resolved presentation is hooked before the flag is set;
        /// afterwards, SetupSlideCues also starts media watching for added cues, and the existing
        /// slide cues are walked once here.
        /// </summary>
        public void StartWatchingMedia()
        {
            if (_watchMedia)
            {
                return;
            }

            HookupWatchedPresentation();
            _watchMedia = true;
            WatchPresentationMedia(StartWatchingSlideCueMedia);
        }

        /// <summary>
        /// Undoes StartWatchingMedia in reverse order.
        /// </summary>
        public void StopWatchingMedia()
        {
            if (!_watchMedia)
            {
                return;
            }

            _watchMedia = false;
            WatchPresentationMedia(StopWatchingSlideCueMedia);
            UnhookupWatchedPresentation();
        }

        void HookupWatchedPresentation()
        {
            // A held presentation is already hooked by ChangePresentation, so only a presentation
            // reached through the resolved source is hooked here.
            if (_presentation is null && Presentation is not null)
            {
                HookupPresentationDataNotifications();
            }
        }

        void UnhookupWatchedPresentation()
        {
            if (_presentation is null && Presentation is { } presentation)
            {
                UnHookupPresentationDataNotifications(presentation);
            }
        }

        void WatchPresentationMedia(Action<SlideCue> watch)
        {
            // Does nothing without a presentation; otherwise every slide cue in every arrangement
            // group gets the callback.
            if (Presentation is not { } presentation)
            {
                return;
            }

            presentation.ArrangementGroups.ForEach(cueGroup =>
                            cueGroup.Cues.OfType<SlideCue>().ForEach(watch));
        }

        void Cues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removed cues are torn down before added ones are set up, then the loop time is
            // recomputed.
            TeardownSlideCues(e.OldItems?.OfType<SlideCue>() ?? Array.Empty<SlideCue>());
            SetupSlideCues(e.NewItems?.OfType<SlideCue>() ?? Array.Empty<SlideCue>());
            NotifyDocumentLoopTime();
        }

        void TeardownSlideCues(IEnumerable<SlideCue> cues)
        {
            if (cues is null || !cues.Any())
            {
                return;
            }

            // The media handlers are stopped only while media watching is on, matching when
            // SetupSlideCues starts them.
            foreach (var slideCue in cues)
            {
                slideCue.SlideTimeChanged -= NotifyDocumentLoopTime;
                slideCue.Actions.CollectionChanged -= SlideCueActionCollectionChanged;
                if (_watchMedia)
                {
                    StopWatchingSlideCueMedia(slideCue);
                }
            }
        }

        void SetupSlideCues(IEnumerable<SlideCue> cues)
        {
            if (cues is null || !cues.Any())
            {
                return;
            }

            foreach (var slideCue in cues)
            {
                slideCue.SlideTimeChanged += NotifyDocumentLoopTime;
                slideCue.Actions.CollectionChanged += SlideCueActionCollectionChanged;

                if (_watchMedia)
                {
                    StartWatchingSlideCueMedia(slideCue);
                }
            }
        }

        /// <summary>
        /// For custom slides only, every media text fill found in the text runs of closed bezier
        /// paths gets the cue's UpdateValidity as its ValidityChanged handler.
        /// </summary>
        static void StartWatchingSlideCueMedia(SlideCue slideCue)
        {
            if (slideCue.SlideAction?.Slide is not CustomSlide slide)
            {
                return;
            }

            slide.Elements.OfType<ClosedBezierPath>().ForEach(closedBezierPath =>
                closedBezierPath.Text?.IterateAllRuns((range, run) =>
                {
                    if (run.Settings.Fill is MediaTextFill mediaTextFill)
                    {
                        mediaTextFill.ValidityChanged += slideCue.UpdateValidity;
                    }
                }));
        }


        static void StopWatchingSlideCueMedia(SlideCue slideCue)
        {
            if (slideCue.SlideAction?.Slide is not CustomSlide slide)
            {
                return;
            }

            slide.Elements.OfType<ClosedBezierPath>().ForEach(closedBezierPath =>
                closedBezierPath.Text?.IterateAllRuns((range, run) =>
                {
                    if (run.Settings.Fill is MediaTextFill mediaTextFill)
                    {
                        mediaTextFill.ValidityChanged -= slideCue.UpdateValidity;
                    }
                }));
        }

        void SlideCueActionCollectionChanged(object? s, NotifyCollectionChangedEventArgs e)
        => OnSlideCueActionsChanged(s, e);

        /// <summary>
        /// Empty hook that derived classes override to react to a slide cue's actions changing.
        /// </summary>
        protected virtual void OnSlideCueActionsChanged(object? s, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Also handles the watched arrangement's CollectionChanged, subscribed in
        /// WatchArrangement, so arrangement edits recompute the loop time too.
        /// </summary>
        void ArrangementGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Detach from hierarchies being removed to prevent memory leaks
            if (e.OldItems is not null)
            {
                e.OldItems.OfType<CueGroup>().ForEach(c => c.Cues.CollectionChanged -= Cues_CollectionChanged);
            }

            if (e.NewItems is not null)
            {
                e.NewItems.OfType<CueGroup>()
                    .ForEach(c => c.Cues.CollectionChanged += Cues_CollectionChanged);
            }

            NotifyDocumentLoopTime();
        }

        void Arrangements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyArrangementResolution();
        }

        void NotifyDocumentLoopTime()
        {
            // With a pinned link, the loop time is cached so that later NotifyIfChanged calls
            // compare against the value just raised.
            if (_arrangementLink is not null)
            {
                _announcedLoopTime = DocumentLoopTime;
            }

            OnPropertyChanged(nameof(DocumentLoopTime));
        }

        /// <summary>
        /// Without a link, it raises every time and leaves the cache alone, because the condition
        /// short-circuits. With a link, it raises only on a real change and updates the cache.
        /// </summary>
        void NotifyIfChanged<T>(string propertyName, ref T announced, T current)
        {
            if (_arrangementLink is null || Changed(ref announced, current))
            {
                OnPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Updates the cache whatever the result. For example, announced "Verse" and current
        /// "Verse" returns false; current "Chorus" returns true and stores "Chorus".
        /// </summary>
        static bool Changed<T>(ref T announced, T current)
        {
            var changed = !EqualityComparer<T>.Default.Equals(announced, current);
            announced = current;
            return changed;
        }

        /// <summary>
        /// Snapshots what was just raised, so that forwarded source changes which leave the pinned
        /// values unchanged are suppressed.
        /// </summary>
        void RememberAnnouncedArrangement()
        {
            if (_arrangementLink is not null)
            {
                _announcedArrangement = SelectedArrangement;
                _announcedArrangementName = ActiveArrangementName;
            }
        }

        /// <summary>
        /// Sums the durations of enabled cues in the active arrangement's order and stops after the
        /// first cue that loops to the beginning. For example, enabled cues of 5, 3 and 4 seconds,
        /// where the 3-second cue loops, give 8 seconds.
        /// </summary>
        TimeSlice? GetDocumentLoopTime()
        {
            if (Presentation is not {} presentation)
            {
                return null;
            }

            IEnumerable<SlideCue> slideCues = ActiveArrangement?.SelectMany(g => g.Cues) ?? Enumerable.Empty<SlideCue>();
            double totalSlideTime = 0;

            // The emptiness check counts disabled cues, so an arrangement whose cues are all
            // disabled gives zero seconds rather than null.
            if (!slideCues.Any())
            {
                return null;
            }

            foreach (var slideCue in slideCues.Where(c => c.IsEnabled))
            {
                // An enabled cue that has no GotoNext while the slideshow is disabled makes the
                // loop time unknown, so null is returned.
                if (slideCue.GotoNext is null && !presentation.SlideShowEnabled)
                {
                    return null;
                }
                        
                totalSlideTime += slideCue.GetSlideDuration(presentation.SlideShowDuration);

                if (slideCue.GotoNext?.LoopToBeginning ?? false)
                {
                    break;
                }
            }

            return TimeSlice.FromSeconds(totalSlideTime);
        }

        void SetPresentationActiveArrangement(IArrangement? arrangement)
        {
            if (Presentation is not null)
            {
                Presentation.ActiveArrangement = arrangement;
            }
        }

        /// <summary>
        /// The watch is refreshed before notifying, so loop time is computed against the current
        /// arrangement, and the cache is snapshotted after the raises.
        /// </summary>
        void NotifyArrangementResolution()
        {
            WatchSelectedArrangement();

            OnPropertyChanged(nameof(ActiveArrangement));
            OnPropertyChanged(nameof(ActiveArrangementName));
            NotifyDocumentLoopTime();
            RememberAnnouncedArrangement();
        }

        void WatchSelectedArrangement()
        {
            var selected = SelectedArrangement;
            // A master arrangement, or no selection, clears the watch.
            WatchArrangement(selected is { IsMaster: false } ? selected : null);
        }

        void WatchArrangement(IArrangement? arrangement)
        {
            // Reference equality short-circuits, so repeated calls neither resubscribe nor
            // recompute.
            if (ReferenceEquals(arrangement, _watchedArrangement))
            {
                return;
            }

            if (_watchedArrangement is not null)
            {
                _watchedArrangement.CollectionChanged -= ArrangementGroups_CollectionChanged;
            }

            _watchedArrangement = arrangement;

            if (_watchedArrangement is not null)
            {
                _watchedArrangement.CollectionChanged += ArrangementGroups_CollectionChanged;
            }

            NotifyDocumentLoopTime();
        }

        /// <summary>
        /// Maps a master arrangement to null, which is how links and ids represent the default.
        /// </summary>
        static IArrangement? ReferencedArrangement(IArrangement? arrangement) => arrangement is { IsMaster: false } ? arrangement : null;

        IArrangement? LinkedArrangement(ArrangementLink link)
        {
            if (link.Id is not { } id)
            {
                return null;
            }

            // Gives null when there is no id, no presentation or no matching arrangement.
            return Presentation?.Arrangements.FirstOrDefault(a => a.ID == id);
        }

        /// <summary>
        /// Unlike the ActiveArrangement setter, this does not mark data modified; it is used for
        /// values arriving from records.
        /// </summary>
        void AdoptArrangementLink(Guid? id, string name)
        {
            _arrangementLink = ArrangementLink.Adopted(id, name);
            NotifyArrangementResolution();
        }

        /// <summary>
        /// Returns early when the held presentation or the resolved source already has this path,
        /// when a mover's path is awaited, or when the path is empty, unknown or found with an
        /// empty path.
        /// </summary>
        public void EnsureResolved(ILibraryCollection libraries)
        {
            if ((_presentation?.SourceFile ?? _resolvedSource?.Descriptor.Path) == _documentPath)
            {
                return;
            }

            if (_awaitsMoverDocumentPath && _resolvedSource is not null)
            {
                return;
            }

            if (_documentPath.IsEmpty || libraries.FindDocument(_documentPath)?.DocumentAction is not { } resolved || resolved.Descriptor.Path.IsEmpty)
            {
                return;
            }

            EnsureResolved(resolved);
        }

        /// <summary>
        /// Acts only when the current source is the one being replaced, then looks the path up
        /// again in the libraries.
        /// </summary>
        public void RetargetFrom(IDocumentAction replaced, ILibraryCollection libraries)
        {
            if (!ReferenceEquals(_resolvedSource, replaced))
            {
                return;
            }

            if (libraries.FindDocument(_documentPath)?.DocumentAction is { } resolved && !resolved.Descriptor.Path.IsEmpty)
            {
                EnsureResolved(resolved);
            }
        }

        public void EnsureResolved(IDocumentAction source)
        {
            // Resolving through itself or through the current source does nothing.
            if (ReferenceEquals(source, this) || ReferenceEquals(source, _resolvedSource))
            {
                return;
            }

            if (IsFollowedBy(source))
            {
                Log.Warning("[{0}] Refused to resolve [{1}] through a document that already resolves through it.", nameof(DocumentAction), Name);
                return;
            }

            // From here on, the descriptor reads through the new source, so the name and path
            // below come from it.
            SetResolvedSource(source);

            base.Name = Descriptor.Name;
            DocumentPath = Descriptor.Path;

            // Load the values present from the initial deserialization.
            ApplyPendingDocumentItem();

            // Rewatching and broadcasting come after the pending values so that listeners see the
            // applied arrangement, key and destination.
            WatchSelectedArrangement();
            NotifyResolvedValues();
            OnDataModified();
        }

        // True when following the resolved sources from `source` leads back
        // to this action.
        bool IsFollowedBy(IDocumentAction source)
        {
            // Walks the chain of resolved sources and stops at any source that is not a
            // DocumentAction. For example, if A resolves through B and B through C, then
            // C.EnsureResolved(A) reaches C and is refused.
            for (IDocumentAction? current = source; current is not null; current = (current as DocumentAction)?._resolvedSource)
            {
                if (ReferenceEquals(current, this))
                {
                    return true;
                }
            }

            return false;
        }

        void SetResolvedSource(IDocumentAction source)
        {
            // The previous source is detached first so that its handlers do not keep forwarding
            // into this action.
            DetachResolvedSource();
            _resolvedSource = source;
            source.PropertyChanged += ResolvedSource_PropertyChanged;
            source.DataModified += OnDataModified;

            // When media watching is on, the newly reachable presentation is hooked so that its
            // cues are watched.
            if (_watchMedia)
            {
                HookupWatchedPresentation();
            }
        }

        void AdoptRemoteDocumentPath(RelativePath documentPath)
        {
            var locator = Cues.DocumentCue.LocatorFor(Descriptor.Path);

            // The peer names the document already linked: only the path is
            // taken over, the link stays.
            if (locator is { Length: > 0 } && locator.EqualsInComparisonForm(Cues.DocumentCue.LocatorFor(documentPath), StringComparison.OrdinalIgnoreCase))
            {
                // Any pending wait for a mover ends, since the peer's path names the linked
                // document.
                _awaitsMoverDocumentPath = false;

                // DocumentPath is assigned only when its locator differs, avoiding a change that
                // would bounce back to the record.
                if (!Cues.DocumentCue.LocatorFor(DocumentPath).EqualsInComparisonForm(locator, StringComparison.OrdinalIgnoreCase))
                {
                    DocumentPath = documentPath;
                }

                return;
            }

            // The flag makes the playlist binder skip writing the cleared arrangement, destination
            // and key back to the record.
            _isAdoptingRemoteDocumentPath = true;
            try
            {
                // Clearing through the setter unhooks a held presentation and marks data modified.
                Presentation = null;
                ClearResolvedSource();
            }
            finally
            {
                _isAdoptingRemoteDocumentPath = false;
            }

            Log.Info("[{0}] Unlinked [{1}]: a peer wrote its document path.", nameof(DocumentAction), Name);
            DocumentPath = documentPath;
        }

        /// <summary>
        /// Unlike DetachResolvedSource, this also broadcasts the now unresolved values;
        /// SetResolvedSource uses only Detach because EnsureResolved broadcasts afterwards.
        /// </summary>
        void ClearResolvedSource()
        {
            if (_resolvedSource is null)
            {
                return;
            }

            DetachResolvedSource();
            NotifyResolvedValues();
        }

        void DetachResolvedSource()
        {
            if (_resolvedSource is null)
            {
                return;
            }

            // Only when media watching is on is the source's presentation unhooked, matching when
            // SetResolvedSource hooks it.
            if (_watchMedia)
            {
                UnhookupWatchedPresentation();
            }

            _resolvedSource.PropertyChanged -= ResolvedSource_PropertyChanged;
            _resolvedSource.DataModified -= OnDataModified;
            _resolvedSource = null;
            _awaitsMoverDocumentPath = false;
        }

        void NotifyResolvedValues()
        {
            OnPropertyChanged(nameof(Presentation));
            OnPropertyChanged(nameof(PresentationType));
            OnPropertyChanged(nameof(LibraryName));
            OnPropertyChanged(nameof(ActiveArrangementName));
            OnPropertyChanged(nameof(ActiveArrangement));
            // Taken right after the arrangement raises so that the cache matches what listeners
            // just saw.
            RememberAnnouncedArrangement();
            OnPropertyChanged(nameof(TargetKey));
            OnPropertyChanged(nameof(Destination));
        }

        void ResolvedSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Name):
                    base.Name = Descriptor.Name;
                    break;
                case nameof(DocumentPath):
                    // While the source is moving, its new path is not copied yet; the flag keeps
                    // EnsureResolved from re-resolving until the source reports its path outside
                    // the move, or a peer writes the same document.
                    if (sender is DocumentAction source && source.IsMovingFromElsewhere)
                    {
                        _awaitsMoverDocumentPath = true;
                        return;
                    }

                    _awaitsMoverDocumentPath = false;
                    DocumentPath = Descriptor.Path;
                    break;
                case nameof(ActiveArrangement):
                    // Without a pinned link, the full resolution runs; with one, only actual
                    // changes to the selected arrangement or loop time are raised.
                    if (_arrangementLink is null)
                    {
                        NotifyArrangementResolution();
                        return;
                    }

                    WatchSelectedArrangement();
                    NotifyIfChanged(nameof(ActiveArrangement), ref _announcedArrangement, SelectedArrangement);
                    NotifyIfChanged(nameof(DocumentLoopTime), ref _announcedLoopTime, DocumentLoopTime);
                    break;
                case nameof(ActiveArrangementName):
                    NotifyIfChanged(nameof(ActiveArrangementName), ref _announcedArrangementName, ActiveArrangementName);
                    break;
                case nameof(DocumentLoopTime):
                    NotifyIfChanged(nameof(DocumentLoopTime), ref _announcedLoopTime, DocumentLoopTime);
                    break;
                case nameof(Presentation):
                case nameof(PresentationType):
                case nameof(TargetKey):
                case nameof(Destination):
                case nameof(LibraryName):
                    // These are raised unchanged, because their getters read through the source.
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Runs once, during resolution, then clears the pending record. Key and destination go
        /// through their setters, so without override they land on the presentation; a record
        /// without a key leaves TargetKey unchanged.
        /// </summary>
        void ApplyPendingDocumentItem()
        {
            if (_documentItem is IPresentationType item)
            {
                _arrangementLink = ArrangementLink.Adopted(item.Arrangement.Value, item.ArrangementName.Value);

                if (item.UserMusicKey.Value is { } userKey)
                {
                    TargetKey = new ChordsKey(userKey.MusicKey.Value.ToNote(), userKey.MusicScale.Value.ToScale());
                }

                Destination = item.ContentDestination.Value.ToOutputDestination();
                _documentItem = null;
            }
        }

        void Presentation_DataModified(IPresentation presentation)
        => OnDataModified();

        /// <summary>
        /// Each property prefers the resolved source's descriptor, then the held presentation, then
        /// this action's own fields.
        /// </summary>
        sealed class PresentationDescriptor : IPresentationDescriptor
        {
            readonly DocumentAction _action;

            public PresentationDescriptor(DocumentAction action)
            {
                _action = action;
            }

            public Guid ID => Resolved is { } resolved
                ? resolved.ID
                : _action._presentation?.ID ?? _action._documentId;

            public string Name => Resolved?.Name ?? _action._presentation?.Name ?? _action.Name;

            public RelativePath Path => Resolved?.Path ?? _action._presentation?.SourceFile ?? _action.DocumentPath;

            public PresentationType Type => Resolved is { } resolved
                ? resolved.Type
                : _action._presentation?.PresentationType ?? _action._presentationType;

            IPresentationDescriptor? Resolved => _action._resolvedSource?.Descriptor;
        }
    }
}
