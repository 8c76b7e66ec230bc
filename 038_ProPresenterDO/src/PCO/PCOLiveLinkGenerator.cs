/*
 * Builds a live-view link by filling a fixed URL template with the plan ID and the descriptions of
 * the layout, countdown and theme values.
 */
using Pro.Common.Utility;

namespace ProPresenter.DO.PCO
{
    public static class PCOLiveLinkGenerator
    {
        private const string BaseURL = "https://velrerelonline.com/live/{0}?layout={1}&countdown={2}&theme={3}&toolbar_enabled=false";

        /// <summary>
        /// Placeholders are filled in order, and the plan ID is inserted without escaping.
        /// </summary>
        public static string Generate(string planID, PCOLiveLayout layout, PCOLiveCountdownType countdownType, PCOLiveTheme theme)
            => string.Format(BaseURL,
                    planID,
                    EnumExtensions.GetEnumDescription(layout),
                    EnumExtensions.GetEnumDescription(countdownType),
                    EnumExtensions.GetEnumDescription(theme));
    }
}
