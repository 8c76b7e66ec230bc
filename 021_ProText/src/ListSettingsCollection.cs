/*
 * Keeps an ordered set of ListSettings and raises ListSettingsChanged whenever a list is added or
 * removed, or when any member reports a change. Adding from a preset first loads settings through
 * ListPresetFactory. It then records an undo entry that removes the list and a redo that adds it
 * again. After that it subscribes to the list, gives it the collection's undo stack and appends
 * it. Setting UndoStack also pushes the stack to every list already held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Extensions;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

public class ListSettingsCollection : ImmutableObservableCollection<ListSettings>, ICloneable<ListSettingsCollection>
{
	private UndoStack? _undoStack;
    public UndoStack? UndoStack
    {
        get { return _undoStack; }
        set
        {
            _undoStack = value;

                Collection.ForEach(s =>
                {
                    s.UndoStack = value;
                });
        }
	}

    public event Action<ListSettingsCollection>? ListSettingsChanged;

    public ListSettings AddList(ListPreset preset)
    {
        return AddList(preset, out _);
    }

    public ListSettings AddList(ListPreset preset, out int settingsIndex)
    {
        return AddList(ListPresetFactory.LoadPreset(preset), out settingsIndex);
    }

    internal ListSettings AddList(ListSettings settings, out int settingsIndex)
    {
        // This is Count before the append, which is the slot the new list takes; with three lists
        // it returns 3.
        settingsIndex = Count;

        // This is skipped when no stack is set. It is committed before the list is added, and the
        // callbacks capture the same settings instance.
        UndoStack?.Commit(
            new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddList),
            () =>
            {
                RemoveList(settings);
            },
            () =>
            {
                _ = AddList(settings, out _);
            });

        // The subscription is removed in RemoveList; a removed list would otherwise keep raising
        // this collection's event.
        settings.ListSettingsChanged += OnListSettingsChanged;

        settings.UndoStack = UndoStack;

        Collection.Add(settings);

        OnCollectionChanged();

        return settings;
    }

    /// <summary>
    /// Records nothing on the undo stack; this is the method that AddList's undo callback runs.
    /// </summary>
    public void RemoveList(ListSettings settings)
    {
        settings.ListSettingsChanged -= OnListSettingsChanged;

        Collection.Remove(settings);

        OnCollectionChanged();
    }

    public void Clear()
    {
        // ToArray takes a snapshot because RemoveList changes the collection while it runs. Each
        // removal raises its own event, so clearing three lists fires ListSettingsChanged three
        // times.
        this.ToArray().ForEach(RemoveList);
    }

    public ListSettingsCollection Clone()
    {
        ListSettingsCollection clone = new ListSettingsCollection();

        // The items from CloneItems go straight into Collection, not through AddList, so the clone
        // does not subscribe to them, set their UndoStack or record any undo entry.
        clone.Collection.AddRange(this.CloneItems());

        return clone;
    }

    /// <summary>
    /// The argument is ignored; a change in any member is reported as a change of the whole
    /// collection.
    /// </summary>
    private void OnListSettingsChanged(ListSettings listSettings)
    {
        OnCollectionChanged();
    }

    private void OnCollectionChanged()
    {
        ListSettingsChanged?.Invoke(this);
    }
}
