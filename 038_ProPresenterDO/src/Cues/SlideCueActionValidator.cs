/*
 * Decides which actions a slide cue may gain, and which existing actions a newly added action
 * displaces. HandleIncoming gathers the existing actions that conflict with an incoming one into a
 * replacement list, and may first copy their stage layouts into it. HandleOutgoing clears slide
 * labels that name a removed media action. CanAddAction dispatches dropped data by runtime type to
 * overloads that mostly refuse duplicates of an action already present.
 */
using Pro.DO.Label;
using Pro.DO.Triggering;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

using Pro.Common.Collections;
using Pro.Common.Components;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ProPresenter.DO.Cues {
    public class SlideCueActionValidator : ISlideCueActionValidator
    {
        /// <summary>
        /// Stored as given and enumerated afresh on every call, so later changes to the underlying
        /// collection are seen.
        /// </summary>
        private readonly IEnumerable<ActionBase> _actions;
        private readonly IAudioInputProvider _audioInputProvider;

        public SlideCueActionValidator(IEnumerable<ActionBase> actions, IAudioInputProvider audioInputProvider = null)
        {
            _actions = actions;
            // The default provider reads actions through a lambda, so it always sees the current
            // _actions rather than a copy taken at construction.
            _audioInputProvider = audioInputProvider ??
                new SlideAudioInputProvider(null, () => _actions);
        }

        public void HandleIncoming(ActionBase action, out IEnumerable<ActionBase> actionsToReplace)
        {
            // Takes a snapshot of the existing actions excluding the incoming one, so an action
            // never lists itself as a replacement.
            var actions = _actions.Except(action).ToArray();
            var replacements = new List<ActionBase>();
            void handleMediaAction(MediaAction mediaAction)
            {
                mediaAction.AlwaysRetrigger = false;

                // When both actions carry audio media, only two audio tracks conflict. Otherwise
                // two graphic media conflict, or any two with equal MediaType. Example: two audio
                // actions that are not tracks are both kept, even though their MediaType matches.
                replace(actions.OfType<MediaAction>().Where(handler =>
                {
                    var audioMediaIsMatch = handler.Media is AudioMedia && mediaAction.Media is AudioMedia;

                    if (audioMediaIsMatch)
                    {
                        var isAudioTrack = handler.AudioMedia?.AudioType == AudioType.AudioTrack &&
                            mediaAction.AudioMedia?.AudioType == AudioType.AudioTrack;

                        return isAudioTrack;
                    }

                    var isGraphicMedia = handler.IsGraphicMedia && mediaAction.IsGraphicMedia;
                    var isMediaTypeMatch = handler.Media.MediaType == mediaAction.Media.MediaType;

                    return isGraphicMedia || isMediaTypeMatch;
                }));

                // Graphic media displaces visual playlists. Audio-track media displaces audio
                // playlists. Other audio media displaces neither.
                if (mediaAction.IsGraphicMedia)
                {
                    replace(actions.OfType<VisualPlaylistAction>());
                }
                else if (mediaAction.IsAudioMedia && mediaAction.AudioMedia.AudioType == AudioType.AudioTrack)
                {
                    replace(actions.OfType<AudioPlaylistAction>());
                }
            }

            // Replaces playlists of exactly the same concrete type. A visual playlist also
            // replaces graphic media actions, and an audio playlist replaces every audio media
            // action, tracks or not.
            void handlePlaylistAction(PlaylistAction playlistAction)
            {
                replace(actions.Where(l => l.GetType() == playlistAction.GetType()));

                if (playlistAction.ActionType == ActionType.VisualPlaylist)
                {
                    replace(actions.OfType<MediaAction>().Where(m => m.IsGraphicMedia));
                }
                else if (playlistAction.ActionType == ActionType.AudioPlaylist)
                {
                    replace(actions.OfType<MediaAction>().Where(n => n.IsAudioMedia));
                }
            }

            void handleAudienceLookAction(AudienceLookAction audienceLookAction)
            {
                replace(actions.OfType<AudienceLookAction>());
            }

            // Merges the existing stage layouts into the incoming action before replacing the
            // existing stage actions. Each incoming screen without a layout takes the layout of an
            // existing assignment for the same screen ID. Screens that already have a layout keep
            // it.
            void handleStageAction(StageAction stageAction)
            {
                var actionsToCombine = actions.OfType<StageAction>();

                var originalScreenAssignments = stageAction.ScreenAssignments
                    .Where(v => v.Layout == null);

                var screenAssignmentsToCombine = actionsToCombine
                    .SelectMany(h => h.ScreenAssignments)
                    .Where(i => i.Layout != null)
                    .ToArray();

                for (var k = 0; k < screenAssignmentsToCombine.Length; k++)
                {
                    var assignment = screenAssignmentsToCombine[k];

                    // originalScreenAssignments is a lazy query, so it is re-filtered on each
                    // pass. Once a screen gets a layout it drops out, and the first existing
                    // layout found for that screen wins.
                    var originalScreenAssignment = originalScreenAssignments.FirstOrDefault(x =>
                        x.Screen.ID == assignment.Screen.ID);

                    if (originalScreenAssignment != null)
                    {
                        // Copies the ID and name into a new Identifier rather than reusing the
                        // existing assignment's Layout object.
                        originalScreenAssignment.Layout = new Identifier(assignment.Layout.ID, assignment.Layout.Name);
                    }
                }

                replace(actionsToCombine);
            }

            void handleClearAction(ClearAction clearAction)
            {
                // Only a clear of the same ClearType conflicts. Audio input actions below likewise
                // conflict only on equal Index.
                replace(actions.OfType<ClearAction>().Where(x => x.ClearType == clearAction.ClearType));
            }

            void handleAudioInputAction(AudioInputAction audioInputAction)
            {
                replace(actions.OfType<AudioInputAction>().Where(@as => @as.Index == audioInputAction.Index));
            }

            void replace(IEnumerable<ActionBase> with)
            {
                replacements.AddRange(with);
            }

            // Assigned before the switch to the same list the local functions fill. Action types
            // not handled by the switch return it empty.
            actionsToReplace = replacements;

            switch (action)
            {
                case MediaAction mediaAction: handleMediaAction(mediaAction); break;
                case PlaylistAction playlistAction: handlePlaylistAction(playlistAction); break;
                case AudienceLookAction audienceLookAction: handleAudienceLookAction(audienceLookAction); break;
                case StageAction stageAction: handleStageAction(stageAction); break;
                case ClearAction clearAction: handleClearAction(clearAction); break;
                case AudioInputAction audioInputAction: handleAudioInputAction(audioInputAction); break;
            }
        }

        /// <summary>
        /// Removing a media action clears the label of every slide action whose label text equals
        /// the media name. Other action types are ignored. Such labels must be
        /// LabelBase&lt;ActionLabel&gt;, or the cast throws.
        /// </summary>
        public void HandleOutgoing(ActionBase action)
        {
            if (action is MediaAction mediaAction)
            {
                foreach (var slideAction in _actions.OfType<SlideAction>().NonNull())
                {
                    if (slideAction.Label != null && mediaAction.Name == ((LabelBase<ActionLabel>)slideAction.Label).Text)
                    {
                        slideAction.Label = null;
                    }
                }
            }
        }

        /// <summary>
        /// Data of any type not listed throws NotSupportedException, rather than returning false.
        /// </summary>
        public bool CanAddAction(object data)
        {
            switch (data)
            {
                case ActionType _data: return CanAddAction(_data);
                case ClearType _data: return CanAddAction(_data);
                case Message _data: return CanAddAction(_data);
                case ArrangedCue _data: return CanAddAction(_data);
                case IPlaylist<MediaCue> _data: return CanAddAction(_data);
                case AudioInput _data: return CanAddAction(_data);
                case LiveVideoInput _data: return CanAddAction(_data);
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The listed types are allowed only once per cue. AudioInput needs at least one available
        /// input. LiveVideo is refused once any media action has live video. Every other type is
        /// allowed.
        /// </summary>
        private bool CanAddAction(ActionType actionType)
        {
            switch (actionType)
            {
                case ActionType.AudienceLook:
                case ActionType.Clear:
                case ActionType.StageLayout:
                case ActionType.AudioPlaylist:
                case ActionType.VisualPlaylist:
                    return _actions.None(a => a.ActionType == actionType);

                case ActionType.AudioInput:
                    return _audioInputProvider.GetAvailableInputs().Any();

                case ActionType.LiveVideo:
                    return _actions.OfType<MediaAction>().None(m => m.LiveVideo != null);

                default:
                    return true;
            }
        }

        private bool CanAddAction(ClearType clearType)
        {
            return _actions.OfType<ClearAction>().None(c => c.ClearType == clearType);
        }

        private bool CanAddAction(Message message)
        {
            return _actions.OfType<MessageAction>().None(m => m.MessageID == message.ID);
        }

        private bool CanAddAction(ArrangedCue arrangedCue)
        {
            return _actions.OfType<PropAction>().None(p => p.PropID == arrangedCue.Source.ID);
        }

        private bool CanAddAction(IPlaylist<MediaCue> playlist)
        {
            // Group playlists are always refused. Otherwise the playlist is allowed only if no
            // playlist action already uses its ID.
            return playlist.Type != PlaylistType.Group &&
                _actions.OfType<PlaylistAction>().None(p => p.PlaylistID == ((IIdentifiable)playlist).ID);
        }

        private bool CanAddAction(AudioInput audioInput)
        {
            // Finds each action's position of the given input within that action's own
            // AudioInputs, which must be a ReadOnlyCollection<AudioInput>. IndexOf gives -1 when
            // the input is absent, which matches only an Index of -1.
            return _actions.OfType<AudioInputAction>().None(a => a.Index == ((ReadOnlyCollection<AudioInput>)a.AudioInputs).IndexOf(audioInput));
        }

        private bool CanAddAction(LiveVideoInput a)
        {
            // The input itself is not inspected; any live video input follows the LiveVideo
            // action-type rule.
            return CanAddAction(ActionType.LiveVideo);
        }
    }
}
