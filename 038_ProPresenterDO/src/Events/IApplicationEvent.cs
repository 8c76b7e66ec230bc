namespace ProPresenter.DO.Events;

/// <summary>
/// An event sent through <see cref="IApplicationEventPublisher"/> to every registered handler.
/// </summary>
public interface IApplicationEvent
{
}

/// <summary>
/// Marks playlist events of the library (presentation) playlists.
/// </summary>
public interface ILibraryPlaylistEvent : IApplicationEvent
{
}

/// <summary>
/// Marks playlist events of the visual media playlists.
/// </summary>
public interface IVisualPlaylistEvent : IApplicationEvent
{
}

/// <summary>
/// Marks playlist events about the focused playlist.
/// </summary>
public interface IPlaylistFocusedEvent : IApplicationEvent
{
}

/// <summary>
/// Marks playlist events about the active playlist.
/// </summary>
public interface IPlaylistActiveEvent : IApplicationEvent
{
}

/// <summary>
/// Marks events that carry a whole updated collection of playlists.
/// </summary>
public interface IPlaylistCollectionUpdatedEvent : IApplicationEvent
{
}
