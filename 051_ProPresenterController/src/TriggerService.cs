using System.Reactive;
using System.Reactive.Linq;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.Events;
using ProPresenter.DO.Cues.Events.Media;
using ProPresenter.DO.Cues.Events.Presentation;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Triggering;
using ProPresenter.DO.Utility;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering;
using Pro.Common.Collections;
using Pro.Common.DataStructures;
using Pro.Common.Interaction;
using Pro.Common.Logging;
using Pro.Common.Messaging;
using Pro.Common.MessageService;
using Pro.Common.Messaging.Messages;
using Pro.Common.Time;
using Pro.Entity;
using Pro.Entity.Exceptions;
using Pro.Serialization.ProtoTypeDeserialization.Playlists;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using static Pro.SerializationInterop.RVProtoData.Timer.Types;
using System.Windows;
using System.Windows.Interop;
using Pro.Common.Win32;

namespace ProPresenter.Controller
{
	/// <summary>
	/// Service used to apply or trigger events or content on the core.
	/// </summary>
	public class TriggerService : ITriggering
	{
		/// <summary>
		/// Create the triggering service which is used to allow the UI to apply/trigger actions or content on the core.
		/// </summary>
		/// <param name="manager">The core manager the service will use to apply triggers.</param>
		/// <param name="messageService">The message service the trigger service will use to send out actions to the UI.</param>
		/// <param name="applicationEventPublisher">The message service the trigger service will use to send out application wide events.</param>
		/// <param name="triggerSource">The source of the trigger events. Default to 'Internal'</param>
		public TriggerService(IInternalCoreManager manager, IMessageService messageService, IApplicationEventPublisher applicationEventPublisher, TriggerSource triggerSource = TriggerSource.Internal)
		{
			// The layer handler is attached only when a manager is given. Members that read or
			// call _manager without a null check still need one.
			_manager = manager;
			_triggerSource = triggerSource;
            if (_manager != null)
            {
                // The publisher is not kept in a field. It is reached only through this handler's
                // closure.
                _manager.LayerTriggered += ((l, s) =>
                {
                    // LayersStatusUpdated is published only for these output layers. Any other
                    // layer index is ignored.
                    if (l.IsAnyOf(ProLayerIndex.PROLAYERINDEX_VIDEOINPUT, ProLayerIndex.PROLAYERINDEX_TOPVIDEO, ProLayerIndex.PROLAYERINDEX_BACK, ProLayerIndex.PROLAYERINDEX_FRONT, ProLayerIndex.PROLAYERINDEX_AUDIENCE, ProLayerIndex.PROLAYERINDEX_LOGO, ProLayerIndex.PROLAYERINDEX_STAGEMAIN, ProLayerIndex.PROLAYERINDEX_STAGEMESSAGE))
                    {
                        // The flag is true only for PROPLAYERSTATE_ACTIVE. Every other resource
                        // state is reported as inactive.
                        applicationEventPublisher.Publish(new LayersStatusUpdated(l, s == ProResourceState.PROPLAYERSTATE_ACTIVE));
                    }
                });
            }
            // The message service may be null. Every publish below uses a null-conditional call,
            // so a null service just means no UI messages.
            _messageService = messageService;
		}

		private readonly IInternalCoreManager _manager;
		/// <summary>
		/// Only an Internal source publishes trigger and clear messages to the UI. Instances made
		/// for any other source apply actions on the core silently.
		/// </summary>
		private readonly TriggerSource _triggerSource;
		private readonly IMessageService _messageService;

        #region Properties

        /// <summary>
        /// Gets or sets the active library playlist.
        /// </summary>
        /// <value>The active library playlist.</value>
        public Playlist<ProPresenterCue> ActiveLibraryPlaylist
		{
			get => _manager.ActiveLibraryPlaylist;
			set => _manager.ActiveLibraryPlaylist = value;
		}

		/// <summary>
		/// Gets or sets the active visual playlist.
		/// </summary>
		/// <value>The active visual playlist.</value>
		public VisualPlaylist ActiveVisualPlaylist
		{
			get => _manager.ActiveVisualPlaylist;
			set => _manager.ActiveVisualPlaylist = value;
		}

