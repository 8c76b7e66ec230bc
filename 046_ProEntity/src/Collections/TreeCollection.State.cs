/*
 * Holds TreeCollection's change sink link and routes the IKeyedTree event stream to its own
 * WhenAnyValueChanges.
 */
using System.Reactive;

namespace Pro.Entity.Collections;

internal sealed partial class TreeCollection<TKey, TValue> : IKeyedTree<TKey, TValue>, IChangeSinkOwner, ITreeNodeContext<TValue>
{
    private ChangeSinkLink _changeSink;

    IObservable<Unit> IKeyedTree<TKey, TValue>.WhenAnyValueChanges => WhenAnyValueChanges;
}
