/*
 * Extension methods that turn library objects into configured actions, answer questions about
 * actions, and serialize timeline triggerables into timed-playback sequence items. Most ToAction
 * overloads follow one pattern: return null for null input, construct an action (directly or
 * through ActionFactory.ConstructAction), type-test the result, then copy the source's ID and name
 * onto it. AssignData and IsDataSelected are a matched pair: the first writes a picked object onto
 * an existing action and the second checks whether that object is the one already set.
 * ToSequenceItem first fills the item's payload through SetSequenceItemItem, then its timing,
 * destination and trigger source through one of two SetSequenceItemDetails overloads.
 */
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using CaptureType = ProPresenter.DO.Actions.Capture.CaptureType;
using AudioInput = ProPresenter.DO.Audio.AudioInput;
using ActionType = Pro.DO.Triggering.ActionType;
using System;
using System.Collections.Generic;
using System.Linq;
using static Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Sequence.Types;
using System.Linq.Expressions;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Props;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Audio;
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Collections;
using ProPresenter.DO.Media;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using Pro.Text;
using ProPresenter.DO.Looks;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using Message = ProPresenter.DO.Messages.Message;

namespace ProPresenter.DO.Actions
{
    public static class ActionExtensions
    {
        public static void ToForeground(this MediaAction mediaAction)
        {
            // Only image and video media are moved to the foreground layer; other media types keep
            // their current trigger layer.
            if (mediaAction is not null && mediaAction.Media.MediaType.IsAnyOf(ProPresenter.DO.Media.MediaType.Image, ProPresenter.DO.Media.MediaType.Video))
                mediaAction.TriggerLayer = ProPresenter.DO.Media.TriggerLayer.Foreground;

            // Independent of the media-type check above: any media that exposes a transport gets
            // its playback behavior set to Stop, and the null-conditional makes a null action a
            // no-op here.
            if (mediaAction?.Media is ProPresenter.DO.Media.ITransportMedia transportMedia)
                transportMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Stop;
        }

