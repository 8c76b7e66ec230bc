using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Events;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Macros;

/// <summary>
/// A flat list of macros, without groups. Removing a macro is undoable; property changes of the
/// macros it holds are passed on through MacroPropertyChanged.
/// </summary>
public class MacroCollection : ImmutableObservableCollection<ProPresenterMacro>
{
	/// <summary>The publisher and settings are those the grouped macros get; this flat list needs neither.</summary>
	public MacroCollection(IApplicationEventPublisher eventPublisher, IApp app)
	{
	}

	public UndoStack UndoStack { get; } = new();

	public event PropertyChangedEventHandler MacroPropertyChanged;

	public void RemoveMacro(ProPresenterMacro macro)
	{
		int index = Collection.IndexOf(macro);
		if (index < 0)
			return;
		macro.PropertyChanged -= OnMacroPropertyChanged;
		Collection.RemoveAt(index);
		UndoStack.Commit(UndoActionTypes.RemoveMacro, () =>
		{
			macro.PropertyChanged += OnMacroPropertyChanged;
			Collection.Insert(index, macro);
		}, () => RemoveMacro(macro));
	}

	private void OnMacroPropertyChanged(object sender, PropertyChangedEventArgs e) => MacroPropertyChanged?.Invoke(sender, e);
}
