using System.Reactive;

namespace Pro.Entity.Merged.Entities;

public sealed partial class MergedPlaylistTree
{
    /// <summary>Fires on a value change on either side: a remote node or a local row.</summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }
}
