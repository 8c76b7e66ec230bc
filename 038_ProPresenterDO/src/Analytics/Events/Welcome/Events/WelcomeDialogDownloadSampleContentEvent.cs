/*
 * Turns a click on the Welcome dialog's sample-content link into an analytics message by having
 * Build fill an Event with an empty WelcomeDownloadSampleContent.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Download sample content" link was clicked.
    /// </summary>
    public record WelcomeDialogDownloadSampleContentEvent() : IAnalyticEvent
    {
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The empty message marks which action happened; it carries no data.
                e.UiWelcomeDownloadSampleContent = new WelcomeDownloadSampleContent();
            });
        }
    }
}