        public static bool IsActionEditable(this IAction action)
        {
            // Media is the only type whose answer depends on the instance; every other type listed
            // below is always editable, and any unlisted type (VisualPlaylist, LibraryPlaylist and
            // others) is not.
            switch (action.ActionType)
            {
                case ActionType.Media:
                    // An action reporting ActionType.Media that is not a MediaAction instance is
                    // treated as not editable.
                    if (action is MediaAction mediaAction)
                        return mediaAction.IsEditable;
                    else
                        return false;
                case ActionType.AudioPlaylist:
                case ActionType.Macro:
                case ActionType.Communication:
                case ActionType.AudienceLook:
                case ActionType.Clear:
                case ActionType.AudioInput:
                case ActionType.Prop:
                case ActionType.SlideDestination:
                case ActionType.StageLayout:
                case ActionType.Message:
                case ActionType.Timer:
                case ActionType.ClearGroup:
                case ActionType.Capture:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Whether a drop that made this action opens its dialog: only for an editable action made
        /// from a dropped action type or media type, which still needs its settings.
        /// </summary>
        public static bool CanShowDialogOnDrop(this IAction action, System.Collections.IEnumerable droppedItems)
            => action.IsActionEditable() && droppedItems.Cast<object>().Any(item => item is ActionType or ProPresenter.DO.Media.MediaType);

        public static bool IsActionRemoveable(this IAction action)
        {
            // Same list as IsActionEditable plus VisualPlaylist, and Media is removable without
            // consulting MediaAction.IsEditable, so an action can be removable while not editable.
            switch (action.ActionType)
            {
                case ActionType.Media:
                case ActionType.AudioPlaylist:
                case ActionType.VisualPlaylist:
                case ActionType.Macro:
                case ActionType.Communication:
                case ActionType.AudienceLook:
                case ActionType.Clear:
                case ActionType.AudioInput:
                case ActionType.Prop:
                case ActionType.SlideDestination:
                case ActionType.StageLayout:
                case ActionType.Message:
                case ActionType.Timer:
                case ActionType.ClearGroup:
                case ActionType.Capture:
                    return true;
                default:
                    return false;
            }
        }

        public static ActionBase? ToAction(this StageScreenLayoutMap assignments)
        {
            if (assignments is null)
                return null;

            // The stage action comes from the factory so it starts with its own ScreenAssignments;
            // this method only overwrites layouts on assignments that already exist.
            if (ActionFactory.ConstructAction(ActionType.StageLayout) is StageAction stageAction)
            {
                // Each map entry pairs a screen (Key) with a layout (Value); an entry whose screen
                // has no matching assignment is skipped silently.
                foreach (var assignment in assignments)
                {
                    // The matching assignment is looked up through FirstOrDefaultBy with a
                    // screen-ID predicate and a screen-name predicate.
                    var sa = stageAction.ScreenAssignments?.FirstOrDefaultBy(a => a.Screen.ID == assignment.Key.ID,
                                                                             a => a.Screen.Name == assignment.Key.Name);

                    if (sa is not null)
                        sa.Layout = new Identifier(assignment.Value.ID, assignment.Value.Name);
                }

                return stageAction;
            }

            return null;
        }

        /// <summary>
        /// The attribute tells callers that a non-null prop always yields a non-null action, which
        /// the code bears out because the non-null path always builds a new PropAction.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(prop))]
        public static ActionBase? ToAction(this IPropCue? prop, PropTrigger? propTrigger = null)
        {
            if (prop is null)
                return null;

            PropAction propAction = new PropAction();
            // The prop's parent collection is stored with it; the optional trigger passes through
            // unchanged, possibly null.
            propAction.SetIdentifier(prop.ID, prop.Name, prop.ParentCollectionID, prop.ParentCollectionName, propTrigger);
            return propAction;
        }

        public static ActionBase? ToAction(this TimerData timer)
        {
            if (timer is null)
                return null;

            TimerAction timerAction = new TimerAction();
            timerAction.SetIdentifier(timer);
            return timerAction;
        }

        public static ActionBase? ToAction(this Message message)
        {
            if (message is null)
                return null;

            // The property pattern adds nothing beyond the type test; a factory result that is not
            // a MessageAction makes the method return null.
            if (ActionFactory.ConstructAction(ActionType.Message) is MessageAction { } messageAction)
            {
                messageAction.SetMessage(message);
                return messageAction;
            }

            return null;
        }

        public static ActionBase? ToAction<T>(this IPlaylist<T> playlist)
            where T : Cues.ProPresenterCue
        {
            if (playlist is null)
                return null;

            // General and PCO playlists both map to LibraryPlaylist; any other playlist class maps
            // to StageLayout, and the result is kept only if the factory returns a PlaylistAction,
            // otherwise the method returns null.
            ActionType? actionType = playlist switch
            {
                VisualPlaylist => ActionType.VisualPlaylist,
                AudioPlaylist => ActionType.AudioPlaylist,
                GeneralPlaylist => ActionType.LibraryPlaylist,
                PCOPlaylist => ActionType.LibraryPlaylist,
                _ => ActionType.StageLayout
            };

            if (ActionFactory.ConstructAction(actionType.Value) is PlaylistAction { } playlistAction)
            {
                playlistAction.SetIdentifier(playlist.ID, playlist.Name);
                return playlistAction;
            }

            return null;
        }

        public static ActionBase? ToAction(this ScreenArrangementBase screen)
        {
            if (screen is null)
                return null;

            // Unlike the map overload, this clears rather than sets a layout: every assignment
            // whose screen matches by ID or by name (either one suffices) gets a new Identifier
            // built from Guid.Empty and an empty name.
            if (ActionFactory.ConstructAction(ActionType.StageLayout) is StageAction { } stageAction)
            {
                if (stageAction.ScreenAssignments is not null)
                {
                    foreach (var assignment in stageAction.ScreenAssignments)
                    {
                        if (assignment.Screen.ID == screen.ID || assignment.Screen.Name == screen.Name)
                            assignment.Layout = new Identifier(Guid.Empty, string.Empty);
                    }
                }

                return stageAction;
            }

            return null;
        }

        public static void AssignData(this ActionBase action, object data, System.Action<ActionBase>? callback = null)
        {
            // Each case applies data only when its runtime type fits that action; mismatched data,
            // or an action type not listed, leaves the action unchanged and skips the callback.
            switch (action)
            {
                // Audience look, prop, macro, clear group and slide destination assignments never
                // invoke the callback, even when the data is applied.
                case AudienceLookAction look:
                    if (data is AudienceLook audienceLook)
                        look.SetIdentifier(audienceLook.ID, audienceLook.Name);
                    break;

                case TimerAction timerAction:
                    if (data is TimerData timerData)
                    {
                        timerAction.SetIdentifier(timerData.ID, timerData.Name);
                        callback?.Invoke(timerAction);
                    }
                    break;

                case MessageAction messageAction:
                    if (data is Message message)
                    {
                        messageAction.SetIdentifier(message.ID, message.Name);
                        callback?.Invoke(messageAction);
                    }
                    break;

                case PropAction propAction:
                    if (data is IPropCue prop)
                    {
                        propAction.SetIdentifier(prop.ID, prop.Name, prop.ParentCollectionID, prop.ParentCollectionName, PropTrigger.Trigger);
                    }
                    break;

                case PlaylistAction playlistAction:
                    // Only playlists of media cues are accepted here, so a playlist of another cue
                    // type is ignored.
                    if (data is IPlaylist<Cues.MediaCue> playlist)
                    {
                        playlistAction.SetIdentifier(playlist.ID, playlist.Name);
                        callback?.Invoke(playlistAction);
                    }
                    break;

                case CommunicationAction communicationAction:
                    if (data is MIDICommand command)
                    {
                        communicationAction.Command = command;
                        callback?.Invoke(communicationAction);
                    }
                    break;

                case AudioInputAction inputAction:
                    if (data is AudioInput audioInput)
                    {
                        inputAction.SetIndex(audioInput);
                        callback?.Invoke(inputAction);
                    }
                    break;

                case MediaAction mediaAction:
                    // The input is assigned only when the media action already holds a live-video
                    // object; this never creates one.
                    if (mediaAction.LiveVideo?.LiveVideo is not null)
                        if (data is LiveVideoInput liveVideo)
                            mediaAction.LiveVideo.LiveVideo.Input = liveVideo;
                    break;

                case SlideDestinationAction destinationAction:
                    if (data is SlideDestinationType slideDestinationType)
                        destinationAction.SetSlideDestination(slideDestinationType);
                    break;

                case MacroAction macroAction:
                    if (data is Macros.ProPresenterMacro macro)
                        macroAction.SetIdentifier(macro.ID, macro.Name, macro.ParentCollectionID, macro.ParentCollectionName);
                    break;

                case ClearGroupAction clearGroupAction:
                    if (data is ClearGroups.ClearGroup clearGroup)
                        clearGroupAction.SetIdentifier(clearGroup.ID, clearGroup.Name);
                    break;

                case CaptureAction captureAction:
                    // Capture accepts three data shapes: a preset or a bare Identifier sets the
                    // preset identity, while a CaptureType sets the mode.
                    if (data is CapturePreset preset)
                        captureAction.SetIdentifier(preset.ID, preset.Name);
                    else if (data is CaptureType type)
                    {
                        captureAction.CaptureType = type;
                        // The callback fires only when the mode becomes Stop; choosing a preset or
                        // a start mode leaves the caller to continue without it.
                        if (type == CaptureType.Stop)
                            callback?.Invoke(captureAction);
                    }
                    else if (data is Identifier id)
                    {
                        captureAction.SetIdentifier(id.ID, id.Name);
                    }

                    break;
            }
        }

        /// <summary>
        /// Builds the action directly rather than through the factory, converting the stage
        /// layout's slide target to the action's destination type.
        /// </summary>
        public static IAction ToAction(this StageLayoutType.Types.SlideTarget slideTarget)
        {
            var action = new SlideDestinationAction();
            action.SetSlideDestination(slideTarget.ToSlideDestinationType());
            return action;
        }

        public static IAction? ToAction(this AudienceLook? look, IAudienceLookCollection audienceLooks)
        {
            if (look is null)
                return null;

            // The look collection is handed to the action's constructor alongside the chosen
            // look's ID and name.
            var action = new AudienceLookAction(audienceLooks);
            action.SetIdentifier(look.ID, look.Name);
            return action;
        }

        public static IAction ToAction(this ClearType clearType) => new ClearAction(clearType);

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(macro))]
        public static IAction? ToAction(this Macros.ProPresenterMacro? macro)
        {
            if (macro is null)
                return null;

            // A direct cast instead of a type test, so a factory result that is not a MacroAction
            // throws InvalidCastException rather than returning null.
            var action = (MacroAction)ActionFactory.ConstructAction(ActionType.Macro);
            action.SetIdentifier(macro.ID, macro.Name, macro.ParentCollectionID, macro.ParentCollectionName);
            return action;
        }

