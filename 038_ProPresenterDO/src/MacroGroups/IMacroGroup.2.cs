/*
 * Defines a named group of macros, identified by a Guid. It reports enumerable changes, joins
 * drag-drop of ProPresenterMacro and cut-paste of IMacro, and can clone itself as a MacroGroup. It
 * raises events for data and macro property changes. Macros can be added, inserted at an index or
 * removed, one at a time or in batches, and the group can be written into a MacrosDocument.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using Pro.Serialization;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Macros;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.MacroGroups;
public interface IMacroGroup : IDragDropNotifyEnumerableChanged<ProPresenterMacro>, ICutPasteCollection<IMacro>, IActionRepoContainer, ICloneable<MacroGroup>, INotifyPropertyChanged
{
	Guid ID { get; }
	string Name { get; set; }
	event Action DataModified;
	event PropertyChangedEventHandler MacroPropertyChanged;
	void AddMacro();
	void AddMacro(ProPresenterMacro macro);
	/// <summary>
	/// isReversible defaults to true, as it does for RemoveMacro and RemoveMacros; InsertMacros
	/// takes no such flag.
	/// </summary>
	void InsertMacro(ProPresenterMacro macro, int index, Boolean isReversible = true);
	void InsertMacros(IEnumerable<ProPresenterMacro> macros, int index);
	void RemoveMacro(ProPresenterMacro macro, Boolean isReversible = true);
	void RemoveMacros(IEnumerable<ProPresenterMacro> macros, Boolean isReversible = true);
	/// <summary>
	/// Returns this group as a MacroCollection for the document passed in.
	/// </summary>
	MacrosDocument.Types.MacroCollection Serialize(MacrosDocument document);
}
