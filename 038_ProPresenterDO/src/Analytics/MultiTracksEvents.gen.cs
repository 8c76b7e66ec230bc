/*
 * Converts a MultiTracks subscription status into the analytics status enum, and unlike a throwing
 * switch it has a fallback for every value.
 */
using ProPresenter.DO.MultiTracks;

namespace ProPresenter.DO.Analytics;

public static class ProtoMultiTracksEventExtensions
{
    /// <summary>
    /// Disabled maps to Unknown, Canceled to Inactive and Active to Active, and the discard arm
    /// sends any other value to Inactive.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status ToMultiTracksAccountStatus(this MultiTracksSubscriptionStatus subscriptionStatus) => subscriptionStatus switch
    {
        MultiTracksSubscriptionStatus.Disabled => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status.Unknown,
        MultiTracksSubscriptionStatus.Canceled => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status.Inactive,
        MultiTracksSubscriptionStatus.Active => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status.Active,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status.Inactive,
    };
}
