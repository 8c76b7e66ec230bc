/*
 * Declares a named group, identified by a Guid, that holds ProPresenterMacro items. It supports
 * drag-drop, cut-paste of IMacro, cloning to MacroGroup and property-change notification. Macros
 * can be added, inserted at an index, or removed singly or in batches. MacroPropertyChanged is a
 * separate event from the group's own PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using Pro.DO.Triggering;

namespace ProPresenter.DO.MacroGroups
{
	public interface IMacroGroup : IDragDropNotifyEnumerableChanged<ProPresenterMacro>, ICutPasteCollection<IMacro>, IActionRepoContainer, ICloneable<MacroGroup>, INotifyPropertyChanged
	{
		Guid ID { get; }
		string Name { get; set; }

		// This is only trigger when the macro content changes,
		// not when the macro is being reordered or renamed
		event Action DataModified;
		event System.ComponentModel.PropertyChangedEventHandler MacroPropertyChanged;

		void AddMacro();
		void AddMacro(ProPresenterMacro macro);
		/// <summary>
		/// isReversible defaults to true on single insert and on both removals, but InsertMacros
		/// has no such flag.
		/// </summary>
		void InsertMacro(ProPresenterMacro macro, int index, bool isReversible = true);
		void InsertMacros(IEnumerable<ProPresenterMacro> macros, int index);
		void RemoveMacro(ProPresenterMacro macro, bool isReversible = true);
		void RemoveMacros(IEnumerable<ProPresenterMacro> macros, bool isReversible = true);
		/// <summary>
		/// Takes the enclosing MacrosDocument and returns this group's nested MacroCollection
		/// within it.
		/// </summary>
		MacrosDocument.Types.MacroCollection Serialize(MacrosDocument document);
	}
}
