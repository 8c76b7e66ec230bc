/*
 * Reports that the toolbar theme was shown. Publish hands a new instance to EventPublisher, and
 * Serialize builds the protobuf message by filling its UiToolbarTheme field.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public record ThemeShowEvent : IAnalyticEvent
    {
        public static void Publish()
        {
            EventPublisher.Publish(new ThemeShowEvent());
        }

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((e) =>
            {
                // No fields are set on the payload. Only its assignment to UiToolbarTheme is
                // recorded.
                e.UiToolbarTheme = new ToolbarThemeShown();
            });
        }
    }
}
