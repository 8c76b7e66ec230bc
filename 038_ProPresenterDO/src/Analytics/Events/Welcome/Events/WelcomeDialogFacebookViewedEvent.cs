using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Get involved on Facebook" link was clicked.
    /// </summary>
    public record WelcomeDialogFacebookViewedEvent() : IAnalyticEvent
    {
        /// <summary>
        /// An empty WelcomeFacebook message is set so the field's presence marks the click; the
        /// record has no properties to copy into it.
        /// </summary>
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                e.UiWelcomeFacebook = new WelcomeFacebook();
            });
        }
    }
}