        public static IAction? ToAction(this ClearGroups.ClearGroup? clearGroup)
        {
            if (clearGroup is null)
                return null;

            ClearGroupAction action = new ClearGroupAction();
            action.SetIdentifier(clearGroup.ID, clearGroup.Name);
            return action;
        }

        public static IAction? ToAction(this CapturePreset? capturePreset)
        {
            // Unlike most overloads, a null preset does not give a null result: a capture action
            // is still built, with its identifier made from Guid.Empty and an empty name.
            if (ActionFactory.ConstructAction(ActionType.Capture) is CaptureAction action)
            {
                action.SetIdentifier(capturePreset?.ID ?? Guid.Empty, capturePreset?.Name ?? string.Empty);
                return action;
            }

            return null;
        }

        /// <summary>
        /// Sets only the capture mode; no preset identifier is assigned here.
        /// </summary>
        public static IAction? ToAction(this CaptureType captureType)
        {
            if (ActionFactory.ConstructAction(ActionType.Capture) is CaptureAction action)
            {
                action.CaptureType = captureType;
                return action;
            }

            return null;
        }

        /// <summary>
        /// Same as the CapturePreset overload but for the interface type, so callers holding only
        /// ICapturePreset get the same result.
        /// </summary>
        public static IAction? ToAction(this ICapturePreset? capturePreset)
        {
            if (ActionFactory.ConstructAction(ActionType.Capture) is CaptureAction action)
            {
                action.SetIdentifier(capturePreset?.ID ?? Guid.Empty, capturePreset?.Name ?? string.Empty);
                return action;
            }

            return null;
        }

