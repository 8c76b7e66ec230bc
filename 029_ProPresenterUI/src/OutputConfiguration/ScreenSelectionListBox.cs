/*
 * A drag-and-drop list of screen arrangements that uses its ItemsSource as the drag-drop
 * collection when that source is a ScreenArrangementCollectionBase. Drops are accepted only when
 * every dragged arrangement matches the collection's target type, and a bound delete command is
 * hooked to the common Delete command. An enclosing ScreenSelectionControl can veto a selection
 * change before it is applied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Pro.Common.Components;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

public class ScreenSelectionListBox : DragDropListBox<ScreenArrangementBase>
{
	protected override IDragDropCollection<ScreenArrangementBase> SourceCollection => ScreenArragementCollection;
	private ScreenArrangementCollectionBase? ScreenArragementCollection => ItemsSource as ScreenArrangementCollectionBase;

	public static readonly DependencyProperty DeleteCommandProperty =
		DependencyProperty.Register(nameof(DeleteCommand), typeof(ICommand<ScreenArrangementBase>), typeof(ScreenSelectionListBox),
			new FrameworkPropertyMetadata(null, (s, e) => ((ScreenSelectionListBox)s).OnDeleteCommandChanged(e.NewValue as ICommand<ScreenArrangementBase>)));

	public ICommand<ScreenArrangementBase>? DeleteCommand
	{
		get { return (ICommand<ScreenArrangementBase>)GetValue(DeleteCommandProperty); }
		set { SetValue(DeleteCommandProperty, value); }
	}

	private void OnDeleteCommandChanged(ICommand<ScreenArrangementBase>? command)
	{
		if (command is not null)
		{
			// When the command has no parameter, the selected item is used. Setting the property
			// to null adds no binding.
			CommandBindings.Add<ScreenArrangementBase>(CommonApplicationCommands.Delete, p => command.Execute((ScreenArrangementBase)(p ?? SelectedItem)), p => command.CanExecute((ScreenArrangementBase)(p ?? SelectedItem)));
		}
	}

	public ScreenSelectionListBox()
	{
		AddDropType<ScreenArrangementBase>(i => i, IsDropValid);
	}

	private bool IsDropValid(IEnumerable<ScreenArrangementBase> draggedItems, DragEventArgs e)
	{
		// If ItemsSource is not a ScreenArrangementCollectionBase, each item is compared with
		// null, which fails for any non-null target type. An empty drag passes, because All
		// returns true for no items.
		return draggedItems.All(i => i.ScreenTargetType == ScreenArragementCollection?.TargetType);
	}

	protected override void OnUpdateSelection(ScreenArrangementBase? item)
	{
		if (this.FindVisualParent<ScreenSelectionControl>(true) is { } selectionControl && !selectionControl.ShouldAllowSelectionChange(item))
			return;

		base.OnUpdateSelection(item);
	}
}
