
/*
 * Hands actions and cues to the engine and keeps the per-trigger operations it needs. Each trigger
 * acquires a handle from the engine and builds a TriggerOperation holding a snapshot of stage,
 * messages, looks and timers; the operation is stored by handle, passed along with the cue or
 * action, and removed by the resource handlers once the engine releases it. Cue triggers (audio,
 * background, props) send a serialized cue, while clear groups, macros, messages, timers, stage,
 * header and capture go out as protobuf Action messages. The rest sends documents, preferences and
 * tokens to the engine as SendData, refreshes device lists from the engine's enumerations, and
 * mirrors the engine's timer states onto the program's timers.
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
/// The triggers that hand one action or cue to the engine, the operations that track them, and the
/// data the program sends the engine outside of a trigger.
/// </summary>
public partial class CoreManager
{
    /// <summary>
    /// Keyed by the engine's trigger handle: entries are added when an operation is created and
    /// removed when the engine reports the handle Released, so each operation lives as long as the
    /// engine holds its handle.
    /// </summary>
    private readonly ConcurrentDictionary<TriggerHandle, TriggerOperation> _triggerOperations = new();

    /// <summary>
    /// The cast holds because the public overload always builds a TriggerOperation.
    /// </summary>
    private TriggerOperation CreateTriggerOperation() => (TriggerOperation)CreateTriggerOperation(ProCore.AcquireTriggerHandle());

    /// <summary>
    /// Each operation carries the environment serialized at the moment it is created, so later
    /// edits don't change what a running trigger shows.
    /// </summary>
    public ITriggerOperation CreateTriggerOperation(TriggerHandle handle)
    {
        // Messages are copied into a dictionary keyed by ID; two messages sharing an ID would make
        // ToDictionary throw, and no operation would be created.
        var environment = new TriggerEnvironment(_stageDoc,
                                                 DataVault.Messages.ToDictionary(m => m.ID, m => new SerializedMessage(m)),
                                                 null,
                                                 _liveLook.Target,
                                                 _audienceLooks.Target,
                                                 _timers.Target);
        var op = new TriggerOperation(environment, handle, _general, _factoryProvider, _ssAPIOutput.AllTransitionDescriptions);
        // Assignment by indexer replaces any operation already stored for the handle instead of
        // throwing.
        _triggerOperations[handle] = op;
        return op;
    }

    /// <summary>
    /// Each action gets a fresh handle and operation, and missing options become an empty
    /// TriggerOptions; the engine's result is returned, though most callers below ignore it.
    /// </summary>
    private ProResult TriggerActionNow(ProtoAction action, TriggerOptions? options = null)
    {
        var op = CreateTriggerOperation();
        return ProCore.TriggerAction(op.Handle, action, options ?? new TriggerOptions(), op);
    }

    /// <summary>
    /// A null name is sent as an empty string, since protobuf string fields do not accept null.
    /// </summary>
    private static CollectionElementType Identify(Guid id, string? name) => new() { ParameterUuid = id.ToUUID(), ParameterName = name ?? string.Empty };

    public bool TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, TriggerSource triggerSource, CueLocation cueLocation = CueLocation.AudioBin) where T : ProPresenterCue
    {
        // The operation is created and stored before the engine call, so it is already there when
        // state reports for its handle arrive; on failure false is returned and nothing else
        // changes.
        var op = CreateTriggerOperation();
        if (ProCore.TriggerCue(op.Handle, audio.Serialize(), new TriggerOptions(), op) != ProResult.Success)
            return false;
        // The active audio playlist changes only after success, and only when the playlist is an
        // AudioPlaylist.
        if (playlist is AudioPlaylist audioPlaylist)
            ActiveAudioPlaylist = audioPlaylist;
        return true;
    }

    public bool TriggerBackground<T>(MediaCue media, Playlist<T> playlist, TriggerSource triggerSource, CueLocation cueLocation = CueLocation.MediaBin) where T : ProPresenterCue
    {
        // Mirrors TriggerAudio for visual media: only a VisualPlaylist becomes the active visual
        // playlist, and only on success.
        var op = CreateTriggerOperation();
        if (ProCore.TriggerCue(op.Handle, media.Serialize(), new TriggerOptions(), op) != ProResult.Success)
            return false;
        if (playlist is VisualPlaylist visualPlaylist)
            ActiveVisualPlaylist = visualPlaylist;
        return true;
    }

    public void TriggerNextAudio(AudioPlaylist playlist, TriggerSource triggerSource) => TriggerProximalAudio(playlist, true, triggerSource);

    public void TriggerPreviousAudio(AudioPlaylist playlist, TriggerSource triggerSource) => TriggerProximalAudio(playlist, false, triggerSource);

    private void TriggerProximalAudio(AudioPlaylist playlist, bool next, TriggerSource triggerSource)
    {
        // No cue found (an empty playlist, or no visible item in that direction) means nothing is
        // triggered.
        if (FindProximal(playlist, ActiveAudio, next) is { } cue)
            TriggerAudio(cue, playlist, triggerSource);
    }

    private void TriggerProximalBackground(VisualPlaylist playlist, bool next, TriggerSource triggerSource)
    {
        // Same search as for audio, starting from the live media-bin background.
        if (FindProximal(playlist, ActiveMediaBinBackground, next) is { } cue)
            TriggerBackground(cue, playlist, triggerSource);
    }

    /// <summary>
    /// The item after (or before) the live one, skipping hidden items; the first item when nothing
    /// of the playlist is live.
    /// </summary>
    private static MediaCue? FindProximal(Playlist<MediaCue> playlist, MediaCue? current, bool next)
    {
        // With nothing of this playlist live, the first visible item is chosen: e.g. for [A
        // hidden, B, C] and nothing live, B; with C live and next set, GetNext looks past C for a
        // visible item.
        if (current is null || !playlist.Contains(current))
            return playlist.FirstOrDefault(c => !c.IsHidden);
        return next ? playlist.GetNext(current, c => !c.IsHidden) : playlist.GetPrevious(current, c => !c.IsHidden);
    }

    public void TriggerProp(IPropCue prop, TriggerSource triggerSource)
    {
        var op = CreateTriggerOperation();
        // The engine's result is not read, so a prop that fails to trigger goes unreported.
        ProCore.TriggerCue(op.Handle, prop.Serialize(), new TriggerOptions(), op);
    }

    public void ToggleProp(IPropCue prop, TriggerSource triggerSource)
    {
        // The decision comes from _activeProps: a prop in it is cleared from its slot, any other
        // prop is triggered.
        if (_activeProps.Contains(prop))
            ClearProp(prop, triggerSource);
        else
            TriggerProp(prop, triggerSource);
    }

    /// <summary>
    /// Clear groups are identified to the engine by ID and name together.
    /// </summary>
    public void TriggerClearGroup(ClearGroup clearGroup, TriggerSource triggerSource) =>
        TriggerActionNow(new ProtoAction
        {
            Type = ProtoAction.Types.ActionType.ClearGroup,
            ClearGroup = new ProtoAction.Types.ClearGroupType { Identification = Identify(clearGroup.ID, clearGroup.Name) }
        });

    public void TriggerMacro(ProPresenterMacro macro, TriggerSource triggerSource)
    {
        // Started and Completed bracket only the hand-off: Completed is raised as soon as the
        // engine call returns, whatever its result.
        MacroTriggerStarted?.Invoke(macro);
        TriggerActionNow(new ProtoAction
        {
            Type = ProtoAction.Types.ActionType.Macro,
            Macro = new ProtoAction.Types.MacroType { Identification = Identify(macro.ID, macro.Name) }
        });
        MacroTriggerCompleted?.Invoke(macro);
    }

    public void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, TriggerOptions? triggerOptions = null)
    {
        var messageAction = new ProtoAction.Types.MessageType { MessageIdentificaton = Identify(id, name) };
        // Token values are appended to the action's repeated content field in the order given.
        messageAction.Content.AddRange(tokenValues);
        TriggerActionNow(new ProtoAction { Type = ProtoAction.Types.ActionType.ScreenMessage, Message = messageAction }, triggerOptions);
    }

    public void TriggerMessage(Message message, TriggerSource triggerSource) =>
        TriggerMessage(message.ID, message.Name, message.Tokens.SerializeTokenValues());

    /// <summary>
    /// Any TimerActionType not matched below, an increment among them, becomes the increment
    /// action, which uses IncrementAmount in seconds; e.g. 30 s sends 30.0.
    /// </summary>
    public void TriggerTimerAction(Guid id, string name, TimerActionType timerActionType, Timer.Types.Configuration protoConfiguration, TimeSlice incrementAmount, NetworkIdentifier? networkIdentifier = null, bool ignoreAnalytics = false) =>
        TriggerActionNow(new ProtoAction
        {
            Type = ProtoAction.Types.ActionType.TimerAction,
            Timer = new ProtoAction.Types.TimerType
            {
                TimerIdentification = Identify(id, name),
                TimerConfiguration = protoConfiguration,
                IncrementAmount = incrementAmount.TotalSeconds,
                ActionType = timerActionType switch
                {
                    TimerActionType.Start => ProtoAction.Types.TimerType.Types.TimerAction.ActionStart,
                    TimerActionType.Stop => ProtoAction.Types.TimerType.Types.TimerAction.ActionStop,
                    TimerActionType.Reset => ProtoAction.Types.TimerType.Types.TimerAction.ActionReset,
                    TimerActionType.ResetAndStart => ProtoAction.Types.TimerType.Types.TimerAction.ActionResetAndStart,
                    TimerActionType.ResetAndStop => ProtoAction.Types.TimerType.Types.TimerAction.ActionStopAndReset,
                    _ => ProtoAction.Types.TimerType.Types.TimerAction.ActionIncrement,
                }
            }
        });

    public void TriggerTimerAction(TimerData timer, TimerActionType timerActionType, TriggerSource triggerSource, TimeSlice incrementAmount, bool ignoreAnalytics = false)
    {
        // The timer's own serialized configuration travels with the action, and the network API is
        // told unless the trigger came from it.
        var proto = timer.Serialize();
        TriggerTimerAction(timer.ID, timer.Name, timerActionType, proto.Configuration, incrementAmount, null, ignoreAnalytics);
        ForwardTrigger(() => NetworkCommandTrigger.OnConfigureTimer(timer), triggerSource);
    }

    public void TriggerAudienceLook(AudienceLook audienceLook, TriggerSource triggerSource)
    {
        // Looks don't go through a trigger operation; only the live look held by the output
        // configuration is updated.
        OutputConfiguration.LiveLook.Live.Update(audienceLook);
    }

    public void TriggerStageAction(IEnumerable<ScreenAssignment> assignments, bool ignoreAnalytics = false)
    {
        var stage = new ProtoAction.Types.StageLayoutType();
        // Screen assignments are copied into the stage layout action in the order given.
        stage.StageScreenAssignments.AddRange(assignments);
        TriggerActionNow(new ProtoAction { Type = ProtoAction.Types.ActionType.StageLayout, Stage = stage });
    }

    /// <summary>
    /// Header and capture actions serialize themselves to a whole Action and take the same
    /// single-action path.
    /// </summary>
    public void TriggerHeaderAction(HeaderAction header) => TriggerActionNow(header.Serialize());

    public void TriggerCapture(CaptureAction captureAction) => TriggerActionNow(captureAction.Serialize());

    public void TriggerSlideOnStageDisplayOnly(bool enabled)
    {
        // The engine is told first, then the program's own flag is set to match.
        ProCore.TriggerSlideOnStageOnlyAction(enabled);
        SlideOnStageDisplayOnly = enabled;
    }

    /// <summary>
    /// Only document and placeholder cues convert; any other cue kind gives null.
    /// </summary>
    public NetworkTriggerDataItem? ToTriggerDataItem(ArrangedCue? slide, IDocumentCue documentCue, ITriggerOperation op) => documentCue switch
    {
        DocumentCue cue => AsyncTransferHandlers.ProtoNetworkTriggerDataItemExtensions.ToTriggerDataItem(this, slide, cue, op),
        PlaceholderCue cue => AsyncTransferHandlers.ProtoNetworkTriggerDataItemExtensions.ToTriggerDataItem(this, slide, cue, op),
        _ => null,
    };

    public void ResolvePath(BezierPath path, TriggerOperation op, SlideElementTextDataTransfer transfer) =>
        _monitorController.StartMonitoring(op.Handle, transfer.SlideID, transfer.ElementID, path);

    public void ToggleInputStatus(bool enable)
    {
        // Enabling sends the current audio and video input settings again; disabling sends empty
        // settings, leaving the engine no inputs.
        if (enable)
        {
            OnAudioInputsChanged();
            OnVideoInputsChanged();
        }
        else
        {
            ProCore.UpdateAudioInputs(new AudioInputSettings());
            ProCore.UpdateVideoInputs(new VideoInputSettings());
        }
    }

    public void RefreshAudioInputDevices() =>
        ProCore.EnumerateAudioInputs(device => { if (_ssAPIOutput.AvailableAudioInputs.UpdateDevice(device) is null) _ssAPIOutput.AvailableAudioInputs.AddDevice(device); });

    public void RefreshVideoInputDevices() =>
        ProCore.EnumerateVideoInputs(device => _ssAPIOutput.AvailableVideoInputs.UpdateOrAddDevice(device));

    public void HandleTimerStateUpdate(SendDataResponse.Types.TimerState timerState)
    {
        // A state for a timer ID not found in the timer document is ignored.
        if (DataVault.TimerDocument.Timers.FirstOrDefault(t => t.ID == timerState.TimerUuid.ToGuid()) is not { } timer)
            return;

        // The engine runs the timer; the program's copy follows the state it reports.
        switch (timerState.State)
        {
            case SendDataResponse.Types.TimerState.Types.State.Started:
                timer.Source.Start();
                break;
            case SendDataResponse.Types.TimerState.Types.State.Paused:
                timer.Source.Pause();
                break;
            case SendDataResponse.Types.TimerState.Types.State.Reset:
                timer.Source.Reset();
                break;
            case SendDataResponse.Types.TimerState.Types.State.Expired:
                timer.Source.Expire();
                break;
            case SendDataResponse.Types.TimerState.Types.State.Overrunning:
                // Overrun states are set directly on the timer rather than through a method;
                // states not listed leave the timer unchanged.
                timer.Source.State = ProPresenter.DO.Timer.TimerState.Overrunning;
                break;
            case SendDataResponse.Types.TimerState.Types.State.Overran:
                timer.Source.State = ProPresenter.DO.Timer.TimerState.Overran;
                break;
        }
    }

    public void Handle(IApplicationEvent @event)
    {
        // Only a change from the current setting acts, so a repeated event with the same value
        // does nothing; stage events are checked before audience events.
        if (@event is ToggleStageScreensUpdated { Enabled: var stageEnabled } && stageEnabled != StageEnable)
        {
            if (stageEnabled) ShowStageScreens(); else HideStageScreens();
        }
        else if (@event is ToggleAudienceScreensUpdated { Enabled: var audienceEnabled } && audienceEnabled != AudienceEnable)
        {
            if (audienceEnabled) ShowAudienceScreens(); else HideAudienceScreens();
        }
    }

    /// <summary>
    /// The engine's reply is discarded and only the result is returned.
    /// </summary>
    private ProResult SendData(SendData data) => ProCore.SendData(data, out _);

    public void SendDocumentsToCore()
    {
        // Timers, messages, props, macros, audio playlists and library playlists are sent here in
        // turn; the visual playlist export and stage layout are only signalled to their own
        // senders.
        SendTimersDocument();
        SendMessageDocument(DataVault.Messages.Serialize());
        SendPropGroupsDocument(DataVault.PropGroupCollection.Serialize());
        SendMacroGroupsDocument(DataVault.MacroGroups.Serialize());
        SendAudioPlaylistDoc(DataVault.AudioPlaylistCollection.Serialize());
        SendLibraryPlaylistDoc(DataVault.LibraryPlaylistCollection.Serialize());
        _visualPlaylistExport.SourceUpdated();
        _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.Initialization);
    }

    public void SendMacroIcons(Func<Pro.DO.Triggering.ImageType, string> iconSvg)
    {
        var icons = new SendData.Types.MacroIcons();
        // One SVG per image type, keyed by the enum's integer value, with iconSvg called once for
        // each defined value.
        foreach (var type in Enum.GetValues<Pro.DO.Triggering.ImageType>())
            icons.Icons[(int)type] = iconSvg(type);
        SendData(new SendData { MacroIcons = icons });
    }

    public void SendPCOData(PCOData data) => SendData(new SendData { PcoData = data });

    /// <summary>
    /// Carries the caller's message ID alongside the token; unlike most senders here, the result
    /// goes back to the caller.
    /// </summary>
    public ProResult SendPCOToken(int messageId, PCOToken token) => SendData(new SendData { MessageId = messageId, PcoToken = token });

    public ProResult SendWebFillTokenAndCookies(int messageId, WebFillTokenAndCookies tokenAndCookies) =>
        SendData(new SendData { MessageId = messageId, WebFillTokenAndCookies = tokenAndCookies });

    public void SendPreferencesData(Preferences preferences) => SendData(new SendData { Preferences = preferences });

    public void SendStartupComplete() => SendData(new SendData { StartupComplete = new SendData.Types.StartupComplete() });

    /// <summary>
    /// A media cue of a presentation playlist: audio goes to the audio layer, any other media to
    /// the background.
    /// </summary>
    private bool TriggerMedia<T>(MediaCue media, Playlist<T> playlist, CueLocation cueLocation) where T : ProPresenterCue =>
        media.MediaAction?.Media?.MediaType == MediaType.Audio
            ? TriggerAudio(media, playlist, TriggerSource.Internal, cueLocation)
            : TriggerBackground(media, playlist, TriggerSource.Internal, cueLocation);

    /// <summary>
    /// Hands a presentation slide's cue to the engine. The engine's trigger call takes the cue and
    /// its options only; the presentation cue and the playlist are not passed on.
    /// </summary>
    private ProResult TriggerCue(Pro.SerializationInterop.RVProtoData.Cue protoCue, ITriggerOperation op, TriggerOptions triggerOptions,
                                 Pro.SerializationInterop.RVProtoData.TriggerCue.Types.PresentationCue presentationCue, Pro.SerializationInterop.RVProtoData.Playlist? playlist)
        => ProCore.TriggerCue(op.Handle, protoCue, triggerOptions, op);

    /// <summary>
    /// The media bin as the engine's playlist document: the collection's own serialization, taken
    /// under the collection's current binding so a folder change drops it.
    /// </summary>
    private async Task<VisualPlaylistCollection.LegacyExport?> ExportVisualPlaylistDocAsync()
        => await DataVault.VisualPlaylistCollection.ExportLegacyAsync((_, _) => Task.FromResult(DataVault.VisualPlaylistCollection.Serialize()));

    /// <summary>
    /// A null playlist leaves the focus field unset, since assigning null to a protobuf message
    /// field clears it.
    /// </summary>
    private void SendMediaPlaylistFocused(VisualPlaylist? playlist) => SendData(new SendData { MediaPlaylistFocusUuid = playlist?.ID.ToUUID() });

    /// <summary>
    /// The capture service's latest status: elapsed time, text and colour.
    /// </summary>
    public ProPresenter.DO.Slide.Links.ICaptureInformation? CaptureInformation { get; private set; }

    /// <summary>
    /// Each update replaces the whole information object rather than changing it in place.
    /// </summary>
    private void UpdateCaptureInformation((TimeSlice? time, string message, System.Windows.Media.Color color) information) =>
        CaptureInformation = new ProPresenter.DO.Slide.Links.CaptureInformation(information.time, information.message, information.color);

    /// <summary>
    /// The engine's video outputs changed: the outputs it reports that aren't known yet are added.
    /// </summary>
    private void DisplayOutputsChanged() =>
        ProCore.EnumerateVideoOutputs(device =>
        {
            // Outputs are matched by UUID against device ID; known ones are left untouched, and
            // outputs no longer reported are not removed here.
            if (_ssAPIOutput.AvailableVideoOutputs.All(d => d.UUID != device.DeviceID))
                _ssAPIOutput.AvailableVideoOutputs.AddDevice(device);
        });

    /// <summary>
    /// A remote display changed: the video outputs are read again.
    /// </summary>
    private void OnRemoteOutputConfigurationChanged(string deviceName) => DisplayOutputsChanged();

    /// <summary>
    /// The live video inputs are sent to the engine again, so its connections follow the devices
    /// that exist.
    /// </summary>
    private void SyncronizeInputsWithPhysicalDevices() => OnVideoInputsChanged();

    /// <summary>
    /// Wraps a callback so it can be run again each time it is rearmed.
    /// </summary>
    private static Pro.Common.Async.Timer.Rearmable.IRearmable ClosureWrapper(System.Action callback) => new RearmableClosure(callback);

    /// <summary>
    /// Rearm just runs the captured callback again, on whichever thread calls Rearm.
    /// </summary>
    private sealed class RearmableClosure(System.Action callback) : Pro.Common.Async.Timer.Rearmable.IRearmable
    {
        public void Rearm() => callback();
    }
}
