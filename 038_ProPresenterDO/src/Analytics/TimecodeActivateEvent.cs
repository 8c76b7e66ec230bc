/*
 * Reports a timecode activation with its playlist item count, cue count and startup flag; Publish
 * sends a new record to EventPublisher, and Serialize copies the three values unchanged into a
 * protobuf Activate message.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record TimecodeActivateEvent(int PlaylistItemCount, int CueCount, bool IsStartup) : IAnalyticEvent
{
  public static void Publish(int playlistItemCount, int cueCount, bool isStartup)
  {
    EventPublisher.Publish(new TimecodeActivateEvent(playlistItemCount, cueCount, isStartup));
  }

  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e => e.TimecodeActivate = new Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Activate
    {
      PlaylistItemCount = PlaylistItemCount,
      CueCount = CueCount,
      IsStartup = IsStartup,
    });
  }
}
