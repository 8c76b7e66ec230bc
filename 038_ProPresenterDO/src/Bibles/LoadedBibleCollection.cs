using System.Collections.Specialized;
using Pro.Common.Collections;

namespace ProPresenter.DO.Bibles;

/// <summary>
/// The installed bibles that are available and active, each loaded once from its install folder.
/// It follows installs, uninstalls and changes of the available list.
/// </summary>
public sealed class LoadedBibleCollection : ImmutableObservableCollection<BibleBase>
{
    private readonly InstalledBibleCollection _installed;
    private readonly AvailableBibleCollection _available;
    private readonly Dictionary<Guid, BibleBase> _loaded = new();

    public LoadedBibleCollection(InstalledBibleCollection installed, AvailableBibleCollection available)
    {
        _installed = installed;
        _available = available;
        _installed.CollectionChanged += OnSourceChanged;
        _available.CollectionChanged += OnSourceChanged;
        Refresh();
    }

    /// <summary>
    /// The first loaded bible whose abbreviation matches, ignoring case; null when there is none.
    /// </summary>
    public BibleBase? GetLoadedBible(string? abbreviation) => abbreviation is null
        ? null
        : Collection.FirstOrDefault(b => string.Equals(b.TrackingAbbreviation, abbreviation, StringComparison.OrdinalIgnoreCase));

    private void OnSourceChanged(object? sender, NotifyCollectionChangedEventArgs e) => Refresh();

    private void Refresh()
    {
        var wanted = _installed.Where(b => _available.IsBibleAvailable(b.TrackingAbbreviation, true)).ToList();

        foreach (var id in _loaded.Keys.Where(id => wanted.All(b => b.ID != id)).ToList())
        {
            var bible = _loaded[id];
            _loaded.Remove(id);
            Collection.Remove(bible);
            bible.Dispose();
        }

        foreach (var installed in wanted.Where(b => !_loaded.ContainsKey(b.ID)))
        {
            if (BibleLoader.TryLoad(_installed.InstallPath, installed) is { } bible)
            {
                _loaded[installed.ID] = bible;
                Collection.Add(bible);
            }
        }
    }
}
