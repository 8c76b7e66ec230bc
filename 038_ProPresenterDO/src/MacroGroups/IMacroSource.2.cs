/*
 * Exposes macros as a flat sequence, as a settable active sequence and as groups. Events report
 * collection and macro property changes, and methods find a macro and create or remove groups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using ProPresenter.DO.Macros;

namespace ProPresenter.DO.MacroGroups;

public interface IMacroSource
{
	IEnumerable<ProPresenterMacro> FlatCollection { get; }

	IEnumerable<ProPresenterMacro> ActiveCollection { get; set; }

	IEnumerable<MacroGroup> MacroGroups { get; }

	event NotifyCollectionChangedEventHandler MacroCollectionsChanged;

	event PropertyChangedEventHandler MacroPropertyChanged;

	/// <summary>
	/// Takes both IDs and names, for the macro and for its parent collection.
	/// </summary>
	ProPresenterMacro FindMacro(Guid id, string name, Guid parentCollectionID, string parentCollectionName);

	void RemoveMacro(ProPresenterMacro macro);

	/// <summary>
	/// Returns the new group and gives its position in the out index.
	/// </summary>
	MacroGroup CreateMacroGroup(string name, out Int32 index);

	void RemoveMacroGroup(MacroGroup macroGroup);
}
