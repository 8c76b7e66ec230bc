using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.UIPreferences
{
    /// <summary>
    /// Analytic event to log UI preferences.
    /// </summary>
    /// <param name="HasLogo">Whether customer has a logo defined.</param>
    public record UiPreferencesEvent(bool HasLogo) : IAnalyticEvent
    {
        /// <summary>
        /// Protobuf serialization of this event. Only the HasLogo flag is sent, in the
        /// UiSettingsCustomLogo field.
        /// </summary>
        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            e.UiSettingsCustomLogo = new()
            {
                HasLogo = HasLogo
            };
        });
    }
}
