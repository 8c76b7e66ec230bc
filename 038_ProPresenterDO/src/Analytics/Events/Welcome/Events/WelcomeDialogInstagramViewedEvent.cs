/*
 * Turns a click on the Welcome dialog's Instagram link into an analytics message built by
 * ProtoEventExtensions.Build.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's Instagram link was clicked.
    /// </summary>
    public record WelcomeDialogInstagramViewedEvent() : IAnalyticEvent
    {
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // Setting this field to a new, empty WelcomeInstagram is what identifies the
                // event.
                e.UiWelcomeInstagram = new WelcomeInstagram();
            });
        }
    }
}
