/*
 * Defines two media-management analytic events. Each has a static Publish that wraps it for
 * EventPublisher and a Serialize that fills one field of the message built by
 * ProtoEventExtensions.Build.
 */
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics;

public record SmartPlaylistNoMediaEvent(
    bool MediaCouldNotBeAdded,
    int HelperMemberCount,
    int MediaMemberCount,
    bool IsShell
) : Pro.DO.Analytics.IAnalyticEvent
{
    public static void Publish(bool mediaCouldNotBeAdded, int helperMemberCount, int mediaMemberCount, bool isShell)
        => Pro.DO.Analytics.EventPublisher.Publish(new SmartPlaylistNoMediaEvent(mediaCouldNotBeAdded, helperMemberCount, mediaMemberCount, isShell));

    /// <summary>
    /// Result is Pass when MediaCouldNotBeAdded is true and Fail otherwise. The int counts are cast
    /// to uint, so in an unchecked context a negative count wraps: -1 becomes 4294967295.
    /// </summary>
    public Google.Protobuf.IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
        e.MediaManagementSmartPlaylistNoMedia = new SmartPlaylistNoMedia { Result = MediaCouldNotBeAdded ? SmartPlaylistNoMedia.Types.Result.Pass : SmartPlaylistNoMedia.Types.Result.Fail, HelperMemberCount = (uint)HelperMemberCount, MediaMemberCount = (uint)MediaMemberCount, IsShell = IsShell }
    );
}

/// <summary>
/// Carries no properties, so its serialized form is only an empty UnexpectedlyNotRunning message.
/// </summary>
public record UnexpectedlyNotRunningEvent : Pro.DO.Analytics.IAnalyticEvent
{
    public static void Publish()
        => Pro.DO.Analytics.EventPublisher.Publish(new UnexpectedlyNotRunningEvent());

    public Google.Protobuf.IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
        e.MediaManagementUnexpectedlyNotRunning = new UnexpectedlyNotRunning()
    );
}