        /// <summary>
        /// A lazy iterator: nothing runs until enumeration, and a slide that is not a CustomSlide
        /// yields an empty sequence.
        /// </summary>
        public static IEnumerable<(ClosedBezierPath Element, MediaFill Fill)> FindMedia(this SlideAction slideAction)
        {
            if (slideAction.Slide is CustomSlide customSlide)
            {
                foreach (var b in customSlide.Elements.OfType<ClosedBezierPath>())
                {
                    // Only closed Bezier path elements whose shape fill is a media fill are
                    // yielded, one tuple per element.
                    if (b.Fill is MediaFill mediaFill)
                    {
                        yield return (b, mediaFill);
                    }
                }
            }
        }

        /// <summary>
        /// Walks text rather than shape fills, so an element can be yielded several times, once for
        /// each nested text entry whose fill is a media text fill.
        /// </summary>
        public static IEnumerable<(ClosedBezierPath Element, Pro.Text.Fills.MediaTextFill Fill)> FindTextMedia(this SlideAction slideAction)
        {
            if (slideAction.Slide is CustomSlide customSlide)
            {
                foreach (var b in customSlide.Elements.OfType<ClosedBezierPath>())
                {
                    if (b.Text != null)
                    {
                        // Two nested loops go through the element's text and then through each
                        // item inside it, reading each inner item's Settings.Fill.
                        foreach (var p in b.Text)
                        {
                            foreach (var r in p)
                            {
                                if (r.Settings.Fill is Pro.Text.Fills.MediaTextFill mediaFill)
                                {
                                    yield return (b, mediaFill);
                                }
                            }
                        }
                    }
                }
            }
        }

