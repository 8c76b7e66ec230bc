/*
 * Maintains one MacroGroup per source macro group, built and torn down by the child collection as
 * the source changes, and raises CollectionDataChanged on structural changes. Each built group's
 * source is kept so renames reach the label and handlers can be detached. Gestures of actions
 * removed from a group are stored in a shared list. When actions are added to a group, that group
 * claims matching entries by macro ID only, so a macro removed from one group and added to another
 * can keep its gesture.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ProPresenter.DO.InputActionMap;

public class MacroGroupsGroup : InputActionGroupBase
{
    private readonly MacroGroupsInputActionCollection _children;
    /// <summary>
    /// Maps each built group to its source group, used for teardown and for rename lookups.
    /// </summary>
    private readonly Dictionary<MacroGroup, IMacroGroup> _macroGroupsData = new();
    /// <summary>
    /// Shared pool of removed actions' mappings. Matched entries are taken out by
    /// DeserializeMacros, and unmatched ones stay.
    /// </summary>
    private readonly List<RVProtoData.KeyMapping> _macroGroupsKeyMappings = new();

    internal event Action CollectionDataChanged;

    public MacroGroupsGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
    {
        // SetupGroup and TeardownGroup are handed to the child collection as its build and
        // teardown callbacks.
        _children = new(
            SetupGroup,
            TeardownGroup);

        Children = _children;

        Children.CollectionChanged += Children_CollectionChanged;
    }

    private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        CollectionDataChanged?.Invoke();
    }

    /// <summary>
    /// Points the child collection at a new source collection of macro groups.
    /// </summary>
    public void Initilalize(IMacroGroupCollection macroGroupCollection)
    {
        _children.ChangeSource(macroGroupCollection);
    }

    private MacroGroup SetupGroup(IMacroGroup group)
    {
        var retVal = new MacroGroup(group.Name, _children);
        retVal.Initialize(group);
        retVal.DataModified += OnDataModified;
        group.PropertyChanged += Group_PropertyChanged;
        retVal.CollectionChanged += Group_CollectionChanged;

        _macroGroupsData[retVal] = group;

        return retVal;
    }

    private void Group_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.Action == NotifyCollectionChangedAction.Remove)
        {
            var keyMappings = e.OldItems
                ?.OfType<MacroInputAction>()
                .Select(g => g.Serialize())
                .ToArray() ?? [];

            // NonNull drops null results of Serialize before they enter the shared pool.
            keyMappings.NonNull().ForEach(_macroGroupsKeyMappings.Add);
        }
        else if (e.Action == NotifyCollectionChangedAction.Add)
        {
            if (sender is MacroGroup group)
            {
                // Passing false disables the name fallback, so only a matching macro ID claims a
                // stored mapping.
                group.DeserializeMacros(_macroGroupsKeyMappings, false);
            }
        }

        CollectionDataChanged?.Invoke();
    }

    private void TeardownGroup(MacroGroup group)
    {
        // A group not built by SetupGroup is ignored.
        if (_macroGroupsData.TryGetValue(group, out var macros))
        {
            group.DataModified -= OnDataModified;
            group.CollectionChanged -= Group_CollectionChanged;
            macros.PropertyChanged -= Group_PropertyChanged;

            _macroGroupsData.Remove(group);
        }
    }

    void Group_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is IMacroGroup changedGroup && e.PropertyName == nameof(IMacroGroup.Name))
        {
            // Searches by source group identity. When none matches, the default pair's Key is
            // null, so nothing is relabelled.
            var group = _macroGroupsData.FirstOrDefault(kvp => kvp.Value == changedGroup).Key;

            if (group is not null)
            {
                group.Label = changedGroup.Name;
            }
        }
    }

    public IEnumerable<RVProtoData.KeyMapping> SerializeGroups()
    {
        if (Children is null)
        {
            yield break;
        }

        // Lazily flattens every child group's actions. A null Children yields nothing.
        foreach (var group in Children.SelectMany(g => g))
        {
            yield return group.Serialize();
        }
    }
}
