/*
 * Defines the observable collection of all MacroGroup items, with one shared UndoStack. It adds,
 * inserts and removes groups, raises events when data or the target directory changes, serializes
 * everything to a MacrosDocument, and sets the trigger-on-startup flag of a macro.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using Pro.Serialization;
using ProPresenter.DO.Macros;
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.MacroGroups;
public interface IMacroGroupCollection : IDragDropNotifyEnumerableChanged<MacroGroup>, IImmutableObservableCollection<MacroGroup>
{
	UndoStack UndoStack { get; }
	event Action DataModified;
	event Action TargetDirectoryChanged;
	void AddDefaultMacro();
	MacroGroup AddMacroGroup();
	void AddMacroGroup(MacroGroup macroGroup);
	/// <summary>
	/// isReversible defaults to true here and in both removal methods.
	/// </summary>
	void InsertMacroGroup(MacroGroup macroGroup, int index, bool isReversible = true);
	void RemoveMacroGroup(MacroGroup macroGroup, bool isReversible = true);
	void RemoveMacroGroups(IEnumerable<MacroGroup> macroGroups, bool isReversible = true);
	Pro.SerializationInterop.RVProtoData.MacrosDocument Serialize();
	/// <summary>
	/// Sets or clears the trigger-on-startup flag of the given macro.
	/// </summary>
	void SetTriggerOnStartup(ProPresenterMacro macro, Boolean triggerOnStartUp);
}
