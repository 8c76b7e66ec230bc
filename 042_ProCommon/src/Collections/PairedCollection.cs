using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Pro.Common.Collections;

/// <summary>
/// A list of targets made one for one from a source sequence (e.g. view models of models), kept
/// in the source's order as the source changes. A target whose source leaves is released.
/// </summary>
public class PairedCollection<TSource, TTarget> : ObservableCollection<TTarget>, IImmutableObservableCollection<TTarget>, IDisposable
{
    private readonly Func<TSource, TTarget> _create;
    private readonly Action<TTarget> _safeTeardown;
    private readonly List<TSource> _sources = new();
    private IEnumerable<TSource> _source;

    /// <param name="safeTeardown">Releases a target whose source left; may be null.</param>
    public PairedCollection(IEnumerable<TSource> source, Func<TSource, TTarget> create, Action<TTarget> safeTeardown = null)
    {
        _create = create;
        _safeTeardown = safeTeardown;
        ChangeSource(source);
    }

    /// <summary>The sequence the targets are made from; may be null.</summary>
    public IEnumerable<TSource> SourceCollection => _source;

    /// <summary>Pairs with another source, keeping the targets of the sources both have.</summary>
    public void ChangeSource(IEnumerable<TSource> source)
    {
        if (_source is INotifyCollectionChanged oldNotifier)
            oldNotifier.CollectionChanged -= OnSourceChanged;
        _source = source;
        if (_source is INotifyCollectionChanged newNotifier)
            newNotifier.CollectionChanged += OnSourceChanged;
        Synchronize();
    }

    /// <summary>The source the target was made from.</summary>
    public TSource GetSourceForTarget(TTarget target) => _sources[IndexOf(target)];

    /// <summary>The target made from the source, or default when the source has none.</summary>
    public TTarget GetTargetForSource(TSource source)
    {
        int index = _sources.IndexOf(source);
        return index < 0 ? default : this[index];
    }

    /// <summary>Catches up with the source.</summary>
    public void Refresh() => Synchronize();

    /// <summary>Makes the target of <paramref name="source"/> anew, releasing the old one.</summary>
    public void Refresh(TSource source)
    {
        int index = _sources.IndexOf(source);
        if (index < 0)
            return;
        TTarget old = this[index];
        SetItem(index, _create(source));
        _safeTeardown?.Invoke(old);
    }

    public void Dispose() => ChangeSource(null);

    private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Synchronize();

    private void Synchronize()
    {
        var sources = _source?.ToList() ?? new List<TSource>();
        for (int i = _sources.Count - 1; i >= 0; i--)
        {
            if (!sources.Contains(_sources[i]))
            {
                TTarget target = this[i];
                _sources.RemoveAt(i);
                RemoveItem(i);
                _safeTeardown?.Invoke(target);
            }
        }
        for (int i = 0; i < sources.Count; i++)
        {
            int current = _sources.IndexOf(sources[i], i);
            if (current == i)
                continue;
            if (current > i)
            {
                _sources.RemoveAt(current);
                _sources.Insert(i, sources[i]);
                MoveItem(current, i);
            }
            else
            {
                _sources.Insert(i, sources[i]);
                InsertItem(i, _create(sources[i]));
            }
        }
    }
}
