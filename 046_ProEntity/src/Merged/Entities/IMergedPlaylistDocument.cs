using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A playlist document merged with its device-local record (<see cref="MergedPlaylistDocument"/>).
/// </summary>
public interface IMergedPlaylistDocument : IDisposable
{
    IMergedPlaylistTree PlaylistTree { get; }

    IMergedPlaylistTree LiveVideoPlaylistTree { get; }

    IObservableProperty<IPlaylistDocument.Types.Type> Type { get; }
}
