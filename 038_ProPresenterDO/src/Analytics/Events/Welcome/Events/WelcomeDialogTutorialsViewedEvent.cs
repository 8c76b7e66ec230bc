/*
 * Turns a click on the Welcome dialog's tutorials link into an analytics message via
 * ProtoEventExtensions.Build.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    /// <summary>
    /// The Welcome dialog's "View our tutorials" link was clicked.
    /// </summary>
    public record WelcomeDialogTutorialsViewedEvent() : IAnalyticEvent
    {
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The record has no state, so each instance yields an Event with this field set.
                e.UiWelcomeTutorials = new WelcomeTutorials();
            });
        }
    }
}
