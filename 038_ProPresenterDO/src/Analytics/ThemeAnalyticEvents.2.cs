using System;
using Pro.DO.Analytics;
using ToolbarThemeShown = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ToolbarThemeShown;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Analytic events that can be received from a theme manager.
    /// </summary>
    public interface IThemeAnalyiticEvents
    {
        /// <summary>
        /// Analytic for when theme manager is shown
        /// </summary>
        public void Shown();

        /// <summary>
        /// Analytic for each time a theme is applied to a target outside of theme manager
        /// </summary>
        public void Applied(ThemeAppliedTargetEnum target);
    }

    /// <summary>
    /// Implementation of <see cref="IThemeAnalyiticEvents"/>
    /// </summary>
    public class ThemeAnalyticEvents : IThemeAnalyiticEvents
    {
        ///<inheritdoc/>
        public void Shown()
        {
            // This forwards to the static publisher, so the instance holds no state and every
            // instance reports the same way.
            ThemeShowEvent.Publish();
        }

        ///<inheritdoc/>
        public void Applied(ThemeAppliedTargetEnum target)
        {
            // The target goes through unchanged, and one event is sent for each call, so applying
            // a theme to several targets sends several events.
            ThemeAppliedEvent.Publish(target);
        }
    }

    /// <summary>
    /// A record representing when the toolbar theme manager is shown
    /// </summary>
    public record ThemeShowEvent : IAnalyticEvent
    {
        /// <summary>
        /// Publishes this event to the analytics event publisher
        /// </summary>
        public static void Publish()
        {
            // A fresh record is published on each call. Because records compare by value, any two
            // of these events are equal, so the publisher must not drop duplicates if every
            // showing is to be counted.
            EventPublisher.Publish(new ThemeShowEvent());
        }

        ///<inheritdoc/>
        public Google.Protobuf.IMessage Serialize()
        {
            return new Action<Event>(e =>
            {
                // Setting only UiToolbarTheme marks this Event as the theme manager being shown.
                // The message is empty because nothing more is recorded.
                e.UiToolbarTheme = new ToolbarThemeShown();
            }).Build();
        }
    }
}
