/*
 * Carries five clear group library counts from startup into analytics. Publish builds the record
 * from its arguments in the same order and passes it to EventPublisher. Serialize copies each
 * count into the startup clear group protobuf payload on the event that the builder callback
 * receives.
 */
using Google.Protobuf;
using Pro.DO.Analytics;

using ProtoEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;
using ClearGroupPayload = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ClearGroup;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Startup report of the user's clear group library: total and hidden group
/// counts plus icon and tint counts.
/// </summary>
public record StartupClearGroupEvent(int GroupCount, int HiddenGroupCount, int DefaultIconCount, int CustomIconCount, int IconTintCount) : IAnalyticEvent
{
    /// <summary>
    /// All five arguments are positional ints, so swapping two counts still compiles. Keep the
    /// argument order matching the record's parameter order.
    /// </summary>
    public static void Publish(int groupCount, int hiddenGroupCount, int defaultIconCount, int customIconCount, int iconTintCount)
        => EventPublisher.Publish(new StartupClearGroupEvent(groupCount, hiddenGroupCount, defaultIconCount, customIconCount, iconTintCount));

    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // Counts are copied unchanged, with no range checks. GroupCount and HiddenGroupCount are
        // renamed to ClearGroupCount and HiddenClearGroupCount, and the three icon counts keep
        // their names.
        e.StartupClearGroup = new ClearGroupPayload
        {
            ClearGroupCount       = GroupCount,
            HiddenClearGroupCount = HiddenGroupCount,
            DefaultIconCount      = DefaultIconCount,
            CustomIconCount       = CustomIconCount,
            IconTintCount         = IconTintCount
        };
    });
}
