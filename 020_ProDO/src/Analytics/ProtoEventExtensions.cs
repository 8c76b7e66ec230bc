namespace Pro.DO.Analytics
{
  /// <summary>
  /// Helpers that each set one payload field on an analytics Event and return the new payload so
  /// its fields can be filled in.
  /// </summary>
  public static class ProtoEventExtensions
  {
    /// <summary>
    /// Protobuf oneof-style payloads hold one case at a time, so calling a second helper on the
    /// same event may replace the first payload.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Create.Library CreateLibrary(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.CreateLibrary = new SerializationInterop.RVProtoData.Analytics.Create.Library();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.Playlist CreatePlaylist(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.CreatePlaylist = new SerializationInterop.RVProtoData.Analytics.Create.Playlist();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.Presentation CreatePresentation(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.CreatePresentation = new SerializationInterop.RVProtoData.Analytics.Create.Presentation();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.TemplatePlaylist CreateTemplatePlaylist(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      // Writes to CreateFromTemplatePlaylist, whose name differs from this method's name.
      return protoEvent.CreateFromTemplatePlaylist = new SerializationInterop.RVProtoData.Analytics.Create.TemplatePlaylist();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timeline.Action TimelineAction(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineAction = new SerializationInterop.RVProtoData.Analytics.Timeline.Action();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timeline.CueTrigger TimelineCueTrigger(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineCueTrigger = new SerializationInterop.RVProtoData.Analytics.Timeline.CueTrigger();
    }
    public static SerializationInterop.RVProtoData.Analytics.Timeline.RecordCue TimelineRecordCue(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineRecordCue = new SerializationInterop.RVProtoData.Analytics.Timeline.RecordCue();
    }
    /// <summary>
    /// Sets the SyncLocal payload.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Sync.Local Sync(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.SyncLocal = new SerializationInterop.RVProtoData.Analytics.Sync.Local();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timecode.Startup TimecodeStartup(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimecodeStartup = new SerializationInterop.RVProtoData.Analytics.Timecode.Startup();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timecode.Activate TimeCodeActivate(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimecodeActivate = new SerializationInterop.RVProtoData.Analytics.Timecode.Activate();
    }

    public static SerializationInterop.RVProtoData.Analytics.ProContent.MediaBinView ProcontentMediabinView(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentMediabinView = new SerializationInterop.RVProtoData.Analytics.ProContent.MediaBinView();
    }

    public static SerializationInterop.RVProtoData.Analytics.ProContent.Download ProcontentDownload(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentDownload = new SerializationInterop.RVProtoData.Analytics.ProContent.Download();
    }

    public static SerializationInterop.RVProtoData.Analytics.ProContent.DownloadRetry ProcontentDownloadRetry(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentDownloadRetry = new SerializationInterop.RVProtoData.Analytics.ProContent.DownloadRetry();
    }


    /// <summary>
    /// Makes an empty Event, lets the caller fill it, and returns it; exceptions from the action
    /// propagate.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Event Build(Action<SerializationInterop.RVProtoData.Analytics.Event> action)
    {
      var e = new SerializationInterop.RVProtoData.Analytics.Event();
      action(e);
      return e;
    }
  }
}
