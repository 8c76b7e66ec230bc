/*
 * Declares how a slide cue checks whether dropped data can become an action, and how it adjusts
 * sibling actions when an action is added or removed.
 */
using Pro.DO.Triggering;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Playlists;

using System.Collections.Generic;

namespace ProPresenter.DO.Cues {
    public interface ISlideCueActionValidator {
        bool CanAddAction(object data);
        void HandleIncoming(ActionBase action, out IEnumerable<ActionBase> replacements);
        void HandleOutgoing(ActionBase action);
    }
}
