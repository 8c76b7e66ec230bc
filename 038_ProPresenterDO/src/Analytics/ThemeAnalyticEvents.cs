
/*
 * Implements the theme analytics interface by forwarding each call to the matching static event
 * publisher, keeping no state.
 */
#nullable enable

namespace ProPresenter.DO.Analytics
{
    public class ThemeAnalyticEvents : IThemeAnalyiticEvents
    {
        public void Shown()
        {
            ThemeShowEvent.Publish();
        }

        public void Applied(ThemeAppliedTargetEnum target)
        {
            ThemeAppliedEvent.Publish(target);
        }
    }
}
