/*
 * Records an analytics event holding two counts, free and purchased installed Bibles. Serialize
 * turns the event into a protobuf message by setting the BibleInstall field in the lambda it
 * passes to ProtoEventExtensions.Build.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using BibleInstall = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleInstall;

namespace ProPresenter.DO.Analytics;

public record BibleCountInstallEvent(int FreeInstalledCount, int PurchasedInstalledCount)
    : BibleCountBase(FreeInstalledCount, PurchasedInstalledCount)
{
    /// <summary>
    /// The counts are passed through without checks, so zero or negative values are published
    /// exactly as given.
    /// </summary>
    public static void Publish(int freeInstalledCount, int purchasedInstalledCount) =>
        EventPublisher.Publish(new BibleCountInstallEvent(freeInstalledCount, purchasedInstalledCount));

    public override Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.BibleInstall = new BibleInstall
            {
                FreeInstalledCount = FreeInstalledCount,
                PurchasedInstalledCount = PurchasedInstalledCount,
            });
}
