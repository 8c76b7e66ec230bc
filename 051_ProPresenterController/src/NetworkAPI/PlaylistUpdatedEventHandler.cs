using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Sends an update notice (<paramref name="update"/>: id, name, index) for each playlist whose
/// items changed since the last publish, on that playlist's updates stream.
/// </summary>
internal class PlaylistUpdatedEventHandler<E, T> : DebouncedEventSender<E>
  where E : PlaylistCollectionUpdated<T>
  where T : ProPresenterCue
{
  private readonly PlaylistCollectionBase<T> _playlists;
  private readonly Func<Guid, string, uint, NetworkAPI_v1> _update;
  private readonly Lock _gate = new();

  /// <summary>
  /// Item IDs of each playlist as last published.
  /// </summary>
  private Dictionary<Guid, Guid[]> _published;
  private Dictionary<Guid, Guid[]> _current;

  public PlaylistUpdatedEventHandler(PlaylistCollectionBase<T> playlists, Func<Guid, string, uint, NetworkAPI_v1> update,
    IApplicationEventPublisher applicationEventPublisher)
    : base(applicationEventPublisher)
  {
    _playlists = playlists;
    _update = update;
    _published = _current = Contents(playlists);
    applicationEventPublisher.AddHandler(this);
  }

  protected override EventResult OnEventReceived(E @event)
  {
    var contents = Contents(@event.Playlists ?? []);
    lock (_gate)
    {
      if (SameContents(_current, contents))
        return EventResult.Continue;
      _current = contents;
      return EventResult.Debounce;
    }
  }

  protected override void Publish()
  {
    Dictionary<Guid, Guid[]> published, current;
    lock (_gate)
    {
      (published, current) = (_published, _current);
      _published = _current;
    }
    // A playlist that is new or whose items differ gets a notice; a removed one has no stream left.
    foreach (var (id, items) in current)
    {
      if (published.TryGetValue(id, out var before) && before.SequenceEqual(items))
        continue;
      var playlist = PlaylistHelper.GetPlaylists<T>(_playlists).FirstOrDefault(p => p.ID == id);
      if (playlist is not null)
        OnSend(_update(id, playlist.Name ?? string.Empty, (uint)Math.Max(0, Common.PlaylistIndexInParent(playlist, _playlists))));
    }
  }

  private static Dictionary<Guid, Guid[]> Contents(IEnumerable<IPlaylist<T>> playlists)
    => PlaylistHelper.GetPlaylists<T>(playlists)
      .OfType<Playlist<T>>()
      .GroupBy(p => p.ID)
      .ToDictionary(g => g.Key, g => g.First().Select(cue => cue.ID).ToArray());

  private static bool SameContents(Dictionary<Guid, Guid[]> lh, Dictionary<Guid, Guid[]> rh)
    => lh.Count == rh.Count && lh.All(kv => rh.TryGetValue(kv.Key, out var items) && items.SequenceEqual(kv.Value));
}
