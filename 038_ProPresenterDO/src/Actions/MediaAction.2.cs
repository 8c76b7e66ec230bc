/*
 * Wraps one media item (file, stream, live video or web) as a triggerable action, exposing
 * duration, stream identity, transition and layer settings for timelines and list views. The
 * constructor hooks the media's events so that edits, renames, redraws and duration changes are
 * forwarded to the action's own notifications and undo stack. Serialize and Deserialize map the
 * action to and from the protobuf action, and ConstructMediaAction picks the concrete media type
 * from the protobuf element before deserializing. CreateBinder keeps the action in sync with an
 * entity action in both directions: media element, transition, layer, audio media type and
 * playback markers.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using ProtoMediaType = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType;
using ProtoAudio = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.Audio;
using ProtoImage = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.Image;
using ProtoVideo = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.Video;
using ProtoLiveVideo = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.LiveVideo;
using ProtoTransition = Pro.SerializationInterop.RVProtoData.Transition;
using IAction = Pro.DO.Triggering.IAction;
using EntityAction = Pro.Entity.IAction;
using Pro.DO.Application;
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using ProPresenter.DO.Transitions;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.DO.Extensions.EntityExtensions;
using Pro.Common.Dispatcher;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Properties.Collections;
using Pro.Common.Time;
using Pro.Localization;
using System.Reactive.Concurrency;
using System.Reactive;

namespace ProPresenter.DO.Actions
{
    public class MediaAction : ActionBase, IScrimSource, ITimelineItem
    {
        /// <summary>
        /// Property names raised together whenever duration may have changed, both from
        /// OnDurationChanged and via LinkProperties for the media's InOutDuration and
        /// StreamDuration.
        /// </summary>
        private static readonly string[] DurationProperties = { nameof(MediaDuration), nameof(HasDuration), nameof(DisplayDuration) };

        private readonly ProPresenter.DO.Settings.IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        /// <summary>
        /// Backing field that the entity binder writes directly, so inbound changes skip the
        /// setter's equality check and undo commit.
        /// </summary>
        private TransitionParameters _selectedTransition;
        /// <summary>
        /// Also written directly by the binder and by Deserialize, bypassing the setter's audio
        /// check and undo commit.
        /// </summary>
        private ProPresenter.DO.Media.TriggerLayer _triggerLayer;

        /// <summary>
        /// Forces the entity's action data into the media case before binding; an entity holding
        /// another case gets a new empty media payload, so every MediaData call below sees media
        /// data unless the case is later replaced.
        /// </summary>
        public static IReadOnlyObjectBinder<IAction, EntityAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, MediaAction left, EntityAction right, Func<bool> syncsName = null)
        {
            if (!(right.ActionTypeData.Value is EntityAction.Types.IActionTypeData.IMedia)) right.ActionTypeData.Set(entityFactory.Create<EntityAction.Types.IActionTypeData.IMedia>());

            // Holds the current playback marker binder; assigning a new one disposes the previous,
            // so only one marker binder is active at a time.
            var markers = new SerialDisposable();
            IReadOnlyObjectBinder playbackMarkerBinders = null;
            var isInitialValue = true;

            // Rebuilds the marker binder for each new action data value. The first notification
            // only creates it, since the main binder's initialize hooks handle the initial copy;
            // later notifications also pull markers from the entity into PlaybackMarkers.
            var replacements = right.ActionTypeData.WhenValueChanges.Subscribe(_ =>
            {
                var media = MediaData(right);

                // No media payload means no marker binder, which also disposes the previous one
                // through the serial disposable.
                playbackMarkerBinders = media != null ? PlaybackMarkerCollection.CreateBinder(scheduler, entityFactory, actionBinderFactory, left.PlaybackMarkers, media.Markers) : null;
                markers.Disposable = playbackMarkerBinders;

                if (!isInitialValue)
                {
                    playbackMarkerBinders?.InitializeLeftFromRight();
                }

                isInitialValue = false;
            });

            return left.Bind(scheduler, entityFactory, right, new ObjectBinder<MediaAction, EntityAction>(left, right)
                .Bind(l => l.WhenPropertyChanges(nameof(MediaAction.Media)),
                    a => a.ActionTypeData.WhenCaseChanges<EntityAction.Types.IActionTypeData, IMedia>(d => (d as EntityAction.Types.IActionTypeData.IMedia)?.Value.Element.WhenValueChanges),
                    (l, a) =>
                    {
                        // Left to right: a fresh media entity is created and bound each time
                        // rather than reusing the old element; the binder's lifetime is tied to
                        // that entity.
                        var media = MediaData(a);

                        if (media == null) return;

                        var data = entityFactory.Create<IMedia>();
                        media.Element.Set(data);

                        var binder = left.Media.CreateBinder(scheduler, entityFactory, data);

                        binder.InitializeRightFromLeft();
                        data.RegisterLinkedDisposable(binder);
                    },
                    (a, l) =>
                    {
                        // Right to left binds to the element already present on the entity and
                        // copies its values into Media.
                        var media = MediaData(a);

                        if (media == null) return;

                        var binder = left.Media.CreateBinder(scheduler, entityFactory, media.Element.Value);

                        binder.InitializeLeftFromRight();
                        media.Element.Value.RegisterLinkedDisposable(binder);

                    }, scheduler: null, synchronizationScheduler: scheduler.Scheduler, syncsName: "")
                .Bind(l => l.WhenPropertyChanges(nameof(MediaAction.SelectedTransition)),
                    a => a.ActionTypeData.WhenCaseChanges<EntityAction.Types.IActionTypeData, ITransition>(d => (d as EntityAction.Types.IActionTypeData.IMedia)?.Value.Transition.WhenAnyValueChanges),
                    (l, a) =>
                    {
                        var media = MediaData(a);

                        if (media == null) return;
                        // Clearing the transition on the action clears it on the entity too,
                        // instead of leaving a stale transition.
                        if (l.SelectedTransition == null) { media.Transition.Set(null); return; }

                        var transition = entityFactory.Create<ITransition>();

                        TransitionHelper.BindOutboundTransition(transition, entityFactory, l.SelectedTransition);
                        media.Transition.Set(transition);
                    },
                    (a, l) =>
                    {
                        var media = MediaData(a);

                        if (media == null) return;

                        // Writes the resolved transition straight into the field with no undo
                        // commit, then raises the notifications the setter would raise.
                        TransitionHelper.ApplyInboundTransition(media.Transition.Value, entityFactory, l._transitionDescriptions, () => l._selectedTransition, transition =>
                        {
                            l._selectedTransition = transition;
                            l.OnPropertyChanged(nameof(MediaAction.SelectedTransition));
                            l.OnDataModified();
                        }, l.OnDataModified);
                    }, scheduler: null, synchronizationScheduler: null, syncsName: "")
                .Bind(l => l.WhenPropertyChanges(nameof(MediaAction.TriggerLayer)),
                    a => a.ActionTypeData.WhenCaseChanges<EntityAction.Types.IActionTypeData, EntityAction.Types.LayerType>(d => (d as EntityAction.Types.IActionTypeData.IMedia)?.Value.LayerType.WhenValueChanges),
                    (l, a) => MediaData(a)?.LayerType.Set(l.TriggerLayer.ToEntityLayerType()), (a, l) =>
                    {
                        var media = MediaData(a);

                        if (media == null) return;

                        // Assigns the field rather than TriggerLayer, because that setter throws
                        // for audio media and would record an undo step.
                        l._triggerLayer = media.LayerType.Value.ToTriggerLayer();
                        l.OnPropertyChanged(nameof(MediaAction.TriggerLayer));
                    }, scheduler: null, synchronizationScheduler: null, syncsName: "")
                .Bind<Unit, Unit>(null,
                    a => a.ActionTypeData.WhenCaseChanges<EntityAction.Types.IActionTypeData, Unit>(
                        d => (d as EntityAction.Types.IActionTypeData.IMedia)?.Value._MediaType.WhenValueChanges.ToUnit()),
                    (l, a) =>
                    {
                        var media = MediaData(a);

                        if (media == null) return;

                        // Only audio media carries a media type payload; other media leaves the
                        // entity's media type untouched.
                        if (!(l.Media is ProPresenter.DO.Media.AudioMedia)) return;

                        var data = entityFactory.Create<EntityAction.Types.IMediaType.Types.IMediaType.IAudio>();

                        media._MediaType.Set(data);

                        var binder = AudioMedia.CreateMediaTypeBinder(l.Media as ProPresenter.DO.Media.AudioMedia, data);

                        binder.InitializeRightFromLeft();
                        data.Value.RegisterLinkedDisposable(binder);
                    }, (a, l) =>
                    {
                        var media = MediaData(a);

                        // Copies back only when the entity holds the audio case; any other case
                        // leaves the action unchanged.
                        if (media != null && media._MediaType.Value is EntityAction.Types.IMediaType.Types.IMediaType.IAudio audio)
                        {
                            var binder = AudioMedia.CreateMediaTypeBinder(l.Media as AudioMedia, audio);

                            binder.InitializeLeftFromRight();
                            audio.Value.RegisterLinkedDisposable(binder);
                        }
                    }, scheduler: null, synchronizationScheduler: scheduler.Scheduler, syncsName: "")
                .DoBeforeInitializeRightFromLeft(() => { playbackMarkerBinders?.InitializeRightFromLeft(); } )
                .DoBeforeInitializeLeftFromRight(() => { playbackMarkerBinders?.InitializeLeftFromRight(); } )
                .RegisterChildDisposable(() => markers)
                .RegisterChildDisposable(() => replacements), syncsName: syncsName);
        }

        /// <summary>
        /// Returns null when the entity's action data holds a case other than media.
        /// </summary>
        private static EntityAction.Types.IMediaType MediaData(EntityAction action) => (action.ActionTypeData.Value as EntityAction.Types.IActionTypeData.IMedia)?.Value;

        public override ActionType ActionType =>
            ActionType.Media;
        public ScrimPosition Position =>
            ScrimPosition.TopLeft;
        public DisplayMode DisplayMode =>
            DisplayMode.Label;
        public bool IsEditable =>
            true;
        public ListViewType ListViewType =>
            ListViewType.Content;

        /// <summary>
        /// Image and web count as graphic; adding HLS streams gives graphic-layer media, and adding
        /// live video gives visual media. Each check is false when Media is null.
        /// </summary>
        public bool IsGraphicMedia =>
            Media?.MediaType is MediaType.Image or MediaType.Web;
        public bool IsGraphicLayerMedia =>
            IsGraphicMedia || Media?.MediaType == MediaType.HlsStream;
        public bool IsVisualMedia =>
            IsGraphicLayerMedia || Media?.MediaType == MediaType.LiveVideo;
        public bool IsAudioMedia =>
            Media?.MediaType == MediaType.Audio;
        public bool IsVideoMedia =>
            Media?.MediaType == MediaType.Video;

        /// <summary>
        /// Streams have a duration only once a nonzero MediaDuration is known; otherwise only audio
        /// and video have one. For example an audio stream with zero duration gives false, while an
        /// ordinary audio file gives true.
        /// </summary>
        public bool HasDuration =>
            IsStream ? MediaDuration != TimeSlice.Zero : IsAudioMedia || IsVideoMedia;
        /// <summary>
        /// Null for a stream whose duration is still unknown, so callers can tell this apart from a
        /// real zero length.
        /// </summary>
        public TimeSlice? DisplayDuration =>
            IsStream && !HasDuration ? (TimeSlice?)null : MediaDuration;

        /// <summary>
        /// An audio stream counts as a stream only when its IsStream flag is set; non-audio media
        /// other than HLS never does.
        /// </summary>
        private bool IsStream =>
            Media is HlsStreamMedia || AudioMedia?.IsStream == true;

        public MediaBase Media { get; }
        public FileMediaBase FileMedia =>
            Media as FileMediaBase;
        public AudioMedia AudioMedia =>
            Media as AudioMedia;
        public VisualMedia VisualMedia =>
            Media as VisualMedia;
        public VideoMedia VideoMedia =>
            Media as VideoMedia;
        public LiveVideoMedia LiveVideo =>
            Media as LiveVideoMedia;
        public WebMedia WebMedia =>
            Media as WebMedia;
        public HlsStreamMedia HlsStreamMedia =>
            Media as HlsStreamMedia;
        public bool IsEditableHlsStream =>
            HlsStreamMedia?.Provider == "";
        public bool IsEditableAudioStream =>
            AudioMedia?.IsStream == true && !AudioMedia.IsAPlayStream;
        /// <summary>
        /// Item id of a provider stream for either HLS or audio stream media, or null when the flag
        /// is off or the id is null or empty.
        /// </summary>
        public string APlayStreamItemId =>
            Media switch
            {
                HlsStreamMedia hlsStreamMedia when hlsStreamMedia.IsAPlayStream && !String.IsNullOrEmpty(hlsStreamMedia.ProviderItemId) => hlsStreamMedia.ProviderItemId,
                AudioMedia audioMedia when audioMedia.IsAPlayStream && !String.IsNullOrEmpty(audioMedia.StreamProvider?.ItemId) => audioMedia.StreamProvider.ItemId,
                _ => null,
            };
        /// <summary>
        /// URL typed in for an editable stream; an empty URL comes back as null so it cannot become
        /// a signal key.
        /// </summary>
        public string HandEnteredStreamUrl
        {
            get
            {
                if (IsEditableHlsStream)
                {
                    return HlsStreamMedia.Url is { Length: > 0 } url ? url : null;
                }
                else if (IsEditableAudioStream)
                {
                    return AudioMedia.StreamUrl is { Length: > 0 } url ? url : null;
                }

                return null;
            }
        }
        /// <summary>
        /// Provider item id takes priority; the hand-entered URL is used only when there is none,
        /// and the result is null when neither exists.
        /// </summary>
        public string StreamSignalKey =>
            APlayStreamItemId ?? HandEnteredStreamUrl;
        /// <summary>
        /// Same matching as APlayStreamItemId, but for the provider parent id.
        /// </summary>
        public string APlayStreamParentId =>
            Media switch
            {
                HlsStreamMedia hlsStreamMedia when hlsStreamMedia.IsAPlayStream && !String.IsNullOrEmpty(hlsStreamMedia.ProviderParentId) => hlsStreamMedia.ProviderParentId,
                AudioMedia audioMedia when audioMedia.IsAPlayStream && !String.IsNullOrEmpty(audioMedia.StreamProvider?.ParentId) => audioMedia.StreamProvider.ParentId,
                _ => null,
            };

        /// <summary>
        /// Reads Media directly, so this requires a non-null Media.
        /// </summary>
        public override bool IsValid =>
            Media.IsValid;

        public bool IsTransitionSupported =>
            Media?.MediaType is MediaType.Image or MediaType.Video or MediaType.Web;

        /// <summary>
        /// HLS and audio media supply their own default names, live video gets the localized live
        /// video action name, and every other type gets an empty string.
        /// </summary>
        protected override string DefaultName
        {
            get
            {
                switch (Media)
                {
                    case HlsStreamMedia hls:
                        return hls.DefaultActionName;
                    case AudioMedia audioMedia:
                        return audioMedia.DefaultActionName;
                    default:
                        return Media?.MediaType == MediaType.LiveVideo ? LocalizedStrings.Get(ActionType.LiveVideo) : string.Empty;
                }
            }
        }
        public TransitionParameters SelectedTransition
        {
            get { return _selectedTransition; }
            // Reference-equal values, including two nulls, return at once. Two non-null values
            // equal under Equals(value, false, false) also change nothing, so the stored instance
            // is kept and no undo step is recorded.
            set
            {
                if (_selectedTransition == value)
                    return;

                if (_selectedTransition == null || value == null || (_selectedTransition != null && !_selectedTransition.Equals(value, false, false)))
                {
                    var oldValue = _selectedTransition;
                    var newValue = value;

                    _selectedTransition = value;

                    // Records the old and new values so undo can restore the previous transition
                    // through this same property.
                    UndoStack?.Commit(UndoActionTypes.MediaTransition.ToAction(), this, nameof(SelectedTransition), oldValue, newValue);

                    OnPropertyChanged(nameof(SelectedTransition));
                    OnDataModified();
                }
            }
        }
        public TriggerLayer TriggerLayer
        {
            get { return _triggerLayer; }
            // Audio media has no layer, so setting one throws; Clone checks the media type before
            // calling this.
            set
            {
                if (Media.MediaType == MediaType.Audio)
                    throw new InvalidOperationException();

                // The callback commits the change to the undo stack and marks the action data as
                // modified.
                SetValue(nameof(TriggerLayer), ref _triggerLayer, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.TriggerLayer.ToAction(), this, nameof(TriggerLayer), o, n);
                    OnDataModified();
                });
            }
        }
        public PlaybackMarkerCollection PlaybackMarkers { get; }
        public TimeSlice MediaDuration
        {
            // Uses the transport's in/out duration for transport media and the base action
            // duration otherwise. If that is zero, an HLS stream's StreamDuration is used; for
            // example zero plus a 90 second stream gives 90 seconds, while non-HLS media stays at
            // zero.
            get
            {
                var duration = (Media as ProPresenter.DO.Media.ITransportMedia)?.Transport.InOutDuration ?? base.Duration;

                return duration != TimeSlice.Zero ? duration : (Media as HlsStreamMedia)?.StreamDuration ?? duration;
            }
        }
        /// <summary>
        /// Image and video go to the visual media track and audio to the audio track; every other
        /// media type, web included, falls back to the generic actions track.
        /// </summary>
        public TimelineItemType TimelineItemType =>
            Media.MediaType switch
            {
                MediaType.Image or MediaType.Video => TimelineItemType.VisualMedia,
                MediaType.Audio => TimelineItemType.AudioMedia,
                _ => TimelineItemType.Actions
            };

        public event Action VisualInvalidated;

        /// <summary>
        /// Media must not be null: it is dereferenced at once to subscribe to its events.
        /// </summary>
        public MediaAction(MediaBase media, ProPresenter.DO.Settings.IApp app, ITransitionDescriptionCollection transitionDescriptions)
        {
            Media = media;
            _app = app;
            _transitionDescriptions = transitionDescriptions;
            PlaybackMarkers = new PlaybackMarkerCollection(app);

            Media.DataModified += Media_DataModified;
            Media.UpdateActionName += Media_UpdateActionName;
            Media.VisualInvalidated += Media_VisualInvalidated;

            // File media whose metadata is already loaded is handled immediately; otherwise the
            // handler waits for the load event.
            if (media is FileMediaBase fileMedia)
            {
                if (fileMedia.MetadataLoaded == false)
                    fileMedia.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
                else
                    Media_MetadataLoadSuccessful(fileMedia);
            }

            // Initial layer follows the media type; Deserialize and the binder may overwrite it
            // later.
            _triggerLayer = media.MediaType.ToTriggerLayer();

            // Changes to either duration on the media or its transport re-raise all
            // duration-derived properties on this action.
            LinkProperties(["InOutDuration", "StreamDuration"], DurationProperties);
            LinkProperties(nameof(IsValid), nameof(IsValid));

            // Transport property changes have to be forwarded separately, because InOutDuration is
            // raised by the transport, not by the media.
            if (media is ProPresenter.DO.Media.ITransportMedia transportMedia)
                transportMedia.Transport.PropertyChanged += RaiseLinkedValues;

            Media.PropertyChanged += RaiseLinkedValues;
            PlaybackMarkers.DataModified += OnDataModified;
        }

        /// <summary>
        /// Base duration only feeds MediaDuration when the media is not transport media, yet all
        /// dependent properties are raised regardless.
        /// </summary>
        protected override void OnDurationChanged(TimeSlice oldDuration, TimeSlice newDuration)
        {
            foreach(var prop in DurationProperties) OnPropertyChanged(prop);
        }

        private void Media_MetadataLoadSuccessful(FileMediaBase media)
        {
            // Unsubscribes first so the handler runs once per media, whether called from the event
            // or straight from the constructor.
            media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;

            if (string.IsNullOrEmpty(Name))
            {
                // Filling the name from the file name happens outside undo tracking, so undo never
                // removes it, and only when no name is set yet.
                using(UndoStack?.StartIgnoreContext())
                    Name = media.SourceFile.Filename;
            }

            // Loaded metadata can change whether the media is valid.
            OnPropertyChanged(nameof(IsValid));
        }

        public override IAction Clone()
        {
            // The cloned media gets its own copy of the transition so that editing one action's
            // transition cannot affect the other.
            var clonedAction = CopyProperties(new MediaAction(Media.Clone(), _app, _transitionDescriptions)
            {
                SelectedTransition = _selectedTransition.ToOwnedCopy()
            });

            PlaybackMarkers.ForEach(m => clonedAction.PlaybackMarkers.AddMarker(m.Clone()));

            // Skipped for audio because the TriggerLayer setter throws for audio media.
            if (clonedAction.Media.MediaType != MediaType.Audio)
            {
                clonedAction.TriggerLayer = _triggerLayer;
            }

            // Retrigger behavior is copied by hand after the media clone; both sides must be
            // transport media.
            if (clonedAction.Media is ProPresenter.DO.Media.ITransportMedia clonedTransport && Media is ProPresenter.DO.Media.ITransportMedia transport)
            {
                clonedTransport.Transport.RetriggerBehavior = transport.Transport.RetriggerBehavior;
            }

            return clonedAction;
        }

        public override void Deserialize(ProtoAction data, ApplicationData applicationData)
        {
            // Base fields first, then the media element, markers and transition; DelayTime is read
            // for every media type even though Serialize writes it only for video.
            base.Deserialize(data, applicationData);

            Media.ProtoDeserialize(data.Media.Element);
            PlaybackMarkers.Deserialize(data.Media, applicationData);
            SelectedTransition = data.Media.Transition?.ToTransition(_transitionDescriptions);
            DelayTime = TimeSlice.FromSeconds(data.DelayTime);

            // Assigned to the field so loading data does not record an undo step.
            _triggerLayer = data.Media.LayerType.ToTriggerLayer();

            if (Media is ProPresenter.DO.Media.ITransportMedia transport)
            {
                // A behavior that is not Default takes precedence; only Default is replaced by the
                // stored flag, true mapping to Always and false to Never.
                if (transport.Transport.RetriggerBehavior == ProPresenter.DO.Media.RetriggerBehavior.Default)
                {
                    transport.Transport.RetriggerBehavior = data.Media.AlwaysRetrigger ? ProPresenter.DO.Media.RetriggerBehavior.Always : ProPresenter.DO.Media.RetriggerBehavior.Never;
                }
            }

            if (Media.MediaType == MediaType.Audio && AudioMedia != null)
            {
                // A missing audio payload falls back to the audio type whose numeric value is
                // zero.
                AudioMedia.AudioType = (ProPresenter.DO.Media.AudioType)(data.Media.Audio?.AudioType.ToAudioType() ?? 0);
            }
        }

        public override ProtoAction Serialize()
        {
            var protoData = base.Serialize();

            // The layer is written for every media type, audio included, where it stays at the
            // value derived from the media type.
            protoData.Type = ProtoAction.Types.ActionType.MediaType;
            protoData.Media = new ProtoMediaType()
            {
                Element = Media.ProtoSerialize(),
                Transition = SelectedTransition?.Serialize(),
                LayerType = TriggerLayer.ToProtoLayerType(),
            };

            if (Media is ProPresenter.DO.Media.ITransportMedia transport)
            {
                // Only Always sets the flag; Never and Default both store false, so Default reads
                // back as Never.
                protoData.Media.AlwaysRetrigger = transport.Transport.RetriggerBehavior == ProPresenter.DO.Media.RetriggerBehavior.Always;
            }

            PlaybackMarkers.Serialize(protoData.Media);

            // Each media type adds its empty marker message so the reader can recover the type;
            // web and HLS streams add none.
            switch (Media.MediaType)
            {
                case MediaType.Image:
                    protoData.Media.Image = new ProtoImage();
                    break;
                case MediaType.Video:
                    protoData.Media.Video = new ProtoVideo();
                    // Delay time is persisted only for video actions.
                    protoData.DelayTime = DelayTime.TotalSeconds;
                    break;
                case MediaType.Audio:
                    if (AudioMedia != null)
                    {
                        protoData.Media.Audio = new ProtoAudio()
                        {
                            AudioType = AudioMedia.AudioType.ToProtoAudioType()
                        };
                    }
                    break;
                case MediaType.LiveVideo:
                    protoData.Media.LiveVideo = new ProtoLiveVideo();
                    break;
                case MediaType.Web:
                case MediaType.HlsStream:
                    break;
            }

            return protoData;
        }
        private void Media_DataModified(MediaBase media) =>
            OnDataModified();
        /// <summary>
        /// Renames only while the action still carries the old default name, so a name the user
        /// chose is kept.
        /// </summary>
        private void Media_UpdateActionName(string oldDefaultName, string newDefaultName)
        {
            if (Name == oldDefaultName)
                Name = newDefaultName;
        }
        private void Media_VisualInvalidated() =>
            VisualInvalidated?.Invoke();

        /// <summary>
        /// Only creates the matching empty media and action; the caller still has to call
        /// Deserialize to load the data.
        /// </summary>
        public static MediaAction ConstructMediaAction(ProtoAction data, ProPresenter.DO.Settings.IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
        {
            data.ThrowWhenNull(nameof(data));
            data.Media.ThrowWhenNull("data.Media");
            data.Media.Element.ThrowWhenNull("data.Media.Element");
            MediaBase media = ConstructMedia(data.Media.Element, mediaFactory);

            return new MediaAction(media, app, transitionDescriptions);
        }

        private static MediaBase ConstructMedia(Pro.SerializationInterop.RVProtoData.Media element, IMediaFactory mediaFactory)
        {
            // The video stream check comes before the type case, so a stream element becomes HLS
            // stream media whatever case it holds.
            if (element.IsVideoStream())
                return mediaFactory.CreateHlsStreamMedia();

            // An element with no type payload becomes UnsupportedMedia; any case not listed here
            // throws.
            return element.TypePropertiesCase switch
            {
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Audio => mediaFactory.CreateAudioMedia(),
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Image => mediaFactory.CreateVisualMedia(),
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video => mediaFactory.CreateVideoMedia(),
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.LiveVideo => mediaFactory.CreateLiveVideoMedia(),
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.WebContent => mediaFactory.CreateWebMedia(),
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.None => new UnsupportedMedia(),
                _ => throw new ArgumentOutOfRangeException(nameof(element), element.TypePropertiesCase, "Value not supported")
            };
        }

        /// <summary>
        /// Media and markers share the action's undo stack, so their edits are recorded alongside
        /// the action's own.
        /// </summary>
        protected override void OnUndoStackChanged(UndoStack undoStack)
        {
            base.OnUndoStackChanged(undoStack);

            Media.UndoStack = undoStack;
            PlaybackMarkers.UndoStack = undoStack;
        }
    }
}
