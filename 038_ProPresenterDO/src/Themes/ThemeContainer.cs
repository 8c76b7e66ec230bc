/*
 * Arranges themes as a tree keyed by the segments of each theme's path. An unnamed root with no
 * parent holds containers that are either folders, which have no theme, or leaves that carry a
 * Theme and take its name. Both GenerateContainers methods split every path, reuse or create one
 * child per segment with case-insensitive matching, and assign the theme to the last one; one
 * overload also adds bare folder paths and sorts every level. A container keeps a PropertyChanged
 * handler on its assigned theme, and DetachThemes removes those handlers across a subtree.
 */
#region

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Persistence;

#endregion

namespace ProPresenter.DO.Themes;

public class ThemeContainer : LinkedNotifyPropertyChangedBase,
                              ITreeNode<ThemeContainer>,
                              IIdentifiable,
                              IThemeContainer
{
    /// <summary>
    /// Kept in insertion order until SortDescendants runs; filled only by GetOrAddDescendant.
    /// </summary>
    private readonly List<ThemeContainer> _children = [];

    private string? _name;
    private Theme? _theme;

    public IEnumerable<ThemeContainer> Children => _children;

    public Guid ID { get; } = Guid.NewGuid();

    public string Name
    {
        // A held theme's name overrides the name given at creation, so a leaf follows its theme's
        // renames; an unnamed root gives an empty string.
        get => Theme?.Name ?? _name ?? string.Empty;
        set => SetValue(nameof(Name), ref _name, value);
    }

    public ThemeContainer? Parent { get; private set; }

    public bool IsRoot => Parent is null;

    /// <summary>
    /// A container holding a theme is never a folder, even with children, and neither is the root.
    /// </summary>
    public bool IsFolder => Theme is null && !IsRoot;

    public IReadOnlyList<string> PathComponents
    {
        get
        {
            var components = new List<string>();
            var container = this;

            // Walks upward and prepends each name, stopping before the root: a theme B inside
            // folder A gives [A, B].
            while (container is not null && !container.IsRoot)
            {
                components.Insert(0, container.Name);
                container = container.Parent;
            }

            return components;
        }
    }

    /// <summary>
    /// Pre-order walk that yields each folder with its depth, direct children at depth 0; recursion
    /// passes only through folders, so anything below a theme leaf is skipped.
    /// </summary>
    public IEnumerable<(ThemeContainer Folder, int Depth)> DescendantFolders => GetDescendantFolders(0);

    /// <summary>
    /// A child holding a theme yields just that theme and is not descended into; other children are
    /// searched recursively.
    /// </summary>
    public IEnumerable<Theme> DescendantThemes => _children.SelectMany(c => c.Theme is { } t
                                                                                ? Enumerable.Repeat(t, 1)
                                                                                : c.DescendantThemes);

    public Theme? Theme
    {
        get => _theme;
        set => SetValue(nameof(Theme), ref _theme, value, OnThemeChanged);
    }

    private ThemeContainer(string? name = null)
    {
        _name = name;

        // Links Name to itself; RaiseLinkedValues is the handler OnThemeChanged attaches to the
        // held theme's PropertyChanged.
        LinkProperties(nameof(Name), nameof(Name));
    }

    private IEnumerable<(ThemeContainer Folder, int Depth)> GetDescendantFolders(int depth) =>
        from c in _children
        where c.IsFolder
        from pair in c.GetDescendantFolders(depth + 1).Prepend((c, depth))
        select pair;

    internal void DetachThemes()
    {
        // Only unsubscribes; Theme stays assigned on every container.
        if (_theme != null)
            _theme.PropertyChanged -= RaiseLinkedValues;

        foreach (var child in _children)
            child.DetachThemes();
    }

    public ThemeContainer? Descendant(IEnumerable<string> pathComponents)
    {
        var container = this;

        foreach (var component in pathComponents)
        {
            // Matching ignores case and takes the first hit; an empty sequence returns this
            // container, and any missing segment returns null.
            container = container._children.FirstOrDefault(c => string.Equals(c.Name, component, StringComparison.OrdinalIgnoreCase));

            if (container is null)
                return null;
        }

        return container;
    }

    public static ThemeContainer GenerateContainers(IEnumerable<Theme> themes,
                                                    IEnumerable<IReadOnlyList<string>> folderPaths)
    {
        var root = new ThemeContainer();

        foreach (var theme in themes)
        {
            // Themes are placed first; a later theme whose path matches an existing container
            // replaces that container's theme.
            var target = root.GetOrAddDescendant(SplitPath(theme.Path));
            target.Theme = theme;
        }

        foreach (var folderPath in folderPaths)
        {
            // Folder paths only make sure containers exist, so empty folders appear too; existing
            // folders or leaves are reused unchanged.
            root.GetOrAddDescendant(folderPath);
        }

        // Every level is ordered by name with the natural comparer; the other overload does not
        // sort.
        root.SortDescendants(new NaturalStringComparer<ThemeContainer>(c => c?.Name ?? string.Empty));

        return root;
    }

    /// <summary>
    /// Empty segments are dropped, so a canonical A\B\ yields [A, B]; an empty path yields none,
    /// and the theme is then assigned to the root itself.
    /// </summary>
    public static IReadOnlyList<string> SplitPath(string path) =>
        LogicalPath.Canonical(path).Split('\\').Where(s => s != string.Empty).ToArray();

    private ThemeContainer GetOrAddDescendant(IEnumerable<string> pathComponents)
    {
        var container = this;

        foreach (var component in pathComponents)
        {
            // An existing child keeps the casing it was created with, even when a later path
            // spells the segment differently.
            var existing = container._children.FirstOrDefault(c => string.Equals(c.Name,
                                                                                 component,
                                                                                 StringComparison.OrdinalIgnoreCase));

            if (existing is null)
            {
                existing = new ThemeContainer(component)
                           {
                               Parent = container,
                           };

                container._children.Add(existing);
            }

            container = existing;
        }

        return container;
    }

    private void SortDescendants(IComparer<ThemeContainer> comparer)
    {
        _children.Sort(comparer);

        foreach (var child in _children)
            child.SortDescendants(comparer);
    }

    public static ThemeContainer GenerateContainers(ThemeCollection themes)
    {
        var root = new ThemeContainer();

        // No sorting happens here, so children keep the order in which the collection lists the
        // themes.
        foreach (var pair in themes.ToDictionary(t => t, t => SplitPath(t.Path)))
            root.GetOrAddDescendant(pair.Value).Theme = pair.Key;

        return root;
    }

    /// <summary>
    /// Moves the handler from the old theme to the new one, so only the currently held theme drives
    /// this container's linked values.
    /// </summary>
    private void OnThemeChanged(Theme? o, Theme? n)
    {
        if (o is not null)
            o.PropertyChanged -= RaiseLinkedValues;

        if (n is not null)
            n.PropertyChanged += RaiseLinkedValues;
    }
}
