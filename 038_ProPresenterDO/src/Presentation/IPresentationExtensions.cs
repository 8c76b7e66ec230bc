using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Presentation {
    public static class IPresentationExtensions {
        /// <summary>
        /// Only multitrack presentations can be unavailable; any other extension counts as
        /// available.
        /// </summary>
        public static bool IsAvailable( this IPresentation presentation )
            => ( presentation.Extension as MultiTracksPresentationExtension )?.IsAvailable ?? true;
        /// <summary>
        /// Null for presentations without a multitrack extension.
        /// </summary>
        public static long? MultiTracksSongID( this IPresentation presentation )
            => ( presentation.Extension as MultiTracksPresentationExtension )?.SongID;
        /// <summary>
        /// Presentations are built from documents already held in memory, so there is nothing
        /// left to load when a caller asks for one before reading it.
        /// </summary>
        public static void EnsureLoaded( this IPresentation presentation ) { }
    }
}
