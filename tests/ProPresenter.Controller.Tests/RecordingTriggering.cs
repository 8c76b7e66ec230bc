/*
 * Implements every ITriggering member explicitly. Each call appends a tuple of the member's name
 * and its arguments to Calls, in call order, and does nothing else. The state that handlers read
 * comes from public settable properties, and the three events accept subscribers and drop them.
 * Overloads share one name in Calls, so only the argument count or the argument types tell them
 * apart.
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

namespace ProPresenter.Controller.Tests;

// The triggering the network API's handlers call: it keeps each call with its arguments and
// answers its state from what the test sets.
internal sealed class RecordingTriggering : ITriggering
{
    /// <summary>
    /// Tests read this to see which calls a handler made and with which arguments. The getter
    /// returns the same list every time, and entries are never removed.
    /// </summary>
    public List<(string Call, object?[] Args)> Calls { get; } = [];

    /// <summary>
    /// Members without parameters record an empty array, so an entry's Args is never null.
    /// </summary>
    void ITriggering.ClearVideoInput() => Calls.Add(("ClearVideoInput", new object?[] {  }));
    void ITriggering.ClearBackground() => Calls.Add(("ClearBackground", new object?[] {  }));
    void ITriggering.ClearSlide() => Calls.Add(("ClearSlide", new object?[] {  }));
    void ITriggering.ClearAnnouncement() => Calls.Add(("ClearAnnouncement", new object?[] {  }));
    void ITriggering.ClearProps() => Calls.Add(("ClearProps", new object?[] {  }));
    void ITriggering.ClearMessages() => Calls.Add(("ClearMessages", new object?[] {  }));
    void ITriggering.ClearAudio() => Calls.Add(("ClearAudio", new object?[] {  }));
    /// <summary>
    /// The clear group is stored as the object passed in, so a test can compare it by reference.
    /// </summary>
    void ITriggering.TriggerClearGroup(ProPresenter.DO.ClearGroups.ClearGroup clearGroup) => Calls.Add(("TriggerClearGroup", new object?[] { clearGroup }));
    void ITriggering.TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options) => Calls.Add(("TriggerSlide", new object?[] { slide, options }));
    /// <summary>
    /// The generic methods box the playlist as it is; its type argument is not recorded.
    /// </summary>
    void ITriggering.TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation) => Calls.Add(("TriggerBackground", new object?[] { media, playlist, cueLocation }));
    void ITriggering.TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation) => Calls.Add(("TriggerAudio", new object?[] { audio, playlist, cueLocation }));
    /// <summary>
    /// Both TriggerSlide overloads record under the same name, and this one adds the client id as a
    /// third argument.
    /// </summary>
    void ITriggering.TriggerSlide(ArrangedCue slide, SlideTriggerOptions? options, int clientID) => Calls.Add(("TriggerSlide", new object?[] { slide, options, clientID }));
    void ITriggering.TriggerBackground<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation, int clientID) => Calls.Add(("TriggerBackground", new object?[] { media, playlist, cueLocation, clientID }));
    void ITriggering.TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, CueLocation cueLocation, int clientID) => Calls.Add(("TriggerAudio", new object?[] { audio, playlist, cueLocation, clientID }));
    void ITriggering.TriggerProp(IPropCue prop, int clientID) => Calls.Add(("TriggerProp", new object?[] { prop, clientID }));
    void ITriggering.TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, int clientID) => Calls.Add(("TriggerMessage", new object?[] { id, name, tokenValues, clientID }));
    void ITriggering.TriggerActivate(int clientID, double renderTime) => Calls.Add(("TriggerActivate", new object?[] { clientID, renderTime }));
    /// <summary>
    /// Play and Pause record the layer and the sendToNetwork flag, so a test can check both.
    /// </summary>
    void ITriggering.Play(ProLayerIndex layer, bool sendToNetwork) => Calls.Add(("Play", new object?[] { layer, sendToNetwork }));
    void ITriggering.Pause(ProLayerIndex layer, bool sendToNetwork) => Calls.Add(("Pause", new object?[] { layer, sendToNetwork }));
    void ITriggering.SkipToTime(ProLayerIndex proLayerIndex, int seconds) => Calls.Add(("SkipToTime", new object?[] { proLayerIndex, seconds }));
    /// <summary>
    /// This is the only method that returns something: it records the call and answers false, the
    /// default for bool.
    /// </summary>
    bool ITriggering.GetAutoAdvance(ProLayerIndex proLayerIndex) { Calls.Add(("GetAutoAdvance", new object?[] { proLayerIndex })); return default; }
    void ITriggering.CancelAutoAdvance(ProLayerIndex proLayerIndex) => Calls.Add(("CancelAutoAdvance", new object?[] { proLayerIndex }));
    void ITriggering.TriggerProp(IPropCue prop) => Calls.Add(("TriggerProp", new object?[] { prop }));
    void ITriggering.ClearProp(IPropCue prop) => Calls.Add(("ClearProp", new object?[] { prop }));
    void ITriggering.ToggleProp(IPropCue prop, PropTrigger? propTrigger) => Calls.Add(("ToggleProp", new object?[] { prop, propTrigger }));
    /// <summary>
    /// The two TriggerTimerAction overloads record five and four arguments respectively.
    /// </summary>
    void ITriggering.TriggerTimerAction(Guid id, string name, ProPresenter.DO.Actions.TimerActionType timerActionType, Timer.Types.Configuration protoConfiguration, bool ignoreAnalytics) => Calls.Add(("TriggerTimerAction", new object?[] { id, name, timerActionType, protoConfiguration, ignoreAnalytics }));
    void ITriggering.TriggerTimerAction(TimerData timer, ProPresenter.DO.Actions.TimerActionType timerActionType, TimeSlice? incrementAmount, bool ignoreAnalytics) => Calls.Add(("TriggerTimerAction", new object?[] { timer, timerActionType, incrementAmount, ignoreAnalytics }));
    /// <summary>
    /// Three TriggerMessage overloads share one name: token values with a client id (four
    /// arguments), token values alone (three), or a Message (one).
    /// </summary>
    void ITriggering.TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues) => Calls.Add(("TriggerMessage", new object?[] { id, name, tokenValues }));
    void ITriggering.TriggerMessage(Message message) => Calls.Add(("TriggerMessage", new object?[] { message }));
    void ITriggering.ClearMessage(Message message) => Calls.Add(("ClearMessage", new object?[] { message }));
    void ITriggering.TriggerMacro(ProPresenterMacro macro) => Calls.Add(("TriggerMacro", new object?[] { macro }));
    void ITriggering.TriggerAudienceLook(AudienceLook audienceLook) => Calls.Add(("TriggerAudienceLook", new object?[] { audienceLook }));
    /// <summary>
    /// The assignments are stored as the enumerable passed in, not copied, so a lazy sequence is
    /// enumerated only when a test reads it.
    /// </summary>
    void ITriggering.TriggerStageAction(IEnumerable<Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics) => Calls.Add(("TriggerStageAction", new object?[] { assignments, ignoreAnalytics }));
    void ITriggering.SendStageMessage(string message) => Calls.Add(("SendStageMessage", new object?[] { message }));
    void ITriggering.HideStageMessage() => Calls.Add(("HideStageMessage", new object?[] {  }));
    /// <summary>
    /// The slide-stepping overloads without a destination record an empty array and the others
    /// record the OutputDestination, which keeps them apart.
    /// </summary>
    void ITriggering.TriggerNextSlide() => Calls.Add(("TriggerNextSlide", new object?[] {  }));
    void ITriggering.TriggerNextSlide(OutputDestination destination) => Calls.Add(("TriggerNextSlide", new object?[] { destination }));
    void ITriggering.TriggerPreviousSlide() => Calls.Add(("TriggerPreviousSlide", new object?[] {  }));
    void ITriggering.TriggerPreviousSlide(OutputDestination destination) => Calls.Add(("TriggerPreviousSlide", new object?[] { destination }));
    /// <summary>
    /// Background and audio stepping record the playlist object they were given.
    /// </summary>
    void ITriggering.TriggerNextBackground(VisualPlaylist playlist) => Calls.Add(("TriggerNextBackground", new object?[] { playlist }));
    void ITriggering.TriggerPreviousBackground(VisualPlaylist playlist) => Calls.Add(("TriggerPreviousBackground", new object?[] { playlist }));
    void ITriggering.TriggerNextAudio(AudioPlaylist playlist) => Calls.Add(("TriggerNextAudio", new object?[] { playlist }));
    void ITriggering.TriggerPreviousAudio(AudioPlaylist playlist) => Calls.Add(("TriggerPreviousAudio", new object?[] { playlist }));
    void ITriggering.TriggerHeader(ProPresenter.DO.Actions.HeaderAction header) => Calls.Add(("TriggerHeader", new object?[] { header }));
    void ITriggering.TriggerCapture(ProPresenter.DO.Actions.CaptureAction captureAction) => Calls.Add(("TriggerCapture", new object?[] { captureAction }));
    /// <summary>
    /// Showing and hiding screens records only the member's name.
    /// </summary>
    void ITriggering.ShowAudienceScreens() => Calls.Add(("ShowAudienceScreens", new object?[] {  }));
    void ITriggering.HideAudienceScreens() => Calls.Add(("HideAudienceScreens", new object?[] {  }));
    void ITriggering.ShowStageScreens() => Calls.Add(("ShowStageScreens", new object?[] {  }));
    void ITriggering.HideStageScreens() => Calls.Add(("HideStageScreens", new object?[] {  }));
    /// <summary>
    /// The state properties are settable so a test can arrange what the handlers see; default!
    /// leaves them false or null until a test sets them.
    /// </summary>
    public bool AudienceEnable { get; set; } = default!;
    public bool StageEnable { get; set; } = default!;
    /// <summary>
    /// The active-presentation test leaves these unset and expects an empty reply when nothing is
    /// live.
    /// </summary>
    public ArrangedCue ActiveSlide { get; set; } = default!;
    public ArrangedCue ActivePresentationSlide { get; set; } = default!;
    public ArrangedCue NextPresentationSlide { get; set; } = default!;
    public Playlist<ProPresenterCue> ActiveLibraryPlaylist { get; set; } = default!;
    public VisualPlaylist ActiveVisualPlaylist { get; set; } = default!;
    public AudioPlaylist ActiveAudioPlaylist { get; set; } = default!;
    public ILibrary ActiveLibrary { get; set; } = default!;
    public ProPresenterCue ActivePlaylistItem { get; set; } = default!;
    public ProPresenterCue ActiveSlideParent { get; set; } = default!;
    public ProPresenterCue ActivePresentationParent { get; set; } = default!;
    public ProPresenterCue ActiveAnnouncementParent { get; set; } = default!;
    public ITransportStatus TransportStatus { get; set; } = default!;
    public INotifyEnumerableChanged<IPropCue> ActiveProps { get; set; } = default!;
    /// <summary>
    /// The add and remove accessors are empty, so subscribing compiles and succeeds, but no handler
    /// is stored and nothing is ever raised.
    /// </summary>
    event SlideTriggeredAction ITriggering.SlideTriggered { add { } remove { } }
    event SlideClearedAction ITriggering.SlideCleared { add { } remove { } }
    event PresentationCueFocusChangedAction ITriggering.PresentationCueFocusChanged { add { } remove { } }
}
