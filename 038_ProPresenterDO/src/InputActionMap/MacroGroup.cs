/*
 * Mirrors one macro group as a group of macro input actions, one per macro, and applies saved
 * keyboard gestures to them. Initialize subscribes to the source's collection changes, adds an
 * action per existing macro, then applies any pending serialized mappings. Later adds, removes and
 * moves in the source are replayed onto the actions, and renaming a macro relabels its action.
 * Actions are found by macro ID, with the name as the second predicate given to FirstOrDefaultBy.
 */
using Pro.Common.Collections;
using Pro.DO.Utility;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ProPresenter.DO.InputActionMap;

public class MacroGroup : InputActionGroupBase
{
    /// <summary>
    /// Pending serialized mappings. They are set only when a move is reported, and
    /// DeserializeMacros() clears them after one use.
    /// </summary>
    IEnumerable<RVProtoData.KeyMapping> _protoKeyMappings;

    public MacroGroup (string label, InputActionGroupCollectionBase parent) : base(label, parent)
    {

    }

    public void Initialize(IMacroGroup macroGroup)
    {
        // A null group skips the subscription but still runs the pending-mapping step, which does
        // nothing when nothing is pending.
        if (macroGroup is not null)
        {
            macroGroup.CollectionChanged += Macros_CollectionChanged;
            macroGroup.ForEach((m) =>
            {
                // Appending at Collection.Count keeps the source order.
                AddMacro(Collection.Count, m);
            });
        }

        DeserializeMacros();
    }

    void Macros_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // A move reports the moved items as both old and new, so their actions are removed and
        // recreated. Gestures are serialized first and reapplied by DeserializeMacros below so
        // they survive.
        if (e.Action == NotifyCollectionChangedAction.Move)
        {
            _protoKeyMappings = this.Serialize().ToArray();
        }

        e.OldItems?.OfType<ProPresenterMacro>().ForEach(RemoveMacro);
        // Each item is inserted at the same NewStartingIndex in reverse, so each insert pushes the
        // previous one down. Example: new items X and Y at index 2 give Y at 2, then X at 2,
        // ending as X, Y.
        e.NewItems?.OfType<ProPresenterMacro>().Reverse().ForEach((m) =>
        {
            AddMacro(e.NewStartingIndex, m);
        });

        DeserializeMacros();

        CheckConflict();
    }

    void AddMacro(int index, ProPresenterMacro macro)
    {
        // The macro name serves as both identifier and initial label. Storing the ID lets later
        // lookups match by ID even after a rename.
        var macroMapping = CreateInputAction(macro.Name, macro.Name) as MacroInputAction;

        if (macroMapping is not null)
        {
            macro.PropertyChanged += Macro_PropertyChanged;
            macroMapping.SetMacroId(new Identifier(macro.ID, macro.Name));
            Insert(index, macroMapping);
        }
    }

    void Macro_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ProPresenterMacro.Name))
        {
            if (sender is ProPresenterMacro macro)
            {
                var action = Collection.OfType<MacroInputAction>()
                    .FirstOrDefaultBy(i => i.MacroId?.ID == macro.ID, i => i.MacroId?.Name == macro.Name);

                if (action is not null)
                {
                    action.Label = macro.Name;
                }
            }
        }
    }

    void RemoveMacro(ProPresenterMacro macro)
    {
        // Unsubscribing first stops renames of a removed macro from reaching this group.
        macro.PropertyChanged -= Macro_PropertyChanged;

        var keyMap = Collection.OfType<MacroInputAction>()
            .FirstOrDefaultBy(i => i.MacroId?.ID == macro.ID, i => i.MacroId?.Name == macro.Name);

        Remove(keyMap);
    }

    protected override InputAction CreateInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures = null, IEnumerable<string> accessPath = null, bool requireModifiers = true)
    {
        return new MacroInputAction(identifier, label, defaultGestures, this);
    }

    /// <summary>
    /// Applies each serialized mapping to its matching macro action and removes consumed entries
    /// from the passed list, so a shared list keeps only unmatched ones. It loops over a copy so
    /// removal is allowed. With fallbackToName false, only an ID match counts.
    /// </summary>
    internal void DeserializeMacros(List<RVProtoData.KeyMapping> protoKeyMappings, bool fallbackToName = true)
    {
        foreach (var protoKeyMap in (protoKeyMappings?.ToArray()) ?? [])
        {
            var action = Collection.OfType<MacroInputAction>()
                .FirstOrDefaultBy(i => i.MacroId?.ID == protoKeyMap.MacroIdentifier?.ParameterUuid.ToGuid(),
                                  i => fallbackToName ? (i.MacroId?.Name == protoKeyMap.MacroIdentifier.ParameterName) : false);

            if (action is not null)
            {
                protoKeyMappings.Remove(protoKeyMap);
                action.DeserializeKeyboardGesture(protoKeyMap);
            }
        }
    }


    void DeserializeMacros()
    {
        if (_protoKeyMappings is null)
        {
            return;
        }

        DeserializeMacros(_protoKeyMappings.ToList());
        _protoKeyMappings = null;
    }

    /// <summary>
    /// Macro actions are checked for conflicts against every group except the editor menu group.
    /// </summary>
    protected override bool CanConflict(InputActionGroupBase other)
    {
        return other is not EditorMenuGroup;
    }
}
