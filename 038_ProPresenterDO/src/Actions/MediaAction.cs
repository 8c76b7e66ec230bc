using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using Google.Protobuf;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Transitions;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.Entity.IAction;
using TransitionHelper = ProPresenter.DO.Transitions.TransitionHelper;

namespace ProPresenter.DO.Actions
{
	public class MediaAction : ActionBase, IScrimSource, ProPresenter.DO.Presentation.ITimelineItem
	{
		private readonly IApp _app;
		private readonly ITransitionDescriptionCollection _transitionDescriptions;

		public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, MediaAction left, IAction right, Func<bool>? syncsName = null)
		{
			ActionShape.Seed<IAction.Types.IActionTypeData.IMedia>(right, () => entityFactory.Create<IAction.Types.IActionTypeData.IMedia>(), null);
			// the linked disposable that binds the playback markers to the media action 
			var markers = new SerialDisposable();
			IReadOnlyObjectBinder? playbackMarkerBinders = null;
			bool isInitialValue = true;
			// Each time the entity's type data is replaced, the old marker binder is dropped
			// before a new one is built. This keeps markers from staying bound to a discarded
			// entity. When the data is not media, no marker binder exists until it changes again.
			var replacements = right.ActionTypeData.WhenValueChanges.Subscribe(a =>
			{
				// Clear the reference before disposing so the DoBeforeInitialize hooks never reach
				// a binder that is being torn down.
				playbackMarkerBinders = null;
				markers.Disposable = null;
				if (MediaData(right) is {} data)
				{
					playbackMarkerBinders = PlaybackMarkerCollection.CreateBinder(scheduler, entityFactory, actionBinderFactory, left.PlaybackMarkers, data.Markers);
					markers.Disposable = data.RegisterLinkedDisposable(playbackMarkerBinders);
				}
				
				// don't initialize on first run because the playback markers haven't been booted.
				if (!isInitialValue)
					playbackMarkerBinders?.InitializeLeftFromRight();
				isInitialValue = false;
			});
			// Captured once, because Media is get-only and its type cannot change. Right-side
			// elements of any other type are ignored below. IsOutgrown lets callers detect that
			// case.
			var builtFor = left.Media.MediaType;
			// when the media element is changed ensure that the binder appropriately matches the new element
			var mediaBinding = new SerialDisposable();
			var audioTypeBinding = new SerialDisposable();
			return left.Bind(scheduler, entityFactory, right, new ObjectBinder<MediaAction, IAction>(left, right)
				.Bind(l => l.WhenPropertyChanges(nameof(l.Media)), a => a.ActionTypeData.WhenCaseChanges(
					d => (d as IAction.Types.IActionTypeData.IMedia)?.Value.Element.WhenValueChanges
				), (l, a) =>
				{
					if (MediaData(a) is not { } data)
						return;
					// A fresh element is built and filled from the left before Set, so the entity
					// never receives an unfilled element. Assigning the SerialDisposable disposes
					// the previous element binding.
					var element = entityFactory.Create<Pro.Entity.IMedia>();
					var elementBinder = left.Media.CreateBinder(scheduler, entityFactory, element);
					elementBinder.InitializeRightFromLeft();
					mediaBinding.Disposable = element.RegisterLinkedDisposable(elementBinder);
					data.Element.Set(element);
				}, (a, l) =>
				{
					if (MediaData(a) is not {} data)
						return;
					// An element of another media type cannot be bound to this Media, so it is
					// left untouched.
					if (!Holds(data.Element.Value, builtFor))
						return;
					// Release the old binding first so two binders never drive the same Media at
					// once.
					mediaBinding.Disposable = null;
					var elementBinder = left.Media.CreateBinder(scheduler, entityFactory, data.Element.Value!);
					elementBinder.InitializeLeftFromRight();
					mediaBinding.Disposable = data.Element.Value!.RegisterLinkedDisposable(elementBinder);
				})
				.Bind(l => l.WhenPropertyChanges(nameof(l.SelectedTransition)), a => a.ActionTypeData.WhenCaseChanges(d => (d as IAction.Types.IActionTypeData.IMedia)?.Value.Transition.WhenAnyValueChanges), (l, a) =>
				{
					if (MediaData(a) is not {} data)
						return;
					// A null selection clears the entity's transition rather than writing an empty
					// one.
					if (l.SelectedTransition == null)
					{
						data.Transition.Set(null);
						return;
					}
					var transition = entityFactory.Create<Pro.Entity.ITransition>();
					TransitionHelper.BindOutboundTransition(transition, entityFactory, l.SelectedTransition);
					data.Transition.Set(transition);
				}, (a, l) =>
				{
					if (MediaData(a) is not {} data)
						return;
					TransitionHelper.ApplyInboundTransition(
						data.Transition.Value!,
						entityFactory,
						l._transitionDescriptions,
						() => l._selectedTransition,
						transition =>
						{
							// Writes the field directly so an inbound change skips the setter's
							// undo commit.
							l._selectedTransition = transition;
							l.OnPropertyChanged(nameof(l.SelectedTransition));
							l.OnDataModified();
						},
						l.OnDataModified
					);
				})
				.Bind(l => l.WhenPropertyChanges(nameof(l.TriggerLayer)), a => a.ActionTypeData.WhenCaseChanges(d => (d as IAction.Types.IActionTypeData.IMedia)?.Value.LayerType.WhenValueChanges),
					(l, a) => MediaData(a)?.LayerType.Set(l.TriggerLayer.ToEntityLayerType()),
					(a, l) =>
					{
						if (MediaData(a) is not { } data)
							return;
						// Writes the field directly, bypassing the setter's audio check and undo
						// commit.
						l._triggerLayer = data.LayerType.Value.ToTriggerLayer();
						l.OnPropertyChanged(nameof(l.TriggerLayer));
					}
				)
				// until nullable support, this feels like a necessary evil
				.Bind<Unit, Unit>(null, a => a.ActionTypeData.WhenCaseChanges(d => (d as IAction.Types.IActionTypeData.IMedia)?.Value._MediaType.WhenValueChanges.ToUnit()), (l, a) =>
				{
					// Only audio media has an audio media-type block.
					if (MediaData(a) is not {} data || l.AudioMedia is null)
						return;
					var audio = entityFactory.Create<IAction.Types.IMediaType.Types.IMediaType.IAudio>();
					var audioBinding = AudioMedia.CreateMediaTypeBinder(l.Media as AudioMedia, audio);
					audioBinding.InitializeRightFromLeft();
					audioTypeBinding.Disposable = audio.Value.RegisterLinkedDisposable(audioBinding);
					data._MediaType.Set(audio);
				},
					(a, l) =>
					{
						if (MediaData(a) is not {} data)
							return;
						// if the current media type is set to audio, then bind it to the new media object.
						if (data._MediaType.Value is not IAction.Types.IMediaType.Types.IMediaType.IAudio audio)
							return;
						audioTypeBinding.Disposable = null;
						var audioBinding = AudioMedia.CreateMediaTypeBinder(l.Media as AudioMedia, audio);
						audioBinding.InitializeLeftFromRight();
						audioTypeBinding.Disposable = audio.Value.RegisterLinkedDisposable(audioBinding);
					})
				.DoBeforeInitializeRightFromLeft(() => playbackMarkerBinders?.InitializeRightFromLeft())
				.DoBeforeInitializeLeftFromRight(() => playbackMarkerBinders?.InitializeLeftFromRight())
				.RegisterChildDisposable(() => markers)
				.RegisterChildDisposable(() => replacements)
				.RegisterChildDisposable(() => mediaBinding)
				.RegisterChildDisposable(() => audioTypeBinding), syncsName);
		}

