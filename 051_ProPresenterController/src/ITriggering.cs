/*
 * Declares the output triggering surface: read-only views of what is live, settable active
 * selections, events for slide triggers, clears and focus changes, and commands to trigger, clear,
 * step through and show or hide content. Callers can read what is live, issue commands, and
 * observe results through the events, all on one interface. Most commands return nothing, so
 * callers learn of results through the events and properties rather than return values.
 */
using System;
using System.Collections.Generic;

using Pro.Common.Collections;
using Pro.Common.Time;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.Triggering;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller;

/// <summary>
/// Manages output triggers for the application.
/// </summary>
public interface ITriggering
{
    /// <summary>
    /// Read-only flags for audience and stage output, matching the Show and Hide screen pairs at
    /// the end of the interface.
    /// </summary>
    bool                                            AudienceEnable          { get; }
    bool                                            StageEnable             { get; }
    /// <summary>
    /// ActiveSlide is kept apart from the active and next presentation slides, and all three are
    /// read-only ArrangedCue values.
    /// </summary>
    ArrangedCue                                     ActiveSlide             { get; }
    ArrangedCue                                     ActivePresentationSlide { get; }
    ArrangedCue                                     NextPresentationSlide   { get; }
    /// <summary>
    /// Unlike the slide properties, these active selections have setters, so callers may assign the
    /// library, playlists and playlist item directly.
    /// </summary>
    Playlist<ProPresenterCue>                       ActiveLibraryPlaylist   { get; set; }
    VisualPlaylist                                  ActiveVisualPlaylist    { get; set; }
    AudioPlaylist                                   ActiveAudioPlaylist     { get; set; }
    ILibrary                                        ActiveLibrary           { get; set; }
    ProPresenterCue                                 ActivePlaylistItem      { get; set; }
    /// <summary>
    /// The parents of the live slide, presentation and announcement are read-only here.
    /// </summary>
    ProPresenterCue                                 ActiveSlideParent       { get; }
    ProPresenterCue                                 ActivePresentationParent{ get; }
    ProPresenterCue                                 ActiveAnnouncementParent{ get; }
    IDocumentCue                                    ActivePresentationDocument{ get; }
    /// <summary>
    /// Gives per-layer transport state, which can be read through ITransportStatus.GetStatus.
    /// </summary>
    Triggering.ITransportStatus                     TransportStatus         { get; }
    /// <summary>
    /// The live props form a collection that raises change notifications, so observers can react to
    /// changes without polling.
    /// </summary>
    INotifyEnumerableChanged<IPropCue>              ActiveProps             { get; }

    /// <summary>
    /// Fires any time the output triggers a new slide.
    /// </summary>
    event SlideTriggeredAction              SlideTriggered;

    /// <summary>
    /// Fires any time the output clears the slide.
    /// </summary>
    event SlideClearedAction                SlideCleared;

    /// <summary>
    /// Fires any time the presentation cue focus changes.
    /// </summary>
    event PresentationCueFocusChangedAction PresentationCueFocusChanged;

    /// <summary>
    /// Each Clear method takes no arguments and targets one kind of output content.
    /// </summary>
    void ClearVideoInput   ();
    void ClearBackground   ();
    void ClearSlide        ();
    void ClearAnnouncement ();
    void ClearProps        ();
    void ClearMessages     ();
    void ClearAudio        ();

