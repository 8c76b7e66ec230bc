namespace ProPresenter.DO.Analytics;


using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents startup details about network link.
/// </summary>
/// <param name="IsEnabled">Flag indicating if network link is enabled</param>
/// <param name="MemberCount">Number of other instances that are connected</param>
public record StartupNetworkLinkEvent(bool IsEnabled, uint MemberCount) : IAnalyticEvent {
    /// <inheritdoc cref="EventPublisher.Publish(IAnalyticEvent)" />
    public static void Publish(bool isEnabled, uint memberCount) => EventPublisher.Publish(new StartupNetworkLinkEvent(isEnabled, memberCount));

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.StartupNetworkLink = new Startup.Types.NetworkLink {
        Enabled = this.IsEnabled,
        MemberCount = this.MemberCount,
    });
}
