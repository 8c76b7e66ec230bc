/*
 * Keeps a local copy of multi-screen and single-screen display settings, taken from the preference
 * singletons and from RESlide.MultiScreenConfiguration. The constructor fills the copy once. Later
 * calls to SyncPrefs refresh it and report whether a change happened that the caller must act on.
 * Every property has a private setter, so SyncPrefs is the only way the cached values change.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    using BO.Common;
    using BO.Common.Preferences;

    /// <summary>
    /// This class is created so that we are not constantly calling syncprefs during the rendering process
    /// Rather we can do the checks during the transitions, which are only called during transitioning
    /// Rather than when we are initializing anything during the transition process
    /// Therefore we avoid all the checks during the renderer process
    /// </summary>
    internal class MultiScreenPrefsCache
    {
        public bool IsMultiScreenEnabled { get; private set; }

        public RVMultiScreenLayout SelectedMultiScreenLayout { get; private set; }

        public RVMultiScreenPosition PropScreenPosition { get; private set; }

        public RVMultiScreenPosition SlideScreenPosition { get; private set; }

        public RVMultiScreenPosition VideoImageScreenPosition { get; private set; }

        public RVMultiScreenPosition DVDScreenPosition { get; private set; }

        public RVMultiScreenPosition LiveVideoScreenPosition { get; private set; }

        public bool IsBackgroundTiled { get; private set; }

        #region <-- SingleScreen -->

        public int SingleOutputScreenHeight { get; private set; }

        public int SingleOutputScreenWidth { get; private set; }

        public int SingleScreenWidth { get; private set; }

        public int SingleScreenHeight { get; private set; }

        #endregion

        public MultiScreenPrefsCache()
        {
            SyncPrefs();
        }

        internal bool SyncPrefs()
        {
            bool ret = false;
            var prefsMultiScreen = RVPreferencesMultiScreen.GetInstance();
            var prefsDisplay = RVPreferencesDisplay.GetInstance();

            // When multi-screen is off both in the cache and in preferences, nothing is refreshed,
            // including the single-screen sizes. On first construction with multi-screen off,
            // every property therefore keeps its default (false or 0).
            if (!IsMultiScreenEnabled && !prefsMultiScreen.IsMultiScreenEnabled)
            {
                return false;
            }

            // A cached true with a preference of false still passes the check above, so switching
            // off is copied here. A change in this flag alone does not set the return value.
            IsMultiScreenEnabled = prefsMultiScreen.IsMultiScreenEnabled;

            if (SelectedMultiScreenLayout != prefsMultiScreen.SelectedMultiScreenLayout)
            {
                SelectedMultiScreenLayout = prefsMultiScreen.SelectedMultiScreenLayout;
                ret = true;
            }

            #region <-- MultiScreenPosition -->

            #region RESlide

            // When no configuration exists, the positions and the tiling flag keep their earlier
            // values.
            if (RESlide.MultiScreenConfiguration != null)
            {
                // The prop, slide, DVD and live-video positions are copied on every call and never
                // affect the result. Only a change in the video/image position or in tiling does.
                PropScreenPosition = RESlide.MultiScreenConfiguration.PropScreenPosition;
                SlideScreenPosition = RESlide.MultiScreenConfiguration.SlideScreenPosition;

                if (VideoImageScreenPosition != RESlide.MultiScreenConfiguration.VideoImageScreenPosition)
                {
                    VideoImageScreenPosition = RESlide.MultiScreenConfiguration.VideoImageScreenPosition;
                    ret = true;
                }

                DVDScreenPosition = RESlide.MultiScreenConfiguration.DVDScreenPosition;
                LiveVideoScreenPosition = RESlide.MultiScreenConfiguration.LiveVideoScreenPosition;

                #endregion

                if (IsBackgroundTiled  != RESlide.MultiScreenConfiguration.IsBackgroundTiled)
                {
                    IsBackgroundTiled = RESlide.MultiScreenConfiguration.IsBackgroundTiled;
                    ret = true;
                }
            }

            #endregion

            #region <-- SingleScreen -->

            // Each of the four size checks sets the result on a change. For example, a cached
            // width of 1920 with a preference of 1280 becomes 1280 and returns true.
            if (SingleScreenWidth != prefsDisplay.SingleScreenWidth)
            {
                SingleScreenWidth = prefsDisplay.SingleScreenWidth;
                ret = true;
            }

            if (SingleScreenHeight != prefsDisplay.SingleScreenHeight)
            {
                SingleScreenHeight = prefsDisplay.SingleScreenHeight;
                ret = true;
            }

            if (SingleOutputScreenHeight != prefsDisplay.SingleOutputScreenHeight)
            {
                SingleOutputScreenHeight = prefsDisplay.SingleOutputScreenHeight;
                ret = true;
            }

            if (SingleOutputScreenWidth != prefsDisplay.SingleOutputScreenWidth)
            {
                SingleOutputScreenWidth = prefsDisplay.SingleOutputScreenWidth;
                ret = true;
            }

            #endregion

            // True if the layout, the video/image position, the tiling flag or any single-screen
            // size changed during this call.
            return ret;
        }
    }
}