    /// <summary>
    /// Triggers a clear group, the parameterized counterpart to the single-kind Clear methods
    /// above.
    /// </summary>
    void TriggerClearGroup     ( ClearGroup clearGroup );
    /// <summary>
    /// The options parameter defaults to null, so a plain call passes no slide trigger options.
    /// </summary>
    void TriggerSlide          ( ArrangedCue slide, SlideTriggerOptions options = null );
    /// <summary>
    /// Both media triggers are generic over a playlist item type constrained to ProPresenterCue.
    /// Their cue location defaults to the media bin for backgrounds and the audio bin for audio.
    /// </summary>
    void TriggerBackground<T>  ( MediaCue media, Playlist<T> playlist, CueLocation cueLocation = CueLocation.MediaBin ) where T : ProPresenterCue;
    void TriggerAudio<T>       ( MediaCue audio, Playlist<T> playlist, CueLocation cueLocation = CueLocation.AudioBin ) where T : ProPresenterCue;
    /// <summary>
    /// The sendToNetwork flag lets the caller choose whether a play or pause on this layer is also
    /// passed to the network; SkipToTime has no such flag.
    /// </summary>
    void Play                  ( ProPresenterCore.ProCore.Interop.ProLayerIndex layer, bool sendToNetwork );
    void Pause                 ( ProPresenterCore.ProCore.Interop.ProLayerIndex layer, bool sendToNetwork );
    void SkipToTime            ( ProPresenterCore.ProCore.Interop.ProLayerIndex proLayerIndex, int seconds );
    void TriggerProp           ( IPropCue prop );
    void ClearProp             ( IPropCue prop );
    /// <summary>
    /// The propTrigger argument is nullable, so a toggle may be requested without a PropTrigger
    /// value.
    /// </summary>
    void ToggleProp            ( IPropCue prop, PropTrigger? propTrigger );

    /// <summary>
    /// There are two overloads: one built from an id, a name and a protobuf timer configuration,
    /// and one built from TimerData with an optional increment. Both can skip analytics through
    /// ignoreAnalytics, which defaults to false.
    /// </summary>
    void TriggerTimerAction ( Guid id, string name, TimerActionType timerActionType, RVProtoData.Timer.Types.Configuration protoConfiguration, bool ignoreAnalytics=false );
    void TriggerTimerAction ( TimerData timer, TimerActionType timerActionType, TimeSlice? incrementAmount = null, bool ignoreAnalytics=false );
    /// <summary>
    /// A message can be triggered by id and name with protobuf token values, or from a Message
    /// object; clearing takes only the Message form.
    /// </summary>
    void TriggerMessage     ( Guid id, string name, IEnumerable<RVProtoData.Message.Types.TokenValue> tokenValues );
    void TriggerMessage     ( Message message );
    void ClearMessage       ( Message message );

    void TriggerMacro ( DO.Macros.ProPresenterMacro macro );
    void TriggerAudienceLook ( DO.Looks.AudienceLook audienceLook );

    /// <summary>
    /// Stage assignments arrive as protobuf screen assignments, and ignoreAnalytics defaults to
    /// false, as it does for timer actions.
    /// </summary>
    void TriggerStageAction ( IEnumerable<RVProtoData.Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics = false );
    /// <summary>
    /// Showing a stage message takes its text, while hiding it takes no arguments.
    /// </summary>
    void SendStageMessage ( string message );
    void HideStageMessage ();

    /// <summary>
    /// Next and previous slide come with and without an OutputDestination, while background and
    /// audio stepping take the playlist to step through.
    /// </summary>
    void TriggerNextSlide ();
    void TriggerNextSlide ( OutputDestination destination );
    void TriggerPreviousSlide ();
    void TriggerPreviousSlide ( OutputDestination destination );
    void TriggerNextBackground ( VisualPlaylist playlist );
    void TriggerPreviousBackground ( VisualPlaylist playlist );
    void TriggerNextAudio ( AudioPlaylist playlist );
    void TriggerPreviousAudio ( AudioPlaylist playlist );
    void TriggerHeader ( HeaderAction header );
    void TriggerCapture ( CaptureAction captureAction );

    /// <summary>
    /// Show and hide pairs for audience and stage screens, none of which take arguments.
    /// </summary>
    void ShowAudienceScreens    ();
    void HideAudienceScreens    ();
    void ShowStageScreens       ();
    void HideStageScreens       ();
}
