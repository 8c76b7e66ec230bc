using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Event that represents further information on the viewing of the whats new
/// dialog after an upgrade.
/// </summary>
/// <param name="Version">Version of whats new dialog.</param>
/// <param name="ViewTime">Time in seconds the user was viewing the whats new dialog.</param>
public record WhatsNewViewedEvent(string Version, int ViewTime) : IAnalyticEvent
{
    #region Methods

    /// <summary>
    /// Triggers the event to run through the <see cref="EventPublisher"/>.
    /// </summary>
    /// <param name="version">Version of whats new dialog.</param>
    /// <param name="viewTime">Time in seconds the user was viewing the whats new dialog.</param>
    public static void Publish(string version, int viewTime) => EventPublisher.Publish(new WhatsNewViewedEvent(version, viewTime));

    /// <summary>
    /// Serializes the event into an <see cref="IMessage"/> to be used by <see cref="EventPublisher"/>.
    /// </summary>
    /// <returns>Serialized event to be sent to analytics server.</returns>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        e.UiWhatsNewViewed = new WhatsNewViewed
        {
            Version = Version ?? string.Empty,
            ViewTime = ViewTime,
        });

    #endregion
}
