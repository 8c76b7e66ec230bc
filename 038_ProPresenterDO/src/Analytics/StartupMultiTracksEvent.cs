namespace ProPresenter.DO.Analytics;


using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents a startup multi tracks event.
/// </summary>
/// <param name="ChartProStatus">Flag indicating if chart pro is enabled</param>
/// <param name="SlideProStatus">Flag indicating if slide pro is enabled</param>
public record StartupMultiTracksEvent(ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus ChartProStatus, ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus SlideProStatus) : IAnalyticEvent {
    /// <inheritdoc cref="EventPublisher.Publish(IAnalyticEvent)" />
    public static void Publish(ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus chartProStatus, ProPresenter.DO.MultiTracks.MultiTracksSubscriptionStatus slideProStatus) => EventPublisher.Publish(new StartupMultiTracksEvent(chartProStatus, slideProStatus));

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.StartupMultitracks = new Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Startup {
        ChartPro = this.ChartProStatus.ToMultiTracksAccountStatus(),
        PropresenterAddon = this.SlideProStatus.ToMultiTracksAccountStatus(),
    });
}
