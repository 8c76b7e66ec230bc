/*
 * Models a slide cue: a cue whose actions hold one slide action plus media, stage and other
 * actions. It can be bound two ways to layout or mask entities, and it keeps its completion
 * properties and its GotoNext value mirrored into each other. It follows media actions so the
 * custom slide's background preview matches the first visual media. It follows the parent
 * presentation's default arrangement to report the group name and colour that contain the cue. It
 * estimates a play duration from go-to-next time, foreground media and builds, and raises
 * SlideTimeChanged whenever one of those inputs moves.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ILayout = Pro.Entity.IStage.Types.ILayout;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Cues
{
    /// <summary>
    /// Besides the cue behaviour, the class exposes its action list through explicit
    /// IActionRepository members, each forwarding to the matching base method.
    /// </summary>
    public class SlideCue : ProPresenterCue, 
        ICloneable<SlideCue>,
        ProPresenter.DO.Actions.IActionRepository
    {
        /// <summary>
        /// Kept for entity creation in binders, for the shapes built in AddMediaElement, and for
        /// constructing the blank cue that Clone fills.
        /// </summary>
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        /// <summary>
        /// Decides which existing actions an incoming action displaces and whether data may be
        /// added; when none is passed in, a default ActionGateway over this cue's own Actions is
        /// used.
        /// </summary>
        private readonly IActionGateway _actionGateway;
        private ProPresenter.DO.Slide.GotoNext _gotoNext;
        /// <summary>
        /// Set once the first custom slide's builds are hooked; later slide actions never get their
        /// builds subscribed, so the build handlers attach at most once per cue.
        /// </summary>
        private bool _slideActionAdded;
        /// <summary>
        /// Re-entrancy guard for UpdateValidity, which sets IsValid, and an IsValid change is
        /// linked back to UpdateValidity.
        /// </summary>
        private bool _validityUpdateInProgress;
        /// <summary>
        /// True while UpdateFromGotoNext writes the completion properties, so
        /// OnCompletionPropertyChanged ignores those writes instead of rebuilding GotoNext from
        /// them.
        /// </summary>
        private bool _isApplyingGotoNext;
        
        /// <summary>
        /// Playlist bindings are refused; of the Bind overloads here, only the ILayout one produces
        /// a binder.
        /// </summary>
        public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistItem right)
        {
            throw new System.NotSupportedException();
        }
        
        public override IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IPlaylistNode right)
        {
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Each Bind call pairs a left change signal with a right change signal, then a
        /// left-to-right copy and a right-to-left copy; three properties are linked: ID to Uuid,
        /// Name, and the slide.
        /// </summary>
        public ObjectBinder<SlideCue, ILayout> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, ILayout entity)
        {
            var result = new ObjectBinder<SlideCue, ILayout>(this, entity);
            result.Bind(l => l.WhenPropertyChanges(nameof(ID)),
                        r => r.Uuid.WhenValueChanges,
                        (l, r) => r.Uuid.Set(l.ID),
                        (r, l) => l.ID = r.Uuid.Value);

            // Right-to-left writes the _name field through SetValue and still runs
            // OnNameSetCallback with the old and new names.
            result.Bind(l => l.WhenPropertyChanges(nameof(Name)),
                        r => r.Name.WhenValueChanges,
                        (l, r) => r.Name.Set(l.Name),
                        (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameSetCallback(o, n), null));

            result.Bind(l => l.WhenPropertyChanges(nameof(SlideAction)),
                        r => r.Slide.WhenValueChanges.ToUnit(),
                        (l, r) =>
                        {
                            // With no slide action, the layout's slide is left untouched.
                            // Otherwise a fresh ISlide entity is created on each change, filled
                            // from the custom slide, and handed the binder via
                            // RegisterLinkedDisposable, so the binder's lifetime follows that
                            // entity.
                            if (l.SlideAction != null)
                            {
                                var slide = factoryProvider.EntityFactory.Create<ISlide>();
                                var binder = CustomSlide.CreateBinder(scheduler, (CustomSlide) l.SlideAction.Slide, slide);
                                binder.InitializeRightFromLeft();
                                slide.RegisterLinkedDisposable(binder);
                                r.Slide.Set(slide);
                            }
                        },
                        (r, l) =>
                        {
                            // Requires a slide action whose slide is a CustomSlide; the hard cast
                            // throws InvalidCastException for any other slide type.
                            var binder = CustomSlide.CreateBinder(scheduler, (CustomSlide)l.SlideAction.Slide, r.Slide.Value);
                            binder.InitializeLeftFromRight();
                            r.Slide.Value!.RegisterLinkedDisposable(binder);
                        });

            return result;
        }

        /// <summary>
        /// Mirrors the layout binder, but maps the slide to the mask's BaseSlide and uses an
        /// as-cast, so a missing or non-custom slide is skipped in both directions rather than
        /// throwing.
        /// </summary>
        internal static ObjectBinder<SlideCue, IProMask> CreateMaskBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, SlideCue left, IProMask right)
        {
            var result = new ObjectBinder<SlideCue, IProMask>(left, right);

            result.Bind(l => l.WhenPropertyChanges(nameof(Name)),
                        r => r.Name.WhenValueChanges,
                        (l, r) => r.Name.Set(l.Name),
                        (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameSetCallback(o, n), null));
            
            // Listens for a property literally named "Slide" on the cue, not for SlideAction as
            // the layout binder does.
            result.Bind(l => l.WhenPropertyChanges("Slide"),
                        r => r.BaseSlide.WhenValueChanges,
                        (l, r) =>
                        {
                            var customSlide = l.SlideAction?.Slide as CustomSlide;
                            if (customSlide != null)
                            {
                                var slide = factoryProvider.EntityFactory.Create<ISlide>();
                                var binder = CustomSlide.CreateBinder(scheduler, customSlide, slide);
                                binder.InitializeRightFromLeft();
                                slide.RegisterLinkedDisposable(binder);
                                r.BaseSlide.Set(slide);
                            }
                        },
                        (r, l) =>
                        {
                            var customSlide = l.SlideAction?.Slide as CustomSlide;
                            if (customSlide != null)
                            {
                                var binder = CustomSlide.CreateBinder(scheduler, customSlide, r.BaseSlide.Value);
                                binder.InitializeLeftFromRight();
                                r.BaseSlide.Value!.RegisterLinkedDisposable(binder);
                            }
                        });

            return result;
        }

        #region Properties

        /// <summary>
        /// Finds the first group in the parent's default arrangement holding a cue with this cue's
        /// ID. With no parent or no such group the result is an empty string; if the ID sits in
        /// several groups, the earliest wins.
        /// </summary>
        public string GroupName => ParentPresentation?.DefaultArrangement
            .FirstOrDefault(g => g is not null && g.Cues.Any(c => c.ID == ID))?.Label.Text ?? string.Empty;

        /// <summary>
        /// Uses the same lookup as GroupName, but yields null instead of an empty value when there
        /// is no parent or no matching group.
        /// </summary>
        public System.Windows.Media.Color? GroupColor => ParentPresentation?.DefaultArrangement
            .FirstOrDefault(g => g is not null && g.Cues.Any(c => c.ID == ID))?.Label.Color;

        public override CueType Type => CueType.Slide;
        
        IEnumerable<IAction> ProPresenter.DO.Actions.IActionRepository.Actions => base.Actions;
        
        /// <summary>
        /// Returns the first SlideAction in the list. OnDeserialize trims extra slide actions, and
        /// CanRemoveAction refuses to remove the last one.
        /// </summary>
        public SlideAction? SlideAction => Actions.FirstOrDefaultOf<SlideAction>();

        public Presentation.IPresentation? ParentPresentation { get; private set; }
        
        public ProPresenter.DO.Slide.GotoNext GotoNext
        {
            get => _gotoNext; 
            // A user-facing set does three things in order: it records an undo entry, moves the
            // PropertyChanged subscription from the old value to the new one, and pushes the new
            // value into CompletionTime, CompletionAction and CompletionTarget.
            set => SetValue(nameof(GotoNext), ref _gotoNext, value, (o, n) =>
            {
                UndoStack?.Commit(Pro.DO.Reversibility.UndoActionTypes.AddAction.ToAction(), this, nameof(GotoNext), o, n);
                FollowGotoNext(o, n);
                UpdateFromGotoNext(n);
            });
        }

        public bool IsValid
        {
            get => _isValid;
            // Written only by UpdateValidity.
            private set => SetValue(nameof(IsValid), ref _isValid, value);
        }
        
        private bool _isValid = true;
        
        internal bool IsUpdatingValidity => _validityUpdateInProgress;

        #endregion Properties

        #region Events

        public event Action? SlideTimeChanged;
        public event Action? MediaActionVisualInvalidated;
        internal event Action? ValidityUpdated;

        #endregion Events

        #region Constructors

        /// <summary>
        /// The action is added without adding media references.
        /// </summary>
        public SlideCue(IProPresenterDOFactoryProvider factoryProvider, SlideAction action) : this(factoryProvider)
        {
            AddAction(action, false);
        }

        public SlideCue(IProPresenterDOFactoryProvider factoryProvider, ProPresenter.DO.Slide.SlideBase slide, ITransitionDescriptionCollection transitionDescriptions) 
            : this(factoryProvider, new SlideAction(slide, transitionDescriptions))
        {

        }
        
        /// <summary>
        /// The gateway is assigned before any subscription, so actions added during base
        /// construction or later always find it. LinkAction ties the listed property names to
        /// callbacks: the timing ones raise SlideTimeChanged, and an IsValid change re-runs
        /// UpdateValidity, whose flag stops the loop.
        /// </summary>
        public SlideCue(IProPresenterDOFactoryProvider factoryProvider, IActionGateway? actionGateway = null) : base(true)
        {
            _factoryProvider = factoryProvider;
            _actionGateway = actionGateway ?? new ActionGateway(Actions);
            Actions.CollectionChanged += Actions_CollectionChanged;
            PropertyChanged += OnCompletionPropertyChanged;
            LinkAction(["Start", "Delay", "SelectedTransition"], OnSlideTimeChanged);
            LinkAction(["IsValid", "IsValid"], UpdateValidity);
            // Changing the trigger layer can change the preview and the foreground media counted
            // by GetSlideDuration, so the slide is redrawn and timing listeners are notified.
            LinkAction(nameof(TriggerLayer), () =>
            {
                SlideAction?.Slide?.InvalidateVisual();
                OnSlideTimeChanged();
            });
            // Only the slide action's Label names the cue; another source's Label change raises
            // Name once more, which re-reads the same value.
            LinkProperties("Label", "Name");
            // GroupName and GroupColor read the group's label, so a Label change re-announces
            // both.
            LinkAction(nameof(Label), () =>
            {
                OnPropertyChanged(nameof(GroupName));
                OnPropertyChanged(nameof(GroupColor));
            });
            SetupSlideMediaSampler();
        }

        /// <summary>
        /// Raises SlideTimeChanged when the enabled state flips.
        /// </summary>
        protected override void OnIsEnabledChanged(bool oldValue, bool newValue)
        {
            OnSlideTimeChanged();
        }

        /// <summary>
        /// Moves the RaiseLinkedValues subscription from removed builds to added ones, then raises
        /// SlideTimeChanged, because builds feed GetSlideDuration.
        /// </summary>
        void Builds_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<IBuild>().ForEach(b => b.PropertyChanged -= RaiseLinkedValues);
            e.NewItems?.OfType<IBuild>().ForEach(b => b.PropertyChanged += RaiseLinkedValues);
            OnSlideTimeChanged();
        }

        /// <summary>
        /// Handles only the first image, video, live-video or HLS media action in each removed
        /// batch and in each added batch; audio media actions are never hooked here. For example,
        /// adding two videos in one batch subscribes only the first.
        /// </summary>
        void Actions_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var oldMediaAction = e.OldItems?.OfType<MediaAction>()
                                     .FirstOrDefault(a => a.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.LiveVideo, MediaType.HlsStream));
            if (oldMediaAction is not null)
            {
                oldMediaAction.PropertyChanged -= RaiseLinkedValues;
                oldMediaAction.VisualInvalidated -= OnMediaActionVisualInvalidated;
            }

            var newMediaAction = e.NewItems?.OfType<MediaAction>()
                                     .FirstOrDefault(a => a.Media.MediaType.IsAnyOf(MediaType.Image, MediaType.Video, MediaType.LiveVideo, MediaType.HlsStream));
            if (newMediaAction is not null)
            {
                newMediaAction.PropertyChanged += RaiseLinkedValues;
                newMediaAction.VisualInvalidated += OnMediaActionVisualInvalidated;
            }

            // A visual media change can alter the foreground duration, so timing listeners are
            // notified.
            if (oldMediaAction != null || newMediaAction != null)
            {
                OnSlideTimeChanged();
            }

            var oldSlideAction = e.OldItems?.OfType<SlideAction>().FirstOrDefaultOf<SlideAction>();
            if (oldSlideAction != null)
            {
                oldSlideAction.PropertyChanged -= RaiseLinkedValues;
            }

            var newSlideAction = e.NewItems?.OfType<SlideAction>().FirstOrDefaultOf<SlideAction>();
            // The custom slide's builds are hooked only the first time a slide action arrives; a
            // replacement slide action still gets its PropertyChanged hooked below, but not its
            // builds.
            if (!_slideActionAdded && newSlideAction?.Slide is CustomSlide slide)
            {
                slide.Builds.CollectionChanged += Builds_CollectionChanged;
                slide.Builds.ForEach(b => b.PropertyChanged += RaiseLinkedValues);
                _slideActionAdded = true;
            }
            if (newSlideAction != null)
            {
                newSlideAction.PropertyChanged += RaiseLinkedValues;
            }
            // Re-runs the background sampler and raises MediaActionVisualInvalidated whenever a
            // visual media action came or went.
            if (oldMediaAction != null || newMediaAction != null)
            {
                OnMediaActionVisualInvalidated();
            }
            SlideAction?.Slide?.InvalidateVisual();
        }

        void OnMediaActionVisualInvalidated()
        {
            SetupSlideMediaSampler();
            MediaActionVisualInvalidated?.Invoke();
        }
        
        ProPresenter.DO.Cues.SlideCue ICloneable<SlideCue>.Clone() => (SlideCue) Clone();

        /// <summary>
        /// Runs on many events, so each handler is detached before it is attached, keeping one
        /// subscription per media. A cue whose slide is not a CustomSlide is skipped.
        /// </summary>
        private void SetupSlideMediaSampler()
        {
            if (SlideAction?.Slide is not CustomSlide slide)
            {
                return;
            }

            // Null when the preview media is not an IDrawMedia; that null still reaches
            // SetupBackgroundMedia.
            var mediaWrapper = this.GetPreviewMedia() as IDrawMedia;

            slide.SetupBackgroundMedia(mediaWrapper);

            slide.InvalidateVisual();

            if (mediaWrapper != null)
            {
                mediaWrapper.Drawing.PreviewImageUpdated -= Drawing_PreviewImageUpdated;
                mediaWrapper.Drawing.PreviewImageUpdated += Drawing_PreviewImageUpdated;
            }


            // HLS media also raises VisualInvalidated, which is routed to the same redraw handler
            // as preview image updates.
            if (mediaWrapper is HlsStreamMedia hls)
            {
                hls.VisualInvalidated -= Drawing_PreviewImageUpdated;
                hls.VisualInvalidated += Drawing_PreviewImageUpdated;
            }
        }

        #endregion Constructors
        
        /// <summary>
        /// After base deserialization, only the first StageAction, AudienceLookAction and
        /// SlideAction are kept. The sampler then starts at once if the visual media already has a
        /// thumbnail, waits for a metadata load if it does not, or starts for an HLS stream.
        /// </summary>
        protected override void OnDeserialize(Pro.SerializationInterop.RVProtoData.Cue data)
        {
            base.OnDeserialize(data);
            RemoveActions(Actions.OfType<ProPresenter.DO.Actions.StageAction>().Skip(1).ToArray());
            // Runs after the extra stage actions are removed, and reads the serialized data rather
            // than the live actions.
            CheckStageActionSlideTarget(data);
            RemoveActions(Actions.OfType<ProPresenter.DO.Actions.AudienceLookAction>().Skip(1).ToArray());
            RemoveActions(Actions.OfType<ProPresenter.DO.Actions.SlideAction>().Skip(1).ToArray());
            
            var media = Actions.FirstOrDefaultOf<MediaAction>(m => m.Media is VisualMedia)?.VisualMedia;

            Guid? thumbnailId = media?.Drawing.ThumbnailId;

            if (thumbnailId is not null)
            {
                SetupSlideMediaSampler();
            }
            else if (media is not null)
            {
                media.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
            }
            else if (Actions.FirstOrDefaultOf<MediaAction>(m => m.Media is HlsStreamMedia) is not null)
            {
                SetupSlideMediaSampler();
            }
        }

        /// <summary>
        /// Adds a slide target action taken from the serialized stage action's slide target.
        /// </summary>
        private void CheckStageActionSlideTarget(Pro.SerializationInterop.RVProtoData.Cue data)
        {
            // Reads only the first serialized stage action; a SlideNone target, a missing stage
            // action or an empty stage payload adds nothing.
            var stage = data.Actions.FirstOrDefault(a => a.ActionTypeDataCase == Pro.SerializationInterop.RVProtoData.Action.ActionTypeDataOneofCase.Stage);

            if (stage?.Stage is null)
            {
                return;
            }

            if (stage.Stage.SlideTarget != Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideNone)
            {
                AddAction(stage.Stage.SlideTarget.ToAction());
            }
        }

        /// <summary>
        /// Detaches itself first, so it runs once per media.
        /// </summary>
        private void Media_MetadataLoadSuccessful(FileMediaBase media)
        {
            media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
            SetupSlideMediaSampler();
        }

        /// <summary>
        /// Gives the cue the key of <paramref name="hotkey"/>; the change is one undo step.
        /// </summary>
        public void AssignHotkey(ProPresenter.DO.Hotkey.SlideHotkey hotkey) => Hotkey = new Pro.DO.Hotkey(hotkey.Key);

        /// <summary>
        /// A null key leaves the current hotkey unchanged.
        /// </summary>
        protected override void DeserializeHotkey(Key? key)
        {
            if (key.HasValue)
            {
                Hotkey = new Pro.DO.Hotkey(key.Value);
            }
        }

        /// <summary>
        /// Copies the properties into a blank cue, then gives the copy its own GotoNext clone so
        /// the two cues never share one instance. Assigning through the GotoNext property runs the
        /// full setter: an undo entry if the copy has an UndoStack, the subscription, and the
        /// completion properties.
        /// </summary>
        public override Cue Clone()
        {
            var result = CopyProperties(new SlideCue(_factoryProvider));
            
            if (GotoNext is not null && result is SlideCue cue)
            {
                cue.GotoNext = GotoNext.Clone();
            }

            return result;
        }

        /// <summary>
        /// Media actions are registered with the media service when references were requested or
        /// when the file has ProContentFileProperties. An audio file whose metadata has not loaded
        /// yet defers gateway filtering until the load succeeds. Every other action is filtered at
        /// once.
        /// </summary>
        protected override void OnInsertAction(bool userInitiated, IAction action, bool addMediaReferences = false)
        {
            if (action is MediaAction mediaAction)
            {
                bool isRemoteContent = mediaAction.Media is IFileMedia fileMedia && fileMedia.File.RemoteProperties is ProContentFileProperties;
                
                if (mediaAction.Media is ITrackedMedia mediaHost && (addMediaReferences || isRemoteContent))
                {
                    mediaHost.AddToMediaServiceAndApplyTransform(userInitiated);
                }

                if (mediaAction.IsAudioMedia && mediaAction.Media is FileMediaBase { MetadataLoaded: false } mediaItem)
                {
                    mediaItem.MetadataLoadSuccessful += AudioMediaOnMetadataLoadSuccessful;
                }
                else
                {
                    FilterStageActions();
                }
                
                if (mediaAction.Media.CanPreviewSlide())
                {
                    SetupSlideMediaSampler();
                }

                // Names an empty-labelled slide action after an HLS stream.
                LabelWithStreamName(mediaAction);
            }
            else
            {
                FilterStageActions();
            }
            
            return;

            // Detaches itself, so the deferred filtering runs once.
            void AudioMediaOnMetadataLoadSuccessful(FileMediaBase media)
            {
                media.MetadataLoadSuccessful -= AudioMediaOnMetadataLoadSuccessful;
                FilterStageActions();
            }
            
            void FilterStageActions()
            {
                // The gateway returns the actions that the incoming one displaces, and they are
                // removed from this cue.
                _actionGateway.HandleIncoming(action, out var actionsToRemove);
                RemoveActions(actionsToRemove);
            }
        }

        /// <summary>
        /// The gateway is told first, then tracked media is taken out of the media service.
        /// </summary>
        protected override void OnRemoveAction(IAction action)
        {
            _actionGateway.HandleOutgoing(action);

            if(action is MediaAction {Media: ITrackedMedia mediaHost})
                mediaHost.RemoveFromMediaService(false, true);
        }

        /// <summary>
        /// Keeps group subscriptions in step with the arrangement and re-announces GroupName and
        /// GroupColor, because the containing group may have changed.
        /// </summary>
        void OnDefaultArrangementCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<CueGroup>().ForEach(g => g.PropertyChanged -= RaiseLinkedValues);
            e.NewItems?.OfType<CueGroup>().ForEach(g => g.PropertyChanged += RaiseLinkedValues);
            OnPropertyChanged(nameof(GroupName));
            OnPropertyChanged(nameof(GroupColor));
        }

        /// <summary>
        /// Moves the arrangement and group subscriptions from the old presentation to the new one,
        /// then re-announces the group properties.
        /// </summary>
        void SetupTimelineGroup(IPresentation? oldPresentation, IPresentation newPresentation)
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
        /// Throws InvalidOperationException if a parent is already set, so ClearParentPresentation
        /// must be called before moving the cue. The slide shares the presentation's undo stack,
        /// and its backlight reads the presentation's background colour lazily.
        /// </summary>
        public void SetParentPresentation(IPresentation newParent)
        {
            SetupTimelineGroup(ParentPresentation, newParent);

            if (ParentPresentation != null)
            {
                throw new InvalidOperationException("A slide cue may only be part of a single presentation at a time");
            }

            ParentPresentation = newParent;
            if (SlideAction is not null && SlideAction.Slide is not null)
            {
                SlideAction.Slide.UndoStack = newParent.UndoStack;

                SlideAction.Slide.BacklightSampler = () =>
                {
                    // Black unless UseBackgroundColor is true. After ClearParentPresentation the
                    // parent is null, so this also yields black.
                    if (ParentPresentation?.UseBackgroundColor is not true)
                        return System.Windows.Media.Colors.Black;
                    return ParentPresentation.BackgroundColor;
                };
            }

            ParentPresentation.PropertyChanged += ParentPresentation_PropertyChanged;
        }
        
        private void ParentPresentation_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the two background properties invalidate the slide, since only they feed the
            // backlight sampler.
            if (e.PropertyName is nameof(IPresentation.BackgroundColor) or nameof(IPresentation.UseBackgroundColor))
            {
                SlideAction?.Slide?.InvalidateVisual();
            }
        }

        /// <summary>
        /// Does nothing when no parent is set. It unhooks what SetParentPresentation and
        /// SetupTimelineGroup attached, but leaves the slide's undo stack and backlight sampler in
        /// place.
        /// </summary>
        public void ClearParentPresentation()
        {
            if (ParentPresentation == null) return;

            ParentPresentation.PropertyChanged -= ParentPresentation_PropertyChanged;
            ParentPresentation.DefaultArrangement.CollectionChanged -= OnDefaultArrangementCollectionChanged;
            ParentPresentation.DefaultArrangement.ForEach(g => g.PropertyChanged -= RaiseLinkedValues);
            ParentPresentation = null;
        }

        /// <summary>
        /// Forms one undo step. Takes the first media action that is neither audio nor live video,
        /// adds a clone of its visual media as a slide element, and removes the action only if the
        /// element was added; with no such action, AddMediaElement gets null and nothing changes.
        /// </summary>
        public void ConvertMediaActionToSlideElement()
        {
            UndoStack?.BeginCommit(UndoActionTypes.ConvertMediaToElement.ToAction());

            var mediaAction = Actions.FirstOrDefaultOf<MediaAction>(m => m is { Media.MediaType: not MediaType.Audio and not MediaType.LiveVideo });

            if (AddMediaElement(mediaAction?.VisualMedia?.Clone(), true))
            {
                RemoveAction(mediaAction);
                SetupSlideMediaSampler();
            }

            UndoStack?.EndCommit();
        }

        /// <summary>
        /// Appends a clone of every action of <paramref name="source"/> other than a slide action, as
        /// one undo step, with their media added to the media service; returns the copies.
        /// </summary>
        public IReadOnlyList<IAction> AppendCopiesOfNonSlideActions(Cue source)
        {
            // A slide action is excluded so the target keeps its own single slide action; the
            // copies are appended at the end and media references are added.
            var copies = source.Actions.Where(a => a.ActionType != ActionType.Slide).Select(a => a.Clone()).ToArray();
            InsertActions(copies, Actions.Count, true);
            return copies;
        }

        /// <summary>
        /// Returns false unless the media is a valid VisualMedia and the slide is a CustomSlide.
        /// Otherwise it adds a rectangle the size of the slide, filled with the media, and sends it
        /// to the back behind existing elements.
        /// </summary>
        public bool AddMediaElement([System.Diagnostics.CodeAnalysis.NotNullWhen(returnValue: true)] MediaBase? media, bool userInitiated)
        {
            if (media is not VisualMedia { IsValid: true } visual || SlideAction?.Slide is not CustomSlide customSlide)
                return false;

            RectangleShape elem = new RectangleShape(_factoryProvider)
            {
                Size = customSlide.Size,
                Fill = new MediaFill(_factoryProvider.MediaFactory) {Media = visual},
            };

            customSlide.AddElement(elem, userInitiated, true, true);

            ElementOrdonnance.ChangeElementZOrder(customSlide.Elements, [elem], ZOrderDirection.Back);
            
            // The media now draws as an element, so its preview updates no longer trigger the
            // background redraw handler.
            if (media is IDrawMedia drawMedia)
            {
                drawMedia.Drawing.PreviewImageUpdated -= Drawing_PreviewImageUpdated;
            }
            
            SetupSlideMediaSampler();
            
            return true;
        }

        /// <summary>
        /// Non-slide actions are always removable; a slide action only while another slide action
        /// remains. For example, with one slide action this returns false.
        /// </summary>
        protected override bool CanRemoveAction(IAction action)
        {
            return action.ActionType != ActionType.Slide || action.ActionType == ActionType.Slide && Actions.OfType<SlideAction>().ToArray().Length > 1;
        }

        void GotoNext_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateFromGotoNext(GotoNext);
        }

        void FollowGotoNext(ProPresenter.DO.Slide.GotoNext? previous, ProPresenter.DO.Slide.GotoNext? next)
        {
            if (previous is not null)
                previous.PropertyChanged -= GotoNext_PropertyChanged;

            if (next is not null)
                next.PropertyChanged += GotoNext_PropertyChanged;
        }

        /// <summary>
        /// The flag stops the loop back from UpdateFromGotoNext, which sets these same properties.
        /// Any completion action other than AfterTime clears GotoNext.
        /// </summary>
        private void OnCompletionPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the three completion properties count, and writes made by UpdateFromGotoNext
            // are ignored. An unchanged time and loop flag keep the existing GotoNext instance, so
            // SetValue sees no change.
            if (_isApplyingGotoNext || e.PropertyName is not (nameof(CompletionAction) or nameof(CompletionTarget) or nameof(CompletionTime)))
            {
                return;
            }

            ProPresenter.DO.Slide.GotoNext? updatedGotoNext = null;

            if (CompletionAction == CompletionAction.AfterTime)
            {
                // A First target is read as "loop to beginning"; any other target type means go
                // to the next slide.
                bool loopToBeginning = CompletionTarget.Type == CompletionTargetType.First;
                ProPresenter.DO.Slide.GotoNext? existing = _gotoNext;
                updatedGotoNext = existing is not null && existing.Time == CompletionTime && existing.LoopToBeginning == loopToBeginning
                    ? existing
                    : new ProPresenter.DO.Slide.GotoNext(CompletionTime, loopToBeginning);
            }

            // Unlike the public setter, this path records no undo entry and does not write the
            // completion properties back.
            SetValue(nameof(GotoNext), ref _gotoNext, updatedGotoNext, (o, n) =>
            {
                FollowGotoNext(o, n);
                OnSlideTimeChanged();
            });
        }

        void UpdateFromGotoNext(ProPresenter.DO.Slide.GotoNext? gotoNext)
        {
            // The flag is reset in finally, so a throwing setter cannot leave completion changes
            // ignored for good. A null GotoNext yields zero time, NoTarget and First.
            _isApplyingGotoNext = true;
            try
            {
                // The time is written before the action and target, in both branches.
                CompletionTime = gotoNext?.Time ?? Pro.Common.Time.TimeSlice.Zero;

                if (gotoNext is not null)
                {
                    CompletionAction = CompletionAction.AfterTime;
                    CompletionTarget = gotoNext.LoopToBeginning ? new FirstTarget() : new NextTarget();
                }
                else
                {
                    CompletionTarget = new NoTarget();
                    CompletionAction = CompletionAction.First;
                }
            }
            finally
            {
                _isApplyingGotoNext = false;
            }

            OnSlideTimeChanged();
        }

        /// <summary>
        /// Applies only to HLS stream media on a cue that has a slide action, and never overwrites
        /// a non-empty label.
        /// </summary>
        void LabelWithStreamName(MediaAction mediaAction)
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

        void Drawing_PreviewImageUpdated()
        {
            if (SlideAction?.Slide is CustomSlide slide)
                slide.InvalidateVisual();
        }

        public bool CanAddAction(object? data) => _actionGateway.CanAddAction(data);

        /// <summary>
        /// Always true, regardless of the data.
        /// </summary>
        public bool CanReplace(object data) => true;

        #region Slide Timing

        private void OnSlideTimeChanged()
        {
            SlideTimeChanged?.Invoke();
        }
        
        /// <summary>
        /// Returns seconds: the foreground media duration plus the go-to-next time, plus build
        /// time. Before the first OnClick build, WithSlide, WithPrevious and AfterPrevious builds
        /// add nothing. Each OnClick adds its duration plus the go-to-next time. AfterPrevious adds
        /// its duration. A WithPrevious or WithSlide build that outlasts the last counted build
        /// replaces that duration.
        /// </summary>
        public double GetSlideDuration(double fallbackGtnDuration = 0d)
        {
            var gtnTime = GotoNext?.Time.TotalSeconds ?? fallbackGtnDuration;

            var fgMedia = Actions.OfType<MediaAction>().FirstOrDefault(m => m.TriggerLayer == TriggerLayer.Foreground);
            // With no foreground media this starts at the go-to-next time alone.
            var fgMediaTime = (fgMedia?.MediaDuration.TotalSeconds ?? 0d) + gtnTime;

            double buildsTime = 0;
            double lastPlayEnd = 0;

            if (SlideAction?.Slide is CustomSlide customSlide && customSlide.Builds.Any())
            {
                bool firstBuild = true;

                foreach (IBuild build in customSlide.Builds)
                {
                    var buildDuration = build.GetBuildDuration();

                    switch (build.Start)
                    {
                        case StartMode.WithPrevious:
                        case StartMode.WithSlide:
                        {
                            // Example: go-to-next 5 s and foreground media 10 s give 15. OnClick 2
                            // s adds 7, giving 22. WithPrevious 3 s swaps 2 for 3, giving 23.
                            // AfterPrevious 4 s adds 4, giving 27.
                            if (!firstBuild && buildDuration > lastPlayEnd)
                            {
                                fgMediaTime -= lastPlayEnd;
                                fgMediaTime += buildDuration;
                                lastPlayEnd = buildDuration;
                            }
                            break;
                        }
                        case StartMode.OnClick:
                        {
                            lastPlayEnd = buildDuration;
                            buildDuration += gtnTime;
                            fgMediaTime += buildDuration;
                            firstBuild = false;
                            break;
                        }
                        case StartMode.AfterPrevious:
                        {
                            if (!firstBuild)
                            {
                                fgMediaTime += buildDuration;
                                lastPlayEnd = buildDuration;
                            }
                            break;
                        }
                    }
                }
            }
            return fgMediaTime;
        }
    
        /// <summary>
        /// The flag is cleared in finally, so an exception cannot block later updates;
        /// ValidityUpdated is raised only after a normal run. IsValid is true when there are no
        /// media actions.
        /// </summary>
        public void UpdateValidity()
        {
            if (_validityUpdateInProgress) return;
            _validityUpdateInProgress = true;
            try
            {
                SlideAction?.UpdateValidity();
                
                // All stops at the first invalid media, so media after it are not refreshed on
                // this call.
                IsValid = Actions.OfType<MediaAction>().Select(a => a.Media).ToArray().All(isValid);
            }
            finally
            {
                _validityUpdateInProgress = false;
            }

            bool isValid(MediaBase media)
            {
                media.UpdateValidity();
                return media.IsValid;
            }
            
            ValidityUpdated?.Invoke();
        }

        /// <summary>
        /// Delegates to the CanAssignData extension.
        /// </summary>
        public bool CanAssign(object? data, IAction action)
        {
            return this.CanAssignData(data, action);
        }

        #endregion Slide Timing

        /// <summary>
        /// Tracked media from the media actions come first, followed by tracked media found in the
        /// custom slide's elements.
        /// </summary>
        public IReadOnlyList<ITrackedMedia> GetTrackedMedia()
        {
            return Actions.OfType<MediaAction>().Select(x => x.Media)
                .OfType<ITrackedMedia>()
                .Concat(GetTrackedMediaFromElements())
                .ToArray();
        }
        
        public IReadOnlyList<ITrackedMedia> GetTrackedMediaFromElements()
        {
            // A cue without a custom slide contributes no element media.
            if (SlideAction?.Slide is CustomSlide customSlide)
                return CustomSlide.GetTrackedMediaFromElements(customSlide.Elements).OfType<ITrackedMedia>().ToArray();
            
            return [];
        }
        
        /// <summary>
        /// These explicit members forward to the base action methods, so repository callers get the
        /// same OnInsertAction and OnRemoveAction handling as direct calls.
        /// </summary>
        void ProPresenter.DO.Actions.IActionRepository.AddAction(IAction action, bool addMediaReferences = false) => AddAction(action, addMediaReferences);

        void ProPresenter.DO.Actions.IActionRepository.RemoveAction(IAction action) => RemoveAction(action);

        void ProPresenter.DO.Actions.IActionRepository.RemoveActions(IEnumerable<IAction> actions) => RemoveActions(actions);

        void ProPresenter.DO.Actions.IActionRepository.InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false) =>
            InsertActions(actions, index, addMediaReferences);
    }  
}
