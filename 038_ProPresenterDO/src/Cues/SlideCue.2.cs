/*
 * Represents a slide cue: one slide action plus optional media, stage and other actions. Action
 * inserts and removals pass through an action gateway, which decides which existing actions a new
 * one displaces. The cue keeps its GotoNext object and the inherited completion properties in step
 * in both directions; a reentrancy flag stops each side from echoing the other. While attached to
 * a presentation, it follows the default arrangement's groups to report group name and colour. It
 * also wires background media into the custom slide's preview and computes the slide's total
 * duration from media, Goto Next and builds.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Hotkey;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;

namespace ProPresenter.DO.Cues;

public class SlideCue : ProPresenterCue, ICloneable<SlideCue>, IActionRepository
{
    #region Fields

    /// <summary>
    /// Kept so Clone and AddMediaElement can build new cues, shapes and media fills with the same
    /// factories.
    /// </summary>
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    /// <summary>
    /// Decides which existing actions an incoming action displaces; defaults to an ActionGateway
    /// over this cue's own Actions.
    /// </summary>
    private readonly IActionGateway _actionGateway;
    private bool _isValid = true;
    private GotoNext? _gotoNext;
    /// <summary>
    /// Set once the first custom slide's Builds collection has been hooked; nothing in this class
    /// resets it, so later slide actions do not get build subscriptions.
    /// </summary>
    private bool _slideActionAdded;
    /// <summary>
    /// Reentrancy guard for UpdateValidity; exposed read-only as IsUpdatingValidity.
    /// </summary>
    private bool _validityUpdateInProgress;
    /// <summary>
    /// True only while UpdateFromGotoNext writes the completion properties, so
    /// OnCompletionPropertyChanged ignores those writes instead of rebuilding GotoNext mid-update.
    /// </summary>
    private bool _isApplyingGotoNext;

    #endregion Fields

    #region Binding

    /// <summary>
    /// Binding to playlist items is not offered for slide cues; either playlist overload throws
    /// NotSupportedException.
    /// </summary>
    public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistItem> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistItem right) => throw new NotSupportedException();

    public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistNode right) => throw new NotSupportedException();

    /// <summary>
    /// Builds a two-way binder to a stage layout entity: ID and Name map directly, and the slide is
    /// mirrored through a nested CustomSlide binder. Names coming from the entity go through
    /// SetValue on the raw field with OnNameSetCallback(..., false), not through the Name setter.
    /// </summary>
    public ObjectBinder<SlideCue, Pro.Entity.IStage.Types.ILayout> Bind(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, Pro.Entity.IStage.Types.ILayout entity)
    {
        var binder = new ObjectBinder<SlideCue, Pro.Entity.IStage.Types.ILayout>(this, entity);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
            (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
            (l, r) => r.Name.Set(l.Name), (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameSetCallback(o, n, false)));

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(SlideAction)), r => r.Slide.WhenValueChanges.ToUnit(),
            (l, r) =>
            {
                // With no slide action, the entity's slide is left untouched.
                if (l.SlideAction is { } action)
                {
                    // Each left-to-right pass creates a fresh slide entity and a new nested
                    // binder; the binder is registered as a linked disposable so its lifetime
                    // follows the entity it fills.
                    var entity = factoryProvider.EntityFactory.Create<Pro.Entity.ISlide>();
                    r.Slide.Set(entity);

                    var slideBinder = CustomSlide.CreateBinder(scheduler, (CustomSlide)action.Slide, entity);
                    slideBinder.InitializeRightFromLeft();
                    entity.RegisterLinkedDisposable(slideBinder);
                }
            }, (r, l) =>
            {
                // This direction expects the cue to already hold a slide action whose slide is a
                // CustomSlide and the entity to hold a slide value; the cast and member accesses
                // are not guarded.
                var slideBinder = CustomSlide.CreateBinder(
                    scheduler, (CustomSlide)l.SlideAction.Slide, r.Slide.Value);

                slideBinder.InitializeLeftFromRight();
                r.Slide.Value.RegisterLinkedDisposable(slideBinder);
            });

        return binder;
    }

    /// <summary>
    /// Same pattern as the layout binder, but against a mask's BaseSlide, driven by changes of
    /// Slide. Both directions pattern-match the slide, so a cue without a CustomSlide is skipped in
    /// either direction instead of throwing.
    /// </summary>
    internal static ObjectBinder<SlideCue, Pro.Entity.IProMask> CreateMaskBinder(
        IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, SlideCue left, Pro.Entity.IProMask right)
    {
        var binder = new ObjectBinder<SlideCue, Pro.Entity.IProMask>(left, right);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
            (l, r) => r.Name.Set(l.Name), (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameSetCallback(o, n, false)));

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Slide)), r => r.BaseSlide.WhenValueChanges,
            (l, r) =>
            {
                if (l.SlideAction?.Slide is CustomSlide slide)
                {
                    var entity = factoryProvider.EntityFactory.Create<Pro.Entity.ISlide>();
                    r.BaseSlide.Set(entity);

                    var slideBinder = CustomSlide.CreateBinder(scheduler, slide, entity);
                    slideBinder.InitializeRightFromLeft();
                    entity.RegisterLinkedDisposable(slideBinder);
                }
            }, (r, l) =>
            {
                if (l.SlideAction?.Slide is CustomSlide slide)
                {
                    var slideBinder = CustomSlide.CreateBinder(scheduler, slide, r.BaseSlide.Value);
                    slideBinder.InitializeLeftFromRight();
                    r.BaseSlide.Value.RegisterLinkedDisposable(slideBinder);
                }
            });

        return binder;
    }

    #endregion Binding

    /// <summary>
    /// Gets the name of the group to which the current cue belongs.
    /// </summary>
    /// <remarks>The group name is determined from the default arrangement of the parent presentation, if
    /// available. If the cue does not belong to any group, an empty string is returned.</remarks>
    public string GroupName =>
        ParentPresentation is { } parent
        && parent.DefaultArrangement is { } arrangement
        && arrangement.FirstOrDefault(
            g => g?.Cues.Any(c => c.ID == ID) is true)?.Label?.Text is { } groupName
            ? groupName
            : string.Empty;

    /// <summary>
    /// Uses the same lookup as GroupName: the first group in the parent's default arrangement that
    /// contains a cue with this cue's ID. Yields null when there is no parent, no arrangement, no
    /// matching group or no label.
    /// </summary>
    public Color? GroupColor =>
        ParentPresentation is { } parent
        && parent.DefaultArrangement is { } arrangement
        && arrangement.FirstOrDefault(g => g?.Cues.Any(c => c.ID == ID) is true) is { Label: { } label }
            ? label.Color
            : null;

    public override CueType Type => CueType.Slide;

    #region Content

    IEnumerable<IAction> IActionRepository.Actions => Actions;

    /// <summary>
    /// The first SlideAction in Actions, or null when there is none. OnDeserialize trims any extra
    /// slide actions, and CanRemoveAction refuses to remove the last one.
    /// </summary>
    public SlideAction? SlideAction => Actions.FirstOrDefaultOf<SlideAction>();

    /// <summary>
    /// Changed only through SetParentPresentation and ClearParentPresentation.
    /// </summary>
    public IPresentation? ParentPresentation { get; private set; }

    public GotoNext? GotoNext
    {
        get => _gotoNext;
        // The user-facing path: its change callback records an undo entry, moves the
        // PropertyChanged subscription to the new object, then writes the completion properties.
        // OnCompletionPropertyChanged uses the reverse path, which skips the undo entry.
        set => SetValue(nameof(GotoNext), ref _gotoNext, value, (o, n) =>
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.SetGotoNext), this, nameof(GotoNext), o, n);
            FollowGotoNext(o, n);
            UpdateFromGotoNext(n);
        });
    }

    #endregion Content

    #region Validity

    public bool IsValid
    {
        get => _isValid;
        private set => SetValue(nameof(IsValid), ref _isValid, value);
    }

    /// <summary>
    /// Lets outside code see whether UpdateValidity is currently running.
    /// </summary>
    internal bool IsUpdatingValidity => _validityUpdateInProgress;

    #endregion Validity

    #region Events

    /// <summary>
    /// Raised by OnSlideTimeChanged whenever something that affects timing changes: start, delay,
    /// transition, trigger layer, enablement, builds, visual media actions or Goto Next.
    /// </summary>
    public event System.Action? SlideTimeChanged;
    public event System.Action? MediaActionVisualInvalidated;
    /// <summary>
    /// Raised at the end of each UpdateValidity pass that was not skipped by the reentrancy guard.
    /// </summary>
    internal event System.Action? ValidityUpdated;

    #endregion Events

    #region Creation

    /// <summary>
    /// Chains to the main constructor first, so the collection handlers are attached before
    /// AddAction and Actions_CollectionChanged sees the slide action.
    /// </summary>
    public SlideCue(IProPresenterDOFactoryProvider factoryProvider, SlideAction action)
        : this(factoryProvider, actionGateway: null)
    {
        AddAction(action);
    }

    public SlideCue(
        IProPresenterDOFactoryProvider factoryProvider, SlideBase slide, ITransitionDescriptionCollection transitionDescriptions)
        : this(factoryProvider, new SlideAction(slide, transitionDescriptions))
    { }

    /// <summary>
    /// Main constructor: sets up the gateway and all change subscriptions, then tries to wire
    /// background media.
    /// </summary>
    public SlideCue(
        IProPresenterDOFactoryProvider factoryProvider, IActionGateway? actionGateway = null)
        : base(enableSlideTimeLinking: true)
    {
        _factoryProvider = factoryProvider;

        // Without a supplied gateway, one is built over this cue's own Actions collection.
        _actionGateway = actionGateway ?? new ActionGateway(Actions, null);

        Actions.CollectionChanged += Actions_CollectionChanged;
        // Keeps GotoNext in step when CompletionAction, CompletionTarget or CompletionTime change.
        PropertyChanged += OnCompletionPropertyChanged;

        LinkAction(new[] { nameof(Start), nameof(Delay), nameof(SelectedTransition) }, OnSlideTimeChanged);
        LinkAction(new[] { nameof(IsValid), nameof(IsValid) }, UpdateValidity); // Include a duplicate to work around triggering when the initial value is false.
        // A new trigger layer changes both how the slide is drawn and its timing, so it is redrawn
        // and SlideTimeChanged is raised.
        LinkAction(nameof(TriggerLayer), () =>
        {
            SlideAction?.Slide?.InvalidateVisual();
            OnSlideTimeChanged();
        });

        LinkProperties([nameof(Label)], nameof(SlideAction.Name), typeof(SlideAction));
        // A label change can alter group lookup results, so both group properties are re-raised.
        LinkAction(nameof(Label), () =>
        {
            OnPropertyChanged(nameof(GroupName));
            OnPropertyChanged(nameof(GroupColor));
        });

        // Returns at once unless a SlideAction with a CustomSlide is already present.
        SetupSlideMediaSampler();
    }

    #endregion Creation

    /// <summary>
    /// Enabling or disabling the cue counts as a timing change.
    /// </summary>
    protected override void OnIsEnabledChanged(bool oldValue, bool newValue) => OnSlideTimeChanged();

    /// <summary>
    /// Keeps build subscriptions matched to the Builds collection: removed builds are unhooked and
    /// added ones hooked, then SlideTimeChanged is raised because builds feed GetSlideDuration.
    /// </summary>
    private void Builds_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<IBuild>().ForEach(b => b.PropertyChanged -= RaiseLinkedValues);
        e.NewItems?.OfType<IBuild>().ForEach(b => b.PropertyChanged += RaiseLinkedValues);
        OnSlideTimeChanged();
    }

    /// <summary>
    /// Only the first image, video, live-video or HLS media action among the removed items, and the
    /// first among the added items, is unhooked or hooked; audio media actions are not followed
    /// here.
    /// </summary>
    private void Actions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        var oldMediaAction = e.OldItems?.OfType<MediaAction>().FirstOrDefault(
            a => a.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.LiveVideo, MediaType.HlsStream));

        if (oldMediaAction is not null)
        {
            oldMediaAction.PropertyChanged -= RaiseLinkedValues;
            oldMediaAction.VisualInvalidated -= OnMediaActionVisualInvalidated;
        }

        var newMediaAction = e.NewItems?.OfType<MediaAction>().FirstOrDefault(
            a => a.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.LiveVideo, MediaType.HlsStream));

        if (newMediaAction is not null)
        {
            newMediaAction.PropertyChanged += RaiseLinkedValues;
            newMediaAction.VisualInvalidated += OnMediaActionVisualInvalidated;
        }

        // Timing changes when a visual media action comes or goes, because media duration feeds
        // GetSlideDuration.
        if (oldMediaAction is not null || newMediaAction is not null)
        {
            OnSlideTimeChanged();
        }

        var oldSlideAction = e.OldItems?.OfType<SlideAction>().FirstOrDefaultOf<SlideAction>();

        if (oldSlideAction is not null)
        {
            oldSlideAction.PropertyChanged -= RaiseLinkedValues;
        }

        var newSlideAction = e.NewItems?.OfType<SlideAction>().FirstOrDefaultOf<SlideAction>();

        // Builds are hooked only for the first custom slide seen; _slideActionAdded then blocks
        // this branch for later slide actions.
        if (!_slideActionAdded && newSlideAction?.Slide as CustomSlide is { } customSlide)
        {
            customSlide.Builds.CollectionChanged += Builds_CollectionChanged;
            customSlide.Builds.ForEach(b => b.PropertyChanged += RaiseLinkedValues);
            _slideActionAdded = true;
        }

        if (newSlideAction is not null)
        {
            newSlideAction.PropertyChanged += RaiseLinkedValues;
        }

        if (oldMediaAction is not null || newMediaAction is not null)
        {
            // Re-runs the background media wiring and notifies listeners that the media visual
            // changed.
            OnMediaActionVisualInvalidated();
        }

        // Runs after every collection change, whatever was added or removed.
        SlideAction?.Slide?.InvalidateVisual();
    }

    private void OnMediaActionVisualInvalidated()
    {
        SetupSlideMediaSampler();
        MediaActionVisualInvalidated?.Invoke();
    }

    SlideCue ICloneable<SlideCue>.Clone() => (SlideCue)Clone();

    /// <summary>
    /// Hands the cue's preview media to the custom slide as its background and redraws. Media that
    /// is not IDrawMedia reaches the slide as null. Each handler is removed before it is added, so
    /// repeated calls leave exactly one subscription.
    /// </summary>
    private void SetupSlideMediaSampler()
    {
        if (SlideAction?.Slide is not CustomSlide customSlide)
        {
            return;
        }
        
        var backgroundMedia = SlideCueExtensions.GetPreviewMedia(this) as IDrawMedia;
        customSlide.SetupBackgroundMedia(backgroundMedia);
        customSlide.InvalidateVisual();

        if (backgroundMedia is not null)
        {
            backgroundMedia.Drawing.PreviewImageUpdated -= Drawing_PreviewImageUpdated;
            backgroundMedia.Drawing.PreviewImageUpdated += Drawing_PreviewImageUpdated;
        }

        // HLS streams also report visual invalidation separately from preview image updates, so
        // that event triggers a redraw as well.
        if (backgroundMedia is HlsStreamMedia hlsStreamMedia)
        {
            hlsStreamMedia.VisualInvalidated -= Drawing_PreviewImageUpdated;
            hlsStreamMedia.VisualInvalidated += Drawing_PreviewImageUpdated;
        }
    }

    /// <summary>
    /// After base deserialization, keeps only the first StageAction, AudienceLookAction and
    /// SlideAction, and may add an action derived from the stage layout's slide target. Background
    /// media is wired at once when the visual media already has a thumbnail ID or is an HLS stream;
    /// otherwise the wiring waits until its metadata loads.
    /// </summary>
    protected override void OnDeserialize(Cue data)
    {
        base.OnDeserialize(data);
        RemoveActions(Actions.OfType<StageAction>().Skip(1).ToArray());
        CheckStageActionSlideTarget(data);
        RemoveActions(Actions.OfType<AudienceLookAction>().Skip(1).ToArray());
        RemoveActions(Actions.OfType<SlideAction>().Skip(1).ToArray());

        var media = Actions.OfType<MediaAction>().FirstOrDefaultOf<MediaAction>(m => m.Media is VisualMedia)?.VisualMedia;
        var thumbnailId = media?.Drawing.ThumbnailId;

        if (thumbnailId is not null)
        {
            SetupSlideMediaSampler();
        }
        else if (media is not null)
        {
            media.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
        }
        else if (Actions.OfType<MediaAction>().FirstOrDefaultOf<MediaAction>(m => m.Media is HlsStreamMedia) is { })
        {
            SetupSlideMediaSampler();
        }
    }

    /// <summary>
    /// Reads the first stage action in the serialized data; a slide target other than None is
    /// converted into an action and added.
    /// </summary>
    private void CheckStageActionSlideTarget(Cue data)
    {
        var stageAction = data.Actions.FirstOrDefault(a => a.ActionTypeDataCase == Action.ActionTypeDataOneofCase.Stage);
        if (stageAction?.Stage is null) return;

        if (stageAction.Stage.SlideTarget != Action.Types.StageLayoutType.Types.SlideTarget.None)
        {
            AddAction(stageAction.Stage.SlideTarget.ToAction());
        }
    }

    /// <summary>
    /// One-shot handler: unsubscribes itself before wiring the media, so it runs once per load.
    /// </summary>
    private void Media_MetadataLoadSuccessful(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
        SetupSlideMediaSampler();
    }

    /// <summary>
    /// A null key leaves Hotkey as it was.
    /// </summary>
    protected override void DeserializeHotkey(Key? key)
    {
        if (key is { } keyValue)
        {
            Hotkey = new SlideHotkey(keyValue);
        }
    }

    /// <summary>
    /// The copy is built with only the factory provider, so it gets a default gateway over its own
    /// Actions. GotoNext is cloned separately and assigned through the setter, so the copy owns its
    /// own instance and its setter callback runs on the copy.
    /// </summary>
    public override Pro.DO.Triggering.Cue Clone()
    {
        var cue = CopyProperties(new SlideCue(_factoryProvider));
        if (GotoNext is not null && cue is SlideCue slideCue)
        {
            slideCue.GotoNext = GotoNext.Clone();
        }
        return cue;
    }

    /// <summary>
    /// Media actions get extra handling. Tracked media is registered with the media service when
    /// asked to, or when the file has ProContent remote properties. Audio media whose metadata has
    /// not loaded is held back from the gateway until the load succeeds. Previewable media
    /// refreshes the slide background, and HLS media may name the slide.
    /// </summary>
    protected override void OnInsertAction(bool userInitiated, IAction action, bool addMediaReferences = false)
    {
        if (action is MediaAction mediaAction)
        {
            bool hasProContentMedia = mediaAction.Media is IFileMedia { File.RemoteProperties: ProContentFileProperties };

            if (mediaAction.Media is ITrackedMedia trackedMedia && (addMediaReferences || hasProContentMedia))
            {
                trackedMedia.AddToMediaServiceAndApplyTransform(userInitiated);
            }

            if (mediaAction.IsAudioMedia)
            {
                if (mediaAction.Media is FileMediaBase media && !media.MetadataLoaded)
                {
                    media.MetadataLoadSuccessful += OnMetadataLoaded;
                }
                else
                {
                    HandleIncomingAction(action);
                }
            }
            else
            {
                HandleIncomingAction(action);
            }

            if (mediaAction.Media.CanPreviewSlide())
            {
                SetupSlideMediaSampler();
            }

            LabelWithStreamName(mediaAction);
        }
        else
        {
            HandleIncomingAction(action);
        }
        // Local functions follow; the early return keeps the main flow from running into them.
        return;

        // Captures the pending action and unsubscribes itself, so the deferred action is handed to
        // the gateway once.
        void OnMetadataLoaded(FileMediaBase media)
        {
            media.MetadataLoadSuccessful -= OnMetadataLoaded;
            HandleIncomingAction(action);
        }

        // The gateway reports which existing actions the incoming one displaces, and those are
        // removed from the cue.
        void HandleIncomingAction(IAction incomingAction)
        {
            _actionGateway.HandleIncoming(incomingAction, out var outgoingActions);
            RemoveActions(outgoingActions);
        }
    }

    /// <summary>
    /// Tells the gateway first, then releases tracked media from the media service.
    /// </summary>
    protected override void OnRemoveAction(IAction action)
    {
        _actionGateway.HandleOutgoing(action);

        if (action is MediaAction { Media: ITrackedMedia trackedMedia })
        {
            trackedMedia.RemoveFromMediaService();
        }
    }

    /// <summary>
    /// Keeps group PropertyChanged subscriptions matched to the arrangement, then re-raises
    /// GroupName and GroupColor, since group membership may have changed.
    /// </summary>
    private void OnDefaultArrangementCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<CueGroup>()
            .ForEach(g => g.PropertyChanged -= RaiseLinkedValues);

        e.NewItems?.OfType<CueGroup>()
            .ForEach(g => g.PropertyChanged += RaiseLinkedValues);

        OnPropertyChanged(nameof(GroupName));
        OnPropertyChanged(nameof(GroupColor));
    }

    /// <summary>
    /// Moves the arrangement and group subscriptions from the old presentation to the new one and
    /// re-raises the group properties.
    /// </summary>
    private void SetupTimelineGroup(IPresentation? oldPresentation, IPresentation newPresentation)
    {
        if (oldPresentation is not null)
        {
            oldPresentation.DefaultArrangement.CollectionChanged -= OnDefaultArrangementCollectionChanged;
            oldPresentation.DefaultArrangement.ForEach(g => g.PropertyChanged -= RaiseLinkedValues);
        }

        newPresentation.DefaultArrangement.CollectionChanged += OnDefaultArrangementCollectionChanged;
        newPresentation.DefaultArrangement.ForEach(g => g.PropertyChanged += RaiseLinkedValues);

        OnPropertyChanged(nameof(GroupName));
        OnPropertyChanged(nameof(GroupColor));
    }

    /// <summary>
    /// Precondition: the cue must have no parent; otherwise InvalidOperationException is thrown, so
    /// call ClearParentPresentation before attaching to another presentation. The slide takes the
    /// presentation's undo stack.
    /// </summary>
    public void SetParentPresentation(IPresentation newParent)
    {
        SetupTimelineGroup(ParentPresentation, newParent);

        if (ParentPresentation is not null)
        {
            throw new InvalidOperationException("A slide cue may only be part of a single presentation at a time");
        }

        ParentPresentation = newParent;

        if (SlideAction is not null && SlideAction.Slide is not null)
        {
            SlideAction.Slide.UndoStack = newParent.UndoStack;

            // The sampler reads ParentPresentation each time it is called. For example,
            // UseBackgroundColor true returns BackgroundColor, while false, or no parent after
            // clearing, returns Colors.Black.
            SlideAction.Slide.BacklightSampler = () =>
                ParentPresentation?.UseBackgroundColor == true
                    ? ParentPresentation.BackgroundColor
                    : Colors.Black;
        }

        ParentPresentation.PropertyChanged += ParentPresentation_PropertyChanged;
    }

    /// <summary>
    /// The backlight depends on these two properties, so either one changing triggers a redraw.
    /// </summary>
    private void ParentPresentation_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(IPresentation.BackgroundColor) or nameof(IPresentation.UseBackgroundColor))
        {
            SlideAction?.Slide?.InvalidateVisual();
        }
    }

    /// <summary>
    /// A no-op when there is no parent. Otherwise it removes the presentation, arrangement and
    /// group subscriptions that SetParentPresentation and SetupTimelineGroup added.
    /// </summary>
    public void ClearParentPresentation()
    {
        if (ParentPresentation is null)
        {
            return;
        }

        ParentPresentation.PropertyChanged -= ParentPresentation_PropertyChanged;
        ParentPresentation.DefaultArrangement.CollectionChanged -= OnDefaultArrangementCollectionChanged;
        ParentPresentation.DefaultArrangement.ForEach(g => g.PropertyChanged -= RaiseLinkedValues);
        ParentPresentation = null;
    }

    /// <summary>
    /// Runs as a single undo commit. It takes the first media action that is neither audio nor live
    /// video and adds a clone of its visual media as a slide element. The action is removed only if
    /// that add succeeds; a null VisualMedia clones to null, so nothing changes.
    /// </summary>
    public void ConvertMediaActionToSlideElement()
    {
        UndoStack?.BeginCommit(UndoActionTypes.ConvertMediaToElement.ToAction());

        if (Actions.FirstOrDefaultOf<MediaAction>(m => m.Media.MediaType is not (MediaType.Audio or MediaType.LiveVideo))
             is { } mediaAction && AddMediaElement(mediaAction.VisualMedia?.Clone(), true))
        {
            RemoveAction(mediaAction);
            SetupSlideMediaSampler();
        }
        UndoStack?.EndCommit();
    }

    /// <summary>
    /// Works only for valid visual media on a custom slide. It adds a slide-sized rectangle filled
    /// with the media, sends it to the back, and rewires the background sampler. Returns true only
    /// when the element was added, which is why media is marked non-null on true.
    /// </summary>
    public bool AddMediaElement([NotNullWhen(true)] MediaBase? media, bool userInitiated)
    {
        if (media is VisualMedia { IsValid: true } visualMedia && SlideAction?.Slide is CustomSlide slide)
        {
            var element = new RectangleShape(_factoryProvider)
            {
                Size = slide.Size,
                Fill = new MediaFill(_factoryProvider.MediaFactory) { Media = visualMedia }
            };

            slide.AddElement(element, userInitiated);
            ElementOrdonnance.ChangeElementZOrder(
                slide.Elements, new[] { element }, ZOrderDirection.Back);

            if (media is IDrawMedia drawMedia)
            {
                drawMedia.Drawing.PreviewImageUpdated -= Drawing_PreviewImageUpdated;
            }

            SetupSlideMediaSampler();

            return true;
        }

        return false;
    }

    /// <summary>
    /// Non-slide actions can always be removed; a slide action only while more than one exists. For
    /// example, with exactly one SlideAction the result is false.
    /// </summary>
    protected override bool CanRemoveAction(IAction action) =>
        action.ActionType != ActionType.Slide
        || (action.ActionType == ActionType.Slide && Actions.OfType<SlideAction>().ToArray().Length > 1);

    private void GotoNext_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        UpdateFromGotoNext(GotoNext);
    }

    /// <summary>
    /// Moves the GotoNext_PropertyChanged handler from the previous object to the next; either one
    /// may be null.
    /// </summary>
    private void FollowGotoNext(GotoNext? previous, GotoNext? next)
    {
        if (previous is {})
        {
            previous.PropertyChanged -= GotoNext_PropertyChanged;
        }
        
        if (next is {})
        {
            next.PropertyChanged += GotoNext_PropertyChanged;
        }
    }

    /// <summary>
    /// Mirrors the completion properties into GotoNext. Next builds a GotoNext that loops when the
    /// target is First; any other action clears it. The existing object is reused when its time and
    /// loop flag already match. For example, time 5s with target First against GotoNext(5s, false)
    /// yields a new GotoNext(5s, true). The field is set without an undo entry or write-back.
    /// </summary>
    private void OnCompletionPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (_isApplyingGotoNext || e.PropertyName is not (
                nameof(CompletionAction) or
                nameof(CompletionTarget) or
                nameof(CompletionTime)))
        {
            return;
        }

        GotoNext? gotoNextValue = null;

        if (CompletionAction == CompletionAction.Next)
        {
            bool loopToBeginning = CompletionTarget.Type == CompletionTargetType.First;
            var currentGoto = _gotoNext;

            gotoNextValue = currentGoto is not null
                && currentGoto.Time == CompletionTime
                && currentGoto.LoopToBeginning == loopToBeginning
                ? currentGoto
                : new GotoNext(CompletionTime, loopToBeginning);
        }

        SetValue(nameof(GotoNext), ref _gotoNext, gotoNextValue, (o, n) =>
        {
            FollowGotoNext(o, n);
            OnSlideTimeChanged();
        });
    }

    /// <summary>
    /// Writes the completion properties from a GotoNext; null gives zero time, NoTarget and
    /// CompletionAction.None. The flag is cleared in finally, so a throw does not leave completion
    /// syncing switched off.
    /// </summary>
    private void UpdateFromGotoNext(GotoNext? gotoNext)
    {
        _isApplyingGotoNext = true;
        try
        {
            CompletionTime = gotoNext?.Time ?? TimeSlice.Zero;
            if (gotoNext is not null)
            {
                CompletionAction = CompletionAction.Next;
                CompletionTarget = gotoNext.LoopToBeginning
                    ? new FirstTarget()
                    : new NextTarget();
            }
            else
            {
                CompletionTarget = new NoTarget();
                CompletionAction = CompletionAction.None;
            }
        }
        finally
        {
            _isApplyingGotoNext = false;
        }

        OnSlideTimeChanged();
    }

    /// <summary>
    /// Applies only to HLS media, and only when the slide action's label is missing or empty; an
    /// existing label is kept.
    /// </summary>
    private void LabelWithStreamName(MediaAction mediaAction)
    {
        if (mediaAction.Media is not HlsStreamMedia || SlideAction is null)
        {
            return;
        }

        if (string.IsNullOrEmpty(SlideAction.Label?.Text))
        {
            SlideAction.Label = new ActionLabel(mediaAction.Name);
        }
    }

    /// <summary>
    /// Redraws the custom slide whenever preview media reports a new image.
    /// </summary>
    private void Drawing_PreviewImageUpdated()
    {
        if (SlideAction?.Slide is CustomSlide customSlide)
        {
            customSlide.InvalidateVisual();
        }
    }

    public bool CanAddAction(object? data) => _actionGateway.CanAddAction(data);

    /// <summary>
    /// Always true for this cue type.
    /// </summary>
    public bool CanReplace(object? data) => true;

    private void OnSlideTimeChanged() => SlideTimeChanged?.Invoke();

    /// <summary>
    /// Gets the full Slide duration based on Goto Next defaults, media duration, and potential build animations
    /// </summary>
    /// <param name="fallbackGtnDuration">The amount of time to use for the Goto Next duration if Goto Next is not set</param>
    public double GetSlideDuration(double fallbackGtnDuration = 0)
    {
        // Example: GotoNext of 2s with no foreground media starts the total at 0 + 2 = 2.
        var gotoNextDuration = GotoNext?.Time.TotalSeconds ?? fallbackGtnDuration;
        var foregroundMedia = Actions.OfType<MediaAction>().FirstOrDefault(m => m.TriggerLayer == TriggerLayer.Foreground);
        var mediaDuration = (foregroundMedia?.MediaDuration.TotalSeconds ?? 0) + gotoNextDuration;

        var longestDuration = 0.0;

        if (SlideAction?.Slide is CustomSlide slide && slide.Builds.Any())
        {
            var isFirstBuild = true;

            // Only an OnClick build clears isFirstBuild, so WithSlide, WithPrevious or
            // AfterPrevious builds before the first OnClick add nothing. Continuing the example:
            // OnClick 3s makes 2 + 3 + 2 = 7; then WithPrevious 4s makes 7 − 3 + 4 = 8; then
            // AfterPrevious 1s makes 9.
            foreach (var build in slide.Builds)
            {
                var buildDuration = build.GetBuildDuration();

                switch (build.Start)
                {
                    // Parallel builds add only the amount by which they exceed the longest build
                    // in the current step.
                    case StartMode.WithPrevious:
                    case StartMode.WithSlide:
                        if (!isFirstBuild && buildDuration > longestDuration)
                        {
                            mediaDuration -= longestDuration;
                            mediaDuration += buildDuration;
                            longestDuration = buildDuration;
                        }
                        break;
                    // Each click step adds its build plus another Goto Next gap and starts a new
                    // step.
                    case StartMode.OnClick:
                        longestDuration = buildDuration;
                        buildDuration += gotoNextDuration;
                        mediaDuration += buildDuration;
                        isFirstBuild = false;
                        break;
                    // Sequential builds add their full duration and become the new longest build.
                    case StartMode.AfterPrevious:
                        if (!isFirstBuild)
                        {
                            mediaDuration += buildDuration;
                            longestDuration = buildDuration;
                        }
                        break;
                }
            }
        }

        return mediaDuration;
    }

    /// <summary>
    /// Updates this cue's validity based on whether it contains any *required* items that are missing.
    /// </summary>
    public void UpdateValidity()
    {
        // A nested call returns without updating validity or raising ValidityUpdated.
        if (_validityUpdateInProgress)
        {
            return;
        }
        _validityUpdateInProgress = true;
        try
        {
            SlideAction?.UpdateValidity();

            // All stops at the first invalid media, so media after it are not re-checked in this
            // pass; with no media actions, IsValid becomes true.
            IsValid = Actions.OfType<MediaAction>()
                .Select(a => a.Media).ToArray()
                .All(isValid);
        }
        finally
        {
            _validityUpdateInProgress = false;
        }

        static bool isValid(MediaBase media)
        {
            media.UpdateValidity();
            return media.IsValid;
        }

        ValidityUpdated?.Invoke(); // trigger even if invalid
    }

    public bool CanAssign(object? data, IAction action) => IActionRepositoryExtensions.CanAssignData(this, data, action);

    /// <summary>
    /// Retrieves all *active* tracked media associated with this SlideCue, including media from the slide's actions
    /// and elements
    /// </summary>
    /// <returns>A collection of active tracked media</returns>
    public IReadOnlyList<ITrackedMedia> GetTrackedMedia()
    {
        // Media from media actions that implement ITrackedMedia, followed by tracked media found
        // on the slide's elements.
        var media = Actions.OfType<MediaAction>().Select(x => x.Media).OfType<ITrackedMedia>().Concat(GetTrackedMediaFromElements()).ToArray();
        return media;
    }

    /// <summary>
    /// Retrieves tracked media from the slide elements and their fills
    /// </summary>
    public IReadOnlyList<ITrackedMedia> GetTrackedMediaFromElements()
    {
        // Empty when the cue has no slide action or its slide is not a CustomSlide.
        if (SlideAction?.Slide is CustomSlide customSlide)
        {
            return CustomSlide.GetTrackedMediaFromElements(customSlide.Elements);
        }
        return Array.Empty<ITrackedMedia>();
    }

    /// <summary>
    /// Interface calls forward directly to the base cue's action methods.
    /// </summary>
    void IActionRepository.AddAction(IAction action, bool addMediaReferences = false) => base.AddAction(action, addMediaReferences);
    void IActionRepository.RemoveAction(IAction action) => base.RemoveAction(action);
    void IActionRepository.RemoveActions(IEnumerable<IAction> actions) => base.RemoveActions(actions);
    void IActionRepository.InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false) => base.InsertActions(actions, index, addMediaReferences);
}