        public static bool IsDataSelected(this IAction action, object data)
        {
            // Checks run in sequence; when an action matches a type but the data does not fit that
            // branch, control falls through to later checks and ends at false unless another
            // branch returns.
            if (action is AudienceLookAction audienceLookAction)
            {
                if (data is AudienceLook audienceLook)
                    return audienceLookAction.LookID == audienceLook.ID;
            }

            if (action is TimerAction timerAction)
            {
                if (data is TimerData timer)
                    return timerAction.TimerID == timer.ID;
            }

            if (action is MessageAction messageAction)
            {
                if (data is Message message)
                    return messageAction.MessageID == message.ID;
            }

            if (action is PropAction propAction)
            {
                // A prop action answers for two kinds of data: the prop itself, compared by ID, or
                // a trigger type compared against the action's PropTriggerType.
                if (data is IPropCue prop)
                {
                    return propAction.PropID == prop.ID;
                }
                else if (data is PropTriggerType propTrigger)
                {
                    return propAction.PropTriggerType == propTrigger;
                }
            }

            if (action is PlaylistAction playlistAction)
            {
                // Media-cue playlists are tested before general cue playlists, and both compare
                // the playlist ID only.
                if (data is IPlaylist<Cues.MediaCue> mediaPlaylist)
                {
                    return playlistAction.PlaylistID == mediaPlaylist.ID;
                }
                else if (data is IPlaylist<Cues.ProPresenterCue> cuePlaylist)
                {
                    return playlistAction.PlaylistID == cuePlaylist.ID;
                }
                else if (data is Cues.ProPresenterCue cueItem)
                {
                    // A single cue counts as selected only when the action stores a non-empty item
                    // ID and item name; otherwise this branch does not return and the method
                    // reaches false.
                    if (playlistAction.PlaylistItemID != Guid.Empty && !string.IsNullOrEmpty(playlistAction.PlaylistItemName))
                    {
                        return playlistAction.PlaylistItemID == cueItem.ID;
                    }
                }
            }

            if (action is CommunicationAction communicationAction)
            {
                if (data is Communication.IDevice device)
                {
                    return communicationAction.DeviceID == device.ID;
                }
                else if (data is MIDICommand midiCommand)
                {
                    // MIDI commands are compared with ==, so the result depends on how MIDICommand
                    // defines equality.
                    return communicationAction.Command == midiCommand;
                }
            }

            if (action is AudioInputAction inputAction)
            {
                if (data is AudioInput input)
                {
                    // Selection is by position: the action's stored index is compared with the
                    // input's position in the action's own AudioInputs list.
                    return inputAction.Index == inputAction.AudioInputs?.IndexOf(input);
                }
            }

            if (action is MediaAction mediaAction)
            {
                if (mediaAction.LiveVideo?.LiveVideo?.Input is not null)
                {
                    if (data is LiveVideoInput input)
                    {
                        // Live-video inputs are compared by Index, not by reference, and only when
                        // the media action already has an input set.
                        return mediaAction.LiveVideo.LiveVideo.Input.Index == input.Index;
                    }
                }
            }

            if (action is SlideDestinationAction destinationAction)
            {
                if (data is SlideDestinationType type)
                {
                    return destinationAction.SlideDestination == type;
                }
            }

            if (action is MacroAction macroAction)
            {
                if (data is Macros.ProPresenterMacro macro)
                {
                    return macroAction.MacroID == macro.ID;
                }
            }

            if (action is ClearGroupAction clearGroupAction)
            {
                if (data is ClearGroups.ClearGroup clearGroup)
                {
                    return clearGroupAction.GroupID == clearGroup.ID;
                }
            }

            if (action is CaptureAction captureAction)
            {
                if (data is CapturePreset preset)
                {
                    // A preset is selected only when the capture is a CaptureStart whose preset
                    // identifier has the preset's ID; a stop or other capture mode returns false.
                    return captureAction.Capture is CaptureStart start && start.PresetIdentifier.ID == preset.ID;
                }
                else if (data is CaptureType type)
                {
                    return captureAction.CaptureType == type;
                }
                else if (data is Identifier id)
                {
                    // A bare Identifier is compared the same way, but a non-start capture falls
                    // through to the final false.
                    if (captureAction.Capture is CaptureStart start)
                    {
                        return start.PresetIdentifier.ID == id.ID;
                    }
                }
            }

            return false;
        }

        public static SequenceItem? ToSequenceItem(this ITimeTriggerable triggerable, Pro.Common.Time.TimeSlice time, Pro.Common.Time.TimeSlice endTime, OutputDestination destination, string? library, string? presentation, double offset = 0, bool ignoreCompletionAction = false)
        {
            // Library-location overload: the payload is filled first, and a triggerable that is
            // neither a slide cue nor an action yields null before any timing is set.
            var item = SetSequenceItemItem(new SequenceItem(), triggerable, ignoreCompletionAction: ignoreCompletionAction);

            if (item is not null)
                return SetSequenceItemDetails(item, time, endTime, destination, library, presentation, offset);

            return null;
        }

        /// <summary>
        /// Playlist-location overload: also lets the caller replace the sequence item's identifier,
        /// which otherwise comes from the triggerable's ID.
        /// </summary>
        public static SequenceItem? ToSequenceItem(this ITimeTriggerable triggerable, Pro.Common.Time.TimeSlice time, Pro.Common.Time.TimeSlice endTime, OutputDestination destination, Guid playlistID, Guid itemID, double offset = 0, Guid? sequenceItemID = null, bool ignoreCompletionAction = false)
        {
            var item = SetSequenceItemItem(new SequenceItem(), triggerable, sequenceItemID, ignoreCompletionAction);

            if (item is not null)
                return SetSequenceItemDetails(item, time, endTime, destination, playlistID, itemID, offset);

            return null;
        }

