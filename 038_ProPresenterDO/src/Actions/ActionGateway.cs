/*
 * Keeps a set of actions consistent with one another. HandleIncoming takes an added or changed
 * action and collects the other actions that must be re-sent with it. HandleOutgoing clears slide
 * labels when a named media action leaves, and the CanAddAction overloads decide whether a
 * candidate may join the set. All three query the same action collection given to the constructor
 * through LINQ, so each result reflects its contents at the time of the call. Candidates of many
 * kinds are turned into actions and checked against per-type uniqueness rules keyed on IDs, types
 * or indexes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Timer;
using Pro.Common.Collections;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using Message = ProPresenter.DO.Messages.Message;
using AudioInput = ProPresenter.DO.Audio.AudioInput;

namespace ProPresenter.DO.Actions;

public class ActionGateway(
    IEnumerable<IAction> actions,
    IAudioInputProvider? audioInputProvider = null) : IActionGateway
{
    private readonly IEnumerable<IAction> _actions = actions;
    /// <summary>
    /// When no provider is given, a SlideAudioInputProvider is built whose callback returns the
    /// constructor's action collection, so the audio-input check in CanAddAction(ActionType) reads
    /// inputs through that same collection.
    /// </summary>
    private readonly IAudioInputProvider? _audioInputProvider = audioInputProvider ?? new SlideAudioInputProvider(null, () => actions);

    public void HandleIncoming(IAction action, out IEnumerable<IAction> actionsToReplace)
    {
        // The other actions are captured once into an array built with Except(action), so every
        // local function below searches this fixed snapshot instead of enumerating _actions again.
        var actions = _actions.Except(action).ToArray();

        List<ActionBase> replacements = [];
        // The out parameter is bound to the list before the switch, so everything PingAction
        // appends below is what the caller receives; an action type not listed in the switch
        // leaves it empty.
        actionsToReplace = replacements;

        switch (action)
        {
            case MediaAction mediaAction:
                HandleMediaAction(mediaAction);
                break;
            case PlaylistAction playlistAction:
                HandlePlaylistAction(playlistAction);
                break;
            case AudienceLookAction audienceLookAction:
                PingActionsOfType(audienceLookAction);
                break;
            case StageAction stageAction:
                HandleStageAction(stageAction);
                break;
            case ClearAction clearAction:
                PingActionsOfType(clearAction, a => a.ClearType == clearAction.ClearType);
                break;
            case AudioInputAction audioInputAction:
                PingActionsOfType(audioInputAction, a => a.Index == audioInputAction.Index);
                break;
            case MessageAction messageAction:
                PingActionsOfType(messageAction, m => m.MessageID == messageAction.MessageID);
                break;
            case SlideDestinationAction destinationAction:
                PingActionsOfType(destinationAction);
                break;
            case TimerAction timerAction:
                PingActionsOfType(timerAction, t => t.TimerID == timerAction.TimerID);
                break;
            case PropAction propAction:
                PingActionsOfType(propAction, p => p.PropID == propAction.PropID);
                break;
            case MacroAction macroAction:
                PingActionsOfType(macroAction, macro => macro.MacroID == macroAction.MacroID);
                break;
            case ClearGroupAction clearGroupAction:
                PingActionsOfType(clearGroupAction, cg => cg.GroupID == clearGroupAction.GroupID);
                break;
            case CaptureAction captureAction:
                PingActionsOfType(captureAction);
                break;
        }

        // Handles updating other media actions when one is added or updated via code (from slides).
        void HandleMediaAction(MediaAction mediaAction)
        {
            // Two audio media match only when both are audio tracks; the early return means an
            // audio track and a non-track audio item never match, even if their MediaType values
            // agree. Otherwise both being graphic, or sharing a MediaType, is enough.
            static bool TypeMatch(MediaAction playingAction, MediaAction updated)
            {
                if (playingAction.Media is AudioMedia && updated.Media is AudioMedia)
                {
                    return playingAction.AudioMedia?.AudioType == AudioType.AudioTrack &&
                        updated.AudioMedia?.AudioType == AudioType.AudioTrack;
                }

                var visualMatch = playingAction.IsGraphicMedia && updated.IsGraphicMedia;
                var mediaMatch = playingAction.Media.MediaType == updated.Media.MediaType;

                return visualMatch || mediaMatch;
            }

            PingAction(actions.OfType<MediaAction>().Where(a => TypeMatch(a, mediaAction)));

            // Graphic media also refreshes visual playlists, and only audio-track media refreshes
            // audio playlists; other audio media pings no playlist.
            if (mediaAction.IsGraphicMedia)
            {
                PingAction(actions.OfType<VisualPlaylistAction>());
            }
            else if (mediaAction.IsAudioMedia && mediaAction.AudioMedia?.AudioType == AudioType.AudioTrack)
            {
                PingAction(actions.OfType<AudioPlaylistAction>());
            }
        }

        // Handles updating all playlist actions when one is added or updated via code (from slides).
        void HandlePlaylistAction(PlaylistAction playlistAction)
        {
            // GetType equality picks only actions of exactly the same runtime type, not
            // subclasses, so a visual playlist pings visual playlists but not audio ones.
            PingAction(actions.Where(b => b.GetType() == playlistAction.GetType()));

            switch (playlistAction.ActionType)
            {
                case ActionType.VisualPlaylist:
                    PingAction(actions.OfType<MediaAction>().Where(c => c.IsGraphicMedia));
                    break;
                case ActionType.AudioPlaylist:
                    // Unlike HandleMediaAction, this refreshes every audio media action regardless
                    // of its AudioType.
                    PingAction(actions.OfType<MediaAction>().Where(d => d.IsAudioMedia));
                    break;
            }
        }

        // Handles updating all stage actions when one is added or updated via code (from slides).
        void HandleStageAction(StageAction stageAction)
        {
            var stageActions = actions.OfType<StageAction>();

            // Lazy query over the incoming action's assignments that still lack a layout,
            // re-evaluated on each loop pass below; a null ScreenAssignments gives an empty
            // sequence.
            var screenAssignmentsWithoutLayout =
                stageAction.ScreenAssignments?
                    .Where(g => g.Layout == null) ??
                [];

            var assignments = stageActions
                .SelectMany(k => k.ScreenAssignments ?? Enumerable.Empty<StageScreenAssignment>())
                .Where(n => n.Layout != null)
                .ToArray();

            // Copies layouts from the other stage actions onto the incoming action's empty
            // screens, matched by screen ID. Because the filter runs again on each pass, a screen
            // drops out once it is filled, so the first existing assignment for a screen wins. For
            // example, if two stage actions put layouts A and then B on screen 1, the incoming
            // assignment gets A.
            for (var i = 0; i < assignments.Length; i++)
            {
                var assignment = assignments[i];
                var toUpdate = screenAssignmentsWithoutLayout.FirstOrDefault(o => o.Screen.ID == assignment.Screen.ID);
                if (toUpdate != null && assignment.Layout != null)
                {
                    // A new layout object is built from ID and Name, so the incoming assignment
                    // does not hold the same instance as the other action.
                    toUpdate.Layout = new(assignment.Layout.ID, assignment.Layout.Name);
                }
            }

            // The other stage actions are pinged only after the incoming action has been filled
            // in.
            PingAction(stageActions);
        }

        // "Pings" all actions of a particular type to update the action,
        // optionally filtered by a compare function.
        void PingActionsOfType<T>(T action,
            Func<T, bool>? compare = null)
            where T : ActionBase => PingAction(actions.OfType<T>().Where(a => compare?.Invoke(a) ?? true));

        // "Pings" the given actions to update them.
        void PingAction(IEnumerable<IAction> with)
            => replacements.AddRange(with.OfType<ActionBase>(), true);
    }

    /// <summary>
    /// When a media action with a non-blank name leaves, every slide action whose label text equals
    /// that name exactly gets an empty ActionLabel. The comparison is case-sensitive string
    /// equality. Other action types change nothing.
    /// </summary>
    public void HandleOutgoing(IAction action)
    {
        if (action is MediaAction mediaAction && !string.IsNullOrWhiteSpace(mediaAction.Name))
        {
            foreach (var slideAction in _actions.OfType<SlideAction>().NonNull())
            {
                if (mediaAction.Name == slideAction.Label.Text)
                {
                    slideAction.Label = new ActionLabel(string.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Dispatches on the runtime type of data, trying the arms in order, so an object that is an
    /// ActionBase is judged by the action rules before the playlist or input arms. MediaType,
    /// MediaCue and FileInfo are always accepted, and any other type throws NotSupportedException.
    /// </summary>
    public bool CanAddAction(object data)
        => data switch
        {
            ActionType actionType => CanAddAction(actionType),
            ClearType clearType => CanAddAction(clearType),
            Message message => CanAddAction(message),
            IPropCue prop => CanAddAction(prop.ToAction()),
            ActionBase action => CanAddAction(action),
            IPlaylist<MediaCue> playlist => CanAddAction(playlist),
            AudioInput audioInput => CanAddAction(audioInput),
            LiveVideoInput input => CanAddAction(input),
            ProPresenterMacro proPresenterMacro => CanAddAction(proPresenterMacro),
            ClearGroup clearGroup => CanAddAction(clearGroup),
            TimerData timerData => CanAddAction(timerData),
            CapturePreset cap => CanAddAction(cap),
            CaptureType capType => CanAddAction(capType),
            MediaType or MediaCue or FileInfo => true,
            _ => throw new NotSupportedException()
        };

    /// <summary>
    /// Most action types may be added more than once. Audio input needs at least one available
    /// input. Live video, Clear, Header and Capture are limited to one each.
    /// </summary>
    private bool CanAddAction(ActionType actionType)
        => actionType switch
        {
            ActionType.Media or ActionType.VisualPlaylist or ActionType.AudioPlaylist or ActionType.StageLayout
                or ActionType.Communication or ActionType.AudienceLook or ActionType.SlideDestination
                or ActionType.Prop or ActionType.Macro or ActionType.ClearGroup => true,
            ActionType.AudioInput => _audioInputProvider?.GetAvailableInputs().Any() == true,
            ActionType.LiveVideo => _actions.OfType<MediaAction>().None(m => m.LiveVideo != null),
            ActionType.Clear or ActionType.Header or ActionType.Capture
                => _actions.None(a => a.ActionType == actionType),
            _ => true
        };

    private bool CanAddAction(ClearType clearType)
        => CanAddAction(clearType.ToAction());

    private bool CanAddAction(Message message)
        => CanAddAction(message.ToAction());

    /// <summary>
    /// Group playlists are always refused. Any other playlist becomes a PlaylistAction, which the
    /// ActionBase overload allows only if no playlist action with the same ActionType exists, so
    /// there is at most one per playlist kind.
    /// </summary>
    private bool CanAddAction(IPlaylist<MediaCue> playlist)
        => playlist.Type != PlaylistType.Group &&
           CanAddAction(playlist.ToAction());

    /// <summary>
    /// Blocks the input when an existing audio input action's Index equals the input's position in
    /// that action's own AudioInputs list. For example, Index 2 with the input third in the list
    /// blocks it. An action with a null AudioInputs compares an int with null and never blocks.
    /// </summary>
    private bool CanAddAction(AudioInput audioInput)
        => _actions.OfType<AudioInputAction>().None(a => a.Index == a.AudioInputs?.IndexOf(audioInput));

    /// <summary>
    /// A media action whose live video input has the same Index blocks this input; a null anywhere
    /// in that chain yields null, which does not block.
    /// </summary>
    private bool CanAddAction(LiveVideoInput input)
        => _actions.OfType<MediaAction>().None(m => m.LiveVideo?.LiveVideo?.Input?.Index == input.Index);

    private bool CanAddAction(ProPresenterMacro macro)
        => CanAddAction(macro.ToAction());

    /// <summary>
    /// Builds a fresh timer action through the factory and gives it the timer's identifier, so the
    /// TimerID check in the ActionBase overload applies. If the factory does not produce a
    /// TimerAction, the timer is refused.
    /// </summary>
    private bool CanAddAction(TimerData timer)
    {
        if (Pro.DO.Triggering.ActionFactory.ConstructAction(ActionType.Timer) is TimerAction timerAction)
        {
            timerAction.SetIdentifier(timer);
            return CanAddAction(timerAction);
        }

        return false;
    }

    private bool CanAddAction(ClearGroup clearGroup)
        => CanAddAction(clearGroup.ToAction());

    private bool CanAddAction(CapturePreset capturePreset)
        => CanAddAction(capturePreset.ToAction());

    private bool CanAddAction(CaptureType captureType)
        => CanAddAction(captureType.ToAction());

    /// <summary>
    /// Final gate shared by most overloads: a null action is refused. Each listed type allows one
    /// action per key; for example, a MessageAction with MessageID 7 is refused if one with
    /// MessageID 7 already exists. Types not listed are always allowed.
    /// </summary>
    private bool CanAddAction(ActionBase? action)
    {
        if (action is null)
        {
            return false;
        }

        switch (action)
        {
            case ClearAction a:
                return _actions.OfType<ClearAction>().None(c => c.ClearType == a.ClearType);

            case MessageAction a:
                return _actions.OfType<MessageAction>().None(m => m.MessageID == a.MessageID);

            case PlaylistAction a:
                return _actions.OfType<PlaylistAction>().None(p => p.ActionType == a.ActionType);

            case PropAction a:
                return _actions.OfType<PropAction>().None(p => p.PropID == a.PropID);

            case MacroAction a:
                return _actions.OfType<MacroAction>().None(m => m.MacroID == a.MacroID);

            case AudienceLookAction a:
                return _actions.OfType<AudienceLookAction>().None(l => l.LookID == a.LookID);

            case TimerAction a:
                return _actions.OfType<TimerAction>().None(t => t.TimerID == a.TimerID);

            case ClearGroupAction a:
                return _actions.OfType<ClearGroupAction>().None(c => c.GroupID == a.GroupID);

            // A capture action is allowed only when no capture action exists at all, whatever its
            // preset.
            case CaptureAction:
                return _actions.OfType<CaptureAction>().Empty();
        }

        return true;
    }
}
