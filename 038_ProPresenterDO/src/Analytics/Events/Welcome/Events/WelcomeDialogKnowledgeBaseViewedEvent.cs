using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "Browse the knowledge base" link was clicked.
    /// </summary>
    public record WelcomeDialogKnowledgeBaseViewedEvent() : IAnalyticEvent
    {
        /// <summary>
        /// Builds an envelope carrying only an empty WelcomeKnowledgeBase marker; the record itself
        /// holds no data.
        /// </summary>
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The property name UiWelcomeKnowlegdeBase is spelled this way on the generated
                // type and must match it exactly.
                e.UiWelcomeKnowlegdeBase = new WelcomeKnowledgeBase();
            });
        }
    }
}