		private static IAction.Types.IMediaType? MediaData(IAction action) => (action.ActionTypeData.Value as IAction.Types.IActionTypeData.IMedia)?.Value;

		internal static bool Holds(Pro.Entity.IMedia element, MediaType mediaType) => element.ToMediaType() == mediaType;

		internal static MediaType? TypeOf(IAction entity)
		{
			if (MediaData(entity) is not { } media)
				return null;
			return media.Element.Value.ToMediaType();
		}

		/// <summary>
		/// False when the entity carries no media data. True when its element's type differs from
		/// mediaType.
		/// </summary>
		internal static bool IsOutgrown(IAction entity, MediaType mediaType)
		{
			if (MediaData(entity) is not { } media)
				return false;
			return !Holds(media.Element.Value!, mediaType);
		}

        public override void Reattach()
        {
			// Live video holds an input that is released on dispose and taken again here.
			LiveVideo?.AttachInput();
        }

        protected override void Dispose(bool disposing)
        {
			if (disposing)
			{
				LiveVideo?.DetachInput(); 
			}

			base.Dispose(disposing);
		}

		public override ActionType ActionType => ActionType.Media;
		public ScrimPosition Position => ScrimPosition.TopLeft;
		public DisplayMode DisplayMode => DisplayMode.Label;
		public bool IsEditable => true;
		
