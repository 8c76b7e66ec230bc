/*
 * Adapts a MacroCollection to the IMacroSource interface as a flat list with no groups. The
 * constructor subscribes to the collection's change events and re-raises them with the original
 * sender, so listeners follow the wrapped collection. Lookups and removals go straight to that
 * collection, while group creation and removal do nothing.
 */
using ProPresenter.DO.MacroGroups;
using Pro.Common.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ProPresenter.DO.Macros;

public class MacroCollectionSource : IMacroSource {
	private readonly MacroCollection _macros;

	public IEnumerable<ProPresenterMacro> FlatCollection => _macros;
	public IEnumerable<ProPresenterMacro> ActiveCollection { get; set; }
	public IEnumerable<MacroGroup> MacroGroups => [];

	public event NotifyCollectionChangedEventHandler MacroCollectionsChanged;
	public event PropertyChangedEventHandler MacroPropertyChanged;

	public MacroCollectionSource(MacroCollection macros) {
		_macros = macros;
		_macros.CollectionChanged += (s, e) => MacroCollectionsChanged?.Invoke(s, e);
		_macros.MacroPropertyChanged += (s, e) => MacroPropertyChanged?.Invoke(s, e);
	}

	public ProPresenterMacro FindMacro(Guid id, string name, Guid parentCollectionID, string parentCollectionName) => 
		_macros?.FirstOrDefaultBy(m => m.ID == id, m => m.Name == name);

	public void RemoveMacro(ProPresenterMacro macro) {
		// The removal runs inside the undo stack's ignore context, which the using statement
		// closes right after the call.
		using (_macros.UndoStack.StartIgnoreContext())
			_macros.RemoveMacro(macro);
	}

	public MacroGroup CreateMacroGroup(string name, out int index) {
		index = -1;
		return null;
	}

	public void RemoveMacroGroup(MacroGroup macroGroup) {
	}
}
