/*
 * Builds one handler per kind of application change and funnels every message those handlers raise
 * into its own Send event, so a single subscriber receives the combined stream. Data flows from
 * the service's application event publisher or data collections into a handler, out through that
 * handler's Send, into this class's OnSend and on unchanged to its listeners. The playlist
 * handlers are each given a function that builds a response message, an equality check and an
 * update-message callback. The capture, layers and chord chart handlers register with the
 * publisher in their own constructors, so anything they send before the subscription loop at the
 * end reaches no listener.
 */
using ProPresenter.DO.Events;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO;
using P = Pro.SerializationInterop.RVProtoData.API_v1_Playlist_Response.Types;
using A = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types;
using M = Pro.SerializationInterop.RVProtoData.API_v1_Media_Response.Types;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.NetworkAPI
{


  [Disposable(nameof(_regularlyTimedEventSender),
    nameof(_captureStatusEventHandler),
    nameof(_libraryPlaylistActiveItemEventHandler),
    nameof(_libraryPlaylistsUpdateEventHandler),
    nameof(_layersStatusEventHandler),
    nameof(_libraryPlaylistEventHandler),
    nameof(_slideTriggeredEventHandler),
    nameof(_presentationFocusChangedEventHandler),
    nameof(_chordChartEventHandler),
    nameof(_libraryPlaylistFocusedEventsHandler),
    nameof(_audioPlaylistFocusedEventsHandler),
    nameof(_audioPlaylistActiveEventsHandler),
    nameof(_visualPlaylistFocusedEventsHandler),
    nameof(_visualPlaylistActiveEventsHandler),
    nameof(_audioPlaylistsUpdateEventHandler),
    nameof(_visualPlaylistsUpdateEventHandler),
    nameof(_looksUpdateEventHandler),
    nameof(_liveLookUpdateEventHandler),
    nameof(_stageLayoutMapUpdateEventHandler),
    nameof(_stageLayoutsUpdateEventHandler),
    nameof(_stageScreensUpdateEventHandler),
    nameof(_videoCountdownEventHandler)
  )]
  internal partial class DebouncedEventAggregator : EventSender, IDisposable
  {
    private readonly CaptureStatusEventHandler _captureStatusEventHandler;
    private readonly LayersStatusEventHandler _layersStatusEventHandler;
    private readonly LibraryPlaylistActiveItemEventHandler _libraryPlaylistActiveItemEventHandler;
    /// <summary>
    /// Focused and active playlist tracking uses five instances of one generic handler, library
    /// focused, audio focused and active, visual focused and active, whose type arguments pair each
    /// playlist kind with its cue type, its event interfaces and a response type from the aliased
    /// P, A and M namespaces.
    /// </summary>
    private readonly PlaylistAndItemEventsHandler<ProPresenterCue, ILibraryPlaylistEvent, IPlaylistFocusedEvent, P.GetFocusedPlaylist> _libraryPlaylistFocusedEventsHandler;
    private readonly PlaylistAndItemEventsHandler<MediaCue, IAudioPlaylistEvent, IPlaylistFocusedEvent, A.FocusedPlaylist> _audioPlaylistFocusedEventsHandler;
    private readonly PlaylistAndItemEventsHandler<MediaCue, IAudioPlaylistEvent, IPlaylistActiveEvent, A.ActivePlaylist> _audioPlaylistActiveEventsHandler;
    private readonly PlaylistAndItemEventsHandler<MediaCue, IVisualPlaylistEvent, IPlaylistFocusedEvent, M.GetFocusedPlaylist> _visualPlaylistFocusedEventsHandler;
    private readonly PlaylistAndItemEventsHandler<MediaCue, IVisualPlaylistEvent, IPlaylistActiveEvent, M.GetActivePlaylist> _visualPlaylistActiveEventsHandler;
    private readonly PlaylistUpdatedEventHandler<LibraryPlaylistCollectionUpdated, ProPresenterCue> _libraryPlaylistEventHandler;
    private readonly RegularlyTimedEventSender _regularlyTimedEventSender;
    private readonly SlideTriggeredEventHandler _slideTriggeredEventHandler;
    private readonly PresentationFocusChangedEventHandler _presentationFocusChangedEventHandler;
    private readonly ChordChartEventHandler _chordChartEventHandler;
    private readonly LibraryPlaylistCollectionUpdateEventHandler _libraryPlaylistsUpdateEventHandler;
    private readonly AudioPlaylistCollectionUpdateEventHandler _audioPlaylistsUpdateEventHandler;
    private readonly VisualPlaylistCollectionUpdateEventHandler _visualPlaylistsUpdateEventHandler;
    private readonly LooksUpdateEventHandler _looksUpdateEventHandler;
    private readonly LiveLookUpdateEventHandler _liveLookUpdateEventHandler;
    private readonly StageLayoutMapUpdateEventHandler _stageLayoutMapUpdateEventHandler;
    private readonly StageLayoutsUpdateEventHandler _stageLayoutsUpdateEventHandler;
    private readonly StageScreensUpdateEventHandler _stageScreensUpdateEventHandler;
    private readonly VideoCountdownEventHandler _videoCountdownEventHandler;

    /// <summary>
    /// Every handler shares service.Dependencies.ApplicationEventPublisher or a collection taken
    /// from service, and each readonly field is assigned exactly once here.
    /// </summary>
    public DebouncedEventAggregator(IAPIv1Service service, IChangeDirectoryPrompt changeDirectoryPrompt)
    {
      _captureStatusEventHandler = new CaptureStatusEventHandler(service.Dependencies.ApplicationEventPublisher);
      _layersStatusEventHandler = new LayersStatusEventHandler(service.Dependencies.ApplicationEventPublisher);

      _chordChartEventHandler = new ChordChartEventHandler(service.Dependencies.ApplicationEventPublisher);

      // The library callback is wrapped in a lambda so FocusedPlaylistUpdated also receives
      // service, while the audio and media handlers below pass their callbacks as method groups.
      _libraryPlaylistFocusedEventsHandler =
          new PlaylistAndItemEventsHandler<ProPresenterCue, ILibraryPlaylistEvent, IPlaylistFocusedEvent, P.GetFocusedPlaylist>(
            service.LibraryPlaylists, service.Libraries, LibraryPlaylistHandler.CreateFocusedPlaylistProto, LibraryPlaylistHandler.FocusedPlaylistProtoEqual, p => LibraryPlaylistHandler.FocusedPlaylistUpdated(p, service),
            false, service.Dependencies.ApplicationEventPublisher);
      _audioPlaylistFocusedEventsHandler = new(service.AudioPlaylists, service.Libraries, AudioHandler.CreateFocusedPlaylistProto,
        AudioHandler.FocusedPlaylistProtoEqual, AudioHandler.FocusedPlaylistUpdated, false, service.Dependencies.ApplicationEventPublisher);
      // Active playlist message builders take only the playlist and item, so the lambda discards
      // the third argument the handler supplies.
      _audioPlaylistActiveEventsHandler = new(service.AudioPlaylists, service.Libraries, (playlist, item, _) => AudioHandler.CreateActivePlaylistProto(playlist, item),
        AudioHandler.ActivePlaylistProtoEqual, AudioHandler.ActivePlaylistUpdated, false, service.Dependencies.ApplicationEventPublisher);
      _visualPlaylistFocusedEventsHandler = new(service.VisualPlaylists, service.Libraries, MediaHandler.CreateFocusedPlaylistProto,
        MediaHandler.FocusedPlaylistProtoEqual, MediaHandler.FocusedPlaylistUpdated, false, service.Dependencies.ApplicationEventPublisher);
      _visualPlaylistActiveEventsHandler = new(service.VisualPlaylists, service.Libraries, (playlist, item, _) => MediaHandler.CreateActivePlaylistProto(playlist, item),
        MediaHandler.ActivePlaylistProtoEqual, MediaHandler.ActivePlaylistUpdated, false, service.Dependencies.ApplicationEventPublisher);
      // Library playlists are read from the static DataVault.LibraryPlaylistCollection rather than
      // a service member, and the lambda forwards id, name and index together with service to
      // build the update message.
      _libraryPlaylistEventHandler =
        new PlaylistUpdatedEventHandler<LibraryPlaylistCollectionUpdated, ProPresenterCue>(
          ProPresenter.DO.DataVault.LibraryPlaylistCollection,
          (id, name, index) => LibraryPlaylistHandler.PlaylistUpdate(id, name, index, service),
          service.Dependencies.ApplicationEventPublisher);
      // The library active item, slide and presentation focus handlers take the whole service
      // instead of a separate publisher.
      _libraryPlaylistActiveItemEventHandler = new LibraryPlaylistActiveItemEventHandler(service);

      _libraryPlaylistsUpdateEventHandler = new(ProPresenter.DO.DataVault.LibraryPlaylistCollection, service);
      // Only the timed sender receives the change directory prompt.
      _regularlyTimedEventSender = new RegularlyTimedEventSender(service, changeDirectoryPrompt);
      _slideTriggeredEventHandler = new SlideTriggeredEventHandler(service);
      _presentationFocusChangedEventHandler = new PresentationFocusChangedEventHandler(service);
      // The audio, visual, looks, stage layout map, stage layouts and stage screens handlers each
      // get the matching service collection plus the publisher.
      _audioPlaylistsUpdateEventHandler = new AudioPlaylistCollectionUpdateEventHandler(service.AudioPlaylists, service.Dependencies.ApplicationEventPublisher);
      _visualPlaylistsUpdateEventHandler = new VisualPlaylistCollectionUpdateEventHandler(service.VisualPlaylists, service.Dependencies.ApplicationEventPublisher);
      _looksUpdateEventHandler = new LooksUpdateEventHandler(service.Looks, service.Dependencies.ApplicationEventPublisher);
      _liveLookUpdateEventHandler = new LiveLookUpdateEventHandler(service, service.Dependencies.ApplicationEventPublisher);
      _stageLayoutMapUpdateEventHandler = new StageLayoutMapUpdateEventHandler(service.ScreenLayoutMap, service.Dependencies.ApplicationEventPublisher);
      _stageLayoutsUpdateEventHandler = new StageLayoutsUpdateEventHandler(service.StageLayouts, service.Dependencies.ApplicationEventPublisher);
      _stageScreensUpdateEventHandler = new StageScreensUpdateEventHandler(service.StageScreens, service.Dependencies.ApplicationEventPublisher);
      _videoCountdownEventHandler = new VideoCountdownEventHandler(service.Dependencies.ApplicationEventPublisher);

      // The array exists only to attach the same subscription to each listed handler; OnSend binds
      // to the single-message overload, so each message goes straight to this class's Send with no
      // filtering, in the order the handlers raise them.
      new IEventSender[]
      {
        _captureStatusEventHandler,
        _layersStatusEventHandler,
        _libraryPlaylistFocusedEventsHandler,
        _audioPlaylistFocusedEventsHandler,
        _audioPlaylistActiveEventsHandler,
        _visualPlaylistFocusedEventsHandler,
        _visualPlaylistActiveEventsHandler,
        _regularlyTimedEventSender,
        _libraryPlaylistEventHandler,
        _slideTriggeredEventHandler,
        _chordChartEventHandler,
        _presentationFocusChangedEventHandler,
        _libraryPlaylistsUpdateEventHandler,
        _audioPlaylistsUpdateEventHandler,
        _visualPlaylistsUpdateEventHandler,
        _looksUpdateEventHandler,
        _liveLookUpdateEventHandler,
        _stageLayoutMapUpdateEventHandler,
        _stageLayoutsUpdateEventHandler,
        _stageScreensUpdateEventHandler,
        _videoCountdownEventHandler
      }.ForEach(s => s.Send += OnSend);
    }

  }
}
