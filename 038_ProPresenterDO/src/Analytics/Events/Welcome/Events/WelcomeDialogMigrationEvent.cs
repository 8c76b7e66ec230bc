/*
 * A record with no data whose Serialize builds an analytics Event holding an empty
 * WelcomeMigration.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events
{
    public record WelcomeDialogMigrationEvent() : IAnalyticEvent
    {
        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The empty message records that the migration action occurred.
                e.UiWelcomeMigration = new WelcomeMigration();
            });
        }
    }
}
