/*
 * Abstract base for analytics event records that carry counts of installed free and purchased
 * Bibles.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics;

public abstract record BibleCountBase(
    int FreeInstalledCount,
    int PurchasedInstalledCount) : IAnalyticEvent
{
    public int FreeInstalledCount { get; init; } = FreeInstalledCount;
    public int PurchasedInstalledCount { get; init; } = PurchasedInstalledCount;
    /// <summary>
    /// Each derived record supplies its own protobuf message for these counts.
    /// </summary>
    public abstract IMessage Serialize ();
}
