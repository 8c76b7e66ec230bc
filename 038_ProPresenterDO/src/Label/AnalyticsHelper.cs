/*
 * Turns label objects into analytics events through two extension methods. Each returns null
 * unless the input is the one concrete type it recognises, so callers must handle null.
 */
using System.Linq;

namespace ProPresenter.DO.Label
{
    public static class AnalyticsHelper
    {
        public static Pro.DO.Analytics.IAnalyticEvent? ToShownEvent(this ILabelInteractor labelInteractor)
        {
            if (labelInteractor is SlideLabelInteractor)
            {
                return new ProPresenter.DO.Analytics.SlideLabelShownEvent();
            }
            return null;
        }

        public static Pro.DO.Analytics.IAnalyticEvent? ToChangedEvent(this ISlideLabelContext context)
        {
            if (context is MultiTargetSlideLabelContext multiTargetContext)
            {
                // Count() comes from System.Linq and enumerates Cues, so three cues pass 3 as the
                // event's first argument.
                return new ProPresenter.DO.Analytics.SlideLabelChangedEvent(multiTargetContext.Cues.Count(), ProPresenter.DO.Analytics.SlideLabelChangeSource.Popover);
            }
            return null;
        }
    }
}