		public ListViewType ListViewType => ListViewType.Content;

		public bool IsGraphicMedia => Media?.MediaType is MediaType.Image or MediaType.Video;

		public bool IsGraphicLayerMedia => IsGraphicMedia || Media?.MediaType == MediaType.HlsStream;

		public bool IsVisualMedia => IsGraphicLayerMedia || Media?.MediaType == MediaType.LiveVideo;

		public bool IsAudioMedia => Media?.MediaType == MediaType.Audio;

		public bool IsVideoMedia => Media?.MediaType == MediaType.Video;

		/// <summary>
		/// A stream counts as having a duration only when one is known (non-zero). Other media have
		/// one only when audio or video, never image, web or live video.
		/// </summary>
		public bool HasDuration => IsStream ? MediaDuration != TimeSlice.Zero : IsAudioMedia || IsVideoMedia;

		/// <summary>
		/// Null for a stream with no known duration, so no zero length is shown.
		/// </summary>
		public Pro.Common.Time.TimeSlice? DisplayDuration => IsStream && !HasDuration ? null : MediaDuration;

		/// <summary>True when the underlying media describes a stream (hand-entered or aPlay).
		/// Short-circuits before MediaDuration to avoid redundant Transport traversals.</summary>
		private bool IsStream => (Media is HlsStreamMedia) || (AudioMedia?.IsStream ?? false);

		public MediaBase Media { get; }

		public FileMediaBase? FileMedia => Media as FileMediaBase;

		public AudioMedia? AudioMedia => Media as AudioMedia;
		
		public VisualMedia? VisualMedia => Media as VisualMedia;
		
		public VideoMedia? VideoMedia => Media as VideoMedia;
		
		public LiveVideoMedia? LiveVideo => Media as LiveVideoMedia;
		
		public WebMedia? WebMedia => Media as WebMedia;
		
		public HlsStreamMedia? HlsStreamMedia => Media as HlsStreamMedia;

		/// <summary>True when the Media Properties panel should show the editable URL text box.
		/// aPlay streams use a locked read-only URL preview instead.</summary>
		public bool IsEditableHlsStream => HlsStreamMedia is { Provider: "" };

		/// <summary>True when the Media Properties panel should show the write-through stream URL
		/// text box (shoutcast / icecast / sompa / hand-typed HLS path). aPlay-sourced audio
		/// streams use a locked read-only URL preview instead.</summary>
		public bool IsEditableAudioStream => AudioMedia is { IsStream: true, IsAPlayStream: false };

		/// <summary>The aPlay item-id when this action's stream came from an aPlay play*
		/// step, or null otherwise. Delegates the dispatch across the two stream-bearing
		/// Media subclasses (HlsStreamMedia and aPlay-source AudioMedia) so callers don't
		/// switch on Media type themselves.</summary>
		public string? APlayStreamItemId
		{
			get
			{
				if (Media is HlsStreamMedia hls)
					return hls.IsAPlayStream && hls.ProviderItemId is { Length: > 0 } ? hls.ProviderItemId : null;
				if (Media is AudioMedia audio)
					return audio.IsAPlayStream && audio.StreamProvider?.ItemId is { Length: > 0 } ? audio.StreamProvider.ItemId : null;
				return null;
			}
		}

		/// <summary>Hand-entered stream URL when this action's media is a non-aPlay stream
		/// (Audio media + hand-typed URL or shoutcast/icecast/sompa, or an HLS media with an
		/// explicit URL). Both Editable* predicates share this accessor.</summary>
		public string? HandEnteredStreamUrl =>
			(IsEditableHlsStream ? HlsStreamMedia?.Url : IsEditableAudioStream ? AudioMedia?.StreamUrl : null) is { Length: > 0 } url
				? url : null;

		/// <summary>The aPlay parent collection (Sofa folder, Series playlist, Schedule schedule)
		/// when this action's stream came from an aPlay play* step, or null otherwise.</summary>
		public string? APlayStreamParentId
		{
			get
			{
				if (Media is HlsStreamMedia hls)
					return hls.IsAPlayStream && hls.ProviderParentId is { Length: > 0 } ? hls.ProviderParentId : null;
				if (Media is AudioMedia audio)
					return audio.IsAPlayStream && audio.StreamProvider?.ParentId is { Length: > 0 } ? audio.StreamProvider.ParentId : null;
				return null;
			}
		}

