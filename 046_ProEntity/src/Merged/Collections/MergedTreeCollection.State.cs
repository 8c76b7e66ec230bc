using System.Reactive;

namespace Pro.Entity.Merged.Collections;

public sealed partial class MergedTreeCollection
{
    /// <summary>The tree's change signal: any node or local row of the whole tree.</summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }
}
