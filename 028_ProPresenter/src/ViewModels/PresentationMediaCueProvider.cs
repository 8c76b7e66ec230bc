/*
 * Yields the media actions held by a set of media cues, either as they are or cloned when the flag
 * is set, and skips cues that have no action. When an action's media has a transport and its cue
 * has a completion target, playback behavior is set to Stop. Grouped actions are not offered.
 */
using System.Collections.Generic;
using Pro.DO.Triggering;
using Pro.ssAPI;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels
{
    public class PresentationMediaCueProvider : IMediaActionProvider
    {
        private readonly IEnumerable<MediaCue> _mediaCues;
        private readonly bool _shouldCloneAction;

        public PresentationMediaCueProvider(IEnumerable<MediaCue> mediaCues, bool shouldCloneAction)
        {
            _mediaCues = mediaCues;
            _shouldCloneAction = shouldCloneAction;
        }

        public IEnumerable<MediaAction> GetActions()
        {
            foreach (MediaCue mediaCue in _mediaCues)
            {
                MediaAction? action = _shouldCloneAction
                    ? mediaCue.MediaAction?.Clone() as MediaAction
                    : mediaCue.MediaAction;

                // Any completion target type other than None gives Stop. Without cloning, this
                // changes the cue's own action.
                if (action?.Media is ITransportMedia transportMedia &&
                    mediaCue.CompletionTarget.Type != CompletionTargetType.None)
                {
                    transportMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                }

                if (action is not null)
                {
                    yield return action;
                }
            }
        }

        public IEnumerable<(string Name, IEnumerable<MediaAction> Actions)> GetGroupedActions()
        {
            // Grouping is not supported, so callers must use GetActions.
            throw new System.NotSupportedException();
        }
    }
}
