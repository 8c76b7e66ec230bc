/*
 * Exposes ITriggering over the core manager: properties and events pass straight through to
 * IInternalCoreManager, and trigger, clear and navigation calls forward to it together with the
 * trigger source fixed at construction. After many trigger and clear calls, and only when that
 * source is Internal, a ClearTypeTriggeredMessage or CueTriggeredMessage is published through the
 * message service; services built with any other source only drive the manager. The constructor
 * also subscribes to the manager's LayerTriggered event and re-publishes content-layer state
 * through the application event publisher. Overloads that take a client ID either fire at once or
 * hold the action per client until TriggerActivate runs it.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using ProPresenter.DO.ClearGroups;
using Pro.Network;
using RVPC = ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Librarian;
using ProPresenter.Controller.Triggering;


namespace ProPresenter.Controller
{
	public class TriggerService : ITriggering
	{
		/// <summary>
		/// Target of every forwarded call; the event accessors and the members that call through ?.
		/// do nothing when it is null.
		/// </summary>
		readonly IInternalCoreManager _manager;
		/// <summary>
		/// Set once in the constructor. It is passed to most manager calls and decides publishing:
		/// only Internal publishes messages.
		/// </summary>
		readonly TriggerSource _triggerSource;
		/// <summary>
		/// Receives the Internal-source notifications; most publish calls go through ?., so a null
		/// service skips them.
		/// </summary>
		readonly IMessageService _messageService;
		#region ITriggering Implementation

		/// <summary>
		/// Pure pass-through with no local copy, so a set writes straight into the manager and is
		/// seen by every other service built on that same manager.
		/// </summary>
		public Playlist<ProPresenterCue> ActiveLibraryPlaylist
		{
			get => _manager.ActiveLibraryPlaylist;
			set => _manager.ActiveLibraryPlaylist = value;
		}

		public VisualPlaylist ActiveVisualPlaylist
		{
			get => _manager.ActiveVisualPlaylist;
			set => _manager.ActiveVisualPlaylist = value;
		}

		public AudioPlaylist ActiveAudioPlaylist
		{
			get => _manager.ActiveAudioPlaylist;
			set => _manager.ActiveAudioPlaylist = value;
		}

		public ILibrary ActiveLibrary
		{
			get => _manager.ActiveLibrary;
			set => _manager.ActiveLibrary = value;
		}
		
		public ProPresenterCue ActivePlaylistItem
		{
			get => _manager.ActivePlaylistItem;
			set => _manager.ActivePlaylistItem = value;
		}

		/// <summary>
		/// Read from the manager on every access; nothing is cached here.
		/// </summary>
		public Triggering.ITransportStatus TransportStatus => _manager.TransportStatus;
        public INotifyEnumerableChanged<IPropCue> ActiveProps => _manager.ActiveProps;

		/// <summary>
		/// Handlers are attached to the manager's own event, so they fire for slides triggered
		/// through any service sharing that manager. Removal needs the same delegate instance. With
		/// a null manager the subscription is silently dropped.
		/// </summary>
		public event SlideTriggeredAction? SlideTriggered
		{
			add
			{
				if (_manager != null)
				{
					_manager.SlideTriggered += value;
				}
			}

			remove
			{
				if (_manager != null)
				{
					_manager.SlideTriggered -= value;
				}
			}
		}

		/// <summary>
		/// Forwards subscriptions the same way SlideTriggered does.
		/// </summary>
		public event SlideClearedAction? SlideCleared
		{
			add
			{
				if (_manager != null)
				{
					_manager.SlideCleared += value;
				}
			}

			remove
			{
				if (_manager != null)
				{
					_manager.SlideCleared -= value;
				}
			}
		}

        /// <inheritdoc />
		public event PresentationCueFocusChangedAction? PresentationCueFocusChanged
		{
			add
			{
				if (_manager != null)
				{
					_manager.PresentationCueFocusChanged += value;
				}
			}

			remove
			{
				if (_manager != null)
				{
					_manager.PresentationCueFocusChanged -= value;
				}
			}
		}

        /// <summary>
        /// State getters query the manager on each read and hold no value of their own.
        /// </summary>
        public bool AudienceEnable => _manager.AudienceEnable;
        public bool StageEnable => _manager.StageEnable;
		public ArrangedCue? ActiveSlide => _manager.ActiveSlide;
		public ArrangedCue? ActivePresentationSlide => _manager.ActivePresentationSlide;
		public ArrangedCue? NextPresentationSlide => _manager.NextPresentationSlide;
        public ProPresenterCue? ActiveSlideParent => _manager.ActiveSlideParent;
        public ProPresenterCue? ActivePresentationParent => _manager.ActivePresentationParent;
        public ProPresenterCue? ActiveAnnouncementParent => _manager.ActiveAnnouncementParent;

		#endregion ITriggering
        /// <summary>
        /// triggerSource defaults to Internal, which makes this instance publish messages. A null
        /// manager skips the LayerTriggered subscription.
        /// </summary>
        public TriggerService(IInternalCoreManager manager, IMessageService messageService, IApplicationEventPublisher applicationEventPublisher, TriggerSource triggerSource = TriggerSource.Internal)
        {
            _manager = manager;
            _triggerSource = triggerSource;
			if (manager != null)
			{
				// Only content layers raise LayersStatusUpdated; any other layer index is ignored
				// here. A layer counts as active only while its state is Activated, so paused or
				// loading reports false.
				manager.LayerTriggered += (l, s) =>
				{
					if (l.IsAnyOf(RVPC.ProLayerIndex.Background, RVPC.ProLayerIndex.SlideEffect, RVPC.ProLayerIndex.Slide,
						RVPC.ProLayerIndex.Overlay, RVPC.ProLayerIndex.Camera, RVPC.ProLayerIndex.Props, RVPC.ProLayerIndex.ChyronLower, RVPC.ProLayerIndex.ChyronUpper))
					{
						applicationEventPublisher.Publish(new LayersStatusUpdated(l, s == RVPC.ProResourceState.Activated));
					}
				};
			}
			_messageService = messageService;
        }

        #region ITriggerable methods
        /// <summary>
        /// The clear methods share one order: the manager clears first, then, for an Internal
        /// source, a ClearTypeTriggeredMessage naming the cleared kind is published. If the manager
        /// call throws, no message goes out.
        /// </summary>
        public void ClearVideoInput()
		{
			_manager.ClearVideoInput(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService.PublishMessage(new ClearTypeTriggeredMessage(ClearType.LiveVideo));

		}

		public void ClearBackground()
		{
			_manager.ClearBackground(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Background));
		}

		public void ClearSlide()
		{
			_manager.ClearSlide(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Slide));
		}

		public void ClearAnnouncement()
		{
			_manager.ClearAnnouncement(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Announcement));
		}

		public void ClearProps()
		{
			_manager.ClearProps(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Props));
		}

		public void ClearMessages()
		{
			_manager.ClearMessages(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Messages));
		}

		public void ClearAudio()
		{
			_manager.ClearAudio(_triggerSource);
			if(_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Audio));
		}

		/// <summary>
		/// Unlike the single-kind clears, this publishes a CueTriggeredMessage carrying the group
		/// itself.
		/// </summary>
		public void TriggerClearGroup(ClearGroup clearGroup)
		{
			_manager.TriggerClearGroup(clearGroup, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
                _messageService?.PublishMessage(new CueTriggeredMessage(clearGroup));
		}

        /// <inheritdoc/>
		public void TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options = null)
		{
            // The cue from the options becomes the active playlist item before the slide triggers,
            // so the manager already sees it during TriggerSlide. Without options.Cue the active
            // item stays as it was.
            if (options?.Cue != null)
            {
                _manager.ActivePlaylistItem = options.Cue;
            }

			_manager.TriggerSlide(slide, _triggerSource, options);
			if (_triggerSource == TriggerSource.Internal)
                _messageService?.PublishMessage(new CueTriggeredMessage(slide));
		}

		/// <summary>
		/// cueLocation defaults to MediaBin here and to AudioBin in TriggerAudio; the playlist is
		/// passed through untouched.
		/// </summary>
		public void TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation = CueLocation.MediaBin) where T : ProPresenterCue
		{
			_manager.TriggerBackground(media, playlist, _triggerSource, cueLocation);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(media));
		}

		public void TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation = CueLocation.AudioBin) where T : ProPresenterCue
        {
		    _manager.TriggerAudio(audio, playlist, _triggerSource, cueLocation);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(audio));
        }

		/// <summary>
		/// Triggers held by the two-step flow, by client ID, until TriggerActivate fires them.
		/// </summary>
		readonly System.Collections.Concurrent.ConcurrentDictionary<int, System.Action> _heldTriggers = new();

		/// <summary>
		/// A client ID of 0 runs the trigger at once on the calling thread. Any other ID stores it
		/// and replaces whatever that client held before, so only the latest survives. Example:
		/// client 5 holds slide A, then background B; TriggerActivate(5) fires only B.
		/// </summary>
		void TriggerOrHold(int clientID, System.Action trigger)
		{
			if (clientID == 0)
				trigger();
			else
				_heldTriggers[clientID] = trigger;
		}

		/// <summary>
		/// Each held lambda calls the matching overload without a client ID, with arguments
		/// captured at hold time. When it finally runs it uses this service's trigger source and
		/// publishes as usual.
		/// </summary>
		public void TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options, int clientID) => TriggerOrHold(clientID, () => TriggerSlide(slide, options));

		public void TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation, int clientID) where T : ProPresenterCue =>
			TriggerOrHold(clientID, () => TriggerBackground(media, playlist, cueLocation));

		public void TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation, int clientID) where T : ProPresenterCue =>
			TriggerOrHold(clientID, () => TriggerAudio(audio, playlist, cueLocation));

		public void TriggerProp(IPropCue prop, int clientID) => TriggerOrHold(clientID, () => TriggerProp(prop));

		public void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, int clientID) =>
			TriggerOrHold(clientID, () => TriggerMessage(id, name, tokenValues));

		/// <summary>
		/// TryRemove hands a held action to at most one caller, so it runs once even if two
		/// activations race. An unknown client, or one with nothing held, is a no-op. Nothing is
		/// ever held under ID 0.
		/// </summary>
		public void TriggerActivate(int clientID, double renderTime)
		{
			if (_heldTriggers.TryRemove(clientID, out var trigger))
				trigger();
		}

		/// <summary>
		/// Play and Pause pass sendToNetwork (default true) to the manager, take no trigger source
		/// and publish nothing.
		/// </summary>
		public void Play(RVPC.ProLayerIndex layer, bool sendToNetwork = true)
		{
			_manager?.Play(layer, sendToNetwork);
		}

		public void Pause(RVPC.ProLayerIndex layer, bool sendToNetwork = true)
		{
			_manager?.Pause(layer, sendToNetwork);
		}

		public void SkipToTime(RVPC.ProLayerIndex proLayerIndex, int seconds)
		{
			_manager?.SkipToTime(proLayerIndex, seconds);
		}

		/// <summary>
		/// Returns false when the manager is null.
		/// </summary>
		public bool GetAutoAdvance(RVPC.ProLayerIndex proLayerIndex)
		{
			return _manager?.GetAutoAdvance(proLayerIndex) ?? false;
		}

		public void CancelAutoAdvance(RVPC.ProLayerIndex proLayerIndex)
		{
			_manager?.CancelAutoAdvance(proLayerIndex);
		}

        public void TriggerProp(IPropCue prop)
        {
	        _manager.TriggerProp(prop, _triggerSource);
	        if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(prop));
        }

        /// <summary>
        /// The manager receives only the prop and source; propTrigger travels only in the published
        /// message.
        /// </summary>
        public void ToggleProp(IPropCue prop, PropTrigger? propTrigger)
        {
	        _manager.ToggleProp(prop, _triggerSource);
	        if (_triggerSource == TriggerSource.Internal)
		        _messageService?.PublishMessage(new CueTriggeredMessage(prop, propTrigger));
        }

		/// <summary>
		/// Clears one prop without publishing any message.
		/// </summary>
		public void ClearProp(IPropCue prop)
		{
			_manager?.ClearProp(prop, _triggerSource);
		}

		/// <summary>
		/// Forwards with a zero TimeSlice and null for the following argument, passes no trigger
		/// source and publishes nothing.
		/// </summary>
		public void TriggerTimerAction(Guid id, string name, TimerActionType timerActionType, Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration? protoConfiguration, bool ignoreAnalytics = false)
		{
			_manager.TriggerTimerAction(id, name, timerActionType, protoConfiguration, TimeSlice.Zero, null, ignoreAnalytics);
		}

		/// <summary>
		/// A null incrementAmount becomes TimeSlice.Zero before forwarding.
		/// </summary>
		public void TriggerTimerAction(TimerData timer, TimerActionType timerActionType, TimeSlice? incrementAmount = null, bool ignoreAnalytics = false)
		{
			_manager.TriggerTimerAction(timer, timerActionType, _triggerSource, incrementAmount ?? TimeSlice.Zero, ignoreAnalytics);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(timer));
		}

		/// <summary>
		/// Forwards with null as the last argument and publishes nothing; the held client-ID
		/// variant ends up here.
		/// </summary>
		public void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues)
		{
			_manager.TriggerMessage(id, name, tokenValues, null);
		}

		public void ClearMessage(Message message)
		{
			_manager?.ClearMessage(message, _triggerSource);
		}

		public void TriggerMacro(ProPresenterMacro macro)
		{
			_manager.TriggerMacro(macro, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
                _messageService?.PublishMessage(new CueTriggeredMessage(macro));
		}
		
		public void TriggerAudienceLook(AudienceLook audienceLook)
		{
			_manager.TriggerAudienceLook(audienceLook, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(audienceLook));
		}

		/// <summary>
		/// Stage calls forward to the manager and publish nothing.
		/// </summary>
		public void TriggerStageAction(IEnumerable<Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics = false)
		{
			_manager.TriggerStageAction(assignments, ignoreAnalytics);
		}

		public void SendStageMessage(string message)
		{
			_manager.SendStageMessage(message, _triggerSource);
		}

		public void HideStageMessage()
		{
			_manager.HideStageMessage(_triggerSource);
		}
		
		public void TriggerMessage(Message message)
		{
			_manager.TriggerMessage(message, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(message));
		}

        /// <summary>
        /// Slide, background and audio navigation forward the trigger source but publish no
        /// message. The OutputDestination overloads step a single output.
        /// </summary>
        public void TriggerNextSlide()
        {
	        _manager.TriggerNextSlide(_triggerSource);
        }

        public void TriggerNextSlide(OutputDestination destination)
        {
	        _manager.TriggerNextSlide(destination, _triggerSource);
        }

        public void TriggerPreviousSlide()
        {
	        _manager.TriggerPreviousSlide(_triggerSource);
        }

        public void TriggerPreviousSlide(OutputDestination destination)
        {
	        _manager.TriggerPreviousSlide(destination, _triggerSource);
        }

        public void TriggerNextBackground(VisualPlaylist playlist)
        {
	        _manager.TriggerNextBackground(playlist, _triggerSource);
        }

        public void TriggerPreviousBackground(VisualPlaylist playlist)
        {
	        _manager.TriggerPreviousBackground(playlist, _triggerSource);
        }

        public void TriggerNextAudio(AudioPlaylist playlist)
        {
	        _manager.TriggerNextAudio(playlist, _triggerSource);
        }

        public void TriggerPreviousAudio(AudioPlaylist playlist)
        {
	        _manager.TriggerPreviousAudio(playlist, _triggerSource);
        }

        /// <summary>
        /// Header and capture actions are forwarded without the trigger source.
        /// </summary>
        public void TriggerHeader(HeaderAction header)
        {
	        _manager.TriggerHeaderAction(header);
        }

		public void TriggerCapture(CaptureAction captureAction)
        {
            _manager.TriggerCapture(captureAction);
        }

        /// <summary>
        /// Screen show and hide calls forward directly, with true passed on show, and publish
        /// nothing.
        /// </summary>
        public void ShowAudienceScreens()
        {
			_manager.ShowAudienceScreens(true);
        }

        public void HideAudienceScreens()
        {
            _manager.HideAudienceScreens();
        }

        public void ShowStageScreens()
        {
            _manager.ShowStageScreens(true);
        }

        public void HideStageScreens()
        {
            _manager.HideStageScreens();
        }
        #endregion ITriggerable methods
    }
}
