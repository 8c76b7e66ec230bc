using System;
using System.Collections.Generic;
using Pro.DO.Triggering;
using Pro.Entity;
using ProPresenter.DO.Macros;

namespace ProPresenter.DO.MacroGroups
{
	/// <summary>
	/// Given an ID, give the corresponding macro. If ID is empty, fallback to the combination
	/// of name, parent ID and parent name to find the macro
	/// </summary>

	public interface IMacroSource
	{
		/// <summary>
		/// FlatCollection lists macros without grouping. MacroGroups gives the grouped view.
		/// </summary>
		IEnumerable<ProPresenterMacro> FlatCollection { get; }
		/// <summary>
		/// The only settable member here.
		/// </summary>
		IEnumerable<ProPresenterMacro> ActiveCollection { get; set; }
		IEnumerable<MacroGroup> MacroGroups { get; }

		event System.Collections.Specialized.NotifyCollectionChangedEventHandler MacroCollectionsChanged;
		event System.ComponentModel.PropertyChangedEventHandler MacroPropertyChanged;

		/// <summary>
		/// A lookup with no match is not signalled by an exception in this signature.
		/// </summary>
		ProPresenterMacro FindMacro(Guid id, string name, Guid parentCollectionID, string parentCollectionName);
	}
}
