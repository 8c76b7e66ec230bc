/*
 * Fills analytics Event protobuf messages for the event records. Build creates an empty Event,
 * runs the caller's action on it and returns it. Inside that action, each extension method creates
 * a new sub-message, stores it in one field of the Event and returns that same instance, so the
 * caller can set its values in place. The Audio events instead assign their payload directly
 * inside Build.
 */
namespace Pro.DO.Analytics
{
  public static class ProtoEventExtensions
  {
    public static SerializationInterop.RVProtoData.Analytics.Create.Types.Library CreateLibrary(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      // The assignment expression returns the stored instance, so edits to the result show up in
      // the event. Calling it twice replaces the first Library with a new, empty one.
      return protoEvent.CreateLibrary = new SerializationInterop.RVProtoData.Analytics.Create.Types.Library();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.Types.Playlist CreatePlaylist(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.CreatePlaylist = new SerializationInterop.RVProtoData.Analytics.Create.Types.Playlist();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation CreatePresentation(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.CreatePresentation = new SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation();
    }

    public static SerializationInterop.RVProtoData.Analytics.Create.Types.TemplatePlaylist CreateTemplatePlaylist(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      // Unlike its siblings, the method name and the field differ here: the result is stored in
      // CreateFromTemplatePlaylist.
      return protoEvent.CreateFromTemplatePlaylist = new SerializationInterop.RVProtoData.Analytics.Create.Types.TemplatePlaylist();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action TimelineAction(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineAction = new SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timeline.Types.CueTrigger TimelineCueTrigger(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineCueTrigger = new SerializationInterop.RVProtoData.Analytics.Timeline.Types.CueTrigger();
    }
    public static SerializationInterop.RVProtoData.Analytics.Timeline.Types.RecordCue TimelineRecordCue(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimelineRecordCue = new SerializationInterop.RVProtoData.Analytics.Timeline.Types.RecordCue();
    }
    /// <summary>
    /// Creates a Sync.Local payload and stores it in SyncLocal.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Sync.Types.Local Sync(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.SyncLocal = new SerializationInterop.RVProtoData.Analytics.Sync.Types.Local();
    }

    public static SerializationInterop.RVProtoData.Analytics.Timecode.Types.Startup TimecodeStartup(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimecodeStartup = new SerializationInterop.RVProtoData.Analytics.Timecode.Types.Startup();
    }

    /// <summary>
    /// Spelled TimeCodeActivate, unlike TimecodeStartup. Both write Timecode fields.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Timecode.Types.Activate TimeCodeActivate(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.TimecodeActivate = new SerializationInterop.RVProtoData.Analytics.Timecode.Types.Activate();
    }

    /// <summary>
    /// The three ProContent helpers follow the same pattern for media bin views, downloads and
    /// download retries.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.ProContent.Types.MediaBinView ProcontentMediabinView(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentMediabinView = new SerializationInterop.RVProtoData.Analytics.ProContent.Types.MediaBinView();
    }

    public static SerializationInterop.RVProtoData.Analytics.ProContent.Types.Download ProcontentDownload(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentDownload = new SerializationInterop.RVProtoData.Analytics.ProContent.Types.Download();
    }

    public static SerializationInterop.RVProtoData.Analytics.ProContent.Types.DownloadRetry ProcontentDownloadRetry(this SerializationInterop.RVProtoData.Analytics.Event protoEvent)
    {
      return protoEvent.ProcontentDownloadRetry = new SerializationInterop.RVProtoData.Analytics.ProContent.Types.DownloadRetry();
    }


    /// <summary>
    /// Example: Build(e =&gt; e.CreatePlaylist()) returns an Event whose CreatePlaylist field holds
    /// a new, empty Playlist. The action decides everything else.
    /// </summary>
    public static SerializationInterop.RVProtoData.Analytics.Event Build(Action<SerializationInterop.RVProtoData.Analytics.Event> action)
    {
      var e = new SerializationInterop.RVProtoData.Analytics.Event();
      // The action runs synchronously and must not be null, since invoking a null delegate throws
      // NullReferenceException.
      action(e);
      return e;
    }
  }
}
