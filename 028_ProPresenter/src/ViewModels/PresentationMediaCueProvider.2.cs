using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.Cues;
using System;
using System.Collections.Generic;
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
    /// <summary>
    /// Yields each cue's media action, one at a time, for as long as the caller enumerates.
    /// </summary>
    public class PresentationMediaCueProvider : IMediaActionProvider
    {
        private readonly IEnumerable<MediaCue> _mediaCues;
        private readonly bool _shouldCloneAction;

        public PresentationMediaCueProvider(IEnumerable<MediaCue> mediaCues, bool shouldCloneAction)
        {
            _mediaCues = mediaCues;
            _shouldCloneAction = shouldCloneAction;
        }

        /// <summary>
        /// Runs lazily, so every enumeration clones again and reapplies the behaviour change.
        /// Without cloning, that change is written to the cue's own action.
        /// </summary>
        public IEnumerable<MediaAction> GetActions()
        {
            foreach (MediaCue cue in _mediaCues)
            {
                // A clone that is not a MediaAction becomes null through "as" and is skipped
                // below.
                MediaAction mediaAction = _shouldCloneAction ? cue.MediaAction?.Clone() as MediaAction : cue.MediaAction;
                if (mediaAction?.Media is ITransportMedia transportMedia)
                {
                    //a media action on a cue is special in that it won't loop unless it is triggered from a slide action and does not signal any completion events.
                    //presentation thumbnail generation cues will loop on PlayForever, so we need to march through the media with MoveToAction here instead.
                    if (cue.CompletionTarget.Type != CompletionTargetType.NoCompletion)
                    {
                        transportMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.MoveToAction;
                    }
                }

                // Cues without a media action are dropped, so fewer actions than cues can come
                // back.
                if (mediaAction != null)
                {
                    yield return mediaAction;
                }
            }
        }

        /// <summary>
        /// Only a flat list is offered; callers that need groups cannot use this provider.
        /// </summary>
        public IEnumerable<(string, IEnumerable<MediaAction>)> GetGroupedActions()
        {
            throw new NotSupportedException();
        }
    }
}
