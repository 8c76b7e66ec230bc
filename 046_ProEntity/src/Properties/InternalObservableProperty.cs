/*
 * Adds diff handling to an observable property, so it can react to map diffs.
 */
using System;

using Pro.Loro;

namespace Pro.Entity.Properties;

internal abstract class InternalObservableProperty<T> : ObservableProperty<T>, IDiffReceiver
{
    public abstract void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff);
}
