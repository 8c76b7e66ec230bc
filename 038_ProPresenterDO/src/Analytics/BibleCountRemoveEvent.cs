/*
 * Mirrors the install event for removals: the same two installed counts, free and purchased, are
 * wrapped in a BibleRemove message through ProtoEventExtensions.Build.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using BibleRemove = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleRemove;

namespace ProPresenter.DO.Analytics;

public record BibleCountRemoveEvent(int FreeInstalledCount, int PurchasedInstalledCount)
    : BibleCountBase(FreeInstalledCount, PurchasedInstalledCount)
{
    public static void Publish(int freeInstalledCount, int purchasedInstalledCount) =>
        EventPublisher.Publish(new BibleCountRemoveEvent(freeInstalledCount, purchasedInstalledCount));

    /// <summary>
    /// Only the payload field differs from the install event, and both counts are copied across
    /// unchanged with no range checks.
    /// </summary>
    public override Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.BibleRemove = new BibleRemove
            {
                FreeInstalledCount = FreeInstalledCount,
                PurchasedInstalledCount = PurchasedInstalledCount,
            });
}
