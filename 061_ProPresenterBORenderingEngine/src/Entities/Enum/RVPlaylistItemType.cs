/*
 * Playlist item kinds from None (zero) through plan entries to DVD cues; DVDCue is last, at value
 * 11.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVPlaylistItemType
    {
        None,
        Media,
        Slide,
        Presentation,
        Web,
        DVDDispatchCue,
        PlanHeader,
        PlanItem,
        PlanSong,
        PlanMedia,
        Header,
	    DVDCue
    }
}
