using Pro.Common.Collections;

namespace ProPresenter.DO.Import;

/// <summary>
/// Collection of font replacement options that automatically sorts default options to the top.
/// </summary>
public class FontReplacementOptionCollection : ImmutableObservableCollection<IFontReplacementOption>, IFontReplacementOptionCollection {
    /// <summary>
    /// Occurs when the collection content has been modified.
    /// This includes Add, Remove, and Clear operations, as well as property changes on existing options
    /// (e.g., changing DisplayName or IsDefault), which affect the sort order of the collection.
    /// </summary>
    public event Action<FontReplacementOptionCollection>? DataModified;

    /// <summary>
    /// Initializes a new instance of the <see cref="FontReplacementOptionCollection"/> class.
    /// </summary>
    public FontReplacementOptionCollection() {
        // DataModified follows every CollectionChanged raised by the base collection.
        this.CollectionChanged += (s, e) => OnDataModified();
    }

    /// <summary>
    /// Adds a font replacement option to the collection, automatically sorting it.
    /// Default options are placed at the top, followed by alphabetically sorted options.
    /// Property changes on the added option will trigger re-sorting of the collection.
    /// </summary>
    /// <param name="fontOption">The font replacement option to add.</param>
    public void Add(IFontReplacementOption fontOption) {
        AddSorted(fontOption);
    }

    /// <summary>
    /// Adds font replacement options to the collection, automatically sorting each one.
    /// Default options are placed at the top, followed by alphabetically sorted options.
    /// </summary>
    /// <param name="fontOptions">The font replacement options to add.</param>
    public void Add(IEnumerable<IFontReplacementOption> fontOptions) {
        AddSorted(fontOptions);
    }

    /// <summary>
    /// Removes a font replacement option from the collection.
    /// </summary>
    /// <param name="fontOption">The font replacement option to remove.</param>
    public void Remove(IFontReplacementOption fontOption) {
        OnRemoveFontOptions(fontOption);
    }

    /// <summary>
    /// Removes multiple font replacement options from the collection.
    /// Collection is in reverse order for removals and automatic memory cleanup
    /// </summary>
    /// <param name="fontOptions">The font replacement options to remove.</param>
    public void Remove(IEnumerable<IFontReplacementOption> fontOptions) {
        // Copied into an array so the input is enumerated only once, for both the index lookup and
        // the handler teardown.
        OnRemoveFontOptions([.. fontOptions]);
    }

    /// <summary>
    /// Removes all font replacement options from the collection.
    /// </summary>
    public void Clear() {
        // Copied so the removal pass reads a snapshot, not the list it is emptying.
        OnRemoveFontOptions([.. Collection]);
    }

    private void AddSorted(IFontReplacementOption fontOption) {
        // Subscribe before inserting so later name or default changes on this option trigger
        // re-sorting.
        SetupFontOption(fontOption);
        var insertIndex = FindInsertionIndex(fontOption);
        Collection.Insert(insertIndex, fontOption);
    }

    private void AddSorted(IEnumerable<IFontReplacementOption> fontOptions) {
        // SetupFontOption + FindInsertionIndex can't be extracted to a shared LinQ method because logically AddSorted
        // is dependent upon using a side effect of SetupFontOption and FindInsertionIndex can't be calculated later.
        foreach (var fo in fontOptions) {
            AddSorted(fo);
        }
    }

    private int FindInsertionIndex(IFontReplacementOption fontOption) {
        // If this is a default option, insert at the very beginning
        if (fontOption.IsDefault) {
            // A new default goes before existing defaults, regardless of its name.
            return 0;
        }

        // Find where defaults end (they're at the top)
        var firstNonDefaultIndex = 0;
        // Relies on the invariant that all defaults form one block at the top.
        for (; firstNonDefaultIndex < Collection.Count && Collection[firstNonDefaultIndex].IsDefault; firstNonDefaultIndex++) ;

        // Insert non-default options after all default options, alphabetically sorted
        for (var i = firstNonDefaultIndex; i < Collection.Count; i++) {
            var existingOption = Collection[i];

            // Compare display names for sorting
            if (string.Compare(fontOption.DisplayName, existingOption.DisplayName, StringComparison.OrdinalIgnoreCase) < 0) {
                return i;
            }
        }

        // If we've reached here, insert at the end
        return Collection.Count;
    }

    private void OnRemoveFontOptions(params IFontReplacementOption[] fontOptions) {
        // Find indices and sort in descending order for safe removal
        var removalList = fontOptions
            .Select(f => Collection.IndexOf(f))
            .Where(i => i >= 0)
            .ToList();

        // When none of the options are present, no handlers are touched and nothing is removed.
        if (removalList.Count == 0) {
            return;
        }

        // Clean up event handlers
        foreach (var fo in fontOptions) {
            if (Collection.Contains(fo)) {
                // Unsubscribe so a removed option no longer triggers re-sorting of this
                // collection.
                TearDownFontOption(fo);
            }
        }

        // Remove from collection in descending order to avoid shifting indices
        foreach (var index in removalList.OrderByDescending(i => i)) {
            Collection.RemoveAt(index);
        }
    }

    private void OnDataModified() {
        DataModified?.Invoke(this);
    }

    private void SetupFontOption(IFontReplacementOption fontOption) {
        fontOption.PropertyChanged += OnFontOptionPropertyChanged;
    }

    private void OnFontOptionPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
        // When properties that affect sorting change, re-sort the collection
        if (e.PropertyName == nameof(IFontReplacementOption.DisplayName) ||
            e.PropertyName == nameof(IFontReplacementOption.IsDefault)) {
            // A full re-sort, which also orders defaults by name, unlike insertion.
            SortCollection();
        }
    }

    private void TearDownFontOption(IFontReplacementOption fontOption) {
        fontOption.PropertyChanged -= OnFontOptionPropertyChanged;
    }

    private void SortCollection() {
        // ToArray is required before Clear, since the lazy query would otherwise read the emptied
        // collection.
        var sorted = Collection
            .OrderBy(f => f.IsDefault ? 0 : 1)  // Defaults first
            .ThenBy(f => f.DisplayName, StringComparer.OrdinalIgnoreCase).ToArray();

        // Clear and re-add in sorted order
        Collection.Clear();
        foreach (var fontOption in sorted) {
            // Added directly instead of through AddSorted, so handlers are not subscribed a second
            // time.
            Collection.Add(fontOption);
        }
    }
}