		/// <summary>
		/// Gets or sets the active audio playlist.
		/// </summary>
		/// <value>The active audio playlist.</value>
		public AudioPlaylist ActiveAudioPlaylist
		{
			get => _manager.ActiveAudioPlaylist;
			set => _manager.ActiveAudioPlaylist = value;
		}

		/// <summary>
		/// Gets or sets the active library.
		/// </summary>
		/// <value>The active library.</value>
		public ILibrary ActiveLibrary
		{
			get => _manager.ActiveLibrary;
			set => _manager.ActiveLibrary = value;
		}

		/// <summary>
		/// Gets or sets the active playlist item.
		/// </summary>
		/// <value>The active playlist item.</value>
		public ProPresenterCue ActivePlaylistItem
		{
			get => _manager.ActivePlaylistItem;
			set => _manager.ActivePlaylistItem = value;
		}

		/// <summary>
		/// The status of the playlist play mode
		/// </summary>
		public ITransportStatus TransportStatus => _manager.TransportStatus;

		/// <summary>
		/// A collection of active props
		/// </summary>
		public INotifyEnumerableChanged<IPropCue> ActiveProps => _manager.ActiveProps;
        #endregion

        #region Activation Wrapper Methods
        /// <summary>
        /// Delegates SlideTriggered from the active manager for subscribing to event completion for a slide trigger
        /// </summary>
        public event SlideTriggeredAction SlideTriggered
        {
            // Handlers are attached straight to the manager, so removal needs the same delegate
            // instance. With no manager, adding and removing do nothing and the handler is never
            // called.
            add
            {
                if (_manager != null)
                    _manager.SlideTriggered += value;
            }
            remove
            {
                if (_manager != null)
                    _manager.SlideTriggered -= value;
            }
        }

        /// <summary>
        /// Delegates SlideCleared from the active manager
        /// </summary>
        public event SlideClearedAction SlideCleared
        {
            add
            {
                if (_manager != null)
                    _manager.SlideCleared += value;
            }
            remove
            {
                if (_manager != null)
                    _manager.SlideCleared -= value;
            }
        }

        /// <summary>
        /// Delegates PresentationCueFocusChanged from the active manager for subscribing to event completion for a slide trigger, clear, or focus change
        /// </summary>
        public event PresentationCueFocusChangedAction PresentationCueFocusChanged
        {
            add
            {
                if (_manager != null)
                    _manager.PresentationCueFocusChanged += value;
            }
            remove
            {
                if (_manager != null)
                    _manager.PresentationCueFocusChanged -= value;
            }
        }

		/// <summary>
		/// Delegates AudienceEnable from the active manager for determining whether or not the audience output(projector or monitor) is enabled
		/// </summary>
		public bool AudienceEnable => _manager.AudienceEnable;

		/// <summary>
		/// Delegates StageEnable from the active manager for determining whether or not the stage output(projector or monitor) is enabled
		/// </summary>
		public bool StageEnable => _manager.StageEnable;

		/// <summary>
		/// Delegates ActiveSlide to get the active slide
		/// </summary>
		public ArrangedCue ActiveSlide => _manager.ActiveSlide;

		/// <summary>
		/// Delegates ActivePresentationSlide to get the active presentation slide
		/// </summary>
		public ArrangedCue ActivePresentationSlide => _manager.ActivePresentationSlide;

		/// <summary>
		/// Delegates NextPresentationSlide to get the next presentation slide
		/// </summary>
		public ArrangedCue NextPresentationSlide => _manager.NextPresentationSlide;

		/// <summary>
		/// These parent cues are read from the manager on every access and are never cached here.
		/// </summary>
		public ProPresenterCue ActiveSlideParent => _manager.ActiveSlideParent;

		public ProPresenterCue ActivePresentationParent => _manager.ActivePresentationParent;
		public ProPresenterCue ActiveAnnouncementParent => _manager.ActiveAnnouncementParent;

		/// <summary>
		/// Delegates ActivePresentationDocument to use for quick access to the document of the active presentation slide
		/// </summary>
		public IDocumentCue ActivePresentationDocument => _manager.ActiveSlides.GetActiveDocument(DO.OutputDestination.ProjectorStage);
        #endregion

