using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Read the ProPresenter blog" link was clicked.
    /// </summary>
    public record WelcomeDialogBlogViewedEvent() : IAnalyticEvent
    {
        /// <summary>
        /// Each call builds a fresh event whose only payload is an empty WelcomeBlog marker, so the
        /// field being set is itself the signal.
        /// </summary>
        public Google.Protobuf.IMessage Serialize()
        {
            // The lambda fills the shared Event envelope that ProtoEventExtensions.Build creates
            // and returns.
            return ProtoEventExtensions.Build((Event e) =>
            {
                e.UiWelcomeBlog = new WelcomeBlog();
            });
        }
    }
}
