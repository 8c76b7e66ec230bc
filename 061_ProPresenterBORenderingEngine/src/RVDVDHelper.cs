using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Static class to fetch dvd clip and cue objects from display slides.
    /// </summary>
    public static class RVDVDHelper
    {
        /// <summary>
        /// Gets the dvd clip that is referenced in the supplied display slide's dvd cues.
        /// </summary>
        /// <param name="displaySlide">Slide to fetch the dvd clip from.</param>
        /// <returns><see cref="RVDVD"/> clip that is refernced on the supplied display slide.</returns>
        public static RVDVD GetDvdClip(IRVDisplaySlide displaySlide)
        {
            // Only the first DVD cue on the slide is used. A null slide, or a slide without cues,
            // yields null.
            RVDVDCue cue = GetDvdCue(displaySlide);

            return GetDvdClip(cue);
        }

        /// <summary>
        /// Gets the dvd cue that is referenced in the supplied display slide's dvd cues.
        /// </summary>
        /// <param name="displaySlide">Slide to fetch the dvd cue from.</param>
        /// <returns><see cref="RVDVDCue"/> cue that is refernced on the supplied display slide.</returns>
        public static RVDVDCue GetDvdCue(IRVDisplaySlide displaySlide)
        {
            // Stays null when the slide is null or has no DVD cues.
            RVDVDCue dvdCue = null;

            // Exits on the first element, so later cues are ignored. Every item is cast to
            // RVDVDCue, so a cue of another type would throw.
            if (displaySlide != null)
                foreach (RVDVDCue cue in displaySlide.DVDCues)
                {
                    dvdCue = cue;
                    break;
                }

            return dvdCue;
        }

        /// <summary>
        /// Gets the dvd clip referenced in the supplied <see cref="RVDVDCue"/>.
        /// </summary>
        /// <param name="dvdCue">DVD cue that contains a valid reference to a dvd clip.</param>
        /// <returns>Dvd clip that is referenced by the supplied dvd cue.</returns>
        public static RVDVD GetDvdClip(RVDVDCue dvdCue)
        {
            // Lets callers chain this after GetDvdCue without checking for null.
            if (dvdCue == null)
                return null;

            return dvdCue.DVD;
        }
    }
}
