/*
 * Analytics event for an edge-blend screen set up on the startup screen: the screen type and
 * colour flag go to the shared StartupScreenEventBase, while the count is kept only in this
 * record.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record StartupScreenConfigEdgeBlendEvent(ProScreenType ScreenType, bool ScreenColorEnabled, int Count)
        : StartupScreenEventBase(ScreenType, ScreenColorEnabled)
    {
        public static void Publish(ProScreenType screenType, bool screenColorEnabled, int count)
        {
            EventPublisher.Publish(new StartupScreenConfigEdgeBlendEvent(screenType, screenColorEnabled, count));
        }

        /// <summary>
        /// Overrides the base serializer so the message carries all three values, with the screen
        /// type converted to its protobuf form.
        /// </summary>
        public override Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build(e => e.StartupScreenConfigurationEdgeBlendScreen = new ()
            {
                ScreenType = ScreenType.ToProtoScreenType(),
                ScreenColorEnabled = ScreenColorEnabled,
                Count = Count,
            });
        }
    }
}
