/*
 * Reports timecode state at startup as three flags: Publish sends a new record to EventPublisher,
 * and Serialize copies them into a protobuf Startup message.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record TimecodeStartupEvent(bool IsInputConfigured, bool IsEnabled, bool IsPlaylistSelected) : IAnalyticEvent
{
  /// <summary>
  /// The isConfigured argument becomes IsInputConfigured.
  /// </summary>
  public static void Publish(bool isConfigured, bool isEnabled, bool isPlaylistSelected)
  {
    EventPublisher.Publish(new TimecodeStartupEvent(isConfigured, isEnabled, isPlaylistSelected));
  }

  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e => e.TimecodeStartup = new Pro.SerializationInterop.RVProtoData.Analytics.Timecode.Types.Startup
    {
      IsEnabled = IsEnabled,
      IsInputConfigured = IsInputConfigured,
      IsPlaylistSelected = IsPlaylistSelected,
    });
  }
}
