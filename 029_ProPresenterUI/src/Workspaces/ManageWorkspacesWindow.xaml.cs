/*
 * Manages workspaces in a window whose list box shows a create/import menu when the user
 * right-clicks empty space. The menu is built at load from the view model's commands, and a mouse
 * handler opens it only when no list item lies under the pointer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Common.Utility;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Workspaces;
using static Pro.Localization.LocalizedStrings;

namespace ProPresenter.UI.Workspaces;

/// <summary>
/// Interaction logic for ManageWorkspacesWindow.xaml.
/// </summary>
public partial class ManageWorkspacesWindow : ChromedWindow
{
	/// <summary>
	/// Created in the constructor but filled in Loaded, because the view model commands come from
	/// DataContext.
	/// </summary>
	private ContextMenu _emptySpaceContextMenu;

	/// <summary>
	/// Initializes a new instance of the <see cref="ManageWorkspacesWindow"/> class.
	/// </summary>
	public ManageWorkspacesWindow()
	{
		this.InitializeComponent();
		_emptySpaceContextMenu = new();
	}

	private void ManageWorkspacesWindow_Loaded(object sender, RoutedEventArgs e)
	{
		// Without an IWorkspacesVM the menu stays empty, though the right-click handler is still
		// attached.
		if (this.DataContext is IWorkspacesVM vm)
		{
			this._emptySpaceContextMenu.Items.Add(new MenuItem() { Header = Get("LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title"), Command = vm.CreateWorkspaceCommand });
			this._emptySpaceContextMenu.Items.Add(new MenuItem { Header = Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title"), Command = vm.ImportSelectedLegacyFolderToWorkspaceCommand });
		}

		//Spoof the click event to happen when the ListBox captured the mouse but clicked on empty space.
		this.WorkspacesListBox.AddHandler(UIElement.PreviewMouseRightButtonDownEvent, new MouseButtonEventHandler(WorkspacesListBox_OnMouseRightButtonDown), true);
		this.WorkspacesListBox.Focus();
	}

	/// <summary>
	/// Handler registered with handledEventsToo, so it still runs after the list box has already
	/// marked the preview event handled.
	/// </summary>
	private void WorkspacesListBox_OnMouseRightButtonDown(object sender, MouseButtonEventArgs e)
	{
		if (sender is not WorkspacesListBox listbox) return;

		Point p = e.GetPosition(listbox);
		// Walks up from the hit element to the nearest ListBoxItem; a null result means the click
		// landed outside every item.
		var itemClicked = ((DependencyObject)listbox.InputHitTest(p)).FindVisualParent<ListBoxItem>(true);

		if (itemClicked is null)
		{
			this._emptySpaceContextMenu.PlacementTarget = listbox;
			this._emptySpaceContextMenu.Placement = PlacementMode.MousePoint;
			this._emptySpaceContextMenu.IsOpen = true;
			// Marking the event handled stops the right-click from travelling further once the
			// empty-space menu is open.
			e.Handled = true;
		}
	}
}
