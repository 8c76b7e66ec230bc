/*
 * Declares the contract between the controller and the rendering engine. Change notices arrive two
 * ways: as property-change notices inherited from INotifyPropertyChanged, and as the typed events
 * below. Live state and active selections are read through properties. Triggering, clearing,
 * transport, screen and device work is done through void commands. The aliases near the top give
 * the serialized RVProtoData types short names, so that Action, Cue and Message don't clash with
 * System.Action or the domain types of the same name.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Transitions;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Message = ProPresenter.DO.Messages.Message;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;
using NetworkTriggerDataItem = Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem;
using SendDataResponse = Pro.SerializationInterop.RVProtoData.SendDataResponse;
using PCOData = Pro.SerializationInterop.RVProtoData.PCOData;
using PCOToken = Pro.SerializationInterop.RVProtoData.PCOToken;
using WebFillTokenAndCookies = Pro.SerializationInterop.RVProtoData.WebFillTokenAndCookies;
using Preferences = Pro.SerializationInterop.RVProtoData.Preferences;
using TriggerOptions = Pro.SerializationInterop.RVProtoData.TriggerOptions;

namespace ProPresenter.Controller;

/// <summary>
/// The controller's view of the engine: what is live on each layer, the active playlists, and the
/// commands that trigger, clear and transport content. <see cref="CoreManager"/> implements it;
/// the trigger overloads that take a <see cref="TriggerSource"/> are on <see cref="IInternalCoreManager"/>.
/// </summary>
public interface ICoreManager : INotifyPropertyChanged
{
    /// <summary>
    /// Triggered and cleared notices use named delegate types, so their argument lists are set by
    /// those delegates rather than by a generic Action.
    /// </summary>
    event SlideTriggeredAction SlideTriggered;
    event AudioTriggeredAction AudioTriggered;
    event MessageTriggeredAction MessageTriggered;
    event ClearAllAction AllCleared;
    event SlideClearedAction SlideCleared;
    event BackgroundClearedAction BackgroundCleared;
    event AudioClearedAction AudioCleared;
    event PropClearedAction PropCleared;
    event MessageClearedAction MessageCleared;
    event Action<LiveAudienceLook> LiveLookChanged;
    event Action<Playlist<MediaCue>> ActiveVisualPlaylistChanged;
    event Action<ProPresenterCue, ProPresenterCue> ActivePlaylistItemChanged;
    event Action<ILibrary, ILibrary> ActiveLibraryChanged;
    event Action<Playlist<ProPresenterCue>, Playlist<ProPresenterCue>> ActivePlaylistChanged;
    event PresentationCueFocusChangedAction PresentationCueFocusChanged;
    /// <summary>
    /// SendCommunication and TransportStatusChanged also use named delegates; every other event
    /// from here on is a plain Action, with the argument types listed in its signature.
    /// </summary>
    event SendCommunicationDelegate SendCommunication;
    event TransportStatusChangedDelegate TransportStatusChanged;
    /// <summary>
    /// The layer-level events are keyed by ProLayerIndex, so a listener can filter by layer without
    /// inspecting the payload.
    /// </summary>
    event Action<ProLayerIndex, ProResourceState> LayerTriggered;
    event Action<MediaTriggeredParameters> MediaTriggered;
    /// <summary>
    /// MediaTriggerRequested and MediaResourceEnded both carry a ulong next to the layer, as well
    /// as the MediaAction for the request.
    /// </summary>
    event Action<MediaAction, ProLayerIndex, ulong> MediaTriggerRequested;
    event Action<ProLayerIndex, ulong> MediaResourceEnded;
    event Action<ProLayerIndex> ClearRequested;
    /// <summary>
    /// WillGotoNextUpdated reports a layer, a flag and a double together in one notice.
    /// </summary>
    event Action<ProLayerIndex, bool, double> WillGotoNextUpdated;
    event Action<ProPresenterMacro> MacroTriggerStarted;
    event Action<ProPresenterMacro> MacroTriggerCompleted;

    /// <summary>
    /// ProCore, TransportStatus and NetworkCommandTrigger are declared non-null; the configuration
    /// and the three consumer services are nullable, so callers must handle their absence.
    /// </summary>
    IProCoreInstance ProCore { get; }
    IOutputConfiguration? OutputConfiguration { get; }
    ITransportStatus TransportStatus { get; }
    INetworkCommandTrigger NetworkCommandTrigger { get; }
    IPCOConsumer? PCOConsumer { get; }
    IMultiTracksConsumer? MultiTracksConsumer { get; }
    ISongSelectConsumer? SongSelectConsumer { get; }

    /// <summary>
    /// These three flags are read-only here; the interface offers no setter, so any change goes
    /// through one of its commands.
    /// </summary>
    bool AudienceEnable { get; }
    bool StageEnable { get; }
    bool SlideOnStageDisplayOnly { get; }

    /// <summary>
    /// Every single live item is nullable, and null means nothing of that kind is live.
    /// ActiveSlides, ActiveAudioItems and ActiveProps are non-null collections instead, and they
    /// are empty when nothing is live.
    /// </summary>
    ArrangedCue? ActiveSlide { get; }
    ArrangedCue? ActivePresentationSlide { get; }
    ArrangedCue? NextPresentationSlide { get; }
    ActiveCueCollection ActiveSlides { get; }
    ProPresenterCue? ActiveSlideParent { get; }
    ProPresenterCue? ActivePresentationParent { get; }
    ProPresenterCue? ActiveAnnouncementParent { get; }
    ProPresenterCue? NextPresentation { get; }
    ProPresenterCue? PreviousPresentation { get; }
    MediaCue? ActiveAudio { get; }
    ObservableCollection<MediaCue> ActiveAudioItems { get; }
    MediaCue? ActiveLiveVideo { get; }
    MediaCue? ActiveMediaBinBackground { get; }
    MediaCue? MostRecentActiveMedia { get; }
    INotifyEnumerableChanged<IPropCue> ActiveProps { get; }
    /// <summary>
    /// Logo is the only live-state member with a setter; TriggerLogo takes no argument.
    /// </summary>
    MediaAction? Logo { get; set; }

    /// <summary>
    /// The active selections can be both read and written, and each may be null when nothing is
    /// selected.
    /// </summary>
    Playlist<ProPresenterCue>? ActiveLibraryPlaylist { get; set; }
    VisualPlaylist? ActiveVisualPlaylist { get; set; }
    AudioPlaylist? ActiveAudioPlaylist { get; set; }
    ILibrary? ActiveLibrary { get; set; }
    ProPresenterCue? ActivePlaylistItem { get; set; }
    MacroGroup? ActiveMacroGroup { get; set; }
    IPropGroup? ActivePropGroup { get; set; }

    /// <summary>
    /// There is one nullable transition per content kind; each can be set independently of the
    /// others.
    /// </summary>
    TransitionParameters? AudioTransition { get; set; }
    TransitionParameters? BackgroundTransition { get; set; }
    TransitionParameters? BibleTransition { get; set; }
    TransitionParameters? PropsTransition { get; set; }
    TransitionParameters? MessagesTransition { get; set; }
    TransitionParameters? ForegroundTransition { get; set; }

    /// <summary>
    /// Most clears take a TriggerSource. ClearAll, ClearTimer, ClearCI and ClearVideoInputPreview
    /// don't take one.
    /// </summary>
    void ClearAll();
    void ClearVideoInput(TriggerSource triggerSource);
    void ClearBackground(TriggerSource triggerSource);
    void ClearSlide(TriggerSource triggerSource);
    void ClearAnnouncement(TriggerSource triggerSource);
    void ClearProps(TriggerSource triggerSource);
    void ClearMessages(TriggerSource triggerSource);
    void ClearAudio(TriggerSource triggerSource);
    void ClearProp(IPropCue prop, TriggerSource triggerSource);
    void ClearMessage(Message message, TriggerSource triggerSource);
    void ClearTimer(TimerData timer);
    void ClearCI();
    void ClearVideoInputPreview();

    /// <summary>
    /// The per-layer transport commands take a ProLayerIndex. Play and Pause default sendToNetwork
    /// to true, and SkipToTime takes whole seconds rather than a TimeSlice.
    /// </summary>
    void Play(ProLayerIndex layer, bool sendToNetwork = true);
    void Pause(ProLayerIndex layer, bool sendToNetwork = true);
    void SkipToTime(ProLayerIndex proLayerIndex, int seconds);
    /// <summary>
    /// GetAutoAdvance is the only query in this group; it returns a bool per layer.
    /// </summary>
    bool GetAutoAdvance(ProLayerIndex proLayerIndex);
    void CancelAutoAdvance(ProLayerIndex proLayerIndex);

    /// <summary>
    /// The presentation background commands take no layer argument. Scrubbing uses separate Begin,
    /// Scrub and End calls, each with a TimeSlice.
    /// </summary>
    void PlayPresentationBackground();
    void PausePresentationBackground();
    void BeginPresentationBackgroundScrub(TimeSlice time);
    void ScrubPresentationBackground(TimeSlice time);
    void EndPresentationBackgroundScrub(TimeSlice time);
    void GotoPresentationBackgroundStart();
    void GotoPresentationBackgroundEnd();
    void SetPresentationBackgroundPos(TimeSlice position);
    void CancelPresentationGotoNext();

    /// <summary>
    /// The announcement background has a set of commands matching the presentation background set.
    /// </summary>
    void PlayAnnouncementBackground();
    void PauseAnnouncementBackground();
    void BeginAnnouncementBackgroundScrub(TimeSlice time);
    void ScrubAnnouncementBackground(TimeSlice time);
    void EndAnnouncementBackgroundScrub(TimeSlice time);
    void GotoAnnouncementBackgroundStart();
    void GotoAnnouncementBackgroundEnd();
    void SetAnnouncementBackgroundPos(TimeSlice position);
    void CancelAnnouncementGotoNext();

    /// <summary>
    /// Only PlayAudio and PauseAudio default to AudioType.AudioTrack; the other audio commands
    /// require an explicit AudioType.
    /// </summary>
    void PlayAudio(AudioType audioType = AudioType.AudioTrack);
    void PauseAudio(AudioType audioType = AudioType.AudioTrack);
    void BeginAudioScrub(AudioType audioType, TimeSlice time);
    void ScrubAudio(AudioType audioType, TimeSlice time);
    void EndAudioScrub(AudioType audioType, TimeSlice time);
    void GotoAudioStart(AudioType audioType);
    void GotoAudioEnd(AudioType audioType);
    void SetAudioPos(AudioType audioType, TimeSlice position);
    void CancelAudioGotoNext();

    void TriggerLogo();
    void TriggerHeaderAction(HeaderAction header);
    void TriggerCapture(CaptureAction captureAction);
    void TriggerSlideOnStageDisplayOnly(bool enabled);
    /// <summary>
    /// Returns a bool. Build steps are allowed unless the caller passes false. The trigger
    /// operation, the options and the three callbacks for build, action and cue triggers all
    /// default to null, so a caller supplies only the ones it needs.
    /// </summary>
    bool SetupSlideTrigger(ArrangedCue slide, TriggerSource triggerSource, bool allowBuildSteps = true, ITriggerOperation? triggerOp = default, SlideTriggerOptions? options = default, Action<TriggerHandle, Guid, int>? handleBuildTrigger = default, Action<ProtoAction, ITriggerOperation, TriggerOptions>? handleActionTrigger = default, Action<ProtoCue, ITriggerOperation, TriggerOptions, LibraryCollection>? handleCueTrigger = default);
    /// <summary>
    /// Wraps a TriggerHandle in a non-null ITriggerOperation.
    /// </summary>
    ITriggerOperation CreateTriggerOperation(TriggerHandle handle);
    /// <summary>
    /// The slide may be null, but the document cue and the operation are required; the result is
    /// nullable.
    /// </summary>
    NetworkTriggerDataItem? ToTriggerDataItem(ArrangedCue? slide, IDocumentCue documentCue, ITriggerOperation op);
    void ResolvePath(BezierPath path, TriggerOperation op, SlideElementTextDataTransfer transfer);
    void InspectAction(Pro.DO.Triggering.ActionBase action);
    /// <summary>
    /// The active macro group and prop group can also be changed by an int index rather than by
    /// setting the properties above.
    /// </summary>
    void ChangeActiveMacroGroup(int index);
    void ChangeActivePropGroup(int index);

    /// <summary>
    /// Show takes persistState, which defaults to true; Hide takes no arguments.
    /// </summary>
    void ShowAudienceScreens(bool persistState = true);
    void HideAudienceScreens();
    void ShowStageScreens(bool persistState = true);
    void HideStageScreens();
    void ShowMonitorIdentificationOverlay(PhysicalDevice device);
    void HideAllMonitorIdentificationOverlays();
    void ShowOnScreenStats(bool showOnScreenStats);
    void CreateRenderView(CreateRenderViewParameters createParams);
    void DestroyRenderView(DestroyRenderViewParameters destroyParams);

    /// <summary>Announces the active playlist item again after a change inside it (a placeholder's document).</summary>
    void RefreshActivePlaylistItem();
    void RefreshAudioInputDevices();
    void RefreshVideoInputDevices();
    /// <summary>
    /// Monitoring is started and stopped per input by an int index, with separate calls for audio
    /// inputs and for the audio of video inputs.
    /// </summary>
    void StartMonitoringAudioInput(int inputIndex);
    void StopMonitoringAudioInput(int inputIndex);
    void StartMonitoringVideoInputAudio(int inputIndex);
    void StopMonitoringVideoInputAudio(int inputIndex);
    void ToggleInputStatus(bool enable);
    /// <summary>
    /// Takes the NDI finder settings as a flag and two strings.
    /// </summary>
    void UpdateNDIFinderSettings(bool showSources, string receiveGroups, string additionalSearchIPs);

    /// <summary>
    /// The Send calls push controller data to the engine. Only SendPCOToken and
    /// SendWebFillTokenAndCookies take a message id and return a ProResult.
    /// </summary>
    void HandleTimerStateUpdate(SendDataResponse.Types.TimerState timerState);
    void SendDocumentsToCore();
    /// <summary>
    /// The caller supplies a function that maps each image type to an SVG string.
    /// </summary>
    void SendMacroIcons(Func<Pro.DO.Triggering.ImageType, string> iconSvg);
    void SendPCOData(PCOData data);
    ProResult SendPCOToken(int messageId, PCOToken token);
    ProResult SendWebFillTokenAndCookies(int messageId, WebFillTokenAndCookies tokenAndCookies);
    void SendPreferencesData(Preferences preferences);
    void SendStartupComplete();

    void Shutdown();
}
