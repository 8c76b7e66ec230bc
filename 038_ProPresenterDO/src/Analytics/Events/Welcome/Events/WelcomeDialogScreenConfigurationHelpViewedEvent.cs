using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Setting up your screen configurations" link was clicked.
    /// </summary>
    public record WelcomeDialogScreenConfigurationHelpViewedEvent() : IAnalyticEvent
    {
        /// <summary>
        /// The record carries no data; the presence of the empty WelcomeScreenConfigurationHelp
        /// field on the envelope is the whole event.
        /// </summary>
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                e.UiWelcomeScreenConfigurationHelp = new WelcomeScreenConfigurationHelp();
            });
        }
    }
}