        public static Cues.SlideCue? ToSlideCue(this ITimeTriggerable triggerable)
        {
            // A slide timeline item is unwrapped to the slide cue it holds, a slide cue passes
            // through unchanged, and anything else, including an action, gives null.
            return triggerable.Item switch
            {
                Presentation.SlideTimelineItem timelineItem => timelineItem.Slide,
                Cues.SlideCue slideCue => slideCue,
                _ => (Cues.SlideCue?)null
            };
        }

        /// <summary>
        /// Creates the Action/Cue from the given triggerable.
        /// </summary>
        private static SequenceItem? SetSequenceItemItem(SequenceItem item, ITimeTriggerable triggerable, Guid? sequenceItemID = null, bool ignoreCompletionAction = false)
        {
            // The local function shadows the outer parameter but receives that same item, so it
            // writes into and returns the caller's instance.
            SequenceItem? setItem(SequenceItem item)
            {
                // The identifier is set before the payload check, so it is already written even
                // when the method goes on to return null.
                item.Identifier = (sequenceItemID ?? triggerable.ID).ToUUID();

                // The slide-cue check comes before the action check, so a triggerable whose item
                // unwraps to a slide cue is always stored as a cue, never as an action.
                if (triggerable.ToSlideCue() is Cues.SlideCue timelineCue)
                {
                    item.Cue = timelineCue.Serialize();

                    // When completion is ignored, the serialized copy is cleared: no completion
                    // action, no action or target UUID, and the target type reset to Audience; the
                    // source cue itself is not touched.
                    if (ignoreCompletionAction)
                    {
                        item.Cue.CompletionActionType = Cue.Types.CompletionActionType.None;
                        item.Cue.CompletionActionUuid = null;
                        item.Cue.CompletionTargetType = Cue.Types.CompletionTargetType.Audience;
                        item.Cue.CompletionTargetUuid = null;
                    }

                    // A cue without a parent presentation leaves the presentation UUID null.
                    item.PresentationUuid = timelineCue.ParentPresentation?.ID.ToUUID();
                }
                else if (triggerable.Item is ActionBase action)
                {
                    item.Action = action.Serialize();
                }
                else return null;

                return item;
            }

            return setItem(item);
        }

        private static SequenceItem? SetSequenceItemDetails(SequenceItem item, Pro.Common.Time.TimeSlice time, Pro.Common.Time.TimeSlice endTime, OutputDestination destination, string? library, string? presentation, double offset = 0)
        {
            SequenceItem? setItem(SequenceItem item)
            {
                if (item is not null)
                {
                    // Start and end times are absolute seconds shifted by the same offset; for
                    // example a 12.5 s start, 20 s end and offset 3 give Time 15.5 and EndTime 23.
                    item.Time = time.TotalSeconds + offset;
                    item.ContentDestination = destination.ToProtoDestination();
                    // The trigger source records where the content came from as a library path and
                    // presentation name, with null inputs stored as empty strings.
                    item.TriggerSource = new TriggerSource
                    {
                        LibraryLocation = new TriggerSource.Types.Library
                        {
                            Path = library ?? string.Empty,
                            PresentationName = presentation ?? string.Empty
                        }
                    };

                    item.EndTime = endTime.TotalSeconds + offset;
                }

                return item;
            }

            return setItem(item);
        }

        private static SequenceItem? SetSequenceItemDetails(SequenceItem item, Pro.Common.Time.TimeSlice time, Pro.Common.Time.TimeSlice endTime, OutputDestination destination, Guid playlistID, Guid itemID, double offset = 0)
        {
            SequenceItem? setItem(SequenceItem item)
            {
                if (item is not null)
                {
                    item.Time = time.TotalSeconds + offset;
                    item.ContentDestination = destination.ToProtoDestination();
                    // This overload records the origin as a playlist and playlist item, both
                    // stored as UUIDs, instead of a library location.
                    item.TriggerSource = new TriggerSource
                    {
                        PlaylistLocation = new TriggerSource.Types.Playlist
                        {
                            Identifier = playlistID.ToUUID(),
                            ItemIdentifier = itemID.ToUUID()
                        }
                    };

                    // EndTime uses the same offset as Time, so the item's duration stays endTime
                    // minus time whatever offset is applied.
                    item.EndTime = endTime.TotalSeconds + offset;
                }

                return item;
            }

            return setItem(item);
        }
    }
}