		/// <summary>Identity key of this action's stream: the aPlay item-id when this is an aPlay
		/// stream, otherwise the hand-entered stream URL, or null when there is neither.</summary>
		public string? StreamSignalKey => APlayStreamItemId ?? HandEnteredStreamUrl;

		public override bool IsValid => Media.IsValid;


		public bool IsTransitionSupported => Media?.MediaType is MediaType.Image or MediaType.Video or MediaType.Web;

		protected override string DefaultName => Media switch
		{
			{ MediaType: MediaType.LiveVideo } => LocalizedStrings.Get(ActionType.LiveVideo),
			HlsStreamMedia hls => hls.DefaultActionName,
			AudioMedia audio => audio.DefaultActionName,
			_ => string.Empty
		};
		
		/// <summary>
		/// The transition for this mediaAction
		/// </summary>
		public TransitionParameters? SelectedTransition
		{
			get => _selectedTransition;
			set
			{
				if(_selectedTransition == value)
					return;
				
				// Same-instance and both-null cases return above. The undo entry and notifications
				// happen only when the values differ under Equals(value, false).
				if (_selectedTransition == null || value == null || !_selectedTransition.Equals(value, false))
				{
					var oldTransition = _selectedTransition;
					var newTransition = value;
					_selectedTransition = value;
					// Committed before notifying, so listeners see the undo entry already
					// recorded.
					UndoStack?.Commit(UndoActionTypes.MediaTransition.ToAction(), this, nameof(SelectedTransition), oldTransition, newTransition);
					OnPropertyChanged(nameof(SelectedTransition));
					OnDataModified();
				}
			}
		}
		private TransitionParameters? _selectedTransition;
		
