/*
 * Defines the front-end trigger surface for clearing layers, firing cues, stepping through slides
 * and playlists, per-layer transport, and showing or hiding audience and stage screens. None of
 * its methods carry a TriggerSource; ITriggeringFactory.Create takes one instead. The clientID
 * overloads form a two-step path that TriggerActivate completes. Properties expose the active
 * slide, playlist, library and prop state, and the events report triggered slides, cleared slides
 * and changes of presentation cue focus. The file also declares the delegates for those events,
 * the TriggerSource enum and the RenderViewType enum.
 */
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Collections.Generic;
using Message = ProPresenter.DO.Messages.Message;

namespace ProPresenter.Controller;

public interface ITriggering
{
	#region Methods

	void ClearVideoInput();

	void ClearBackground();

	void ClearSlide();

	void ClearAnnouncement();

	void ClearProps();

	void ClearMessages();

	void ClearAudio();

	void TriggerClearGroup(ProPresenter.DO.ClearGroups.ClearGroup clearGroup);

	/// <summary>
	/// options defaults to null, while the clientID overload below takes the same parameters with
	/// no defaults.
	/// </summary>
	void TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options = null);

	void TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation = CueLocation.MediaBin) where T : ProPresenterCue;

	void TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation = CueLocation.AudioBin) where T : ProPresenterCue;

	/// <summary>
	/// The two-step triggers of the network link: with a clientID other than 0 the trigger is held
	/// until <see cref="TriggerActivate"/> names the same ID; 0 triggers at once.
	/// </summary>
	void TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options, int clientID);

	/// <summary>
	/// C# requires optional parameters to come after required ones, so a required trailing clientID
	/// forces cueLocation to lose its default in this overload.
	/// </summary>
	void TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation, int clientID) where T : ProPresenterCue;

	void TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation, int clientID) where T : ProPresenterCue;

	void TriggerProp(IPropCue prop, int clientID);

	void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, int clientID);

	/// <summary>
	/// Fires the trigger held for <paramref name="clientID"/>; an ID with nothing held does nothing.
	/// <paramref name="renderTime"/> (seconds) is the time the sender asked for: the trigger fires
	/// when the activate arrives.
	/// </summary>
	void TriggerActivate(int clientID, double renderTime);

	/// <summary>
	/// sendToNetwork defaults to true, so a caller must pass false explicitly to opt out.
	/// </summary>
	void Play(ProLayerIndex layer, bool sendToNetwork = true);

	void Pause(ProLayerIndex layer, bool sendToNetwork = true);

	/// <summary>
	/// seconds is a whole number, and the network command factory splits the same idea into
	/// separate forward, backward and go-to-end commands.
	/// </summary>
	void SkipToTime(ProLayerIndex proLayerIndex, int seconds);

	bool GetAutoAdvance(ProLayerIndex proLayerIndex);

	void CancelAutoAdvance(ProLayerIndex proLayerIndex);

	void TriggerProp(IPropCue prop);

	void ClearProp(IPropCue prop);

	/// <summary>
	/// propTrigger is nullable, so a prop can be toggled without specifying one.
	/// </summary>
	void ToggleProp(IPropCue prop, PropTrigger? propTrigger);

	/// <summary>
	/// This overload takes no increment amount, unlike the TimerData overload, where it is nullable
	/// and optional.
	/// </summary>
	void TriggerTimerAction(Guid id, string name, ProPresenter.DO.Actions.TimerActionType timerActionType, Timer.Types.Configuration protoConfiguration, bool ignoreAnalytics = false);

	void TriggerTimerAction(TimerData timer, ProPresenter.DO.Actions.TimerActionType timerActionType, TimeSlice? incrementAmount = null, bool ignoreAnalytics = false);

	void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues);

	void TriggerMessage(Message message);

	void ClearMessage(Message message);

	void TriggerMacro(ProPresenterMacro macro);

	void TriggerAudienceLook(AudienceLook audienceLook);

	void TriggerStageAction(IEnumerable<Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics = false);

	void SendStageMessage(string message);

	void HideStageMessage();

	void TriggerNextSlide();

	void TriggerNextSlide(OutputDestination destination);

	void TriggerPreviousSlide();

	void TriggerPreviousSlide(OutputDestination destination);

	void TriggerNextBackground(VisualPlaylist playlist);

	void TriggerPreviousBackground(VisualPlaylist playlist);

	void TriggerNextAudio(AudioPlaylist playlist);

	void TriggerPreviousAudio(AudioPlaylist playlist);

	void TriggerHeader(ProPresenter.DO.Actions.HeaderAction header);

	void TriggerCapture(ProPresenter.DO.Actions.CaptureAction captureAction);

	void ShowAudienceScreens();

	void HideAudienceScreens();

	void ShowStageScreens();

	void HideStageScreens();

	#endregion

	#region Properties

	/// <summary>
	/// Both enable flags are read-only here, and this interface changes screens only through the
	/// show and hide methods.
	/// </summary>
	bool AudienceEnable { get; }

	bool StageEnable { get; }

	ArrangedCue ActiveSlide { get; }

	ArrangedCue ActivePresentationSlide { get; }

	ArrangedCue NextPresentationSlide { get; }

	/// <summary>
	/// The active playlists, library and playlist item are settable, while the slide and parent
	/// properties are read-only.
	/// </summary>
	Playlist<ProPresenterCue> ActiveLibraryPlaylist { get; set; }

	VisualPlaylist ActiveVisualPlaylist { get; set; }

	AudioPlaylist ActiveAudioPlaylist { get; set; }

	ILibrary ActiveLibrary { get; set; }

	ProPresenterCue ActivePlaylistItem { get; set; }

	ProPresenterCue ActiveSlideParent { get; }

	ProPresenterCue ActivePresentationParent { get; }

	ProPresenterCue ActiveAnnouncementParent { get; }

	ITransportStatus TransportStatus { get; }

	/// <summary>
	/// The prop collection raises change notifications, so observers can follow props as they are
	/// added and removed.
	/// </summary>
	INotifyEnumerableChanged<IPropCue> ActiveProps { get; }

	#endregion

	event SlideTriggeredAction SlideTriggered;

	event SlideClearedAction SlideCleared;
	event PresentationCueFocusChangedAction PresentationCueFocusChanged;
}

