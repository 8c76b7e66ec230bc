
/*
 * Turns transport and clear requests for each layer into engine calls. Every transport request
 * becomes a ControlTransport message for one layer: play, pause, a jump to a time in seconds, a
 * scrub (pause, then jumps), or a jump to the end worked out from the layer's reported transport
 * status. The public methods for presentation background, announcement background and audio only
 * choose the layer and delegate to these helpers; play and pause also tell the network command
 * trigger unless told not to. Clear requests become clear-all, clear-layer or clear-slot actions,
 * and no state changes here.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Windows.Threading;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.Win32;
using Newtonsoft.Json;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Localization;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.ThemeApply;
using Pro.DO.Extensions;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Stage;
using Pro.Serialization;
using CoreInterop = ProPresenterCore.ProCore.Interop;
using Settings = ProPresenter.DO.Settings;
using Pro.Common.SourceGenerator;
using Pro.CoreApplication.Document;
using Pro.Text;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.DO.ClearGroups;
using ProPresenter.Controller.Monitors;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Message = ProPresenter.DO.Messages.Message;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ControlTransport = Pro.SerializationInterop.RVProtoData.ControlTransport;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using TriggerOptions = Pro.SerializationInterop.RVProtoData.TriggerOptions;
using ClearGroup = ProPresenter.DO.ClearGroups.ClearGroup;
using TriggerSource = ProPresenter.Controller.TriggerSource;

namespace ProPresenter.Controller;

/// <summary>
/// Transport (play, pause, scrub, go to start or end) and clearing of the layers, as the CI layer's
/// methods in CoreManager+EventHandlers.cs do it: each request is a ControlTransport or a clear
/// action sent to the engine.
/// </summary>
public partial class CoreManager
{

    /// <summary>
    /// The single path to the engine for transport; nothing here checks whether the layer holds
    /// media, so how a request on an empty layer is handled is up to the engine.
    /// </summary>
    private void SendTransport(ProLayerIndex layer, ControlTransport control) => ProCore.ControlTransport(layer, control);

    /// <summary>
    /// Times go out as a double of seconds from the start of the media; e.g. a TimeSlice of 1.5 s
    /// becomes Time = 1.5.
    /// </summary>
    private void JumpToTime(ProLayerIndex layer, double seconds) =>
        SendTransport(layer, new ControlTransport { JumpToTime = new ControlTransport.Types.JumpToTimeControlType { Time = seconds } });

    /// <summary>
    /// Pausing first keeps the media from playing on while the position is dragged, and the jump
    /// places it at the grab point. Nothing here resumes play, so the layer stays paused after
    /// EndScrub unless Play is called.
    /// </summary>
    private void BeginScrub(ProLayerIndex layer, TimeSlice time)
    {
        SendTransport(layer, new ControlTransport { Pause = new ControlTransport.Types.PauseControlType() });
        JumpToTime(layer, time.TotalSeconds);
    }

    /// <summary>
    /// Scrub moves and the scrub end are plain jumps; the pause from BeginScrub stays in force.
    /// </summary>
    private void ScrubToTime(ProLayerIndex layer, TimeSlice time) => JumpToTime(layer, time.TotalSeconds);

    private void EndScrub(ProLayerIndex layer, TimeSlice time) => JumpToTime(layer, time.TotalSeconds);

    private void GotoEnd(ProLayerIndex layer)
    {
        // The end is elapsed plus remaining from the last reported status, not a stored duration:
        // e.g. 12 s elapsed and 48 s remaining jump to 60 s.
        var status = _transportStatus.GetStatus(layer);
        JumpToTime(layer, status.Elapsed + status.Remaining);
    }

    /// <summary>
    /// A trigger that came in over the network API is not sent back out to it.
    /// </summary>
    private static void ForwardTrigger(System.Action forward, TriggerSource triggerSource)
    {
        // Every other source forwards, internal triggers included.
        if (triggerSource != TriggerSource.NetworkAPI)
            forward();
    }

    public void Play(ProLayerIndex layer, bool sendToNetwork = true)
    {
        // The engine is told in every case; sendToNetwork false only skips the network notice.
        SendTransport(layer, new ControlTransport { Play = new ControlTransport.Types.PlayControlType() });
        if (sendToNetwork)
            NetworkCommandTrigger.OnPlay(layer);
    }

    public void Pause(ProLayerIndex layer, bool sendToNetwork = true)
    {
        // As with Play, the engine always gets the pause and the network notice is optional.
        SendTransport(layer, new ControlTransport { Pause = new ControlTransport.Types.PauseControlType() });
        if (sendToNetwork)
            NetworkCommandTrigger.OnPause(layer);
    }

    /// <summary>
    /// Negative seconds are clamped to 0, so -5 jumps to the start; the int widens to double for
    /// the jump.
    /// </summary>
    public void SkipToTime(ProLayerIndex proLayerIndex, int seconds) => JumpToTime(proLayerIndex, Math.Max(0, seconds));

    /// <summary>A layer auto-advances while the engine reports time left on it.</summary>
    public bool GetAutoAdvance(ProLayerIndex proLayerIndex) => AutoAdvanceTimeRemaining.TryGetValue(proLayerIndex, out var remaining) && remaining.TotalSeconds > 0;

    /// <summary>
    /// Presentation background wrappers: each picks the layer, Start jumps to 0 and Pos jumps to
    /// the given position.
    /// </summary>
    public void PlayPresentationBackground() => Play(ProLayerIndex.PresentationBackground);
    public void PausePresentationBackground() => Pause(ProLayerIndex.PresentationBackground);
    public void BeginPresentationBackgroundScrub(TimeSlice time) => BeginScrub(ProLayerIndex.PresentationBackground, time);
    public void ScrubPresentationBackground(TimeSlice time) => ScrubToTime(ProLayerIndex.PresentationBackground, time);
    public void EndPresentationBackgroundScrub(TimeSlice time) => EndScrub(ProLayerIndex.PresentationBackground, time);
    public void GotoPresentationBackgroundStart() => JumpToTime(ProLayerIndex.PresentationBackground, 0);
    public void GotoPresentationBackgroundEnd() => GotoEnd(ProLayerIndex.PresentationBackground);
    public void SetPresentationBackgroundPos(TimeSlice position) => JumpToTime(ProLayerIndex.PresentationBackground, position.TotalSeconds);
    /// <summary>
    /// Cancelling auto-advance here targets the Slide layer, not the background layer the wrappers
    /// above use.
    /// </summary>
    public void CancelPresentationGotoNext() => CancelAutoAdvance(ProLayerIndex.Slide);

    /// <summary>
    /// The announcement wrappers all use the announcements background layer, including the
    /// auto-advance cancel.
    /// </summary>
    public void PlayAnnouncementBackground() => Play(ProLayerIndex.AnnouncementsBackground);
    public void PauseAnnouncementBackground() => Pause(ProLayerIndex.AnnouncementsBackground);
    public void BeginAnnouncementBackgroundScrub(TimeSlice time) => BeginScrub(ProLayerIndex.AnnouncementsBackground, time);
    public void ScrubAnnouncementBackground(TimeSlice time) => ScrubToTime(ProLayerIndex.AnnouncementsBackground, time);
    public void EndAnnouncementBackgroundScrub(TimeSlice time) => EndScrub(ProLayerIndex.AnnouncementsBackground, time);
    public void GotoAnnouncementBackgroundStart() => JumpToTime(ProLayerIndex.AnnouncementsBackground, 0);
    public void GotoAnnouncementBackgroundEnd() => GotoEnd(ProLayerIndex.AnnouncementsBackground);
    public void SetAnnouncementBackgroundPos(TimeSlice position) => JumpToTime(ProLayerIndex.AnnouncementsBackground, position.TotalSeconds);
    public void CancelAnnouncementGotoNext() => CancelAutoAdvance(ProLayerIndex.AnnouncementsBackground);

    /// <summary>
    /// Audio wrappers map the audio type to its layer with ToProLayerIndex; play and pause default
    /// to the audio track.
    /// </summary>
    public void PlayAudio(AudioType audioType = AudioType.AudioTrack) => Play(audioType.ToProLayerIndex());
    public void PauseAudio(AudioType audioType = AudioType.AudioTrack) => Pause(audioType.ToProLayerIndex());
    public void BeginAudioScrub(AudioType audioType, TimeSlice time) => BeginScrub(audioType.ToProLayerIndex(), time);
    public void ScrubAudio(AudioType audioType, TimeSlice time) => ScrubToTime(audioType.ToProLayerIndex(), time);
    public void EndAudioScrub(AudioType audioType, TimeSlice time) => EndScrub(audioType.ToProLayerIndex(), time);
    public void GotoAudioStart(AudioType audioType) => JumpToTime(audioType.ToProLayerIndex(), 0);
    public void GotoAudioEnd(AudioType audioType) => GotoEnd(audioType.ToProLayerIndex());
    public void SetAudioPos(AudioType audioType, TimeSlice position) => JumpToTime(audioType.ToProLayerIndex(), position.TotalSeconds);
    /// <summary>
    /// Takes no audio type and always targets the Music layer.
    /// </summary>
    public void CancelAudioGotoNext() => CancelAutoAdvance(ProLayerIndex.Music);

    /// <summary>
    /// The engine reports each layer's resource state as it clears; the state handlers raise the
    /// Cleared events from there.
    /// </summary>
    public void ClearAll() => ProCore.TriggerClearAllAction();

    /// <summary>
    /// The live video input and its preview are separate layers, each cleared on its own.
    /// </summary>
    public void ClearVideoInput(TriggerSource triggerSource) => ProCore.TriggerClearLayerAction(ProLayerIndex.VideoInput);

    public void ClearVideoInputPreview() => ProCore.TriggerClearLayerAction(ProLayerIndex.VideoInputPreview);

    public void ClearBackground(TriggerSource triggerSource) => ProCore.TriggerClearLayerAction(ProLayerIndex.PresentationBackground);

    public void ClearSlide(TriggerSource triggerSource) => ProCore.TriggerClearLayerAction(ProLayerIndex.Slide);

    public void ClearAnnouncement(TriggerSource triggerSource)
    {
        // Announcements span two layers, foreground then background, both cleared with the
        // announcements destination.
        ProCore.TriggerClearLayerAction(ProLayerIndex.AnnouncementsForeground, ProContentDestination.Announcements);
        ProCore.TriggerClearLayerAction(ProLayerIndex.AnnouncementsBackground, ProContentDestination.Announcements);
    }

    public void ClearProps(TriggerSource triggerSource) => ProCore.TriggerClearLayerAction(ProLayerIndex.Props);

    public void ClearMessages(TriggerSource triggerSource) => ProCore.TriggerClearLayerAction(ProLayerIndex.Messages);

    public void ClearAudio(TriggerSource triggerSource)
    {
        // Audio clearing covers both audio layers, Music first and then SoundEffects.
        ProCore.TriggerClearLayerAction(ProLayerIndex.Music);
        ProCore.TriggerClearLayerAction(ProLayerIndex.SoundEffects);
    }

    /// <summary>
    /// A slot clear removes one item from a layer that can hold several, found by the prop's or
    /// message's ID, and leaves the others showing.
    /// </summary>
    public void ClearProp(IPropCue prop, TriggerSource triggerSource) => ProCore.TriggerClearSlotAction(ProLayerIndex.Props, prop.ID);

    public void ClearMessage(Message message, TriggerSource triggerSource) => ProCore.TriggerClearSlotAction(ProLayerIndex.Messages, message.ID);

    /// <summary>
    /// Stops and resets the timer in the engine, without analytics, before it leaves the collection.
    /// </summary>
    public void ClearTimer(TimerData timer) => TriggerTimerAction(timer, TimerActionType.ResetAndStop, TriggerSource.Internal, TimeSlice.Zero, true);
}
