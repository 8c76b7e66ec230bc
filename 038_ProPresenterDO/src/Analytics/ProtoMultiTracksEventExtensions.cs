/*
 * Converts a MultiTracks subscription status into the protobuf analytics status enum. Disabled,
 * Canceled and Active map by name; any other value, including an undefined cast integer, falls
 * back to Canceled instead of throwing.
 */
using ProPresenter.DO.MultiTracks;
using MultiTracksStatus = Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types.Status;

namespace ProPresenter.DO.Analytics;

public static class ProtoMultiTracksEventExtensions
{
    public static MultiTracksStatus ToMultiTracksAccountStatus(this MultiTracksSubscriptionStatus subscriptionStatus)
    {
        return subscriptionStatus switch
        {
            MultiTracksSubscriptionStatus.Disabled => MultiTracksStatus.Disabled,
            MultiTracksSubscriptionStatus.Canceled => MultiTracksStatus.Canceled,
            MultiTracksSubscriptionStatus.Active => MultiTracksStatus.Active,
            _ => MultiTracksStatus.Canceled
        };
    }
}
