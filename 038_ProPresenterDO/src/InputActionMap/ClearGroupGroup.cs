/*
 * Keeps one key-mappable action for each clear group, in the same order as a ClearGroupCollection.
 * Initialize is called once to attach the collection, build actions for the existing groups and
 * give the first one F1. After that, collection change events remove and insert actions, and a
 * change to a group's Name relabels its action. Actions are looked up by the group's ID and name.
 * That is the same pair GetTargetIdentifier writes out, so bindings saved before a move can be
 * matched back onto the re-created actions.
 */
using System.Collections.Specialized;
using ProPresenter.DO.ClearGroups;
using Pro.Common.Collections;
using Pro.DO.Utility;
using Pro.UI.InputActions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.InputActionMap;

public class ClearGroupGroup : InputActionGroupBase
{
    /// <summary>
    /// Null until Initialize runs, so a second Initialize call finds it set and throws.
    /// </summary>
    private ClearGroupCollection _clearGroups;
    /// <summary>
    /// Holds the bindings captured on a Move until the next DeserializeGroups applies them and sets
    /// this back to null.
    /// </summary>
    private IEnumerable<KeyMapping> _protoKeyMappings;
    
    public ClearGroupGroup(string label, InputActionGroupCollectionBase parent)
        : base(label, parent)
    {
    }

    public void Initialize(ClearGroupCollection clearGroups)
    {
        if (_clearGroups != null)
        {
            throw new InvalidOperationException();
        }
            
        _clearGroups = clearGroups;
        _clearGroups.CollectionChanged += ClearGroups_CollectionChanged;

        // Appending at Collection.Count gives the actions the same order as the groups.
        _clearGroups.ForEach(g => AddGroup(Collection.Count, g));

        OnReset();
        DeserializeGroups();
    }

    private void ClearGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // A move removes and re-adds the actions, which drops their bindings, so keep them to restore afterwards.
        if (e.Action is NotifyCollectionChangedAction.Move)
        {
            _protoKeyMappings = this.Serialize().ToArray();
        }

        e.OldItems?.OfType<ClearGroup>().ForEach(RemoveGroup);

        // Inserting each item at the same index pushes earlier ones down, so the list is reversed
        // first. New items A, B at index 3 go in as B at 3, then A at 3, leaving A at 3 and B at
        // 4.
        e.NewItems?.OfType<ClearGroup>().Reverse().ForEach(g => AddGroup(e.NewStartingIndex, g));
        DeserializeGroups();
        CheckConflict();
    }

    private ClearGroupInputAction AddGroup(int index, ClearGroup clearGroup)
    {
        // If an override produces another action type, this returns null before subscribing to the
        // group's events.
        if (CreateInputAction(clearGroup.Name, clearGroup.Name) is not ClearGroupInputAction action)
        {
            return null;
        }
        
        clearGroup.PropertyChanged += ClearGroup_PropertyChanged;

        action.SetClearGroupId(new Actions.Identifier(clearGroup.ID, clearGroup.Name));
        Insert(index, action);

        return action;
    }

    private void ClearGroup_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(ClearGroup.Name))
        {
            return;
        }

        if (sender is not ClearGroup clearGroup)
        {
            return;
        }

        // The lookup uses the group's ID, with its name as the second criterion. If no action
        // matches, the rename is ignored.
        var target = Collection.OfType<ClearGroupInputAction>().FirstOrDefaultBy(
            i => i.ClearGroupId?.ID == clearGroup.ID,
            i => i.ClearGroupId?.Name == clearGroup.Name);

        target?.SetClearGroupId(new Actions.Identifier(clearGroup.ID, clearGroup.Name));
    }

    private void RemoveGroup(ClearGroup clearGroup)
    {
        clearGroup.PropertyChanged -= ClearGroup_PropertyChanged;

        var removeTarget = Collection.OfType<ClearGroupInputAction>().FirstOrDefaultBy(
            i => i.ClearGroupId?.ID == clearGroup.ID,
            i => i.ClearGroupId?.Name == clearGroup.Name);

        Remove(removeTarget);
    }
    
    protected override InputAction CreateInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures = null, IEnumerable<string> accessPath = null, bool requireModifiers = true)
    {
        // Only the identifier, label and default gestures reach the new action. The access path
        // and modifier flag are not used.
        return new ClearGroupInputAction(identifier, label, defaultGestures, this);
    }

    private void DeserializeGroups()
    {
        if (_protoKeyMappings == null)
        {
            return;
        }

        foreach (var protoKeyMap in _protoKeyMappings)
        {
            if (Collection.OfType<ClearGroupInputAction>()
                    .FirstOrDefaultBy(i => i.ClearGroupId?.ID == protoKeyMap.ClearGroupIdentifier?.ParameterUuid.ToGuid(),
                        i => i.ClearGroupId?.Name == protoKeyMap.ClearGroupIdentifier.ParameterName) is not
                { } matchingClearGroup)
            {
                continue;
            }

            matchingClearGroup.DeserializeKeyboardGesture(protoKeyMap);
        }

        // Cleared so the snapshot is applied only once. Saved mappings whose group is no longer
        // present are dropped.
        _protoKeyMappings = null;
    }

    protected override void OnReset()
    {
        // Gives the first clear group F1 with no modifiers as its default. With no groups, nothing
        // changes.
        Collection.FirstOrDefault()?.ChangeDefaultGesture(VirtualKeyGesture.CreateKeyGesture(VirtualKey.F1, ModifierKeys.None));
    }
}