		public TriggerLayer TriggerLayer
		{
			get => _triggerLayer;
			set
			{
				// Audio has no trigger layer; any assignment throws, including one with an
				// unchanged value.
				if(Media.MediaType == MediaType.Audio)
					throw new System.InvalidOperationException();
				SetValue(nameof(TriggerLayer), ref _triggerLayer, value, (o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.TriggerLayer.ToAction(), this, nameof(TriggerLayer), o, n);
					OnDataModified();
				});
			}
		}
		private TriggerLayer _triggerLayer;

		/// <summary>
		/// Puts the media on the foreground layer; audio, which has no layer, is left as it is.
		/// </summary>
		public void ToForegroundLayer()
		{
			if (Media.MediaType != MediaType.Audio)
				TriggerLayer = TriggerLayer.Foreground;
		}
		
		public PlaybackMarkerCollection PlaybackMarkers { get; }

		/// <summary>
		/// Prefers the transport's in/out duration, else the base Duration. If that is zero, it
		/// falls back to the HLS stream duration, else Zero. Example: a video with an InOutDuration
		/// of 0 that is not HLS yields Zero.
		/// </summary>
		public TimeSlice MediaDuration =>
			((Media as ITransportMedia)?.Transport.InOutDuration ?? Duration) is var duration && duration != TimeSlice.Zero
				? duration
				: (Media as HlsStreamMedia)?.StreamDuration ?? TimeSlice.Zero;

		public event System.Action? VisualInvalidated;

		public TimelineItemType TimelineItemType => Media.MediaType switch
		{
			MediaType.Audio => TimelineItemType.AudioMedia,
			MediaType.Image or MediaType.Video => TimelineItemType.VisualMedia,
			_ => TimelineItemType.Actions
		};

		public MediaAction(MediaBase media, IApp app, ITransitionDescriptionCollection transitionDescriptions)
		{
			Media = media;
			_app = app;
			_transitionDescriptions = transitionDescriptions;
			PlaybackMarkers = new PlaybackMarkerCollection(app);
			
			Media.DataModified += Media_DataModified;
			Media.UpdateActionName += Media_UpdateActionName;
			Media.VisualInvalidated += Media_VisualInvalidated;
			// Fileless media (web, hls, generated) is always considered loaded.
			if (media is FileMediaBase fileMedia)
			{
				// When metadata is already loaded, the handler runs now, so the default name is
				// applied either way.
				if (!fileMedia.MetadataLoaded)
				{
					fileMedia.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
				}
				else
				{
					Media_MetadataLoadSuccessful(fileMedia);
				}
			}

			// Set on the field so construction creates no undo entry and skips the audio check.
			_triggerLayer = media.MediaType.ToTriggerLayer();
			// DurationProperties is static, so it is already initialized here even though it is
			// declared last.
			foreach (var durationSource in new[] { "InOutDuration", "StreamDuration" })
				LinkProperties(durationSource, DurationProperties);
			LinkProperties(nameof(IsValid), nameof(IsValid));

			if (media is ITransportMedia transportMedia)
				transportMedia.Transport.PropertyChanged += RaiseLinkedValues;
			Media.PropertyChanged += RaiseLinkedValues;
			PlaybackMarkers.DataModified += OnDataModified;
		}

		protected override void OnDurationChanged(TimeSlice oldDuration, TimeSlice newDuration)
		{
			foreach (var prop in DurationProperties)
				OnPropertyChanged(prop);
		}

		private void Media_MetadataLoadSuccessful(FileMediaBase media)
		{
			// we only want to do this once
			media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
			// Only an empty name is filled; a user-set name is kept.
			if (string.IsNullOrEmpty(Name))
			{
				// Naming from metadata is not an undoable user edit.
				using (UndoStack?.StartIgnoreContext())
				{
					Name = media.SourceFile.Filename;
				}
			}
			OnPropertyChanged(nameof(IsValid));
		}

		public override Pro.DO.Triggering.IAction Clone()
		{
			// The copy gives the clone its own transition object, not one shared with this action.
			var clonedAction = CopyProperties(new MediaAction(Media.Clone(), _app, _transitionDescriptions) { SelectedTransition = _selectedTransition.ToOwnedCopy() });
			PlaybackMarkers.ForEach(m => clonedAction.PlaybackMarkers.AddMarker(m.Clone()));
			// NOTE: Fix 05/25/18 Bug with cloned actions not retaining the triggerLayer
			if (clonedAction.Media.MediaType != MediaType.Audio)
			{
				clonedAction.TriggerLayer = _triggerLayer;
			}
			if (clonedAction.Media is ITransportMedia clonedTransport && Media is ITransportMedia transportMedia)
			{
				// The retrigger behavior is copied explicitly. It is not carried by CopyProperties
				// here.
				clonedTransport.Transport.RetriggerBehavior = transportMedia.Transport.RetriggerBehavior;
			}
			return clonedAction;
		}

		public override void Deserialize(Action data, ApplicationData applicationData)
		{
			base.Deserialize(data, applicationData);
			// ConstructMediaAction has already rejected a null Element.
			Media.ProtoDeserialize(data.Media.Element!);
			PlaybackMarkers.Deserialize(data.Media, applicationData);
			SelectedTransition = data.Media.Transition?.ToTransition(_transitionDescriptions);
			base.DelayTime = TimeSlice.FromSeconds(data.DelayTime);
			// Field write: loading must not record undo or hit the audio check.
			_triggerLayer = data.Media.LayerType.ToTriggerLayer();
			// When loading a video media from a v6.8 or earlier presentation, the always retrigger field
			// needs to be migrated to the new enum system.
			if (Media is ITransportMedia transportMedia && transportMedia.Transport.RetriggerBehavior == RetriggerBehavior.Unset)
				transportMedia.Transport.RetriggerBehavior = data.Media.AlwaysRetrigger ? RetriggerBehavior.Always : RetriggerBehavior.Unset;
			// Audio-exclusive settings now live on AudioMedia; set only when the media type matches.
			if (Media.MediaType == MediaType.Audio && AudioMedia != null)
				AudioMedia.AudioType = data.Media.Audio is { } audio ? MediaHelper.ToAudioType(audio.AudioType) : default;
		}

		public override Action Serialize()
		{
			var action = base.Serialize();
			action.Type = Action.Types.ActionType.Media;
			action.Media = new Action.Types.MediaType()
			{
				Element = Media.ProtoSerialize(),
				Transition = SelectedTransition?.Serialize(),
				LayerType = TriggerLayer.ToProtoLayerType(),
			};
			if (Media is ITransportMedia transport)
				action.Media.AlwaysRetrigger = transport.Transport.RetriggerBehavior == RetriggerBehavior.Always;
			PlaybackMarkers.Serialize(action.Media);
			// Web and HLS media set no type-specific message.
			switch (Media.MediaType)
			{
				case MediaType.Image:
					action.Media.Image = new Action.Types.MediaType.Types.Image();
					break;
				case MediaType.Video:
					action.Media.Video = new Action.Types.MediaType.Types.Video();
					// Only video writes the delay time, though Deserialize reads it for every
					// type.
					action.DelayTime = DelayTime.TotalSeconds;
					break;
				case MediaType.Audio:
					if (AudioMedia != null)
					{
						action.Media.Audio = new Action.Types.MediaType.Types.Audio
						{
							AudioType = AudioMedia.AudioType.ToProtoAudioType(),
						};
					}
					break;
				case MediaType.LiveVideo:
					action.Media.LiveVideo = new Action.Types.MediaType.Types.LiveVideo();
					break;
				case MediaType.Web:
					// no extra props
					break;
				case MediaType.HlsStream:
					// no extra props
					break;
			}
			return action;
		}

		private void Media_DataModified(MediaBase media) => OnDataModified();

		/// <summary>
		/// Whether the media restarts when triggered again, i.e. its transport's retrigger
		/// behaviour is Always, as the saved AlwaysRetrigger flag reads it. Turning it off leaves
		/// another chosen behaviour as it is and Always as Unset; media without a transport
		/// ignores it.
		/// </summary>
		public bool AlwaysRetrigger
		{
			get => (Media as ITransportMedia)?.Transport.RetriggerBehavior == RetriggerBehavior.Always;
			set
			{
				if (Media is not ITransportMedia transportMedia)
					return;
				if (value)
					transportMedia.Transport.RetriggerBehavior = RetriggerBehavior.Always;
				else if (transportMedia.Transport.RetriggerBehavior == RetriggerBehavior.Always)
					transportMedia.Transport.RetriggerBehavior = RetriggerBehavior.Unset;
			}
		}

		/// <summary>
		/// The cue this action is named after (a media cue's own action), or null.
		/// </summary>
		internal void OwnNameBy(Cues.IActionNameOwner? owner) => _nameOwner = owner;

		/// <summary>
		/// The owner was renamed: this action takes its name.
		/// </summary>
		internal void OnOwnedNameChanged()
		{
			if (_nameOwner is not null)
				Name = _nameOwner.Name;
		}

		private Cues.IActionNameOwner? _nameOwner;

		private void Media_UpdateActionName(string oldDefaultName, string newDefaultName)
		{
			// Renames only when the name still equals the previous default, so edited names
			// survive.
			if(Name == oldDefaultName)
				Name = newDefaultName;
		}

		private void Media_VisualInvalidated() => VisualInvalidated?.Invoke();

		public static MediaAction ConstructMediaAction(Action data, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
		{
			data.ThrowWhenNull();
			data.Media.ThrowWhenNull();
			data.Media.Element.ThrowWhenNull();
			return new MediaAction(ConstructMedia(data.Media.Element, mediaFactory), app, transitionDescriptions);
		}

		private static MediaBase ConstructMedia(Pro.SerializationInterop.RVProtoData.Media element, IMediaFactory mediaFactory)
		{
			// firstly we test to see whether this media is a streaming video, in which case we create a hls stream media
			if (element.IsVideoStream())
				return mediaFactory.CreateHlsStreamMedia();
			return element.TypePropertiesCase switch
			{
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Audio => mediaFactory.CreateAudioMedia(),
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Image => mediaFactory.CreateVisualMedia(),
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video => mediaFactory.CreateVideoMedia(),
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.LiveVideo => mediaFactory.CreateLiveVideoMedia(),
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.WebContent => mediaFactory.CreateWebMedia(),
				// older formats use backing fields instead of oneofs.
				Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.None => new UnsupportedMedia(),
				_ => throw new ArgumentOutOfRangeException(nameof(element), element.TypePropertiesCase, "Value not supported"),
			};
		}
		
		protected override void OnUndoStackChanged(UndoStack undoStack)
		{
			base.OnUndoStackChanged(undoStack);
			// Media and markers share the action's undo stack so their edits land in the same
			// history.
			Media.UndoStack = undoStack;
			PlaybackMarkers.UndoStack = undoStack;
		}

		private static readonly string[] DurationProperties = new[] { nameof(MediaDuration), nameof(HasDuration), nameof(DisplayDuration) };
	}
}
