using System.Runtime.CompilerServices;

using Google.Protobuf;

namespace Pro.DO.Analytics.Events
{
  #region Region
  /// <summary>
  /// Reports whether a custom audio map is in use.
  /// </summary>
  public record AudioSettingsCustomMapEvent(bool Value) : IAnalyticEvent
  {
    /// <summary>
    /// Builds the event and publishes it to all registered handlers in one call.
    /// </summary>
    public static void Publish(bool value) => EventPublisher.Publish(new AudioSettingsCustomMapEvent(value));

    public IMessage Serialize()
    {
      return ProtoEventExtensions.Build(e =>
      {
        e.AudioSettingsCustomMap = new SerializationInterop.RVProtoData.Analytics.TrackedEvents.AudioSettingsCustomMap { Value = Value };
      });
    }
  }

  /// <summary>
  /// Primary anrlytic event used to indicate the relative ratio of users 
  /// who are utilizing SdiNdi outputs verses audio device outputs.
  /// </summary>
  public record AudioSettingsSdiNdiStateEvent(uint BusCount) : IAnalyticEvent
  {
    /// <summary>
    /// Publishes the bus count, passed through unchanged.
    /// </summary>
    public static void Publish(uint busCount) => EventPublisher.Publish(new AudioSettingsSdiNdiStateEvent(busCount));

    public IMessage Serialize()
    {
      return ProtoEventExtensions.Build(e => 
      {
        e.AudioSettingsSdiNdiState = new SerializationInterop.RVProtoData.Analytics.TrackedEvents.AudioSettingsSdiNdiState { BusCount = BusCount };
      });
    }
  }
  #endregion
}
