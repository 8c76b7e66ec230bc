/*
 * Declares the observable, drag-drop ordered set of MacroGroup items, with its own undo stack.
 * Groups can be added, inserted at an index, or removed singly or in batches, with isReversible
 * defaulting to true. The whole set serializes to one MacrosDocument. SetTriggerOnStartup sets a
 * macro's startup flag, and TargetDirectoryChanged is raised separately from DataModified.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Macros;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.MacroGroups
{
	public interface IMacroGroupCollection : IDragDropNotifyEnumerableChanged<MacroGroup>, 
		IImmutableObservableCollection<MacroGroup>,
		IDragDropCollection<MacroGroup>
	{
		UndoStack UndoStack { get; }

		//Triggered when a macro group is added or removed or a macro within a group is
		//added, removed or moved.
		event Action DataModified;
		
		event Action TargetDirectoryChanged;

		void AddDefaultMacro();
		MacroGroup AddMacroGroup();
		void AddMacroGroup(MacroGroup macroGroup);
		void InsertMacroGroup(MacroGroup macroGroup, int index, bool isReversible = true);
		void RemoveMacroGroup(MacroGroup macroGroup, bool isReversible = true);
		void RemoveMacroGroups(IEnumerable<MacroGroup> macroGroups, bool isReversible = true);
		MacrosDocument Serialize();
		void SetTriggerOnStartup(ProPresenterMacro macro, bool triggerOnStartUp);
	}
}
