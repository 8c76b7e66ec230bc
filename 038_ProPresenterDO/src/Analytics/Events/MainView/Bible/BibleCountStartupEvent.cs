/*
 * Reports how many free and purchased Bibles are installed, as a startup analytics event. The
 * counts are stored by the base record and copied into a BibleStartup message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.MainView.Bible;

public record BibleCountStartupEvent(int FreeInstalledCount, int PurchasedInstalledCount)
    : BibleCountBase(FreeInstalledCount, PurchasedInstalledCount)
{
    /// <summary>
    /// A convenience wrapper so callers can publish without building the record themselves.
    /// </summary>
    public static void Publish(int freeInstalledCount, int purchasedInstalledCount)
        => EventPublisher.Publish(new BibleCountStartupEvent(freeInstalledCount, purchasedInstalledCount));

    /// <summary>
    /// Overrides the base serialization so both counts go into the startup-specific message.
    /// </summary>
    public override IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.BibleStartup = new BibleStartup
            {
                FreeInstalledCount = FreeInstalledCount,
                PurchasedInstalledCount = PurchasedInstalledCount
            };
        });
    }
}