        #region Clear and Trigger Methods

        /// <summary>
        /// Clear the video input layer
        /// </summary>
        public void ClearVideoInput()
		{
			// The core clear runs before the UI message, so listeners hear about a clear that has
			// already been applied. Every clear below keeps this order.
			_manager.ClearVideoInput(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.VideoInput));
		}

		/// <summary>
		/// Clear the background layer
		/// </summary>
		public void ClearBackground()
		{
			_manager.ClearBackground(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Background));
		}

		/// <summary>
		/// Clear the slide layers
		/// </summary>
		public void ClearSlide()
		{
			_manager.ClearSlide(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Slide));
		}

		/// <summary>
		/// Clear the announcement layers
		/// </summary>
		public void ClearAnnouncement()
		{
			_manager.ClearAnnouncement(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Announcement));
		}

		/// <summary>
		/// Clear all of the prop layers
		/// </summary>
		public void ClearProps()
		{
			_manager.ClearProps(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Props));
		}

		/// <summary>
		/// Clear all of the message layers
		/// </summary>
		public void ClearMessages()
		{
			_manager.ClearMessages(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Messages));
		}

		/// <summary>
		/// Clear the audio layer
		/// </summary>
		public void ClearAudio()
		{
			_manager.ClearAudio(_triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new ClearTypeTriggeredMessage(ClearType.Audio));
		}

        /// <summary>
        /// Trigger a clear group to clear layers for the selected current destination
        /// </summary>
        /// <param name="clearGroup"></param>
        public void TriggerClearGroup(ClearGroup clearGroup)
        {
            // A clear group is reported as a CueTriggeredMessage carrying the group, not as a
            // ClearTypeTriggeredMessage.
            _manager.TriggerClearGroup(clearGroup, _triggerSource);
            if (_triggerSource == TriggerSource.Internal)
                _messageService?.PublishMessage(new CueTriggeredMessage(clearGroup));
        }

        /// <summary>
        /// Trigger a slide. Note: The slide must come from a presentation document within the current arrangement.
        /// </summary>
        /// <param name="slide">The slide to activate.</param>
        /// <param name="options">Options applied when triggering a slide</param>
        public void TriggerSlide(ArrangedCue? slide, SlideTriggerOptions options = null)
		{
			// Override the executed cue to the media item
			if(options?.Cue is not null)
			{
				// This must come before TriggerSlide so the slide fires with this item active.
				// When options or its Cue is null, the current item is left unchanged.
				_manager.ActivePlaylistItem = options.Cue;
			}

			// Trigger the cue
			_manager.TriggerSlide(slide, _triggerSource, options);

			// The message is sent even when slide is null.
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(slide));
		}

		/// <summary>
		/// Trigger a background
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="media"></param>
		/// <param name="playlist"></param>
		/// <param name="cueLocation"></param>
		public void TriggerBackground<T>(MediaCue? media, Playlist<T>? playlist, CueLocation cueLocation = CueLocation.MediaBin) where T : ProPresenterCue
		{
			// Unlike most triggers, the UI message depends on the manager's result. A background
			// the manager refuses sends nothing.
			if(_manager.TriggerBackground(media, playlist, _triggerSource, cueLocation))
				if (_triggerSource == TriggerSource.Internal)
					_messageService?.PublishMessage(new CueTriggeredMessage(media));
		}

		/// <summary>
		/// Trigger an audio file
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="audio"></param>
		/// <param name="playlist"></param>
		/// <param name="cueLocation"></param>
		public void TriggerAudio<T>(MediaCue? audio, Playlist<T>? playlist, CueLocation cueLocation = CueLocation.AudioBin) where T : ProPresenterCue
		{
			// As with backgrounds, audio the manager refuses produces no UI message.
			if(_manager.TriggerAudio(audio, playlist, _triggerSource, cueLocation))
				if (_triggerSource == TriggerSource.Internal)
					_messageService?.PublishMessage(new CueTriggeredMessage(audio));
		}

		/// <summary>
		/// Play a specific layer media asset
		/// </summary>
		/// <param name="layer"></param>
		/// <param name="sendToNetwork"></param>
		public void Play(ProLayerIndex layer, bool sendToNetwork) => ((ICoreManager)_manager)?.Play(layer, sendToNetwork);

		/// <summary>
		/// Pause a specific layer media asset
		/// </summary>
		/// <param name="layer"></param>
		/// <param name="sendToNetwork"></param>
		public void Pause(ProLayerIndex layer, bool sendToNetwork) => ((ICoreManager)_manager)?.Pause(layer, sendToNetwork);

		/// <summary>
		/// Skip media to a new position
		/// </summary>
		/// <param name="proLayerIndex"></param>
		/// <param name="seconds"></param>
		public void SkipToTime(ProLayerIndex proLayerIndex, int seconds) => _manager?.SkipToTime(proLayerIndex, seconds);

		/// <summary>
		/// Trigger a prop
		/// </summary>
		/// <param name="prop"></param>
		public void TriggerProp(IPropCue prop)
		{
			_manager.TriggerProp(prop, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(prop));
		}

		/// <summary>
		/// Toggles/Triggers a prop with a specific toggle
		/// </summary>
		public void ToggleProp(IPropCue prop, PropTrigger? propTrigger)
		{
			// propTrigger reaches only the UI message. The manager call receives just the prop.
			_manager.ToggleProp(prop, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(prop, propTrigger));
		}

		/// <summary>
		/// Clear a prop
		/// </summary>
		/// <param name="prop"></param>
		public void ClearProp(IPropCue prop) => _manager?.ClearProp(prop, _triggerSource);

		/// <summary>
		/// Trigger a timer action
		/// </summary>
		/// <param name="id"></param>
		/// <param name="name"></param>
		/// <param name="timerActionType"></param>
		/// <param name="protoConfiguration"></param>
		/// <param name="ignoreAnalytics"></param>
		public void TriggerTimerAction(Guid id, string? name, TimerActionType timerActionType, Configuration? protoConfiguration, bool ignoreAnalytics = false) => _manager.TriggerTimerAction(id, name, timerActionType, protoConfiguration, TimeSlice.Zero, null, ignoreAnalytics);

		/// <summary>
		/// Trigger a timer action
		/// </summary>
		/// <param name="timer"></param>
		/// <param name="timerActionType"></param>
		/// <param name="incrementAmount"></param>
		/// <param name="ignoreAnalytics"></param>
		public void TriggerTimerAction(TimerData? timer, TimerActionType timerActionType, TimeSlice? incrementAmount = null, bool ignoreAnalytics = false)
		{
			// A null increment is passed to the manager as TimeSlice.Zero.
			_manager.TriggerTimerAction(timer, timerActionType, _triggerSource, incrementAmount.GetValueOrDefault(TimeSlice.Zero), ignoreAnalytics);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(timer));
		}

		/// <summary>
		/// Trigger a message
		/// </summary>
		/// <param name="id"></param>
		/// <param name="name"></param>
		/// <param name="tokenValues"></param>
		public void TriggerMessage(Guid id, string? name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues) => _manager.TriggerMessage(id, name, tokenValues, null);

		/// <summary>
		/// Clear a message
		/// </summary>
		/// <param name="message"></param>
		public void ClearMessage(Message message) => _manager?.ClearMessage(message, _triggerSource);

		/// <summary>
		/// Trigger a macro
		/// </summary>
		/// <param name="macro"></param>
		public void TriggerMacro(ProPresenterMacro macro)
		{
			_manager.TriggerMacro(macro, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(macro));
		}

		/// <summary>
		/// Trigger an audience look
		/// </summary>
		/// <param name="audienceLook"></param>
		public void TriggerAudienceLook(AudienceLook? audienceLook)
		{
			_manager.TriggerAudienceLook(audienceLook, _triggerSource);
			if (_triggerSource == TriggerSource.Internal)
				_messageService?.PublishMessage(new CueTriggeredMessage(audienceLook));
		}

		/// <summary>
		/// Trigger stage action
		/// </summary>
		/// <param name="assignments"></param>
		/// <param name="ignoreAnalytics"></param>
		public void TriggerStageAction(IEnumerable<ScreenAssignment> assignments, bool ignoreAnalytics = false)
		{
			// Stage actions take no trigger source and publish no UI message.
			_manager.TriggerStageAction(assignments, ignoreAnalytics);
		}

		/// <summary>
		/// Trigger a stage message
		/// </summary>
		/// <param name="message"></param>
		public void SendStageMessage(string? message) => _manager.SendStageMessage(message, _triggerSource);

		/// <summary>
		/// Hide the stage message
		/// </summary>
		public void HideStageMessage() => _manager.HideStageMessage(_triggerSource);

		/// <summary>
		/// Trigger a core message
		/// </summary>
		/// <param name="message"></param>
		public void TriggerMessage(Message? message)
        {
            _manager.TriggerMessage(message, _triggerSource);
            if (_triggerSource == TriggerSource.Internal)
                _messageService?.PublishMessage(new CueTriggeredMessage(message));
        }

		/// <summary>
		/// Advance the destination slide in the current presentation
		/// </summary>
		public void TriggerNextSlide() => _manager.TriggerNextSlide(_triggerSource);

		/// <summary>
		/// Advance the slide at the specified destination in the current presentation
		/// </summary>
		/// <param name="destination"></param>
		public void TriggerNextSlide(DO.OutputDestination destination) => _manager.TriggerNextSlide(destination, _triggerSource);

		/// <summary>
		/// Move the destination to the previous slide in the current presentation
		/// </summary>
		public void TriggerPreviousSlide() => _manager.TriggerPreviousSlide(_triggerSource);

		/// <summary>
		/// Move the specified destination to the previous slide in the current presentation
		/// </summary>
		/// <param name="destination"></param>
		public void TriggerPreviousSlide(DO.OutputDestination destination) => _manager.TriggerPreviousSlide(destination, _triggerSource);

		/// <summary>
		/// Advance to next background in provided playlist
		/// </summary>
		/// <param name="playlist"></param>
		public void TriggerNextBackground(VisualPlaylist playlist) => _manager.TriggerNextBackground(playlist, _triggerSource);

		/// <summary>
		/// Move to previous background in provided playlist
		/// </summary>
		/// <param name="playlist"></param>
		public void TriggerPreviousBackground(VisualPlaylist playlist) => _manager.TriggerPreviousBackground(playlist, _triggerSource);

		/// <summary>
		/// Advance an audio file in provided playlist
		/// </summary>
		/// <param name="playlist"></param>
		public void TriggerNextAudio(AudioPlaylist playlist) => _manager.TriggerNextAudio(playlist, _triggerSource);

		/// <summary>
		/// Move to previous audio file in provided playlist
		/// </summary>
		/// <param name="playlist"></param>
		public void TriggerPreviousAudio(AudioPlaylist playlist) => _manager.TriggerPreviousAudio(playlist, _triggerSource);

        /// <summary>
        /// Trigger a header action
        /// </summary>
        /// <param name="header"></param>
        public void TriggerHeader(HeaderAction? header)
        {
            // Header and capture actions, like stage actions, pass no trigger source and publish
            // nothing.
            _manager.TriggerHeaderAction(header);
        }

        /// <summary>
        /// Trigger a capture action
        /// </summary>
        /// <param name="captureAction"></param>
        public void TriggerCapture(CaptureAction? captureAction)
        {
            _manager.TriggerCapture(captureAction);
        }

        /// <summary>
        /// Show audience screens
        /// </summary>
        public void ShowAudienceScreens()
        {
            ((ICoreManager)_manager).ShowAudienceScreens(true);
        }

        /// <summary>
        /// Hide audience screens
        /// </summary>
        public void HideAudienceScreens()
        {
            // Hiding uses the internal manager directly. Showing casts to ICoreManager and passes
            // true.
            _manager.HideAudienceScreens();
        }

        /// <summary>
        /// Show stage screens
        /// </summary>
        public void ShowStageScreens()
        {
            ((ICoreManager)_manager).ShowStageScreens(true);
        }

        /// <summary>
        /// Hide stage screens
        /// </summary>
        public void HideStageScreens()
        {
            _manager.HideStageScreens();
        }
        #endregion
    }
}
