/*
 * Exposes the macros in a collection of macro groups as one flat sequence and passes the groups'
 * change events on to its own listeners. Each group's collection and macro property events are
 * subscribed when the source is built and whenever a group is added. Removed groups are
 * unsubscribed. Adding or removing a group is reported as a Reset, while changes inside a group
 * pass through with their original arguments.
 */
using Pro.Common.Collections;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using ProPresenter.DO.Macros;

namespace ProPresenter.DO.MacroGroups;

public class MacroGroupSource : IMacroSource
{
    private readonly MacroGroupCollection _macroGroups;

    public IEnumerable<ProPresenterMacro> FlatCollection => _macroGroups.SelectMany((MacroGroup g) => g);

    public IEnumerable<ProPresenterMacro>? ActiveCollection { get; set; }

    public IEnumerable<MacroGroup> MacroGroups => _macroGroups;

    public event NotifyCollectionChangedEventHandler? MacroCollectionsChanged;
    public event PropertyChangedEventHandler? MacroPropertyChanged;

    public MacroGroupSource(MacroGroupCollection macroGroups)
    {
        _macroGroups = macroGroups;
        // Groups that already exist are hooked here; groups added later are hooked by
        // MacroGroups_CollectionChanged.
        _ = _macroGroups.ForEach((MacroGroup g) =>
        {
            g.CollectionChanged += MacroGroup_CollectionChanged;
            g.MacroPropertyChanged += Macro_PropertyChanged;
        });
        _macroGroups.CollectionChanged += MacroGroups_CollectionChanged;
    }

    public ProPresenterMacro? FindMacro(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
    {
        // Looks in the named parent group first; if no group matches, or that group has no
        // matching macro, every group's macros are searched with the same ID and name tests.
        var group = _macroGroups.FirstOrDefaultBy(g => g.ID == parentCollectionID, g => g.Name == parentCollectionName);
        return group?.FirstOrDefaultBy(m => m.ID == id, m => m.Name == name) ??
               _macroGroups.SelectMany(g => g).FirstOrDefaultBy(m => m.ID == id, m => m.Name == name);
    }

    private void MacroGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Unsubscribing removed groups stops them from raising events through this source after
        // they leave the collection.
        _ = e.OldItems?
            .OfType<MacroGroup>()
            .ForEach((MacroGroup g) =>
            {
                g.CollectionChanged -= MacroGroup_CollectionChanged;
                g.MacroPropertyChanged -= Macro_PropertyChanged;
            });

        _ = e.NewItems?
            .OfType<MacroGroup>()
            .ForEach((MacroGroup g) =>
            {
                g.CollectionChanged += MacroGroup_CollectionChanged;
                g.MacroPropertyChanged += Macro_PropertyChanged;
            });
        // A Reset is raised instead of the group-level change, because listeners see macros rather
        // than groups.
        MacroCollectionsChanged?.Invoke(sender, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    private void MacroGroup_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        MacroCollectionsChanged?.Invoke(sender, e);
    }

    private void Macro_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        MacroPropertyChanged?.Invoke(sender, e);
    }
}
