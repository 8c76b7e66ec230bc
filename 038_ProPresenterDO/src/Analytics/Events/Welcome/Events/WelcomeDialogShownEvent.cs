using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using System;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// Analytic event for when the "Welcome to ProPresenter" dialog has been displayed.
    /// </summary>
    /// <param name="LaunchLocation">What triggered the dialog's launch.</param>
    public record WelcomeDialogShownEvent(WelcomeToProPresenterLaunchLocation LaunchLocation) : IAnalyticEvent
    {
        /// <summary>
        /// Protobuf serialization of <see cref="WelcomeDialogShownEvent"/>.
        /// </summary>
        /// <returns>The protobuf serialized event.</returns>
        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            // Each launch location maps to one protobuf source, and FirstLaunch is reported as
            // NewLibraryFirstLaunch. Any other value, such as a new enum member or an undefined
            // cast, throws NotSupportedException, so a new location needs a case here before it
            // can be logged.
            e.UiWelcome = new()
            {
                Source = LaunchLocation switch
                {
                    WelcomeToProPresenterLaunchLocation.FirstLaunch => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Welcome.Types.Source.NewLibraryFirstLaunch,
                    WelcomeToProPresenterLaunchLocation.ApplicationMenu => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Welcome.Types.Source.ApplicationMenu,
                    _ => throw new NotSupportedException()
                }
            };
        });
    }
}
