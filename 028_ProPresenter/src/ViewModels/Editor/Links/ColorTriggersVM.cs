/*
 * Presents one color trigger collection as a list of item view models, with add, remove,
 * save-as-default and reset-to-default commands plus drag, drop and move support.
 * UpdateColorTriggers points it at the ColorTriggers of a format data view model's FormatData, or
 * at nothing. Every command stays disabled until a collection is present, and remove also needs a
 * selection. Edits go straight to the source collection, and _colorTriggers is assigned only in
 * Reset. Item view models are mapped back to their triggers through the internal item interface
 * before the collection is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using ProPresenter.UI.ViewModels.Editor.Links;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Settings;

namespace ProPresenter.ViewModels.Editor.Links;

public partial class ColorTriggersVM : ObservableObject, IColorTriggersVM
{
	/// <summary>
	/// Null until UpdateColorTriggers supplies a collection. CanExecute_Commands tests it, and its
	/// MemberNotNullWhen attribute lets the command bodies use it without null checks.
	/// </summary>
	private IColorTriggerCollection? _source;
	
	private IEnumerable<IColorTriggerItemVM> _colorTriggers;
	
	private readonly IColorTriggerVMFactory _factory;
	private readonly IApp _app;

	public IEnumerable<IColorTriggerItemVM> ColorTriggers => _colorTriggers;
	
	public ObservableCollection<IColorTriggerItemVM> SelectedItems { get; } = new();

	public ColorTriggersVM(IColorTriggerVMFactory factory, IApp app)
	{
		_factory = factory;
		_app = app;
		
		SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
	}

	[RelayCommand(CanExecute = nameof(CanExecute_Commands))]
	private void AddColorTrigger()
	{
		// Repeats the CanExecute test so a call made while it is false does nothing; the test also
		// narrows _source to non-null.
		if(!CanExecute_Commands()) return;
		_source.Add();
	}

	[RelayCommand(CanExecute = nameof(CanExecute_RemoveColorTriggersCommands))]
	private void RemoveColorTriggers()
	{
		if(!CanExecute_Commands()) return;
		
		// OfType drops any selected item that does not implement the internal interface, and
		// ToArray takes a snapshot of the triggers before Remove runs.
		var toRemove = SelectedItems.OfType<IColorTriggerItemVMInternal>().Select(i => i.ColorTrigger).ToArray();
		_source.Remove(toRemove);
	}

	[RelayCommand(CanExecute = nameof(CanExecute_Commands))]
	private void SaveAsDefaultColorTriggers()
	{
		if(!CanExecute_Commands()) return;
		
		// The defaults are cleared first, so the saved set matches the current triggers rather
		// than being appended to the old defaults.
		_app.DefaultColorTriggers.Clear();
		_app.DefaultColorTriggers.Add(_source.CloneItems());
	}
	
	[RelayCommand(CanExecute = nameof(CanExecute_Commands))]
	private void ResetToDefaultColorTriggers()
	{
		if(!CanExecute_Commands()) return;
		
		// The current triggers are cleared before the defaults are added, so the result holds only
		// the defaults.
		_source.Clear();
		_source.Add(_app.DefaultColorTriggers.CloneItems());
	}
	
	[MemberNotNullWhen(true, nameof(_source))]
	private bool CanExecute_Commands() => _source is not null;
	
	/// <summary>
	/// Remove is enabled only when a collection is set and at least one item is selected.
	/// </summary>
	private bool CanExecute_RemoveColorTriggersCommands() => CanExecute_Commands() && SelectedItems.Any();
	
	private void SelectedItems_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		// Selection changes affect only the remove command's availability, so only that command is
		// re-queried here.
		RemoveColorTriggersCommand.NotifyCanExecuteChanged();
	}
	
	private void Reset(ColorTriggerCollection? colorTriggers)
	{
		_source = colorTriggers;
		// With no collection, the list becomes an empty array rather than null.
		_colorTriggers = colorTriggers?.Select(_factory.Create).ToArray() ?? [];
		OnPropertyChanged(nameof(ColorTriggers));
		
		// Every command's availability depends on _source, so all four are re-queried after it
		// changes.
		AddColorTriggerCommand.NotifyCanExecuteChanged();
		RemoveColorTriggersCommand.NotifyCanExecuteChanged();
		SaveAsDefaultColorTriggersCommand.NotifyCanExecuteChanged();
		ResetToDefaultColorTriggersCommand.NotifyCanExecuteChanged();
	}

	public void UpdateColorTriggers(IFormatDataVM formatDataVM)
	{
		Reset(formatDataVM.FormatData?.ColorTriggers);
	}

	public int IndexOf(IColorTriggerItemVM item)
	{
		var triggerVM = item as IColorTriggerItemVMInternal;
		if(triggerVM is null) return -1;

		// Returns -1 for an item that does not wrap a trigger, and also when no collection is set.
		return _source?.IndexOf(triggerVM.ColorTrigger) ?? -1;
	}
	
	public void DraggedFrom(IEnumerable<IColorTriggerItemVM> items)
	{
		var triggers = items.OfType<IColorTriggerItemVMInternal>().Select(i => i.ColorTrigger).ToArray();
		_source?.DraggedFrom(triggers);
	}
	
	public void DroppedInto(IEnumerable<IColorTriggerItemVM> items, int index, bool isCopy)
	{
		var triggers = items.OfType<IColorTriggerItemVMInternal>().Select(i => i.ColorTrigger).ToArray();
		_source?.DroppedInto(triggers, index, isCopy);
	}
	
	public void MoveTo(IEnumerable<IColorTriggerItemVM> items, int index)
	{
		var triggers = items.OfType<IColorTriggerItemVMInternal>().Select(i => i.ColorTrigger).ToArray();
		_source?.MoveTo(triggers, index);
	}
}
