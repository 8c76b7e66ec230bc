using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Join the ProPresenter VIP" link was clicked.
    /// </summary>
    public record WelcomeDialogUserGroupViewedEvent() : IAnalyticEvent
    {
        /// <summary>
        /// The record carries no data; setting the empty WelcomeUserGroup field marks the click,
        /// whatever the dialog's link text calls it.
        /// </summary>
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                e.UiWelcomeUserGroup = new WelcomeUserGroup();
            });
        }
    }
}