public delegate void PresentationCueFocusChangedAction(ProPresenterCue newCue);

/// <summary>
/// Each triggered slide is delivered with its buildIndex and the output destination.
/// </summary>
public delegate void SlideTriggeredAction(ArrangedCue slide, int buildIndex, OutputDestination destination);

public delegate void SlideClearedAction(OutputDestination destination);

public delegate void TestPatternTriggeredAction();

public delegate void TestPatternClearedAction();

public delegate void PropTriggeredAction(SlideCue slide);

public delegate void PropClearedAction();

public delegate void MessageTriggeredAction(Message message);

public delegate void MessageClearedAction(Message message);

/// <summary>
/// Members take implicit values in declaration order, so Internal is 0 and the default that
/// ITriggeringFactory.Create uses, and reordering or inserting members changes the numeric values.
/// </summary>
public enum TriggerSource
{
	Internal,
	TimelineAudio,
	NetworkAPI,
	ProRemote,
	MIDI,
	Application,
	AudienceLook,
	Calendar,
	Custom,
	Direct,
	Editor,
	Library,
	Local,
	Macro,
	MacroListMouseDown,
	ProPresenter,
	Props,
	SelectLook,
	Stage,
	Studio,
	Timer,
	User,
}

/// <summary>
/// Kinds of render view, with implicit values starting at Preview as 0.
/// </summary>
public enum RenderViewType
{
	Preview, 
	Inspector, 
	InputPreferenceTab,
	InChild,
	InChildClipResult,
	InChildScreenBuffer,
}
