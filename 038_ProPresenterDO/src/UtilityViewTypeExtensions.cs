/*
 * Turns a utility view type into the analytics event saying that view was shown, so callers need
 * only one call to publish the matching event.
 */
using ProPresenter.DO.Analytics;

namespace ProPresenter.DO
{
    public static class UtilityViewTypeExtensions
    {
        public static void Publish(this UtilityViewType viewType)
        {
            // There is no default case, so any other view type publishes nothing.
            switch (viewType)
            {
                case UtilityViewType.Timers:
                    TimersShownEvent.Publish();
                    break;

                case UtilityViewType.Props:
                    PropsShownEvent.Publish();
                    break;

                case UtilityViewType.Stage:
                    StageShownEvent.Publish();
                    break;

                case UtilityViewType.Messages:
                    MessagesShownEvent.Publish();
                    break;

                case UtilityViewType.Macros:
                    MacrosShownEvent.Publish();
                    break;
            }
        }
    }
}
